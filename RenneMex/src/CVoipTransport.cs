/*
 * Holds one VoIP transport record (ID, opaque future-data bytes and their length, user name,
 * password and a 0/1 transport type) together with a location path. It checks every assignment
 * through the property setters and converts the record to and from a C1Packet payload. Setters
 * test each value against the limits in the static metadata and silently drop rejected values,
 * raising PropertyChanged only when a value is stored. GetPayloadData writes the fields in a fixed
 * order and SetPayloadData reads them back in the same order, so the two must change together.
 * GetLocalObject, SetLocalObject, GetValue and SetValue use the location path and numeric property
 * IDs to route requests to this object's fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Every public data property reads and writes the private _VoipTransport struct, so the struct
    /// is the single store for field values, while the location path lives separately in
    /// _LocationID.
    /// </summary>
    public class CVoipTransport : IRRoomRObj, INotifyPropertyChanged
    {
	    #region Standard Structure Definitions Area
	    /*
	    <Structure Name="VoipTransport">
	       <Property Name="ID" Type="uint" PropertyID="154" ReadOnly="false" Max="4294967295" Min="0" Default="0" Increment="1" Precision="1" ArrayCount="0" StrLenMin="0" StrLenMax="0" Version="1.0.0.0" Description="ID is a value that will uniquely identify an object."/>
	       <Property Name="FutureData" Type="byte[]" PropertyID="203" ReadOnly="false" Max="20971520" Min="0" Default="0" Increment="1" Precision="1" ArrayCount="0" StrLenMin="0" StrLenMax="0" Version="1.0.0.0" Description="FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"/>
	       <Property Name="FutureDataLength" Type="uint" PropertyID="204" ReadOnly="false" Max="20971520" Min="0" Default="0" Increment="1" Precision="1" ArrayCount="0" StrLenMin="0" StrLenMax="0" Version="1.0.0.0" Description="FutureDataLength is the length of the data that is contained within FutureData."/>
	       <Property Name="UserName" Type="string" PropertyID="65953" ReadOnly="false" Max="20" Min="0" Default="" Increment="" Precision="1" ArrayCount="0" StrLenMin="0" StrLenMax="20" Version="1.0.0.0" Description="Phone Number or user name"/>
	       <Property Name="Password" Type="string" PropertyID="65954" ReadOnly="false" Max="179" Min="0" Default="" Increment="" Precision="1" ArrayCount="0" StrLenMin="0" StrLenMax="179" Version="1.0.0.0" Description=""/>
	       <Property Name="TransportType" Type="byte" PropertyID="65997" ReadOnly="false" Max="1" Min="0" Default="0" Increment="1" Precision="1" ArrayCount="0" StrLenMin="0" StrLenMax="0" Version="1.0.0.0" Description="0=UDP, 1=TCP"/>
	    </Structure>
	    */
        #endregion
	    #region ID
	    public uint ID
	    {
		    get 
		    {
			    return _VoipTransport.ID;
		    }
		    // A rejected value is ignored without an exception, and the previous ID stays in
		    // place. PropertyChanged fires on every accepted assignment, even when the new value
		    // equals the old one.
		    set 
		    {
			    UInt32 tmp = value;
			    if (tmp > UInt32.MaxValue) tmp = UInt32.MaxValue;
			    if (tmp < 0) tmp = 0;
			    if (IsValidID(tmp))
			    {
				    _VoipTransport.ID = tmp;
				    
				    OnPropertyChanged("ID"); 
			    }
		    }
	    }
	    /// <summary>
	    /// The static ID_* members repeat the limits from the structure definition so callers can
	    /// read bounds without an instance; the ID setter and IsValidID test against the same
	    /// bounds.
	    /// </summary>
	    public static uint ID_Max 
	    {
		    get
		    {
			    return UInt32.MaxValue;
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
			    return "ID is a value that will uniquely identify an object.";
		    }
	    }
        /// <summary>
        /// These property IDs are the case labels used by GetValue and SetValue, so a change here
        /// must be matched in both switches.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
	    #endregion
	    #region FutureData
	    public byte[] FutureData
	    {
		    get 
		    {
			    return _VoipTransport.FutureData;
		    }
		    // The array is accepted only if its length is not greater than the current
		    // FutureDataLength, so set FutureDataLength first when assigning a longer array. A
		    // null array throws in IsValidFutureData when it reads futuredata.Length.
		    set 
		    {
			    byte[] tmp = value;
			    
			    if (IsValidFutureData(tmp))
			    {
				    _VoipTransport.FutureData = tmp;
				    
				    OnPropertyChanged("FutureData"); 
			    }
		    }
	    }
	    public static uint FutureData_Max 
	    {
		    get
		    {
			    return (UInt32)20971520;
		    }
	    }
	    public static uint FutureData_Min 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static uint FutureData_Default 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static uint FutureData_Increment 
	    {
		    get
		    {
			    return 1;
		    }
	    }
	    public static byte FutureData_Precision 
	    {
		    get
		    {
			    return 1;
		    }
	    }
	    public static bool FutureData_ReadOnly 
	    {
		    get
		    {
			    return false;
		    }
	    }
	    public static uint FutureData_ArrayCount 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static string FutureData_Description 
	    {
		    get
		    {
			    return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
		    }
	    }
        public static uint FutureData_PropertyID
        {
            get
            {
                return 203;
            }
        }
	    #endregion
	    #region FutureDataLength
	    public uint FutureDataLength
	    {
		    get 
		    {
			    return _VoipTransport.FutureDataLength;
		    }
		    // A value above the maximum is clamped rather than rejected. Lowering the length below
		    // the current FutureData length does not trim the stored array.
		    set 
		    {
			    UInt32 tmp = value;
			    // Example: assigning 30000000 stores 20971520.
			    if (tmp > 20971520) tmp = 20971520;
			    if (tmp < 0) tmp = 0;
			    if (IsValidFutureDataLength(tmp))
			    {
				    _VoipTransport.FutureDataLength = tmp;
				    
				    OnPropertyChanged("FutureDataLength"); 
			    }
		    }
	    }
	    public static uint FutureDataLength_Max 
	    {
		    get
		    {
			    return (UInt32)20971520;
		    }
	    }
	    public static uint FutureDataLength_Min 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static uint FutureDataLength_Default 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static uint FutureDataLength_Increment 
	    {
		    get
		    {
			    return 1;
		    }
	    }
	    public static byte FutureDataLength_Precision 
	    {
		    get
		    {
			    return 1;
		    }
	    }
	    public static bool FutureDataLength_ReadOnly 
	    {
		    get
		    {
			    return false;
		    }
	    }
	    public static uint FutureDataLength_ArrayCount 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static string FutureDataLength_Description 
	    {
		    get
		    {
			    return "FutureDataLength is the length of the data that is contained within FutureData.";
		    }
	    }
        public static uint FutureDataLength_PropertyID
        {
            get
            {
                return 204;
            }
        }
	    #endregion
	    #region UserName
	    public string UserName
	    {
		    get 
		    {
			    return _VoipTransport.UserName;
		    }
		    // A null string or one longer than 20 characters fails IsValidUserName and leaves the
		    // old name in place; for example, a 21-character string changes nothing.
		    set 
		    {
			    String tmp = value;
			    
			    if (IsValidUserName(tmp))
			    {
				    _VoipTransport.UserName = tmp;
				    
				    OnPropertyChanged("UserName"); 
			    }
		    }
	    }
	    /// <summary>
	    /// For string properties, Max is a character count and is enforced by the matching IsValid
	    /// method; Default, Increment and Precision carry no meaning for the string value itself.
	    /// </summary>
	    public static uint UserName_Max 
	    {
		    get
		    {
			    return 20;
		    }
	    }
	    public static uint UserName_Min 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static uint UserName_Default 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static uint UserName_Increment 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static byte UserName_Precision 
	    {
		    get
		    {
			    return 1;
		    }
	    }
	    public static bool UserName_ReadOnly 
	    {
		    get
		    {
			    return false;
		    }
	    }
	    public static uint UserName_ArrayCount 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static string UserName_Description 
	    {
		    get
		    {
			    return "Phone Number or user name";
		    }
	    }
        public static uint UserName_PropertyID
        {
            get
            {
                return 65953;
            }
        }
	    #endregion
	    #region Password
	    public string Password
	    {
		    get 
		    {
			    return _VoipTransport.Password;
		    }
		    // Follows the same rule as UserName with a limit of 179 characters; a null or longer
		    // string is dropped without notice.
		    set 
		    {
			    String tmp = value;
			    
			    if (IsValidPassword(tmp))
			    {
				    _VoipTransport.Password = tmp;
				    
				    OnPropertyChanged("Password"); 
			    }
		    }
	    }
	    public static uint Password_Max 
	    {
		    get
		    {
			    return 179;
		    }
	    }
	    public static uint Password_Min 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static uint Password_Default 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static uint Password_Increment 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static byte Password_Precision 
	    {
		    get
		    {
			    return 1;
		    }
	    }
	    public static bool Password_ReadOnly 
	    {
		    get
		    {
			    return false;
		    }
	    }
	    public static uint Password_ArrayCount 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static string Password_Description 
	    {
		    get
		    {
			    return "";
		    }
	    }
        public static uint Password_PropertyID
        {
            get
            {
                return 65954;
            }
        }
	    #endregion
	    #region TransportType
	    public byte TransportType
	    {
		    get 
		    {
			    return _VoipTransport.TransportType;
		    }
		    // Any value above 1 is clamped to 1 before validation, so the setter never rejects a
		    // byte.
		    set 
		    {
			    Byte tmp = value;
			    // Example: assigning 5 stores 1, which the description maps to TCP.
			    if (tmp > 1) tmp = 1;
			    if (tmp < 0) tmp = 0;
			    if (IsValidTransportType(tmp))
			    {
				    _VoipTransport.TransportType = tmp;
				    
				    OnPropertyChanged("TransportType"); 
			    }
		    }
	    }
	    public static byte TransportType_Max 
	    {
		    get
		    {
			    return 1;
		    }
	    }
	    public static byte TransportType_Min 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static byte TransportType_Default 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static byte TransportType_Increment 
	    {
		    get
		    {
			    return 1;
		    }
	    }
	    public static byte TransportType_Precision 
	    {
		    get
		    {
			    return 1;
		    }
	    }
	    public static bool TransportType_ReadOnly 
	    {
		    get
		    {
			    return false;
		    }
	    }
	    public static uint TransportType_ArrayCount 
	    {
		    get
		    {
			    return 0;
		    }
	    }
	    public static string TransportType_Description 
	    {
		    get
		    {
			    return "0=UDP, 1=TCP";
		    }
	    }
        public static uint TransportType_PropertyID
        {
            get
            {
                return 65997;
            }
        }
	    #endregion
	    #region LocationID
	    /// <summary>
	    /// The location path used by SetLocationNodes, GetLocalObject and SetLocalObject. It is
	    /// excluded from the struct and from IsValid.
	    /// </summary>
	    public CLocationID LocationID
	    {
		    get
		    {
			    return _LocationID;
		    }
		    // Stores the given reference as is, with no validation and no PropertyChanged event; a
		    // null here makes later calls such as SetDefaultValues or Equals throw.
		    set
		    {
			    _LocationID = value;
		    }
	    }
	    #endregion
	    #region Standard Structure Functions Area
	    #region Structure Definition
	    /// <summary>
	    /// Serves as value storage only; GetPayloadData builds the wire bytes field by field, not
	    /// from this struct's memory layout.
	    /// </summary>
	    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)] private struct SVoipTransport
	    {
		    #region ID Definition
		    public UInt32 ID;
		    #endregion
		    #region FutureData Definition
		    public byte[] FutureData;
		    #endregion
		    #region FutureDataLength Definition
		    public UInt32 FutureDataLength;
		    #endregion
		    #region UserName Definition
		    public String UserName;
		    #endregion
		    #region Password Definition
		    public String Password;
		    #endregion
		    #region TransportType Definition
		    public byte TransportType;
		    #endregion
	    }
	    #endregion
	    #region Initialize Variables
	    /// <summary>
	    /// Starts zero-initialised, so its string and array fields are null until the constructor
	    /// assigns them.
	    /// </summary>
	    private SVoipTransport _VoipTransport;
        /// <summary>
        /// The field initialiser runs before the constructor body, so SetDefaultValues can call
        /// LocationID.SetDefaultValues safely.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
	    #endregion
	    #region Initialize/Destroy
	    /// <summary>
	    /// The struct fields are filled directly before SetDefaultValues runs, because its setters
	    /// read _VoipTransport.FutureDataLength and would otherwise see uninitialised state.
	    /// </summary>
	    public CVoipTransport()
	    {
		    #region FutureData Initialize and Destructor
		    // FutureDataLength is set before FutureData is created, because IsValidFutureData
		    // later compares the array length against it.
		    _VoipTransport.FutureDataLength = 0;
		    _VoipTransport.FutureData = (byte[])Array.CreateInstance(typeof(byte), _VoipTransport.FutureDataLength);
		    #endregion
		    #region UserName Initialize and Destructor
		    _VoipTransport.UserName = String.Empty;
		    #endregion
		    #region Password Initialize and Destructor
		    _VoipTransport.Password = String.Empty;
		    #endregion
		    // Routes the defaults through the setters, which may raise PropertyChanged; a handler
		    // cannot be attached yet during construction, so in practice no event reaches one
		    // here.
		    SetDefaultValues();
	    }
	    /// <summary>
	    /// this() runs first, so the new object is fully defaulted before SetValues overwrites it
	    /// from the source.
	    /// </summary>
	    public CVoipTransport(CVoipTransport voiptransport) : this()
	    { 
		    SetValues(voiptransport);
	    }
	    ~CVoipTransport()
        {
        }
	    #endregion
	    #region SetDefaultValues Method
	    /// <summary>
	    /// Virtual so derived types can reset additional state; each assignment goes through its
	    /// setter and can raise PropertyChanged.
	    /// </summary>
	    public virtual void SetDefaultValues()
	    {
		    ID = 0;
		    // An empty array passes IsValidFutureData for any FutureDataLength, so this order
		    // works whatever length was stored before.
		    FutureData = new byte[0];
		    FutureDataLength = 0;
		    UserName = "";
		    Password = "";
		    TransportType = 0;
            // Resets the existing CLocationID in place rather than replacing the instance.
            LocationID.SetDefaultValues();
	    }
	    #endregion
	    #region SetValues Method
	    /// <summary>
	    /// The source must not be null, and its FutureData must not be null, or the Length read
	    /// throws.
	    /// </summary>
	    public void SetValues(CVoipTransport voiptransport)
	    {
		    ID = voiptransport.ID;
		    // Writes the struct field directly, bypassing the FutureData setter, whose check
		    // against this object's current FutureDataLength would reject a longer source array.
		    // The bytes are copied into a new array, so the two objects do not share it, and no
		    // PropertyChanged event fires for FutureData.
		    _VoipTransport.FutureData = new byte[voiptransport.FutureData.Length]; voiptransport.FutureData.CopyTo(FutureData, 0);
		    FutureDataLength = voiptransport.FutureDataLength;
		    UserName = voiptransport.UserName;
		    Password = voiptransport.Password;
		    TransportType = voiptransport.TransportType;
            // Assigns a new CLocationID built from the source's path instead of reusing the
            // source's own instance.
            LocationID = new CLocationID(voiptransport.LocationID);
	    }
	    #endregion
	    #region Compare Method
	    /// <summary>
	    /// Compares ID, FutureDataLength, UserName, Password, TransportType and the location path.
	    /// The bytes of FutureData are not compared, so two objects whose arrays differ but whose
	    /// lengths match are equal.
	    /// </summary>
	    public override bool Equals(Object other)
	    {
		    bool bRc = (other is CVoipTransport);
		    if (bRc)
		    {
			    bRc &= _VoipTransport.ID == ((CVoipTransport)other)._VoipTransport.ID;
			    // String fields use ordinal == equality, and the LocationID test runs only when
			    // all earlier fields matched.
			    bRc &= _VoipTransport.FutureDataLength == ((CVoipTransport)other)._VoipTransport.FutureDataLength;
			    bRc &= _VoipTransport.UserName == ((CVoipTransport)other)._VoipTransport.UserName;
			    bRc &= _VoipTransport.Password == ((CVoipTransport)other)._VoipTransport.Password;
			    bRc &= _VoipTransport.TransportType == ((CVoipTransport)other)._VoipTransport.TransportType;
			    bRc = bRc && _LocationID.Equals(((CVoipTransport)other)._LocationID);
		    }
		    return bRc;
	    }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
	    #endregion
        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Events go out only when a handler is attached and _SendNotification is true;
        /// SetPayloadData clears that flag to batch changes.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region IsValid Methods
        public virtual bool IsValid()
        {
            bool bRc = IsValidID(_VoipTransport.ID);
            bRc |= IsValidFutureData(_VoipTransport.FutureData);
            bRc |= IsValidFutureDataLength(_VoipTransport.FutureDataLength);
            bRc |= IsValidUserName(_VoipTransport.UserName);
            bRc |= IsValidPassword(_VoipTransport.Password);
            bRc |= IsValidTransportType(_VoipTransport.TransportType);
            return bRc;
        }
        #endregion
        #region GetPayload() and SetPayload(...) Methods
        /// <summary>
        /// Layout written: ID (4 bytes), FutureData sub-payload, FutureDataLength (4 bytes),
        /// UserName sub-payload, Password sub-payload, TransportType (1 byte), LocationID
        /// sub-payload. SetPayloadData reads the same order, so the two must be edited together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bRc = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.VoipTransport, 7);
            try
            {
                C1Packet.SPayload futuredataPayload;
                // FutureData is wrapped as a BinaryBlob sub-payload whose length is computed
                // before it is sized into the buffer below.
                C1Packet.InitPayload(out futuredataPayload, (ushort)Constants.EDataType.BinaryBlob, 1);
                futuredataPayload.Payload = _VoipTransport.FutureData;
                C1Packet.CalculatePayloadLength(ref futuredataPayload);
                
                C1Packet.SPayload usernamePayload = C1Packet.CreateStringPayload(_VoipTransport.UserName, 0);
                C1Packet.SPayload passwordPayload = C1Packet.CreateStringPayload(_VoipTransport.Password, 0);
                C1Packet.SPayload locationidPayload;
                _LocationID.GetPayloadData(out locationidPayload);


                UInt32 iIndex = 0;
                // The fixed parts add 4 + 4 + 1 = 9 bytes to the four sub-payload lengths. For
                // example, with each sub-payload 10 bytes long the buffer is 49 bytes. The offsets
                // assume that PayloadToByteArray returns exactly Header.PayloadLength bytes for
                // each sub-payload.
                UInt32 iSize = 4 + futuredataPayload.Header.PayloadLength + 4 + usernamePayload.Header.PayloadLength + passwordPayload.Header.PayloadLength + 1 + locationidPayload.Header.PayloadLength;

                // ID
                payload.Payload = new byte[iSize];
                BitConverter.GetBytes(_VoipTransport.ID).CopyTo(payload.Payload, iIndex);
                iIndex += 4;

                // FutureData Payload
                C1Packet.PayloadToByteArray(futuredataPayload).CopyTo(payload.Payload, iIndex);
                // The cursor advances by the header length rather than the array length, so the
                // buffer and offsets stay consistent only while those two agree.
                iIndex += futuredataPayload.Header.PayloadLength;

                // FuturedataLength
                BitConverter.GetBytes(_VoipTransport.FutureDataLength).CopyTo(payload.Payload, iIndex);
                iIndex += 4;

                // UserName Payload
                C1Packet.PayloadToByteArray(usernamePayload).CopyTo(payload.Payload, iIndex);
                iIndex += usernamePayload.Header.PayloadLength;

                // Password Payload
                C1Packet.PayloadToByteArray(passwordPayload).CopyTo(payload.Payload, iIndex);
                iIndex += passwordPayload.Header.PayloadLength;

                // TransportType
                payload.Payload[iIndex++] = _VoipTransport.TransportType;

                // LocationID Payload
                C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, iIndex);
                iIndex += locationidPayload.Header.PayloadLength;
                // Sets the outer header length from the finished buffer, so this must run after
                // every field is copied in.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception (for example, a copy past the end of the buffer) yields false, and
                // the caller still gets the payload initialised before the try block.
                bRc = false;
            }
            return bRc;
        }
        /// <summary>
        /// A payload of another type is refused without touching any field. With isCopy true, the
        /// decoded ID and LocationID are skipped, so this object keeps its own identity and path
        /// while the data fields are overwritten.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bRc = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.VoipTransport)
            {
                try
                {
                    // Clearing the flag suppresses each setter's event; it is restored below and
                    // one combined "VoipTransport" event is raised instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 iIndex = 0;
                    // With isCopy true, the ID bytes are still skipped by the cursor so the later
                    // offsets stay aligned.
                    if (!isCopy)
                    {
                        // ID
                        ID = BitConverter.ToUInt32(payload.Payload, (int)iIndex);
                    }
			        // The ByteArrayToPayload calls below take the cursor by ref, and every
			        // following read depends on them advancing it past the sub-payload they
			        // decode.
			        iIndex += 4;

			        // FutureData Payload
			        C1Packet.SPayload futuredataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iIndex);
			        // FutureDataLength is first raised to the array length so the FutureData
			        // setter's length check passes; it is then overwritten with the length stored
			        // on the wire, which may differ from the array length.
			        FutureDataLength = (UInt32)futuredataPayload.Payload.Length;
			        FutureData = futuredataPayload.Payload;
			        // FuturedataLength
			        FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)iIndex);
			        iIndex += 4;

			        // UserName Payload
			        C1Packet.SPayload usernamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iIndex);
			        // The bytes are decoded as UTF-8; if the result exceeds 20 characters the
			        // setter drops it and the old name remains.
			        UserName = Encoding.UTF8.GetString(usernamePayload.Payload);

			        // Password Payload
			        C1Packet.SPayload passwordPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iIndex);
			        Password = Encoding.UTF8.GetString(passwordPayload.Payload);

			        // TransportType
			        TransportType = payload.Payload[iIndex++];

			        // LocationID Payload
			        C1Packet.SPayload locationidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref iIndex);
			        // The LocationID sub-payload is always read so the cursor moves past it, but
			        // it is applied only when isCopy is false.
			        if (!isCopy)
			        {
				        LocationID.SetPayloadData(locationidPayload, isCopy, sendNotifications);
			        }
                    // Restores the flag before raising the summary event, because
                    // OnPropertyChanged checks it.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("VoipTransport");
                    }
                }
                catch
                {
                    // On failure the flag is turned back on without a summary event. Fields
                    // decoded before the exception keep their new values, and the method returns
                    // false.
                    _SendNotification = true;
                    bRc = false;
                }
            }
            else
            {
                // Returned when the payload type is not VoipTransport; no field or flag is
                // changed.
                bRc = false;
            }
            return bRc;
        }
        #endregion
        #region SetLocationNodes Methods
        /// <summary>
        /// Builds this object's path as the given parent nodes plus one node for itself (this ID
        /// with type VoipTransport); with addNode false nothing changes. Example: two parent nodes
        /// give a three-node path whose last node is this object. A null nodes array throws.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode newnode = new CIDNode();
                newnode.ObjectID = ID;
                newnode.Type = (ushort)Constants.EDataType.VoipTransport;
                // A new array is built, so the caller's nodes array is not modified, although the
                // CIDNode instances themselves are shared.
                CIDNode[] tempnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    tempnodes[i] = nodes[i];
                }
                tempnodes[tempnodes.Length - 1] = newnode;
                LocationID.VersionNumber = 1;
                // Count is stored as a byte taken from the new array length.
                LocationID.Count = (byte)tempnodes.Length;
                LocationID.IDNode = tempnodes;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                // TotalSize comes from serialising the updated path, so it must be computed after
                // IDNode and Count are set.
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }
        #endregion
        #region GetLocalObject/SetLocalObject Methods
        /// <summary>
        /// Matches when this object's path is a prefix of the requested one. Example: with own path
        /// [A,B], a request for [A,B] returns this, [A,B,C] is passed to GetLocalObjectFromChild
        /// (null in this class), and [A,X] or [A] return null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            CLocationID locationid2 = LocationID;
            // A request shorter than this object's path can never address it, so the node loop is
            // skipped.
            if (locationid2.Count <= locationid.Count)
            {
                bool bEqual = true;
                for (UInt16 i = 0; i < locationid2.Count; ++i)
                {
                    if (!locationid2.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        bEqual = false;
                        break;
                    }
                }
                if (bEqual)
                {
                    // A longer matching path addresses something below this object, so resolution
                    // is handed to the overridable child hook.
                    if (locationid.Count > locationid2.Count)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }
            return obj;
        }
        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match it copies the values
        /// from obj through SetValues, but only when obj is a CVoipTransport; otherwise it returns
        /// false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, Object obj)
        {
            bool bRc = false;
            CLocationID locationid2 = LocationID;
            if (locationid2.Count <= locationid.Count)
            {
                bool bEqual = true;
                for (UInt16 i = 0; i < locationid2.Count; ++i)
                {
                    if (!locationid2.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        bEqual = false;
                        break;
                    }
                }
                if (bEqual)
                {
                    if (locationid.Count > locationid2.Count)
                    {
                        bRc = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CVoipTransport)
                    {
                        // The path in obj replaces this object's LocationID through SetValues, so
                        // after a match the stored path comes from obj.
                        SetValues((CVoipTransport)obj);
                        bRc = true;
                    }
                }
            }
            return bRc;
        }
        #endregion
        #region GetValue/SetValue Methods
        /// <summary>
        /// Returns null when the path does not resolve to a CVoipTransport or the property ID is
        /// not one of the six listed. Values are read from this instance's own properties.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object obj = null;
            object localobj = GetLocalObject(locationid);
            if (localobj != null && localobj is CVoipTransport)
            {
                // Each case label equals the matching static *_PropertyID value.
                switch (propertyid)
                {
                    case 154:
                        obj = ID;
                        break;
                    case 203:
                        obj = FutureData;
                        break;
                    case 204:
                        obj = FutureDataLength;
                        break;
                    case 65953:
                        obj = UserName;
                        break;
                    case 65954:
                        obj = Password;
                        break;
                    case 65997:
                        obj = TransportType;
                        break;
                }
            }
            return obj;
        }
        /// <summary>
        /// Convert.ToUInt32, Convert.ToByte and the byte[] cast throw on unconvertible values, and
        /// nothing here catches them.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, Object value)
        {
            bool bRc = false;
            object localobj = GetLocalObject(locationid);
            if (localobj != null && localobj is CVoipTransport)
            {
                switch (propertyid)
                {
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 203:
                        FutureData = (byte[])value;
                        break;
                    case 204:
                        FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65953:
                        UserName = Convert.ToString(value);
                        break;
                    case 65954:
                        Password = Convert.ToString(value);
                        break;
                    case 65997:
                        TransportType = Convert.ToByte(value);
                        break;
                }
                // True means the location resolved, not that a value was stored: an unknown
                // property ID or a value refused by its setter still returns true.
                bRc = true;
            }
            return bRc;
        }
        #endregion
        #region Validate Methods
        /// <summary>
        /// Used both by the ID setter and by IsValid; for a UInt32 every value lies inside the
        /// declared range.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            #region ID Validation
            bool bRc = true;
            if ((id < 0) || (id > UInt32.MaxValue))
            {
                bRc = false;
            }
            else 
            {
                if ((id % 1 != 0) && (id != UInt32.MaxValue))
                {
                    bRc = false;
                }
            }
            #endregion
            return bRc;
        }
        /// <summary>
        /// Depends on the stored FutureDataLength, so the same array can pass or fail depending on
        /// which length was set before it.
        /// </summary>
        protected bool IsValidFutureData(byte[] futuredata)
        {
            #region FutureData Validation
            bool bRc = true;
            // Example: with FutureDataLength 8, a 10-byte array fails and a 6-byte array passes.
            if ((futuredata.Length > _VoipTransport.FutureDataLength) || (futuredata.Length > 20971520))
            {
                bRc = false;
            }
            #endregion
            return bRc;
        }
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            #region FutureDataLength Validation
            bool bRc = true;
            if ((futuredatalength < 0) || (futuredatalength > 20971520))
            {
                bRc = false;
            }
            else 
            {
                if ((futuredatalength % 1 != 0) && (futuredatalength != 20971520))
                {
                    bRc = false;
                }
            }
            #endregion
            return bRc;
        }
        /// <summary>
        /// Accepts an empty string and any string of up to 20 characters; the limit counts UTF-16
        /// characters, not encoded bytes.
        /// </summary>
        protected bool IsValidUserName(String username)
        {
            #region UserName Validation
            bool bRc = true;
            if ((username == null) || (username.Length < 0) || (username.Length > 20))
            {
                bRc = false;
            }
            #endregion
            return bRc;
        }
        protected bool IsValidPassword(String password)
        {
            #region Password Validation
            bool bRc = true;
            if ((password == null) || (password.Length < 0) || (password.Length > 179))
            {
                bRc = false;
            }
            #endregion
            return bRc;
        }
        /// <summary>
        /// Reached only with 0 or 1 from the setter, because the setter clamps larger bytes to 1
        /// first.
        /// </summary>
        protected bool IsValidTransportType(byte transporttype)
        {
            #region TransportType Validation
            bool bRc = true;
            if ((transporttype < 0) || (transporttype > 1))
            {
                bRc = false;
            }
            else 
            {
                if ((transporttype % 1 != 0) && (transporttype != 1))
                {
                    bRc = false;
                }
            }
            #endregion
            return bRc;
        }
        /// <summary>
        /// Delegates to CLocationID.Equals; a null _LocationID throws here.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        #endregion  // Validate
        #region GetLocalObject/SetLocalObject Methods
        /// <summary>
        /// Hook for types that own child objects; this class has none, so deeper paths resolve to
        /// null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }
        /// <summary>
        /// Hook for types that own child objects; returning false makes SetLocalObject report
        /// failure for deeper paths.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion
        #endregion  // Structure Functions
        #region Custom Functions Area
        #region Non-Protocol Member Variables
        /// <summary>
        /// Shared gate read by OnPropertyChanged; SetPayloadData clears it while decoding and sets
        /// it back to true afterwards, including after a failure.
        /// </summary>
        bool _SendNotification = true;
        #endregion
        #endregion  // Custom Functions
    }
}
