/*
 * Keeps six values (BXNL, BXN, MSGL, MSG, ID, Label) in a private struct and exposes them through
 * properties. Each setter clamps numbers to static Min/Max limits, stores a value only if its
 * IsValid check passes, and then raises PropertyChanged. Static parameter properties publish each
 * field's limits, step, parameter number and size. The values convert to and from a binary
 * payload, where GetPayloadData and SetPayloadData share one fixed field order, and to and from
 * EPA text forms. SetPayloadData can mute the per-field notifications and raise one combined
 * notification afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;



namespace AlmeLia
{
	public class CTIMEDEVENTS : System.ComponentModel.INotifyPropertyChanged
	{
		public CTIMEDEVENTS()
		{
			// The struct's string fields start out null. They are set to empty here so every
			// string field is non-null before SetDefaultValues runs its setters.
			_TIMEDEVENTS.TIMEDEVENTS_BXN = string.Empty;
			_TIMEDEVENTS.TIMEDEVENTS_MSG = string.Empty;
			_TIMEDEVENTS.Label = string.Empty;
			SetDefaultValues();
		}

		public CTIMEDEVENTS(CTIMEDEVENTS timedevents) : this()
		{
			SetValues(timedevents);
		}

		~CTIMEDEVENTS()
		{
		}

		#region Properties
		public decimal TIMEDEVENTS_BXNL
		{
			get
			{
				return _TIMEDEVENTS.TIMEDEVENTS_BXNL;
			}
			set
			{
				// Out-of-range input is clamped rather than rejected: 12000 becomes 9999.000 and
				// -1500 becomes -999.000. The clamped value must still pass the step check;
				// otherwise the assignment is ignored silently and no notification is raised.
				decimal tempValue = value;

				if (tempValue > TIMEDEVENTS_BXNL_Max)
				{
					tempValue = TIMEDEVENTS_BXNL_Max;
				}
				if (tempValue < TIMEDEVENTS_BXNL_Min)
				{
					tempValue = TIMEDEVENTS_BXNL_Min;
				}

				if (IsValidTIMEDEVENTS_BXNL(tempValue))
                {
					_TIMEDEVENTS.TIMEDEVENTS_BXNL = tempValue;
					OnPropertyChanged("TIMEDEVENTS_BXNL");
				}
			}
		}


		public string TIMEDEVENTS_BXN
		{
			get
			{
			    return _TIMEDEVENTS.TIMEDEVENTS_BXN;
			}
			set
			{
				string tempValue = value;

                // A null string or one longer than 8192 characters is dropped silently. The old
                // value stays and no notification is raised.
                if (IsValidTIMEDEVENTS_BXN(tempValue))
                {
                    _TIMEDEVENTS.TIMEDEVENTS_BXN = tempValue;
                    OnPropertyChanged("TIMEDEVENTS_BXN");
                }
			}
		}


		public decimal TIMEDEVENTS_MSGL
		{
			get
			{
				return _TIMEDEVENTS.TIMEDEVENTS_MSGL;
			}
			set
			{
				// Same clamping and 0.010-step rule as TIMEDEVENTS_BXNL.
				decimal tempValue = value;

				if (tempValue > TIMEDEVENTS_MSGL_Max)
				{
					tempValue = TIMEDEVENTS_MSGL_Max;
				}
				if (tempValue < TIMEDEVENTS_MSGL_Min)
				{
					tempValue = TIMEDEVENTS_MSGL_Min;
				}

				if (IsValidTIMEDEVENTS_MSGL(tempValue))
                {
					_TIMEDEVENTS.TIMEDEVENTS_MSGL = tempValue;
					OnPropertyChanged("TIMEDEVENTS_MSGL");
				}
			}
		}


		public string TIMEDEVENTS_MSG
		{
			get
			{
			    return _TIMEDEVENTS.TIMEDEVENTS_MSG;
			}
			set
			{
				string tempValue = value;

                // Same 8192-character limit and silent rejection as TIMEDEVENTS_BXN.
                if (IsValidTIMEDEVENTS_MSG(tempValue))
                {
                    _TIMEDEVENTS.TIMEDEVENTS_MSG = tempValue;
                    OnPropertyChanged("TIMEDEVENTS_MSG");
                }
			}
		}


		public UInt32 ID
		{
			get
			{
				return _TIMEDEVENTS.ID;
			}
			set
			{
				// Values above 4294967040 are clamped down to it. After clamping, the validity
				// check always passes.
				UInt32 tempValue = value;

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
					_TIMEDEVENTS.ID = tempValue;
					OnPropertyChanged("ID");
				}
			}
		}


		public string Label
		{
			get
			{
			    return _TIMEDEVENTS.Label;
			}
			set
			{
				string tempValue = value;

                // At most 255 characters. Null or longer strings are ignored, keeping the old
                // value.
                if (IsValidLabel(tempValue))
                {
                    _TIMEDEVENTS.Label = tempValue;
                    OnPropertyChanged("Label");
                }
			}
		}

		#endregion

		#region Parameter Properties
		
		public static decimal TIMEDEVENTS_BXNL_Max
		{
			get
			{
				// Decimal(lo, mid, hi, negative, scale) with 9999000 and scale 3 is 9999.000. Min
				// below is -999.000 and Increment is 0.010, the same bounds and step that
				// IsValidTIMEDEVENTS_BXNL enforces.
				return new decimal(9999000, 0, 0, false, (byte)3);
			}
		}

		public static decimal TIMEDEVENTS_BXNL_Min
		{
			get
			{
				return new decimal(999000, 0, 0, true, (byte)3);
			}
		}

		public static decimal TIMEDEVENTS_BXNL_Default
		{
			get
			{
				return new decimal(0, 0, 0, false, (byte)3);
			}
		}

		public static decimal TIMEDEVENTS_BXNL_Increment
		{
			get
			{
				return new decimal(10, 0, 0, false, (byte)3);
			}
		}

		public static byte TIMEDEVENTS_BXNL_Precision
		{
			get
			{
				return (byte)1;
			}
		}

		public static bool TIMEDEVENTS_BXNL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 TIMEDEVENTS_BXNL_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string TIMEDEVENTS_BXNL_Description
		{
			get
			{
				return "Box Name Length";
			}
		}

		public static UInt32 TIMEDEVENTS_BXNL_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 TIMEDEVENTS_BXNL_MaxParameterSize
		{
			get
			{
                // Width 4 is summed by GetEPAPayloadLength and passed as the field width when
                // building the EPA command text. The string fields declare size 0, so they add
                // nothing to that total.
                return 4;
			}
		}

		public static UInt32 TIMEDEVENTS_BXNL_PropertyID
		{
			get
			{
				return (UInt32)Constants.EProperties.TIMEDEVENTS_BXNL;
			}
		}
		
		public static UInt32 TIMEDEVENTS_BXN_Max
		{
			get
			{
				return 8192;
			}
		}

		public static UInt32 TIMEDEVENTS_BXN_Min
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 TIMEDEVENTS_BXN_Default
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 TIMEDEVENTS_BXN_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte TIMEDEVENTS_BXN_Precision
		{
			get
			{
				return (byte)1;
			}
		}

		public static bool TIMEDEVENTS_BXN_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 TIMEDEVENTS_BXN_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string TIMEDEVENTS_BXN_Description
		{
			get
			{
				return "Box Name";
			}
		}

		public static UInt32 TIMEDEVENTS_BXN_ParameterNumber
		{
			get
			{
				// Parameter numbers 0 to 3 are the ones written by GetEPAConfigString and matched
				// by GetEPAMacroString.
				return 1;
			}
		}

		public static UInt32 TIMEDEVENTS_BXN_MaxParameterSize
		{
			get
			{
                return 0;
			}
		}

		public static UInt32 TIMEDEVENTS_BXN_PropertyID
		{
			get
			{
				return (UInt32)Constants.EProperties.TIMEDEVENTS_BXN;
			}
		}
		
		public static decimal TIMEDEVENTS_MSGL_Max
		{
			get
			{
				return new decimal(9999000, 0, 0, false, (byte)3);
			}
		}

		public static decimal TIMEDEVENTS_MSGL_Min
		{
			get
			{
				return new decimal(999000, 0, 0, true, (byte)3);
			}
		}

		public static decimal TIMEDEVENTS_MSGL_Default
		{
			get
			{
				return new decimal(0, 0, 0, false, (byte)3);
			}
		}

		public static decimal TIMEDEVENTS_MSGL_Increment
		{
			get
			{
				return new decimal(10, 0, 0, false, (byte)3);
			}
		}

		public static byte TIMEDEVENTS_MSGL_Precision
		{
			get
			{
				return (byte)1;
			}
		}

		public static bool TIMEDEVENTS_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 TIMEDEVENTS_MSGL_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string TIMEDEVENTS_MSGL_Description
		{
			get
			{
				return "Message Length";
			}
		}

		public static UInt32 TIMEDEVENTS_MSGL_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static UInt32 TIMEDEVENTS_MSGL_MaxParameterSize
		{
			get
			{
                return 4;
			}
		}

		public static UInt32 TIMEDEVENTS_MSGL_PropertyID
		{
			get
			{
				return (UInt32)Constants.EProperties.TIMEDEVENTS_MSGL;
			}
		}
		
		public static UInt32 TIMEDEVENTS_MSG_Max
		{
			get
			{
				return 8192;
			}
		}

		public static UInt32 TIMEDEVENTS_MSG_Min
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 TIMEDEVENTS_MSG_Default
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 TIMEDEVENTS_MSG_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte TIMEDEVENTS_MSG_Precision
		{
			get
			{
				return (byte)1;
			}
		}

		public static bool TIMEDEVENTS_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 TIMEDEVENTS_MSG_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string TIMEDEVENTS_MSG_Description
		{
			get
			{
				return "Message";
			}
		}

		public static UInt32 TIMEDEVENTS_MSG_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static UInt32 TIMEDEVENTS_MSG_MaxParameterSize
		{
			get
			{
                return 0;
			}
		}

		public static UInt32 TIMEDEVENTS_MSG_PropertyID
		{
			get
			{
				return (UInt32)Constants.EProperties.TIMEDEVENTS_MSG;
			}
		}
		
		public static UInt32 ID_Max
		{
			get
			{
				return 4294967040;
			}
		}

		public static UInt32 ID_Min
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_Default
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_Increment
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
				return (byte)1;
			}
		}

		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 ID_ArrayCount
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

		public static UInt32 ID_ParameterNumber
		{
			get
			{
				// ID and Label share parameter number 0 with TIMEDEVENTS_BXNL. Neither appears in
				// the EPA config, macro or command strings.
				return 0;
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
                return 0;
			}
		}

		public static UInt32 ID_PropertyID
		{
			get
			{
				return (UInt32)Constants.EProperties.ID;
			}
		}
		
		public static UInt32 Label_Max
		{
			get
			{
				return 255;
			}
		}

		public static UInt32 Label_Min
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 Label_Default
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 Label_Increment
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
				return (byte)1;
			}
		}

		public static bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static UInt32 Label_ArrayCount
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

		public static UInt32 Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 Label_MaxParameterSize
		{
			get
			{
                return 0;
			}
		}

		public static UInt32 Label_PropertyID
		{
			get
			{
				// Label's property ID comes from EOverriddenProperties, not from EProperties like
				// the other fields.
				return (UInt32)Constants.EOverriddenProperties.TIMEDEVENTSLabel;
			}
		}
		#endregion

		#region Helper Functions
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so every default is clamped and validated
			// and raises PropertyChanged for any subscriber.
			TIMEDEVENTS_BXNL = 0.000M;
			TIMEDEVENTS_BXN = "";
			TIMEDEVENTS_MSGL = 0.000M;
			TIMEDEVENTS_MSG = "";
			ID = 0;
			Label = "";
		}

		public void SetValues(CTIMEDEVENTS timedevents)
		{
			// Copies through the setters, so the source's values are re-validated and each change
			// raises a notification. ID and Label are copied as well.
			TIMEDEVENTS_BXNL = timedevents.TIMEDEVENTS_BXNL;
			TIMEDEVENTS_BXN = timedevents.TIMEDEVENTS_BXN;
			TIMEDEVENTS_MSGL = timedevents.TIMEDEVENTS_MSGL;
			TIMEDEVENTS_MSG = timedevents.TIMEDEVENTS_MSG;
			ID = timedevents.ID;
			Label = timedevents.Label;
		}

		public override bool Equals(object other)
		{
			// Compares all six stored fields. Decimals compare by value, so 0.000 equals 0
			// whatever their scale.
			return (other is CTIMEDEVENTS) ? 
			((_TIMEDEVENTS.TIMEDEVENTS_BXNL == ((CTIMEDEVENTS)other)._TIMEDEVENTS.TIMEDEVENTS_BXNL) && (_TIMEDEVENTS.TIMEDEVENTS_BXN == ((CTIMEDEVENTS)other)._TIMEDEVENTS.TIMEDEVENTS_BXN) && (_TIMEDEVENTS.TIMEDEVENTS_MSGL == ((CTIMEDEVENTS)other)._TIMEDEVENTS.TIMEDEVENTS_MSGL) && (_TIMEDEVENTS.TIMEDEVENTS_MSG == ((CTIMEDEVENTS)other)._TIMEDEVENTS.TIMEDEVENTS_MSG) && (_TIMEDEVENTS.ID == ((CTIMEDEVENTS)other)._TIMEDEVENTS.ID) && (_TIMEDEVENTS.Label == ((CTIMEDEVENTS)other)._TIMEDEVENTS.Label))
			: false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{			
			// The checks are joined with OR, so the result is true when at least one field passes
			// its own check.
			bool parameterIsValid = IsValidTIMEDEVENTS_BXNL(_TIMEDEVENTS.TIMEDEVENTS_BXNL)
			|| IsValidTIMEDEVENTS_BXN(_TIMEDEVENTS.TIMEDEVENTS_BXN)
			|| IsValidTIMEDEVENTS_MSGL(_TIMEDEVENTS.TIMEDEVENTS_MSGL)
			|| IsValidTIMEDEVENTS_MSG(_TIMEDEVENTS.TIMEDEVENTS_MSG)
			|| IsValidID(_TIMEDEVENTS.ID)
			|| IsValidLabel(_TIMEDEVENTS.Label)
			;
		
			return parameterIsValid;
		}
		#endregion

		#region Stream Functions
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMEDEVENTS, 2);

			try
			{
				// The three strings are wrapped as nested payloads first because their lengths are
				// needed to size the buffer.
				C1Packet.SPayload timedevents_bxnPayload;
				timedevents_bxnPayload = C1Packet.CreateStringPayload(_TIMEDEVENTS.TIMEDEVENTS_BXN, 0);

				C1Packet.SPayload timedevents_msgPayload;
				timedevents_msgPayload = C1Packet.CreateStringPayload(_TIMEDEVENTS.TIMEDEVENTS_MSG, 0);

				C1Packet.SPayload labelPayload;
				labelPayload = C1Packet.CreateStringPayload(_TIMEDEVENTS.Label, 0);

				UInt32 offset = 0;
				// Layout is BXNL in a 16-byte slot, the nested BXN payload, MSGL in a 16-byte
				// slot, the nested MSG payload, a 4-byte ID, then the nested Label payload.
				// SetPayloadData reads the same order, so the two must change together.
				UInt32 length = (UInt32)(16 + timedevents_bxnPayload.Header.PayloadLength + 16 + timedevents_msgPayload.Header.PayloadLength + 4 + labelPayload.Header.PayloadLength);
				payload.Payload = new byte[length];

				// The decimal is stored as a 4-byte float, so precision beyond a float's is lost.
				// The other 12 bytes of the slot stay zero from the new array. BitConverter uses
				// the machine's byte order.
				BitConverter.GetBytes((float)_TIMEDEVENTS.TIMEDEVENTS_BXNL).CopyTo(payload.Payload, (long)offset);
				offset += 16;
				
				C1Packet.PayloadToByteArray(timedevents_bxnPayload).CopyTo(payload.Payload, (long)offset);
				offset += timedevents_bxnPayload.Header.PayloadLength;

				BitConverter.GetBytes((float)_TIMEDEVENTS.TIMEDEVENTS_MSGL).CopyTo(payload.Payload, (long)offset);
				offset += 16;
				
				C1Packet.PayloadToByteArray(timedevents_msgPayload).CopyTo(payload.Payload, (long)offset);
				offset += timedevents_msgPayload.Header.PayloadLength;

				BitConverter.GetBytes(_TIMEDEVENTS.ID).CopyTo(payload.Payload, (long)offset);
				offset += 4;
				
				C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, (long)offset);
				offset += labelPayload.Header.PayloadLength;
				
				// The header length is computed only after every field has been copied in.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception from the conversions or copies makes the method return false. The
				// payload keeps whatever was written before the failure.
				result = false;
			}

			return result;
		}
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMEDEVENTS)
			{
				try
				{
					// With sendNotifications false, the setters below raise nothing, and one
					// TIMEDEVENTS notification is raised at the end instead.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}

					UInt32 index = 0;
					
					// Values are assigned through the setters, so they are clamped and validated.
					// A stored float of 12000 lands as 9999.000.
					TIMEDEVENTS_BXNL = ((decimal)BitConverter.ToSingle(payload.Payload, (int)index));
					index += 16;

					C1Packet.SPayload timedevents_bxnPayload;
					// ByteArrayToPayload moves index past the nested payload, leaving it at the
					// next field.
					timedevents_bxnPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMEDEVENTS_BXN = Encoding.UTF8.GetString(timedevents_bxnPayload.Payload);

					TIMEDEVENTS_MSGL = ((decimal)BitConverter.ToSingle(payload.Payload, (int)index));
					index += 16;

					C1Packet.SPayload timedevents_msgPayload;
					timedevents_msgPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMEDEVENTS_MSG = Encoding.UTF8.GetString(timedevents_msgPayload.Payload);

					// With isCopy true the current ID is kept, but index still moves 4 bytes so
					// Label is read from the right place.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 4;

					C1Packet.SPayload labelPayload;
					labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = Encoding.UTF8.GetString(labelPayload.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMEDEVENTS");
					}
				}
				catch
				{
					// Notifications are switched back on so a failed load does not leave them
					// muted. Fields assigned before the failure keep their new values.
					_SendNotification = true;
					result = false;
				}
			}
			else
			{
				// A payload of another data type returns false and changes nothing.
				result = false;
			}
			return result;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is group 0 followed by this object's ID; for example, ID 12 gives
			// "0,12,". The overload below then adds the parameter lines.
			string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to the caller's string. Each line is prefix, sub-block 0, parameter number
			// and value. Example with ID 5 and BXNL 0.000: "0,5,0,0,0.000\r\n". ID and Label are
			// not written. Numbers use the invariant culture's format.
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, TIMEDEVENTS_BXNL);
			// The string lines pass no culture, since culture does not change how a string is
			// formatted.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, TIMEDEVENTS_BXN);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, TIMEDEVENTS_MSGL);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, TIMEDEVENTS_MSG);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites the caller's string rather than appending; ID 12 gives "0,12".
			configString = string.Format("{0},{1}", (UInt16)0, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string parameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 0 with parameter 0 to 3 sets macrostring; any other pair leaves the
			// caller's string as it was. The result is prefix, comma, value: prefix "M" with
			// TIMEDEVENTS_MSG "abc" gives "M,abc".
			switch (subBlockNumber)
			{
				case 0:
				switch (parameterNumber)
				{
					case 0:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMEDEVENTS_BXNL);
					break;
					
					case 1:
					macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTS_BXN);
					break;
					
					case 2:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMEDEVENTS_MSGL);
					break;
					
					case 3:
					macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTS_MSG);
					break;
				}
				break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds the declared maximum sizes, 4 + 0 + 4 + 0 + 0 = 8, so the result is "8". Label
			// is not counted.
			UInt32 payloadTotal = TIMEDEVENTS_BXNL_MaxParameterSize + TIMEDEVENTS_BXN_MaxParameterSize + TIMEDEVENTS_MSGL_MaxParameterSize + TIMEDEVENTS_MSG_MaxParameterSize + ID_MaxParameterSize ;
			payloadLength = string.Format("{0}", payloadTotal);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends in the order BXNL, BXN, MSGL, MSG, the same order SetEPACommandPayload reads
			// back. Each number is passed a width of 4.
			payload = payload + C1Packet.ConvertNumberToString(TIMEDEVENTS_BXNL, TIMEDEVENTS_BXNL_MaxParameterSize, TIMEDEVENTS_BXNL.ToString().Length);
			payload = payload + TIMEDEVENTS_BXN;
			payload = payload + C1Packet.ConvertNumberToString(TIMEDEVENTS_MSGL, TIMEDEVENTS_MSGL_MaxParameterSize, TIMEDEVENTS_MSGL.ToString().Length);
			payload = payload + TIMEDEVENTS_MSG;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;

			TIMEDEVENTS_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, TIMEDEVENTS_BXNL_MaxParameterSize);

			int timedevents_bxnLength = 0;
			// The length is read back from the property, so it is the value after the setter's
			// clamping and validation. Convert.ToInt32 rounds it to a whole character count. With
			// BXNL 5, the next 5 characters become BXN, with any '\0' at either end trimmed.
			timedevents_bxnLength = Convert.ToInt32(TIMEDEVENTS_BXNL);
			TIMEDEVENTS_BXN = payload.Substring(index, timedevents_bxnLength).Trim('\0');
			index = index + timedevents_bxnLength;

			TIMEDEVENTS_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, TIMEDEVENTS_MSGL_MaxParameterSize);

			int timedevents_msgLength = 0;
			timedevents_msgLength = Convert.ToInt32(TIMEDEVENTS_MSGL);
			// Nothing here catches exceptions, so a payload shorter than the declared lengths
			// makes Substring throw to the caller.
			TIMEDEVENTS_MSG = payload.Substring(index, timedevents_msgLength).Trim('\0');
			index = index + timedevents_msgLength;
		}
		#endregion

		#region IsValid Functions

		protected bool IsValidTIMEDEVENTS_BXNL(decimal timedevents_bxnl)
		{
            bool isValid = true;

            // Works in thousandths. The value times 1000 must lie between -999000 and 9999000, the
            // upper bound being built from two 32-bit parts. It must also be a multiple of 10,
            // unless the value is exactly 9999.000. Convert.ToInt64 rounds to the nearest integer,
            // so 1.23 gives 1230 and passes, while 1.235 gives 1235 and fails.
            if ((Convert.ToInt64(timedevents_bxnl * 1000) < Convert.ToInt64(new Decimal(999000000, 0, 0, true, (byte)3))) || (Convert.ToInt64(timedevents_bxnl * 1000) > Convert.ToInt64(new Decimal(1409065408, 2, 0, false, (byte)3))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timedevents_bxnl * 1000) % Convert.ToInt64(new Decimal(10000, 0, 0, false, (byte)3))) != 0 && timedevents_bxnl != new Decimal(9999000, 0, 0, false, (byte)3))
            {
                isValid = false;
            }
		
			return isValid;
		}
	
		protected bool IsValidTIMEDEVENTS_BXN(string timedevents_bxn)
		{
            bool isValid = true;

            // Only null and lengths over 8192 fail; an empty string is valid.
            if (timedevents_bxn == null || timedevents_bxn.Length < 0 || timedevents_bxn.Length > 8192)
            {
                isValid = false;
            }
		
			return isValid;
		}
	
		protected bool IsValidTIMEDEVENTS_MSGL(decimal timedevents_msgl)
		{
            bool isValid = true;

            if ((Convert.ToInt64(timedevents_msgl * 1000) < Convert.ToInt64(new Decimal(999000000, 0, 0, true, (byte)3))) || (Convert.ToInt64(timedevents_msgl * 1000) > Convert.ToInt64(new Decimal(1409065408, 2, 0, false, (byte)3))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timedevents_msgl * 1000) % Convert.ToInt64(new Decimal(10000, 0, 0, false, (byte)3))) != 0 && timedevents_msgl != new Decimal(9999000, 0, 0, false, (byte)3))
            {
                isValid = false;
            }
		
			return isValid;
		}
	
		protected bool IsValidTIMEDEVENTS_MSG(string timedevents_msg)
		{
            bool isValid = true;

            if (timedevents_msg == null || timedevents_msg.Length < 0 || timedevents_msg.Length > 8192)
            {
                isValid = false;
            }
		
			return isValid;
		}
	
		protected bool IsValidID(UInt32 id)
		{
            bool isValid = true;

            // Any ID up to 4294967040 passes, and the setter's clamping already keeps values in
            // that range.
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
		
			return isValid;
		}
	
		protected bool IsValidLabel(string label)
		{
            bool isValid = true;

            if (label == null || label.Length < 0 || label.Length > 255)
            {
                isValid = false;
            }
		
			return isValid;
		}

		#endregion

		#region Structures
		/// <summary>
		/// Holds the current values. Only the constructor writes to it directly; every other write
		/// goes through the property setters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMEDEVENTS
		{
			public Decimal TIMEDEVENTS_BXNL;
			public String TIMEDEVENTS_BXN;
			public Decimal TIMEDEVENTS_MSGL;
			public String TIMEDEVENTS_MSG;
			public UInt32 ID;
			public String Label;
		};
		#endregion

		#region Member Variables
		private STIMEDEVENTS _TIMEDEVENTS;

		/// <summary>
		/// True except while SetPayloadData runs with sendNotifications false.
		/// </summary>
		private bool _SendNotification = true;

		#endregion

		#region Notifications
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises only when a handler is attached and notifications are not muted.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
