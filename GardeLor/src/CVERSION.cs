/*
 * Holds one version record (four bounded decimals, a message string and a uint ID) and converts it
 * between properties, a binary payload of type 68 and comma-separated text strings. Every setter
 * clamps its value to a fixed range, checks it against a 0.01 step, stores it in one shared struct
 * and then raises PropertyChanged unless notifications are switched off. Values read from payloads
 * and strings go back through those setters, so they are clamped and validated the same way.
 * CVERSIONCmd wraps one instance in a packet of type 13 and passes payload and text work on to it.
 */
using System;
namespace GardeLor
{
	public class CVERSION : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Every getter reads from and every setter writes to this one struct, held in _VERSION.
		/// Equals, the validators and the payload writers read its fields directly and skip the
		/// setters.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct SVERSION
		{
			public decimal VERSION_BXN;
			public decimal VERSION_DT;
			public decimal VERSION_DTN;
			public decimal VERSION_MSGL;
			public string VERSION_MSG;
			public uint ID;
		}
		private CVERSION.SVERSION _VERSION;
		/// <summary>
		/// Set to false only inside SetPayloadData when sendNotifications is false.
		/// OnPropertyChanged raises nothing while it is false.
		/// </summary>
		private bool _SendNotification = true;
		public decimal VERSION_BXN
		{
			get
			{
				return this._VERSION.VERSION_BXN;
			}
			set
			{
				// The value is first clamped to -999.00..9999.00, so 12345 is stored as 9999.00. A
				// value inside the range but off the 0.01 step, such as 1.234, fails
				// IsValidVERSION_BXN. It is then dropped silently: the old value stays and no
				// event is raised.
				decimal value2 = value;
				if (value2 > 9999.00m)
				{
					value2 = 9999.00m;
				}
				if (value2 < -999.00m)
				{
					value2 = -999.00m;
				}
				if (this.IsValidVERSION_BXN(value2))
				{
					this._VERSION.VERSION_BXN = value2;
					this.OnPropertyChanged("VERSION_BXN");
				}
			}
		}
		public decimal VERSION_DT
		{
			get
			{
				return this._VERSION.VERSION_DT;
			}
			set
			{
				// Same clamp-then-validate pattern as VERSION_BXN, over the narrower range
				// -9.00..99.00. For example, 150 is stored as 99.00.
				decimal value2 = value;
				if (value2 > 99.00m)
				{
					value2 = 99.00m;
				}
				if (value2 < -9.00m)
				{
					value2 = -9.00m;
				}
				if (this.IsValidVERSION_DT(value2))
				{
					this._VERSION.VERSION_DT = value2;
					this.OnPropertyChanged("VERSION_DT");
				}
			}
		}
		public decimal VERSION_DTN
		{
			get
			{
				return this._VERSION.VERSION_DTN;
			}
			set
			{
				// Uses the same -9.00..99.00 clamp and 0.01 step as VERSION_DT.
				decimal value2 = value;
				if (value2 > 99.00m)
				{
					value2 = 99.00m;
				}
				if (value2 < -9.00m)
				{
					value2 = -9.00m;
				}
				if (this.IsValidVERSION_DTN(value2))
				{
					this._VERSION.VERSION_DTN = value2;
					this.OnPropertyChanged("VERSION_DTN");
				}
			}
		}
		public decimal VERSION_MSGL
		{
			get
			{
				return this._VERSION.VERSION_MSGL;
			}
			set
			{
				// Uses the same -999.00..9999.00 clamp and 0.01 step as VERSION_BXN.
				decimal value2 = value;
				if (value2 > 9999.00m)
				{
					value2 = 9999.00m;
				}
				if (value2 < -999.00m)
				{
					value2 = -999.00m;
				}
				if (this.IsValidVERSION_MSGL(value2))
				{
					this._VERSION.VERSION_MSGL = value2;
					this.OnPropertyChanged("VERSION_MSGL");
				}
			}
		}
		public string VERSION_MSG
		{
			get
			{
				return this._VERSION.VERSION_MSG;
			}
			set
			{
				// The string is not clamped. A null or a string longer than 8192 characters is
				// rejected whole, not cut short, and the previous message stays.
				string value2 = value;
				if (this.IsValidVERSION_MSG(value2))
				{
					this._VERSION.VERSION_MSG = value2;
					this.OnPropertyChanged("VERSION_MSG");
				}
			}
		}
		public uint ID
		{
			get
			{
				return this._VERSION.ID;
			}
			set
			{
				uint value2 = value;
				// Values above 4294967040 are lowered to that limit before validation, so any uint
				// can be assigned.
				if (value2 > 4294967040u)
				{
					value2 = 4294967040u;
				}
				if (value2 < 0u)
				{
					value2 = 0u;
				}
				if (this.IsValidID(value2))
				{
					this._VERSION.ID = value2;
					this.OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Per-field metadata follows. Max and Min repeat the bounds used in the setters and
		/// validators. Increment 0.01 matches the validator rule that value*1000 is a multiple of
		/// 10. ParameterNumber is the index written by the EPA config and macro strings.
		/// MaxParameterSize is the width passed to the EPA command conversions.
		/// </summary>
		public static decimal VERSION_BXN_Max
		{
			get
			{
				return 9999.00m;
			}
		}
		public static decimal VERSION_BXN_Min
		{
			get
			{
				return -999.00m;
			}
		}
		public static decimal VERSION_BXN_Default
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal VERSION_BXN_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte VERSION_BXN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool VERSION_BXN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint VERSION_BXN_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string VERSION_BXN_Description
		{
			get
			{
				return "Box Number";
			}
		}
		public static uint VERSION_BXN_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint VERSION_BXN_MaxParameterSize
		{
			get
			{
				return 4u;
			}
		}
		public static uint VERSION_BXN_PropertyID
		{
			get
			{
				return 195u;
			}
		}
		public static decimal VERSION_DT_Max
		{
			get
			{
				return 99.00m;
			}
		}
		public static decimal VERSION_DT_Min
		{
			get
			{
				return -9.00m;
			}
		}
		public static decimal VERSION_DT_Default
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal VERSION_DT_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte VERSION_DT_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool VERSION_DT_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint VERSION_DT_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string VERSION_DT_Description
		{
			get
			{
				return "Device Type";
			}
		}
		public static uint VERSION_DT_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}
		public static uint VERSION_DT_MaxParameterSize
		{
			get
			{
				return 2u;
			}
		}
		public static uint VERSION_DT_PropertyID
		{
			get
			{
				return 196u;
			}
		}
		public static decimal VERSION_DTN_Max
		{
			get
			{
				return 99.00m;
			}
		}
		public static decimal VERSION_DTN_Min
		{
			get
			{
				return -9.00m;
			}
		}
		public static decimal VERSION_DTN_Default
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal VERSION_DTN_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte VERSION_DTN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool VERSION_DTN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint VERSION_DTN_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string VERSION_DTN_Description
		{
			get
			{
				return "Device Type Number";
			}
		}
		public static uint VERSION_DTN_ParameterNumber
		{
			get
			{
				return 2u;
			}
		}
		public static uint VERSION_DTN_MaxParameterSize
		{
			get
			{
				return 2u;
			}
		}
		public static uint VERSION_DTN_PropertyID
		{
			get
			{
				return 197u;
			}
		}
		public static decimal VERSION_MSGL_Max
		{
			get
			{
				return 9999.00m;
			}
		}
		public static decimal VERSION_MSGL_Min
		{
			get
			{
				return -999.00m;
			}
		}
		public static decimal VERSION_MSGL_Default
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal VERSION_MSGL_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte VERSION_MSGL_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool VERSION_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint VERSION_MSGL_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string VERSION_MSGL_Description
		{
			get
			{
				return "Version Number Length";
			}
		}
		public static uint VERSION_MSGL_ParameterNumber
		{
			get
			{
				return 3u;
			}
		}
		public static uint VERSION_MSGL_MaxParameterSize
		{
			get
			{
				return 4u;
			}
		}
		public static uint VERSION_MSGL_PropertyID
		{
			get
			{
				return 198u;
			}
		}
		/// <summary>
		/// For the message, Max and Min are character lengths, matching IsValidVERSION_MSG. Its
		/// MaxParameterSize of 0 adds nothing to GetEPAPayloadLength.
		/// </summary>
		public static uint VERSION_MSG_Max
		{
			get
			{
				return 8192u;
			}
		}
		public static uint VERSION_MSG_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint VERSION_MSG_Default
		{
			get
			{
				return 0u;
			}
		}
		public static uint VERSION_MSG_Increment
		{
			get
			{
				return 1u;
			}
		}
		public static byte VERSION_MSG_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool VERSION_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint VERSION_MSG_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string VERSION_MSG_Description
		{
			get
			{
				return "Version Number";
			}
		}
		public static uint VERSION_MSG_ParameterNumber
		{
			get
			{
				return 4u;
			}
		}
		public static uint VERSION_MSG_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint VERSION_MSG_PropertyID
		{
			get
			{
				return 199u;
			}
		}
		public static uint ID_Max
		{
			get
			{
				return 4294967040u;
			}
		}
		public static uint ID_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_Default
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_Increment
		{
			get
			{
				return 1u;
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
				return 0u;
			}
		}
		public static string ID_Description
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// ID has no parameter slot of its own. It appears only in the prefix of the config strings
		/// and at the end of the binary payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 322u;
			}
		}
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Nothing can be subscribed yet, so the setter calls in SetDefaultValues raise no events
		/// here.
		/// </summary>
		public CVERSION()
		{
			this._VERSION.VERSION_MSG = string.Empty;
			this.SetDefaultValues();
		}
		/// <summary>
		/// Defaults are applied first, so any source value that the setters reject leaves the
		/// default in place rather than an unset field.
		/// </summary>
		public CVERSION(CVERSION version) : this()
		{
			this.SetValues(version);
		}
		~CVERSION()
		{
		}
		/// <summary>
		/// Goes through the public setters, so calling it later raises one PropertyChanged per
		/// field for current subscribers.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.VERSION_BXN = 0.00m;
			this.VERSION_DT = 0.00m;
			this.VERSION_DTN = 0.00m;
			this.VERSION_MSGL = 0.00m;
			this.VERSION_MSG = "";
			this.ID = 0u;
		}
		/// <summary>
		/// Copies through the setters, so each value is clamped and validated again and raises its
		/// own event. A null argument throws NullReferenceException on the first read.
		/// </summary>
		public void SetValues(CVERSION version)
		{
			this.VERSION_BXN = version.VERSION_BXN;
			this.VERSION_DT = version.VERSION_DT;
			this.VERSION_DTN = version.VERSION_DTN;
			this.VERSION_MSGL = version.VERSION_MSGL;
			this.VERSION_MSG = version.VERSION_MSG;
			this.ID = version.ID;
		}
		/// <summary>
		/// Compares the stored fields by value. Decimal equality ignores trailing zeros, so 1.0 and
		/// 1.00 are equal, and the message is compared with string ==.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CVERSION && this._VERSION.VERSION_BXN == ((CVERSION)other)._VERSION.VERSION_BXN && this._VERSION.VERSION_DT == ((CVERSION)other)._VERSION.VERSION_DT && this._VERSION.VERSION_DTN == ((CVERSION)other)._VERSION.VERSION_DTN && this._VERSION.VERSION_MSGL == ((CVERSION)other)._VERSION.VERSION_MSGL && this._VERSION.VERSION_MSG == ((CVERSION)other)._VERSION.VERSION_MSG && this._VERSION.ID == ((CVERSION)other)._VERSION.ID;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return this.IsValidVERSION_BXN(this._VERSION.VERSION_BXN) || this.IsValidVERSION_DT(this._VERSION.VERSION_DT) || this.IsValidVERSION_DTN(this._VERSION.VERSION_DTN) || this.IsValidVERSION_MSGL(this._VERSION.VERSION_MSGL) || this.IsValidVERSION_MSG(this._VERSION.VERSION_MSG) || this.IsValidID(this._VERSION.ID);
		}
		/// <summary>
		/// The layout is four 16-byte slots holding VERSION_BXN, VERSION_DT, VERSION_DTN and
		/// VERSION_MSGL. Each value is written as a 4-byte float at the start of its slot, and the
		/// other 12 bytes stay zero from the array allocation. Next comes the serialized message
		/// payload, then the 4-byte ID.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			C1Packet.InitPayload(out payload, 68, 3);
			try
			{
				C1Packet.SPayload sPayload = C1Packet.CreateStringPayload(this._VERSION.VERSION_MSG, 0);
				uint idx = 0u;
				// Example: if the message payload length is 20, the buffer is 64 + 20 + 4 = 88
				// bytes and the ID lands at offset 84.
				uint payloadLength = 64u + sPayload.Header.PayloadLength + 4u;
				payload.Payload = new byte[payloadLength];
				// The decimal is narrowed to float here, so the bytes keep only float precision.
				BitConverter.GetBytes((float)this._VERSION.VERSION_BXN).CopyTo(payload.Payload, idx);
				idx += 16u;
				BitConverter.GetBytes((float)this._VERSION.VERSION_DT).CopyTo(payload.Payload, idx);
				idx += 16u;
				BitConverter.GetBytes((float)this._VERSION.VERSION_DTN).CopyTo(payload.Payload, idx);
				idx += 16u;
				BitConverter.GetBytes((float)this._VERSION.VERSION_MSGL).CopyTo(payload.Payload, idx);
				idx += 16u;
				C1Packet.PayloadToByteArray(sPayload).CopyTo(payload.Payload, idx);
				idx += sPayload.Header.PayloadLength;
				BitConverter.GetBytes(this._VERSION.ID).CopyTo(payload.Payload, idx);
				idx += 4u;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception makes the result false. Bytes copied before the failure stay in
				// payload.Payload.
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Reads back the layout written by GetPayloadData. Each value passes through its setter,
		/// so out-of-range floats are clamped and off-step values are dropped with no error.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			// Any other payload type returns false and leaves every field unchanged.
			if (payload.Header.PayloadType == 68u)
			{
				try
				{
					if (!sendNotifications)
					{
						this._SendNotification = false;
					}
					uint idx = 0u;
					this.VERSION_BXN = (decimal)BitConverter.ToSingle(payload.Payload, (int)idx);
					idx += 16u;
					this.VERSION_DT = (decimal)BitConverter.ToSingle(payload.Payload, (int)idx);
					idx += 16u;
					this.VERSION_DTN = (decimal)BitConverter.ToSingle(payload.Payload, (int)idx);
					idx += 16u;
					this.VERSION_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)idx);
					idx += 16u;
					// This reads the embedded message payload starting at offset 64 and moves idx
					// past it, so the ID is read from wherever the message ends.
					C1Packet.SPayload sPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
					// The message bytes are decoded as UTF-8. A result longer than 8192 characters
					// is rejected by the setter and the old message kept.
					this.VERSION_MSG = System.Text.Encoding.UTF8.GetString(sPayload.Payload);
					// With isCopy true the current ID is kept and the ID bytes are skipped.
					if (!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)idx);
					}
					idx += 4u;
					// Per-field events were suppressed, so subscribers get a single "VERSION"
					// notification once all fields are set.
					if (!sendNotifications)
					{
						this._SendNotification = true;
						this.OnPropertyChanged("VERSION");
					}
				}
				catch
				{
					// Notifications are switched back on so later sets raise events again. Fields
					// assigned before the exception keep their new values.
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
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "0,ID," for the lines below. For example, ID 7 gives "0,7,".
			string configBeginning = string.Format("{0},{1},", 0, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// This appends one line per field in the form "prefix,0,parameterNumber,value". With
			// ID 5 and VERSION_BXN 12.5, the first line is "0,5,0,0,12.5\r\n". Number formatting
			// follows the invariant culture.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				0,
				this.VERSION_BXN
			});
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				1,
				this.VERSION_DT
			});
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				2,
				this.VERSION_DTN
			});
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				3,
				this.VERSION_MSGL
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				4,
				this.VERSION_MSG
			});
		}
		/// <summary>
		/// Replaces configString instead of appending to it. For example, ID 5 gives "0,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 0, this.ID);
		}
		/// <summary>
		/// Only sub-block 0 with parameters 0 to 4 writes a result. For example, prefix "P",
		/// parameter 1 and VERSION_DT 3.5 give "P,3.5". Any other combination leaves macrostring
		/// unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == 0u)
			{
				switch (parameterNumber)
				{
				case 0u:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.VERSION_BXN);
					return;
				case 1u:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.VERSION_DT);
					return;
				case 2u:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.VERSION_DTN);
					return;
				case 3u:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.VERSION_MSGL);
					return;
				case 4u:
					macrostring = string.Format("{0},{1}", prefix, this.VERSION_MSG);
					return;
				default:
					return;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the MaxParameterSize values: 4 + 2 + 2 + 4 + 0 + 0 = 12, so the result is "12".
			uint length = CVERSION.VERSION_BXN_MaxParameterSize + CVERSION.VERSION_DT_MaxParameterSize + CVERSION.VERSION_DTN_MaxParameterSize + CVERSION.VERSION_MSGL_MaxParameterSize + CVERSION.VERSION_MSG_MaxParameterSize + CVERSION.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		/// <summary>
		/// Appends to the existing payload. The four numbers are written in parameter order with
		/// their MaxParameterSize widths, and the message is added as-is. SetEPACommandPayload
		/// reads them back in the same order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(this.VERSION_BXN, CVERSION.VERSION_BXN_MaxParameterSize, this.VERSION_BXN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.VERSION_DT, CVERSION.VERSION_DT_MaxParameterSize, this.VERSION_DT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.VERSION_DTN, CVERSION.VERSION_DTN_MaxParameterSize, this.VERSION_DTN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.VERSION_MSGL, CVERSION.VERSION_MSGL_MaxParameterSize, this.VERSION_MSGL.ToString().Length);
			payload += this.VERSION_MSG;
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// ConvertStringToNumber moves idx past each number, so the fields must be read in the
			// order GetEPACommandPayload writes them.
			int idx = 0;
			this.VERSION_BXN = C1Packet.ConvertStringToNumber(payload, ref idx, CVERSION.VERSION_BXN_MaxParameterSize);
			this.VERSION_DT = C1Packet.ConvertStringToNumber(payload, ref idx, CVERSION.VERSION_DT_MaxParameterSize);
			this.VERSION_DTN = C1Packet.ConvertStringToNumber(payload, ref idx, CVERSION.VERSION_DTN_MaxParameterSize);
			this.VERSION_MSGL = C1Packet.ConvertStringToNumber(payload, ref idx, CVERSION.VERSION_MSGL_MaxParameterSize);
			// Everything after the numbers is the message. new char[1] holds one '\0', so only
			// leading and trailing null characters are trimmed.
			this.VERSION_MSG = payload.Substring(idx).Trim(new char[1]);
		}
		/// <summary>
		/// The value is scaled by 1000 and rounded to a long. It must fall inside the range and be
		/// a multiple of 10, which means a 0.01 step. For example, 12.34 gives 12340 and passes,
		/// while 12.345 gives 12345 and fails. Convert.ToInt64 rounds ties to even, so 12.3456
		/// gives 12346 and also fails.
		/// </summary>
		protected bool IsValidVERSION_BXN(decimal version_bxn)
		{
			bool result = true;
			if (System.Convert.ToInt64(version_bxn * 1000m) < System.Convert.ToInt64(-999000.00m) || System.Convert.ToInt64(version_bxn * 1000m) > System.Convert.ToInt64(9999000.00m))
			{
				result = false;
			}
			else if (System.Convert.ToInt64(version_bxn * 1000m) % System.Convert.ToInt64(10.00m) != 0L && version_bxn != 9999.00m)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Same scaled check as IsValidVERSION_BXN, with bounds -9000 and 99000.
		/// </summary>
		protected bool IsValidVERSION_DT(decimal version_dt)
		{
			bool result = true;
			if (System.Convert.ToInt64(version_dt * 1000m) < System.Convert.ToInt64(-9000.00m) || System.Convert.ToInt64(version_dt * 1000m) > System.Convert.ToInt64(99000.00m))
			{
				result = false;
			}
			else if (System.Convert.ToInt64(version_dt * 1000m) % System.Convert.ToInt64(10.00m) != 0L && version_dt != 99.00m)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Same check as IsValidVERSION_DT.
		/// </summary>
		protected bool IsValidVERSION_DTN(decimal version_dtn)
		{
			bool result = true;
			if (System.Convert.ToInt64(version_dtn * 1000m) < System.Convert.ToInt64(-9000.00m) || System.Convert.ToInt64(version_dtn * 1000m) > System.Convert.ToInt64(99000.00m))
			{
				result = false;
			}
			else if (System.Convert.ToInt64(version_dtn * 1000m) % System.Convert.ToInt64(10.00m) != 0L && version_dtn != 99.00m)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Same check as IsValidVERSION_BXN.
		/// </summary>
		protected bool IsValidVERSION_MSGL(decimal version_msgl)
		{
			bool result = true;
			if (System.Convert.ToInt64(version_msgl * 1000m) < System.Convert.ToInt64(-999000.00m) || System.Convert.ToInt64(version_msgl * 1000m) > System.Convert.ToInt64(9999000.00m))
			{
				result = false;
			}
			else if (System.Convert.ToInt64(version_msgl * 1000m) % System.Convert.ToInt64(10.00m) != 0L && version_msgl != 9999.00m)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Null and strings over 8192 characters fail. The empty string passes.
		/// </summary>
		protected bool IsValidVERSION_MSG(string version_msg)
		{
			bool result = true;
			if (version_msg == null || version_msg.Length < 0 || version_msg.Length > 8192)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Accepts every value from 0 to 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool result = true;
			if (id < 0u || id > 4294967040u)
			{
				result = false;
			}
			else if (id % 1u != 0u && id != 4294967040u)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Nothing is raised while _SendNotification is false, as during SetPayloadData with
		/// sendNotifications false.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
	}
	/// <summary>
	/// Wraps one CVERSION as the payload of a type-13 packet and forwards the EPA string calls to
	/// it.
	/// </summary>
	public class CVERSIONCmd
	{
		private CVERSION _VERSION = new CVERSION();
		public CVERSION VERSION
		{
			get
			{
				return this._VERSION;
			}
			set
			{
				this._VERSION = value;
			}
		}
		public CVERSIONCmd()
		{
			this.SetDefaultValues();
		}
		public CVERSIONCmd(CVERSIONCmd versioncmd) : this()
		{
			this.SetValues(versioncmd);
		}
		~CVERSIONCmd()
		{
		}
		/// <summary>
		/// Unlike a bare CVERSION, whose default ID is 0, the command's default ID is 1.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.VERSION.SetDefaultValues();
			this.VERSION.ID = 1u;
		}
		/// <summary>
		/// Replaces the wrapped instance with a new copy. Handlers subscribed to the old instance's
		/// PropertyChanged do not see later changes.
		/// </summary>
		public void SetValues(CVERSIONCmd versioncmd)
		{
			this.VERSION = new CVERSION(versioncmd.VERSION);
		}
		public override bool Equals(object other)
		{
			return other is CVERSIONCmd && this._VERSION.Equals(((CVERSIONCmd)other)._VERSION);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return true;
		}
		/// <summary>
		/// The CVERSION payload is serialized whole into the packet's payload buffer, which is
		/// sized from that payload's header length.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.InitPacket(out var packet, 13, 3);
			this._VERSION.GetPayloadData(out var payload);
			uint idx = 0u;
			uint payloadLength = payload.Header.PayloadLength;
			packet.Payload.Payload = new byte[payloadLength];
			C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload, idx);
			idx += payload.Header.PayloadLength;
			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}
		/// <summary>
		/// Checks the type 13 and deserializes the inner payload from offset 0. It then hands the
		/// payload to SetPayloadData with the default arguments, so the ID is taken from the packet
		/// and per-field events are raised.
		/// </summary>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool result = true;
			if (packet.Payload.Header.PayloadType == 13u)
			{
				try
				{
					uint idx = 0u;
					C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref idx);
					this.VERSION.SetPayloadData(payload);
				}
				catch
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// Produces the string "13", the same type used by GetPacketData and SetPacketData.
			commandType = 13.ToString();
		}
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			this._VERSION.GetEPAPayloadLength(ref payloadLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Starts from an empty string, because CVERSION.GetEPACommandPayload appends to
			// whatever it is given.
			payload = string.Empty;
			this._VERSION.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			this._VERSION.SetEPACommandPayload(payload);
		}
		/// <summary>
		/// Uses CVERSION.Equals, so the result is false when other is null and field-by-field
		/// otherwise.
		/// </summary>
		public bool VERSIONEquals(CVERSION other)
		{
			return this._VERSION.Equals(other);
		}
	}
}
