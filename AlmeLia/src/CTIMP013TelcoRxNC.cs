/*
 * Holds a four-value setting (an enable byte, a depth byte, a numeric ID and a text label) and
 * converts it to and from a binary packet payload and several comma-separated text forms. Every
 * write goes through a property setter, which clamps the value, checks it and then raises
 * PropertyChanged. So loading from a payload, copying or resetting to defaults all get the same
 * range rules. SetPayloadData can turn off the per-property events while it loads and then raise
 * one event for the whole object.
 */
namespace AlmeLia
{
		public class CTIMP013TelcoRxNC : System.ComponentModel.INotifyPropertyChanged
    {
    		#region Structure Declaration 

				/// <summary>
				/// Packed sequential layout with one-byte alignment; the single instance below is
				/// the only store that the properties read and write.
				/// </summary>
				[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
				private struct STIMP013TelcoRxNC
				{
				    public byte NC_ENABLE;
				    public byte TIMP013TelcoRxNC_NC_DEPTH;

				    public uint ID;
				    public string Label;
				}
				
				#endregion

				#region Field Declaration

				/// <summary>
				/// Starts zeroed, with a null Label, until the constructor runs.
				/// </summary>
				STIMP013TelcoRxNC _TIMP013TelcoRxNC;

				/// <summary>
				/// Gate checked by OnPropertyChanged; only SetPayloadData clears it, and it turns
				/// it back on even when the load fails.
				/// </summary>
				private bool _SendNotification = true;

				#endregion

    		#region Constructors and Destructor
    		
    		public CTIMP013TelcoRxNC()
    		{ 
				  // Gives the struct a non-null Label before the virtual SetDefaultValues runs, in
				  // case an override does not set it. Events raised during construction reach no
				  // subscriber yet.
				  _TIMP013TelcoRxNC.Label = System.String.Empty;

    		  this.SetDefaultValues();
      	}
    		public CTIMP013TelcoRxNC(CTIMP013TelcoRxNC timp013telcorxnc) : this()
    		{
    		   // Copies through the setters after the defaults are applied, so each value is
    		   // clamped again and the ID is copied as well.
    		   this.SetValues(timp013telcorxnc);
    		}
    		~CTIMP013TelcoRxNC() 
    		{}
    		
    		#endregion

				#region Property Declarations

				public byte NC_ENABLE
				{
				    get{return _TIMP013TelcoRxNC.NC_ENABLE;}
				    set
				    {
				        // The value is clamped into 0..2 before the check, so 5 is stored as 2.
				        // The event fires on every accepted assignment, even when the value is
				        // unchanged.
				        byte nc_enable = value;
				        if (nc_enable > 2)
				            nc_enable = 2;
				        if (nc_enable < 0)
				            nc_enable = 0;
				        if (IsValidNC_ENABLE(nc_enable))
				        {
				            _TIMP013TelcoRxNC.NC_ENABLE = nc_enable;
				            OnPropertyChanged("NC_ENABLE");
				        }
				    }
				}

				public byte TIMP013TelcoRxNC_NC_DEPTH
				{
				    get{return _TIMP013TelcoRxNC.TIMP013TelcoRxNC_NC_DEPTH;}
				    set
				    {
				        // The value is clamped into 6..15, so 20 becomes 15 and 0 becomes 6; the
				        // stored depth never leaves that range.
				        byte depth = value;
				        if (depth > 15)
				            depth = 15;
				        if (depth < 6)
				            depth = 6;
				        if (IsValidTIMP013TelcoRxNC_NC_DEPTH(depth))
				        {
				            _TIMP013TelcoRxNC.TIMP013TelcoRxNC_NC_DEPTH = depth;
				            OnPropertyChanged("TIMP013TelcoRxNC_NC_DEPTH");
				        }
				    }
				}

				public uint ID
				{
				    get{return _TIMP013TelcoRxNC.ID;}
				    set
				    {
				        // Values above ID_Max are clamped to ID_Max rather than rejected.
				        uint id = value;
				        if (id > 4294967040u)
				            id = 4294967040u;
				        if (id < 0u)
				            id = 0u;
				        if (IsValidID(id))
				        {
				            _TIMP013TelcoRxNC.ID = id;
				            OnPropertyChanged("ID");
				        }
				    }
				}

				public string Label
				{
				    get{return _TIMP013TelcoRxNC.Label;}
				    set
				    {
				        string label = value;
				        // A null label or one longer than 255 characters is silently ignored, and
				        // the previous label stays in place.
				        if (IsValidLabel(label))
				        {
				            _TIMP013TelcoRxNC.Label = label;
				            OnPropertyChanged("Label");
				        }
				    }
				}

				/// <summary>
				/// Static metadata for each property gives its range, default, step, parameter
				/// number and field width. The parameter numbers 1 and 2 match those written by the
				/// EPA string methods, and the MaxParameterSize values feed GetEPAPayloadLength and
				/// the command payload widths.
				/// </summary>
				public static byte NC_ENABLE_Max { get { return 2; } }
				public static byte NC_ENABLE_Min { get { return 0; } }
				public static byte NC_ENABLE_Default { get { return 0; } }
				public static byte NC_ENABLE_Increment { get { return 1; } }
				public static byte NC_ENABLE_Precision { get { return 1; } }
				public static bool NC_ENABLE_ReadOnly { get { return false; } }
				public static uint NC_ENABLE_ArrayCount { get { return 0u; } }
				public static string NC_ENABLE_Description { get { return "ENABLE"; } }
				public static uint NC_ENABLE_ParameterNumber { get { return 1u; } }
				public static uint NC_ENABLE_MaxParameterSize { get { return 3u; } }
				public static uint NC_ENABLE_PropertyID { get { return 11u; } }

				public static byte TIMP013TelcoRxNC_NC_DEPTH_Max { get { return 15; } }
				public static byte TIMP013TelcoRxNC_NC_DEPTH_Min { get { return 6; } }
				public static byte TIMP013TelcoRxNC_NC_DEPTH_Default { get { return 7; } }
				public static byte TIMP013TelcoRxNC_NC_DEPTH_Increment { get { return 1; } }
				public static byte TIMP013TelcoRxNC_NC_DEPTH_Precision { get { return 1; } }
				public static bool TIMP013TelcoRxNC_NC_DEPTH_ReadOnly { get { return false; } }
				public static uint TIMP013TelcoRxNC_NC_DEPTH_ArrayCount { get { return 0u; } }
				public static string TIMP013TelcoRxNC_NC_DEPTH_Description { get { return "DEPTH"; } }
				public static uint TIMP013TelcoRxNC_NC_DEPTH_ParameterNumber { get { return 2u; } }
				public static uint TIMP013TelcoRxNC_NC_DEPTH_MaxParameterSize { get { return 6u; } }
				public static uint TIMP013TelcoRxNC_NC_DEPTH_PropertyID { get { return 125u; } }

				public static uint ID_Max { get { return 4294967040u; } }
				public static uint ID_Min { get { return 0u; } }
				public static uint ID_Default { get { return 0u; } }
				public static uint ID_Increment { get { return 1u; } }
				public static byte ID_Precision { get { return 1; } }
				public static bool ID_ReadOnly { get { return false; } }
				public static uint ID_ArrayCount { get { return 0u; } }
				public static string ID_Description { get { return ""; } }
				public static uint ID_ParameterNumber { get { return 0u; } }
				public static uint ID_MaxParameterSize { get { return 0u; } }
				public static uint ID_PropertyID { get { return 1582u; } }

				public static uint Label_Max { get { return 255u; } }
				public static uint Label_Min { get { return 0u; } }
				public static uint Label_Default { get { return 0u; } }
				public static uint Label_Increment { get { return 1u; } }
				public static byte Label_Precision { get { return 1; } }
				public static bool Label_ReadOnly { get { return false; } }
				public static uint Label_ArrayCount { get { return 0u; } }
				public static string Label_Description { get { return ""; } }
				public static uint Label_ParameterNumber { get { return 0u; } }
				public static uint Label_MaxParameterSize { get { return 0u; } }
				public static uint Label_PropertyID { get { return 65538u; } }

				#endregion

				#region Methods

				/// <summary>
				/// Goes through the setters, so subscribers receive one event per property.
				/// </summary>
				public virtual void SetDefaultValues()
				{
				    NC_ENABLE = 0;
				    TIMP013TelcoRxNC_NC_DEPTH = 7;
				    ID = 0u;
				    Label = "";
				}

				public void SetValues(CTIMP013TelcoRxNC timp013telcorxnc)
				{
				    NC_ENABLE = timp013telcorxnc.NC_ENABLE;
				    TIMP013TelcoRxNC_NC_DEPTH = timp013telcorxnc.TIMP013TelcoRxNC_NC_DEPTH;
				    ID = timp013telcorxnc.ID;
				    Label = timp013telcorxnc.Label;
				}

				/// <summary>
				/// Compares the backing fields directly; the string == operator compares label text
				/// by content.
				/// </summary>
				public override bool Equals(object other)
				{
				    CTIMP013TelcoRxNC item = other as CTIMP013TelcoRxNC;
				    if (item == null)
				        return false;
				    return _TIMP013TelcoRxNC.NC_ENABLE == item._TIMP013TelcoRxNC.NC_ENABLE
				        && _TIMP013TelcoRxNC.TIMP013TelcoRxNC_NC_DEPTH == item._TIMP013TelcoRxNC.TIMP013TelcoRxNC_NC_DEPTH
				        && _TIMP013TelcoRxNC.ID == item._TIMP013TelcoRxNC.ID
				        && _TIMP013TelcoRxNC.Label == item._TIMP013TelcoRxNC.Label;
				}

				/// <summary>
				/// Combines the same four fields as Equals, multiplying by 31 at each step and
				/// letting the arithmetic wrap. The hash changes whenever a property changes, so an
				/// instance should not be modified while it is a key in a hashed collection.
				/// </summary>
				public override int GetHashCode()
				{
				    unchecked
				    {
				        int hash = _TIMP013TelcoRxNC.NC_ENABLE.GetHashCode();
				        hash = hash * 31 + _TIMP013TelcoRxNC.TIMP013TelcoRxNC_NC_DEPTH.GetHashCode();
				        hash = hash * 31 + _TIMP013TelcoRxNC.ID.GetHashCode();
				        hash = hash * 31 + (_TIMP013TelcoRxNC.Label == null ? 0 : _TIMP013TelcoRxNC.Label.GetHashCode());
				        return hash;
				    }
				}

				/// <summary>
				/// Returns true as soon as any one of the four checks passes.
				/// </summary>
				public virtual bool IsValid()
				{
				    return IsValidNC_ENABLE(_TIMP013TelcoRxNC.NC_ENABLE)
				        || IsValidTIMP013TelcoRxNC_NC_DEPTH(_TIMP013TelcoRxNC.TIMP013TelcoRxNC_NC_DEPTH)
				        || IsValidID(_TIMP013TelcoRxNC.ID)
				        || IsValidLabel(_TIMP013TelcoRxNC.Label);
				}

				public virtual bool GetPayloadData(out C1Packet.SPayload payload)
				{
				    bool result = true;
				    // Type 543 is the only type SetPayloadData accepts.
				    C1Packet.InitPayload(out payload, 543, 2);
				    try
				    {
				        C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP013TelcoRxNC.Label, 0);
				        uint index = 0u;
				        // Layout is byte 0 for the enable, byte 1 for the depth, bytes 2 to 5 for
				        // the ID in the platform byte order from BitConverter, then the encoded
				        // label. For example, the 4 + 2 fixed bytes plus a label payload length of
				        // 10 give 16 bytes.
				        uint length = 6u + labelPayload.Header.PayloadLength;
				        payload.Payload = new byte[length];
				        payload.Payload[index++] = _TIMP013TelcoRxNC.NC_ENABLE;
				        payload.Payload[index++] = _TIMP013TelcoRxNC.TIMP013TelcoRxNC_NC_DEPTH;
				        System.BitConverter.GetBytes(_TIMP013TelcoRxNC.ID).CopyTo(payload.Payload, (long)index);
				        index += 4u;
				        C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, (long)index);
				        index += labelPayload.Header.PayloadLength;
				        C1Packet.CalculatePayloadLength(ref payload);
				    }
				    catch
				    {
				        // Any exception here is reported only as a false result; the payload may
				        // then be partly filled.
				        result = false;
				    }
				    return result;
				}

