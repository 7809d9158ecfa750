/*
 * Holds one mirror reference record with two numeric settings, an identifier and a text label, and
 * converts it to and from other forms: a binary packet payload, comma-separated configuration and
 * macro lines, and a fixed-width command string. Every property setter clamps or checks its value,
 * then stores it in one private struct and raises a change notification. The static members
 * describe each setting's range, default and parameter number. During bulk loading, SetPayloadData
 * turns the per-property notifications off and raises a single combined notification at the end.
 */
namespace AlmeLia
{
	using System;
	using System.Text;
	using System.Collections.Generic;

	/// <summary>
	/// Implementation of object TIMP018VirtualReferenceMIRROR
	/// </summary>
	public class CTIMP018VirtualReferenceMIRROR : System.ComponentModel.INotifyPropertyChanged 
		{
		
		
		/// <summary>
		/// Sequential layout with one-byte packing keeps the fields in declared order with no
		/// padding. The payload methods still write each field by hand, though, and do not copy the
		/// struct as a block.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP018VirtualReferenceMIRROR
		{
			public ushort MIRROR_OUTPUT;
			public ushort MIRROR_SPEAKER;
			public uint ID;
			public string Label;
		}
	
		/// <summary>
		/// The only storage behind the public properties, so Equals and the payload code read this
		/// struct directly and skip the setters.
		/// </summary>
		private STIMP018VirtualReferenceMIRROR _TIMP018VirtualReferenceMIRROR = new STIMP018VirtualReferenceMIRROR();
		
		/// <summary>
		/// While false, OnPropertyChanged stays silent. Only SetPayloadData sets it to false, and
		/// it always sets it back to true, both on success and in its catch.
		/// </summary>
		bool _SendNotification = true;
		

		public CTIMP018VirtualReferenceMIRROR()
		{
			// The Label setter rejects null, so the label is assigned directly here. This keeps
			// the getter from returning null even if an override of SetDefaultValues does not set
			// Label.
			_TIMP018VirtualReferenceMIRROR.Label = String.Empty;
		
			SetDefaultValues();
		}
		
		/// <summary>
		/// Copy constructor: it first runs the default constructor, then copies each value through
		/// the setters, so the copied values are clamped and checked again.
		/// </summary>
		public CTIMP018VirtualReferenceMIRROR(CTIMP018VirtualReferenceMIRROR timp018virtualreferencemirror) : 
				this()
		{
			SetValues(timp018virtualreferencemirror);
		}

		~CTIMP018VirtualReferenceMIRROR()
		{
		}

		
		#region Properties
		public ushort MIRROR_OUTPUT   
		{
			get { return _TIMP018VirtualReferenceMIRROR.MIRROR_OUTPUT;}
			set 
			{
				// A value above the limit is clamped instead of rejected; for example, 12000 is
				// stored as 9999 and still raises a notification.
				System.UInt16 tempMIRROR_OUTPUT = value;
				
				if(tempMIRROR_OUTPUT > 9999)
				{
					tempMIRROR_OUTPUT = 9999;
				}
				
				if(tempMIRROR_OUTPUT < 0)
				{
					tempMIRROR_OUTPUT = 0;
				}
				
				if (IsValidMIRROR_OUTPUT(tempMIRROR_OUTPUT))
				{
					_TIMP018VirtualReferenceMIRROR.MIRROR_OUTPUT = tempMIRROR_OUTPUT;
					OnPropertyChanged("MIRROR_OUTPUT");
				}
			}
		}
		
		public ushort MIRROR_SPEAKER   
		{
			get { return _TIMP018VirtualReferenceMIRROR.MIRROR_SPEAKER;}
			set 
			{
				System.UInt16 tempMIRROR_SPEAKER = value;
				
				if(tempMIRROR_SPEAKER > 9999)
				{
					tempMIRROR_SPEAKER = 9999;
				}
				
				if(tempMIRROR_SPEAKER < 0)
				{
					tempMIRROR_SPEAKER = 0;
				}
				
				if (IsValidMIRROR_SPEAKER(tempMIRROR_SPEAKER))
				{
					_TIMP018VirtualReferenceMIRROR.MIRROR_SPEAKER = tempMIRROR_SPEAKER;
					OnPropertyChanged("MIRROR_SPEAKER");
				}
			}
		}
		
