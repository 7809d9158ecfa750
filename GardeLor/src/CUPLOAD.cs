/*
 * Holds the parameters of an upload request in one private struct: a box number, a file type, a
 * file name length, a file name and an ID. It converts them to and from a binary payload and
 * several EPA text forms. Each public setter clamps numbers into the range given by the static
 * attribute properties, checks them with the matching IsValid method, and only then stores the
 * value and raises PropertyChanged. GetPayloadData and SetPayloadData use the C1Packet helpers for
 * the binary form, while the EPA methods build and parse config, macro and command strings.
 * SetPayloadData can hold back per-field events through a shared flag and raise one combined event
 * instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
using static GardeLor.C1Packet;

namespace GardeLor
{
public class CUPLOAD : INotifyPropertyChanged
{
/// <summary>
/// Backing store for all five values; the setters write it only after validation, while Equals and
/// the serializers read it directly.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
private struct SUPLOAD
{
	public decimal		UPLOAD_BXN;
	public decimal		UPLOAD_FT;
	public decimal		UPLOAD_MSGL;
	public string		UPLOAD_MSG;
	public uint		ID;
};

#region POD Protocol Paramater Declarations

	SUPLOAD		_UPLOAD;
	public decimal UPLOAD_BXN
	{
		get {return _UPLOAD.UPLOAD_BXN;}
		// Clamps first, so 12000 becomes 9999.00 and -5000 becomes -999.00; a value with more than
		// two decimals, such as 12.345, then fails the step check and is dropped, leaving the old
		// value and raising no event.
		set
		{
			decimal val = value;
			if (val > UPLOAD_BXN_Max) val = UPLOAD_BXN_Max;
			if (val < UPLOAD_BXN_Min) val = UPLOAD_BXN_Min;
			if (IsValidUPLOAD_BXN(val))
			{
				_UPLOAD.UPLOAD_BXN = val;
				OnPropertyChanged("UPLOAD_BXN");
			}
		}
	}
	public decimal UPLOAD_FT
	{
		get {return _UPLOAD.UPLOAD_FT;}
		set
		{
			decimal val = value;
			if (val > UPLOAD_FT_Max) val = UPLOAD_FT_Max;
			if (val < UPLOAD_FT_Min) val = UPLOAD_FT_Min;
			if (IsValidUPLOAD_FT(val))
			{
				_UPLOAD.UPLOAD_FT = val;
				OnPropertyChanged("UPLOAD_FT");
			}
		}
	}
	public decimal UPLOAD_MSGL
	{
		get {return _UPLOAD.UPLOAD_MSGL;}
		set
		{
			decimal val = value;
			if (val > UPLOAD_MSGL_Max) val = UPLOAD_MSGL_Max;
			if (val < UPLOAD_MSGL_Min) val = UPLOAD_MSGL_Min;
			if (IsValidUPLOAD_MSGL(val))
			{
				_UPLOAD.UPLOAD_MSGL = val;
				OnPropertyChanged("UPLOAD_MSGL");
			}
		}
	}
	public string UPLOAD_MSG
	{
		get {return _UPLOAD.UPLOAD_MSG;}
		// No clamping here: null or a string over 8192 characters is rejected and the old value
		// stays.
		set
		{
			string val = value;
			if (IsValidUPLOAD_MSG(val))
			{
				_UPLOAD.UPLOAD_MSG = val;
				OnPropertyChanged("UPLOAD_MSG");
			}
		}
	}
	public uint ID
	{
		get {return _UPLOAD.ID;}
		// Values above ID_Max are clamped down to it before validation.
		set
		{
			uint val = value;
			if (val > ID_Max) val = ID_Max;
			if (val < ID_Min) val = ID_Min;
			if (IsValidID(val))
			{
				_UPLOAD.ID = val;
				OnPropertyChanged("ID");
			}
		}
	}

#endregion
#region Attributes

/// <summary>
/// Static limits and metadata per field; the setters use Max and Min for clamping, and
/// GetEPAPayloadLength sums the MaxParameterSize values.
/// </summary>
static public decimal	UPLOAD_BXN_Max { get {return 9999.00m;} }
static public decimal	UPLOAD_BXN_Min { get {return -999.00m;} }
static public decimal	UPLOAD_BXN_Default { get {return 0.00m;} }
static public decimal	UPLOAD_BXN_Increment { get {return 0.01m;} }
static public byte	UPLOAD_BXN_Precision { get {return (byte)1;} }
static public bool	UPLOAD_BXN_ReadOnly { get {return false;} }
static public uint	UPLOAD_BXN_ArrayCount { get {return (uint)0;} }
static public string    UPLOAD_BXN_Description { get {return "Box Number";} }
static public uint    UPLOAD_BXN_ParameterNumber { get {return (uint)0;} }
static public uint    UPLOAD_BXN_MaxParameterSize { get {return (uint)4;} }
static public uint    UPLOAD_BXN_PropertyID { get {return (uint)177;} }

static public decimal	UPLOAD_FT_Max { get {return 99.00m;} }
static public decimal	UPLOAD_FT_Min { get {return -9.00m;} }
static public decimal	UPLOAD_FT_Default { get {return 0.00m;} }
static public decimal	UPLOAD_FT_Increment { get {return 0.01m;} }
static public byte	UPLOAD_FT_Precision { get {return (byte)1;} }
static public bool	UPLOAD_FT_ReadOnly { get {return false;} }
static public uint	UPLOAD_FT_ArrayCount { get {return (uint)0;} }
static public string    UPLOAD_FT_Description { get {return "File Type";} }
static public uint    UPLOAD_FT_ParameterNumber { get {return (uint)1;} }
static public uint    UPLOAD_FT_MaxParameterSize { get {return (uint)2;} }
static public uint    UPLOAD_FT_PropertyID { get {return (uint)178;} }

static public decimal	UPLOAD_MSGL_Max { get {return 9999.00m;} }
static public decimal	UPLOAD_MSGL_Min { get {return -999.00m;} }
static public decimal	UPLOAD_MSGL_Default { get {return 0.00m;} }
static public decimal	UPLOAD_MSGL_Increment { get {return 0.01m;} }
static public byte	UPLOAD_MSGL_Precision { get {return (byte)1;} }
static public bool	UPLOAD_MSGL_ReadOnly { get {return false;} }
static public uint	UPLOAD_MSGL_ArrayCount { get {return (uint)0;} }
static public string    UPLOAD_MSGL_Description { get {return "File Name Length";} }
static public uint    UPLOAD_MSGL_ParameterNumber { get {return (uint)2;} }
static public uint    UPLOAD_MSGL_MaxParameterSize { get {return (uint)4;} }
static public uint    UPLOAD_MSGL_PropertyID { get {return (uint)179;} }

static public uint	UPLOAD_MSG_Max { get {return (uint)8192;} }
static public uint	UPLOAD_MSG_Min { get {return (uint)0;} }
static public uint	UPLOAD_MSG_Default { get {return (uint)0;} }
static public uint	UPLOAD_MSG_Increment { get {return (uint)1;} }
static public byte	UPLOAD_MSG_Precision { get {return (byte)1;} }
static public bool	UPLOAD_MSG_ReadOnly { get {return false;} }
static public uint	UPLOAD_MSG_ArrayCount { get {return (uint)0;} }
static public string    UPLOAD_MSG_Description { get {return "File Name";} }
static public uint    UPLOAD_MSG_ParameterNumber { get {return (uint)3;} }
static public uint    UPLOAD_MSG_MaxParameterSize { get {return (uint)0;} }
static public uint    UPLOAD_MSG_PropertyID { get {return (uint)180;} }

static public uint	ID_Max { get {return (uint)4294967040;} }
static public uint	ID_Min { get {return (uint)0;} }
static public uint	ID_Default { get {return (uint)0;} }
static public uint	ID_Increment { get {return (uint)1;} }
static public byte	ID_Precision { get {return (byte)1;} }
static public bool	ID_ReadOnly { get {return false;} }
static public uint	ID_ArrayCount { get {return (uint)0;} }
static public string    ID_Description { get {return "";} }
static public uint    ID_ParameterNumber { get {return (uint)0;} }
static public uint    ID_MaxParameterSize { get {return (uint)0;} }
static public uint    ID_PropertyID { get {return (uint)322;} }


#endregion
#region Constructors/Destructor

	/// <summary>
	/// Sets the struct's string directly to empty so it is not null, then applies the defaults
	/// through the setters.
	/// </summary>
	public CUPLOAD()
	{
		_UPLOAD.UPLOAD_MSG = string.Empty;
		SetDefaultValues();
	}
	/// <summary>
	/// Copies through the setters, so the source values are clamped and validated again.
	/// </summary>
	public CUPLOAD(CUPLOAD upload) : this()
	{
		SetValues(upload);
	}
	~CUPLOAD()
	{
	}
#endregion
#region CUPLOAD Public Methods

	/// <summary>
	/// Each default lies inside its range and on its step, so every setter here stores its value.
	/// </summary>
	public virtual void	SetDefaultValues()
	{
		UPLOAD_BXN = 0.00m;
		UPLOAD_FT = 0.00m;
		UPLOAD_MSGL = 0.00m;
		UPLOAD_MSG = "";
		ID = (uint)0;
	}
	public void	SetValues(CUPLOAD upload)
	{
		UPLOAD_BXN = upload.UPLOAD_BXN;
		UPLOAD_FT = upload.UPLOAD_FT;
		UPLOAD_MSGL = upload.UPLOAD_MSGL;
		UPLOAD_MSG = upload.UPLOAD_MSG;
		ID = upload.ID;
	}
	/// <summary>
	/// Compares the stored fields directly, including a value comparison of the string, rather than
	/// object identity.
	/// </summary>
	public override bool Equals(object other)
	{
		return (other is CUPLOAD &&
				this._UPLOAD.UPLOAD_BXN == ((CUPLOAD)other)._UPLOAD.UPLOAD_BXN &&
				this._UPLOAD.UPLOAD_FT == ((CUPLOAD)other)._UPLOAD.UPLOAD_FT &&
				this._UPLOAD.UPLOAD_MSGL == ((CUPLOAD)other)._UPLOAD.UPLOAD_MSGL &&
				this._UPLOAD.UPLOAD_MSG == ((CUPLOAD)other)._UPLOAD.UPLOAD_MSG &&
				this._UPLOAD.ID == ((CUPLOAD)other)._UPLOAD.ID);
	}

	public override int GetHashCode() { return base.GetHashCode(); }

	public virtual bool	IsValid()
	{
		return (
			   IsValidUPLOAD_BXN(_UPLOAD.UPLOAD_BXN) ||
			   IsValidUPLOAD_FT(_UPLOAD.UPLOAD_FT) ||
			   IsValidUPLOAD_MSGL(_UPLOAD.UPLOAD_MSGL) ||
			   IsValidUPLOAD_MSG(_UPLOAD.UPLOAD_MSG) ||
			   IsValidID(_UPLOAD.ID)
		);
	}

	public virtual bool	GetPayloadData(out SPayload payload)
	{
		bool rval = true;

		// Init the payload
		InitPayload(out payload, (byte)SPayloadTypes.UPLOAD_DATA, 3);
		try
		{
			// Create the strings
			// Now convert and copy all the values
			SPayload strPayloadUPLOAD_MSG = CreateStringPayload(_UPLOAD.UPLOAD_MSG, 0);
			// Now determine the length of the payload data, allocate the bytes and set the values
			uint idx = 0;
			// Three 16-byte slots hold the numbers, each a 4-byte float followed by 12 bytes left
			// zero by the allocation; with a string payload of length L, the ID sits at offset 48
			// + L and the buffer totals 52 + L bytes.
			uint payloadDataLength = sizeof(float) * 12 + strPayloadUPLOAD_MSG.Header.PayloadLength + sizeof(uint);
			payload.Payload  = new byte[payloadDataLength];
			// Decimals are narrowed to float, so the values travel with float precision only.
			BitConverter.GetBytes((float)_UPLOAD.UPLOAD_BXN).CopyTo(payload.Payload,idx);
			idx += sizeof(float) * 4;
			BitConverter.GetBytes((float)_UPLOAD.UPLOAD_FT).CopyTo(payload.Payload,idx);
			idx += sizeof(float) * 4;
			BitConverter.GetBytes((float)_UPLOAD.UPLOAD_MSGL).CopyTo(payload.Payload,idx);
			idx += sizeof(float) * 4;
			PayloadToByteArray(strPayloadUPLOAD_MSG).CopyTo(payload.Payload,idx);
			idx += strPayloadUPLOAD_MSG.Header.PayloadLength;
			BitConverter.GetBytes(_UPLOAD.ID).CopyTo(payload.Payload,idx);
			idx += sizeof(uint);
			// Finish calculating the message specific and payload lengths
			CalculatePayloadLength(ref payload);
		}
		catch
		{
			// Any exception, including one from the helpers, ends in false, and the payload may
			// then be only partly filled.
			rval = false;
		}
		// Return the resulting value
		return (rval);
	}

	/// <summary>
	/// Reads back the layout written by GetPayloadData through the setters, so decoded values are
	/// clamped and validated. Payloads of any other type return false without changing anything.
	/// </summary>
	public virtual bool	SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
	{
		bool		rval = true;

		// Check the payload type
		if (payload.Header.PayloadType == (byte)SPayloadTypes.UPLOAD_DATA)
		{
			try
			{
				// With sendNotifications false, events from the setters below are held back and a
				// single "UPLOAD" event is raised at the end.
				if (!sendNotifications) _SendNotification = false;

				uint idx = 0;
				UPLOAD_BXN = (decimal)BitConverter.ToSingle(payload.Payload,(int)idx);
				idx += sizeof(float) * 4;
				UPLOAD_FT = (decimal)BitConverter.ToSingle(payload.Payload,(int)idx);
				idx += sizeof(float) * 4;
				UPLOAD_MSGL = (decimal)BitConverter.ToSingle(payload.Payload,(int)idx);
				idx += sizeof(float) * 4;
				// ByteArrayToPayload takes idx by reference, so after this call idx points past
				// the string payload, at the ID.
				SPayload strPayloadUPLOAD_MSG = ByteArrayToPayload(payload.Payload,ref idx);
				UPLOAD_MSG = Encoding.UTF8.GetString(strPayloadUPLOAD_MSG.Payload);
				// With isCopy true the ID is left unchanged, but idx still advances.
				if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)idx);
				idx += sizeof(uint);
				if (!sendNotifications)
				{
					_SendNotification = true;
					OnPropertyChanged("UPLOAD");
				}
			}
			catch
			{
				// Turns notifications back on so a failed decode does not leave events muted.
				_SendNotification = true;
				rval = false;
			}
		}
		else
			rval = false;
		// Return the resulting value
		return (rval);
	}

	/// <summary>
	/// Prefixes each line with "0,ID,"; for ID 5 and UPLOAD_BXN 12.5 the first line is
	/// "0,5,0,0,12.5" followed by CRLF.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		string configBeginning = string.Format("{0},{1},",0,ID);
		GetEPAConfigString(configBeginning, ref configString);
	}
	/// <summary>
	/// Appends one line per parameter, numbered 0 to 3 after a sub-block of 0; numbers use the
	/// invariant culture so the decimal separator is always a period. The ID gets no line of its
	/// own.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,0,0,UPLOAD_BXN);
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,0,1,UPLOAD_FT);
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,0,2,UPLOAD_MSGL);
		configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,0,3,UPLOAD_MSG);
	}
	/// <summary>
	/// Overwrites rather than appends, giving only "0," followed by the ID.
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		configString = string.Format("{0},{1}",0,ID);
	}

	/// <summary>
	/// Only sub-block 0 with parameter numbers 0 to 3 produces output, as the prefix, a comma and
	/// the value; any other pair leaves macrostring unchanged.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		string macroBegin = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
		if (subBlockNumber == 0)
		{
			switch(parameterNumber)
			{
				case 0:	macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,UPLOAD_BXN);break;
				case 1:	macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,UPLOAD_FT);break;
				case 2:	macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,UPLOAD_MSGL);break;
				case 3:	macrostring = string.Format("{0},{1}",prefix,UPLOAD_MSG);break;
			}
		}

	}
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// Sums the fixed sizes 4 + 2 + 4 + 0 + 0, so the result is always "10".
		uint data_length = UPLOAD_BXN_MaxParameterSize + UPLOAD_FT_MaxParameterSize + UPLOAD_MSGL_MaxParameterSize + UPLOAD_MSG_MaxParameterSize + ID_MaxParameterSize;
		payloadLength = string.Format("{0}",data_length);
	}
	public virtual void GetEPACommandPayload(ref string payload)
	{
		// Appends to whatever payload already holds; the file name goes last with no size field,
		// so it runs to the end of the string.
		payload += ConvertNumberToString(UPLOAD_BXN, UPLOAD_BXN_MaxParameterSize, UPLOAD_BXN.ToString ().Length);  // Box Number
		payload += ConvertNumberToString(UPLOAD_FT, UPLOAD_FT_MaxParameterSize, UPLOAD_FT.ToString ().Length);  // File Type
		payload += ConvertNumberToString(UPLOAD_MSGL, UPLOAD_MSGL_MaxParameterSize, UPLOAD_MSGL.ToString ().Length);  // File Name Length
		payload += UPLOAD_MSG;
	}
	public virtual void SetEPACommandPayload(string payload)
	{
		int idx = 0;
		// idx is passed by reference and moves past each field, so the fields must be read in this
		// order.
		UPLOAD_BXN = ConvertStringToNumber(payload, ref idx, UPLOAD_BXN_MaxParameterSize);
		UPLOAD_FT = ConvertStringToNumber(payload, ref idx, UPLOAD_FT_MaxParameterSize);
		UPLOAD_MSGL = ConvertStringToNumber(payload, ref idx, UPLOAD_MSGL_MaxParameterSize);
		// Everything left is the file name, with NUL characters trimmed from both ends.
		UPLOAD_MSG = payload.Substring(idx).Trim( new char[] {'\0'} );
	}
#endregion
#region POD Block Set Validation Methods/Properties
    /// <summary>
    /// Scales by 1000 and converts to long, which rounds, then requires a multiple of 10: 12.34
    /// gives 12340 and passes, while 12.345 gives 12345 and fails. The upper bound itself is
    /// accepted outright.
    /// </summary>
    protected bool        IsValidUPLOAD_BXN(decimal upload_bxn)
	{
		bool	rval = true;
		// Check for min
		if ((Convert.ToInt64(upload_bxn*1000) < Convert.ToInt64(-999.00m*1000)) ||
				(Convert.ToInt64(upload_bxn*1000) > Convert.ToInt64(9999.00m*1000)))
		{
			rval = false;
		}
		else if ((Convert.ToInt64(upload_bxn*1000) % Convert.ToInt64(0.01m*1000)) != 0 && upload_bxn != 9999.00m)
			rval = false;

		return (rval);
	}
    /// <summary>
    /// Same scheme as the box number, with a range of -9.00 to 99.00.
    /// </summary>
    protected bool        IsValidUPLOAD_FT(decimal upload_ft)
	{
		bool	rval = true;
		// Check for min
		if ((Convert.ToInt64(upload_ft*1000) < Convert.ToInt64(-9.00m*1000)) ||
				(Convert.ToInt64(upload_ft*1000) > Convert.ToInt64(99.00m*1000)))
		{
			rval = false;
		}
		else if ((Convert.ToInt64(upload_ft*1000) % Convert.ToInt64(0.01m*1000)) != 0 && upload_ft != 99.00m)
			rval = false;

		return (rval);
	}
    /// <summary>
    /// Same range and step rule as the box number.
    /// </summary>
    protected bool        IsValidUPLOAD_MSGL(decimal upload_msgl)
	{
		bool	rval = true;
		// Check for min
		if ((Convert.ToInt64(upload_msgl*1000) < Convert.ToInt64(-999.00m*1000)) ||
				(Convert.ToInt64(upload_msgl*1000) > Convert.ToInt64(9999.00m*1000)))
		{
			rval = false;
		}
		else if ((Convert.ToInt64(upload_msgl*1000) % Convert.ToInt64(0.01m*1000)) != 0 && upload_msgl != 9999.00m)
			rval = false;

		return (rval);
	}
    /// <summary>
    /// A string length is never negative, so only null and lengths over 8192 fail.
    /// </summary>
    protected bool        IsValidUPLOAD_MSG(string upload_msg)
	{
		bool	rval = true;
		if (upload_msg == null || upload_msg.Length < 0 || upload_msg.Length > 8192)
		{
			rval = false;
		}
		return (rval);
	}
    protected bool        IsValidID(uint id)
	{
		bool	rval = true;
		// Check for min
		if ((id < (uint)0) || (id > (uint)4294967040))
		{
			rval = false;
		}
		else if ((id % 1) != 0 && id != 4294967040)
			rval = false;

		return (rval);
	}
#endregion
#region POD Specific (Non-Template) Methods

#endregion
#region EPA Specific (Non-Template) Methods

#endregion
#region INotifyPropertyChanged members

public virtual event PropertyChangedEventHandler PropertyChanged;

/// <summary>
/// Raises the event only when there are subscribers and notifications are not held back by
/// SetPayloadData.
/// </summary>
protected virtual void OnPropertyChanged(string name)
{
	if (PropertyChanged != null && _SendNotification)
	{
		PropertyChanged(this, new PropertyChangedEventArgs(name));
	}
}

/// <summary>
/// Cleared only while SetPayloadData runs with sendNotifications false, and set again on both
/// success and failure.
/// </summary>
bool _SendNotification = true;

#endregion
}
} // namespace GardeLor
