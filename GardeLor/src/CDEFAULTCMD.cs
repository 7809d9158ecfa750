using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;


/// <summary> 
/// Container for the GardeLor processes.
/// </summary>
namespace GardeLor
{
//*** Begin Class definition **************************************
/// <summary> 
/// Class for DEFAULTCMD.
/// </summary>

public class CDEFAULTCMD : INotifyPropertyChanged
{
    //============================ Private Definitions ============================
    /// <summary>
    /// the private structure of DEFAULTCMD.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
    private struct SDEFAULTCMD
    {
	    public decimal	DEFAULTCMD_BXN;
	    public decimal	DEFAULTCMD_MSGL;
        public string DEFAULTCMD_MSG;
	    public uint	ID;
    }   

    // the data structure of DEFAULTCMD.
    private SDEFAULTCMD _DEFAULTCMD;
	
	// used to indicate notification from internal calls
	private bool	_SendNotification = true;

    //============================ Constructors ============================
	/// <summary>
	/// Default constructor.
	/// </summary>
    public CDEFAULTCMD()
     {
        // The struct field starts as null. It is set to empty here so the message is never null,
        // even if an override of SetDefaultValues does not assign it.
        _DEFAULTCMD.DEFAULTCMD_MSG = string.Empty;
        // SetDefaultValues is virtual, so an override runs here before any derived constructor
        // body.
        SetDefaultValues();
     }
	/// <summary>
	/// Copy constructor.
	/// </summary>
	/// <param name='defaultcmd'>
	/// thedefaultcmd
	/// </param>
    public CDEFAULTCMD(CDEFAULTCMD defaultcmd)
        :this()
    {
        // The ID is copied too, unlike SetPayloadData with isCopy.
        SetValues(defaultcmd);
    }
		
	/// <summary>
	/// Default Destructor
	/// </summary>
	~CDEFAULTCMD()
	{
	}
	//============================ Public Properties ============================
	/// <summary>
	/// the number of this DEFAULTCMD.
	/// </summary>
	public decimal	DEFAULTCMD_BXN
		{
			get {return _DEFAULTCMD.DEFAULTCMD_BXN;}
			set
			{
			decimal	_temp = value;
            // The value is clamped first, so the range check cannot fail, but the 0.01 step check
            // still can. For example, 1.005 gives 1005 % 10 = 5, so it is rejected. The old value
            // stays and no notification is raised.
            if(_temp > DEFAULTCMD_BXN_Max){_temp = DEFAULTCMD_BXN_Max;}
			if(_temp < DEFAULTCMD_BXN_Min){_temp = DEFAULTCMD_BXN_Min;}
			if(IsValidDEFAULTCMD_BXN(_temp))
			{
				_DEFAULTCMD.DEFAULTCMD_BXN = _temp;
				OnPropertyChanged("DEFAULTCMD_BXN");
			}
			}
		}	
	/// <summary>
	/// the length of this msg.
	/// </summary>
	public decimal	DEFAULTCMD_MSGL
		{
			get {return _DEFAULTCMD.DEFAULTCMD_MSGL;}
			set
			{
			decimal	_temp = value;
            // Clamped the same way as the box number. An off-step value such as 1.005 is ignored
            // silently.
            if(_temp > DEFAULTCMD_MSGL_Max){_temp = DEFAULTCMD_MSGL_Max;}
			if(_temp < DEFAULTCMD_MSGL_Min){_temp = DEFAULTCMD_MSGL_Min;}
			if(IsValidDEFAULTCMD_MSGL(_temp))
			{
				_DEFAULTCMD.DEFAULTCMD_MSGL = _temp;
				OnPropertyChanged("DEFAULTCMD_MSGL");
			}
			}
		}	
	/// <summary>
	/// this message.
	/// </summary>
	public string DEFAULTCMD_MSG
		{
			get {return _DEFAULTCMD.DEFAULTCMD_MSG;}
			set
			{
			string _temp = value;
			// The message is not clamped. A null value, or one longer than 8192 characters, is
			// ignored and the previous text stays.
			if(IsValidDEFAULTCMD_MSG(_temp))
			{
				_DEFAULTCMD.DEFAULTCMD_MSG = _temp;
				OnPropertyChanged("DEFAULTCMD_MSG");
			}
			}
		}	
	/// <summary>
	/// the ID of this DEFAULTCMD.
	/// </summary>
	public uint	ID
		{
			get {return _DEFAULTCMD.ID;}
			set
			{
			uint	_temp = value;
            // Values above ID_Max are clamped to ID_Max rather than rejected.
            if(_temp > ID_Max){_temp = ID_Max;}
			if(_temp < ID_Min){_temp = ID_Min;}
			if(IsValidID(_temp))
			{
				_DEFAULTCMD.ID = _temp;
				OnPropertyChanged("ID");
			}
			}
		}	
	//----------------------- Maximum DEFAULTCMD_BXN -----------------------
	/// <summary>
	/// Gets the maximum value of DEFAULTCMD_BXN.
	/// </summary>
	public static decimal DEFAULTCMD_BXN_Max{get{return 9999.00M;}} 
	