		/// <summary>
		/// The ceiling is 4294967040 rather than uint.MaxValue, so the setter clamps anything
		/// between those two values down to 4294967040.
		/// </summary>
		public uint ID   
		{
			get { return _TIMP018VirtualReferenceMIRROR.ID;}
			set 
			{
				System.UInt32 tempID = value;
				
				if(tempID > 4294967040)
				{
					tempID = 4294967040;
				}
				
				if(tempID < 0)
				{
					tempID = 0;
				}
				
				if (IsValidID(tempID))
				{
					_TIMP018VirtualReferenceMIRROR.ID = tempID;
					OnPropertyChanged("ID");
				}
			}
		}
		
		public string Label   
		{
			get { return _TIMP018VirtualReferenceMIRROR.Label;}
			// A null label or one longer than 255 characters is ignored without an error. The old
			// value stays and no notification is raised.
			set 
			{
				string tempLabel = value;
				
				if (IsValidLabel(tempLabel))
				{
					_TIMP018VirtualReferenceMIRROR.Label = tempLabel;
					OnPropertyChanged("Label");
				}
			}
		}
		

		#region Class Static Fields 

		public static ushort MIRROR_OUTPUT_Max 
		{
			get {return 9999;}
		}
			
		public static ushort MIRROR_OUTPUT_Min 
		{
			get {return 0;}
		}
			
		public static ushort MIRROR_OUTPUT_Default 
		{
			get {return 0;}
		}
			
		public static ushort MIRROR_OUTPUT_Increment 
		{
			get {return 1;}
		}
			
		public static byte MIRROR_OUTPUT_Precision
		{
			get {return 1;}
		}
			
		public static bool MIRROR_OUTPUT_ReadOnly
		{
			get {return false;}
		}
			
		public static uint MIRROR_OUTPUT_ArrayCount
		{
			get {return 0;}
		}
			
		public static string MIRROR_OUTPUT_Description
		{
			get {return "OUTPUT";}
		}
			
		/// <summary>
		/// The parameter numbers 1 and 2 match the parameter fields that the EPA config and macro
		/// methods write for this setting and for MIRROR_SPEAKER.
		/// </summary>
		public static uint MIRROR_OUTPUT_ParameterNumber
		{
			get {return 1;}
		}
			
		/// <summary>
		/// GetEPAPayloadLength adds up these sizes, and the EPA command methods use them as the
		/// field width for each number.
		/// </summary>
		public static uint MIRROR_OUTPUT_MaxParameterSize
		{
			get {return 5;}
		}
		public static uint MIRROR_OUTPUT_PropertyID
		{
			get {return 816;}
		}
		public static ushort MIRROR_SPEAKER_Max 
		{
			get {return 9999;}
		}
			
		public static ushort MIRROR_SPEAKER_Min 
		{
			get {return 0;}
		}
			
		public static ushort MIRROR_SPEAKER_Default 
		{
			get {return 0;}
		}
			
		public static ushort MIRROR_SPEAKER_Increment 
		{
			get {return 1;}
		}
			
		public static byte MIRROR_SPEAKER_Precision
		{
			get {return 1;}
		}
			
		public static bool MIRROR_SPEAKER_ReadOnly
		{
			get {return false;}
		}
			
		public static uint MIRROR_SPEAKER_ArrayCount
		{
			get {return 0;}
		}
			
		public static string MIRROR_SPEAKER_Description
		{
			get {return "SPEAKER";}
		}
			
		public static uint MIRROR_SPEAKER_ParameterNumber
		{
			get {return 2;}
		}
			
