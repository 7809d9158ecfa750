using System;
using System.ComponentModel;

namespace AlmeLia
{
	/// <summary>
	/// This class contains logic to:
	/// <para>    1) Define the TIMP017 object, which consists of various parameters representing the TIMP017 and handling logic, global constants, and utility functions</para>
	/// <para>    2) Serialize and deserialize the TIMP017, allowing it to be sent and received as a byte array/C1Packet payload</para>
	/// <para>    3) Generate a string based version of the payload to be used for updating EPA Processors</para>
	/// </summary>
	public partial class CTIMP017SpeakerGRAPHICEQ
	{
		#region Member Functions

		/// <summary>
		/// Sets every parameter of the TIMP017 to its default value
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Defaults are assigned through the setters, so each one raises PropertyChanged when a
			// handler is attached.
			GRAPHICEQ_ENABLE = GRAPHICEQ_ENABLE_Default;
			GRAPHICEQ_GAIN_1 = GRAPHICEQ_GAIN_1_Default;
			GRAPHICEQ_GAIN_2 = GRAPHICEQ_GAIN_2_Default;
			GRAPHICEQ_GAIN_3 = GRAPHICEQ_GAIN_3_Default;
			GRAPHICEQ_GAIN_4 = GRAPHICEQ_GAIN_4_Default;
			GRAPHICEQ_GAIN_5 = GRAPHICEQ_GAIN_5_Default;
			GRAPHICEQ_GAIN_6 = GRAPHICEQ_GAIN_6_Default;
			GRAPHICEQ_GAIN_7 = GRAPHICEQ_GAIN_7_Default;
			GRAPHICEQ_GAIN_8 = GRAPHICEQ_GAIN_8_Default;
			GRAPHICEQ_GAIN_9 = GRAPHICEQ_GAIN_9_Default;
			GRAPHICEQ_GAIN_10 = GRAPHICEQ_GAIN_10_Default;
			ID = ID_Default;
			// The empty string passes IsValidLabel because Label_Min is 0.
			Label = string.Empty;
		}

		/// <summary>
		/// Copies every parameter of the passed in TIMP017 into this object
		/// </summary>
		/// <param name="timp017speakergraphiceq">Object to copy the values from</param>
		public void SetValues(CTIMP017SpeakerGRAPHICEQ timp017speakergraphiceq)
		{
			// Each value goes through its setter, so it is clamped and validated again and raises
			// its own PropertyChanged event. A null argument throws NullReferenceException here at
			// the first line.
			GRAPHICEQ_ENABLE = timp017speakergraphiceq.GRAPHICEQ_ENABLE;
			GRAPHICEQ_GAIN_1 = timp017speakergraphiceq.GRAPHICEQ_GAIN_1;
			GRAPHICEQ_GAIN_2 = timp017speakergraphiceq.GRAPHICEQ_GAIN_2;
			GRAPHICEQ_GAIN_3 = timp017speakergraphiceq.GRAPHICEQ_GAIN_3;
			GRAPHICEQ_GAIN_4 = timp017speakergraphiceq.GRAPHICEQ_GAIN_4;
			GRAPHICEQ_GAIN_5 = timp017speakergraphiceq.GRAPHICEQ_GAIN_5;
			GRAPHICEQ_GAIN_6 = timp017speakergraphiceq.GRAPHICEQ_GAIN_6;
			GRAPHICEQ_GAIN_7 = timp017speakergraphiceq.GRAPHICEQ_GAIN_7;
			GRAPHICEQ_GAIN_8 = timp017speakergraphiceq.GRAPHICEQ_GAIN_8;
			GRAPHICEQ_GAIN_9 = timp017speakergraphiceq.GRAPHICEQ_GAIN_9;
			GRAPHICEQ_GAIN_10 = timp017speakergraphiceq.GRAPHICEQ_GAIN_10;
			ID = timp017speakergraphiceq.ID;
			Label = timp017speakergraphiceq.Label;
		}