	//----------------------- Minimum DEFAULTCMD_BXN -----------------------
	/// <summary>
	/// Gets the minimum value of DEFAULTCMD_BXN.
	/// </summary>
	public static decimal DEFAULTCMD_BXN_Min{get{return -999.00M;}} 
	
	//----------------------- Default DEFAULTCMD_BXN -----------------------
	/// <summary>
	/// Gets the default value of DEFAULTCMD_BXN.
	/// </summary>
	public static decimal DEFAULTCMD_BXN_Default{get{return 0.00M;}} 
	
	//----------------------- Increment of DEFAULTCMD_BXN -----------------------
	/// <summary>
	/// Gets the increment of DEFAULTCMD_BXN.
	/// </summary>
	public static decimal DEFAULTCMD_BXN_Increment{get{return 0.01M;}} 
	
	//----------------------- Precision of DEFAULTCMD_BXN -----------------------
	/// <summary>
	/// Gets the precision of DEFAULTCMD_BXN.
	/// </summary>
	public static byte DEFAULTCMD_BXN_Precision{get{return 1;}} 
	
	//----------------------- ReadOnly of DEFAULTCMD_BXN -----------------------
	/// <summary>
	/// Indicates whether this element is read only.
	/// </summary>
	public static bool DEFAULTCMD_BXN_ReadOnly{get{return false;}}
	
	//------------------------ DEFAULTCMD_BXN Array -----------------------
	/// <summary>
	/// Gets the size of this array element.
	/// </summary>
	public static uint DEFAULTCMD_BXN_ArrayCount{get{return 0;}}
	
	//------------------------ DEFAULTCMD_BXN Description -----------------------
	/// <summary>
	/// Gets the description of this property element.
	/// </summary>
	public static string DEFAULTCMD_BXN_Description{get{return "Box Number";}}
	
	//------------------------ DEFAULTCMD_BXN Parameter Number -----------------------
	/// <summary>
	/// Gets the EPA parameter number for this property element.
	/// </summary>
	public static uint DEFAULTCMD_BXN_ParameterNumber{get{return 0;}}
	
	//------------------------ DEFAULTCMD_BXN Parameter Size -----------------------
	/// <summary>
	/// Gets the size of this parameter element.
	/// </summary>
	public static uint DEFAULTCMD_BXN_MaxParameterSize{get{return 4;}}
	
	//------------------------ DEFAULTCMD_BXN Property ID -----------------------
	/// <summary>
	/// Gets the property ID for this element.
	/// </summary>
	public static uint DEFAULTCMD_BXN_PropertyID{get{return 280;}}
	
	//----------------------- Maximum DEFAULTCMD_MSGL -----------------------
	/// <summary>
	/// Gets the maximum value of DEFAULTCMD_MSGL.
	/// </summary>
	public static decimal DEFAULTCMD_MSGL_Max{get{return 9999.00M;}} 
	
	//----------------------- Minimum DEFAULTCMD_MSGL -----------------------
	/// <summary>
	/// Gets the minimum value of DEFAULTCMD_MSGL.
	/// </summary>
	public static decimal DEFAULTCMD_MSGL_Min{get{return -999.00M;}} 
	
	//----------------------- Default DEFAULTCMD_MSGL -----------------------
	/// <summary>
	/// Gets the default value of DEFAULTCMD_MSGL.
	/// </summary>
	public static decimal DEFAULTCMD_MSGL_Default{get{return 0.00M;}} 
	
	//----------------------- Increment of DEFAULTCMD_MSGL -----------------------
	/// <summary>
	/// Gets the increment of DEFAULTCMD_MSGL.
	/// </summary>
	public static decimal DEFAULTCMD_MSGL_Increment{get{return 0.01M;}} 
	
	//----------------------- Precision of DEFAULTCMD_MSGL -----------------------
	/// <summary>
	/// Gets the precision of DEFAULTCMD_MSGL.
	/// </summary>
	public static byte DEFAULTCMD_MSGL_Precision{get{return 1;}} 
	