		public static uint MIRROR_SPEAKER_MaxParameterSize
		{
			get {return 5;}
		}
		public static uint MIRROR_SPEAKER_PropertyID
		{
			get {return 817;}
		}
		public static uint ID_Max 
		{
			get {return 4294967040;}
		}
			
		public static uint ID_Min 
		{
			get {return 0;}
		}
			
		public static uint ID_Default 
		{
			get {return 0;}
		}
			
		public static uint ID_Increment 
		{
			get {return 1;}
		}
			
		public static byte ID_Precision
		{
			get {return 1;}
		}
			
		public static bool ID_ReadOnly
		{
			get {return false;}
		}
			
		public static uint ID_ArrayCount
		{
			get {return 0;}
		}
			
		public static string ID_Description
		{
			get {return "";}
		}
			
		public static uint ID_ParameterNumber
		{
			get {return 0;}
		}
			
		public static uint ID_MaxParameterSize
		{
			get {return 0;}
		}
		public static uint ID_PropertyID
		{
			get {return 1582;}
		}
		public static uint Label_Max 
		{
			get {return 255;}
		}
			
		public static uint Label_Min 
		{
			get {return 0;}
		}
			
		public static uint Label_Default 
		{
			get {return 0;}
		}
			
		public static uint Label_Increment 
		{
			get {return 1;}
		}
			
		public static byte Label_Precision
		{
			get {return 1;}
		}
			
		public static bool Label_ReadOnly
		{
			get {return false;}
		}
			
		public static uint Label_ArrayCount
		{
			get {return 0;}
		}
			
		public static string Label_Description
		{
			get {return "";}
		}
			
		public static uint Label_ParameterNumber
		{
			get {return 0;}
		}
			
		public static uint Label_MaxParameterSize
		{
			get {return 0;}
		}
		public static uint Label_PropertyID
		{
			get {return 65538;}
		}
		#endregion	//Class Static Fields 
		#endregion	//Properties
	


		///Method to set the defaults for this object
		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter, so a PropertyChanged subscriber sees one event
			// per property.
			MIRROR_OUTPUT = 0;
			MIRROR_SPEAKER = 0;
			ID = 0;
			Label = "";
		}

		public void SetValues(CTIMP018VirtualReferenceMIRROR timp018virtualreferencemirror)
		{
			MIRROR_OUTPUT = timp018virtualreferencemirror.MIRROR_OUTPUT;
			MIRROR_SPEAKER = timp018virtualreferencemirror.MIRROR_SPEAKER;
			ID = timp018virtualreferencemirror.ID;
			Label = timp018virtualreferencemirror.Label;
		}

