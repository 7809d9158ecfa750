/*
 * Holds one set of microphone settings (three small byte options, a decimal threshold, a numeric
 * ID and a text label) in a private struct and moves them between that struct and several wire
 * formats. Each public setter clamps its input to static limits, checks it against a step grid,
 * and only then stores it and raises PropertyChanged. SetDefaultValues, SetValues, SetPayloadData
 * and SetEPACommandPayload all write through these setters. GetPayloadData and SetPayloadData pack
 * and unpack a binary payload of type 455 whose byte layout must match on both sides. The EPA
 * methods render or parse the same fields as text lines, macro values and fixed-width command
 * strings, using parameter numbers 1 to 4. A shared flag lets SetPayloadData silence per-field
 * notifications and raise one combined change instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	public class CTIMP017MicrophoneGARDENIA : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1, Size=0)]
		private struct STIMP017MicrophoneGARDENIA
		{
			public byte GARDENIA_ENABLE;
			public byte GARDENIA_NLP;
			public byte GARDENIA_PTT;
			public decimal GARDENIA_PTT_THR;
			public uint ID;
			public string Label;
		};
		private STIMP017MicrophoneGARDENIA _TIMP017MicrophoneGARDENIA;
		/// <summary>
		/// Gate checked by OnPropertyChanged; SetPayloadData clears it while reading a packet and
		/// sets it again on both success and failure.
		/// </summary>
		private bool _SendNotification = true;

		public CTIMP017MicrophoneGARDENIA()
		{
			// The struct's string member starts as null, so it is set here before SetDefaultValues
			// runs.
			_TIMP017MicrophoneGARDENIA.Label = string.Empty;
			SetDefaultValues();
		}

		public CTIMP017MicrophoneGARDENIA(CTIMP017MicrophoneGARDENIA timp017microphoneaec)
			: this()
		{
			// Runs after the default constructor, so the copy goes through the setters and each
			// copied value is clamped and validated again. A null argument throws here.
			SetValues(timp017microphoneaec);
		}

		~CTIMP017MicrophoneGARDENIA()
		{
		}

		#region Accessor Methods

		public byte GARDENIA_ENABLE {
			get { return _TIMP017MicrophoneGARDENIA.GARDENIA_ENABLE; }
			set { 
				// Clamp first, then validate: for example 5 becomes GARDENIA_ENABLE_Max (2) and is
				// stored. With an increment of 1 every clamped value passes, so a byte setter
				// never drops input.
				byte adjustedValue = value; // adjust the incoming value to fit min/max - user is allowed to set bogus settings
				if(adjustedValue > GARDENIA_ENABLE_Max)
				{
					adjustedValue = GARDENIA_ENABLE_Max;
				}
				if(adjustedValue < GARDENIA_ENABLE_Min)
				{
					adjustedValue = GARDENIA_ENABLE_Min;
				}
				if(IsValidGARDENIA_ENABLE(adjustedValue)) {
					_TIMP017MicrophoneGARDENIA.GARDENIA_ENABLE = adjustedValue;
					OnPropertyChanged("GARDENIA_ENABLE");
				}
			}
		}

		/// <summary>
		/// These static limits drive both the setter clamp and IsValidGARDENIA_ENABLE.
		/// ParameterNumber matches the number written by the EPA config and macro methods, and
		/// MaxParameterSize is the field width used by the EPA command payload.
		/// </summary>
		public static byte GARDENIA_ENABLE_Max
		{
			get { return 2; }
		}

		public static byte GARDENIA_ENABLE_Min
		{
			get { return 0; }
		}

		public static byte GARDENIA_ENABLE_Default
		{
			get { return 0; }
		}

		public static byte GARDENIA_ENABLE_Increment
		{
			get { return 1; }
		}

		public static byte GARDENIA_ENABLE_Precision
		{
			get { return 1; }
		}

		public static bool GARDENIA_ENABLE_ReadOnly
		{
			get { return false; }
		}

		public static uint GARDENIA_ENABLE_ArrayCount
		{
			get { return 0; }
		}

		public static string GARDENIA_ENABLE_Description
		{
			get { return "ENABLE"; }
		}

		public static uint GARDENIA_ENABLE_ParameterNumber
		{
			get { return 1; }
		}

		public static uint GARDENIA_ENABLE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint GARDENIA_ENABLE_PropertyID
		{
			get { return 5; }
		}

		public byte GARDENIA_NLP {
			get { return _TIMP017MicrophoneGARDENIA.GARDENIA_NLP; }
			set { 
				byte adjustedValue = value; // adjust the incoming value to fit min/max - user is allowed to set bogus settings
				if(adjustedValue > GARDENIA_NLP_Max)
				{
					adjustedValue = GARDENIA_NLP_Max;
				}
				if(adjustedValue < GARDENIA_NLP_Min)
				{
					adjustedValue = GARDENIA_NLP_Min;
				}
				if(IsValidGARDENIA_NLP(adjustedValue)) {
					_TIMP017MicrophoneGARDENIA.GARDENIA_NLP = adjustedValue;
					OnPropertyChanged("GARDENIA_NLP");
				}
			}
		}

		public static byte GARDENIA_NLP_Max
		{
			get { return 3; }
		}

		public static byte GARDENIA_NLP_Min
		{
			get { return 0; }
		}

		public static byte GARDENIA_NLP_Default
		{
			get { return 0; }
		}

		public static byte GARDENIA_NLP_Increment
		{
			get { return 1; }
		}

		public static byte GARDENIA_NLP_Precision
		{
			get { return 1; }
		}

		public static bool GARDENIA_NLP_ReadOnly
		{
			get { return false; }
		}

		public static uint GARDENIA_NLP_ArrayCount
		{
			get { return 0; }
		}

		public static string GARDENIA_NLP_Description
		{
			get { return "NLP"; }
		}

		public static uint GARDENIA_NLP_ParameterNumber
		{
			get { return 2; }
		}

		public static uint GARDENIA_NLP_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint GARDENIA_NLP_PropertyID
		{
			get { return 6; }
		}

		public byte GARDENIA_PTT {
			get { return _TIMP017MicrophoneGARDENIA.GARDENIA_PTT; }
			set { 
				byte adjustedValue = value; // adjust the incoming value to fit min/max - user is allowed to set bogus settings
				if(adjustedValue > GARDENIA_PTT_Max)
				{
					adjustedValue = GARDENIA_PTT_Max;
				}
				if(adjustedValue < GARDENIA_PTT_Min)
				{
					adjustedValue = GARDENIA_PTT_Min;
				}
				if(IsValidGARDENIA_PTT(adjustedValue)) {
					_TIMP017MicrophoneGARDENIA.GARDENIA_PTT = adjustedValue;
					OnPropertyChanged("GARDENIA_PTT");
				}
			}
		}

		public static byte GARDENIA_PTT_Max
		{
			get { return 2; }
		}

		public static byte GARDENIA_PTT_Min
		{
			get { return 0; }
		}

		public static byte GARDENIA_PTT_Default
		{
			get { return 0; }
		}

		public static byte GARDENIA_PTT_Increment
		{
			get { return 1; }
		}

		public static byte GARDENIA_PTT_Precision
		{
			get { return 1; }
		}

		public static bool GARDENIA_PTT_ReadOnly
		{
			get { return false; }
		}

		public static uint GARDENIA_PTT_ArrayCount
		{
			get { return 0; }
		}

		public static string GARDENIA_PTT_Description
		{
			get { return "PTT"; }
		}

		public static uint GARDENIA_PTT_ParameterNumber
		{
			get { return 3; }
		}

		public static uint GARDENIA_PTT_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint GARDENIA_PTT_PropertyID
		{
			get { return 9; }
		}

		public decimal GARDENIA_PTT_THR {
			get { return _TIMP017MicrophoneGARDENIA.GARDENIA_PTT_THR; }
			set { 
				decimal adjustedValue = value; // adjust the incoming value to fit min/max - user is allowed to set bogus settings
				// Example: 10 clamps to 0 and -200 clamps to -120. A value inside the range that
				// is off the 0.5 grid, such as -50.2, fails IsValidGARDENIA_PTT_THR, so the old
				// value is kept and no notification is raised.
				if(adjustedValue > GARDENIA_PTT_THR_Max)
				{
					adjustedValue = GARDENIA_PTT_THR_Max;
				}
				if(adjustedValue < GARDENIA_PTT_THR_Min)
				{
					adjustedValue = GARDENIA_PTT_THR_Min;
				}
				if(IsValidGARDENIA_PTT_THR(adjustedValue)) {
					_TIMP017MicrophoneGARDENIA.GARDENIA_PTT_THR = adjustedValue;
					OnPropertyChanged("GARDENIA_PTT_THR");
				}
			}
		}

		public static decimal GARDENIA_PTT_THR_Max
		{
			// The decimal constructor takes (lo, mid, hi, isNegative, scale): Max is 0, Min is
			// -120.000, Default is -50.000, and Increment is 0.500.
			get { return new decimal(0,0,0,false,3); }
		}

		public static decimal GARDENIA_PTT_THR_Min
		{
			get { return new decimal(120000,0,0,true,3); }
		}

		public static decimal GARDENIA_PTT_THR_Default
		{
			get { return new decimal(50000,0,0,true,3); }
		}

		public static decimal GARDENIA_PTT_THR_Increment
		{
			get { return new decimal(500,0,0,false,3); }
		}

		public static byte GARDENIA_PTT_THR_Precision
		{
			get { return 1; }
		}

		public static bool GARDENIA_PTT_THR_ReadOnly
		{
			get { return false; }
		}

		public static uint GARDENIA_PTT_THR_ArrayCount
		{
			get { return 0; }
		}

		public static string GARDENIA_PTT_THR_Description
		{
			get { return "PTT_THR"; }
		}

		public static uint GARDENIA_PTT_THR_ParameterNumber
		{
			get { return 4; }
		}

		public static uint GARDENIA_PTT_THR_MaxParameterSize
		{
			get { return 8; }
		}

		public static uint GARDENIA_PTT_THR_PropertyID
		{
			get { return 10; }
		}

		public uint ID {
			get { return _TIMP017MicrophoneGARDENIA.ID; }
			set { 
				uint adjustedValue = value; // adjust the incoming value to fit min/max - user is allowed to set bogus settings
				// Values above ID_Max are clamped down to it. The increment is 1, so every clamped
				// ID is accepted.
				if(adjustedValue > ID_Max)
				{
					adjustedValue = ID_Max;
				}
				if(adjustedValue < ID_Min)
				{
					adjustedValue = ID_Min;
				}
				if(IsValidID(adjustedValue)) {
					_TIMP017MicrophoneGARDENIA.ID = adjustedValue;
					OnPropertyChanged("ID");
				}
			}
		}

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

		public string Label {
			get { return _TIMP017MicrophoneGARDENIA.Label; }
			set { 
				// No clamping for text: a null label or one longer than Label_Max (255) characters
				// is dropped silently, and the previous label stays.
				string adjustedValue = value;
				if(IsValidLabel(adjustedValue)) {
					_TIMP017MicrophoneGARDENIA.Label = adjustedValue;
					OnPropertyChanged("Label");
				}
			}
		}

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

		#endregion

		public virtual void SetDefaultValues()
		{
			GARDENIA_ENABLE = 0;
			GARDENIA_NLP = 0;
			GARDENIA_PTT = 0;
			// Same value as GARDENIA_PTT_THR_Default, -50.000.
			GARDENIA_PTT_THR = new decimal(50000,0,0,true,3);
			ID = 0;
			Label = "";
		}

		/// <summary>
		/// Copies the ID as well, unlike SetPayloadData when isCopy is true. Each assignment raises
		/// its own notification if listeners are attached.
		/// </summary>
		public void SetValues(CTIMP017MicrophoneGARDENIA timp017microphoneaec)
		{
			GARDENIA_ENABLE = timp017microphoneaec.GARDENIA_ENABLE;
			GARDENIA_NLP = timp017microphoneaec.GARDENIA_NLP;
			GARDENIA_PTT = timp017microphoneaec.GARDENIA_PTT;
			GARDENIA_PTT_THR = timp017microphoneaec.GARDENIA_PTT_THR;
			ID = timp017microphoneaec.ID;
			Label = timp017microphoneaec.Label;
		}

		public override bool Equals(object other)
		{      
			// Compares the raw struct fields. Decimal equality ignores scale, so -50.000 equals
			// -50; the label comparison is an ordinal string match.
			return (other is CTIMP017MicrophoneGARDENIA) &&
				   (_TIMP017MicrophoneGARDENIA.GARDENIA_ENABLE == ((CTIMP017MicrophoneGARDENIA)other)._TIMP017MicrophoneGARDENIA.GARDENIA_ENABLE) &&
				   (_TIMP017MicrophoneGARDENIA.GARDENIA_NLP == ((CTIMP017MicrophoneGARDENIA)other)._TIMP017MicrophoneGARDENIA.GARDENIA_NLP) &&
				   (_TIMP017MicrophoneGARDENIA.GARDENIA_PTT == ((CTIMP017MicrophoneGARDENIA)other)._TIMP017MicrophoneGARDENIA.GARDENIA_PTT) &&
				   (_TIMP017MicrophoneGARDENIA.GARDENIA_PTT_THR == ((CTIMP017MicrophoneGARDENIA)other)._TIMP017MicrophoneGARDENIA.GARDENIA_PTT_THR) &&
				   (_TIMP017MicrophoneGARDENIA.ID == ((CTIMP017MicrophoneGARDENIA)other)._TIMP017MicrophoneGARDENIA.ID) &&
				   (_TIMP017MicrophoneGARDENIA.Label == ((CTIMP017MicrophoneGARDENIA)other)._TIMP017MicrophoneGARDENIA.Label);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#region Validation Methods

		public virtual bool IsValid()
		{
			return IsValidGARDENIA_ENABLE(_TIMP017MicrophoneGARDENIA.GARDENIA_ENABLE) ||
				   IsValidGARDENIA_NLP(_TIMP017MicrophoneGARDENIA.GARDENIA_NLP) ||
				   IsValidGARDENIA_PTT(_TIMP017MicrophoneGARDENIA.GARDENIA_PTT) ||
				   IsValidGARDENIA_PTT_THR(_TIMP017MicrophoneGARDENIA.GARDENIA_PTT_THR) ||
				   IsValidID(_TIMP017MicrophoneGARDENIA.ID) ||
				   IsValidLabel(_TIMP017MicrophoneGARDENIA.Label);
		}

		#endregion

		#region Payload Methods

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			// Type 455 is the same one SetPayloadData requires before it reads anything.
			C1Packet.InitPayload(out payload, 455, 2);
			
			try
			{
				C1Packet.SPayload tempPayload;
				// The label is wrapped in its own nested payload and appended after the fixed
				// fields.
				tempPayload = C1Packet.CreateStringPayload(_TIMP017MicrophoneGARDENIA.Label, 0);
				uint index = 0;
				// Fixed part is 3 option bytes + 16 for the threshold slot + 4 for the ID = 23, so
				// the label starts at byte 23.
				uint payloadSize = 23 + tempPayload.Header.PayloadLength;
				payload.Payload = new byte[payloadSize];
				payload.Payload[index++] = (byte)_TIMP017MicrophoneGARDENIA.GARDENIA_ENABLE;
				payload.Payload[index++] = (byte)_TIMP017MicrophoneGARDENIA.GARDENIA_NLP;
				payload.Payload[index++] = (byte)_TIMP017MicrophoneGARDENIA.GARDENIA_PTT;
				// The threshold is converted to a 4-byte float in the machine's byte order and
				// written at offset 3. The index then skips a 16-byte slot, so bytes 7 to 18 stay
				// zero.
				BitConverter.GetBytes((float)_TIMP017MicrophoneGARDENIA.GARDENIA_PTT_THR).CopyTo(payload.Payload, index);
				index += 16;

				BitConverter.GetBytes(_TIMP017MicrophoneGARDENIA.ID).CopyTo(payload.Payload, index);
				index += 4;
				C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, index);
				index += tempPayload.Header.PayloadLength;
				// If anything above throws, the method returns false and the payload may be only
				// partly filled.
				C1Packet.CalculatePayloadLength(ref payload);
				
			}
			catch
			{
				success = false;
			}

			return success;			
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// Any other payload type is refused without touching the fields.
			if(payload.Header.PayloadType == 455)
			{
				try
				{
					// With notifications off, every setter stays silent. One
					// "TIMP017MicrophoneGARDENIA" change is raised after all fields are read, so
					// listeners see a single update per packet.
					if(!sendNotifications)
					{
						_SendNotification = false;
					}
					uint index = 0;
					
					// Raw bytes still pass through the setters, so a received 7 for GARDENIA_NLP
					// is clamped to 3.
					GARDENIA_ENABLE = (byte)payload.Payload[index++];
					GARDENIA_NLP = (byte)payload.Payload[index++];
					GARDENIA_PTT = (byte)payload.Payload[index++];
					// Offsets must mirror GetPayloadData. A float that lands off the 0.5 grid
					// after conversion is rejected by the setter, and the old threshold is kept.
					GARDENIA_PTT_THR = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;

					// In copy mode the ID bytes are skipped but still counted, so the label offset
					// stays at 23.
					if(!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 4;
					C1Packet.SPayload tempPayload;
					// Advances index past the nested label payload. The label bytes are decoded as
					// UTF-8.
					tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = Encoding.UTF8.GetString(tempPayload.Payload, 0, tempPayload.Payload.Length);
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017MicrophoneGARDENIA");
					}
				}
				catch
				{
					// Re-enables notifications so a failed read does not leave the object silent.
					// Fields set before the failure keep their new values.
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
			string configBeginning = "";
			// Prefix for every line is sub-block 2 followed by this ID, as in "2,7,".
			configBeginning = String.Format("{0},{1},", (ushort)2, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString) 
		{
			// Each line is the prefix, then sub-block 2, the parameter number and the value. For
			// example, ID 7 and GARDENIA_NLP 3 give "2,7,2,2,3" followed by CR LF. Parameter numbers 1
			// to 4 match the *_ParameterNumber properties.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, GARDENIA_ENABLE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, GARDENIA_NLP);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)3, GARDENIA_PTT);
			// Invariant culture keeps '.' as the decimal mark; the default threshold prints as
			// "-50.000" because the decimal keeps its scale.
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)4, GARDENIA_PTT_THR);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces rather than appends, unlike GetEPAConfigString.
			configString = String.Format("{0},{1}", (ushort)2, ID);
		}


		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string paramString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 2 with parameters 1 to 4 writes a result, in the form "prefix,value".
			// Any other combination leaves macrostring unchanged.
			switch(subBlockNumber)
			{
				case 2: 
				{
					switch(parameterNumber)
					{
						case 1: 
						{
							macrostring = String.Format("{0},{1}", prefix, GARDENIA_ENABLE);
							break;
						}
						case 2: 
						{
							macrostring = String.Format("{0},{1}", prefix, GARDENIA_NLP);
							break;
						}
						case 3: 
						{
							macrostring = String.Format("{0},{1}", prefix, GARDENIA_PTT);
							break;
						}
						case 4: 
						{
							macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GARDENIA_PTT_THR);
							break;
						}
					}
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength) 
		{
			// Sum of the field widths: 3 + 6 + 6 + 8 + 0 = 23. The ID adds nothing, and the label
			// is not counted.
			uint payloadLengthTemp = GARDENIA_ENABLE_MaxParameterSize + GARDENIA_NLP_MaxParameterSize + GARDENIA_PTT_MaxParameterSize + GARDENIA_PTT_THR_MaxParameterSize + ID_MaxParameterSize;

			payloadLength = string.Format("{0}",payloadLengthTemp);
		}

		public virtual void GetEPACommandPayload(ref string payload) 
		{
			// Field order and widths here must match SetEPACommandPayload, which reads the fields
			// back in the same sequence.
			payload += C1Packet.ConvertNumberToString(GARDENIA_ENABLE, GARDENIA_ENABLE_MaxParameterSize, GARDENIA_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GARDENIA_NLP, GARDENIA_NLP_MaxParameterSize, GARDENIA_NLP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GARDENIA_PTT, GARDENIA_PTT_MaxParameterSize, GARDENIA_PTT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GARDENIA_PTT_THR, GARDENIA_PTT_THR_MaxParameterSize, GARDENIA_PTT_THR.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload) 
		{
			// Shared offset: each ConvertStringToNumber call advances it past one field of the
			// given width. Convert.ToByte throws for values outside 0 to 255, before the setter
			// can clamp them.
			int offset = 0;
			GARDENIA_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GARDENIA_ENABLE_MaxParameterSize));
			GARDENIA_NLP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GARDENIA_NLP_MaxParameterSize));
			GARDENIA_PTT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, GARDENIA_PTT_MaxParameterSize));
			GARDENIA_PTT_THR = C1Packet.ConvertStringToNumber(payload, ref offset, GARDENIA_PTT_THR_MaxParameterSize);
		}
		#endregion


		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised when no handler is attached or while SetPayloadData has
			// notifications suspended.
			if (PropertyChanged != null && _SendNotification == true)
			{        
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion

		#region Private Validation Helper Methods

		protected bool IsValidGARDENIA_ENABLE(byte gardenia_enable) 
		{
			bool retVal = true;

			if(gardenia_enable < GARDENIA_ENABLE_Min || gardenia_enable > GARDENIA_ENABLE_Max)
			{
				retVal = false;
			}
			else if(((gardenia_enable - GARDENIA_ENABLE_Min) % GARDENIA_ENABLE_Increment != 0) && gardenia_enable != GARDENIA_ENABLE_Max)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidGARDENIA_NLP(byte gardenia_nlp) 
		{
			bool retVal = true;

			if(gardenia_nlp < GARDENIA_NLP_Min || gardenia_nlp > GARDENIA_NLP_Max)
			{
				retVal = false;
			}
			else if(((gardenia_nlp - GARDENIA_NLP_Min) % GARDENIA_NLP_Increment != 0) && gardenia_nlp != GARDENIA_NLP_Max)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidGARDENIA_PTT(byte gardenia_ptt) 
		{
			bool retVal = true;

			if(gardenia_ptt < GARDENIA_PTT_Min || gardenia_ptt > GARDENIA_PTT_Max)
			{
				retVal = false;
			}
			else if(((gardenia_ptt - GARDENIA_PTT_Min) % GARDENIA_PTT_Increment != 0) && gardenia_ptt != GARDENIA_PTT_Max)
			{
				retVal = false;
			}

			return retVal;
		}

		protected  bool IsValidGARDENIA_PTT_THR(decimal gardenia_ptt_thr) 
		{
			bool retVal = true;

			// Compares in thousandths as whole numbers, for example -50 becomes -50000 and Min
			// becomes -120000. Convert.ToInt64 rounds to the nearest integer.
			if(Convert.ToInt64(gardenia_ptt_thr * 1000) < Convert.ToInt64(GARDENIA_PTT_THR_Min * 1000) || Convert.ToInt64(gardenia_ptt_thr * 1000) > Convert.ToInt64(GARDENIA_PTT_THR_Max * 1000))
			{
				retVal = false;
			}
			else if((Convert.ToInt64(gardenia_ptt_thr * 1000) % Convert.ToInt64(GARDENIA_PTT_THR_Increment * 1000) != 0) && gardenia_ptt_thr != GARDENIA_PTT_THR_Max)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidID(uint id) 
		{
			bool retVal = true;

			if(id < ID_Min || id > ID_Max)
			{
				retVal = false;
			}
			else if(((id - ID_Min) % ID_Increment != 0) && id != ID_Max)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidLabel(string label) 
		{
			bool retVal = true;

			// Only null and length are checked; any characters are accepted.
			if(label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				retVal = false;
			}
					
			return retVal;
		}

		#endregion

	}
}