	//----------------------- ReadOnly of DEFAULTCMD_MSGL -----------------------
	/// <summary>
	/// Indicates whether this element is read only.
	/// </summary>
	public static bool DEFAULTCMD_MSGL_ReadOnly{get{return false;}}
	
	//------------------------ DEFAULTCMD_MSGL Array -----------------------
	/// <summary>
	/// Gets the size of this array element.
	/// </summary>
	public static uint DEFAULTCMD_MSGL_ArrayCount{get{return 0;}}
	
	//------------------------ DEFAULTCMD_MSGL Description -----------------------
	/// <summary>
	/// Gets the description of this property element.
	/// </summary>
	public static string DEFAULTCMD_MSGL_Description{get{return "Message Length";}}
	
	//------------------------ DEFAULTCMD_MSGL Parameter Number -----------------------
	/// <summary>
	/// Gets the EPA parameter number for this property element.
	/// </summary>
	public static uint DEFAULTCMD_MSGL_ParameterNumber{get{return 1;}}
	
	//------------------------ DEFAULTCMD_MSGL Parameter Size -----------------------
	/// <summary>
	/// Gets the size of this parameter element.
	/// </summary>
	public static uint DEFAULTCMD_MSGL_MaxParameterSize{get{return 4;}}
	
	//------------------------ DEFAULTCMD_MSGL Property ID -----------------------
	/// <summary>
	/// Gets the property ID for this element.
	/// </summary>
	public static uint DEFAULTCMD_MSGL_PropertyID{get{return 281;}}
	
	//----------------------- Maximum DEFAULTCMD_MSG -----------------------
	/// <summary>
	/// Gets the maximum value of DEFAULTCMD_MSG.
	/// </summary>
	public static uint DEFAULTCMD_MSG_Max{get{return 8192;}} 
	
	//----------------------- Minimum DEFAULTCMD_MSG -----------------------
	/// <summary>
	/// Gets the minimum value of DEFAULTCMD_MSG.
	/// </summary>
	public static uint DEFAULTCMD_MSG_Min{get{return 0;}} 
	
	//----------------------- Default DEFAULTCMD_MSG -----------------------
	/// <summary>
	/// Gets the default value of DEFAULTCMD_MSG.
	/// </summary>
	public static uint DEFAULTCMD_MSG_Default{get{return 0;}} 
	
	//----------------------- Increment of DEFAULTCMD_MSG -----------------------
	/// <summary>
	/// Gets the increment of DEFAULTCMD_MSG.
	/// </summary>
	public static uint DEFAULTCMD_MSG_Increment{get{return 1;}} 
	
	//----------------------- Precision of DEFAULTCMD_MSG -----------------------
	/// <summary>
	/// Gets the precision of DEFAULTCMD_MSG.
	/// </summary>
	public static byte DEFAULTCMD_MSG_Precision{get{return 1;}} 
	
	//----------------------- ReadOnly of DEFAULTCMD_MSG -----------------------
	/// <summary>
	/// Indicates whether this element is read only.
	/// </summary>
	public static bool DEFAULTCMD_MSG_ReadOnly{get{return false;}}
	
	//------------------------ DEFAULTCMD_MSG Array -----------------------
	/// <summary>
	/// Gets the size of this array element.
	/// </summary>
	public static uint DEFAULTCMD_MSG_ArrayCount{get{return 0;}}
	
	//------------------------ DEFAULTCMD_MSG Description -----------------------
	/// <summary>
	/// Gets the description of this property element.
	/// </summary>
	public static string DEFAULTCMD_MSG_Description{get{return "Message";}}
	
	//------------------------ DEFAULTCMD_MSG Parameter Number -----------------------
	/// <summary>
	/// Gets the EPA parameter number for this property element.
	/// </summary>
	public static uint DEFAULTCMD_MSG_ParameterNumber{get{return 2;}}
	
	//------------------------ DEFAULTCMD_MSG Parameter Size -----------------------
	/// <summary>
	/// Gets the size of this parameter element.
	/// </summary>
	public static uint DEFAULTCMD_MSG_MaxParameterSize{get{return 0;}}
	
	//------------------------ DEFAULTCMD_MSG Property ID -----------------------
	/// <summary>
	/// Gets the property ID for this element.
	/// </summary>
	public static uint DEFAULTCMD_MSG_PropertyID{get{return 282;}}
	
	//----------------------- Maximum ID -----------------------
	/// <summary>
	/// Gets the maximum value of ID.
	/// </summary>
	public static uint ID_Max{get{return 4294967040;}} 
	
