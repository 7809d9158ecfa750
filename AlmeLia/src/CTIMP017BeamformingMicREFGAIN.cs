/*
 * Holds one reference-gain block, made of a gain byte, a numeric ID and a text label, and converts
 * it between typed properties, a binary payload of type 1378 and comma-separated EPA text for
 * sub-block 6. Apart from the constructor's first label assignment, writes go through the property
 * setters, which clamp the gain to 0..24 and ID to at most 0xFFFFFF00, check the label, and raise
 * change events. SetPayloadData can mute those events with the shared _SendNotification flag and
 * raise one block-level event instead. In EPA text only the gain is a parameter, number 1.
 */
using System;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    // ECLASS <BlockRoot></BlockRoot>
    public class CTIMP017BeamformingMicREFGAIN : System.ComponentModel.INotifyPropertyChanged
    {
        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN

        #region Structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017BeamformingMicREFGAIN
        {
            // SSTRUCT REFGAIN(6)
            public byte REFGAIN_GAIN;     // SWORD REFGAIN(6,1)
            /// <summary>
            /// ID is stored as four bytes at offset 1 of the binary payload, in host byte order. In
            /// EPA text it appears in the config prefix, not as a parameter.
            /// </summary>
            public UInt32 ID;             // SWORD REFGAIN(6,2)
            /// <summary>
            /// Held as a .NET string here; on the wire it travels as a nested string payload that
            /// SetPayloadData decodes as UTF-8.
            /// </summary>
            public string Label;          // SWORD REFGAIN(6,3)
        }
        #endregion Structure

        #region Variables
        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        //SIF 2

        private STIMP017BeamformingMicREFGAIN _TIMP017BeamformingMicREFGAIN;

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        //SIF 5
        private bool _SendNotification = true;
        #endregion Variables

        #region Constructors
        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // CTIMP017BeamformingMicREFGAIN()
        public CTIMP017BeamformingMicREFGAIN()
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
            //SIF 2 CTIMP017BeamformingMicREFGAIN()
            _TIMP017BeamformingMicREFGAIN.Label = string.Empty;

            //DORG \/

            SetDefaultValues();
        }

        // CTIMP017BeamformingMicREFGAIN(CTIMP017BeamformingMicREFGAIN timp017beamformingmicrefgain)
        public CTIMP017BeamformingMicREFGAIN(CTIMP017BeamformingMicREFGAIN timp017beamformingmicrefgain)
            : this()
        {
            // The parameterless constructor runs first and sets the defaults, so the gain is 18
            // before the copy. SetValues then overwrites every field through the setters, and a
            // null argument throws NullReferenceException there.
            SetValues(timp017beamformingmicrefgain);
        }

        // ~CTIMP017BeamformingMicREFGAIN()
        ~CTIMP017BeamformingMicREFGAIN()
        {
        }
        #endregion Constructors

        #region Properties
        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // Byte REFGAIN_GAIN
        public byte REFGAIN_GAIN
        {
            get { return _TIMP017BeamformingMicREFGAIN.REFGAIN_GAIN; }
            // Clamps before validating, so 30 becomes 24. The clamped byte then passes
            // IsValidREFGAIN_GAIN and is stored with a change event, even when the value is
            // unchanged.
            set
            {
                byte tmpData = value;

                if (tmpData > 24)
                {
                    tmpData = 24;
                }
                if (tmpData < 0)
                {
                    tmpData = 0;
                }

                if (IsValidREFGAIN_GAIN(tmpData))
                {
                    _TIMP017BeamformingMicREFGAIN.REFGAIN_GAIN = tmpData;

                    //DORG \/
                    OnPropertyChanged("REFGAIN_GAIN");
                }
            }
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // UInt32 ID
        public UInt32 ID
        {
            get { return _TIMP017BeamformingMicREFGAIN.ID; }
            // Values above 0xFFFFFF00 are clamped down to it, so 0xFFFFFFFF becomes 0xFFFFFF00.
            // The result then passes IsValidID and is stored.
            set
            {
                UInt32 tmpData = value;

                if (tmpData > 0xFFFFFF00)
                {
                    tmpData = 0xFFFFFF00;
                }
                if (tmpData < 0)
                {
                    tmpData = 0;
                }

                if (IsValidID(tmpData))
                {
                    _TIMP017BeamformingMicREFGAIN.ID = tmpData;

                    //DORG \/
                    OnPropertyChanged("ID");
                }
            }
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // String Label
        public string Label
        {
            get { return _TIMP017BeamformingMicREFGAIN.Label; }
            // There is no clamping. A null label or one longer than 255 characters fails
            // IsValidLabel and is dropped silently, keeping the previous value.
            set
            {
                string tmpData = value;


                if (IsValidLabel(tmpData))
                {
                    _TIMP017BeamformingMicREFGAIN.Label = tmpData;

                    //DORG \/
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion Properties

        #region Static Methods
        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        //SIF 0 Byte REFGAIN_GAIN
        public static byte REFGAIN_GAIN_Max { get { return 24; } }
        public static byte REFGAIN_GAIN_Min { get { return 0; } }
        /// <summary>
        /// The default of 18 lies inside 0..24 and is the value SetDefaultValues assigns.
        /// </summary>
        public static byte REFGAIN_GAIN_Default { get { return 18; } }
        public static byte REFGAIN_GAIN_Increment { get { return 1; } }
        public static byte REFGAIN_GAIN_Precision { get { return 1; } }
        public static bool REFGAIN_GAIN_ReadOnly { get { return false; } }
        public static uint REFGAIN_GAIN_ArrayCount { get { return 0; } }
        public static string REFGAIN_GAIN_Description { get { return "GAIN"; } }
        /// <summary>
        /// Parameter 1 of sub-block 6 is the only EPA config line and the only macro case for this
        /// block.
        /// </summary>
        public static uint REFGAIN_GAIN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Five is the width used for the EPA number conversion. Because ID adds 0, it is also the
        /// whole result of GetEPAPayloadLength.
        /// </summary>
        public static uint REFGAIN_GAIN_MaxParameterSize { get { return 5; } }
        public static uint REFGAIN_GAIN_PropertyID { get { return 501; } }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        //SIF 0 UInt32 ID
        public static UInt32 ID_Max { get { return 0xFFFFFF00; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x0000062E; } }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        //SIF 0 String Label
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 0x00010002; } }

        #endregion Static Methods

        #region Methods
        //OMIT SourceControl C#

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // void SetDefaultValues()
        public virtual void SetDefaultValues()
        {
            // Passes through the setter, so 18 is stored unchanged and raises a change event.
            REFGAIN_GAIN = 18;
            ID = 0;
            Label = "";
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // void SetValues(CTIMP017BeamformingMicREFGAIN timp017beamformingmicrefgain)
        public void SetValues(CTIMP017BeamformingMicREFGAIN timp017beamformingmicrefgain)
        {
            // Each value goes through this object's setters, so clamps and checks apply again and
            // one event is raised per field.
            REFGAIN_GAIN = timp017beamformingmicrefgain.REFGAIN_GAIN;
            ID = timp017beamformingmicrefgain.ID;
            Label = timp017beamformingmicrefgain.Label;
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // bool Equals(object other)
        public override bool Equals(object other)
        {
            // Compares the three stored struct fields directly. Label is compared by string value
            // with ==.
            return (other is CTIMP017BeamformingMicREFGAIN &&
                    _TIMP017BeamformingMicREFGAIN.REFGAIN_GAIN == ((CTIMP017BeamformingMicREFGAIN)other)._TIMP017BeamformingMicREFGAIN.REFGAIN_GAIN &&
                    _TIMP017BeamformingMicREFGAIN.ID == ((CTIMP017BeamformingMicREFGAIN)other)._TIMP017BeamformingMicREFGAIN.ID &&
                    _TIMP017BeamformingMicREFGAIN.Label == ((CTIMP017BeamformingMicREFGAIN)other)._TIMP017BeamformingMicREFGAIN.Label);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // int GetHashCode()
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // bool IsValid()
        public virtual bool IsValid()
        {
            return (
                (IsValidREFGAIN_GAIN(_TIMP017BeamformingMicREFGAIN.REFGAIN_GAIN)) ||
                (IsValidID(_TIMP017BeamformingMicREFGAIN.ID)) ||
                (IsValidLabel(_TIMP017BeamformingMicREFGAIN.Label))
                );
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // bool GetPayloadData(out C1Packet.SPayload payload)
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;


            // The out payload is initialised with type 1378 before the try, so it is assigned even
            // when the method returns false.
            C1Packet.InitPayload(out payload, 1378, 2);

            try
            {
                // The label is serialized first as a nested payload, so its length is known before
                // the outer buffer is sized.
                C1Packet.SPayload TmpLabelPayload = C1Packet.CreateStringPayload(_TIMP017BeamformingMicREFGAIN.Label, 0);

                uint Position = 0;
                // The 5 fixed bytes are 1 for the gain and 4 for ID, plus the nested label length.
                uint PayloadSize =
                    5 +
                    TmpLabelPayload.Header.PayloadLength;

                payload.Payload = new byte[PayloadSize];

                // Copy STIMP017BeamformingMicREFGAIN PODS into the byte buffer
                payload.Payload[Position++] = _TIMP017BeamformingMicREFGAIN.REFGAIN_GAIN;
                // The ID occupies bytes 1 to 4, written by BitConverter in host byte order.
                BitConverter.GetBytes(_TIMP017BeamformingMicREFGAIN.ID).CopyTo(payload.Payload, Position);
                Position += 4;

                // Copy TmpLabel Payload to Payload
                C1Packet.PayloadToByteArray(TmpLabelPayload).CopyTo(payload.Payload, Position);
                Position += TmpLabelPayload.Header.PayloadLength;


                // Calculate the new payload length
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                status = false;
            }
            return status;
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;

            // Only a payload tagged 1378 is accepted. Any other type returns false and leaves the
            // fields and the flag untouched.
            if (payload.Header.PayloadType == 1378)
            {
                try
                {
                    // Mutes every setter's event during the reads below, so one combined event can
                    // be raised afterwards.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
                    //SIF 2 SNONOBJECT CTIMP017BeamformingMicREFGAIN
                    uint Position = 0;

                    // Copy STIMP017BeamformingMicREFGAIN PODS from the payload to the structure
                    REFGAIN_GAIN = payload.Payload[Position++];
                    // When isCopy is true, the local ID is kept. The four bytes are still skipped
                    // below, so the label is read from offset 5.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)Position);
                    }
                    Position += 4;

                    // Read TmpLabel Payload from Payload
                    C1Packet.SPayload TmpLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Position);
                    // ByteArrayToPayload has advanced Position past the nested label; its bytes
                    // are decoded here as UTF-8.
                    Label = System.Text.Encoding.UTF8.GetString(TmpLabelPayload.Payload);

                    // Restores notification after a muted read and raises one event named after
                    // the whole block in place of the per-field events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017BeamformingMicREFGAIN");
                    }

                }
                catch
                {
                    // Fields assigned before a failure stay changed. The flag is restored so later
                    // setter calls notify again.
                    _SendNotification = true;
                    status = false;
                }
            }
            else
            {
                status = false;
            }
            return status;
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // void GetEPAConfigString(ref string configString)
        public virtual void GetEPAConfigString(ref string configString)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicREFGAIN
            string configBeginning = string.Format(
                "{0},{1},",
                6,
                ID);

            // With ID 7 the prefix is "6,7,". The overload then appends "6,7,6,1,18" and a CRLF
            // for the default gain, adding to any text already in configString.
            GetEPAConfigString(configBeginning, ref configString);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // void GetEPAConfigString(string configBeginning, ref string configString)
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicREFGAIN
            configString += string.Format(
                "{0}{1},{2},{3}\r\n",
                configBeginning,
                6,
                1,
                REFGAIN_GAIN);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // void GetEPAGroupConfigString(ref string configString)
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicREFGAIN
            configString = string.Format(
                "{0},{1}",
                6,
                ID);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicREFGAIN
            if ((subBlockNumber == 6) && (parameterNumber == 1))
            {
                // Only sub-block 6 with parameter 1 sets the result; prefix "G" with gain 18 gives
                // "G,18". Any other pair leaves macrostring unchanged.
                macrostring = string.Format(
                    "{0},{1}", prefix, REFGAIN_GAIN);
            }
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // void GetEPAPayloadLength(ref string payloadLength)
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicREFGAIN
            uint SubBlockMaxPayloadLength =
                REFGAIN_GAIN_MaxParameterSize +
                ID_MaxParameterSize;
            // The sum is 5 + 0 = 5, so the result is "5".
            payloadLength = string.Format(
                "{0}",
                SubBlockMaxPayloadLength);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // void GetEPACommandPayload(ref string payload)
        public virtual void GetEPACommandPayload(ref string payload)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicREFGAIN
            payload += C1Packet.ConvertNumberToString(
                REFGAIN_GAIN,
                REFGAIN_GAIN_MaxParameterSize,
                REFGAIN_GAIN.ToString().Length);
        }

        //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
        // void SetEPACommandPayload(string payload)
        public virtual void SetEPACommandPayload(string payload)
        {
            //SCLASS NONOBJECT CTIMP017BeamformingMicREFGAIN
            //SIF 3 SNONOBJECT CTIMP017BeamformingMicREFGAIN
            int Position = 0;
            // Reads one number of width 5 from the start of the string. Convert.ToByte throws for
            // values outside 0..255, and the exception is not caught here. A value inside that
            // range still goes through the setter, so 30 is stored as 24.
            REFGAIN_GAIN = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Position, REFGAIN_GAIN_MaxParameterSize));
        }
        #endregion Methods


        #region ValidityChecks
        // bool IsValidREFGAIN_GAIN(byte refgain_gain)
        protected bool IsValidREFGAIN_GAIN(byte refgain_gain)
        {
            bool isValid = true;

            // Accepts 0 through 24 inclusive, matching REFGAIN_GAIN_Min and REFGAIN_GAIN_Max.
            if ((refgain_gain < 0) || (refgain_gain > 24))
            {
                isValid = false;
            }
            else if ((refgain_gain % 1 != 0) && (refgain_gain != 24))
            {
                isValid = false;
            }
            return isValid;
        }

        // bool IsValidID(UInt32 id)
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            // The upper bound 0xFFFFFF00 matches ID_Max. The setter clamps before calling this
            // check, so a larger value never reaches it from there.
            if ((id < 0) || (id > 0xFFFFFF00))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 0xFFFFFF00))
            {
                isValid = false;
            }
            return isValid;
        }

        // bool IsValidLabel(string label)
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            // Null is rejected, and a length from 0 to 255 characters is accepted, so the empty
            // string used by the defaults passes.
            if ((label == null) ||
                (label.Length < 0) ||
                (label.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion ValidityChecks

        #region INotifyPropertyChanged
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and _SendNotification is set.
            // SetPayloadData clears that flag to batch the events of a payload read.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged
    }
}