		/// <summary>
		/// Compares the stored field values, not the references; the label is compared with string
		/// equality, so it is case-sensitive.
		/// </summary>
		public override bool Equals(Object other)
		{
			return other is CTIMP018VirtualReferenceMIRROR &&
			_TIMP018VirtualReferenceMIRROR.MIRROR_OUTPUT == ((CTIMP018VirtualReferenceMIRROR)other)._TIMP018VirtualReferenceMIRROR.MIRROR_OUTPUT &&
			_TIMP018VirtualReferenceMIRROR.MIRROR_SPEAKER == ((CTIMP018VirtualReferenceMIRROR)other)._TIMP018VirtualReferenceMIRROR.MIRROR_SPEAKER &&
			_TIMP018VirtualReferenceMIRROR.ID == ((CTIMP018VirtualReferenceMIRROR)other)._TIMP018VirtualReferenceMIRROR.ID &&
			_TIMP018VirtualReferenceMIRROR.Label == ((CTIMP018VirtualReferenceMIRROR)other)._TIMP018VirtualReferenceMIRROR.Label;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{ 
			return 	IsValidMIRROR_OUTPUT(_TIMP018VirtualReferenceMIRROR.MIRROR_OUTPUT) ||
				IsValidMIRROR_SPEAKER(_TIMP018VirtualReferenceMIRROR.MIRROR_SPEAKER) ||
				IsValidID(_TIMP018VirtualReferenceMIRROR.ID) ||
				IsValidLabel(_TIMP018VirtualReferenceMIRROR.Label);
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool bSuccess = true; // success  by default
			// The payload is initialised before the try block, so the out parameter is set even
			// when encoding fails and false is returned.
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP018VirtualReferenceMIRROR, 2);
			
			try
			{
				// encode and save the string to the payload buffer
				C1Packet.SPayload myLabelPayload = C1Packet.CreateStringPayload(_TIMP018VirtualReferenceMIRROR.Label, 0);
			
				uint offset = 0;
			
				// Fixed part: 2 bytes of MIRROR_OUTPUT, 2 of MIRROR_SPEAKER and 4 of ID, 8 bytes
				// in total, followed by the encoded label sub-payload. A label payload of length
				// 12 therefore gives a 20-byte buffer.
				uint payloadBufferLength = 8 + myLabelPayload.Header.PayloadLength;
				
				payload.Payload = new byte[payloadBufferLength];
				// BitConverter writes in the machine's byte order, so the reader in SetPayloadData
				// must run with the same byte order.
				BitConverter.GetBytes(_TIMP018VirtualReferenceMIRROR.MIRROR_OUTPUT).CopyTo(payload.Payload, offset);
				offset += 2;
				BitConverter.GetBytes(_TIMP018VirtualReferenceMIRROR.MIRROR_SPEAKER).CopyTo(payload.Payload, offset);
				offset += 2;
				BitConverter.GetBytes(_TIMP018VirtualReferenceMIRROR.ID).CopyTo(payload.Payload, offset);
				offset += 4;
				C1Packet.PayloadToByteArray(myLabelPayload).CopyTo(payload.Payload, offset);
				offset += myLabelPayload.Header.PayloadLength;
			
				// now fill in the total payload length
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				bSuccess = false; // set the return value to fail
			}
			return bSuccess;
		}

		/// <summary>
		/// Reads fields in the same order and at the same offsets that GetPayloadData writes them.
		/// A payload of any other type is rejected without changing anything.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool bSuccess = true;
			
