/*
 * Holds a name/value pair of strings together with a numeric ID and Index, and converts it to and
 * from a C1Packet payload. Every write goes through a property setter that clamps or validates the
 * value and then raises PropertyChanged. The constructors, SetDefaultValues, SetValues and
 * SetPayloadData therefore all share the same rules and events. GetPayloadData writes ID and Index
 * as fixed bytes followed by two nested string payloads, and SetPayloadData reads them back in
 * exactly that order. The _SendNotification flag lets SetPayloadData replace the per-field events
 * with one summary event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// Data object exposed through IRRoomRObj and INotifyPropertyChanged. Its state lives in one
    /// private struct, and the static *_Max/_Min/_PropertyID members describe each field's limits
    /// and numeric identifier.
    /// </summary>
    public class CUserDefinedProjectProperty : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all four fields with a sequential, byte-packed layout. Getters read
        /// from it, setters write into it after validation, and Equals and GetHashCode compare it
        /// field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SUserDefinedProjectProperty
        {
            public UInt32 ID;  //Unique ID for the instance of this object.
            public Int16 Index;    //Index of the property
            public System.String PropertyName; //Name of the user defined property
            public System.String PropertyValue; //Value of the custom property
        }
        /// <summary>
        /// Single backing instance; the property setters are the only writers, apart from the
        /// initial string assignments in the constructor.
        /// </summary>
        private SUserDefinedProjectProperty _UserDefinedProjectProperty;

        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it while it assigns
        /// fields and sets it back to true afterwards, including on failure.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public CUserDefinedProjectProperty()
        {
            // Gives both strings a non-null value before SetDefaultValues runs the validating
            // setters.
            _UserDefinedProjectProperty.PropertyName = String.Empty;
            _UserDefinedProjectProperty.PropertyValue = String.Empty;
            // No handler can be attached yet, so the PropertyChanged events raised by the setters
            // here reach nobody.
            SetDefaultValues();
        }
        /// <summary>
        /// Constructor, same as using the default constructor and then SetValues. SeValues does a deep copy ofthe data contained in userdefinedprojectproperty.
        /// </summary>
        /// <param name="userdefinedprojectproperty">This is the UserDefinedProjectProperty that the contents is copied from.</param>
        public CUserDefinedProjectProperty(CUserDefinedProjectProperty userdefinedprojectproperty)
            : this()
        {
            // Runs after this() has applied the defaults, so every field ends up with the source's
            // value as filtered by this object's setters. A null source throws
            // NullReferenceException.
            SetValues(userdefinedprojectproperty);
        }
        ~CUserDefinedProjectProperty()
        {
        }

#region Properties
        /// <summary>
        /// Gets or sets the object's ID. A value that fails IsValidID is dropped without an event,
        /// leaving the old ID in place.
        /// </summary>
        public UInt32 ID
        {
            get { return _UserDefinedProjectProperty.ID; }
            set
            {
                UInt32 id = value;

                if (id > UInt32.MaxValue) { id = UInt32.MaxValue; }
                if (id < 0) { id = 0; }

                if (IsValidID(id))
                {
                    _UserDefinedProjectProperty.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets Index, clamped to 0..30000 before validation. For example, 31000 is stored
        /// as 30000 and -5 is stored as 0, and each raises a PropertyChanged event for "Index".
        /// </summary>
        public Int16 Index
        {
            get { return _UserDefinedProjectProperty.Index; }
            set
            {
                Int16 index = value;

                if (index > 30000) { index = 30000; }
                if (index < 0) { index = 0; }

                if (IsValidIndex(index))
                {
                    _UserDefinedProjectProperty.Index = index;
                    OnPropertyChanged("Index");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name. A null name or one longer than 64 characters is ignored: the old
        /// value stays and no event is raised. An empty string is accepted.
        /// </summary>
        public String PropertyName
        {
            get { return _UserDefinedProjectProperty.PropertyName; }
            set
            {
                String  propertyname = value;


                if (IsValidPropertyName(propertyname))
                {
                    _UserDefinedProjectProperty.PropertyName = propertyname;
                    OnPropertyChanged("PropertyName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value text. Null or more than 10000 characters is ignored silently;
        /// otherwise the value is stored and the event is raised.
        /// </summary>
        public String PropertyValue
        {
            get { return _UserDefinedProjectProperty.PropertyValue; }
            set
            {
                String  propertyvalue = value;


                if (IsValidPropertyValue(propertyvalue))
                {
                    _UserDefinedProjectProperty.PropertyValue = propertyvalue;
                    OnPropertyChanged("PropertyValue");
                }
            }
        }
#endregion

#region Staic Properties
        /// <summary>
        /// Static metadata per field: limits, default, step, precision, read-only flag, array
        /// count, description text and numeric property identifier. The Max values match the limits
        /// hard-coded in the setters and validators.
        /// </summary>
        public static UInt32 ID_Max { get { return ((UInt32)UInt32.MaxValue); } }
        public static UInt32 ID_Min { get { return ((UInt32)0); } }
        public static UInt32 ID_Default { get { return ((UInt32)0); } }
        public static UInt32 ID_Increment { get { return ((UInt32)1); } }
        public static byte ID_Precision { get { return ((byte)1); } }
        public static Boolean ID_ReadOnly { get { return ((Boolean)false); } }
        public static UInt32 ID_ArrayCount {get {return((UInt32)0);}}
        public static String ID_Description { get { return ((String)"ID is a value that will uniquely identify an object."); } }
        public static UInt32 ID_PropertyID {get {return((UInt32)154);}}
        /// <summary>
        /// Same 30000 limit that the Index setter clamps to and that IsValidIndex checks.
        /// </summary>
        public static Int16 Index_Max { get { return ((Int16)30000); } }
        public static Int16 Index_Min { get { return ((Int16)0); } }
        public static Int16 Index_Default { get { return ((Int16)0); } }
        public static Int16 Index_Increment { get { return ((Int16)1); } }
        public static byte Index_Precision { get { return ((byte)1); } }
        public static Boolean Index_ReadOnly { get { return ((Boolean)false); } }
        public static UInt32 Index_ArrayCount { get { return ((UInt32)0); } }
        public static String Index_Description { get { return ((String)"Index of the property"); } }
        public static UInt32 Index_PropertyID { get { return ((UInt32)66048); } }
        /// <summary>
        /// For this string field, Max is a character count and matches the 64-character limit in
        /// IsValidPropertyName.
        /// </summary>
        public static UInt32 PropertyName_Max { get { return ((UInt32)64); } }
        public static UInt32 PropertyName_Min { get { return ((UInt32)0); } }
        public static UInt32 PropertyName_Default { get { return ((UInt32)0); } }
        public static UInt32 PropertyName_Increment { get { return ((UInt32)1); } }
        public static byte PropertyName_Precision { get { return ((byte)1); } }
        public static Boolean PropertyName_ReadOnly { get { return ((Boolean)false); } }
        public static UInt32 PropertyName_ArrayCount { get { return ((UInt32)0); } }
        public static String PropertyName_Description { get { return ((String)"Name of the user defined property"); } }
        public static UInt32 PropertyName_PropertyID { get { return ((UInt32)66049); } }
        /// <summary>
        /// Character limit matching IsValidPropertyValue's 10000 check.
        /// </summary>
        public static UInt32 PropertyValue_Max { get { return ((UInt32)10000); } }
        public static UInt32 PropertyValue_Min { get { return ((UInt32)0); } }
        public static UInt32 PropertyValue_Default { get { return ((UInt32)0); } }
        public static UInt32 PropertyValue_Increment { get { return ((UInt32)1); } }
        public static byte PropertyValue_Precision { get { return ((byte)1); } }
        public static Boolean PropertyValue_ReadOnly { get { return ((Boolean)false); } }
        public static UInt32 PropertyValue_ArrayCount { get { return ((UInt32)0); } }
        public static String PropertyValue_Description { get { return ((String)"Value of the custom property"); } }
        public static UInt32 PropertyValue_PropertyID { get { return ((UInt32)66050); } }
#endregion

#region Methods
        /// <summary>
        /// Resets every field through its setter, so each reset raises PropertyChanged if a handler
        /// is attached. Derived classes can override it, and the constructor calls that override.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ((UInt32)0);
            Index = ((Int16)0);
            PropertyName = "";
            PropertyValue = "";
        }
        
        /// <summary>
        /// Does a deep copy of the UserDefinedProjectProperty.
        /// </summary>
        /// <param name="userdefinedprojectproperty">This is the UserDefinedProjectProperty that the contents is copied from.</param>
        public void SetValues(CUserDefinedProjectProperty userdefinedprojectproperty)
        {
            // Copies field by field through the setters. Strings are immutable, so sharing them
            // gives the effect of a deep copy. Each assignment raises its own event.
            ID = userdefinedprojectproperty.ID;
            Index = userdefinedprojectproperty.Index;
            PropertyName = userdefinedprojectproperty.PropertyName;
            PropertyValue = userdefinedprojectproperty.PropertyValue;
        }

        /// <summary>
        /// Value equality over all four fields. The strings are compared with ==, which compares
        /// their characters, so two separate objects with the same data are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            if((other is CUserDefinedProjectProperty) &&
(_UserDefinedProjectProperty.ID == ((CUserDefinedProjectProperty)other)._UserDefinedProjectProperty.ID) &&
(_UserDefinedProjectProperty.Index == ((CUserDefinedProjectProperty)other)._UserDefinedProjectProperty.Index) &&
(_UserDefinedProjectProperty.PropertyName == ((CUserDefinedProjectProperty)other)._UserDefinedProjectProperty.PropertyName) &&
(_UserDefinedProjectProperty.PropertyValue == ((CUserDefinedProjectProperty)other)._UserDefinedProjectProperty.PropertyValue)){return true;}
            return false;
        }

        public override int GetHashCode()
        {
            // Combines the same four fields that Equals compares, so equal objects get equal
            // hashes. The Index and value hashes are multiplied by 31 and 17 so that swapped
            // contributions do not cancel under XOR, and null strings hash as empty.
            return _UserDefinedProjectProperty.ID.GetHashCode() ^ (_UserDefinedProjectProperty.Index.GetHashCode() * 31) ^ (_UserDefinedProjectProperty.PropertyName ?? String.Empty).GetHashCode() ^ ((_UserDefinedProjectProperty.PropertyValue ?? String.Empty).GetHashCode() * 17);
        }

        public virtual bool IsValid() { return IsValidID(_UserDefinedProjectProperty.ID) || IsValidIndex(_UserDefinedProjectProperty.Index) || IsValidPropertyName(_UserDefinedProjectProperty.PropertyName) || IsValidPropertyValue(_UserDefinedProjectProperty.PropertyValue); }

        /// <summary>
        /// Puts the object contents into an payload.
        /// </summary>
        /// <param name="payload">This is an out variable that is where the contents are put.</param>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean retVal = true;
            // Creates the outer payload tagged as UserDefinedProjectProperty. SetPayloadData
            // rejects any payload whose header type differs.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.UserDefinedProjectProperty, 7);

            try
            {
                // The nested string payloads are built first because their lengths are needed to
                // size the outer buffer.
                C1Packet.SPayload propertynamePayload = C1Packet.CreateStringPayload(_UserDefinedProjectProperty.PropertyName, 0);
                C1Packet.SPayload propertyvaluePayload = C1Packet.CreateStringPayload(_UserDefinedProjectProperty.PropertyValue, 0);

                uint total = 0;
                uint payloadSize = 0;

                // 6 covers the fixed fields: 4 bytes of ID plus 2 bytes of Index. Each nested
                // string payload adds its own header-reported length.
                payloadSize = (UInt32)(6 /*Variables size*/ + propertynamePayload.Header.PayloadLength + propertyvaluePayload.Header.PayloadLength);
                payload.Payload = new byte[payloadSize];



                // ID occupies offsets 0 to 3, in the byte order BitConverter produces on this
                // machine. `total` then tracks the next write offset.
                BitConverter.GetBytes(_UserDefinedProjectProperty.ID).CopyTo(payload.Payload, total);
                total += 4;

                // Index occupies offsets 4 and 5.
                BitConverter.GetBytes(_UserDefinedProjectProperty.Index).CopyTo(payload.Payload, total);
                total += 2;

                // The name payload starts at offset 6, and the value payload follows directly
                // after it.
                C1Packet.PayloadToByteArray(propertynamePayload).CopyTo(payload.Payload, total);
                total += (UInt32)propertynamePayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(propertyvaluePayload).CopyTo(payload.Payload, total);
                total += (UInt32)propertyvaluePayload.Header.PayloadLength;

                // Recomputes the outer header length now that the buffer is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the packet helpers turns into a false return. The payload may
                // then be partly filled.
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Sets the object's contents from an payload.
        /// </summary>
        /// <param name="payload">This is an in variable that has the contents for this object.</param>
        /// <param name="isCopy">Default value is "false". If set to "true", a copy operation will be performed, meaning items such as object IDs will not be copied.</param>
        /// <param name="sendNotifications">Default value is "true". If set to "false", when setting the data members, the OnPropertyChange will NOT be called.</param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            Boolean retVal = true;

            // A payload of any other type returns false without touching any field.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.UserDefinedProjectProperty)
            {
                try
                {
                    C1Packet.SPayload propertyname;
                    C1Packet.SPayload propertyvalue;

                    // Suppresses the per-field events until every field has been read.
                    if (sendNotifications == false) { _SendNotification = false; }

                    uint total = 0;

                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)total);
                    }

                    total += 4;
                    Index = BitConverter.ToInt16(payload.Payload, (int)total);
                    total += 2;
                    // ByteArrayToPayload takes `total` by reference, and on return it points past
                    // the nested name payload, where the value payload begins.
                    propertyname = C1Packet.ByteArrayToPayload(payload.Payload, ref total);
                    // The nested bytes are decoded as UTF-8 and then pass through the setter. A
                    // decoded name over 64 characters is therefore ignored, yet the method still
                    // returns true.
                    PropertyName = Encoding.UTF8.GetString(propertyname.Payload);
                    propertyvalue = C1Packet.ByteArrayToPayload(payload.Payload, ref total);
                    PropertyValue = Encoding.UTF8.GetString(propertyvalue.Payload);

                    // In quiet mode, one event named "UserDefinedProjectProperty" replaces the
                    // suppressed per-field events.
                    if (sendNotifications == false) 
                    { 
                        _SendNotification = true;
                        OnPropertyChanged("UserDefinedProjectProperty");
                    }
                }
                catch
                {
                    // Notifications are re-enabled even on failure. Fields assigned before the
                    // exception keep their new values.
                    _SendNotification = true;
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
        /// Checks the ID against the bounds given by ID_Min and ID_Max.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;

            if (id < 0 || id > UInt32.MaxValue)
            {
                retVal = false;
            }
            else
            {
                if (((id % 1) != 0) && (id != UInt32.MaxValue))
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0..30000 inclusive. The Index setter clamps before calling this, so values
        /// coming from the setter always pass.
        /// </summary>
        protected bool IsValidIndex(Int16 index)
        {
            bool retVal = true;

            if (index < 0 || index > 30000)
            {
                retVal = false;
            }
            else
            {
                if (((index % 1) != 0) && (index != 30000))
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Rejects null and names longer than 64 characters; the empty string passes.
        /// </summary>
        protected bool IsValidPropertyName(String propertyname)
        {
            bool retVal = true;

            if (propertyname == null || propertyname.Length < 0 || propertyname.Length > 64)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Rejects null and values longer than 10000 characters.
        /// </summary>
        protected bool IsValidPropertyValue(String propertyvalue)
        {
            bool retVal = true;

            if (propertyvalue == null || propertyvalue.Length < 0 || propertyvalue.Length > 10000)
            {
                retVal = false;
            }
            return retVal;
        }
#endregion



#region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached and _SendNotification is
        /// true.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion

    }
}