				public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
				{
				    bool result = true;
				    if (payload.Header.PayloadType == 543)
				    {
				        try
				        {
				            if (!sendNotifications)
				                _SendNotification = false;
				            uint index = 0u;
				            // Reads the same layout that GetPayloadData writes. Each byte passes
				            // through its setter, so an out-of-range depth of 3 is stored as 6.
				            NC_ENABLE = payload.Payload[index++];
				            TIMP013TelcoRxNC_NC_DEPTH = payload.Payload[index++];
				            // A copy keeps this object's own ID, but the index still advances past
				            // the four ID bytes so that the label read stays aligned.
				            if (!isCopy)
				                ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
				            index += 4u;
				            C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
				            // The label bytes are decoded as UTF-8. A decoded label over 255
				            // characters is dropped by the setter without making the result false.
				            Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
				            if (!sendNotifications)
				            {
				                _SendNotification = true;
				                // One event with the object's name replaces the per-property
				                // events that were suppressed during the load.
				                OnPropertyChanged("TIMP013TelcoRxNC");
				            }
				        }
				        catch
				        {
				            // Notifications are turned back on so that a failed load does not
				            // leave the object silent; fields set before the failure keep their
				            // new values.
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
				    // Builds the prefix "5,ID," and then appends one line per parameter.
				    string configBeginning = string.Format("{0},{1},", (ushort)5, ID);
				    GetEPAConfigString(configBeginning, ref configString);
				}

				public virtual void GetEPAConfigString(string configBeginning, ref string configString)
				{
				    // Appends rather than replaces. With ID 12, enable 1 and depth 7, the output
				    // is "5,12,5,1,1\r\n5,12,5,2,7\r\n".
				    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, NC_ENABLE);
				    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)2, TIMP013TelcoRxNC_NC_DEPTH);
				}

				public virtual void GetEPAGroupConfigString(ref string configString)
				{
				    // Overwrites configString, unlike the other methods, which append to it.
				    configString = string.Format("{0},{1}", (ushort)5, ID);
				}

				public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
				{
				    // Only sub-block 5 with parameter 1 or 2 writes output; any other combination
				    // leaves macrostring as it was.
				    if (subBlockNumber == 5u)
				    {
				        switch (parameterNumber)
				        {
				            case 1:
				                macrostring = string.Format("{0},{1}", prefix, NC_ENABLE);
				                break;
				            case 2:
				                macrostring = string.Format("{0},{1}", prefix, TIMP013TelcoRxNC_NC_DEPTH);
				                break;
				        }
				    }
				}

				public virtual void GetEPAPayloadLength(ref string payloadLength)
				{
				    // Adds the field widths 3, 6 and 0 to give "9"; the label is not counted.
				    uint length = NC_ENABLE_MaxParameterSize + TIMP013TelcoRxNC_NC_DEPTH_MaxParameterSize + ID_MaxParameterSize;
				    payloadLength = string.Format("{0}", length);
				}

				public virtual void GetEPACommandPayload(ref string payload)
				{
				    // Fields are appended in the order enable then depth, each given its
				    // MaxParameterSize width. SetEPACommandPayload reads them back in this same
				    // order.
				    payload += C1Packet.ConvertNumberToString(NC_ENABLE, NC_ENABLE_MaxParameterSize, NC_ENABLE.ToString().Length);
				    payload += C1Packet.ConvertNumberToString(TIMP013TelcoRxNC_NC_DEPTH, TIMP013TelcoRxNC_NC_DEPTH_MaxParameterSize, TIMP013TelcoRxNC_NC_DEPTH.ToString().Length);
				}

				public virtual void SetEPACommandPayload(string payload)
				{
				    // The shared position advances after each field, so the second read starts
				    // where the first one ended. Parsed values are then clamped by the setters.
				    int position = 0;
				    NC_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, NC_ENABLE_MaxParameterSize));
				    TIMP013TelcoRxNC_NC_DEPTH = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP013TelcoRxNC_NC_DEPTH_MaxParameterSize));
				}

				protected bool IsValidNC_ENABLE(byte nc_enable)
				{
				    bool result = true;
				    // Range check for the enable value against 0..2; the setter clamps into this
				    // range before calling it.
				    if (nc_enable < 0 || nc_enable > 2)
				        result = false;
				    else if (nc_enable % 1 != 0 && nc_enable != 2)
				        result = false;
				    return result;
				}

				protected bool IsValidTIMP013TelcoRxNC_NC_DEPTH(byte timp013telcorxnc_nc_depth)
				{
				    bool result = true;
				    // Range check for the depth against 6..15, the same bounds the setter clamps
				    // to.
				    if (timp013telcorxnc_nc_depth < 6 || timp013telcorxnc_nc_depth > 15)
				        result = false;
				    else if ((timp013telcorxnc_nc_depth - 6) % 1 != 0 && timp013telcorxnc_nc_depth != 15)
				        result = false;
				    return result;
				}

				protected bool IsValidID(uint id)
				{
				    bool result = true;
				    // Accepts any ID up to ID_Max.
				    if (id < 0u || id > 4294967040u)
				        result = false;
				    else if (id % 1u != 0u && id != 4294967040u)
				        result = false;
				    return result;
				}

				protected bool IsValidLabel(string label)
				{
				    bool result = true;
				    // A null label or one longer than 255 characters, the Label_Max value, fails
				    // the check.
				    if (label == null || label.Length < 0 || label.Length > 255)
				        result = false;
				    return result;
				}

				#endregion

				#region Events

				public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

				protected virtual void OnPropertyChanged(string name)
				{
				    // An event is raised only when there is a subscriber and notifications have
				    // not been suppressed by SetPayloadData.
				    if (PropertyChanged != null && _SendNotification)
				        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
				}

				#endregion
    }
}
