/*
 * Holds NLP_SETTING, an ID and a label in a private struct and converts them to and from a
 * type-1316 binary payload and EPA text strings for sub-block 4. Each setter clamps the value to
 * its static bounds and runs the matching IsValid check. Only then does it store the value and
 * raise PropertyChanged. GetPayloadData and SetPayloadData share one byte layout, and the two EPA
 * command-payload methods share one field order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
    public class CTIMP013BeamformingMicNLP : INotifyPropertyChanged
    {
        public CTIMP013BeamformingMicNLP()
        {
            // Gives Label a non-null starting value before the virtual SetDefaultValues runs, in
            // case an override does not assign it.
            _TIMP013BeamformingMicNLP.Label = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor, then SetValues copies every field through the setters.
        /// With no handler attached yet, no events fire, and passing null throws from SetValues.
        /// </summary>
        public CTIMP013BeamformingMicNLP(CTIMP013BeamformingMicNLP timp013beamformingmicnlp)
            : this()
        {
            SetValues(timp013beamformingmicnlp);
        }

        ~CTIMP013BeamformingMicNLP()
        {
        }

        public byte NLP_SETTING
        {
            get { return _TIMP013BeamformingMicNLP.NLP_SETTING; }

            set
            {
                // Out-of-range input is clamped rather than rejected, so 9 is stored as 3. With an
                // increment of 1, the clamped value always passes IsValidNLP_SETTING.
                byte val = value;
                if (val > NLP_SETTING_Max)
                {
                    val = NLP_SETTING_Max;
                }
                else if (val < NLP_SETTING_Min)
                {
                    val = NLP_SETTING_Min;
                }

                if (IsValidNLP_SETTING(val))
                {
                    _TIMP013BeamformingMicNLP.NLP_SETTING = val;
                    OnPropertyChanged("NLP_SETTING");
                }
            }
        }

        /// <summary>
        /// NLP_SETTING runs 0 to 3 in steps of 1 with default 1. ParameterNumber 1 and
        /// MaxParameterSize 3 are the values the EPA methods use.
        /// </summary>
        public static byte NLP_SETTING_Max
        {
            get { return 3; }
        }
        public static byte NLP_SETTING_Min
        {
            get { return 0; }
        }
        public static byte NLP_SETTING_Default
        {
            get { return 1; }
        }
        public static byte NLP_SETTING_Increment
        {
            get { return 1; }
        }
        public static byte NLP_SETTING_Precision
        {
            get { return 1; }
        }
        public static Boolean NLP_SETTING_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NLP_SETTING_ArrayCount
        {
            get { return 0; }
        }
        public static string NLP_SETTING_Description
        {
            get { return "SETTING"; }
        }

        public static UInt32 NLP_SETTING_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 NLP_SETTING_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 NLP_SETTING_PropertyID
        {
            get { return (UInt32)500; }
        }

        /// <summary>
        /// Follows the same clamp-and-validate path as NLP_SETTING; anything above 0xFFFFFF00 is
        /// stored as 0xFFFFFF00.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013BeamformingMicNLP.ID; }

            set
            {
                UInt32 val = value;
                if (val > ID_Max)
                {
                    val = ID_Max;
                }
                else if (val < ID_Min)
                {
                    val = ID_Min;
                }

                if (IsValidID(val))
                {
                    _TIMP013BeamformingMicNLP.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        public static UInt32 ID_Max
        {
            get { return 0xFFFFFF00; }
        }
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        public static UInt32 ID_Increment
        {
            get { return 0x00000001; }
        }
        public static byte ID_Precision
        {
            get { return 1; }
        }
        public static Boolean ID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return ""; }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return (UInt32)1582; }
        }

        /// <summary>
        /// Not clamped. Null, or more than 255 characters, fails IsValidLabel, and the current
        /// label is kept without an event.
        /// </summary>
        public string Label
        {
            get { return _TIMP013BeamformingMicNLP.Label; }

            set
            {
                string val = value;
                if (IsValidLabel(val))
                {
                    _TIMP013BeamformingMicNLP.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }

        public static UInt32 Label_Max
        {
            get { return 0x000000FF; }
        }
        public static UInt32 Label_Min
        {
            get { return 0; }
        }
        public static UInt32 Label_Default
        {
            get { return 0; }
        }
        public static UInt32 Label_Increment
        {
            get { return (UInt32)1; }
        }
        public static byte Label_Precision
        {
            get { return 1; }
        }
        public static Boolean Label_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }
        public static string Label_Description
        {
            get { return ""; }
        }

        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 Label_PropertyID
        {
            get { return (UInt32)65538; }
        }



        /// <summary>
        /// Writes the defaults through the setters; the 1 here matches NLP_SETTING_Default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            NLP_SETTING = 1;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies NLP_SETTING, ID and Label in that order. Unlike SetPayloadData with isCopy, the
        /// ID is always copied.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicNLP timp013beamformingmicnlp)
        {
            NLP_SETTING = timp013beamformingmicnlp.NLP_SETTING;
            ID = timp013beamformingmicnlp.ID;
            Label = timp013beamformingmicnlp.Label;
        }

        /// <summary>
        /// Value equality over the three struct fields, with Label compared by string equality.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013BeamformingMicNLP
                && _TIMP013BeamformingMicNLP.NLP_SETTING == ((CTIMP013BeamformingMicNLP)other)._TIMP013BeamformingMicNLP.NLP_SETTING
                && _TIMP013BeamformingMicNLP.ID == ((CTIMP013BeamformingMicNLP)other)._TIMP013BeamformingMicNLP.ID
                && _TIMP013BeamformingMicNLP.Label == ((CTIMP013BeamformingMicNLP)other)._TIMP013BeamformingMicNLP.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// True when at least one stored field passes its check.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (IsValidNLP_SETTING(_TIMP013BeamformingMicNLP.NLP_SETTING)
                || IsValidID(_TIMP013BeamformingMicNLP.ID)
                || IsValidLabel(_TIMP013BeamformingMicNLP.Label));
        }

        /// <summary>
        /// Writes the header as type 1316, major version 2. NLP_SETTING sits at byte 0, the ID at
        /// bytes 1 to 4, and the nested label payload starts at byte 5. Any exception makes the
        /// method return false.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean retVal = true;
            const byte kMajorVersion = 2;
            C1Packet.InitPayload(out payload, 1316, kMajorVersion);

            try
            {
                C1Packet.SPayload tempPayload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicNLP.Label, 0);

                UInt32 payloadPosition = 0;

                // 5 = 1 byte setting + 4 bytes ID, with the encoded label's length added after.
                UInt32 payloadLength = (UInt32)(5 + tempPayload.Header.PayloadLength);
                payload.Payload = new byte[payloadLength];
                payload.Payload[payloadPosition++] = _TIMP013BeamformingMicNLP.NLP_SETTING;
                BitConverter.GetBytes(_TIMP013BeamformingMicNLP.ID).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 4;
                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += tempPayload.Header.PayloadLength;

                // Must follow all writes, since it sets the outer header length from the filled
                // Payload array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Rejects any payload type other than 1316. When isCopy is true, the current ID is left in
        /// place. When sendNotifications is false, per-field events are muted and one event named
        /// TIMP013BeamformingMicNLP is raised after all fields decode.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean retVal = true;

            if (payload.Header.PayloadType == 1316)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 payloadPosition = 0;

                    // Each value goes through its setter, so a setting byte above 3 is clamped to
                    // 3.
                    NLP_SETTING = payload.Payload[payloadPosition++];
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadPosition);
                    payloadPosition += 4;
                    // ByteArrayToPayload advances payloadPosition past the nested label, whose
                    // bytes are then read as UTF-8.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadPosition);
                    Label = System.Text.Encoding.UTF8.GetString(tempPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013BeamformingMicNLP");
                    }
                }
                catch
                {
                    // Re-enables events on failure. Fields decoded before the exception keep their
                    // new values, and no combined event is raised.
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
        /// Builds the "4,&lt;ID&gt;," prefix; ID 7 with NLP_SETTING 2 yields the line "4,7,4,1,2"
        /// followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", 4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, CTIMP013BeamformingMicNLP.NLP_SETTING_ParameterNumber, NLP_SETTING);
        }

        /// <summary>
        /// Replaces configString with "4,&lt;ID&gt;" instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 4, ID);
        }

        /// <summary>
        /// Only sub-block 4 with parameter 1 sets macrostring, to "prefix,NLP_SETTING". Other
        /// inputs leave it as passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 4)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            macrostring = String.Format("{0},{1}", prefix, NLP_SETTING);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Computes 3 + 0 = 3 and returns the string "3"; the label is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = NLP_SETTING_MaxParameterSize
                + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Appends NLP_SETTING sized by its MaxParameterSize of 3; SetEPACommandPayload reads it
        /// back from index 0.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(NLP_SETTING, NLP_SETTING_MaxParameterSize, NLP_SETTING.ToString().Length);
        }

        /// <summary>
        /// Reads one number from the start of the string. Convert.ToByte throws if it is outside 0
        /// to 255, and the setter then clamps the result to 0 to 3.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, NLP_SETTING_MaxParameterSize));
        }

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Needs both a subscriber and _SendNotification set; SetPayloadData clears the flag to
        /// mute events while decoding.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

        #region Validation

        /// <summary>
        /// Accepts 0 to 3, with Max always allowed. Since the increment is 1, the grid test never
        /// rejects.
        /// </summary>
        protected Boolean IsValidNLP_SETTING(byte nlp_setting)
        {
            Boolean retVal = true;

            if (nlp_setting < NLP_SETTING_Min || nlp_setting > NLP_SETTING_Max)
            {
                retVal = false;
            }
            else if (nlp_setting % NLP_SETTING_Increment != 0 && nlp_setting != NLP_SETTING_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Only values above 0xFFFFFF00 fail, since Min is 0 and the increment is 1.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean retVal = true;

            if (id < ID_Min || id > ID_Max)
            {
                retVal = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Null is rejected before Length is read, and lengths from 0 to 255 characters pass.
        /// </summary>
        protected Boolean IsValidLabel(string label)
        {
            Boolean retVal = true;

            if (label == null || label.Length > Label_Max || label.Length < Label_Min)
            {
                retVal = false;
            }

            return retVal;
        }

        #endregion

        /// <summary>
        /// Backing store for all three properties, read directly by Equals, IsValid and the payload
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]

        private struct STIMP013BeamformingMicNLP
        {
            public byte NLP_SETTING;
            public UInt32 ID;
            public string Label;
        }

        private STIMP013BeamformingMicNLP _TIMP013BeamformingMicNLP;

        /// <summary>
        /// Set to false only inside SetPayloadData when sendNotifications is false, and restored
        /// before that method returns.
        /// </summary>
        private bool _SendNotification = true;

    }
}