			if(payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP018VirtualReferenceMIRROR)
			{
				try
				{
					// With notifications off, the four setters below raise nothing, and one
					// "TIMP018VirtualReferenceMIRROR" notification is sent at the end instead.
					if(!sendNotifications)
					_SendNotification = false;
			
					uint objectOffset = 0;
					
					MIRROR_OUTPUT = BitConverter.ToUInt16(payload.Payload, (int)objectOffset);
					objectOffset += 2;
				
					MIRROR_SPEAKER = BitConverter.ToUInt16(payload.Payload, (int)objectOffset);
					objectOffset += 2;
				
					// When copying, the existing ID is kept, but the offset still moves past its 4
					// bytes so the label is read from the right place.
					if (!isCopy)
					ID = BitConverter.ToUInt32(payload.Payload, (int)objectOffset);
					objectOffset += 4;
				
					// ByteArrayToPayload receives the offset by reference and starts reading at
					// byte 8, just after the fixed fields.
					C1Packet.SPayload myLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref objectOffset);
					Label = System.Text.Encoding.UTF8.GetString(myLabelPayload.Payload);
				
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP018VirtualReferenceMIRROR");
					}
				}
				catch
				{
					// Notifications are turned back on here, because an exception skips the
					// re-enable step above. Fields set before the failure keep their new values.
					_SendNotification = true;
					bSuccess = false;
				}
			}
			else
			bSuccess = false;
			
			return bSuccess;
		}
		

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the line prefix "2,<ID>,". For example, with ID 5 it is "2,5,".
			string strID = string.Format("{0},{1},", (ushort)2, ID); // create the begining of the line
			
			GetEPAConfigString(strID, ref configString);
		}
		

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// With prefix "2,5," and MIRROR_OUTPUT 300, this appends "2,5,2,1,300" followed by
			// CRLF. The third field is the parameter number.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, MIRROR_OUTPUT); // one line for each parameter 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, MIRROR_SPEAKER); // one line for each parameter 
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
			configString = string.Format("{0},{1}", (ushort)2, ID);   // Just returns the beginning
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string strMacroPrefix1 = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			// macrostring changes only for sub-block 2 with parameter 1 or 2. For example, prefix
			// "M" with parameter 1 and MIRROR_OUTPUT 300 gives "M,300". Any other combination
			// leaves macrostring unchanged.
			switch (subBlockNumber)
			{
				case (ushort)2:
				{
					switch (parameterNumber)
					{
						case 1:
						{
							macrostring = string.Format("{0},{1}", prefix, MIRROR_OUTPUT);
						}
						break;
					
						case 2:
						{
							macrostring = string.Format("{0},{1}", prefix, MIRROR_SPEAKER);
						}
						break;
					
					}
				}
				break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// total the lengths of all parameters
			uint TotalLength = MIRROR_OUTPUT_MaxParameterSize + MIRROR_SPEAKER_MaxParameterSize + ID_MaxParameterSize;
		
			payloadLength = string.Format("{0}", TotalLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes the field width of 5 and the current number of digits; for example, 300 has 3
			// digits.
			payload += C1Packet.ConvertNumberToString(MIRROR_OUTPUT, MIRROR_OUTPUT_MaxParameterSize, MIRROR_OUTPUT.ToString().Length); // Number
			payload += C1Packet.ConvertNumberToString(MIRROR_SPEAKER, MIRROR_SPEAKER_MaxParameterSize, MIRROR_SPEAKER.ToString().Length); // Number
		}

		//Parses a received EPA payload string and if in bounds updates the values of this object.
		public virtual void SetEPACommandPayload(string payload)
		{
			int startpos = 0;
		
			// Both reads share startpos, so the second number is parsed from where the first one
			// ended. The results go through the setters and are clamped to 9999.
			MIRROR_OUTPUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startpos, MIRROR_OUTPUT_MaxParameterSize));
			MIRROR_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startpos, MIRROR_SPEAKER_MaxParameterSize));
		}
		

		#region Private methods

		#region IsValid methods 
		protected bool IsValidMIRROR_OUTPUT(System.UInt16 mirror_output)
		{
			bool isValid = true;

			// Checks the same range that the setter clamps to, so after clamping this returns true
			// for every value it receives.
			if (mirror_output < (System.UInt16)0 || mirror_output > (System.UInt16)9999)
			{
				isValid = false;
			}
			else if (mirror_output % (System.UInt16)1 != 0 && mirror_output != (System.UInt16)9999)
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		protected bool IsValidMIRROR_SPEAKER(System.UInt16 mirror_speaker)
		{
			bool isValid = true;

			if (mirror_speaker < (System.UInt16)0 || mirror_speaker > (System.UInt16)9999)
			{
				isValid = false;
			}
			else if (mirror_speaker % (System.UInt16)1 != 0 && mirror_speaker != (System.UInt16)9999)
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		protected bool IsValidID(System.UInt32 id)
		{
			bool isValid = true;

			if (id < (System.UInt32)0 || id > (System.UInt32)4294967040)
			{
				isValid = false;
			}
			else if (id % (System.UInt32)1 != 0 && id != (System.UInt32)4294967040)
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// The length limit of 255 matches Label_Max.
		/// </summary>
		protected bool IsValidLabel(System.String label)
		{
			bool isValid = true;

			if (label == null)
			{
				isValid = false;
			}
			else if (label.Length < 0 || label.Length > 255)
			{
				isValid = false;
			}
			
			return isValid;
		}
		#endregion		//IsValid methods

		#endregion		//Private methods
		
		#region INotifyPropertyChanged Members
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		///Property Changed notification
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised while there are no subscribers, as happens during construction, or
			// while SetPayloadData has notifications turned off.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
		#endregion
	}
}
