/*
 * Holds one set of telnet parameters (box number, parameter number, parameter value, message
 * length, message text and an ID) in a private packed struct, and exposes each through a property
 * whose setter clamps, validates and raises PropertyChanged. Static properties give each field's
 * range, step, width and numbering, which the setters and the EPA string methods read. The same
 * values move between three forms: a binary payload, comma-separated config and macro lines, and a
 * fixed-width command string. In each pair of reader and writer, one must read the fields in the
 * order the other writes them. A shared _SendNotification flag lets SetPayloadData apply all
 * fields and then raise one combined event.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
namespace GardeLor
{
	public class CTELNET : INotifyPropertyChanged
	{
		/// <summary>
		/// Raw storage behind the public properties. Outside the constructor only the property
		/// setters write to it, so every stored number has passed the clamp and the validity check.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet =  CharSet.Auto,Pack = 1)]
		private struct STELNET
		{
			public decimal TELNET_BXN;
			public decimal TELNET_PN;
			public decimal TELNET_PV;
			public decimal TELNET_MSGL;
			public string TELNET_MSG;
			public uint ID;
		}

		private STELNET _TELNET;
		/// <summary>
		/// While false, OnPropertyChanged raises nothing; SetPayloadData clears it to apply several
		/// fields silently and then sets it back.
		/// </summary>
		private bool _SendNotification = true;
		public decimal TELNET_BXN
		{
			get
			{
				return _TELNET.TELNET_BXN;
			}
			// Out-of-range input is clamped first, so 12000 becomes 9999.00 and -1500 becomes
			// -999.00. A value off the 0.01 grid, such as 12.345, then fails IsValidTELNET_BXN and
			// is dropped without an event, and the old value stays.
			set
			{
				if (value > TELNET_BXN_Max)
					value = TELNET_BXN_Max;
				else if (value < TELNET_BXN_Min)
					value = TELNET_BXN_Min;
				if (IsValidTELNET_BXN(value))
				{
					_TELNET.TELNET_BXN = value;
					OnPropertyChanged("TELNET_BXN");
				}
			}
		}
		public decimal TELNET_PN
		{
			get
			{
				return _TELNET.TELNET_PN;
			}
			// Same clamp-then-validate rule as TELNET_BXN; a rejected value leaves the field and
			// its listeners untouched.
			set
			{
				if (value > TELNET_PN_Max)
					value = TELNET_PN_Max;
				else if (value < TELNET_PN_Min)
					value = TELNET_PN_Min;
				if (IsValidTELNET_PN(value))
				{
					_TELNET.TELNET_PN = value;
					OnPropertyChanged("TELNET_PN");
				}
			}
		}
		public decimal TELNET_PV
		{
			get
			{
				return _TELNET.TELNET_PV;
			}
			// Same clamp-then-validate rule as TELNET_BXN; a rejected value leaves the field and
			// its listeners untouched.
			set
			{
				if (value > TELNET_PV_Max)
					value = TELNET_PV_Max;
				else if (value < TELNET_PV_Min)
					value = TELNET_PV_Min;
				if (IsValidTELNET_PV(value))
				{
					_TELNET.TELNET_PV = value;
					OnPropertyChanged("TELNET_PV");
				}
			}
		}
		public decimal TELNET_MSGL
		{
			get
			{
				return _TELNET.TELNET_MSGL;
			}
			// Same clamp-then-validate rule as TELNET_BXN; a rejected value leaves the field and
			// its listeners untouched.
			set
			{
				if (value > TELNET_MSGL_Max)
					value = TELNET_MSGL_Max;
				else if (value < TELNET_MSGL_Min)
					value = TELNET_MSGL_Min;
				if (IsValidTELNET_MSGL(value))
				{
					_TELNET.TELNET_MSGL = value;
					OnPropertyChanged("TELNET_MSGL");
				}
			}
		}
		public string TELNET_MSG
		{
			get
			{
				return _TELNET.TELNET_MSG;
			}
			// Strings are not truncated: null or anything over 8192 characters is refused and the
			// previous message is kept.
			set
			{
				string temp = value;
				if (IsValidTELNET_MSG(temp))
				{
					_TELNET.TELNET_MSG = temp;
					OnPropertyChanged("TELNET_MSG");
				}
			}
		}
		public uint ID
		{
			get
			{
				return _TELNET.ID;
			}
			// Values above ID_Max are clamped to it, and with ID_Increment at 1 every clamped
			// value passes IsValidID, so this set always stores the value.
			set
			{
				uint temp = value;
				if (temp > ID_Max)
					temp = ID_Max;
				else if (temp < ID_Min)
					temp = ID_Min;
				if (IsValidID(temp))
				{
					_TELNET.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// The TELNET_BXN setter clamps to these bounds, but IsValidTELNET_BXN repeats the same
		/// limits as literals, so both places must change together.
		/// </summary>
		public static decimal TELNET_BXN_Max
		{
			get
			{
				return 9999.00m;
			}
		}
		public static decimal TELNET_BXN_Min
		{
			get
			{
				return -999.00m;
			}
		}
		public static decimal TELNET_BXN_Default
		{
			get
			{
				return 0.00m;
			}
		}
		/// <summary>
		/// IsValidTELNET_BXN enforces the 0.01 step with a hard-coded modulo on the value times
		/// 1000; it does not read this property.
		/// </summary>
		public static decimal TELNET_BXN_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte TELNET_BXN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TELNET_BXN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TELNET_BXN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string TELNET_BXN_Description
		{
			get
			{
				return "Box Number";
			}
		}
		/// <summary>
		/// Matches the parameter index written into config lines and the case chosen in
		/// GetEPAMacroString.
		/// </summary>
		public static uint TELNET_BXN_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// GetEPAPayloadLength adds this up, and GetEPACommandPayload and SetEPACommandPayload pass
		/// it as the field width, so changing it changes the command string layout.
		/// </summary>
		public static uint TELNET_BXN_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		public static uint TELNET_BXN_PropertyID
		{
			get
			{
				return 286;
			}
		}
		public static decimal TELNET_PN_Max
		{
			get
			{
				return 9999.00m;
			}
		}
		public static decimal TELNET_PN_Min
		{
			get
			{
				return -999.00m;
			}
		}
		public static decimal TELNET_PN_Default
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal TELNET_PN_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte TELNET_PN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TELNET_PN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TELNET_PN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string TELNET_PN_Description
		{
			get
			{
				return "Parameter Number";
			}
		}
		public static uint TELNET_PN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint TELNET_PN_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		public static uint TELNET_PN_PropertyID
		{
			get
			{
				return 287;
			}
		}
		public static decimal TELNET_PV_Max
		{
			get
			{
				return 9999.00m;
			}
		}
		public static decimal TELNET_PV_Min
		{
			get
			{
				return -999.00m;
			}
		}
		public static decimal TELNET_PV_Default
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal TELNET_PV_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte TELNET_PV_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TELNET_PV_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TELNET_PV_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string TELNET_PV_Description
		{
			get
			{
				return "Parameter Value";
			}
		}
		public static uint TELNET_PV_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint TELNET_PV_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		public static uint TELNET_PV_PropertyID
		{
			get
			{
				return 288;
			}
		}
		public static decimal TELNET_MSGL_Max
		{
			get
			{
				return 9999.00m;
			}
		}
		public static decimal TELNET_MSGL_Min
		{
			get
			{
				return -999.00m;
			}
		}
		public static decimal TELNET_MSGL_Default
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal TELNET_MSGL_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte TELNET_MSGL_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TELNET_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TELNET_MSGL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string TELNET_MSGL_Description
		{
			get
			{
				return "Message Length";
			}
		}
		public static uint TELNET_MSGL_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static uint TELNET_MSGL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		public static uint TELNET_MSGL_PropertyID
		{
			get
			{
				return 289;
			}
		}
		/// <summary>
		/// For the message these limits count characters; IsValidTELNET_MSG uses the literal 8192
		/// rather than this value.
		/// </summary>
		public static uint TELNET_MSG_Max
		{
			get
			{
				return 8192;
			}
		}
		public static uint TELNET_MSG_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint TELNET_MSG_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint TELNET_MSG_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte TELNET_MSG_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TELNET_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TELNET_MSG_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string TELNET_MSG_Description
		{
			get
			{
				return "Message";
			}
		}
		public static uint TELNET_MSG_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Zero, so the variable-length message adds nothing to GetEPAPayloadLength.
		/// </summary>
		public static uint TELNET_MSG_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint TELNET_MSG_PropertyID
		{
			get
			{
				return 290;
			}
		}
		/// <summary>
		/// Upper clamp for the ID setter and upper bound in IsValidID.
		/// </summary>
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
				return 322;
			}
		}
		/// <summary>
		/// The struct's string starts as null; assigning it here keeps the message non-null even if
		/// an override of SetDefaultValues does not set one.
		/// </summary>
		public CTELNET()
		{
			_TELNET.TELNET_MSG = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Copies through the public setters, so each value is clamped and validated again and
		/// change events fire on the new object; a null argument throws NullReferenceException.
		/// </summary>
		public CTELNET(CTELNET telnet)
			: this()
		{
			SetValues(telnet);
		}
		~CTELNET()
		{ }
		/// <summary>
		/// Assigns through the setters, so each default passes validation and raises its change
		/// event.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TELNET_BXN = 0.00m;
			TELNET_PN = 0.00m;
			TELNET_PV = 0.00m;
			TELNET_MSGL = 0.00m;
			TELNET_MSG = "";
			ID = 0;
		}
		public void SetValues(CTELNET telnet)
		{
			TELNET_BXN = telnet.TELNET_BXN;
			TELNET_PN = telnet.TELNET_PN;
			TELNET_PV = telnet.TELNET_PV;
			TELNET_MSGL = telnet.TELNET_MSGL;
			TELNET_MSG = telnet.TELNET_MSG;
			ID = telnet.ID;
		}
		/// <summary>
		/// Compares the stored fields directly. Decimal equality ignores scale, so 1.5m equals
		/// 1.50m, and the message comparison is ordinal and case-sensitive.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTELNET &&
								_TELNET.TELNET_BXN == ((CTELNET)other)._TELNET.TELNET_BXN &&
								_TELNET.TELNET_PN == ((CTELNET)other)._TELNET.TELNET_PN &&
								_TELNET.TELNET_PV == ((CTELNET)other)._TELNET.TELNET_PV &&
								_TELNET.TELNET_MSGL == ((CTELNET)other)._TELNET.TELNET_MSGL &&
								_TELNET.TELNET_MSG == ((CTELNET)other)._TELNET.TELNET_MSG &&
								_TELNET.ID == ((CTELNET)other)._TELNET.ID;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return (IsValidTELNET_BXN(_TELNET.TELNET_BXN) ||
								IsValidTELNET_PN(_TELNET.TELNET_PN) ||
								IsValidTELNET_PV(_TELNET.TELNET_PV) ||
								IsValidTELNET_MSGL(_TELNET.TELNET_MSGL) ||
								IsValidTELNET_MSG(_TELNET.TELNET_MSG) ||
								IsValidID(_TELNET.ID));
		}
		/// <summary>
		/// Builds a binary TELNET payload. The four numbers are cast to single precision, and each
		/// is written as 4 bytes at the start of its own 16-byte slot, 64 bytes in all. Next comes
		/// the message as a nested string payload, then the ID in 4 bytes. For a nested payload
		/// length of 10 the buffer is 64 + 10 + 4 = 78 bytes. Any exception returns false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			C1Packet.InitPayload(out payload, (byte)SolroraProtocol.EPAPayloadType.PAYLOAD_TELNET, (byte)CPEPA.ePayloadHeaderFormatVariable.Expanded);
			try
			{
				C1Packet.SPayload TELNET_MSG_Payload = C1Packet.CreateStringPayload(_TELNET.TELNET_MSG, 0);
				uint offset = 0;
				uint payloadLength = (64+TELNET_MSG_Payload.Header.PayloadLength+4);
				payload.Payload = new byte[payloadLength];
				BitConverter.GetBytes((Single)_TELNET.TELNET_BXN).CopyTo(payload.Payload, offset);
				offset += 16;
				BitConverter.GetBytes((Single)_TELNET.TELNET_PN).CopyTo(payload.Payload, offset);
				offset += 16;
				BitConverter.GetBytes((Single)_TELNET.TELNET_PV).CopyTo(payload.Payload, offset);
				offset += 16;
				BitConverter.GetBytes((Single)_TELNET.TELNET_MSGL).CopyTo(payload.Payload, offset);
				offset += 16;
				C1Packet.PayloadToByteArray(TELNET_MSG_Payload).CopyTo(payload.Payload, offset);
				// SetPayloadData reads the ID at whatever offset ByteArrayToPayload leaves, so
				// both sides must agree on the nested payload's size.
				offset += TELNET_MSG_Payload.Header.PayloadLength;
				BitConverter.GetBytes(_TELNET.ID).CopyTo(payload.Payload, offset);
				offset += 4;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Reverses GetPayloadData, reading the same slot offsets. A payload of another type
		/// returns false before anything changes. Values pass through the setters, so each float
		/// becomes a decimal and is clamped, and one off the 0.01 grid leaves its field unchanged.
		/// With isCopy set, this object keeps its own ID and ignores the one in the data.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
            if (payload.Header.PayloadType == (byte)SolroraProtocol.EPAPayloadType.PAYLOAD_TELNET)
			{
				try
				{
					// With notifications off, per-field events are suppressed and a single
					// "TELNET" event is raised once all fields are set.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					uint offset = 0;
					TELNET_BXN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;
					TELNET_PN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;
					TELNET_PV = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;
					TELNET_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;
					C1Packet.SPayload TELNET_MSG_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					// Message bytes are decoded as UTF-8; the setter refuses text over 8192
					// characters.
					TELNET_MSG = System.Text.UTF8Encoding.UTF8.GetString(TELNET_MSG_Payload.Payload);
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					}
					offset += 4;
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TELNET");
					}
				}
				catch
				{
					// Turns notifications back on so a failed read does not leave the object
					// silent; fields set before the exception keep their new values.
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
		/// <summary>
		/// Each line starts with "0,{ID},". For ID 5 and TELNET_BXN 12.5, the first line appended
		/// is "0,5,0,0,12.5\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends to configString and never clears it. Values are formatted with the invariant
		/// culture.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line holds the prefix, sub-block 0, the parameter number (0 to 4, matching the
			// _ParameterNumber values) and the value. Decimals keep their stored scale, so 12.50m
			// prints as 12.50.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, TELNET_BXN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, TELNET_PN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, TELNET_PV);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, TELNET_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, TELNET_MSG);
		}
		/// <summary>
		/// Overwrites instead of appending: for ID 5 the result is "0,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)0, ID);
		}
		/// <summary>
		/// Sets macrostring only for sub-block 0 with parameters 0 to 4, and leaves it unchanged
		/// for any other combination. The result is the prefix, a comma and the value: prefix "P"
		/// with TELNET_PV 2.5 gives "P,2.5".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == 0)
			{
				switch(parameterNumber)
				{
                    default:
                        break;
					case 0:
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TELNET_BXN);
							break;
						}
					case 1:
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TELNET_PN);
							break;
						}
					case 2:
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TELNET_PV);
							break;
						}
					case 3:
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TELNET_MSGL);
							break;
						}
					case 4:
						{
							macrostring = string.Format("{0},{1}", prefix, TELNET_MSG);
							break;
						}
				}
			}
		}
		/// <summary>
		/// Sums the fixed widths: 4 + 4 + 4 + 4 + 0 + 0 gives "16"; the variable-length message
		/// adds nothing.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length=0;
			length = TELNET_BXN_MaxParameterSize +
					 TELNET_PN_MaxParameterSize +
					 TELNET_PV_MaxParameterSize +
					 TELNET_MSGL_MaxParameterSize +
					 TELNET_MSG_MaxParameterSize +
					 ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		/// <summary>
		/// Appends to payload. Each of the four numbers is converted with width 4 and the length of
		/// its current-culture text, and the unpadded message follows. SetEPACommandPayload reads
		/// them back in this order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TELNET_BXN, TELNET_BXN_MaxParameterSize, TELNET_BXN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TELNET_PN, TELNET_PN_MaxParameterSize, TELNET_PN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TELNET_PV, TELNET_PV_MaxParameterSize, TELNET_PV.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TELNET_MSGL, TELNET_MSGL_MaxParameterSize, TELNET_MSGL.ToString().Length);
			payload += TELNET_MSG;
		}
		/// <summary>
		/// Each ConvertStringToNumber call moves offset past the field it reads, so the order must
		/// match GetEPACommandPayload. Whatever remains is the message, with NUL characters trimmed
		/// from both ends.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int offset = 0;
			TELNET_BXN = C1Packet.ConvertStringToNumber(payload, ref offset, TELNET_BXN_MaxParameterSize);
			TELNET_PN = C1Packet.ConvertStringToNumber(payload, ref offset, TELNET_PN_MaxParameterSize);
			TELNET_PV = C1Packet.ConvertStringToNumber(payload, ref offset, TELNET_PV_MaxParameterSize);
			TELNET_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, TELNET_MSGL_MaxParameterSize);
			TELNET_MSG = payload.Substring(offset).Trim('\0');
		}
		/// <summary>
		/// Multiplies by 1000, rounds to a whole number, then requires a multiple of 10, which
		/// means steps of 0.01. For 12.34, 12340 % 10 is 0 and it passes; for 12.345, 12345 % 10 is
		/// 5 and it fails. Because Convert.ToInt64 rounds, 12.3401 becomes 12340 and also passes.
		/// </summary>
		protected bool IsValidTELNET_BXN(decimal telnet_bxn)
		{
			bool success = true;
			if (Convert.ToInt64(telnet_bxn * 1000) < Convert.ToInt64(-999000.00m) ||
                Convert.ToInt64(telnet_bxn * 1000) > Convert.ToInt64(9999000.00m))
			{
				success = false;
			}
			else if (Convert.ToInt64((telnet_bxn * 1000)) % Convert.ToInt64(10.00m) != 0 && telnet_bxn != 9999.00m)
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Same range and 0.01-step rule as IsValidTELNET_BXN.
		/// </summary>
		protected bool IsValidTELNET_PN(decimal telnet_pn)
		{
			bool success = true;
			if (Convert.ToInt64(telnet_pn * 1000) < Convert.ToInt64(-999000.00m) ||
                Convert.ToInt64(telnet_pn * 1000) > Convert.ToInt64(9999000.00m))
			{
				success = false;
			}
			else if (Convert.ToInt64((telnet_pn * 1000)) % Convert.ToInt64(10.00m) != 0 && telnet_pn != 9999.00m)
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Same range and 0.01-step rule as IsValidTELNET_BXN.
		/// </summary>
		protected bool IsValidTELNET_PV(decimal telnet_pv)
		{
			bool success = true;
			if (Convert.ToInt64(telnet_pv * 1000) < Convert.ToInt64(-999000.00m) ||
                Convert.ToInt64(telnet_pv * 1000) > Convert.ToInt64(9999000.00m))
			{
				success = false;
			}
			else if (Convert.ToInt64((telnet_pv * 1000)) % Convert.ToInt64(10.00m) != 0 && telnet_pv != 9999.00m)
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Same range and 0.01-step rule as IsValidTELNET_BXN.
		/// </summary>
		protected bool IsValidTELNET_MSGL(decimal telnet_msgl)
		{
			bool success = true;
			if (Convert.ToInt64(telnet_msgl * 1000) < Convert.ToInt64(-999000.00m) ||
                Convert.ToInt64(telnet_msgl * 1000) > Convert.ToInt64(9999000.00m))
			{
				success = false;
			}
			else if (Convert.ToInt64((telnet_msgl * 1000)) % Convert.ToInt64(10.00m) != 0 && telnet_msgl != 9999.00m)
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Empty text is accepted; only null or more than 8192 characters fails.
		/// </summary>
		protected bool IsValidTELNET_MSG(string telnet_msg)
		{
			bool success = true;
			if (telnet_msg == null || telnet_msg.Length < 0 || telnet_msg.Length > 8192)
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// With ID_Increment at 1 the modulo is always 0, so only the range decides.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool success = true;
			if (id < ID_Min || id > ID_Max)
			{
				success = false;
			}
			else if ((id % ID_Increment) != 0 && id != ID_Max)
			{
				success = false;
			}
			return success;
		}
        public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Nothing is raised while _SendNotification is false or no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