	//----------------------- Minimum ID -----------------------
	/// <summary>
	/// Gets the minimum value of ID.
	/// </summary>
	public static uint ID_Min{get{return 0;}} 
	
	//----------------------- Default ID -----------------------
	/// <summary>
	/// Gets the default value of ID.
	/// </summary>
	public static uint ID_Default{get{return 0;}} 
	
	//----------------------- Increment of ID -----------------------
	/// <summary>
	/// Gets the increment of ID.
	/// </summary>
	public static uint ID_Increment{get{return 1;}} 
	
	//----------------------- Precision of ID -----------------------
	/// <summary>
	/// Gets the precision of ID.
	/// </summary>
	public static byte ID_Precision{get{return 1;}} 
	
	//----------------------- ReadOnly of ID -----------------------
	/// <summary>
	/// Indicates whether this element is read only.
	/// </summary>
	public static bool ID_ReadOnly{get{return false;}}
	
	//------------------------ ID Array -----------------------
	/// <summary>
	/// Gets the size of this array element.
	/// </summary>
	public static uint ID_ArrayCount{get{return 0;}}
	
	//------------------------ ID Description -----------------------
	/// <summary>
	/// Gets the description of this property element.
	/// </summary>
	public static string ID_Description{get{return "";}}
	
	//------------------------ ID Parameter Number -----------------------
	/// <summary>
	/// Gets the EPA parameter number for this property element.
	/// </summary>
	public static uint ID_ParameterNumber{get{return 0;}}
	
	//------------------------ ID Parameter Size -----------------------
	/// <summary>
	/// Gets the size of this parameter element.
	/// </summary>
	public static uint ID_MaxParameterSize{get{return 0;}}
	
	//------------------------ ID Property ID -----------------------
	/// <summary>
	/// Gets the property ID for this element.
	/// </summary>
	public static uint ID_PropertyID{get{return 322;}}
	
	//============================ Public Methods ============================
	/// <summary>
	/// Sets the default values for all items.
	/// </summary>	
	public virtual void SetDefaultValues()
	{
		DEFAULTCMD_BXN = 0.00M;
		DEFAULTCMD_MSGL = 0.00M;
        DEFAULTCMD_MSG = "";
		ID = 0;
	}

	/// <summary>
	/// Sets the values for all items.
	/// </summary>
	/// <param name='defaultcmd'>
	/// the defaultcmd
	/// </param>	
	public void SetValues(CDEFAULTCMD defaultcmd)
	{
		DEFAULTCMD_BXN = defaultcmd.DEFAULTCMD_BXN;
		DEFAULTCMD_MSGL = defaultcmd.DEFAULTCMD_MSGL;
		DEFAULTCMD_MSG = defaultcmd.DEFAULTCMD_MSG;
		ID = defaultcmd.ID;
	}
	
	/// <summary>
	/// Gets the equality state of this instance in relation to the provided object.
	/// </summary>
	/// <param name='other'>
	/// the other CDEFAULTCMD to compare to
	/// </param>
    public override bool Equals(Object other)
	{
		return (other is CDEFAULTCMD &&
		_DEFAULTCMD.DEFAULTCMD_BXN == ((CDEFAULTCMD)other)._DEFAULTCMD.DEFAULTCMD_BXN &&
		_DEFAULTCMD.DEFAULTCMD_MSGL == ((CDEFAULTCMD)other)._DEFAULTCMD.DEFAULTCMD_MSGL &&
        _DEFAULTCMD.DEFAULTCMD_MSG == ((CDEFAULTCMD)other)._DEFAULTCMD.DEFAULTCMD_MSG &&
		_DEFAULTCMD.ID == ((CDEFAULTCMD)other)._DEFAULTCMD.ID
		);    
	}

