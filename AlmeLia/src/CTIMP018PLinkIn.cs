using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace AlmeLia
{
    /// <summary>
    /// Represents a CTIMP018PLinkIn object.
    /// </summary>
    public class CTIMP018PLinkIn : INotifyPropertyChanged
    {
        #region Structs
        /// <summary>
        /// Represents the values needed to create a CTIMP018PLinkIn object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018PLinkIn
        {
            /// <summary>
            /// Equals compares these fields directly, together with the child object.
            /// </summary>
            public UInt32 ID;
            public string Label;
        }
        #endregion

        #region Member Variables
        private STIMP018PLinkIn  _TIMP018PLinkIn;
        /// <summary>
        /// Created before the constructor body runs, so SetDefaultValues can reset it.
        /// </summary>
        private CTIMP018PLinkInLEVEL _TIMP018PLinkInLEVEL = new CTIMP018PLinkInLEVEL();
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData clears it for a quiet
        /// load.
        /// </summary>
        bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for the CTIMP018PLinkIn class.
        /// Initializes the object with default values when an instance is created.
        /// </summary>
        public CTIMP018PLinkIn()
        {
            // initialize string values
            _TIMP018PLinkIn.Label = string.Empty;

            // set default values
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor for the CTIMP018PLinkIn class.
        /// </summary>
        public CTIMP018PLinkIn(CTIMP018PLinkIn timp018plinkin) : this()
        {
            // copy over all values
            SetValues(timp018plinkin);
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Destructor for the CTIMP018PLinkIn class.
        /// </summary>
        ~CTIMP018PLinkIn() { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gets and sets the ID value.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP018PLinkIn.ID;
            }
            set
            {
                // restrict the range
                UInt32 sTIMP018PLinkInID = value;

                // Values above 0xFFFFFF00 are stored as that maximum. The minimum check cannot
                // fire for an unsigned value with a minimum of 0.
                if(sTIMP018PLinkInID  > ID_Max)
                {
                    sTIMP018PLinkInID = ID_Max;
                }
                if (sTIMP018PLinkInID < ID_Min)
                {
                    sTIMP018PLinkInID = ID_Min;
                }

                if (IsValidID(sTIMP018PLinkInID))
                {
                    _TIMP018PLinkIn.ID = sTIMP018PLinkInID;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets and sets the Label string value.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP018PLinkIn.Label;
            }
            set
            {
                string sTIMP018PLinkInLabel = value;

                // A null label, or one over 255 characters, is ignored and the old label kept. An
                // empty label is accepted.
                if (IsValidLabel(sTIMP018PLinkInLabel))
                {
                    _TIMP018PLinkIn.Label = sTIMP018PLinkInLabel;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Gets and sets the TIMP018PLinkInLEVEL object.
        /// </summary>
        public CTIMP018PLinkInLEVEL TIMP018PLinkInLEVEL
        {
            get
            {
                return _TIMP018PLinkInLEVEL;
            }
            // Accepts any reference, including null, and raises no notification. The object is
            // then shared with whoever supplied it.
            set
            {
                _TIMP018PLinkInLEVEL = value;
            }
        }


        // properties for the ID
        public static uint ID_Max
        {
            get
            {
                return (uint)0xFFFFFF00;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return (uint)1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return (bool)false;
            }
        }
        public static UInt32 ID_ArrayCount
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
                return (string)"";
            }
        }

        /// <summary>
        /// Gets the parameter number for the ID.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return (UInt32)1582;
            }
        }

        // properties for the Label
        public static uint Label_Max
        {
            get
            {
                return (uint)255;
            }
        }
        public static uint Label_Min
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint Label_Default
        {
            get
            {
                return (uint)0;
            }
        }
        public static uint Label_Increment
        {
            get
            {
                return (uint)1;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool Label_ReadOnly
        {
            get
            {
                return (bool)false;
            }
        }
        public static UInt32 Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Label_Description
        {
            get
            {
                return (string)"";
            }
        }

        /// <summary>
        /// Gets the parameter number for the Label.
        /// </summary>
        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 Label_PropertyID
        {
            get
            {
                return (UInt32)65538;
            }
        }
        #endregion

        #region Member Methods
        /// <summary>
        /// Sets the current object's values to the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Label = "";

            // Resets the child, then forces its ID to 1 regardless of the child's own default.
            TIMP018PLinkInLEVEL.SetDefaultValues();
            TIMP018PLinkInLEVEL.ID = 1;
        }

        /// <summary>
        /// Sets the current object's values to the values of the parameter object.
        /// </summary>
        /// <param name="timp018plinkin">The CTIMP018PLinkIn object to get values from.</param>
        public void SetValues(CTIMP018PLinkIn timp018plinkin)
        {
            ID = timp018plinkin.ID;
            Label = timp018plinkin.Label;
            // Stores a new copy of the source's child so the two objects do not share it. A null
            // source throws NullReferenceException.
            TIMP018PLinkInLEVEL = new AlmeLia.CTIMP018PLinkInLEVEL(timp018plinkin.TIMP018PLinkInLEVEL);
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Determines whether the current object is equal to the parameter object.
        /// </summary>
        /// <param name="other">The other CTIMP018PLinkIn to compare values with.</param>
        /// <returns>Whether the values are equal.</returns>
        public override bool Equals(Object other)
        {
            // Equality includes the child, compared through its own Equals.
            return other is CTIMP018PLinkIn &&
                _TIMP018PLinkIn.ID == ((CTIMP018PLinkIn)other)._TIMP018PLinkIn.ID &&
                _TIMP018PLinkIn.Label == ((CTIMP018PLinkIn)other)._TIMP018PLinkIn.Label &&
                _TIMP018PLinkInLEVEL.Equals(((CTIMP018PLinkIn)other)._TIMP018PLinkInLEVEL);
        }

        /// <summary>
        /// Gets the hash code for the current object.
        /// </summary>
        /// <returns>The integer hash code.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region IXDEZO Communication Methods

        /// <summary>
        /// Determines whether the object has valid values for its parameters.
        /// </summary>
        /// <returns>Whether the object is valid.</returns>
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP018PLinkIn.ID) ||
                IsValidLabel(_TIMP018PLinkIn.Label));
        }

        /// <summary>
        /// Converts a TIMP object to an IXDEZO Payload.
        /// </summary>
        /// <param name="payload">The SPayload to convert values to.</param>
        /// <returns>Whether the payload was sucessfully constructed.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bSuccess = true;

            // initialize the struct
            C1Packet.InitPayload(out payload, (UInt16)227, (UInt16)2);

            try
            {
                // create each string payload
                C1Packet.SPayload sPayloadLabel = C1Packet.CreateStringPayload(_TIMP018PLinkIn.Label, 0);
                C1Packet.SPayload sPayloadTIMP018PLinkInLEVEL;
                // The child serializes itself, and its payload is nested after the label.
                _TIMP018PLinkInLEVEL.GetPayloadData(out sPayloadTIMP018PLinkInLEVEL);

                UInt32 nPayloadOffset = 0;
                // Layout is a 4-byte ID, the label string payload, then the child payload.
                // Example: lengths of 10 and 30 give 4 + 10 + 30 = 44 bytes.
                UInt32 nPayloadLength = (UInt32)4 + sPayloadLabel.Header.PayloadLength + sPayloadTIMP018PLinkInLEVEL.Header.PayloadLength;
                payload.Payload = new byte[nPayloadLength];

                BitConverter.GetBytes(_TIMP018PLinkIn.ID).CopyTo(payload.Payload, nPayloadOffset);
                nPayloadOffset += 4;

                C1Packet.PayloadToByteArray(sPayloadLabel).CopyTo(payload.Payload, nPayloadOffset);
                nPayloadOffset += sPayloadLabel.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(sPayloadTIMP018PLinkInLEVEL).CopyTo(payload.Payload, nPayloadOffset);
                nPayloadOffset += sPayloadTIMP018PLinkInLEVEL.Header.PayloadLength;

                // calculate the payload length
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception becomes a false return, and the payload may be partly filled.
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Converts an IXDEZO Payload to a TIMP object.
        /// </summary>
        /// <param name="payload">The SPayload to convert values from.</param>
        /// <param name="isCopy">Whether the whole object should be copied, or just the data.</param>
        /// <param name="sendNotifications">Whether to send property update notifications.</param>
        /// <returns>Whether the object was successfully set.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bSuccess = true;

            // verify they are sending the correct type
            if (payload.Header.PayloadType == (UInt16)227)
            {
                // assign info
                try
                {
                    // disable sending notifications temporarily
                    if (!sendNotifications)
                    {
                        // Per-field notifications are suppressed so that one combined notification
                        // follows the load.
                        _SendNotification = false;
                    }

                    UInt32 nPayloadOffset = 0;

                    // only set the ID when not copying
                    if (!isCopy)
                    {
                        // When copying, the target keeps its own ID. The 4 bytes are still skipped
                        // so the label is found at the right offset.
                        ID = BitConverter.ToUInt32((Byte[])payload.Payload, (int)nPayloadOffset);
                    }
                    nPayloadOffset += 4;

                    // set each string payload
                    C1Packet.SPayload sStringLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref nPayloadOffset);
                    Label = System.Text.Encoding.UTF8.GetString(sStringLabel.Payload);

                    // The offset now points past the label at the child's nested payload, and
                    // ByteArrayToPayload moves it past that payload.
                    C1Packet.SPayload sTIMP018PLinkInLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref nPayloadOffset);
                    // isCopy and sendNotifications are passed through, so the child also keeps its
                    // ID and quiets its own notifications when asked.
                    TIMP018PLinkInLEVEL.SetPayloadData(sTIMP018PLinkInLEVEL, isCopy, sendNotifications);

                    // reenable sending notifications and send one if off
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One notification named after the whole object replaces the individual
                        // property notifications.
                        OnPropertyChanged("TIMP018PLinkIn");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    bSuccess = false;
                }
            }
            else
            {
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Converts a TIMP object to an IXDEZO Configuration string.
        /// </summary>
        /// <param name="configString">The string to put the config in.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;

            // Lines carry block number 18 and this object's ID at the front. This object adds no
            // lines of its own, so every line comes from the child appending its parameters after
            // this beginning.
            configBeginning = string.Format("{0},{1},", (UInt16)18, ID);

            GetEPAConfigString(configBeginning, ref configString);

            _TIMP018PLinkInLEVEL.GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// Gets an IXDEZO Configuration string with a configBeginning
        /// </summary>
        /// <param name="configBeginning">The configBeginning to start with.</param>
        /// <param name="configString">The string to add the config to.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {}

        /// <summary>
        /// Converts a TIMP object to an IXDEZO Configuration string.
        /// </summary>
        /// <param name="configString">The string to put the config in.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it.
            configString = string.Format("{0},{1}", (UInt16)18, ID);
        }

        /// <summary>
        /// Converts a TIMP object to an IXDEZO macro string.
        /// </summary>
        /// <param name="prefix">The prefix for this macro.  Most often this will be XML.</param>
        /// <param name="subBlockNumber">The subBlockNumber in which to find this parameter.</param>
        /// <param name="parameterNumber">The parameter number in the specified subBlockNumber.</param>
        /// <param name="macrostring">The return string containing the value for the specified subBlockNumber/parameterNumber.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // write the beginning of the macro
            string macro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // TIMP018PLinkInLEVEL parameters
            if (subBlockNumber == (UInt32)1)
            {
                // The child receives "prefix,1,parameter," as its prefix. Other sub-blocks leave
                // macrostring unchanged.
                _TIMP018PLinkInLEVEL.GetEPAMacroString(macro, subBlockNumber, parameterNumber, ref macrostring);
            }
        }

        /// <summary>
        /// Gets the payload length of an IXDEZO command.
        /// </summary>
        /// <param name="payloadLength">The return string for the maximum payload length of the command.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this reports 0, and the child's size is not added.
            payloadLength = string.Format("{0}", ID_MaxParameterSize);

        }

        /// <summary>
        /// Gets the payload of the current object.
        /// </summary>
        /// <param name="payload">The return string of the current payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {}
        /// <summary>
        /// Sets the according class members if the payload is the right size.
        /// </summary>
        /// <param name="payload">The string to convert to member data.</param>
        public virtual void SetEPACommandPayload(string payload)
        {}
        #endregion

        #region Validation Methods
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if ((id % ID_Increment != 0) && id != ID_Max)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Compares only the child, using its Equals.
        /// </summary>
        public bool TIMP018PLinkInLEVELEquals(CTIMP018PLinkInLEVEL other)
        {
            return _TIMP018PLinkInLEVEL.Equals(other);
        }
        #endregion

        #region Notification Methods
        /// <summary>
        /// The event handler for when property data changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When a value has changed, this function will fire.
        /// </summary>
        /// <param name="name">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised without subscribers or during a quiet payload load.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
