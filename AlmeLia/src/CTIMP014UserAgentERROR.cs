/*
 * Models the error block of a user agent: an ERR_INFO text, an ID and a Label, with the same
 * validation, change notification, payload and EPA string handling as the parent record.
 * GetPayloadData writes the ERR_INFO payload, the ID's four bytes and the Label payload into a
 * type-1582 payload, and SetPayloadData reads them back in that order. The parent routes sub-block
 * 5 macro requests here, where parameter 1 yields the ERR_INFO value.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP014UserAgentERROR : INotifyPropertyChanged
    {
        #region Structures
        /// <summary>
        /// Scalar storage, written in place by the setters. Both strings start null in the struct
        /// and are set to empty by the constructor.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct STIMP014UserAgentERROR
        {
            public string ERROR_ERR_INFO;
            public UInt32 ID;
            public string Label;
        }
        #endregion Structures

        STIMP014UserAgentERROR _TIMP014UserAgentERROR;
        /// <summary>
        /// Cleared by SetPayloadData for a silent load, then set back afterwards and on failure.
        /// </summary>
        bool _SendNotification = true;

        #region Constructors
        /// <summary>
        /// Gives both strings empty values before the virtual SetDefaultValues runs, which then
        /// assigns all three values through the setters.
        /// </summary>
        public CTIMP014UserAgentERROR()
        {
            _TIMP014UserAgentERROR.ERROR_ERR_INFO = string.Empty;            _TIMP014UserAgentERROR.Label = string.Empty;
            
            // Put all default values to where they should be.
            this.SetDefaultValues();
            
        }

        /// <summary>
        /// this() applies defaults first, then SetValues copies the three values from the source
        /// through the setters. A null source throws.
        /// </summary>
        public CTIMP014UserAgentERROR(CTIMP014UserAgentERROR timp014useragenterror) : this()
        {
            // Set the values based on the passed class
            this.SetValues(timp014useragenterror);
          
        }

        ~CTIMP014UserAgentERROR()
        {
        }
        #endregion

        #region Properties


        public string ERROR_ERR_INFO 
        {
            get { return _TIMP014UserAgentERROR.ERROR_ERR_INFO; }
            set
            {
                // The value is stored only if IsValidERROR_ERR_INFO accepts it. With
                // ERROR_ERR_INFO_Max at 0, only an empty string passes, so any non-empty value,
                // whether from code or from a payload, is dropped and raises no event.
                string ERROR_ERR_INFO_new = value;
                if (IsValidERROR_ERR_INFO(ERROR_ERR_INFO_new))
                {
                    _TIMP014UserAgentERROR.ERROR_ERR_INFO = ERROR_ERR_INFO_new;
                    this.OnPropertyChanged("ERROR_ERR_INFO");
                }
            }
        }
        public UInt32 ID 
        {
            get { return _TIMP014UserAgentERROR.ID; }
            set
            {
                // The value is clamped into ID_Min to ID_Max before validation; for example,
                // 4294967295 is stored as 4294967040. Every accepted write raises "ID", even if
                // the value is unchanged.
                UInt32 ID_new = value;
                    if (ID_new > ID_Max)
                    {
                        ID_new = ID_Max;
                    }
                    if (ID_new < ID_Min)
                    {
                        ID_new = ID_Min;
                    }
                if (IsValidID(ID_new))
                {
                    _TIMP014UserAgentERROR.ID = ID_new;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public string Label 
        {
            get { return _TIMP014UserAgentERROR.Label; }
            set
            {
                // Null or a string longer than 255 characters is dropped silently, keeping the old
                // Label.
                string Label_new = value;
                if (IsValidLabel(Label_new))
                {
                    _TIMP014UserAgentERROR.Label = Label_new;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        #endregion Properties
        
        #region Implementation
        
        #region Static Property Attributes

        // ERROR_ERR_INFO
        static public UInt32 ERROR_ERR_INFO_Max { get {return 0; } }
        /// <summary>
        /// ERROR_ERR_INFO_Max and ERROR_ERR_INFO_Min bound the ERR_INFO length, and both are 0.
        /// ParameterNumber 1 matches the parameter that GetEPAMacroString answers for sub-block 5.
        /// </summary>
        static public UInt32 ERROR_ERR_INFO_Min { get {return 0;} }
        static public UInt32 ERROR_ERR_INFO_Default { get { return 1; } }
        static public UInt32 ERROR_ERR_INFO_Increment { get {return 1;} }
        static public byte ERROR_ERR_INFO_Precision { get { return 1; } }
        static public bool ERROR_ERR_INFO_ReadOnly { get { return true; } }
        static public UInt32 ERROR_ERR_INFO_ArrayCount { get { return 0; } }
        static public string ERROR_ERR_INFO_Description { get { return @"ERR_INFO"; } }
        static public UInt32 ERROR_ERR_INFO_ParameterNumber { get { return 1; } }
        static public UInt32 ERROR_ERR_INFO_MaxParameterSize { get { return 0; } }
        static public UInt32 ERROR_ERR_INFO_PropertyID { get { return 0x000003DF; } }
        // ID
        static public UInt32 ID_Max { get {return 4294967040; } }
        static public UInt32 ID_Min { get {return 0;} }
        static public UInt32 ID_Default { get { return 0; } }
        static public UInt32 ID_Increment { get {return 1;} }
        static public byte ID_Precision { get { return 1; } }
        static public bool ID_ReadOnly { get { return false; } }
        static public UInt32 ID_ArrayCount { get { return 0; } }
        static public string ID_Description { get { return @""; } }
        static public UInt32 ID_ParameterNumber { get { return 0; } }
        static public UInt32 ID_MaxParameterSize { get { return 0; } }
        static public UInt32 ID_PropertyID { get { return 0x00000626; } }
        // Label
        static public UInt32 Label_Max { get {return 255; } }
        static public UInt32 Label_Min { get {return 0;} }
        static public UInt32 Label_Default { get { return 0; } }
        static public UInt32 Label_Increment { get {return 1;} }
        static public byte Label_Precision { get { return 1; } }
        static public bool Label_ReadOnly { get { return false; } }
        static public UInt32 Label_ArrayCount { get { return 0; } }
        static public string Label_Description { get { return @""; } }
        static public UInt32 Label_ParameterNumber { get { return 0; } }
        static public UInt32 Label_MaxParameterSize { get { return 0; } }
        static public UInt32 Label_PropertyID { get { return 0x00010002; } }

        #endregion Static Property Attributes

        #region Special Functions
        
        /// <summary>
        /// Resets all three values through the setters, so subscribers see "ERROR_ERR_INFO", "ID"
        /// and "Label" events. ID returns to 0 here; the parent sets it to 1 after calling this
        /// method.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ERROR_ERR_INFO = @"";                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgentERROR.cs
            ID = 0;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgentERROR.cs
            Label = @"";                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgentERROR.cs
        }

        /// <summary>
        /// Copies through the setters, so the source's values face the same validation. A non-empty
        /// ERR_INFO, or a Label over 255 characters, on the source is not copied.
        /// </summary>
        public void SetValues(CTIMP014UserAgentERROR timp014useragenterror)
        {
            ERROR_ERR_INFO = timp014useragenterror.ERROR_ERR_INFO;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgentERROR.cs
            ID = timp014useragenterror.ID;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgentERROR.cs
            Label = timp014useragenterror.Label;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgentERROR.cs
                 

        }

        public override bool Equals(object other) 
        { 
            // Reads the other object's private struct directly, which C# allows inside the same
            // class. Strings compare by ordinal value, and a null or different type gives false.
            bool thisOutput = (other is CTIMP014UserAgentERROR) &&
                        (this._TIMP014UserAgentERROR.ERROR_ERR_INFO == ((CTIMP014UserAgentERROR)other)._TIMP014UserAgentERROR.ERROR_ERR_INFO) &&                       
                        (this._TIMP014UserAgentERROR.ID == ((CTIMP014UserAgentERROR)other)._TIMP014UserAgentERROR.ID) &&                       
                        (this._TIMP014UserAgentERROR.Label == ((CTIMP014UserAgentERROR)other)._TIMP014UserAgentERROR.Label) &&                       
                        true;

            return thisOutput;
        } 

        public override int GetHashCode() 
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return( 
                    IsValidERROR_ERR_INFO(_TIMP014UserAgentERROR.ERROR_ERR_INFO)     ||
                    IsValidID(_TIMP014UserAgentERROR.ID)     ||
                    IsValidLabel(_TIMP014UserAgentERROR.Label)     ||
              true);
        }

        /// <summary>
        /// Layout is the nested ERR_INFO string payload, then the ID's four bytes in machine byte
        /// order, then the nested Label payload. For example, with ERR_INFO and Label payload
        /// lengths of 8 and 12, the buffer is 4 + 8 + 12 = 24 bytes, with the ID at offset 8 and
        /// the Label at 12. Exceptions yield false, with payload already initialised.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnVal = true;

            C1Packet.InitPayload(out payload, 1582, 2);

            try
            {
                C1Packet.SPayload pERROR_ERR_INFO = C1Packet.CreateStringPayload(_TIMP014UserAgentERROR.ERROR_ERR_INFO, 0);
                C1Packet.SPayload pLabel = C1Packet.CreateStringPayload(_TIMP014UserAgentERROR.Label, 0);
                
                UInt32 offset = 0;

                UInt32 maxPayload = sizeof(UInt32) *1 +
                                    pERROR_ERR_INFO.Header.PayloadLength +
                                    pLabel.Header.PayloadLength +
                            0;
                
                payload.Payload = new byte[maxPayload];;

                C1Packet.PayloadToByteArray(pERROR_ERR_INFO).CopyTo(payload.Payload, offset);
                offset += pERROR_ERR_INFO.Header.PayloadLength;

                BitConverter.GetBytes(_TIMP014UserAgentERROR.ID).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);

                C1Packet.PayloadToByteArray(pLabel).CopyTo(payload.Payload, offset);
                offset += pLabel.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnVal = false;
            }
          
            return returnVal;
        }
        /// <summary>
        /// Only PayloadType 1582 is accepted; other types return false and change nothing. Fields
        /// are read in GetPayloadData order. isCopy keeps the current ID while still stepping past
        /// its four bytes, so the Label is read from the right place.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnVal = true;

            if (payload.Header.PayloadType == 1582)
            {
               try
               {
                   if (!sendNotifications)
                   {
                        _SendNotification = false;
                   }

                    UInt32 offset = 0;

                    // Unlike the parent payload, the string comes first here. ByteArrayToPayload
                    // moves offset to the start of the ID.
                    C1Packet.SPayload pERROR_ERR_INFO = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    ERROR_ERR_INFO = Encoding.UTF8.GetString(pERROR_ERR_INFO.Payload);

                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += sizeof(UInt32);

                    C1Packet.SPayload pLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    Label = Encoding.UTF8.GetString(pLabelPayload.Payload);
 
                    // With events muted, the whole load is reported as one "TIMP014UserAgentERROR"
                    // event after the flag is restored.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014UserAgentERROR");
                    }
               }
               catch
               {
                    // Re-enables events; values assigned before the exception stay assigned.
                    _SendNotification = true;
                    returnVal = false;
               }
            }
            else
            {
                returnVal = false;
            }
          
            return returnVal;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix "5,<ID>," goes to the two-argument overload. That overload is empty here,
            // so configString is left as it was unless a subclass overrides it.
            string configBegin = string.Format("{0},{1},", (ushort)5, ID);
            GetEPAConfigString(configBegin, ref configString);

        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString; for example, ID 2 gives "5,2".
            configString = string.Format("{0},{1}", (ushort)5, ID);
        }
        /// <summary>
        /// Answers only sub-block 5, parameter 1, setting macrostring to the prefix, a comma and
        /// ERR_INFO. Called from the parent with prefix "P,5,1,", it yields "P,5,1,," followed by
        /// ERR_INFO. Other numbers leave macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string macroFront = string.Format("{0},{1},{2},", prefix,  subBlockNumber, parameterNumber);

            switch(subBlockNumber)
            {
            case 5:
            switch(parameterNumber)
            {
            case 1:
                macrostring = string.Format("{0},{1}", prefix, _TIMP014UserAgentERROR.ERROR_ERR_INFO );
            break;
            }
            break;

            }

        }

        public virtual void GetEPAPayloadLength (ref string payloadLength)
        {
            // Both sizes are 0, so the reported length is "0".
            UInt32 maxLength = ERROR_ERR_INFO_MaxParameterSize + ID_MaxParameterSize ;


            payloadLength = string.Format("{0}", maxLength);


        }

        public virtual void GetEPACommandPayload (ref string payload)
        {
            // Appends ERR_INFO to what the caller already built. C# string concatenation treats a
            // null payload as empty.
            payload += _TIMP014UserAgentERROR.ERROR_ERR_INFO;

        }

        public virtual void SetEPACommandPayload (string payload)
        {
        }


        #endregion Special Functions

        #region Property Validators
        protected bool IsValidERROR_ERR_INFO(string error_err_info)
        {
            bool returnVal = true;
            // Null fails. With the minimum and maximum both 0, a length of 0 is the only one that
            // passes.
            if (error_err_info == null || (UInt32)error_err_info.Length < ERROR_ERR_INFO_Min || (UInt32)error_err_info.Length > ERROR_ERR_INFO_Max)
            {
                returnVal = false;
            }
            return returnVal;
        }
        /// <summary>
        /// Rejects values outside ID_Min to ID_Max. With ID_Increment at 1, the step check passes
        /// every in-range value, and ID_Max is exempt from it.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool returnVal = true;
            if (id < ID_Min || id > ID_Max)
            {
                returnVal = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                returnVal = false;
            }
            return returnVal;
        }
        protected bool IsValidLabel(string label)
        {
            bool returnVal = true;
            // Null fails, and the length is counted in UTF-16 characters: 0 to 255 passes, 256
            // fails.
            if (label == null || (UInt32)label.Length < Label_Min || (UInt32)label.Length > Label_Max)
            {
                returnVal = false;
            }
            return returnVal;
        }
        #endregion Property Validators

        #region INotifyPropertyChanged implementation
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and SetPayloadData has not muted
            // notifications.
            if (PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged implementation

        #endregion Implementation
    }
}