	/// <summary>
	/// Gets the unique hash code for this instance.
	/// </summary>
    public override int GetHashCode()
	{
		return base.GetHashCode();
	}
	/// <summary>
	/// Returns the validity of this DEFAULTCMD setup.
	/// </summary>	
	/// <returns>
	/// true if any item of the DEFAULTCMD setup is valid.
	/// </returns>	
	public virtual bool IsValid()
	{
		// The result is true if any single item is valid, not only if all of them are.
		return (IsValidDEFAULTCMD_BXN(_DEFAULTCMD.DEFAULTCMD_BXN) || 
		IsValidDEFAULTCMD_MSGL(_DEFAULTCMD.DEFAULTCMD_MSGL) || 
		IsValidDEFAULTCMD_MSG(_DEFAULTCMD.DEFAULTCMD_MSG) || 
		IsValidID(_DEFAULTCMD.ID) 
			);
	}	
	/// <summary>
	/// Gets the pay load data for this protocol object.
	/// </summary>
	/// <param name='payload'>
	/// the payload object.
	/// </param>
	public virtual bool GetPayloadData(out C1Packet.SPayload payload)
	{
		bool retVal = true;	
		// Type 89 is what SetPayloadData checks for on the way back.
		C1Packet.InitPayload(out payload, 89, 3);

        try
        {
            C1Packet.SPayload sMSG_Struct = GardeLor.C1Packet.CreateStringPayload(_DEFAULTCMD.DEFAULTCMD_MSG, 0);
            uint cnt = 0;
            // The buffer holds two 16-byte numeric slots, the string payload and a 4-byte ID. For
            // a string payload length of 10, that is 16 + 16 + 10 + 4 = 46 bytes.
            uint byteArrayLength = (uint)(16 + 16 + sMSG_Struct.Header.PayloadLength + 4);
            payload.Payload = new byte[byteArrayLength];

            // Each numeric field takes a 16-byte slot, but only the first 4 bytes hold the float;
            // the other 12 stay zero from the new array. The field is cast from decimal to float,
            // so it keeps about 7 significant digits.
            BitConverter.GetBytes((float)_DEFAULTCMD.DEFAULTCMD_BXN).CopyTo(payload.Payload, cnt); cnt += 16;
            BitConverter.GetBytes((float)_DEFAULTCMD.DEFAULTCMD_MSGL).CopyTo(payload.Payload, cnt); cnt += 16;
            // The offset moves by the header's PayloadLength, so the ID lands just after the
            // string block. SetPayloadData expects it there.
            GardeLor.C1Packet.PayloadToByteArray(sMSG_Struct).CopyTo(payload.Payload, cnt); cnt += sMSG_Struct.Header.PayloadLength;
            BitConverter.GetBytes(_DEFAULTCMD.ID).CopyTo(payload.Payload, cnt); cnt += 4; 

            GardeLor.C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
            // Any exception while packing gives false, and the payload may then be partly filled.
            retVal = false;
        }

		return retVal;		
	}
	/// <summary>
	/// Sets the values of the dialog object using payload.
	/// </summary>
	/// <param name='payload'>
	/// the payload object.
	/// </param>
	/// <param name='isCopy'>
	/// <description>
    /// True if were copying DEFAULTCMD settings. IDs will not be copied.
	/// </description>
	/// </param>
	/// <param name='sendNotifications'>
	/// <description>
	/// True if property change notifications
	/// </description>
	/// </param>
	public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
	{
		bool retVal = true;
		// Only payload type 89 is accepted; this must match the type given to InitPayload in
		// GetPayloadData.
		if(payload.Header.PayloadType == 89)
		{	
			try
			{
				// With notifications off, the per-property events from the setters below are
				// suppressed. A single "DEFAULTCMD" event is raised at the end instead.
				if(sendNotifications == false)
				_SendNotification = false;
				uint cnt = 0;
				// The read order and offsets must mirror GetPayloadData: box number at 0, message
				// length at 16, string payload at 32, then the ID right after the string. Changing
				// one side without the other shifts every later field.
				DEFAULTCMD_BXN = (decimal)BitConverter.ToSingle(payload.Payload, (int)cnt); cnt += 16; 
				DEFAULTCMD_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)cnt); cnt += 16; 
				GardeLor.C1Packet.SPayload sMSG_Struct = GardeLor.C1Packet.ByteArrayToPayload(payload.Payload, ref cnt);
                // The message bytes are decoded as UTF-8.
                DEFAULTCMD_MSG = Encoding.UTF8.GetString(sMSG_Struct.Payload); 
				// When copying, the ID is left unchanged, but the offset below still skips its 4
				// bytes so any later field stays aligned.
				if(isCopy == false) 
				{ID = BitConverter.ToUInt32(payload.Payload, (int)cnt);}
				cnt += 4;
					if(sendNotifications == false)
				{
				// Notifications are switched back on before raising the event, because
				// OnPropertyChanged drops events while the flag is false.
				_SendNotification = true;
				OnPropertyChanged("DEFAULTCMD");
				}
			}	
			catch
			{
				_SendNotification = true;
				// A failed read gives false, but fields assigned before the failure keep their new
				// values.
				retVal = false;
			}
		}
		else
		{
			retVal = false;
		}
		return retVal;		
	}
		
	/// <summary>
	/// Returns part of EPA Config string
	/// </summary>	
	/// <param name='configString'>
	/// Reference to the configString parameter
	/// </param>		
	public virtual void 		GetEPAConfigString(ref string configString)
	{
	 String	configBeginning;
	 // The prefix is "0,<ID>,". For ID 1 this gives "0,1,".
	 configBeginning =  (((UInt16)0).ToString() + "," + ID.ToString() + ",");
	 GetEPAConfigString(configBeginning, ref configString);	
	}
	/// <summary>
	/// Returns part of EPA Config string
	/// </summary>	
	/// <param name='configBeginning'>
	/// First strings normally SOLRORA!
	/// </param>
	/// <param name='configString'>
	/// Reference to the configString parameter
	/// </param>						
	public virtual void 			GetEPAConfigString(string configBeginning, ref string configString)
	{
		// Each call appends three lines, one per parameter number 0 to 2. With prefix "0,1," and
		// the default box number, the first line is "0,1,0,0,0.00" followed by CR LF.
		configString = configString + configBeginning + ((UInt16)0).ToString() + "," + ((UInt16)0).ToString() + "," + DEFAULTCMD_BXN.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n";
		configString = configString + configBeginning + ((UInt16)0).ToString() + "," + ((UInt16)1).ToString() + "," + DEFAULTCMD_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n";
		configString = configString + configBeginning + ((UInt16)0).ToString() + "," + ((UInt16)2).ToString() + "," + DEFAULTCMD_MSG + "\r\n";
	}	
	/// <summary>
	/// Returns a part of the EPA Config String without type and position 
	/// </summary>	
	/// <param name='configString'>
	/// Reference to the configString parameter
	/// </param>		
	public virtual void 		GetEPAGroupConfigString(ref string configString)
	{
		// This overwrites configString instead of appending to it.
		configString = ((UInt16)0).ToString() + "," + (ID).ToString();
	}
	/// <summary>
	/// Gets macro sting.
	/// </summary>
	/// <param name='prefix'>
	/// the prefix of the macro string.
	/// </param>
	/// <param name='subBlockNumber'>
	/// the sub block number.
	/// </param>
	/// <param name='parameterNumber'>
	/// the parameter number.
	/// </param>
	/// <param name='macrostring'>
	/// Reference to the macro string.
	/// </param>
	public virtual void			GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// Only sub block 0 and parameter numbers 0 to 2 produce output. Any other input leaves
		// macrostring unchanged.
		if(subBlockNumber == 0)
		{
			switch(parameterNumber)
			{
				case 0:
					macrostring = prefix + "," + DEFAULTCMD_BXN.ToString(System.Globalization.CultureInfo.InvariantCulture);
					break;
				case 1:
					macrostring = prefix + "," + DEFAULTCMD_MSGL.ToString(System.Globalization.CultureInfo.InvariantCulture);
					break;
				case 2:
					macrostring = prefix + "," + DEFAULTCMD_MSG;
					break;
			}
		}
	}
	public virtual void			GetEPAPayloadLength(ref string payloadLength)
	{
		// The sum is 4 + 4 + 0 + 0 = 8, so the reported length covers the two numeric fields and
		// not the message text.
		uint length = GardeLor.CDEFAULTCMD.DEFAULTCMD_BXN_MaxParameterSize + GardeLor.CDEFAULTCMD.DEFAULTCMD_MSGL_MaxParameterSize + GardeLor.CDEFAULTCMD.DEFAULTCMD_MSG_MaxParameterSize + GardeLor.CDEFAULTCMD.ID_MaxParameterSize;
		payloadLength = length.ToString();
	}
	public virtual void			GetEPACommandPayload(ref string payload)
	{
		// The two numbers are written first and the message text is appended last.
		// SetEPACommandPayload relies on this order.
		payload = payload + GardeLor.C1Packet.ConvertNumberToString(DEFAULTCMD_BXN, GardeLor.CDEFAULTCMD.DEFAULTCMD_BXN_MaxParameterSize, DEFAULTCMD_BXN.ToString().Length);
		payload = payload + GardeLor.C1Packet.ConvertNumberToString(DEFAULTCMD_MSGL, GardeLor.CDEFAULTCMD.DEFAULTCMD_MSGL_MaxParameterSize, DEFAULTCMD_MSGL.ToString().Length);
		payload = payload + DEFAULTCMD_MSG;
	}
		public virtual void			SetEPACommandPayload(string payload)
	{
		int position = 0;
		DEFAULTCMD_BXN = GardeLor.C1Packet.ConvertStringToNumber(payload, ref position, GardeLor.CDEFAULTCMD.DEFAULTCMD_BXN_MaxParameterSize);
		DEFAULTCMD_MSGL = GardeLor.C1Packet.ConvertStringToNumber(payload, ref position, GardeLor.CDEFAULTCMD.DEFAULTCMD_MSGL_MaxParameterSize);
		// The message is the rest of the string after the two numbers, with NUL characters trimmed
		// from both ends. Substring throws if the position is past the end of the string.
		DEFAULTCMD_MSG = payload.Substring(position).Trim('\0');
	}
	
	// Property Validators 
	
	protected bool IsValidDEFAULTCMD_BXN(decimal defaultcmd_bxn)
	{
        bool retVal = true;
        // The value and the limits are scaled by 1000 to integers so the range and step can be
        // compared exactly. The step check needs the scaled value to be a multiple of 10, which is
        // 0.01 scaled.
        if ((Convert.ToInt64(defaultcmd_bxn*1000) < Convert.ToInt64(-999.00M*1000)) ||
        (Convert.ToInt64(defaultcmd_bxn*1000) > Convert.ToInt64(9999.00M*1000)))
        {
            retVal = false;
        }
        else if (
        (Convert.ToInt64(defaultcmd_bxn * 1000) % Convert.ToInt64(0.01M * 1000) != 0) &&
        (defaultcmd_bxn != 9999.00M))
        {
            retVal = false;
        }
		return retVal;
	}	
	protected bool IsValidDEFAULTCMD_MSGL(decimal defaultcmd_msgl)
	{
        bool retVal = true;
        if ((Convert.ToInt64(defaultcmd_msgl*1000) < Convert.ToInt64(-999.00M*1000)) ||
        (Convert.ToInt64(defaultcmd_msgl*1000) > Convert.ToInt64(9999.00M*1000)))
        {
            retVal = false;
        }
        else if (
        (Convert.ToInt64(defaultcmd_msgl * 1000) % Convert.ToInt64(0.01M * 1000) != 0) &&
        (defaultcmd_msgl != 9999.00M))
        {
            retVal = false;
        }
		return retVal;
	}	
	protected bool IsValidDEFAULTCMD_MSG(string defaultcmd_msg)
	{
		bool retVal = true;
		if (
           ((defaultcmd_msg == null) ||
            (defaultcmd_msg.Length < 0) || ((defaultcmd_msg.Length > 8192))))
            {
            	retVal = false;
            }
            
		return retVal;
	}	
	protected bool IsValidID(uint id)
	{
        bool retVal = true;
        if ((id < 0) || (id > 4294967040))
        {
            retVal = false;
        }
        else if ((id % 1 != 0) &&
        (id != 4294967040))
        {
            retVal = false;
        }
		return retVal;
	}	
	/// <summary>
	/// Property Changed Event Handler.
	/// </summary>
	public virtual event PropertyChangedEventHandler	PropertyChanged;
		
	/// <summary>
	/// Called when [property has changed].
	/// </summary>
	/// <param name='name'>
	/// Name of the property that has changed.
	/// </param>
	protected virtual void OnPropertyChanged(string	name)
		{
		// Events are dropped while SetPayloadData has notifications switched off.
		if((PropertyChanged != null) && (_SendNotification == true))
			{
			PropertyChanged(this, new PropertyChangedEventArgs(name)); 
			}
		}
	}