		/// <summary>
		/// Compares every parameter of this TIMP017 with the passed in object
		/// </summary>
		/// <param name="other">Object to compare with</param>
		/// <returns>True if all parameters are equal</returns>
		public override bool Equals(object other)
		{
			var result = false;
			var otherObject = other as CTIMP017SpeakerGRAPHICEQ;
			if (otherObject != null)
			{
				// This compares the stored struct fields directly rather than going through the
				// properties. Label uses string ==, which is an ordinal, case-sensitive value
				// comparison.
				result = (_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_ENABLE == otherObject._TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_ENABLE)
					&& (_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_1 == otherObject._TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_1)
					&& (_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_2 == otherObject._TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_2)
					&& (_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_3 == otherObject._TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_3)
					&& (_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_4 == otherObject._TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_4)
					&& (_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_5 == otherObject._TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_5)
					&& (_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_6 == otherObject._TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_6)
					&& (_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_7 == otherObject._TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_7)
					&& (_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_8 == otherObject._TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_8)
					&& (_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_9 == otherObject._TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_9)
					&& (_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_10 == otherObject._TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_10)
					&& (_TIMP017SpeakerGRAPHICEQ.ID == otherObject._TIMP017SpeakerGRAPHICEQ.ID)
					&& (_TIMP017SpeakerGRAPHICEQ.Label == otherObject._TIMP017SpeakerGRAPHICEQ.Label);
			}
			return result;
		}

		/// <summary>
		/// Returns the hash code of the object
		/// </summary>
		/// <returns>Hash code</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks the parameters of the TIMP017
		/// </summary>
		/// <returns>True if any parameter is valid</returns>
		public virtual bool IsValid()
		{
			return IsValidGRAPHICEQ_ENABLE(_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_ENABLE)
				|| IsValidGRAPHICEQ_GAIN_1(_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_1)
				|| IsValidGRAPHICEQ_GAIN_2(_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_2)
				|| IsValidGRAPHICEQ_GAIN_3(_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_3)
				|| IsValidGRAPHICEQ_GAIN_4(_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_4)
				|| IsValidGRAPHICEQ_GAIN_5(_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_5)
				|| IsValidGRAPHICEQ_GAIN_6(_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_6)
				|| IsValidGRAPHICEQ_GAIN_7(_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_7)
				|| IsValidGRAPHICEQ_GAIN_8(_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_8)
				|| IsValidGRAPHICEQ_GAIN_9(_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_9)
				|| IsValidGRAPHICEQ_GAIN_10(_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_10)
				|| IsValidID(_TIMP017SpeakerGRAPHICEQ.ID)
				|| IsValidLabel(_TIMP017SpeakerGRAPHICEQ.Label);
		}

