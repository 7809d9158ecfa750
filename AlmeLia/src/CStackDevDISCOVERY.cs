/*
 * Holds one device record of two text identifiers, a numeric ID and a label, stored in a
 * sequential-layout struct and exposed through setters that validate each value and raise
 * PropertyChanged. The record is converted to and from a C1Packet payload of type 1665:
 * GetPayloadData writes the fields and SetPayloadData reads them back in the same fixed order. It
 * is also rendered as EPA text: config lines, a group string, macro strings and a fixed-width
 * command payload built from 128-character slots. SetPayloadData can switch notifications off
 * while it loads, then raise a single aggregate event once loading is done.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace AlmeLia
{
 //*********************************************************************************************
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
    struct SStackDevDISCOVERY
    {
	    /// <summary>
	    /// Limited to 129 characters by IsValidDISCOVERY_ID; it is the first string sub-payload in
	    /// GetPayloadData.
	    /// </summary>
	    public string DISCOVERY_ID;
	    public string DISCOVERY_VIRTUAL_ID;
	    public uint ID;
	    public string Label;
    }
    //*********************************************************************************************
    public class CStackDevDISCOVERY : System.ComponentModel.INotifyPropertyChanged
    {
        // ----- Local Members -----
        SStackDevDISCOVERY                      _StackDevDISCOVERY;

	    /// <summary>
	    /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it and restores it
	    /// so a load can report one aggregate change instead of one per property.
	    /// </summary>
	    bool									_SendNotification = true;

	    // ----- Constructors -----
	    public CStackDevDISCOVERY()
	    {
		    // The struct's strings start as null, so they are set to empty here before
		    // SetDefaultValues runs; that method is virtual, so a derived override runs before the
		    // derived constructor body.
		    _StackDevDISCOVERY.DISCOVERY_ID=string.Empty;
		    _StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID=string.Empty;
		    _StackDevDISCOVERY.Label=string.Empty;
		    SetDefaultValues();
	    }

	    /// <summary>
	    /// Copying goes through the validating setters; no handler can be attached during
	    /// construction, so no PropertyChanged event is raised here.
	    /// </summary>
	    public CStackDevDISCOVERY(CStackDevDISCOVERY stackdevdiscovery) : this()
	    {
		    SetValues(stackdevdiscovery);
	    }

	    ~CStackDevDISCOVERY()
	    {

	    }

        // ----- Properties -----
        public string DISCOVERY_ID
	    {
		    get { return _StackDevDISCOVERY.DISCOVERY_ID; }

		    // A rejected value (null or longer than 129 characters) is ignored without an
		    // exception: the old value stays and no event is raised.
		    set
		    {
			    string _discovery_id=value;
			    if(IsValidDISCOVERY_ID(_discovery_id))
			    {
				    _StackDevDISCOVERY.DISCOVERY_ID=_discovery_id;
				    OnPropertyChanged("DISCOVERY_ID");
			    }
		    }
	    }

	    public string DISCOVERY_VIRTUAL_ID
	    {
		    get { return _StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID; }

		    // Same rule as DISCOVERY_ID, with a limit of 128 characters.
		    set
		    {
			    string _discovery_virtual_id=value;
			    if(IsValidDISCOVERY_VIRTUAL_ID(_discovery_virtual_id))
			    {
				    _StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID=_discovery_virtual_id;
				    OnPropertyChanged("DISCOVERY_VIRTUAL_ID");
			    }
		    }
	    }

	    public uint ID
	    {
		    get { return _StackDevDISCOVERY.ID; }

		    set
		    {
			    uint _id=value;
			    // Values above the limit are clamped rather than rejected; for example, 0xFFFFFFFF
			    // becomes 0xFFFFFF00, which IsValidID then accepts.
			    if (_id > 0xFFFFFF00) { _id = 0xFFFFFF00; }
			    if (_id < 0) { _id = 0; }
			    if(IsValidID(_id))
			    {
				    _StackDevDISCOVERY.ID=_id;
				    OnPropertyChanged("ID");
			    }
		    }
	    }

	    public string Label
	    {
		    get { return _StackDevDISCOVERY.Label; }

		    set
		    {
			    string _label=value;
			    // Accepts up to 255 characters; longer or null values leave the label unchanged.
			    if(IsValidLabel(_label))
			    {
				    _StackDevDISCOVERY.Label=_label;
				    OnPropertyChanged("Label");
			    }
		    }
	    }

	    // ----- Attributes -----
	    public static uint DISCOVERY_ID_Max { get { return 129; } }
	    public static uint DISCOVERY_ID_Min { get { return 0; } }
	    public static uint DISCOVERY_ID_Default { get { return 1; } }
	    public static uint DISCOVERY_ID_Increment { get { return 1; } }
	    public static byte DISCOVERY_ID_Precision { get { return 1; } }
	    public static bool DISCOVERY_ID_ReadOnly { get { return false; } }
	    public static uint DISCOVERY_ID_ArrayCount { get { return 0; } }
	    public static string DISCOVERY_ID_Description { get { return "ID"; } }
	    public static uint DISCOVERY_ID_ParameterNumber { get { return 1; } }
	    /// <summary>
	    /// The fixed slot width GetEPACommandPayload and SetEPACommandPayload use for this string,
	    /// and part of the GetEPAPayloadLength sum.
	    /// </summary>
	    public static uint DISCOVERY_ID_MaxParameterSize { get { return 128; } }
	    public static uint DISCOVERY_ID_PropertyID { get { return 1121; } }

	    public static uint DISCOVERY_VIRTUAL_ID_Max { get { return 128; } }
	    public static uint DISCOVERY_VIRTUAL_ID_Min { get { return 0; } }
	    public static uint DISCOVERY_VIRTUAL_ID_Default { get { return 1; } }
	    public static uint DISCOVERY_VIRTUAL_ID_Increment { get { return 1; } }
	    public static byte DISCOVERY_VIRTUAL_ID_Precision { get { return 1; } }
	    public static bool DISCOVERY_VIRTUAL_ID_ReadOnly { get { return false; } }
	    public static uint DISCOVERY_VIRTUAL_ID_ArrayCount { get { return 0; } }
	    public static string DISCOVERY_VIRTUAL_ID_Description { get { return "VIRTUAL_ID"; } }
	    public static uint DISCOVERY_VIRTUAL_ID_ParameterNumber { get { return 2; } }
	    public static uint DISCOVERY_VIRTUAL_ID_MaxParameterSize { get { return 128; } }
	    public static uint DISCOVERY_VIRTUAL_ID_PropertyID { get { return 1122; } }

	    public static uint ID_Max { get { return 0xFFFFFF00; } }
	    public static uint ID_Min { get { return 0; } }
	    public static uint ID_Default { get { return 0; } }
	    public static uint ID_Increment { get { return 1; } }
	    public static byte ID_Precision { get { return 1; } }
	    public static bool ID_ReadOnly { get { return false; } }
	    public static uint ID_ArrayCount { get { return 0; } }
	    public static string ID_Description { get { return ""; } }
	    public static uint ID_ParameterNumber { get { return 0; } }
	    /// <summary>
	    /// Being 0, the ID adds nothing to the GetEPAPayloadLength sum.
	    /// </summary>
	    public static uint ID_MaxParameterSize { get { return 0; } }
	    public static uint ID_PropertyID { get { return 1582; } }

	    public static uint Label_Max { get { return 255; } }
	    public static uint Label_Min { get { return 0; } }
	    public static uint Label_Default { get { return 0; } }
	    public static uint Label_Increment { get { return 1; } }
	    public static byte Label_Precision { get { return 1; } }
	    public static bool Label_ReadOnly { get { return false; } }
	    public static uint Label_ArrayCount { get { return 0; } }
	    public static string Label_Description { get { return ""; } }
	    public static uint Label_ParameterNumber { get { return 0; } }
	    public static uint Label_MaxParameterSize { get { return 0; } }
	    public static uint Label_PropertyID { get { return 0x00010002; } }


	    // ----- Methods -----

	    // SetDefaultValues
	    public virtual void SetDefaultValues()
	    {
		    // Defaults are assigned through the setters, so each one raises PropertyChanged when a
		    // handler is attached and notifications are enabled.
		    DISCOVERY_ID="";
		    DISCOVERY_VIRTUAL_ID="";
		    ID=0;
		    Label="";
	    }

	    // SetValues
	    public void SetValues(CStackDevDISCOVERY stackdevdiscovery)
	    {
		    // Each value is validated again by the setters; a null argument throws
		    // NullReferenceException on the first access.
		    DISCOVERY_ID=stackdevdiscovery.DISCOVERY_ID;
		    DISCOVERY_VIRTUAL_ID=stackdevdiscovery.DISCOVERY_VIRTUAL_ID;
		    ID=stackdevdiscovery.ID;
		    Label=stackdevdiscovery.Label;
	    }

	    // Equals
	    public override bool Equals(object other)
	    {
			// Compares the four stored values; the string comparisons match contents, not
			// references.
			return
			(
				other is CStackDevDISCOVERY &&
				(_StackDevDISCOVERY.DISCOVERY_ID==((CStackDevDISCOVERY)other)._StackDevDISCOVERY.DISCOVERY_ID) &&
				(_StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID==((CStackDevDISCOVERY)other)._StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID) &&
				(_StackDevDISCOVERY.ID==((CStackDevDISCOVERY)other)._StackDevDISCOVERY.ID) &&
				(_StackDevDISCOVERY.Label==((CStackDevDISCOVERY)other)._StackDevDISCOVERY.Label));
	    }

	    // GetHashCode
	    public override int GetHashCode()
	    {
		    return base.GetHashCode();
	    }

	    // IsValid
	    public virtual bool IsValid()
	    {
		    return IsValidDISCOVERY_ID(_StackDevDISCOVERY.DISCOVERY_ID) || IsValidDISCOVERY_VIRTUAL_ID(_StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID) || IsValidID(_StackDevDISCOVERY.ID) || IsValidLabel(_StackDevDISCOVERY.Label);
	    }

	    // GetPayloadData
	    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
	    {
		    // Builds the payload in two passes: it first sums the sizes of the three string
		    // sub-payloads plus four bytes for ID, then allocates the array and copies the pieces
		    // in the order DISCOVERY_ID, DISCOVERY_VIRTUAL_ID, ID, Label. If any step throws, the
		    // method returns false and the payload may be only partly filled.
		    bool ret = true;
		    // Type 1665 is the same type SetPayloadData requires before it will read anything.
		    C1Packet.InitPayload(out payload, 1665, 2);
		    try
		    {
			    C1Packet.SPayload tmpPayload;
			    uint totalPayloadLength=0;
			    uint byteOffset=0;

			    tmpPayload=C1Packet.CreateStringPayload(_StackDevDISCOVERY.DISCOVERY_ID, 0);
			    totalPayloadLength+=tmpPayload.Header.PayloadLength;
			    tmpPayload=C1Packet.CreateStringPayload(_StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID, 0);
			    totalPayloadLength+=tmpPayload.Header.PayloadLength;
			    // ID goes in as four raw bytes with no sub-payload header, in BitConverter's
			    // platform byte order.
			    totalPayloadLength+=sizeof(uint);
			    tmpPayload=C1Packet.CreateStringPayload(_StackDevDISCOVERY.Label, 0);
			    totalPayloadLength+=tmpPayload.Header.PayloadLength;
			    payload.Payload = new byte[totalPayloadLength];

			    tmpPayload=C1Packet.CreateStringPayload(_StackDevDISCOVERY.DISCOVERY_ID, 0);
			    C1Packet.PayloadToByteArray(tmpPayload).CopyTo(payload.Payload, byteOffset);
			    byteOffset+=tmpPayload.Header.PayloadLength;
			    tmpPayload=C1Packet.CreateStringPayload(_StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID, 0);
			    C1Packet.PayloadToByteArray(tmpPayload).CopyTo(payload.Payload, byteOffset);
			    byteOffset+=tmpPayload.Header.PayloadLength;
			    BitConverter.GetBytes(_StackDevDISCOVERY.ID).CopyTo(payload.Payload, byteOffset);
			    byteOffset+=sizeof(uint);
			    tmpPayload=C1Packet.CreateStringPayload(_StackDevDISCOVERY.Label, 0);
			    C1Packet.PayloadToByteArray(tmpPayload).CopyTo(payload.Payload, byteOffset);
			    byteOffset+=tmpPayload.Header.PayloadLength;

			    // Recomputes the header length from the filled array.
			    C1Packet.CalculatePayloadLength(ref payload);
		    }
		    catch
		    {
			    ret = false;
		    }
		    return ret;
	    }

	    // SetPayloadData
	    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications=true)
	    {
		    bool ret = true;
		    // A payload of any other type is rejected without touching any field.
		    if (payload.Header.PayloadType == 1665)
		    {
			    try
			    {
				    // When notifications are suppressed, the per-property events are skipped and a
				    // single StackDevDISCOVERY event is raised once all four fields are loaded.
				    if (!sendNotifications)
				    {
					    _SendNotification = false;
				    }

				    uint byteOffset=0;

				    // Each ByteArrayToPayload call moves byteOffset past one string sub-payload,
				    // so the fields must be read in the exact order GetPayloadData wrote them.
				    C1Packet.SPayload tmpStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteOffset);
				    DISCOVERY_ID=System.Text.Encoding.UTF8.GetString(tmpStringPayload.Payload);
				    tmpStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteOffset);
				    DISCOVERY_VIRTUAL_ID=System.Text.Encoding.UTF8.GetString(tmpStringPayload.Payload);
				    // With isCopy set, the current ID is kept, but the offset still skips its four
				    // bytes so Label is read from the right place.
				    if (!isCopy)
				    {
					    ID=BitConverter.ToUInt32(payload.Payload, (int)byteOffset);
				    }
				    byteOffset+=sizeof(uint);
				    tmpStringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteOffset);
				    Label=System.Text.Encoding.UTF8.GetString(tmpStringPayload.Payload);

				    if(!sendNotifications)
				    {
					    _SendNotification = true;
					    OnPropertyChanged("StackDevDISCOVERY");
				    }
			    }
			    catch
			    {
				    // Notifications are switched back on so a failed load does not leave the
				    // object silent; fields already assigned keep their new values and no
				    // aggregate event is raised.
				    _SendNotification = true;
				    ret = false;
			    }
		    }
		    else
		    {
			    ret = false;
		    }

		    return ret;
	    }

	    // GetEPAConfigString
	    public virtual void GetEPAConfigString(ref string configString)
	    {
			// Builds the prefix "7,<ID>," and lets the overload append one CRLF-terminated line
			// per string property; for example, with ID 5 and DISCOVERY_ID "a", the first line is
			// "7,5,7,1,a".
			string configBeginning = string.Format("{0},{1},", 0x0007, ID);
			GetEPAConfigString(configBeginning, ref configString);
	    }

	    // GetEPAConfigString
	    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	    {
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x0001, DISCOVERY_ID);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x0002, DISCOVERY_VIRTUAL_ID);
	    }

	    // GetEPAGroupConfigString
	    public virtual void GetEPAGroupConfigString(ref string configString)
	    {
			// Overwrites configString instead of appending to it; for ID 5 the result is "7,5".
			configString = string.Format("{0},{1}", 0x0007, ID);
	    }

	    // GetEPAMacroString
	    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	    {
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 7 with parameter 1 or 2 sets macrostring; for example, prefix "P", 7,
			// 2 gives "P,<DISCOVERY_VIRTUAL_ID>". Any other combination leaves macrostring
			// unchanged.
			if(subBlockNumber == 7)
			{
				switch(parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, DISCOVERY_ID);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, DISCOVERY_VIRTUAL_ID);
						break;
				}
			}
	    }

	    // GetEPAPayloadLength
	    public virtual void GetEPAPayloadLength(ref string payloadLength)
	    {
		    // 128 + 128 + 0, so the result is "256".
		    uint len = DISCOVERY_ID_MaxParameterSize + DISCOVERY_VIRTUAL_ID_MaxParameterSize + ID_MaxParameterSize;
		    payloadLength = string.Format("{0}", len);
	    }

	    // GetEPACommandPayload
	    public virtual void GetEPACommandPayload(ref string payload)
	    {
		    // The two strings are padded with NUL characters to their slots, with no separator.
		    payload += DISCOVERY_ID.PadRight((int)DISCOVERY_ID_MaxParameterSize, '\0');
		    payload += DISCOVERY_VIRTUAL_ID.PadRight((int)DISCOVERY_VIRTUAL_ID_MaxParameterSize, '\0');
	    }

	    // SetEPACommandPayload
	    public virtual void SetEPACommandPayload(string payload)
	    {
		    // Reads two consecutive 128-character slots from the start and trims NUL padding from
		    // both ends of each; a string shorter than 256 characters makes Substring throw, and
		    // the exception is not caught here.
		    uint byteOffset=0;
		    DISCOVERY_ID = payload.Substring((int)byteOffset, (int)DISCOVERY_ID_MaxParameterSize).Trim('\0');
		    byteOffset+=DISCOVERY_ID_MaxParameterSize;
		    DISCOVERY_VIRTUAL_ID = payload.Substring((int)byteOffset, (int)DISCOVERY_VIRTUAL_ID_MaxParameterSize).Trim('\0');
		    byteOffset+=DISCOVERY_VIRTUAL_ID_MaxParameterSize;
	    }


	    // ----- DISCOVERY_ID - Accessors / Validation -----
	    protected bool IsValidDISCOVERY_ID(string discovery_id)
	    {
		    // An empty string is accepted; only null or a length above 129 fails.
		    bool valid=true;
		    if(discovery_id == null ||
			    discovery_id.Length < 0 || discovery_id.Length > 129)
		    {
			    valid=false;
		    }
		    return valid;
	    }

	    // ----- DISCOVERY_VIRTUAL_ID - Accessors / Validation -----
	    protected bool IsValidDISCOVERY_VIRTUAL_ID(string discovery_virtual_id)
	    {
		    bool valid=true;
		    if(discovery_virtual_id == null ||
			    discovery_virtual_id.Length < 0 || discovery_virtual_id.Length > 128)
		    {
			    valid=false;
		    }
		    return valid;
	    }

	    // ----- ID - Accessors / Validation -----
	    protected bool IsValidID(uint id)
	    {
		    // For a uint this accepts every value up to 0xFFFFFF00, so after the setter's clamp
		    // every input passes.
		    bool valid=true;
		    if(id < 0 || id > 0xFFFFFF00)
		    {
			    valid=false;
		    }
		    else if(id % 1 != 0 && id != 0xFFFFFF00)
		    {
			    valid=false;
		    }
		    return valid;
	    }

	    // ----- Label - Accessors / Validation -----
	    protected bool IsValidLabel(string label)
	    {
		    bool valid=true;
		    if(label == null ||
			    label.Length < 0 || label.Length > 255)
		    {
			    valid=false;
		    }
		    return valid;
	    }

	    // ----- Events -----
	    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

	    protected virtual void OnPropertyChanged(string name)
	    {
		    // An event is raised only when a handler is attached and notifications are not
		    // suppressed by SetPayloadData.
		    if (this.PropertyChanged != null && _SendNotification == true)
			    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
	    }
        //*********************************************************************************************
    }
}
