/*
 * Holds a box name, a message, their two length values, an ID and a label in one private struct.
 * Its setters clamp numbers to their range, drop values that fail validation and raise
 * PropertyChanged for each accepted change. The same fields travel three ways. GetPayloadData and
 * SetPayloadData write and read a FACTORYDEFAULT binary payload. The EPA config and macro methods
 * render text lines. The EPA command pair packs each length followed by its string into one text,
 * where the length says how many characters of string follow. SetPayloadData can mute per-property
 * events through _SendNotification and raise one combined event at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using System.Runtime.InteropServices;

namespace AlmeLia
{
	public class CFACTORYDEFAULT : INotifyPropertyChanged
	{
		//Structors

		public CFACTORYDEFAULT()
		{
			// Struct strings start as null. These assignments make them non-null before the
			// validated setters run in SetDefaultValues, so they stay non-null even if a setter
			// rejects its value.
			_FACTORYDEFAULT.FACTORYDEFAULT_BXN = String.Empty;
			_FACTORYDEFAULT.FACTORYDEFAULT_MSG = String.Empty;
			_FACTORYDEFAULT.Label = String.Empty;
			SetDefaultValues();
		}

		public CFACTORYDEFAULT(CFACTORYDEFAULT factorydefault) : this()
		{
			SetValues(factorydefault);
		}

		~CFACTORYDEFAULT()
		{
		}

		//Objects

		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SFACTORYDEFAULT
		{
			public decimal FACTORYDEFAULT_BXNL;	//Box Name Length
			public string FACTORYDEFAULT_BXN;	//Box Name
			public decimal FACTORYDEFAULT_MSGL;	//Message Length
			public string FACTORYDEFAULT_MSG;	//Message
			public UInt32 ID;
			public string Label;
		}
		/// <summary>
		/// Each public property reads and writes one field here. Equals and GetPayloadData read the
		/// fields directly and bypass the setters.
		/// </summary>
		SFACTORYDEFAULT _FACTORYDEFAULT = new SFACTORYDEFAULT();

		/// <summary>
		/// False only while SetPayloadData decodes with sendNotifications off. OnPropertyChanged
		/// checks it before raising.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// Clamps to the range -999 to 9999 first, then keeps the value only if it is a multiple of
		/// 0.01. For example, 12000 becomes 9999 and -5000 becomes -999. 1.005 is rejected, which
		/// leaves the old value in place and raises no event.
		/// </summary>
		public decimal FACTORYDEFAULT_BXNL
		{
			get { return _FACTORYDEFAULT.FACTORYDEFAULT_BXNL; }
			set
			{
                decimal newFACTORYDEFAULT_BXNL = value;

				if(newFACTORYDEFAULT_BXNL > CFACTORYDEFAULT.FACTORYDEFAULT_BXNL_Max)
				{
                    newFACTORYDEFAULT_BXNL = CFACTORYDEFAULT.FACTORYDEFAULT_BXNL_Max;
				}

                else if (newFACTORYDEFAULT_BXNL < CFACTORYDEFAULT.FACTORYDEFAULT_BXNL_Min)
				{
                    newFACTORYDEFAULT_BXNL = CFACTORYDEFAULT.FACTORYDEFAULT_BXNL_Min;
				}

				if(IsValidFACTORYDEFAULT_BXNL(newFACTORYDEFAULT_BXNL))
				{
                    _FACTORYDEFAULT.FACTORYDEFAULT_BXNL = newFACTORYDEFAULT_BXNL;

					//Notification
					OnPropertyChanged("FACTORYDEFAULT_BXNL");

				}
				
			}
		}

		/// <summary>
		/// Null, or a string longer than 8192 characters, is ignored without an event. The empty
		/// string is accepted.
		/// </summary>
		public string FACTORYDEFAULT_BXN
		{
			get { return _FACTORYDEFAULT.FACTORYDEFAULT_BXN; }
			set
			{
                string newFACTORYDEFAULT_BXN = value;


				if(IsValidFACTORYDEFAULT_BXN(newFACTORYDEFAULT_BXN))
				{
                    _FACTORYDEFAULT.FACTORYDEFAULT_BXN = newFACTORYDEFAULT_BXN;

					//Notification
					OnPropertyChanged("FACTORYDEFAULT_BXN");

				}
				
			}
		}

		/// <summary>
		/// Uses the same clamping and the same 0.01 step as FACTORYDEFAULT_BXNL, against the MSGL
		/// limits.
		/// </summary>
		public decimal FACTORYDEFAULT_MSGL
		{
			get { return _FACTORYDEFAULT.FACTORYDEFAULT_MSGL; }
			set
			{
                decimal newFACTORYDEFAULT_MSGL = value;

				if(newFACTORYDEFAULT_MSGL > CFACTORYDEFAULT.FACTORYDEFAULT_MSGL_Max)
				{
                    newFACTORYDEFAULT_MSGL = CFACTORYDEFAULT.FACTORYDEFAULT_MSGL_Max;
				}

                else if (newFACTORYDEFAULT_MSGL < CFACTORYDEFAULT.FACTORYDEFAULT_MSGL_Min)
				{
                    newFACTORYDEFAULT_MSGL = CFACTORYDEFAULT.FACTORYDEFAULT_MSGL_Min;
				}

				if(IsValidFACTORYDEFAULT_MSGL(newFACTORYDEFAULT_MSGL))
				{
                    _FACTORYDEFAULT.FACTORYDEFAULT_MSGL = newFACTORYDEFAULT_MSGL;

					//Notification
					OnPropertyChanged("FACTORYDEFAULT_MSGL");

				}
				
			}
		}

		public string FACTORYDEFAULT_MSG
		{
			get { return _FACTORYDEFAULT.FACTORYDEFAULT_MSG; }
			set
			{
                string newFACTORYDEFAULT_MSG = value;


				if(IsValidFACTORYDEFAULT_MSG(newFACTORYDEFAULT_MSG))
				{
                    _FACTORYDEFAULT.FACTORYDEFAULT_MSG = newFACTORYDEFAULT_MSG;

					//Notification
					OnPropertyChanged("FACTORYDEFAULT_MSG");

				}
				
			}
		}

		/// <summary>
		/// Values above ID_Max are clamped down to it. Any value in range is stored and raises the
		/// ID event.
		/// </summary>
		public UInt32 ID
		{
			get { return _FACTORYDEFAULT.ID; }
			set
			{
                UInt32 newID = value;

				if(newID > CFACTORYDEFAULT.ID_Max)
				{
                    newID = CFACTORYDEFAULT.ID_Max;
				}

                else if (newID < CFACTORYDEFAULT.ID_Min)
				{
                    newID = CFACTORYDEFAULT.ID_Min;
				}

				if(IsValidID(newID))
				{
                    _FACTORYDEFAULT.ID = newID;

					//Notification
					OnPropertyChanged("ID");

				}
				
			}
		}

		/// <summary>
		/// Accepts any non-null string of up to 255 characters. Any other value leaves the label
		/// unchanged.
		/// </summary>
		public string Label
		{
			get { return _FACTORYDEFAULT.Label; }
			set
			{
                string newLabel = value;


				if(IsValidLabel(newLabel))
				{
                    _FACTORYDEFAULT.Label = newLabel;

					//Notification
					OnPropertyChanged("Label");

				}
				
			}
		}

		//Class Property Attributes

		public static decimal FACTORYDEFAULT_BXNL_Max { get { return (decimal)(9999000) / 1000; } }
		/// <summary>
		/// The limits are written as thousandths, so Max is 9999, Min is -999, Default is 0 and
		/// Increment is 0.01. The validators scale by 1000 in the same way.
		/// </summary>
		public static decimal FACTORYDEFAULT_BXNL_Min { get { return (decimal)(-999000) / 1000; } }
		public static decimal FACTORYDEFAULT_BXNL_Default { get { return (decimal)0 / 1000; } }
		public static decimal FACTORYDEFAULT_BXNL_Increment { get { return (decimal)10 / 1000; } }
		public static byte FACTORYDEFAULT_BXNL_Precision { get { return (byte)1; } }
		public static bool FACTORYDEFAULT_BXNL_ReadOnly { get { return false; } }
		public static UInt32 FACTORYDEFAULT_BXNL_ArrayCount { get { return (UInt32)0; } }
		public static string FACTORYDEFAULT_BXNL_Description { get { return "Box Name Length"; } }
		public static UInt32 FACTORYDEFAULT_BXNL_ParameterNumber { get { return (UInt32)0; } }
		/// <summary>
		/// MaxParameterSize is the width passed to the EPA command number converters, and
		/// GetEPAPayloadLength sums it across fields.
		/// </summary>
		public static UInt32 FACTORYDEFAULT_BXNL_MaxParameterSize { get { return (UInt32)4; } }
		public static UInt32 FACTORYDEFAULT_BXNL_PropertyID { get { return (UInt32)1349; } }

		/// <summary>
		/// For string fields, Max and Min bound the string length in characters, not a numeric
		/// value.
		/// </summary>
		public static UInt32 FACTORYDEFAULT_BXN_Max { get { return (UInt32)8192; } }
		public static UInt32 FACTORYDEFAULT_BXN_Min { get { return (UInt32)0; } }
		public static UInt32 FACTORYDEFAULT_BXN_Default { get { return (UInt32)0 / 1; } }
		public static UInt32 FACTORYDEFAULT_BXN_Increment { get { return (UInt32)1 / 1; } }
		public static byte FACTORYDEFAULT_BXN_Precision { get { return (byte)1; } }
		public static bool FACTORYDEFAULT_BXN_ReadOnly { get { return false; } }
		public static UInt32 FACTORYDEFAULT_BXN_ArrayCount { get { return (UInt32)0; } }
		public static string FACTORYDEFAULT_BXN_Description { get { return "Box Name"; } }
		public static UInt32 FACTORYDEFAULT_BXN_ParameterNumber { get { return (UInt32)1; } }
		public static UInt32 FACTORYDEFAULT_BXN_MaxParameterSize { get { return (UInt32)0; } }
		public static UInt32 FACTORYDEFAULT_BXN_PropertyID { get { return (UInt32)1350; } }

		/// <summary>
		/// MSGL uses the same numbers as BXNL: 9999, -999, 0 and a 0.01 step.
		/// </summary>
		public static decimal FACTORYDEFAULT_MSGL_Max { get { return (decimal)(9999000) / 1000; } }
		public static decimal FACTORYDEFAULT_MSGL_Min { get { return (decimal)(-999000) / 1000; } }
		public static decimal FACTORYDEFAULT_MSGL_Default { get { return (decimal)0 / 1000; } }
		public static decimal FACTORYDEFAULT_MSGL_Increment { get { return (decimal)10 / 1000; } }
		public static byte FACTORYDEFAULT_MSGL_Precision { get { return (byte)1; } }
		public static bool FACTORYDEFAULT_MSGL_ReadOnly { get { return false; } }
		public static UInt32 FACTORYDEFAULT_MSGL_ArrayCount { get { return (UInt32)0; } }
		public static string FACTORYDEFAULT_MSGL_Description { get { return "Message Length"; } }
		public static UInt32 FACTORYDEFAULT_MSGL_ParameterNumber { get { return (UInt32)2; } }
		public static UInt32 FACTORYDEFAULT_MSGL_MaxParameterSize { get { return (UInt32)4; } }
		public static UInt32 FACTORYDEFAULT_MSGL_PropertyID { get { return (UInt32)1351; } }

		public static UInt32 FACTORYDEFAULT_MSG_Max { get { return (UInt32)8192; } }
		public static UInt32 FACTORYDEFAULT_MSG_Min { get { return (UInt32)0; } }
		public static UInt32 FACTORYDEFAULT_MSG_Default { get { return (UInt32)0 / 1; } }
		public static UInt32 FACTORYDEFAULT_MSG_Increment { get { return (UInt32)1 / 1; } }
		public static byte FACTORYDEFAULT_MSG_Precision { get { return (byte)1; } }
		public static bool FACTORYDEFAULT_MSG_ReadOnly { get { return false; } }
		public static UInt32 FACTORYDEFAULT_MSG_ArrayCount { get { return (UInt32)0; } }
		public static string FACTORYDEFAULT_MSG_Description { get { return "Message"; } }
		public static UInt32 FACTORYDEFAULT_MSG_ParameterNumber { get { return (UInt32)3; } }
		public static UInt32 FACTORYDEFAULT_MSG_MaxParameterSize { get { return (UInt32)0; } }
		public static UInt32 FACTORYDEFAULT_MSG_PropertyID { get { return (UInt32)1352; } }

		public static UInt32 ID_Max { get { return (UInt32)4294967040; } }
		public static UInt32 ID_Min { get { return (UInt32)0; } }
		public static UInt32 ID_Default { get { return (UInt32)0 / 1; } }
		public static UInt32 ID_Increment { get { return (UInt32)1 / 1; } }
		public static byte ID_Precision { get { return (byte)1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static UInt32 ID_ArrayCount { get { return (UInt32)0; } }
		public static string ID_Description { get { return ""; } }
		public static UInt32 ID_ParameterNumber { get { return (UInt32)0; } }
		public static UInt32 ID_MaxParameterSize { get { return (UInt32)0; } }
		public static UInt32 ID_PropertyID { get { return (UInt32)1582; } }

		/// <summary>
		/// The Label setter and IsValidLabel use Label_Max to cap the label at 255 characters.
		/// </summary>
		public static UInt32 Label_Max { get { return (UInt32)255; } }
		public static UInt32 Label_Min { get { return (UInt32)0; } }
		public static UInt32 Label_Default { get { return (UInt32)0 / 1; } }
		public static UInt32 Label_Increment { get { return (UInt32)1 / 1; } }
		public static byte Label_Precision { get { return (byte)1; } }
		public static bool Label_ReadOnly { get { return false; } }
		public static UInt32 Label_ArrayCount { get { return (UInt32)0; } }
		public static string Label_Description { get { return ""; } }
		public static UInt32 Label_ParameterNumber { get { return (UInt32)0; } }
		public static UInt32 Label_MaxParameterSize { get { return (UInt32)0; } }
		public static UInt32 Label_PropertyID { get { return (UInt32)65538; } }

		//Methods

		#region Standard

		public virtual void SetDefaultValues()
		{
			// Every assignment goes through its setter, so each one raises its PropertyChanged
			// event when a handler is attached. ID is set to 0 here.
			FACTORYDEFAULT_BXNL = (decimal)0 / 1000;
			FACTORYDEFAULT_BXN = "";
			FACTORYDEFAULT_MSGL = (decimal)0 / 1000;
			FACTORYDEFAULT_MSG = "";
			ID = (UInt32)0;
			Label = "";

		}

		/// <summary>
		/// Copies through the setters, so each value is revalidated and raises its event on this
		/// object.
		/// </summary>
		public void SetValues(CFACTORYDEFAULT factorydefault)
		{
			FACTORYDEFAULT_BXNL = factorydefault.FACTORYDEFAULT_BXNL;
			FACTORYDEFAULT_BXN = factorydefault.FACTORYDEFAULT_BXN;
			FACTORYDEFAULT_MSGL = factorydefault.FACTORYDEFAULT_MSGL;
			FACTORYDEFAULT_MSG = factorydefault.FACTORYDEFAULT_MSG;
			ID = factorydefault.ID;
			Label = factorydefault.Label;

		}

		/// <summary>
		/// Compares all six struct fields directly. Decimal equality is by value, so 1.0 equals
		/// 1.00, and strings compare by ordinal content.
		/// </summary>
		public override bool Equals(object other)
		{
            if (!(other is CFACTORYDEFAULT))
            {
                return false;
            }

            CFACTORYDEFAULT oCFACTORYDEFAULT = (CFACTORYDEFAULT)other;


            if (_FACTORYDEFAULT.FACTORYDEFAULT_BXNL != oCFACTORYDEFAULT._FACTORYDEFAULT.FACTORYDEFAULT_BXNL)
            {
                return false;
            }


            if (_FACTORYDEFAULT.FACTORYDEFAULT_BXN != oCFACTORYDEFAULT._FACTORYDEFAULT.FACTORYDEFAULT_BXN)
            {
                return false;
            }


            if (_FACTORYDEFAULT.FACTORYDEFAULT_MSGL != oCFACTORYDEFAULT._FACTORYDEFAULT.FACTORYDEFAULT_MSGL)
            {
                return false;
            }


            if (_FACTORYDEFAULT.FACTORYDEFAULT_MSG != oCFACTORYDEFAULT._FACTORYDEFAULT.FACTORYDEFAULT_MSG)
            {
                return false;
            }


            if (_FACTORYDEFAULT.ID != oCFACTORYDEFAULT._FACTORYDEFAULT.ID)
            {
                return false;
            }


            if (_FACTORYDEFAULT.Label != oCFACTORYDEFAULT._FACTORYDEFAULT.Label)
            {
                return false;
            }



			return true;

		}

        //The following is to make the compiler happy
        public override int GetHashCode()
        {
            return base.GetHashCode();

        }

		public virtual bool IsValid()
		{
			return 
				IsValidFACTORYDEFAULT_BXNL(_FACTORYDEFAULT.FACTORYDEFAULT_BXNL) ||
				IsValidFACTORYDEFAULT_BXN(_FACTORYDEFAULT.FACTORYDEFAULT_BXN) ||
				IsValidFACTORYDEFAULT_MSGL(_FACTORYDEFAULT.FACTORYDEFAULT_MSGL) ||
				IsValidFACTORYDEFAULT_MSG(_FACTORYDEFAULT.FACTORYDEFAULT_MSG) ||
				IsValidID(_FACTORYDEFAULT.ID) ||
				IsValidLabel(_FACTORYDEFAULT.Label);
		}

		#endregion
	
		#region Packet

		/// <summary>
		/// Builds a FACTORYDEFAULT-typed payload. The three strings are first wrapped as nested
		/// payloads so their sizes are known before the buffer is allocated.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;

			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.FACTORYDEFAULT, 2);

			try
			{

                C1Packet.SPayload pFACTORYDEFAULT_BXN = C1Packet.CreateStringPayload(_FACTORYDEFAULT.FACTORYDEFAULT_BXN, 0);
                C1Packet.SPayload pFACTORYDEFAULT_MSG = C1Packet.CreateStringPayload(_FACTORYDEFAULT.FACTORYDEFAULT_MSG, 0);
                C1Packet.SPayload pLabel = C1Packet.CreateStringPayload(_FACTORYDEFAULT.Label, 0);

				//Copy SPayload into SPacket
				uint byteIndex = 0;
				// The buffer holds 16 bytes for each length field and 4 for the ID, plus each
				// nested payload's PayloadLength. The write order below must match this sum and
				// the read order in SetPayloadData.
				uint payloadLength = (UInt32)(16 + (uint)pFACTORYDEFAULT_BXN.Header.PayloadLength + 16 + (uint)pFACTORYDEFAULT_MSG.Header.PayloadLength + 4 + (uint)pLabel.Header.PayloadLength);
				payload.Payload = new byte[payloadLength];

				// Each length is written as a 4-byte float at the start of its 16-byte slot.
				BitConverter.GetBytes((float)(float)_FACTORYDEFAULT.FACTORYDEFAULT_BXNL).CopyTo(payload.Payload, byteIndex);
				byteIndex += 16;
                C1Packet.PayloadToByteArray(pFACTORYDEFAULT_BXN).CopyTo(payload.Payload, byteIndex);
				byteIndex += pFACTORYDEFAULT_BXN.Header.PayloadLength;
				BitConverter.GetBytes((float)(float)_FACTORYDEFAULT.FACTORYDEFAULT_MSGL).CopyTo(payload.Payload, byteIndex);
				byteIndex += 16;
                C1Packet.PayloadToByteArray(pFACTORYDEFAULT_MSG).CopyTo(payload.Payload, byteIndex);
				byteIndex += pFACTORYDEFAULT_MSG.Header.PayloadLength;
				BitConverter.GetBytes(_FACTORYDEFAULT.ID).CopyTo(payload.Payload, byteIndex);
				byteIndex += 4;
                C1Packet.PayloadToByteArray(pLabel).CopyTo(payload.Payload, byteIndex);
				byteIndex += pLabel.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);

			}
			catch
			{
				// Any exception during encoding makes this return false, and the payload may be
				// only partly filled.
				result = false;
			}

			return result;
		}
		
		/// <summary>
		/// Reads the fields in the order GetPayloadData writes them and assigns them through the
		/// setters, so decoded values are clamped and invalid ones ignored. A type mismatch returns
		/// false and changes nothing. An exception partway through returns false and leaves the
		/// earlier fields updated. With isCopy true the stored ID is kept.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;

			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.FACTORYDEFAULT)
			{
				try
				{
					// With sendNotifications false, the setters below stay silent and a single
					// FACTORYDEFAULT event follows at the end.
					if (!sendNotifications)
					{
						_SendNotification = false;
						
					}
					
					uint byteIndex = 0;
					FACTORYDEFAULT_BXNL = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)byteIndex);
					byteIndex += 16;
                    C1Packet.SPayload pFACTORYDEFAULT_BXN;
                    // byteIndex is passed by ref, and the next length read starts from it with no
                    // manual step, so the code relies on ByteArrayToPayload to move it past the
                    // nested string payload.
                    pFACTORYDEFAULT_BXN = C1Packet.ByteArrayToPayload(payload.Payload, ref byteIndex);
					// The nested string bytes are decoded as UTF-8.
					FACTORYDEFAULT_BXN = System.Text.UTF8Encoding.UTF8.GetString(pFACTORYDEFAULT_BXN.Payload);
					FACTORYDEFAULT_MSGL = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)byteIndex);
					byteIndex += 16;
                    C1Packet.SPayload pFACTORYDEFAULT_MSG;
                    pFACTORYDEFAULT_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref byteIndex);
					FACTORYDEFAULT_MSG = System.Text.UTF8Encoding.UTF8.GetString(pFACTORYDEFAULT_MSG.Payload);
					if (!isCopy)
					{
						ID = System.BitConverter.ToUInt32(payload.Payload, (int)byteIndex);
					}
					// Advanced even when isCopy skips the ID, so the label still lines up.
					byteIndex += 4;
                    C1Packet.SPayload pLabel;
                    pLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref byteIndex);
					Label = System.Text.UTF8Encoding.UTF8.GetString(pLabel.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("FACTORYDEFAULT");


					}
				}
				catch
				{
					// Re-enables notifications after a failure so later property changes are not
					// muted. No combined event is raised on this path.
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

		#endregion

		#region EPA
		
		public virtual void GetEPAConfigString(ref string configString)
		{
            string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString rather than replacing it. Only the four box name and message
			// fields are written. Decimals are formatted with the invariant culture.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, FACTORYDEFAULT_BXNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, FACTORYDEFAULT_BXN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, FACTORYDEFAULT_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, FACTORYDEFAULT_MSG);

		}
		
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it. For example, ID 7 gives "0,7".
            configString = string.Format("{0},{1}", (ushort)0, ID);
        }

        /// <summary>
        /// Only sub-block 0 with a parameter from 0 to 3 sets macrostring, to the prefix, a comma
        /// and the value. Every other combination leaves macrostring unchanged. For example, prefix
        /// "M", parameter 2 and an MSGL of 4.5 give "M,4.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string parameter = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 0:
                    switch (parameterNumber)
                    {
                        case 0:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FACTORYDEFAULT_BXNL);
                            break;
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, FACTORYDEFAULT_BXN);
                            break;
                        case 2:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FACTORYDEFAULT_MSGL);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, FACTORYDEFAULT_MSG);
                            break;
                    }
                    break;
            }

        }

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the declared widths: 4 + 0 + 4 + 0 + 0 = 8, so the result is "8". String fields
			// add nothing, and Label is not counted.
			UInt32 length = FACTORYDEFAULT_BXNL_MaxParameterSize +
				FACTORYDEFAULT_BXN_MaxParameterSize +
				FACTORYDEFAULT_MSGL_MaxParameterSize +
				FACTORYDEFAULT_MSG_MaxParameterSize +
				ID_MaxParameterSize;

			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to payload in the order length, box name, length, message. Each length is
			// converted at width 4, and each string is appended as it stands.
			payload += C1Packet.ConvertNumberToString((decimal)FACTORYDEFAULT_BXNL, FACTORYDEFAULT_BXNL_MaxParameterSize, FACTORYDEFAULT_BXNL.ToString().Length);
			payload += ((string)FACTORYDEFAULT_BXN);
			payload += C1Packet.ConvertNumberToString((decimal)FACTORYDEFAULT_MSGL, FACTORYDEFAULT_MSGL_MaxParameterSize, FACTORYDEFAULT_MSGL.ToString().Length);
			payload += ((string)FACTORYDEFAULT_MSG);

		}

		/// <summary>
		/// Reverses GetEPACommandPayload. startIndex is passed by ref to ConvertStringToNumber,
		/// then read for the Substring without a manual step past the number. Each parsed length
		/// sets how many characters of string follow.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
			FACTORYDEFAULT_BXNL = C1Packet.ConvertStringToNumber(payload, ref startIndex, FACTORYDEFAULT_BXNL_MaxParameterSize);
			int numCharsToRead = 0;
			string payloadString = "";
			// Uses the length as the setter stored it, so a clamped or rejected value changes how
			// many characters are read. Convert.ToInt32 rounds a fractional length to the nearest
			// integer. If too few characters remain, or the length is negative, Substring throws,
			// and nothing here catches it.
			numCharsToRead = Convert.ToInt32(FACTORYDEFAULT_BXNL);
			// NUL characters are stripped from both ends before the value is assigned.
			payloadString = payload.Substring(startIndex, numCharsToRead).Trim('\0');
			FACTORYDEFAULT_BXN = payloadString;

			startIndex += numCharsToRead;
			FACTORYDEFAULT_MSGL = C1Packet.ConvertStringToNumber(payload, ref startIndex, FACTORYDEFAULT_MSGL_MaxParameterSize);
			numCharsToRead = Convert.ToInt32(FACTORYDEFAULT_MSGL);
			payloadString = payload.Substring(startIndex, numCharsToRead).Trim('\0');
			FACTORYDEFAULT_MSG = payloadString;

			startIndex += numCharsToRead;

		}
		
        #endregion
        #region Helpers
		/// <summary>
		/// Compares in thousandths as Int64. For example, 1.25 becomes 1250, which lies inside
		/// -999000..9999000, and 1250 % 10 is 0, so it passes. 1.255 gives 1255 and fails the step
		/// test. The Max value is exempt from the step test.
		/// </summary>
		protected bool IsValidFACTORYDEFAULT_BXNL(decimal factorydefault_bxnl)
		{
			bool isValid = true;

            if (Convert.ToInt64(factorydefault_bxnl * 1000) < Convert.ToInt64(CFACTORYDEFAULT.FACTORYDEFAULT_BXNL_Min * 1000) ||
                Convert.ToInt64(factorydefault_bxnl * 1000) > Convert.ToInt64(CFACTORYDEFAULT.FACTORYDEFAULT_BXNL_Max * 1000))
			{
				isValid = false;
			}
            else if ((Convert.ToInt64(factorydefault_bxnl * 1000) % (Convert.ToInt64((decimal)10 / 1000 * 1000))) != 0 &&
                factorydefault_bxnl != CFACTORYDEFAULT.FACTORYDEFAULT_BXNL_Max)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Null fails, and any length from 0 to 8192 passes.
		/// </summary>
		protected bool IsValidFACTORYDEFAULT_BXN(string factorydefault_bxn)
		{
			bool isValid = true;

			if(factorydefault_bxn == null ||
				factorydefault_bxn.Length < CFACTORYDEFAULT.FACTORYDEFAULT_BXN_Min ||
				factorydefault_bxn.Length > CFACTORYDEFAULT.FACTORYDEFAULT_BXN_Max)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Applies the same thousandths test as IsValidFACTORYDEFAULT_BXNL, using the MSGL limits.
		/// </summary>
		protected bool IsValidFACTORYDEFAULT_MSGL(decimal factorydefault_msgl)
		{
			bool isValid = true;

            if (Convert.ToInt64(factorydefault_msgl * 1000) < Convert.ToInt64(CFACTORYDEFAULT.FACTORYDEFAULT_MSGL_Min * 1000) ||
                Convert.ToInt64(factorydefault_msgl * 1000) > Convert.ToInt64(CFACTORYDEFAULT.FACTORYDEFAULT_MSGL_Max * 1000))
			{
				isValid = false;
			}
            else if ((Convert.ToInt64(factorydefault_msgl * 1000) % (Convert.ToInt64((decimal)10 / 1000 * 1000))) != 0 &&
                factorydefault_msgl != CFACTORYDEFAULT.FACTORYDEFAULT_MSGL_Max)
			{
				isValid = false;
			}

			return isValid;
		}
		
		protected bool IsValidFACTORYDEFAULT_MSG(string factorydefault_msg)
		{
			bool isValid = true;

			if(factorydefault_msg == null ||
				factorydefault_msg.Length < CFACTORYDEFAULT.FACTORYDEFAULT_MSG_Min ||
				factorydefault_msg.Length > CFACTORYDEFAULT.FACTORYDEFAULT_MSG_Max)
			{
				isValid = false;
			}

			return isValid;
		}
		
		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;

			if(id < CFACTORYDEFAULT.ID_Min ||
				id > CFACTORYDEFAULT.ID_Max)
			{
				isValid = false;
			}
			else if((id % 1) != 0 &&
				id != CFACTORYDEFAULT.ID_Max)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Null fails, and any length from 0 to 255 passes.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool isValid = true;

			if(label == null ||
				label.Length < CFACTORYDEFAULT.Label_Min ||
				label.Length > CFACTORYDEFAULT.Label_Max)
			{
				isValid = false;
			}

			return isValid;
		}
		
		
		#endregion

        #region PropertyChanged
		
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and SetPayloadData is not muting
		/// events.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

        #endregion
	}
}
