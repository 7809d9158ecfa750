/*
 * Keeps one speaker record in a private struct: a reference channel number, an ID and a label.
 * Each field is exposed through a property whose setter clamps, validates and raises
 * PropertyChanged. The constructors, SetDefaultValues, SetValues, SetPayloadData and
 * SetEPACommandPayload all write through those setters, so every path applies the same 0–999
 * channel limit. GetPayloadData and SetPayloadData map the record to and from a binary C1Packet
 * payload in a fixed field order. The GetEPA methods and SetEPACommandPayload render only the
 * channel, as comma-separated and fixed-width text keyed by module 0x000A.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security;

namespace AlmeLia
{
	public class CTIMP017SpeakerEBUSS : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage read directly by the getters and compared field by field in Equals.
		/// </summary>
		private STIMP017SpeakerEBUSS _TIMP017SpeakerEBUSS;
		/// <summary>
		/// Muted only inside SetPayloadData, which turns it back on whether the read succeeds or
		/// throws.
		/// </summary>
		private bool _SendNotification = true;

		#region PublicMethods

		public CTIMP017SpeakerEBUSS()
		{
			// A fresh struct holds a null Label, so it is made empty before the virtual
			// SetDefaultValues runs.
			_TIMP017SpeakerEBUSS.Label = string.Empty;
			SetDefaultValues();
		}

		public CTIMP017SpeakerEBUSS(CTIMP017SpeakerEBUSS timp017speakerebuss)
			: this()
		{
			// Defaults are applied first by this(), then each field is copied through its setter
			// and re-clamped. A null argument throws inside SetValues.
			SetValues(timp017speakerebuss);
		}

		~CTIMP017SpeakerEBUSS()
		{
		}

		public ushort EBUSS_REF_CHAN
		{
			get
			{
				return _TIMP017SpeakerEBUSS.EBUSS_REF_CHAN;
			}

			set
			{
				ushort tempValue = value;

				// Values above 999 are stored as 999; for example, 1500 becomes 999. Every value
				// left after clamping passes IsValidEBUSS_REF_CHAN, so the set always stores and
				// announces it.
				if (tempValue > 999)
				{
					tempValue = 999;
				}

				if (tempValue < 0)
				{
					tempValue = 0;
				}

				if (IsValidEBUSS_REF_CHAN(tempValue))
				{
					_TIMP017SpeakerEBUSS.EBUSS_REF_CHAN = tempValue;
					OnPropertyChanged("EBUSS_REF_CHAN");
				}
			}
		}


		/// <summary>
		/// Static limits for EBUSS_REF_CHAN. ParameterNumber 2 matches the 0x0002 in the EPA
		/// strings, and MaxParameterSize 5 is its command payload width and its share of
		/// GetEPAPayloadLength.
		/// </summary>
		public static ushort EBUSS_REF_CHAN_Max
		{
			get { return 999; }
		}

		public static ushort EBUSS_REF_CHAN_Min
		{
			get { return 0; }
		}

		public static ushort EBUSS_REF_CHAN_Default
		{
			get { return 0; }
		}

		public static ushort EBUSS_REF_CHAN_Increment
		{
			get { return 1; }
		}

		public static byte EBUSS_REF_CHAN_Precision
		{
			get { return 1; }
		}

		public static bool EBUSS_REF_CHAN_ReadOnly
		{
			get { return false; }
		}

		public static uint EBUSS_REF_CHAN_ArrayCount
		{
			get { return 0; }
		}

		public static string EBUSS_REF_CHAN_Description
		{
			get { return "REF_CHAN"; }
		}

		public static uint EBUSS_REF_CHAN_ParameterNumber
		{
			get { return 2; }
		}

		public static uint EBUSS_REF_CHAN_MaxParameterSize
		{
			get { return 5; }
		}

		public static uint EBUSS_REF_CHAN_PropertyID
		{
			get { return 206; }
		}

		public uint ID
		{
			get
			{
				return _TIMP017SpeakerEBUSS.ID;
			}

			set
			{
				uint tempValue = value;

				// Values above ID_Max are stored as ID_Max, so uint.MaxValue becomes 4294967040.
				if (tempValue > ID_Max)
				{
					tempValue = ID_Max;
				}

				if (tempValue < ID_Min)
				{
					tempValue = ID_Min;
				}

				if (IsValidID(tempValue))
				{
					_TIMP017SpeakerEBUSS.ID = tempValue;
					OnPropertyChanged("ID");
				}
			}
		}


		/// <summary>
		/// ID_MaxParameterSize is 0, so ID adds nothing to GetEPAPayloadLength. It appears in EPA
		/// text only inside the config prefix.
		/// </summary>
		public static uint ID_Max
		{
			get { return 4294967040; }
		}

		public static uint ID_Min
		{
			get { return 0; }
		}

		public static uint ID_Default
		{
			get { return 0; }
		}

		public static uint ID_Increment
		{
			get { return 1; }
		}

		public static byte ID_Precision
		{
			get { return 1; }
		}

		public static bool ID_ReadOnly
		{
			get { return false; }
		}

		public static uint ID_ArrayCount
		{
			get { return 0; }
		}

		public static string ID_Description
		{
			get { return ""; }
		}

		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 1582; }
		}

		public string Label
		{
			get
			{
				return _TIMP017SpeakerEBUSS.Label;
			}

			set
			{
				string tempValue = value;

				// No clamping here: null or a string over 255 characters is ignored and the old
				// label stays.
				if (IsValidLabel(tempValue))
				{
					_TIMP017SpeakerEBUSS.Label = tempValue;
					OnPropertyChanged("Label");
				}
			}
		}


		/// <summary>
		/// Label_Max 255 is the length limit checked by IsValidLabel.
		/// </summary>
		public static uint Label_Max
		{
			get { return 255; }
		}

		public static uint Label_Min
		{
			get { return 0; }
		}

		public static uint Label_Default
		{
			get { return 0; }
		}

		public static uint Label_Increment
		{
			get { return 1; }
		}

		public static byte Label_Precision
		{
			get { return 1; }
		}

		public static bool Label_ReadOnly
		{
			get { return false; }
		}

		public static uint Label_ArrayCount
		{
			get { return 0; }
		}

		public static string Label_Description
		{
			get { return ""; }
		}

		public static uint Label_ParameterNumber
		{
			get { return 0; }
		}

		public static uint Label_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint Label_PropertyID
		{
			get { return 65538; }
		}

		/// <summary>
		/// Each assignment runs its setter, so subscribers get one event per field.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			/* EBUSS_REF_CHAN */ EBUSS_REF_CHAN = 0;
			/* ID */ ID = 0;
			/* Label */ Label = "";
		}

		/// <summary>
		/// Copies ID too, unlike SetPayloadData called with isCopy.
		/// </summary>
		public void SetValues(CTIMP017SpeakerEBUSS timp017speakerebuss)
		{
			/* EBUSS_REF_CHAN */ EBUSS_REF_CHAN = timp017speakerebuss.EBUSS_REF_CHAN;
			/* ID */ ID = timp017speakerebuss.ID;
			/* Label */ Label = timp017speakerebuss.Label;
		}

		/// <summary>
		/// Compares stored fields directly, using ordinal equality for Label.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017SpeakerEBUSS &&
				/* EBUSS_REF_CHAN */ _TIMP017SpeakerEBUSS.EBUSS_REF_CHAN == ((CTIMP017SpeakerEBUSS)other)._TIMP017SpeakerEBUSS.EBUSS_REF_CHAN &&
				/* ID */ _TIMP017SpeakerEBUSS.ID == ((CTIMP017SpeakerEBUSS)other)._TIMP017SpeakerEBUSS.ID &&
				/* Label */ _TIMP017SpeakerEBUSS.Label == ((CTIMP017SpeakerEBUSS)other)._TIMP017SpeakerEBUSS.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return
				/* EBUSS_REF_CHAN */ IsValidEBUSS_REF_CHAN(_TIMP017SpeakerEBUSS.EBUSS_REF_CHAN) ||
				/* ID */ IsValidID(_TIMP017SpeakerEBUSS.ID) ||
				/* Label */ IsValidLabel(_TIMP017SpeakerEBUSS.Label);
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool Ret = true;

			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017SpeakerEBUSS, 2);

			try
			{
				C1Packet.SPayload pLabel = C1Packet.CreateStringPayload(_TIMP017SpeakerEBUSS.Label, 0);

				uint arrayIndex = 0;
				// The buffer holds 2 bytes for the channel, 4 for ID, then the nested label
				// payload. ID sits at offset 2 and the label starts at offset 6, the layout
				// SetPayloadData expects.
				uint Temp = 2 + 4 + pLabel.Header.PayloadLength;
				payload.Payload = new byte[Temp];

				// EBUSS_REF_CHAN
				BitConverter.GetBytes(_TIMP017SpeakerEBUSS.EBUSS_REF_CHAN).CopyTo(payload.Payload, arrayIndex);
				// BitConverter writes the ushort in machine byte order, matching ToUInt16 in
				// SetPayloadData.
				arrayIndex += 2;

				// ID
				BitConverter.GetBytes(_TIMP017SpeakerEBUSS.ID).CopyTo(payload.Payload, arrayIndex);
				arrayIndex += 4;

				// Label
				C1Packet.PayloadToByteArray(pLabel).CopyTo(payload.Payload, arrayIndex);
				arrayIndex += pLabel.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building yields false instead of propagating.
				Ret = false;
			}

			return Ret;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool Ret = true;
			// Any other payload type returns false with no field changed.
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017SpeakerEBUSS)
			{
				try
				{
					if (!sendNotifications)
					{
						// With sendNotifications false, per-field events are muted and one
						// TIMP017SpeakerEBUSS event is raised after all fields are read.
						_SendNotification = false;
					}

					uint arrayIndex = 0;

					// EBUSS_REF_CHAN
					EBUSS_REF_CHAN = BitConverter.ToUInt16(payload.Payload, (int)arrayIndex);
					// The channel passes through its setter, so 1500 on the wire is stored as 999.
					arrayIndex += 2;

					// ID
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)arrayIndex);
					}
					// The index advances even when isCopy keeps the current ID, so the label is
					// still read from offset 6.
					arrayIndex += 4;

					// Label 
					C1Packet.SPayload pLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayIndex);
					// Decoded as UTF-8; a result over 255 characters is rejected by the setter.
					Label = Encoding.UTF8.GetString(pLabel.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017SpeakerEBUSS");
					}
				}
				catch
				{
					// On failure, such as a short buffer, notifications come back on without the
					// combined event. Fields already assigned keep their new values.
					_SendNotification = true;
					Ret = false;
				}
			}
			else
			{
				Ret = false;
			}
			return Ret;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is module 0x000A, printed as 10, then the ID, e.g. "10,4," for ID 4.
			string configBeginning = String.Format("{0},{1},", 0x000A /*Module ID*/, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends a single CRLF-terminated line for the channel, e.g. 10,4,10,2,12 for ID 4 and
		/// channel 12.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			/*EBUSS_REF_CHAN*/ configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x000A /*Module ID*/, 0x0002, EBUSS_REF_CHAN);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces rather than appends, giving e.g. "10,4".
			configString = String.Format("{0},{1}", 0x000A /*Module ID*/, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string beginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only module 0x000A with parameter 2 sets macrostring, to prefix and channel. Any
			// other pair leaves it unchanged.
			if (subBlockNumber == 0x000A) /*Module ID*/
			{
				switch (parameterNumber)
				{
					/*EBUSS_REF_CHAN*/		case 0x0002:	macrostring = String.Format("{0},{1}", prefix, EBUSS_REF_CHAN);	break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums 5 + 0, so the result is always "5". Label takes no part.
			uint length = 0;

			/*EBUSS_REF_CHAN*/ length += EBUSS_REF_CHAN_MaxParameterSize;
			/*ID*/ length += ID_MaxParameterSize;

			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
		/// Writes the channel at width 5, the field SetEPACommandPayload reads back.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			/*EBUSS_REF_CHAN*/ payload += C1Packet.ConvertNumberToString((decimal)EBUSS_REF_CHAN, EBUSS_REF_CHAN_MaxParameterSize, EBUSS_REF_CHAN.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Convert.ToUInt16 throws for a number outside 0–65535. Values 1000–65535 are then
			// clamped to 999 by the setter.
			int cc = 0;
			/*EBUSS_REF_CHAN*/ EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref cc, EBUSS_REF_CHAN_MaxParameterSize));
		}

		#endregion

		#region Validation

		/// <summary>
		/// Accepts 0 to 999 inclusive.
		/// </summary>
		protected bool IsValidEBUSS_REF_CHAN(ushort ebuss_ref_chan)
		{
			bool Ret = true;

			if (ebuss_ref_chan < 0 || ebuss_ref_chan > 999)
			{
				Ret = false;
			}
			else if (ebuss_ref_chan % 1 != 0 && ebuss_ref_chan != 999)
			{
				Ret = false;
			}

			return Ret;
		}

		protected bool IsValidID(uint id)
		{
			bool Ret = true;

			if (id < 0 || id > 4294967040)
			{
				Ret = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				Ret = false;
			}

			return Ret;
		}

		protected bool IsValidLabel(string label)
		{
			bool Ret = true;

			// Null and strings over 255 characters fail; the empty string passes.
			if (label == null || label.Length < 0 || label.Length > 255)
			{
				Ret = false;
			}

			return Ret;
		}

		#endregion

		#region Notification

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raises only when a handler is attached and SetPayloadData is not muting events.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion

		/// <summary>
		/// Sequential layout with Pack = 1 fixes field order without padding. The payload methods
		/// still write each field explicitly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017SpeakerEBUSS
		{
			public ushort EBUSS_REF_CHAN;
			public uint ID;
			public string Label;
		}
	}
}