		/// <summary>
		/// Convert TIMP017 into a byte array representing TIMP017 when MUSE client receives or sends TIMP017
		/// </summary>
		/// <param name="payload">Parameter to fill with byte array representation of TIMP017</param>
		/// <returns>Returns success or failure of converting object to payload</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			var result = true;
			// InitPayload runs outside the try block, so the out parameter is initialised even
			// when a later step fails and false is returned.
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017SpeakerGRAPHICEQ, 2);
			try
			{
				// Convert Object Strings to Payloads for correct endianness
				var LabelPayload = C1Packet.CreateStringPayload(_TIMP017SpeakerGRAPHICEQ.Label, 0);
				
				var currentIndex = (uint)0;
				// The buffer holds 1 enable byte, ten 16-byte gain slots, 4 ID bytes, then the
				// label bytes. With a 5-byte label payload that is 1 + 160 + 4 + 5 = 170 bytes.
				var totalLength = (uint)(sizeof(byte) + (10 * sizeof(decimal)) + sizeof(uint) + LabelPayload.Header.PayloadLength);
				payload.Payload = new byte[totalLength];
				
				// Copy the STIMP017SpeakerGRAPHICEQ into the array
                payload.Payload[currentIndex++] = _TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_ENABLE;
				// Each gain is written as a 4-byte float at the start of its 16-byte slot, and the
				// cursor then moves by sizeof(decimal). Gain N therefore starts at offset 1 + 16 ×
				// (N − 1), and ID starts at offset 161. SetPayloadData reads with the same stride,
				// so the two methods must change together.
				BitConverter.GetBytes((Single)_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_1).CopyTo(payload.Payload, currentIndex);
				currentIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_2).CopyTo(payload.Payload, currentIndex);
				currentIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_3).CopyTo(payload.Payload, currentIndex);
				currentIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_4).CopyTo(payload.Payload, currentIndex);
				currentIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_5).CopyTo(payload.Payload, currentIndex);
				currentIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_6).CopyTo(payload.Payload, currentIndex);
				currentIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_7).CopyTo(payload.Payload, currentIndex);
				currentIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_8).CopyTo(payload.Payload, currentIndex);
				currentIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_9).CopyTo(payload.Payload, currentIndex);
				currentIndex += sizeof(decimal);
				BitConverter.GetBytes((Single)_TIMP017SpeakerGRAPHICEQ.GRAPHICEQ_GAIN_10).CopyTo(payload.Payload, currentIndex);
				currentIndex += sizeof(decimal);
                // The ID bytes are always written, even though SetPayloadData skips assigning them
                // when isCopy is set.
                BitConverter.GetBytes(_TIMP017SpeakerGRAPHICEQ.ID).CopyTo(payload.Payload, currentIndex);
				currentIndex += sizeof(uint);
				// The label goes last and takes LabelPayload.Header.PayloadLength bytes, matching
				// the space reserved in totalLength.
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, currentIndex);
				currentIndex += LabelPayload.Header.PayloadLength;

				// This is called last, once every field is in the buffer. An exception before this
				// point skips it, and the method returns false.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				result = false;
			}
			return result;
		}
        
		/// <summary>
		/// Set the TIMP017 based on a byte array payload
		/// </summary>
		/// <param name="payload">Byte array representing TIMP017</param>
		/// <param name="isCopy"></param>
		/// <param name="sendNotifications"></param>
		/// <returns>true on success, false on failure</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			var result = true;
			// A payload of any other type returns false before any field is touched.
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017SpeakerGRAPHICEQ)
			{
				try
				{
					// With notifications off, each setter below stores its value without raising
					// its own PropertyChanged event.
					if (sendNotifications == false)
						_SendNotification = false;
					// Offsets mirror GetPayloadData: enable at 0, gain N at 1 + 16 × (N − 1), ID
					// at 161, and the label from 165.
					var Index = 0u;
                    GRAPHICEQ_ENABLE = payload.Payload[Index++];
					// Values go through the property setters, so gains outside ±12 are clamped. If
					// a later read throws on a short buffer, the fields already assigned keep
					// their new values and the method returns false.
					GRAPHICEQ_GAIN_1 = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
					Index += sizeof(decimal);
					GRAPHICEQ_GAIN_2 = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
					Index += sizeof(decimal);
					GRAPHICEQ_GAIN_3 = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
					Index += sizeof(decimal);
					GRAPHICEQ_GAIN_4 = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
					Index += sizeof(decimal);
					GRAPHICEQ_GAIN_5 = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
					Index += sizeof(decimal);
					GRAPHICEQ_GAIN_6 = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
					Index += sizeof(decimal);
					GRAPHICEQ_GAIN_7 = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
					Index += sizeof(decimal);
					GRAPHICEQ_GAIN_8 = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
					Index += sizeof(decimal);
					GRAPHICEQ_GAIN_9 = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
					Index += sizeof(decimal);
					GRAPHICEQ_GAIN_10 = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
					Index += sizeof(decimal);
					// A copy keeps this object's own ID, but the cursor still skips the four ID
					// bytes so that the label is read from the right offset.
					if(!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    Index += sizeof(uint);
					var LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
					// The Label setter ignores a decoded string longer than Label_Max characters,
					// so Label then keeps its previous value.
					Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);

					// When the caller suppressed notifications, they are turned back on here. One
					// event named "TIMP017SpeakerGRAPHICEQ" then stands in for the per-field
					// events.
					if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017SpeakerGRAPHICEQ");
                    }
				}
				catch
				{
					_SendNotification = true;
					result = false;
				}
			}
			else
			{
				result = false;
			}
            
			return result;
		}

		/// <summary>
		/// Gets the EPA string for the specified object
		/// </summary>
		/// <param name="configString">String containing the EPA Command</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			var configBeginning = $"{(ushort)6},{ID},";
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Gets the EPA config string for the specified object
		/// </summary>
		/// <param name="configBeginning"></param>
		/// <param name="configString">String containing the EPA Command</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// This appends and never replaces, so one string can collect lines from many objects.
			// Only ENABLE and the ten gains are emitted. ID appears only through configBeginning,
			// and Label not at all.
			configString += $"{configBeginning}{(ushort)6},{(ushort)1},{GRAPHICEQ_ENABLE}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)2},{GRAPHICEQ_GAIN_1.ToString(System.Globalization.CultureInfo.InvariantCulture)}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)3},{GRAPHICEQ_GAIN_2.ToString(System.Globalization.CultureInfo.InvariantCulture)}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)4},{GRAPHICEQ_GAIN_3.ToString(System.Globalization.CultureInfo.InvariantCulture)}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)5},{GRAPHICEQ_GAIN_4.ToString(System.Globalization.CultureInfo.InvariantCulture)}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)6},{GRAPHICEQ_GAIN_5.ToString(System.Globalization.CultureInfo.InvariantCulture)}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)7},{GRAPHICEQ_GAIN_6.ToString(System.Globalization.CultureInfo.InvariantCulture)}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)8},{GRAPHICEQ_GAIN_7.ToString(System.Globalization.CultureInfo.InvariantCulture)}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)9},{GRAPHICEQ_GAIN_8.ToString(System.Globalization.CultureInfo.InvariantCulture)}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)10},{GRAPHICEQ_GAIN_9.ToString(System.Globalization.CultureInfo.InvariantCulture)}\r\n";
			configString += $"{configBeginning}{(ushort)6},{(ushort)11},{GRAPHICEQ_GAIN_10.ToString(System.Globalization.CultureInfo.InvariantCulture)}\r\n";
		}

		/// <summary>
		/// Gets the EPA string for the specified object
		/// </summary>
		/// <param name="configString">String containing the EPA Command</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This assigns rather than appends, unlike GetEPAConfigString, so any earlier content
			// of configString is replaced.
			configString = $"{(ushort)6},{ID}";
		}

		/// <summary>
		/// Gets the EPA macro string for the specified parameter
		/// </summary>
		/// <param name="prefix"></param>
		/// <param name="subBlockNumber"></param>
		/// <param name="parameterNumber"></param>
		/// <param name="macrostring">String containing the EPA Command</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Setup command string narrowed down to specified parameter
			var parameterConfig = $"{prefix},{subBlockNumber},{parameterNumber},";
			
			// For optimization, switch on subblock first
			switch (subBlockNumber)
			{
				// Any other sub block, or a parameter number not listed below, leaves macrostring
				// unchanged.
				case (uint)6:
				{
					//Switch on parameter 
					switch (parameterNumber)
					{
						case 1:
						{
                            // The result holds only the prefix and the value; the sub block and
                            // parameter numbers are not part of it.
                            macrostring = $"{prefix},{GRAPHICEQ_ENABLE}";
							break;
						}
						case 2:
						{
							macrostring = $"{prefix},{GRAPHICEQ_GAIN_1.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
							break;
						}
						case 3:
						{
							macrostring = $"{prefix},{GRAPHICEQ_GAIN_2.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
							break;
						}
						case 4:
						{
							macrostring = $"{prefix},{GRAPHICEQ_GAIN_3.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
							break;
						}
						case 5:
						{
							macrostring = $"{prefix},{GRAPHICEQ_GAIN_4.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
							break;
						}
						case 6:
						{
							macrostring = $"{prefix},{GRAPHICEQ_GAIN_5.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
							break;
						}
						case 7:
						{
							macrostring = $"{prefix},{GRAPHICEQ_GAIN_6.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
							break;
						}
						case 8:
						{
							macrostring = $"{prefix},{GRAPHICEQ_GAIN_7.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
							break;
						}
						case 9:
						{
							macrostring = $"{prefix},{GRAPHICEQ_GAIN_8.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
							break;
						}
						case 10:
						{
							macrostring = $"{prefix},{GRAPHICEQ_GAIN_9.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
							break;
						}
						case 11:
						{
							macrostring = $"{prefix},{GRAPHICEQ_GAIN_10.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
							break;
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// Gets the EPA command payload length
		/// </summary>
		/// <param name="payloadLength">Payload Length</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum of the per-parameter maximum widths is 3 for ENABLE, plus 10 × 6 for the
			// gains, plus 0 for ID, which is 63, returned as the string "63".
			var fullLength = GRAPHICEQ_ENABLE_MaxParameterSize + GRAPHICEQ_GAIN_1_MaxParameterSize + GRAPHICEQ_GAIN_2_MaxParameterSize + GRAPHICEQ_GAIN_3_MaxParameterSize + GRAPHICEQ_GAIN_4_MaxParameterSize + GRAPHICEQ_GAIN_5_MaxParameterSize + GRAPHICEQ_GAIN_6_MaxParameterSize + GRAPHICEQ_GAIN_7_MaxParameterSize + GRAPHICEQ_GAIN_8_MaxParameterSize + GRAPHICEQ_GAIN_9_MaxParameterSize + GRAPHICEQ_GAIN_10_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = $"{fullLength}";
		}

		/// <summary>
		/// Gets the string based full EPA command payload
		/// </summary>
		/// <param name="payload">String based payload</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in parameter-number order, ENABLE then GAIN_1 to GAIN_10.
			// SetEPACommandPayload reads them back in the same order with the same
			// MaxParameterSize widths, and GetEPAPayloadLength sums those widths, so these three
			// methods must change together.
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_ENABLE, GRAPHICEQ_ENABLE_MaxParameterSize, GRAPHICEQ_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_1, GRAPHICEQ_GAIN_1_MaxParameterSize, GRAPHICEQ_GAIN_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_2, GRAPHICEQ_GAIN_2_MaxParameterSize, GRAPHICEQ_GAIN_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_3, GRAPHICEQ_GAIN_3_MaxParameterSize, GRAPHICEQ_GAIN_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_4, GRAPHICEQ_GAIN_4_MaxParameterSize, GRAPHICEQ_GAIN_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_5, GRAPHICEQ_GAIN_5_MaxParameterSize, GRAPHICEQ_GAIN_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_6, GRAPHICEQ_GAIN_6_MaxParameterSize, GRAPHICEQ_GAIN_6.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_7, GRAPHICEQ_GAIN_7_MaxParameterSize, GRAPHICEQ_GAIN_7.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_8, GRAPHICEQ_GAIN_8_MaxParameterSize, GRAPHICEQ_GAIN_8.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_9, GRAPHICEQ_GAIN_9_MaxParameterSize, GRAPHICEQ_GAIN_9.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_10, GRAPHICEQ_GAIN_10_MaxParameterSize, GRAPHICEQ_GAIN_10.ToString().Length);
		}

		/// <summary>
		/// Sets each parameter's value based on the string based full EPA command payload
		/// </summary>
		/// <param name="payload">String based payload</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Every read shares index, which moves forward through the string. An exception from
			// any read leaves the earlier fields updated and the later ones unchanged.
			var index = 0;
			// Convert.ToByte throws OverflowException for a value outside 0 to 255. Values from 3
			// to 255 pass it, and the setter then clamps them to 2.
			GRAPHICEQ_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_ENABLE_MaxParameterSize));
			GRAPHICEQ_GAIN_1 = C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_1_MaxParameterSize);
			GRAPHICEQ_GAIN_2 = C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_2_MaxParameterSize);
			GRAPHICEQ_GAIN_3 = C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_3_MaxParameterSize);
			GRAPHICEQ_GAIN_4 = C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_4_MaxParameterSize);
			GRAPHICEQ_GAIN_5 = C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_5_MaxParameterSize);
			GRAPHICEQ_GAIN_6 = C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_6_MaxParameterSize);
			GRAPHICEQ_GAIN_7 = C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_7_MaxParameterSize);
			GRAPHICEQ_GAIN_8 = C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_8_MaxParameterSize);
			GRAPHICEQ_GAIN_9 = C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_9_MaxParameterSize);
			GRAPHICEQ_GAIN_10 = C1Packet.ConvertStringToNumber(payload, ref index, GRAPHICEQ_GAIN_10_MaxParameterSize);
		}

		#endregion // Member Functions

		/// <summary>
		/// Internal Functions
		/// </summary>
		#region Internal functions

		/// <summary>
		/// Checks to see if graphiceq_enable is valid
		/// </summary>
		/// <param name="graphiceq_enable">byte</param>
		/// <returns></returns>
		protected bool IsValidGRAPHICEQ_ENABLE(byte graphiceq_enable)
		{
			// With a step of 1, every byte from 0 to 2 passes. The setter clamps before calling,
			// so there the range test cannot fail.
			var result = true;
			if ((graphiceq_enable < GRAPHICEQ_ENABLE_Min) || (graphiceq_enable > GRAPHICEQ_ENABLE_Max))
			{
				result = false;
			}
			else if ((graphiceq_enable % GRAPHICEQ_ENABLE_Increment != 0) && (graphiceq_enable != GRAPHICEQ_ENABLE_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if graphiceq_gain_1 is valid
		/// </summary>
		/// <param name="graphiceq_gain_1">decimal</param>
		/// <returns></returns>
		protected bool IsValidGRAPHICEQ_GAIN_1(decimal graphiceq_gain_1)
		{
			// Range is checked first. The offset from the minimum is then truncated to an integer
			// before the step test, so with a step of 1 every in-range value passes. For example,
			// 3.5 gives (int)(3.5 + 12) = 15, and 15 % 1 = 0. A value equal to the maximum is
			// accepted whatever the step.
			var result = true;
			if ((graphiceq_gain_1 < GRAPHICEQ_GAIN_1_Min) || (graphiceq_gain_1 > GRAPHICEQ_GAIN_1_Max))
			{
				result = false;
			}
			else if (((decimal)(Int32)(graphiceq_gain_1 - GRAPHICEQ_GAIN_1_Min) % GRAPHICEQ_GAIN_1_Increment != 0) && ((decimal)(Int32)graphiceq_gain_1 != GRAPHICEQ_GAIN_1_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if graphiceq_gain_2 is valid
		/// </summary>
		/// <param name="graphiceq_gain_2">decimal</param>
		/// <returns></returns>
		protected bool IsValidGRAPHICEQ_GAIN_2(decimal graphiceq_gain_2)
		{
			var result = true;
			if ((graphiceq_gain_2 < GRAPHICEQ_GAIN_2_Min) || (graphiceq_gain_2 > GRAPHICEQ_GAIN_2_Max))
			{
				result = false;
			}
			else if (((decimal)(Int32)(graphiceq_gain_2 - GRAPHICEQ_GAIN_2_Min) % GRAPHICEQ_GAIN_2_Increment != 0) && ((decimal)(Int32)graphiceq_gain_2 != GRAPHICEQ_GAIN_2_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if graphiceq_gain_3 is valid
		/// </summary>
		/// <param name="graphiceq_gain_3">decimal</param>
		/// <returns></returns>
		protected bool IsValidGRAPHICEQ_GAIN_3(decimal graphiceq_gain_3)
		{
			var result = true;
			if ((graphiceq_gain_3 < GRAPHICEQ_GAIN_3_Min) || (graphiceq_gain_3 > GRAPHICEQ_GAIN_3_Max))
			{
				result = false;
			}
			else if (((decimal)(Int32)(graphiceq_gain_3 - GRAPHICEQ_GAIN_3_Min) % GRAPHICEQ_GAIN_3_Increment != 0) && ((decimal)(Int32)graphiceq_gain_3 != GRAPHICEQ_GAIN_3_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if graphiceq_gain_4 is valid
		/// </summary>
		/// <param name="graphiceq_gain_4">decimal</param>
		/// <returns></returns>
		protected bool IsValidGRAPHICEQ_GAIN_4(decimal graphiceq_gain_4)
		{
			var result = true;
			if ((graphiceq_gain_4 < GRAPHICEQ_GAIN_4_Min) || (graphiceq_gain_4 > GRAPHICEQ_GAIN_4_Max))
			{
				result = false;
			}
			else if (((decimal)(Int32)(graphiceq_gain_4 - GRAPHICEQ_GAIN_4_Min) % GRAPHICEQ_GAIN_4_Increment != 0) && ((decimal)(Int32)graphiceq_gain_4 != GRAPHICEQ_GAIN_4_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if graphiceq_gain_5 is valid
		/// </summary>
		/// <param name="graphiceq_gain_5">decimal</param>
		/// <returns></returns>
		protected bool IsValidGRAPHICEQ_GAIN_5(decimal graphiceq_gain_5)
		{
			var result = true;
			if ((graphiceq_gain_5 < GRAPHICEQ_GAIN_5_Min) || (graphiceq_gain_5 > GRAPHICEQ_GAIN_5_Max))
			{
				result = false;
			}
			else if (((decimal)(Int32)(graphiceq_gain_5 - GRAPHICEQ_GAIN_5_Min) % GRAPHICEQ_GAIN_5_Increment != 0) && ((decimal)(Int32)graphiceq_gain_5 != GRAPHICEQ_GAIN_5_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if graphiceq_gain_6 is valid
		/// </summary>
		/// <param name="graphiceq_gain_6">decimal</param>
		/// <returns></returns>
		protected bool IsValidGRAPHICEQ_GAIN_6(decimal graphiceq_gain_6)
		{
			var result = true;
			if ((graphiceq_gain_6 < GRAPHICEQ_GAIN_6_Min) || (graphiceq_gain_6 > GRAPHICEQ_GAIN_6_Max))
			{
				result = false;
			}
			else if (((decimal)(Int32)(graphiceq_gain_6 - GRAPHICEQ_GAIN_6_Min) % GRAPHICEQ_GAIN_6_Increment != 0) && ((decimal)(Int32)graphiceq_gain_6 != GRAPHICEQ_GAIN_6_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if graphiceq_gain_7 is valid
		/// </summary>
		/// <param name="graphiceq_gain_7">decimal</param>
		/// <returns></returns>
		protected bool IsValidGRAPHICEQ_GAIN_7(decimal graphiceq_gain_7)
		{
			var result = true;
			if ((graphiceq_gain_7 < GRAPHICEQ_GAIN_7_Min) || (graphiceq_gain_7 > GRAPHICEQ_GAIN_7_Max))
			{
				result = false;
			}
			else if (((decimal)(Int32)(graphiceq_gain_7 - GRAPHICEQ_GAIN_7_Min) % GRAPHICEQ_GAIN_7_Increment != 0) && ((decimal)(Int32)graphiceq_gain_7 != GRAPHICEQ_GAIN_7_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if graphiceq_gain_8 is valid
		/// </summary>
		/// <param name="graphiceq_gain_8">decimal</param>
		/// <returns></returns>
		protected bool IsValidGRAPHICEQ_GAIN_8(decimal graphiceq_gain_8)
		{
			var result = true;
			if ((graphiceq_gain_8 < GRAPHICEQ_GAIN_8_Min) || (graphiceq_gain_8 > GRAPHICEQ_GAIN_8_Max))
			{
				result = false;
			}
			else if (((decimal)(Int32)(graphiceq_gain_8 - GRAPHICEQ_GAIN_8_Min) % GRAPHICEQ_GAIN_8_Increment != 0) && ((decimal)(Int32)graphiceq_gain_8 != GRAPHICEQ_GAIN_8_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if graphiceq_gain_9 is valid
		/// </summary>
		/// <param name="graphiceq_gain_9">decimal</param>
		/// <returns></returns>
		protected bool IsValidGRAPHICEQ_GAIN_9(decimal graphiceq_gain_9)
		{
			var result = true;
			if ((graphiceq_gain_9 < GRAPHICEQ_GAIN_9_Min) || (graphiceq_gain_9 > GRAPHICEQ_GAIN_9_Max))
			{
				result = false;
			}
			else if (((decimal)(Int32)(graphiceq_gain_9 - GRAPHICEQ_GAIN_9_Min) % GRAPHICEQ_GAIN_9_Increment != 0) && ((decimal)(Int32)graphiceq_gain_9 != GRAPHICEQ_GAIN_9_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if graphiceq_gain_10 is valid
		/// </summary>
		/// <param name="graphiceq_gain_10">decimal</param>
		/// <returns></returns>
		protected bool IsValidGRAPHICEQ_GAIN_10(decimal graphiceq_gain_10)
		{
			var result = true;
			if ((graphiceq_gain_10 < GRAPHICEQ_GAIN_10_Min) || (graphiceq_gain_10 > GRAPHICEQ_GAIN_10_Max))
			{
				result = false;
			}
			else if (((decimal)(Int32)(graphiceq_gain_10 - GRAPHICEQ_GAIN_10_Min) % GRAPHICEQ_GAIN_10_Increment != 0) && ((decimal)(Int32)graphiceq_gain_10 != GRAPHICEQ_GAIN_10_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if id is valid
		/// </summary>
		/// <param name="id">UInt32</param>
		/// <returns></returns>
		protected bool IsValidID(UInt32 id)
		{
			// ID_Min is 0, so the lower-bound test never fails for a uint. With a step of 1, every
			// value up to ID_Max passes.
			var result = true;
			if ((id < ID_Min) || (id > ID_Max))
			{
				result = false;
			}
			else if ((id % ID_Increment != 0) && (id != ID_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Checks to see if label is valid
		/// </summary>
		/// <param name="label">String</param>
		/// <returns></returns>
		protected bool IsValidLabel(String label)
		{
			// Length counts UTF-16 characters, not encoded bytes, so a 255-character label of
			// non-ASCII text encodes to more than 255 UTF-8 bytes. Null is rejected, which makes
			// the Label setter ignore null.
			var result = true;
			if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// PropertyChanged event for anyone interested in subscribing
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Internal method to call PropertyChanged event if subscribers exist
		/// </summary>
		/// <param name="name"></param>
		protected virtual void OnPropertyChanged(string name)
		{
			// If anyone is subscribed to our INotifyPropertyChanged callback, call it and pass along the name of the property that changed
			if ((PropertyChanged != null) && (_SendNotification == true))
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		#endregion // Internal Functions
	}
}
