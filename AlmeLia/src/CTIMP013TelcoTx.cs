/*
 * Holds one sub-block made of a uint ID, a string Label and a nested CTIMP013TelcoTxLEVEL object,
 * checking ID and Label in their setters and raising change events. GetPayloadData packs the
 * values into a binary payload of type 42: the ID as 4 bytes, then a string sub-payload, then the
 * nested object's payload. SetPayloadData reads them back in that same order. SetPayloadData and
 * OnPropertyChanged share the _SendNotification flag, so a bulk load can hold back the
 * per-property events and raise a single event at the end. The class also builds comma-separated
 * config and macro strings and hands its prefix down to the nested object.
 */
namespace AlmeLia
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Text;

	public class CTIMP013TelcoTx : INotifyPropertyChanged
	{
		// SUBBLOCK CONSTRUCTOR
		public	CTIMP013TelcoTx()
		{
			_TIMP013TelcoTx.Label = String.Empty;	// Must set this to empty string because it is not a constant in .MdCs
			SetDefaultValues();
		}
		// SUBBLOCK CONSTRUCTOR
		public  CTIMP013TelcoTx(CTIMP013TelcoTx timp013telcotx) : this()
		{
			// The copy constructor runs this() first, so defaults are set and then overwritten by
			// the source values.
			SetValues(timp013telcotx);
		}
		// DESTRUCTOR
		~CTIMP013TelcoTx()
		{
		}
#region GLOBAL PARAMETERS
		public uint ID
		{
			get
			{
				return _TIMP013TelcoTx.ID;
			}
			set
			{
				uint v = value;

				// A value above ID_Max is clamped rather than rejected, so uint.MaxValue is stored
				// as ID_Max.
				if (v > ID_Max) v = ID_Max;
				if (v < ID_Min) v = ID_Min;

				// With clamping and an increment of 1, this check passes for every value that
				// reaches it and only matters if the limits change.
				if (IsValidID(v))
				{
					_TIMP013TelcoTx.ID = v;
					OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get
			{
				return _TIMP013TelcoTx.Label;
			}
			set
			{
				string v = value;

				// A null label or one over Label_Max characters is dropped silently: the old value
				// stays and no event is raised.
				if (IsValidLabel(v))
				{
					_TIMP013TelcoTx.Label = v;
					OnPropertyChanged("Label");
				}
			}
		}
		public CTIMP013TelcoTxLEVEL TIMP013TelcoTxLEVEL
		{
			get
			{
				return _TIMP013TelcoTxLEVEL;
			}
			set
			{
				// Stores the given reference itself, with no copy and no change event.
				_TIMP013TelcoTxLEVEL = value;
			}
		}
#endregion GLOBAL PARAMETERS
		private CTIMP013TelcoTx.STIMP013TelcoTx _TIMP013TelcoTx;
		private CTIMP013TelcoTxLEVEL _TIMP013TelcoTxLEVEL = new CTIMP013TelcoTxLEVEL();

		/// <summary>
		/// While false, OnPropertyChanged raises nothing; SetPayloadData clears it during a load
		/// with notifications off.
		/// </summary>
		bool _SendNotification = true;

		#region VALUES
		public static uint ID_Max
		{
			get
			{
				return 4294967040;
			}
		}

		public static uint ID_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_Default
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string ID_Description
		{
			get
			{
				return "";
			}
		}		

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}
		public static uint Label_Max
		{
			get
			{
				return 255;
			}
		}

		public static uint Label_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint Label_Default
		{
			get
			{
				return 0;
			}
		}

		public static uint Label_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte Label_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint Label_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string Label_Description
		{
			get
			{
				return "";
			}
		}		

		public static uint Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		#endregion VALUES

		#region PUBLIC FUNCTIONS
		public virtual void SetDefaultValues()
		{
		// Set Variables To Defaults
			ID = 0;
			Label = "";
			// Resets the nested object's defaults first and then forces its ID to 1.
			TIMP013TelcoTxLEVEL.SetDefaultValues();

		// Set Variables To Non-Zero Defaults(0)
			TIMP013TelcoTxLEVEL.ID = 1;
		}

		public void SetValues(CTIMP013TelcoTx timp013telcotx)
		{
			ID = timp013telcotx.ID;
			Label = timp013telcotx.Label;
			// Makes a new nested object from the source's, so the two instances never share one.
			TIMP013TelcoTxLEVEL = new CTIMP013TelcoTxLEVEL(timp013telcotx.TIMP013TelcoTxLEVEL);	
		}

		public override bool Equals(Object other)
		{
			bool isequal = false;

			// Labels compare as ordinal string equality; the nested objects compare through their
			// own Equals.
			isequal = 
				other is CTIMP013TelcoTx &&
				_TIMP013TelcoTx.ID == ((CTIMP013TelcoTx)other)._TIMP013TelcoTx.ID &&
				_TIMP013TelcoTx.Label == ((CTIMP013TelcoTx)other)._TIMP013TelcoTx.Label &&
				_TIMP013TelcoTxLEVEL.Equals(((CTIMP013TelcoTx)other)._TIMP013TelcoTxLEVEL);

			return isequal;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool isvalid = false;

			// True when either field passes its check, not only when both do.
			isvalid =
				IsValidID(_TIMP013TelcoTx.ID) ||
				IsValidLabel(_TIMP013TelcoTx.Label);

			return isvalid;
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;

			// Type 42 is the same type SetPayloadData requires before it reads anything.
			C1Packet.InitPayload(out payload, 42, 2);

			try
			{
				C1Packet.SPayload tmpPayload1;
				tmpPayload1 = C1Packet.CreateStringPayload(_TIMP013TelcoTx.Label, 0);

				C1Packet.SPayload tmpPayload2;
				_TIMP013TelcoTxLEVEL.GetPayloadData(out tmpPayload2);

				UInt32 offset = 0;

				// The buffer holds 4 bytes of ID plus both sub-payload lengths; with a 10-byte
				// label payload and a 20-byte nested payload it is 34 bytes, with the label
				// starting at offset 4 and the nested payload at 14.
				UInt32 length = 4;
				length += tmpPayload1.Header.PayloadLength;
				length += tmpPayload2.Header.PayloadLength;

				payload.Payload = new Byte[length];

				// BitConverter writes the ID in the platform's byte order, which must match
				// BitConverter.ToUInt32 in SetPayloadData.
				BitConverter.GetBytes(_TIMP013TelcoTx.ID).CopyTo(payload.Payload, offset); offset += 4;
				C1Packet.PayloadToByteArray(tmpPayload1).CopyTo(payload.Payload, offset); offset += tmpPayload1.Header.PayloadLength;
				C1Packet.PayloadToByteArray(tmpPayload2).CopyTo(payload.Payload, offset); offset += tmpPayload2.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception gives false, and the payload buffer may be left partly filled.
				success = false;
			}

			return success;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// Make sure it's the correct payload type
			if(payload.Header.PayloadType == 42)
			{
				try
				{
					if(!sendNotifications)
						_SendNotification = false;

					// Process Payload
					UInt32 offset = 0;

					// When isCopy is set, the ID is skipped but the offset still moves past its 4
					// bytes, so the later fields are read from the right place and the object
					// keeps its own ID.
					if(!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (Int32)offset);
					offset += 4;

					// ByteArrayToPayload moves offset past each sub-payload it reads, so the read
					// order must match the write order in GetPayloadData.
					C1Packet.SPayload tmpPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					// A decoded label longer than Label_Max is ignored by the setter, and the load
					// still reports success.
					Label = Encoding.UTF8.GetString(tmpPayload1.Payload);

					C1Packet.SPayload tmpPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					TIMP013TelcoTxLEVEL.SetPayloadData(tmpPayload2, isCopy, sendNotifications);

					// With notifications off, this one event named "TIMP013TelcoTx" stands in for
					// the per-property events.
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013TelcoTx");
					}
				}
				catch
				{
					// Turns notifications back on after a failure; fields assigned before the
					// exception keep their new values.
					_SendNotification = true;
					success = false;
				}
			}
			else
			{
				success = false;
			}

			return success;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 7 the prefix is "4,7,". The overload below adds nothing, so only the nested
			// object appends to configString.
			string configBeginning = String.Format("{0},{1},", (UInt16)4, ID);

			GetEPAConfigString(configBeginning, ref configString);
			_TIMP013TelcoTxLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			return;
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString instead of appending to it.
			configString = String.Format("{0},{1}", (UInt16)4, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string value;

			value = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 1 is passed to the nested object, with a prefix such as "p,1,3,";
			// every other number leaves macrostring unchanged.
			if(subBlockNumber == 1)
			{
				_TIMP013TelcoTxLEVEL.GetEPAMacroString(value, subBlockNumber, parameterNumber, ref macrostring);
			}
			else if(subBlockNumber == 4)
			{
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 value = ID_MaxParameterSize;
			// ID_MaxParameterSize is 0, so this always yields "0".
			payloadLength = String.Format("{0}", value);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
		}

		public virtual void SetEPACommandPayload(string payload)
		{
		}
		#endregion PUBLIC FUNCTIONS

		#region VALIDITY CHECKING
		protected bool IsValidID(UInt32 id)
		{
			bool success = true;

			// ID_Max itself is exempt from the increment rule, so it stays valid even when it is
			// not a multiple of ID_Increment.
			if(id < ID_Min || id > ID_Max)
				success = false;
			else if(((id % ID_Increment) != 0) && (id != ID_Max))
				success = false;

			return success;
		}

		protected bool IsValidLabel(string label)
		{
			bool success = true;

			// Length counts UTF-16 code units, and Label_Min is 0, so an empty label is accepted.
			if(label == null || label.Length < Label_Min || label.Length > Label_Max)
				success = false;

			return success;
		}
		#endregion VALIDITY CHECKING

		#region SUB OBJECT PUBLIC FUNCTIONS
		public bool TIMP013TelcoTxLEVELEquals(CTIMP013TelcoTxLEVEL other)
		{
			return _TIMP013TelcoTxLEVEL.Equals(other);
		}
		#endregion SUB OBJECT PUBLIC FUNCTIONS

		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised when no handler is attached, whatever the flag says.
			if(PropertyChanged != null)
			{
				if(_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
		#endregion

		#region SUBBLOCK Structure
		/// <summary>
		/// The sequential, 1-byte-packed struct holds the ID and Label values behind the public
		/// properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP013TelcoTx
		{
			public UInt32 ID;
			public string Label;
		}
		#endregion SUBBLOCK Structure
	}
}
