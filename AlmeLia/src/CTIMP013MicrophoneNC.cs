namespace AlmeLia
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;

    /// <summary>
    /// Defines the <see cref="CTIMP013MicrophoneNC" />
    /// </summary>
    public class CTIMP013MicrophoneNC : INotifyPropertyChanged
    {
        #region STIMP013MicrophoneNC struct

        /// <summary>
        /// Defines the <see cref="STIMP013MicrophoneNC" />
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013MicrophoneNC
        {
            /// <summary>
            /// Defines the NC_ENABLE
            /// </summary>
            public byte NC_ENABLE;

            /// <summary>
            /// Defines the NC_DEPTH
            /// </summary>
            public byte NC_DEPTH;

            /// <summary>
            /// Defines the ID
            /// </summary>
            public UInt32 ID;

            /// <summary>
            /// Defines the Label
            /// </summary>
            public string Label;
        };

        #endregion

        #region private variables

        /// <summary>
        /// Defines the _TIMP013MicrophoneNC
        /// </summary>
        private STIMP013MicrophoneNC _TIMP013MicrophoneNC;

        //prevent property notification (used during set)
        /// <summary>
        /// Defines the _SendNotification
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP013MicrophoneNC"/> class.
        /// </summary>
        public CTIMP013MicrophoneNC()
        {
            // SetDefaultValues is virtual, so an override runs here before any derived constructor
            // body. Setting the label first means it is never null, even if an override does not
            // set it.
            _TIMP013MicrophoneNC.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP013MicrophoneNC"/> class.
        /// </summary>
        /// <param name="timp013microphonenc">The <see cref="CTIMP013MicrophoneNC"/></param>
        public CTIMP013MicrophoneNC(CTIMP013MicrophoneNC timp013microphonenc) : this()
        {
            // this() has already applied the defaults. The copied values go through the setters,
            // so they are clamped and validated again. A null argument throws.
            SetValues(timp013microphonenc);
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="CTIMP013MicrophoneNC"/> class.
        /// </summary>
        ~CTIMP013MicrophoneNC()
        {

        }
        #endregion

        #region Property Get/Set

        /// <summary>
        /// Gets or sets the NC_ENABLE
        /// </summary>
        public byte NC_ENABLE
        {
            get
            {
                return _TIMP013MicrophoneNC.NC_ENABLE;
            }
            set
            {
                // Out-of-range values are pulled to the nearest bound, not rejected, so 5 is
                // stored as 2. The event is raised even when the value does not change.
                byte tempvalue = value;

                //saturation max
                if (tempvalue > NC_ENABLE_Max)
                {
                    tempvalue = NC_ENABLE_Max;
                }

                //saturation min
                if (tempvalue < NC_ENABLE_Min)
                {
                    tempvalue = NC_ENABLE_Min;
                }

                if (IsValidNC_ENABLE(tempvalue))
                {
                    _TIMP013MicrophoneNC.NC_ENABLE = tempvalue;
                    OnPropertyChanged("NC_ENABLE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the NC_DEPTH
        /// </summary>
        public byte NC_DEPTH
        {
            get
            {
                return _TIMP013MicrophoneNC.NC_DEPTH;
            }
            set
            {
                // Clamping keeps the depth within 6..25, so 3 is stored as 6 and 30 is stored as
                // 25.
                byte tempvalue = value;

                //saturation max
                if (tempvalue > NC_DEPTH_Max)
                {
                    tempvalue = NC_DEPTH_Max;
                }

                //saturation min
                if (tempvalue < NC_DEPTH_Min)
                {
                    tempvalue = NC_DEPTH_Min;
                }

                if (IsValidNC_DEPTH(tempvalue))
                {
                    _TIMP013MicrophoneNC.NC_DEPTH = tempvalue;
                    OnPropertyChanged("NC_DEPTH");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP013MicrophoneNC.ID;
            }
            set
            {
                // Any ID above ID_Max is stored as ID_Max.
                UInt32 tempvalue = value;

                //saturation max
                if (tempvalue > ID_Max)
                {
                    tempvalue = ID_Max;
                }

                //saturation min
                if (tempvalue < ID_Min)
                {
                    tempvalue = ID_Min;
                }

                if (IsValidID(tempvalue))
                {
                    _TIMP013MicrophoneNC.ID = tempvalue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Label
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP013MicrophoneNC.Label;
            }
            set
            {
                // The label is not clamped or truncated. A null label, or one longer than 255
                // characters, is ignored: the old label stays and no event is raised.
                string tempvalue = value;

                if (IsValidLabel(tempvalue))
                {
                    _TIMP013MicrophoneNC.Label = tempvalue;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region Static Property Returns

        /// <summary>
        /// Gets the NC_ENABLE_Max
        /// </summary>
        public static byte NC_ENABLE_Max { get { return 2; } }

        /// <summary>
        /// Gets the NC_ENABLE_Min
        /// </summary>
        public static byte NC_ENABLE_Min { get { return 0; } }

        /// <summary>
        /// Gets the NC_ENABLE_Default
        /// </summary>
        public static byte NC_ENABLE_Default { get { return 0; } }

        /// <summary>
        /// Gets the NC_ENABLE_Increment
        /// </summary>
        public static byte NC_ENABLE_Increment { get { return 1; } }

        /// <summary>
        /// Gets the NC_ENABLE_Precision
        /// </summary>
        public static byte NC_ENABLE_Precision { get { return 1; } }

        /// <summary>
        /// Gets a value indicating whether NC_ENABLE_ReadOnly
        /// </summary>
        public static bool NC_ENABLE_ReadOnly { get { return false; } }

        /// <summary>
        /// Gets the NC_ENABLE_ArrayCount
        /// </summary>
        public static UInt32 NC_ENABLE_ArrayCount { get { return 0; } }

        /// <summary>
        /// Gets the NC_ENABLE_Description
        /// </summary>
        public static string NC_ENABLE_Description { get { return "ENABLE"; } }

        /// <summary>
        /// Gets the NC_ENABLE_ParameterNumber
        /// </summary>
        public static UInt32 NC_ENABLE_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Gets the NC_ENABLE_MaxParameterSize
        /// </summary>
        public static UInt32 NC_ENABLE_MaxParameterSize { get { return 3; } }

        /// <summary>
        /// Gets the NC_ENABLE_PropertyID
        /// </summary>
        public static UInt32 NC_ENABLE_PropertyID { get { return 11; } }

        /// <summary>
        /// Gets the NC_DEPTH_Max
        /// </summary>
        public static byte NC_DEPTH_Max { get { return 25; } }

        /// <summary>
        /// Gets the NC_DEPTH_Min
        /// </summary>
        public static byte NC_DEPTH_Min { get { return 6; } }

        /// <summary>
        /// Gets the NC_DEPTH_Default
        /// </summary>
        public static byte NC_DEPTH_Default { get { return 6; } }

        /// <summary>
        /// Gets the NC_DEPTH_Increment
        /// </summary>
        public static byte NC_DEPTH_Increment { get { return 1; } }

        /// <summary>
        /// Gets the NC_DEPTH_Precision
        /// </summary>
        public static byte NC_DEPTH_Precision { get { return 1; } }

        /// <summary>
        /// Gets a value indicating whether NC_DEPTH_ReadOnly
        /// </summary>
        public static bool NC_DEPTH_ReadOnly { get { return false; } }

        /// <summary>
        /// Gets the NC_DEPTH_ArrayCount
        /// </summary>
        public static UInt32 NC_DEPTH_ArrayCount { get { return 0; } }

        /// <summary>
        /// Gets the NC_DEPTH_Description
        /// </summary>
        public static string NC_DEPTH_Description { get { return "DEPTH"; } }

        /// <summary>
        /// Gets the NC_DEPTH_ParameterNumber
        /// </summary>
        public static UInt32 NC_DEPTH_ParameterNumber { get { return 2; } }

        /// <summary>
        /// Gets the NC_DEPTH_MaxParameterSize
        /// </summary>
        public static UInt32 NC_DEPTH_MaxParameterSize { get { return 6; } }

        /// <summary>
        /// Gets the NC_DEPTH_PropertyID
        /// </summary>
        public static UInt32 NC_DEPTH_PropertyID { get { return 12; } }

        /// <summary>
        /// Gets the ID_Max
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967040; } }

        /// <summary>
        /// Gets the ID_Min
        /// </summary>
        public static UInt32 ID_Min { get { return 0; } }

        /// <summary>
        /// Gets the ID_Default
        /// </summary>
        public static UInt32 ID_Default { get { return 0; } }

        /// <summary>
        /// Gets the ID_Increment
        /// </summary>
        public static UInt32 ID_Increment { get { return 1; } }

        /// <summary>
        /// Gets the ID_Precision
        /// </summary>
        public static byte ID_Precision { get { return 1; } }

        /// <summary>
        /// Gets a value indicating whether ID_ReadOnly
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }

        /// <summary>
        /// Gets the ID_ArrayCount
        /// </summary>
        public static UInt32 ID_ArrayCount { get { return 0; } }

        /// <summary>
        /// Gets the ID_Description
        /// </summary>
        public static string ID_Description { get { return ""; } }

        /// <summary>
        /// Gets the ID_ParameterNumber
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets the ID_MaxParameterSize
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Gets the ID_PropertyID
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// Gets the Label_Max
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }

        /// <summary>
        /// Gets the Label_Min
        /// </summary>
        public static UInt32 Label_Min { get { return 0; } }

        /// <summary>
        /// Gets the Label_Default
        /// </summary>
        public static UInt32 Label_Default { get { return 0; } }

        /// <summary>
        /// Gets the Label_Increment
        /// </summary>
        public static UInt32 Label_Increment { get { return 1; } }

        /// <summary>
        /// Gets the Label_Precision
        /// </summary>
        public static byte Label_Precision { get { return 1; } }

        /// <summary>
        /// Gets a value indicating whether Label_ReadOnly
        /// </summary>
        public static bool Label_ReadOnly { get { return false; } }

        /// <summary>
        /// Gets the Label_ArrayCount
        /// </summary>
        public static UInt32 Label_ArrayCount { get { return 0; } }

        /// <summary>
        /// Gets the Label_Description
        /// </summary>
        public static string Label_Description { get { return ""; } }

        /// <summary>
        /// Gets the Label_ParameterNumber
        /// </summary>
        public static UInt32 Label_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets the Label_MaxParameterSize
        /// </summary>
        public static UInt32 Label_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Gets the Label_PropertyID
        /// </summary>
        public static UInt32 Label_PropertyID { get { return 65538; } }

        #endregion

        #region Methods

        /// <summary>
        /// The SetDefaultValues
        /// </summary>
        public virtual void SetDefaultValues()
        {
            NC_ENABLE = NC_ENABLE_Default;
            NC_DEPTH = NC_DEPTH_Default;
            ID = ID_Default;
            Label = "";
        }

        /// <summary>
        /// The SetValues
        /// </summary>
        /// <param name="timp013microphonenc">The <see cref="CTIMP013MicrophoneNC"/></param>
        public void SetValues(CTIMP013MicrophoneNC timp013microphonenc)
        {
            // Each assignment raises its own PropertyChanged event. An invalid label in the source
            // leaves the current label in place.
            NC_ENABLE = timp013microphonenc.NC_ENABLE;
            NC_DEPTH = timp013microphonenc.NC_DEPTH;
            ID = timp013microphonenc.ID;
            Label = timp013microphonenc.Label;
        }

        /// <summary>
        /// The Equals
        /// </summary>
        /// <param name="other">The <see cref="object"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public override bool Equals(object other)
        {
            // All four fields take part, including the ID, and labels are compared ordinally.
            return other is CTIMP013MicrophoneNC &&
                _TIMP013MicrophoneNC.NC_ENABLE == ((CTIMP013MicrophoneNC)other)._TIMP013MicrophoneNC.NC_ENABLE &&
                _TIMP013MicrophoneNC.NC_DEPTH == ((CTIMP013MicrophoneNC)other)._TIMP013MicrophoneNC.NC_DEPTH &&
                _TIMP013MicrophoneNC.ID == ((CTIMP013MicrophoneNC)other)._TIMP013MicrophoneNC.ID &&
                _TIMP013MicrophoneNC.Label == ((CTIMP013MicrophoneNC)other)._TIMP013MicrophoneNC.Label &&
            true;
        }

        /// <summary>
        /// The GetHashCode
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The IsValid
        /// </summary>
        /// <returns>The <see cref="bool"/></returns>
        public virtual bool IsValid()
        {
            return IsValidNC_ENABLE(_TIMP013MicrophoneNC.NC_ENABLE) ||
                   IsValidNC_DEPTH(_TIMP013MicrophoneNC.NC_DEPTH) ||
                   IsValidID(_TIMP013MicrophoneNC.ID) ||
                   IsValidLabel(_TIMP013MicrophoneNC.Label);
        }

        /// <summary>
        /// The GetPayloadData
        /// </summary>
        /// <param name="payload">The <see cref="C1Packet.SPayload"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Type 412 is the only type SetPayloadData accepts.
            C1Packet.InitPayload(out payload, 412, 2);

            try
            {
                C1Packet.SPayload label_payload = C1Packet.CreateStringPayload(_TIMP013MicrophoneNC.Label, 0);

                //the payload consists of NC_ENABLE, NC_DEPTH, the value of the ID parameter and the label
                UInt32 payloadbytepos = 0;
                // Layout: byte 0 NC_ENABLE, byte 1 NC_DEPTH, bytes 2 to 5 the ID in BitConverter
                // byte order, then the label sub-payload from byte 6. A label sub-payload of
                // length 10 gives 16 bytes.
                UInt32 payloadsize = 6 + label_payload.Header.PayloadLength;

                //create payload
                payload.Payload = new byte[payloadsize];

                payload.Payload[payloadbytepos++] = _TIMP013MicrophoneNC.NC_ENABLE;
                payload.Payload[payloadbytepos++] = _TIMP013MicrophoneNC.NC_DEPTH;

                //copy ID value at proper location in Payload array
                BitConverter.GetBytes(_TIMP013MicrophoneNC.ID).CopyTo(payload.Payload, payloadbytepos);
                payloadbytepos += sizeof(UInt32);

                //generate label payload and add it to the payload
                C1Packet.PayloadToByteArray(label_payload).CopyTo(payload.Payload, payloadbytepos);
                payloadbytepos += label_payload.Header.PayloadLength;

                // The header length is recalculated only after the whole byte array has been
                // filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception returns false, and the payload may be left partly filled.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// The SetPayloadData
        /// </summary>
        /// <param name="payload">The <see cref="C1Packet.SPayload"/></param>
        /// <param name="isCopy">The <see cref="bool"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Payloads of any other type are rejected without changing any field.
            if (payload.Header.PayloadType == 412)
            {
                try
                {
                    //prevent sending notifications
                    if (!sendNotifications)
                    {
                        // While notifications are off, each setter's event is dropped, and a
                        // single event follows once all fields are read.
                        _SendNotification = false;
                    }

                    //this is costy, but shouldn't be used often
                    //copies values from payload to configuration

                    UInt32 payloadbytepos = 0;
                    // The read order and offsets must match the layout written by GetPayloadData.
                    // Values still pass through the setters, so a depth byte of 0 is stored as 6.
                    NC_ENABLE = payload.Payload[payloadbytepos++];
                    NC_DEPTH = payload.Payload[payloadbytepos++];

                    // With isCopy set, this object keeps its own ID and takes only the settings
                    // and label from the packet.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)payloadbytepos);
                    }

                    // The offset advances past the ID even when isCopy skipped reading it, so the
                    // label sub-payload is always read from byte 6.
                    payloadbytepos += sizeof(UInt32);

                    // ByteArrayToPayload moves payloadbytepos past the label sub-payload it reads.
                    C1Packet.SPayload label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadbytepos);
                    // The label is decoded as UTF-8. Label_Max limits the character count of the
                    // resulting string, not the byte count.
                    Label = System.Text.Encoding.UTF8.GetString(label_payload.Payload);

                    //Reenable notifications
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // The name passed here is not a property of this class, so listeners
                        // receive one change for the whole object.
                        OnPropertyChanged("TIMP013MicrophoneNC");
                    }
                }
                catch
                {
                    // Fields read before the failure keep their new values.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// The GetEPAConfigString
        /// </summary>
        /// <param name="configString">The <see cref="string"/></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            //create a part of the config string common to all parameters
            string configBeginning = String.Format("{0},{1},", (UInt16)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// The GetEPAConfigString
        /// </summary>
        /// <param name="configBeginning">The <see cref="string"/></param>
        /// <param name="configString">The <see cref="string"/></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The 3 is the sub-block number, and 1 and 2 match NC_ENABLE_ParameterNumber and
            // NC_DEPTH_ParameterNumber. With ID 17 the lines are "3,17,3,1,0" and "3,17,3,2,6",
            // each followed by CRLF.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, NC_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, NC_DEPTH);
        }

        /// <summary>
        /// The GetEPAGroupConfigString
        /// </summary>
        /// <param name="configString">The <see cref="string"/></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString instead of appending to it. ID 17 gives "3,17".
            configString = String.Format("{0},{1}", (UInt16)3, ID);
        }

        /// <summary>
        /// The GetEPAMacroString
        /// </summary>
        /// <param name="prefix">The <see cref="string"/></param>
        /// <param name="subBlockNumber">The <see cref="UInt32"/></param>
        /// <param name="parameterNumber">The <see cref="UInt32"/></param>
        /// <param name="macrostring">The <see cref="string"/></param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string commandString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 3 with parameter 1 or 2 produces output. For any other pair,
            // macrostring is left unchanged.
            if (subBlockNumber == 3)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // With prefix "P" and NC_ENABLE 1, the result is "P,1".
                        macrostring = String.Format("{0},{1}", prefix, NC_ENABLE);
                        return;

                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, NC_DEPTH);
                        return;

                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// The GetEPAPayloadLength
        /// </summary>
        /// <param name="payloadLength">The <see cref="string"/></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            //get the length of the whole payload that needs to be transferred
            UInt32 length = NC_ENABLE_MaxParameterSize + NC_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            // 3 + 6 + 0 = 9. The ID adds nothing, which matches the two fields written by
            // GetEPACommandPayload, and the label is not counted.
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// The GetEPACommandPayload
        /// </summary>
        /// <param name="payload">The <see cref="string"/></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            //concatenate the string payload into out provided string variable
            payload += C1Packet.ConvertNumberToString(NC_ENABLE, NC_ENABLE_MaxParameterSize, NC_ENABLE.ToString().Length);
            // The field widths are 3 and 6. The last argument is the digit count of the value, so
            // a depth of 25 gives 2.
            payload += C1Packet.ConvertNumberToString(NC_DEPTH, NC_DEPTH_MaxParameterSize, NC_DEPTH.ToString().Length);
        }

        /// <summary>
        /// The SetEPACommandPayload
        /// </summary>
        /// <param name="payload">The <see cref="string"/></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            Int32 payloadindex = 0;

            // Fields are read in the same order and widths that GetEPACommandPayload writes them,
            // so the two methods must stay in step.
            NC_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadindex, NC_ENABLE_MaxParameterSize));
            // A number outside 0..255 makes Convert.ToByte throw, and nothing here catches it.
            // NC_ENABLE has already been set by that point.
            NC_DEPTH = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadindex, NC_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// The IsValidNC_ENABLE
        /// </summary>
        /// <param name="nc_enable">The <see cref="byte"/></param>
        /// <returns>The <see cref="bool"/></returns>
        protected bool IsValidNC_ENABLE(byte nc_enable)
        {
            bool valid = true;

            //range check
            if (nc_enable < NC_ENABLE_Min || nc_enable > NC_ENABLE_Max)
            {
                valid = false;
            }
            else if (nc_enable % NC_ENABLE_Increment != 0 && nc_enable != NC_ENABLE_Max) //increment check
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The IsValidNC_DEPTH
        /// </summary>
        /// <param name="nc_depth">The <see cref="byte"/></param>
        /// <returns>The <see cref="bool"/></returns>
        protected bool IsValidNC_DEPTH(byte nc_depth)
        {
            bool valid = true;

            //range check
            if (nc_depth < NC_DEPTH_Min || nc_depth > NC_DEPTH_Max)
            {
                valid = false;
            }
            else if ((nc_depth - NC_DEPTH_Min) % NC_DEPTH_Increment != 0 && nc_depth != NC_DEPTH_Max) //increment check
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The IsValidID
        /// </summary>
        /// <param name="id">The <see cref="uint"/></param>
        /// <returns>The <see cref="bool"/></returns>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            //range check
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max) //increment check
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The IsValidLabel
        /// </summary>
        /// <param name="label">The <see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

            //range check
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }

            return valid;
        }

        #endregion

        #region Events

        /// <summary>
        /// Defines the PropertyChanged
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The OnPropertyChanged
        /// </summary>
        /// <param name="name">The <see cref="string"/></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // While _SendNotification is false, every event is dropped, including those raised by
            // SetDefaultValues and SetValues.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