//*** End Class definition *************************************
			
//*** Begin Class definition **************************************
/// <summary> 
/// Class for DEFAULTCMDCmd.
/// </summary>
public class CDEFAULTCMDCmd 
{
    //============================ Private Definitions ============================
    // the local data structure of DEFAULTCMDCmd
    private CDEFAULTCMD _DEFAULTCMD = new CDEFAULTCMD();
    //============================ Constructors ============================
	/// <summary>
	/// Default constructor.
	/// </summary>
	public CDEFAULTCMDCmd()
	{
		SetDefaultValues();
	}
	/// <summary>
	/// Copy constructor.
	/// </summary>
	/// <param name='defaultcmdcmd'>
	/// the defaultcmdcmd
	/// </param>
	public CDEFAULTCMDCmd(CDEFAULTCMDCmd defaultcmdcmd)
		:this()
	{
		SetValues(defaultcmdcmd);
	}	
	// Destructor
	~CDEFAULTCMDCmd()
	{
	}
	//============================ Public Properties ============================
	public CDEFAULTCMD	DEFAULTCMD
		{
			get {return _DEFAULTCMD;}
			// The setter stores the given reference as is, so both owners then share one object.
			set {_DEFAULTCMD = value;}
		}
	//============================ Public Methods ============================
	/// <summary>
	/// Sets the default values.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		DEFAULTCMD.SetDefaultValues();
		// A command starts with ID 1, not the 0 used by CDEFAULTCMD's own defaults.
		DEFAULTCMD.ID = 1;
    }
    /// <summary>
    /// Copy Values from an CDEFAULTCMDCmd
    /// </summary>
    /// <param name="defaultcmdcmd">The CDEFAULTCMDCmd that is going to be Cpoied</param>
	public void SetValues(CDEFAULTCMDCmd defaultcmdcmd)
	{
        // The inner object is replaced by a new copy, not shared with the source. Handlers
        // attached to the previous inner object no longer see changes.
        this.DEFAULTCMD = new CDEFAULTCMD(defaultcmdcmd.DEFAULTCMD);
	}

	/// <summary>
	/// Gets the equality state of this instance in relation to the provided object.
	/// </summary>
	/// <param name='other'>
	/// the other CDEFAULTCMDCmd to compare to
	/// </param>
    public override bool Equals(Object other)
	{
        return (other is CDEFAULTCMDCmd && _DEFAULTCMD.Equals(((CDEFAULTCMDCmd)other)._DEFAULTCMD));
	}

	/// <summary>
	/// Gets the unique hash code for this instance.
	/// </summary>
    public override int GetHashCode()
	{
		return base.GetHashCode();
	}
	
	/// <summary>
	/// Returns the validity of this DEFAULTCMDCmd setup.
	/// </summary>	
	/// <returns>
	/// true if DEFAULTCMDCmd setup is valid.
	/// </returns>	
	public virtual bool IsValid()
	{
		// This always returns true and does not consult the inner object's validation.
		return(true);
	}
	/// <summary>
	/// Gets the Command Packet.
	/// </summary>
	public virtual C1Packet.SPacket GetPacketData()
	{
          C1Packet.SPacket packet;		
	  // Packet type 34 must match the check in SetPacketData and the value from
	  // GetEPACommandTypeString.
	  C1Packet.InitPacket(out packet, 34, 3);

          C1Packet.SPayload payload;		
          _DEFAULTCMD.GetPayloadData(out payload);
          
          uint cnt=0; 
          // The packet payload is sized to exactly the inner payload's length and holds that
          // payload serialized.
          uint arraylength = payload.Header.PayloadLength;
          packet.Payload.Payload=new byte[arraylength];
          C1Packet.PayloadToByteArray(payload).CopyTo(packet.Payload.Payload,cnt);cnt+=payload.Header.PayloadLength;          
          GardeLor.C1Packet.CalculatePacketLength(ref packet);
          return packet;		
	}
	/// <summary>
	/// Sets the Command Packet.
	/// </summary>
	public virtual bool SetPacketData(C1Packet.SPacket packet)
	{
		bool retVal = true;
		// Only packet type 34 is unpacked; any other type returns false and leaves the object
		// unchanged.
		if(packet.Payload.Header.PayloadType == 34)
		{	
			try
			{
				uint cnt=0;
				C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref cnt); 
				// isCopy is false here, so the ID is taken from the packet.
				DEFAULTCMD.SetPayloadData(payload, false, true);
			}
			catch
			{
				retVal = false;
			}
		}
		else
		{
			retVal = false;
		}
		return retVal;
	}

	public virtual void		GetEPACommandTypeString(ref string commandType)
	{
		commandType = ((UInt16)34).ToString();
	}
	
	public virtual void		GetEPACommandPayloadLength(ref string	payloadLength)
	{
          _DEFAULTCMD.GetEPAPayloadLength(ref	payloadLength);
	}
	
	public virtual void		GetEPACommandPayload(ref string payload)
	{
          // The inner method appends, so the string is cleared first to avoid keeping earlier
          // content.
          payload = string.Empty;
          _DEFAULTCMD.GetEPACommandPayload(ref payload);
	}
	
	public virtual void		SetEPACommandPayload(string payload)
	{
          _DEFAULTCMD.SetEPACommandPayload(payload);
	}

    public bool 		DEFAULTCMDEquals (CDEFAULTCMD other)
	{
        // This compares the inner object's values with other, using CDEFAULTCMD's value-based
        // Equals.
        return (_DEFAULTCMD.Equals(other));
	}
}
//*** End Class definition *************************************
}
