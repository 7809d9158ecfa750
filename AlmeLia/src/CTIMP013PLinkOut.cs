/*
 * Wraps an ID, a label of at most 255 characters and a nested level object, and moves them between
 * properties, binary payloads of type 0xF0 and comma-separated config strings. Property setters
 * clamp or validate input before storing it in a private struct and raising PropertyChanged.
 * GetPayloadData and SetPayloadData share one layout: a 4-byte ID, then a label sub-payload, then
 * the level's sub-payload. Config and macro strings are built here and handed on to the level
 * object, which appends its own part.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace AlmeLia
{
	public class CTIMP013PLinkOut : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013PLinkOut
		{
			public uint ID;
			public string Label;
		}
	
		/// <summary>
		/// Backing store for ID and Label; the level object is kept beside it, not inside it.
		/// </summary>
		private STIMP013PLinkOut _TIMP013PLinkOut = new STIMP013PLinkOut();
		private CTIMP013PLinkOutLEVEL _TIMP013PLinkOutLEVEL = new CTIMP013PLinkOutLEVEL();
	
		/// <summary>
		/// While false, OnPropertyChanged raises nothing; SetPayloadData clears it for the length
		/// of a bulk load.
		/// </summary>
		private bool _SendNotification = true;
	
		public CTIMP013PLinkOut()
		{
			_TIMP013PLinkOut.Label = string.Empty;

			SetDefaultValues();
		}
	
		/// <summary>
		/// this() runs the defaults first, then every value is overwritten from the source.
		/// </summary>
		public CTIMP013PLinkOut(CTIMP013PLinkOut timp013plinkout) : this()
		{
			SetValues(timp013plinkout);
		}
	
		~CTIMP013PLinkOut()
		{
		}
	
		public UInt32 ID
		{
			get { return _TIMP013PLinkOut.ID; }
			// Out-of-range values are clamped, not rejected: any value above ID_Max is stored as
			// ID_Max.
			set
			{
				UInt32 id = value;
				if (id > ID_Max)
					id = ID_Max;
				if (id < ID_Min)
					id = ID_Min;
				if (IsValidID(id))
				{
					_TIMP013PLinkOut.ID = id;
					this.OnPropertyChanged("ID");
				}
			}
		}
		public String Label
		{
			get { return _TIMP013PLinkOut.Label; }
			// A null label or one longer than Label_Max is ignored, leaving the previous label and
			// raising no event.
			set
			{
				String label = value;
				if (IsValidLabel(label))
				{
					_TIMP013PLinkOut.Label = label;
					this.OnPropertyChanged("Label");
				}
			}
		}
		public CTIMP013PLinkOutLEVEL TIMP013PLinkOutLEVEL { get { return _TIMP013PLinkOutLEVEL; } set { _TIMP013PLinkOutLEVEL = value; } }
		
		public static UInt32 ID_Max { get { return 4294967040; } }
		public static UInt32 ID_Min { get { return 0; } }
		public static UInt32 ID_Default { get { return 0; } }
		public static UInt32 ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static UInt32 ID_ArrayCount { get { return 0; } }
		public static String ID_Description { get { return ""; } }

		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 1582; } }
		
		public static UInt32 Label_Max { get { return 255; } }
		public static UInt32 Label_Min { get { return 0; } }
		public static UInt32 Label_Default { get { return 0; } }
		public static UInt32 Label_Increment { get { return 1; } }
		public static byte Label_Precision { get { return 1; } }
		public static bool Label_ReadOnly { get { return false; } }
		public static UInt32 Label_ArrayCount { get { return 0; } }
		public static String Label_Description { get { return ""; } }

		public static UInt32 Label_ParameterNumber { get { return 0; } }
		public static UInt32 Label_MaxParameterSize { get { return 0; } }
		public static UInt32 Label_PropertyID { get { return 65538; } }
		
	
		/// <summary>
		/// Goes through the property setters, so subscribers get one event per changed property.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = ID_Default;
			Label = "";
			TIMP013PLinkOutLEVEL.SetDefaultValues();

			// The level object answers to sub-block 1, which GetEPAMacroString routes to it.
			TIMP013PLinkOutLEVEL.ID = 1;
		}
		
		public void SetValues(CTIMP013PLinkOut timp013plinkout)
		{
			ID = timp013plinkout.ID;
			Label = timp013plinkout.Label;
			// Builds a new level from the source's level, so the two objects don't share one level
			// instance.
			TIMP013PLinkOutLEVEL = new CTIMP013PLinkOutLEVEL(timp013plinkout.TIMP013PLinkOutLEVEL);
		}

		/// <summary>
		/// Compares ID, Label and the level's own Equals; any non-CTIMP013PLinkOut, including null,
		/// gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			bool isEqual = false;
			if (other is CTIMP013PLinkOut)
				isEqual = (this._TIMP013PLinkOut.ID == ((CTIMP013PLinkOut)other)._TIMP013PLinkOut.ID)
					&& (this._TIMP013PLinkOut.Label == ((CTIMP013PLinkOut)other)._TIMP013PLinkOut.Label)
					&& (this._TIMP013PLinkOutLEVEL.Equals(((CTIMP013PLinkOut)other)._TIMP013PLinkOutLEVEL));
			return isEqual;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return (IsValidID(this._TIMP013PLinkOut.ID)
				|| IsValidLabel(this._TIMP013PLinkOut.Label));
		}


		public virtual bool GetPayloadData( out C1Packet.SPayload payload )
		{
			bool isFilled = true;
			
			C1Packet.InitPayload(out payload, 0xF0, 2);
		
			try 
			{
				C1Packet.SPayload labelpayload = C1Packet.CreateStringPayload(_TIMP013PLinkOut.Label, 0);
				C1Packet.SPayload timp013plinkoutlevelpayload;
				_TIMP013PLinkOutLEVEL.GetPayloadData(out timp013plinkoutlevelpayload);

				// With a label sub-payload of length L and a level sub-payload of length M, the
				// buffer is 4+L+M bytes, with the label at offset 4 and the level at 4+L.
				UInt32 index = 0;
				UInt32 size = sizeof(UInt32) // ID
					 + labelpayload.Header.PayloadLength 
					 + timp013plinkoutlevelpayload.Header.PayloadLength;

				payload.Payload = new byte[size];

				BitConverter.GetBytes(_TIMP013PLinkOut.ID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
				C1Packet.PayloadToByteArray( labelpayload ).CopyTo(payload.Payload, index); index += labelpayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray( timp013plinkoutlevelpayload ).CopyTo(payload.Payload, index); index += timp013plinkoutlevelpayload.Header.PayloadLength;

				// Recomputes the header length from the filled buffer.
				C1Packet.CalculatePayloadLength( ref payload );
			}
			catch
			{
				isFilled = false;
			}
				
			return isFilled;
		}
		
		public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
		{
			bool isValid = true;
			
			// Only type 0xF0, the type GetPayloadData writes, is read; anything else returns false
			// and leaves the object untouched.
			if (payload.Header.PayloadType == 0xF0)
			{
				try 
				{
					if (!sendNotifications)
						_SendNotification = false;

					UInt32 index = 0;

					// In copy mode the stored ID is kept, but the index still skips its 4 bytes so
					// the later fields stay aligned.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)index); // ID
					}
					index += sizeof(UInt32); 

					// ByteArrayToPayload moves index past the sub-payload it reads, so the level
					// is read from where the label ends.
					C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = Encoding.UTF8.GetString(labelPayload.Payload);
					C1Packet.SPayload timp013plinkoutlevelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013PLinkOutLEVEL.SetPayloadData( timp013plinkoutlevelPayload, isCopy, sendNotifications );
					// Restores notifications and sends one summary event instead of one per field.
					if (!sendNotifications)
					{
						_SendNotification = true;
						this.OnPropertyChanged("TIMP013PLinkOut");
					}
				}
				catch
				{
					// Notifications are turned back on even on failure; fields read before the
					// error keep their new values.
					_SendNotification = true;
					isValid = false;
				}
			}
			else
			{
				isValid = false;
			}
			return isValid;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 5 the prefix is "19,5,", which both this class's hook and the level object
			// use.
			string configBeginning = string.Format("{0},{1},", (ushort)19, ID);
				
			// get config for this class
			GetEPAConfigString(configBeginning, ref configString);
			// loop through sub-classes
			_TIMP013PLinkOutLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Hook for appending this class's own settings; it adds nothing here.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// get config for this class
			configString = string.Format("{0},{1}", (ushort)19, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// For prefix "P", sub-block 1 and parameter 3 this gives "P,1,3,", which is passed to
			// the level; sub-block 19 and every other number add nothing.
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{
				case 19: // Main
					break;
				case 1:
					// loop through sub-classes
					_TIMP013PLinkOutLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				default:
					break;
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so this always yields "0".
			UInt32 length = ID_MaxParameterSize;

			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		
		/// <summary>
		/// With ID_Increment at 1 the remainder check never fails, so only the range decides.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;
		
			if ( (id < ID_Min) || (id > ID_Max) )
				isValid = false;
			else if ((id % ID_Increment != 0) && (id != ID_Max))
				isValid = false;
		
			return isValid;
		}
		
		/// <summary>
		/// Label_Min is 0, so only null and a length above 255 fail.
		/// </summary>
		protected bool IsValidLabel(String label)
		{
			bool isValid = true;
		
			if ( (label == null) || (label.Length < Label_Min) || (label.Length > Label_Max) )
				isValid = false;
			
			return isValid;
		}

		public bool TIMP013PLinkOutLEVELEquals( CTIMP013PLinkOutLEVEL other)
		{
			return (_TIMP013PLinkOutLEVEL.Equals(other));
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Nothing is raised while no handler is attached or while SetPayloadData has turned
		/// notifications off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
