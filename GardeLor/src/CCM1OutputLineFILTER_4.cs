/*
 * Holds one filter's settings (type, FCY, gain, BW, enable, a short ALL string and an ID) and
 * converts them to and from a binary packet payload, CSV-style config lines, macro strings and a
 * fixed-width command string. Every public setter clamps the value to its static Min/Max, checks
 * it with the matching IsValid method, stores it in the private struct and raises PropertyChanged.
 * The static properties next to each value carry its range, step, precision, wire width and
 * identifiers, and the conversion methods read those widths. SetPayloadData can turn off
 * per-property notifications through a shared flag and then raise a single event for the whole
 * object.
 */
using System;
using System.ComponentModel;

namespace GardeLor
					{
public class CCM1OutputLineFILTER_4 : INotifyPropertyChanged
{
	/// <summary>
	/// Backing storage for all seven values; the properties read and write its fields directly, and
	/// Equals compares them field by field.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
	private struct SCM1OutputLineFILTER_4
	{
		public byte FILTER_4_TYPE;
		public decimal FILTER_4_FCY;
		public decimal FILTER_4_GAIN;
		public decimal FILTER_4_BW;
		public byte FILTER_4_ENABLE;
		public string FILTER_4_ALL;
		public uint ID;
	}

	SCM1OutputLineFILTER_4 _CM1OutputLineFILTER_4;

	/// <summary>
	/// The string field is set to empty first so that FILTER_4_ALL never reads as null, even before
	/// SetDefaultValues assigns it through its setter.
	/// </summary>
	public CCM1OutputLineFILTER_4()
	{
		_CM1OutputLineFILTER_4.FILTER_4_ALL = string.Empty;
		SetDefaultValues();
	}

	/// <summary>
	/// Copy constructor: defaults are applied first, then every value is copied through the
	/// setters, so the copy is clamped and validated like any other assignment.
	/// </summary>
	public CCM1OutputLineFILTER_4(CCM1OutputLineFILTER_4 cm1outputlinefilter_4)
		: this()
	{
		SetValues(cm1outputlinefilter_4);
	}

	~CCM1OutputLineFILTER_4()
	{
	}

	// only send notifcation if enabled
	private bool _SendNotification = true;

	public byte FILTER_4_TYPE
	{
		get
		{
			return _CM1OutputLineFILTER_4.FILTER_4_TYPE;
		}
		// Out-of-range input is clamped rather than rejected, so assigning 20 stores 11 and
		// assigning 0 stores 0; the increment check that follows passes for every in-range byte
		// because the step is 1.
		set
		{
			byte val = value;
			if (val > FILTER_4_TYPE_Max) val = FILTER_4_TYPE_Max;
			if (val < FILTER_4_TYPE_Min) val = FILTER_4_TYPE_Min;
			if (IsValidFILTER_4_TYPE(val))
			{
				_CM1OutputLineFILTER_4.FILTER_4_TYPE = val;
				{
					// notify clients
					OnPropertyChanged("FILTER_4_TYPE");
				}
			}
		}
	}

	public static byte FILTER_4_TYPE_Max
	{
		get { return 11; }
	}

	public static byte FILTER_4_TYPE_Min
	{
		get { return 0; }
	}

	public static byte FILTER_4_TYPE_Default
	{
		get { return 0; }
	}

	public static byte FILTER_4_TYPE_Increment
	{
		get { return 1; }
	}

	public static byte FILTER_4_TYPE_Precision
	{
		get { return 1; }
	}

	public static bool FILTER_4_TYPE_ReadOnly
	{
		get { return false; }
	}

	public static uint FILTER_4_TYPE_ArrayCount
	{
		get { return 0; }
	}

	public static string FILTER_4_TYPE_Description
	{
		get { return "TYPE"; }
	}

	public static uint FILTER_4_TYPE_ParameterNumber
	{
		get { return 1; }
	}

	public static uint FILTER_4_TYPE_MaxParameterSize
	{
		get { return 3; }
	}

	public static uint FILTER_4_TYPE_PropertyID
	{
		get { return 28; }
	}

	public decimal FILTER_4_FCY
	{
		get
		{
			return _CM1OutputLineFILTER_4.FILTER_4_FCY;
		}
		// Clamps to 20.00–20000.00 first. A value off the 0.01 grid, such as 1000.005, is then
		// refused by IsValidFILTER_4_FCY and the old value stays with no notification, so the
		// assignment is ignored silently.
		set
		{
			decimal val = value;
			if (val > FILTER_4_FCY_Max) val = FILTER_4_FCY_Max;
			if (val < FILTER_4_FCY_Min) val = FILTER_4_FCY_Min;
			if (IsValidFILTER_4_FCY(val))
			{
				_CM1OutputLineFILTER_4.FILTER_4_FCY = val;
				{
					// notify clients
					OnPropertyChanged("FILTER_4_FCY");
				}
			}
		}
	}

	public static decimal FILTER_4_FCY_Max
	{
		get { return 20000.00M; }
	}

	public static decimal FILTER_4_FCY_Min
	{
		get { return 20.00M; }
	}

	public static decimal FILTER_4_FCY_Default
	{
		get { return 1000.00M; }
	}

	public static decimal FILTER_4_FCY_Increment
	{
		get { return 0.01M; }
	}

	public static byte FILTER_4_FCY_Precision
	{
		get { return 2; }
	}

	public static bool FILTER_4_FCY_ReadOnly
	{
		get { return false; }
	}

	public static uint FILTER_4_FCY_ArrayCount
	{
		get { return 0; }
	}

	public static string FILTER_4_FCY_Description
	{
		get { return "FCY"; }
	}

	public static uint FILTER_4_FCY_ParameterNumber
	{
		get { return 2; }
	}

	public static uint FILTER_4_FCY_MaxParameterSize
	{
		get { return 10; }
	}

	public static uint FILTER_4_FCY_PropertyID
	{
		get { return 29; }
	}

	public decimal FILTER_4_GAIN
	{
		get
		{
			return _CM1OutputLineFILTER_4.FILTER_4_GAIN;
		}
		// Same clamp-then-validate path as FCY, over -15.00 to 15.00; for example, -20 is stored
		// as -15.00.
		set
		{
			decimal val = value;
			if (val > FILTER_4_GAIN_Max) val = FILTER_4_GAIN_Max;
			if (val < FILTER_4_GAIN_Min) val = FILTER_4_GAIN_Min;
			if (IsValidFILTER_4_GAIN(val))
			{
				_CM1OutputLineFILTER_4.FILTER_4_GAIN = val;
				{
					// notify clients
					OnPropertyChanged("FILTER_4_GAIN");
				}
			}
		}
	}

	public static decimal FILTER_4_GAIN_Max
	{
		get { return 15.00M; }
	}

	public static decimal FILTER_4_GAIN_Min
	{
		get { return -15.00M; }
	}

	public static decimal FILTER_4_GAIN_Default
	{
		get { return 0.00M; }
	}

	public static decimal FILTER_4_GAIN_Increment
	{
		get { return 0.01M; }
	}

	public static byte FILTER_4_GAIN_Precision
	{
		get { return 2; }
	}

	public static bool FILTER_4_GAIN_ReadOnly
	{
		get { return false; }
	}

	public static uint FILTER_4_GAIN_ArrayCount
	{
		get { return 0; }
	}

	public static string FILTER_4_GAIN_Description
	{
		get { return "GAIN"; }
	}

	public static uint FILTER_4_GAIN_ParameterNumber
	{
		get { return 3; }
	}

	public static uint FILTER_4_GAIN_MaxParameterSize
	{
		get { return 7; }
	}

	public static uint FILTER_4_GAIN_PropertyID
	{
		get { return 30; }
	}

	public decimal FILTER_4_BW
	{
		get
		{
			return _CM1OutputLineFILTER_4.FILTER_4_BW;
		}
		// Same clamp-then-validate path, over 0.05 to 5.00; for example, 0.01 becomes 0.05 and 7
		// becomes 5.00.
		set
		{
			decimal val = value;
			if (val > FILTER_4_BW_Max) val = FILTER_4_BW_Max;
			if (val < FILTER_4_BW_Min) val = FILTER_4_BW_Min;
			if (IsValidFILTER_4_BW(val))
			{
				_CM1OutputLineFILTER_4.FILTER_4_BW = val;
				{
					// notify clients
					OnPropertyChanged("FILTER_4_BW");
				}
			}
		}
	}

	public static decimal FILTER_4_BW_Max
	{
		get { return 5.00M; }
	}

	public static decimal FILTER_4_BW_Min
	{
		get { return 0.05M; }
	}

	public static decimal FILTER_4_BW_Default
	{
		get { return 0.33M; }
	}

	public static decimal FILTER_4_BW_Increment
	{
		get { return 0.01M; }
	}

	public static byte FILTER_4_BW_Precision
	{
		get { return 2; }
	}

	public static bool FILTER_4_BW_ReadOnly
	{
		get { return false; }
	}

	public static uint FILTER_4_BW_ArrayCount
	{
		get { return 0; }
	}

	public static string FILTER_4_BW_Description
	{
		get { return "BW"; }
	}

	public static uint FILTER_4_BW_ParameterNumber
	{
		get { return 4; }
	}

	public static uint FILTER_4_BW_MaxParameterSize
	{
		get { return 6; }
	}

	public static uint FILTER_4_BW_PropertyID
	{
		get { return 31; }
	}

	public byte FILTER_4_ENABLE
	{
		get
		{
			return _CM1OutputLineFILTER_4.FILTER_4_ENABLE;
		}
		// Accepts 0, 1 or 2. Anything larger is clamped to 2 rather than refused.
		set
		{
			byte val = value;
			if (val > FILTER_4_ENABLE_Max) val = FILTER_4_ENABLE_Max;
			if (val < FILTER_4_ENABLE_Min) val = FILTER_4_ENABLE_Min;
			if (IsValidFILTER_4_ENABLE(val))
			{
				_CM1OutputLineFILTER_4.FILTER_4_ENABLE = val;
				{
					// notify clients
					OnPropertyChanged("FILTER_4_ENABLE");
				}
			}
		}
	}

	public static byte FILTER_4_ENABLE_Max
	{
		get { return 2; }
	}

	public static byte FILTER_4_ENABLE_Min
	{
		get { return 0; }
	}

	public static byte FILTER_4_ENABLE_Default
	{
		get { return 0; }
	}

	public static byte FILTER_4_ENABLE_Increment
	{
		get { return 1; }
	}

	public static byte FILTER_4_ENABLE_Precision
	{
		get { return 1; }
	}

	public static bool FILTER_4_ENABLE_ReadOnly
	{
		get { return false; }
	}

	public static uint FILTER_4_ENABLE_ArrayCount
	{
		get { return 0; }
	}

	public static string FILTER_4_ENABLE_Description
	{
		get { return "ENABLE"; }
	}

	public static uint FILTER_4_ENABLE_ParameterNumber
	{
		get { return 5; }
	}

	public static uint FILTER_4_ENABLE_MaxParameterSize
	{
		get { return 6; }
	}

	public static uint FILTER_4_ENABLE_PropertyID
	{
		get { return 32; }
	}

	public string FILTER_4_ALL
	{
		get
		{
			return _CM1OutputLineFILTER_4.FILTER_4_ALL;
		}
		// Not clamped: a null string or one longer than 3 characters fails IsValidFILTER_4_ALL and
		// leaves the stored text unchanged.
		set
		{
			string val = value;
			if (IsValidFILTER_4_ALL(val))
			{
				_CM1OutputLineFILTER_4.FILTER_4_ALL = val;
				{
					// notify clients
					OnPropertyChanged("FILTER_4_ALL");
				}
			}
		}
	}

	/// <summary>
	/// For FILTER_4_ALL these bounds are string lengths in characters, not numeric values;
	/// IsValidFILTER_4_ALL compares them with Length.
	/// </summary>
	public static uint FILTER_4_ALL_Max
	{
		get { return 3; }
	}

	public static uint FILTER_4_ALL_Min
	{
		get { return 0; }
	}

	public static uint FILTER_4_ALL_Default
	{
		get { return 1; }
	}

	public static uint FILTER_4_ALL_Increment
	{
		get { return 1; }
	}

	public static byte FILTER_4_ALL_Precision
	{
		get { return 1; }
	}

	public static bool FILTER_4_ALL_ReadOnly
	{
		get { return false; }
	}

	public static uint FILTER_4_ALL_ArrayCount
	{
		get { return 0; }
	}

	public static string FILTER_4_ALL_Description
	{
		get { return "ALL"; }
	}

	public static uint FILTER_4_ALL_ParameterNumber
	{
		get { return 6; }
	}

	public static uint FILTER_4_ALL_MaxParameterSize
	{
		get { return 3; }
	}

	public static uint FILTER_4_ALL_PropertyID
	{
		get { return 33; }
	}

	public uint ID
	{
		get
		{
			return _CM1OutputLineFILTER_4.ID;
		}
		// Clamped to ID_Max, so any larger uint is stored as ID_Max.
		set
		{
			uint val = value;
			if (val > ID_Max) val = ID_Max;
			if (val < ID_Min) val = ID_Min;
			if (IsValidID(val))
			{
				_CM1OutputLineFILTER_4.ID = val;
				{
					// notify clients
					OnPropertyChanged("ID");
				}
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
		get { return 322; }
	}

	/// <summary>
	/// Each default goes through its setter, so every property raises its own PropertyChanged event
	/// unless notifications are turned off.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		this.FILTER_4_TYPE = 0;
		this.FILTER_4_FCY = 1000.00M;
		this.FILTER_4_GAIN = 0.00M;
		this.FILTER_4_BW = 0.33M;
		this.FILTER_4_ENABLE = 0;
		this.FILTER_4_ALL = "";
		this.ID = 0;
	}

	/// <summary>
	/// Copies through the public setters, not the struct, so each value is validated again and
	/// notifications fire. A null argument throws NullReferenceException on the first read.
	/// </summary>
	public void SetValues(CCM1OutputLineFILTER_4 cm1outputlinefilter_4)
	{
		this.FILTER_4_TYPE = cm1outputlinefilter_4.FILTER_4_TYPE;
		this.FILTER_4_FCY = cm1outputlinefilter_4.FILTER_4_FCY;
		this.FILTER_4_GAIN = cm1outputlinefilter_4.FILTER_4_GAIN;
		this.FILTER_4_BW = cm1outputlinefilter_4.FILTER_4_BW;
		this.FILTER_4_ENABLE = cm1outputlinefilter_4.FILTER_4_ENABLE;
		this.FILTER_4_ALL = cm1outputlinefilter_4.FILTER_4_ALL;
		this.ID = cm1outputlinefilter_4.ID;
	}

	/// <summary>
	/// Compares the raw stored fields. FILTER_4_ALL uses string ==, which compares by content,
	/// ordinally.
	/// </summary>
	public override bool Equals(Object other)
	{
		return other is CCM1OutputLineFILTER_4 &&
			   this._CM1OutputLineFILTER_4.FILTER_4_TYPE == ((CCM1OutputLineFILTER_4)other)._CM1OutputLineFILTER_4.FILTER_4_TYPE &&
			   this._CM1OutputLineFILTER_4.FILTER_4_FCY == ((CCM1OutputLineFILTER_4)other)._CM1OutputLineFILTER_4.FILTER_4_FCY &&
			   this._CM1OutputLineFILTER_4.FILTER_4_GAIN == ((CCM1OutputLineFILTER_4)other)._CM1OutputLineFILTER_4.FILTER_4_GAIN &&
			   this._CM1OutputLineFILTER_4.FILTER_4_BW == ((CCM1OutputLineFILTER_4)other)._CM1OutputLineFILTER_4.FILTER_4_BW &&
			   this._CM1OutputLineFILTER_4.FILTER_4_ENABLE == ((CCM1OutputLineFILTER_4)other)._CM1OutputLineFILTER_4.FILTER_4_ENABLE &&
			   this._CM1OutputLineFILTER_4.FILTER_4_ALL == ((CCM1OutputLineFILTER_4)other)._CM1OutputLineFILTER_4.FILTER_4_ALL &&
			   this._CM1OutputLineFILTER_4.ID == ((CCM1OutputLineFILTER_4)other)._CM1OutputLineFILTER_4.ID;
			   
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public virtual bool IsValid()
	{
		return IsValidFILTER_4_TYPE(this._CM1OutputLineFILTER_4.FILTER_4_TYPE) ||
			   IsValidFILTER_4_FCY(this._CM1OutputLineFILTER_4.FILTER_4_FCY) ||
			   IsValidFILTER_4_GAIN(this._CM1OutputLineFILTER_4.FILTER_4_GAIN) ||
			   IsValidFILTER_4_BW(this._CM1OutputLineFILTER_4.FILTER_4_BW) ||
			   IsValidFILTER_4_ENABLE(this._CM1OutputLineFILTER_4.FILTER_4_ENABLE) ||
			   IsValidFILTER_4_ALL(this._CM1OutputLineFILTER_4.FILTER_4_ALL) ||
			   IsValidID(this._CM1OutputLineFILTER_4.ID);
	}
	
	/// <summary>
	/// Builds the binary payload in a fixed order: TYPE byte, three numeric slots, ENABLE byte, the
	/// embedded string payload, then the 4-byte ID. Any exception yields false, and the payload may
	/// then be left partly filled.
	/// </summary>
	public virtual bool GetPayloadData(out C1Packet.SPayload payload)
	{
		bool returnValue = true;
		// The header is set up before the try block, so the out parameter is always assigned, even
		// when serialization fails.
		C1Packet.InitPayload(out payload, (int)C1Packet.EPayloadType.eFILTER_4, (int)C1Packet.EProtocolVersion.eVersion_3);
		try
		{
			C1Packet.SPayload temp;
			temp = C1Packet.CreateStringPayload(_CM1OutputLineFILTER_4.FILTER_4_ALL, 0);
			uint offset = 0;
			// With sizeof(decimal) = 16, the fixed part is 1 + 16 + 16 + 16 + 1 + 4 = 54 bytes,
			// plus the length of the embedded string payload.
			uint length = sizeof(byte) + sizeof(decimal) + sizeof(decimal) + sizeof(decimal) + sizeof(byte) + temp.Header.PayloadLength + sizeof(uint);
			payload.Payload = new byte[length];

			payload.Payload[offset++] = (byte)(_CM1OutputLineFILTER_4.FILTER_4_TYPE);

			// Each decimal is written as a 4-byte float at the start of a 16-byte slot. The other
			// 12 bytes stay zero from the new array, and SetPayloadData reads back only the first
			// 4.
			BitConverter.GetBytes((float)(_CM1OutputLineFILTER_4.FILTER_4_FCY)).CopyTo(payload.Payload, offset);
			offset += sizeof(decimal);

			BitConverter.GetBytes((float)(_CM1OutputLineFILTER_4.FILTER_4_GAIN)).CopyTo(payload.Payload, offset);
			offset += sizeof(decimal);

			BitConverter.GetBytes((float)(_CM1OutputLineFILTER_4.FILTER_4_BW)).CopyTo(payload.Payload, offset);
			offset += sizeof(decimal);

			payload.Payload[offset++] = (byte)(_CM1OutputLineFILTER_4.FILTER_4_ENABLE);
			// The string is nested as its own encoded payload, and its header's PayloadLength
			// advances the offset.
			C1Packet.PayloadToByteArray(temp).CopyTo(payload.Payload, offset);
			offset += temp.Header.PayloadLength;

			BitConverter.GetBytes((uint)(_CM1OutputLineFILTER_4.ID)).CopyTo(payload.Payload, offset);
			offset += sizeof(uint);

			// Called last so the header length reflects the finished byte array.
			C1Packet.CalculatePayloadLength(ref payload);
		}
		catch
		{
			returnValue = false;
		}

		return returnValue;
	}

	/// <summary>
	/// Decodes the layout written by GetPayloadData, assigning through the setters so every value
	/// is clamped and validated. It returns false for a different payload type or when decoding
	/// throws.
	/// </summary>
	public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
	{
		bool returnValue = true;

		if (payload.Header.PayloadType == (int)C1Packet.EPayloadType.eFILTER_4)
		{
			try
			{
				// Turns off per-property events, so a bulk load raises only the single summary
				// event at the end.
				if (!sendNotifications)
				{
					_SendNotification = false;
				}

				uint offset = 0;
				FILTER_4_TYPE = (byte)(payload.Payload[offset++]);

				// The float is widened to decimal, so exact two-place values may not round-trip.
				// If the result is off the 0.01 grid, the setter refuses it and keeps the previous
				// value.
				FILTER_4_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
				offset += sizeof(decimal);

				FILTER_4_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
				offset += sizeof(decimal);

				FILTER_4_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
				offset += sizeof(decimal);

				FILTER_4_ENABLE = (byte)(payload.Payload[offset++]);
				{
					C1Packet.SPayload temp;
					// ByteArrayToPayload advances offset by ref past the nested string payload, so
					// the ID read below starts right after it.
					temp = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					FILTER_4_ALL = System.Text.Encoding.UTF8.GetString(temp.Payload, 0, temp.Payload.Length);;
				}
				// When copying, the local ID is kept, but the offset still moves past the 4 ID
				// bytes, so the layout stays in step.
				if (!isCopy)
				{
					ID = (uint)BitConverter.ToUInt32(payload.Payload, (int)offset);
				}
				offset += sizeof(uint);

				// Turns notifications back on and raises one event named after the whole object
				// instead of each property.
				if (!sendNotifications)
				{
					_SendNotification = true;
					OnPropertyChanged("CM1OutputLineFILTER_4");
				}
			}
			catch
			{
				// Notifications are turned back on even when decoding fails partway. Fields set
				// before the failure keep their new values.
				_SendNotification = true;
				returnValue = false;
			}
		}
		else
		{
			returnValue = false;
		}

		return returnValue;
	}

	/// <summary>
	/// Prefixes each line with the block number and this object's ID, then delegates to the
	/// overload below.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		string configBeginning;
		configBeginning = string.Format("{0},{1},",(ushort)EParameterBlock.eFILTER_4, ID);
		GetEPAConfigString(configBeginning, ref configString);
	}
	
	/// <summary>
	/// Appends one line per parameter in the form prefix, block, parameter number, value, ending in
	/// CRLF. FILTER_4_ALL and ID are not written. The decimals use the invariant culture, so the
	/// separator is always a dot; for example, FCY 1000.00 is written as "1000.00".
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)EParameterBlock.eFILTER_4, (ushort)EParameterBlockParameterNumber.eFILTER_4_TYPE, FILTER_4_TYPE);
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)EParameterBlock.eFILTER_4, (ushort)EParameterBlockParameterNumber.eFILTER_4_FCY, FILTER_4_FCY);
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)EParameterBlock.eFILTER_4, (ushort)EParameterBlockParameterNumber.eFILTER_4_GAIN, FILTER_4_GAIN);
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)EParameterBlock.eFILTER_4, (ushort)EParameterBlockParameterNumber.eFILTER_4_BW, FILTER_4_BW);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)EParameterBlock.eFILTER_4, (ushort)EParameterBlockParameterNumber.eFILTER_4_ENABLE, FILTER_4_ENABLE);
	}
	
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		// Unlike the other config methods, this one replaces configString instead of appending to
		// it.
		configString = string.Format("{0},{1}", (ushort)EParameterBlock.eFILTER_4, ID);
	}
	
	/// <summary>
	/// Writes the prefix and the selected parameter's value only when subBlockNumber is the
	/// FILTER_4 block and parameterNumber matches one of its parameters. Otherwise macrostring is
	/// left as passed in.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		string tempString;
		tempString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

		switch ((EParameterBlock)subBlockNumber)
		{
			case EParameterBlock.eFILTER_4:
			{
				switch ((EParameterBlockParameterNumber)parameterNumber)
				{
					case EParameterBlockParameterNumber.eFILTER_4_TYPE:
					{
						macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
						break;
					}
					case EParameterBlockParameterNumber.eFILTER_4_FCY:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY);
						break;
					}
					case EParameterBlockParameterNumber.eFILTER_4_GAIN:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN);
						break;
					}
					case EParameterBlockParameterNumber.eFILTER_4_BW:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_BW);
						break;
					}
					case EParameterBlockParameterNumber.eFILTER_4_ENABLE:
					{
						macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
						break;
					}
					case EParameterBlockParameterNumber.eFILTER_4_ALL:
					{
						macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL);
						break;
					}
				}
				break;
			}
		}
	}
	
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// Sum of the fixed field widths: 3 + 10 + 7 + 6 + 6 + 3 + 0 = 35. ID adds nothing because
		// it is not part of the command string.
		uint length = FILTER_4_TYPE_MaxParameterSize + FILTER_4_FCY_MaxParameterSize + FILTER_4_GAIN_MaxParameterSize + FILTER_4_BW_MaxParameterSize + FILTER_4_ENABLE_MaxParameterSize + FILTER_4_ALL_MaxParameterSize + ID_MaxParameterSize;
		payloadLength = string.Format("{0}", length);
	}

	/// <summary>
	/// Appends the fields in the same order and at the same widths that SetEPACommandPayload reads,
	/// so changing one width or the order means changing both methods.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
		payload += C1Packet.ConvertNumberToString(FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length);
		payload += C1Packet.ConvertNumberToString(FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length);
 		payload += C1Packet.ConvertNumberToString(FILTER_4_BW, FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length);
		payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
		// Padded with NUL to the fixed 3 characters SetEPACommandPayload reads here and trims.
		payload += FILTER_4_ALL.PadRight((int)FILTER_4_ALL_MaxParameterSize, '\0');
	}

	/// <summary>
	/// Reads the fields back in GetEPACommandPayload order, with offset advanced by ref for each
	/// one. The Substring call throws if the string ends before the last 3 characters.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
		int offset = 0;
		// Convert.ToByte throws if the parsed number falls outside 0–255. The setter's clamp
		// applies only after a successful conversion.
		FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_4_TYPE_MaxParameterSize));
		FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_4_FCY_MaxParameterSize);
		FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_4_GAIN_MaxParameterSize);
		FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_4_BW_MaxParameterSize);
		FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_4_ENABLE_MaxParameterSize));
		FILTER_4_ALL = payload.Substring(offset, (int)FILTER_4_ALL_MaxParameterSize).Trim('\0');
		offset += (int)FILTER_4_ALL_MaxParameterSize;
	}

	protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
	{
		bool isValid = true;
		// With a step of 1 and a minimum of 0, the modulo test passes for every byte from 0 to 11,
		// so in practice only the range decides.
		if (filter_4_type < FILTER_4_TYPE_Min || filter_4_type > FILTER_4_TYPE_Max)
			isValid = false;
		else if (((filter_4_type) % FILTER_4_TYPE_Increment != FILTER_4_TYPE_Min) && ((filter_4_type) != FILTER_4_TYPE_Max))
			isValid = false;
		return isValid;
	}

	protected bool IsValidFILTER_4_FCY(decimal filter_4_fcy)
	{
		bool isValid = true;
		// Scales by 1000 and compares as Int64 so the checks avoid fractional arithmetic;
		// Convert.ToInt64 rounds to the nearest integer, ties to even. For example, 1000.01
		// becomes 1000010, and 1000010 % 10 = 0, so it is valid.
		if (((Convert.ToInt64((filter_4_fcy) * 1000) < Convert.ToInt64((FILTER_4_FCY_Min) * 1000)) || (Convert.ToInt64((filter_4_fcy) * 1000) > Convert.ToInt64((FILTER_4_FCY_Max) * 1000))))
			isValid = false;
		else if (((Convert.ToInt64((filter_4_fcy) * 1000) % Convert.ToInt64((FILTER_4_FCY_Increment) * 1000) != 0) && ((filter_4_fcy) != FILTER_4_FCY_Max)))
			isValid = false;
		return isValid;
	}

	protected bool IsValidFILTER_4_GAIN(decimal filter_4_gain)
	{
		bool isValid = true;
		// Negative values work the same way: -15.00 becomes -15000, which is within range, and
		// -15000 % 10 = 0.
		if (((Convert.ToInt64((filter_4_gain) * 1000) < Convert.ToInt64((FILTER_4_GAIN_Min) * 1000)) || (Convert.ToInt64((filter_4_gain) * 1000) > Convert.ToInt64((FILTER_4_GAIN_Max) * 1000))))
			isValid = false;
		else if (((Convert.ToInt64((filter_4_gain) * 1000) % Convert.ToInt64((FILTER_4_GAIN_Increment) * 1000) != 0) && ((filter_4_gain) != FILTER_4_GAIN_Max)))
			isValid = false;
		return isValid;
	}

	protected bool IsValidFILTER_4_BW(decimal filter_4_bw)
	{
		bool isValid = true;
		// For example, 0.05 becomes 50 and 50 % 10 = 0, so it is valid; 0.055 becomes 55 and 55 %
		// 10 = 5, so it is refused.
		if (((Convert.ToInt64((filter_4_bw) * 1000) < Convert.ToInt64((FILTER_4_BW_Min) * 1000)) || (Convert.ToInt64((filter_4_bw) * 1000) > Convert.ToInt64((FILTER_4_BW_Max) * 1000))))
			isValid = false;
		else if (((Convert.ToInt64((filter_4_bw) * 1000) % Convert.ToInt64((FILTER_4_BW_Increment) * 1000) != 0) && ((filter_4_bw) != FILTER_4_BW_Max)))
			isValid = false;
		return isValid;
	}

	protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
	{
		bool isValid = true;
		if (filter_4_enable < FILTER_4_ENABLE_Min || filter_4_enable > FILTER_4_ENABLE_Max)
			isValid = false;
		else if (((filter_4_enable) % FILTER_4_ENABLE_Increment != FILTER_4_ENABLE_Min) && ((filter_4_enable) != FILTER_4_ENABLE_Max))
			isValid = false;
		return isValid;
	}

	protected bool IsValidFILTER_4_ALL(string filter_4_all)
	{
		bool isValid = true;
		// Null is checked first, so Length is never read on a null string; an empty string is
		// valid.
		if (filter_4_all == null || filter_4_all.Length < FILTER_4_ALL_Min || filter_4_all.Length > FILTER_4_ALL_Max)
			isValid = false;
		return isValid;
	}

	protected bool IsValidID(uint id)
	{
		bool isValid = true;
		// With a step of 1, every uint from 0 to ID_Max passes.
		if (id < ID_Min || id > ID_Max)
			isValid = false;
		else if (((id) % ID_Increment != ID_Min) && ((id) != ID_Max))
			isValid = false;
		return isValid;
	}


	public virtual event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// The shared _SendNotification flag, cleared only during SetPayloadData, decides whether
	/// subscribers are called.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		// prevent race condition when other thread removes subscribe right after the null check
		var handler = PropertyChanged;
		// only send notification if enabled
		if (handler != null && _SendNotification) handler(this, new PropertyChangedEventArgs(name));
	}

}
}
