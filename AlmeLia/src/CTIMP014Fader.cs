/*
 * Holds a fader's numeric ID, its text label and a nested level object, and raises change
 * notifications when a setter accepts a value. Setters check or clamp a value before storing it in
 * a private struct. The object can be written to and read back from a binary payload of type 112,
 * laid out as a 4-byte ID, then a label sub-payload, then a level sub-payload; GetPayloadData and
 * SetPayloadData must keep that order in step. It also builds comma-separated config and macro
 * strings, and exposes static range and identifier metadata for each property.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP014Fader : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for ID and Label; Equals compares these fields directly rather than going
        /// through the properties.
        /// </summary>
        private STIMP014Fader _TIMP014Fader;

        /// <summary>
        /// Created with the object so that the constructor's call to SetDefaultValues can reset it
        /// straight away.
        /// </summary>
        private CTIMP014FaderLEVEL _TIMP014FaderLEVEL = new CTIMP014FaderLEVEL();

        /// <summary>
        /// Gate read by OnPropertyChanged; SetPayloadData clears it when asked not to notify and
        /// sets it again afterwards, including on failure.
        /// </summary>
        private bool _SendNotification = true;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014Fader
        {
            public uint ID;

            public string Label;
        }

        public uint ID
        {
            get
            {
                return _TIMP014Fader.ID;
            }
            set
            {
                // Values above 0xffffff00 are clamped rather than rejected, so 0xffffffff is
                // stored as 0xffffff00; only a value passing IsValidID is stored and announced.
                var newValue = value;
                if (newValue > 0xffffff00)
                {
                    newValue = 0xffffff00;
                }
                else if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidID(newValue))
                {
                    _TIMP014Fader.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP014Fader.Label;
            }
            set
            {
                var newValue = value;

                // A null label or one longer than 255 characters is dropped silently: the old
                // label stays and no notification is raised.
                if (IsValidLabel(newValue))
                {
                    _TIMP014Fader.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        public CTIMP014FaderLEVEL TIMP014FaderLEVEL
        {
            get
            {
                return _TIMP014FaderLEVEL;
            }
            // Replaces the reference without raising a notification.
            set
            {
                _TIMP014FaderLEVEL = value;
            }
        }

        /// <summary>
        /// ID_Max matches the clamp in the ID setter and the bound in IsValidID; change all three
        /// together.
        /// </summary>
        public static uint ID_Max { get { return 0xffffff00; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x0000062e; } }

        /// <summary>
        /// Label_Max matches the 255-character limit in IsValidLabel.
        /// </summary>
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

        public CTIMP014Fader()
        {
            // Gives the struct's string field a non-null value before SetDefaultValues runs.
            _TIMP014Fader.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Applies defaults first, then copies ID, label and level from the source.
        /// </summary>
        public CTIMP014Fader(CTIMP014Fader timp014fader)
            : this()
        {
            SetValues(timp014fader);
        }

        ~CTIMP014Fader()
        {
        }

        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
            TIMP014FaderLEVEL.SetDefaultValues();
            // Runs after the level's own defaults, so this Id of 1 overrides whatever those
            // defaults set.
            TIMP014FaderLEVEL.Id = 1;
        }

        public void SetValues(CTIMP014Fader timp014fader)
        {
            ID = timp014fader.ID;
            Label = timp014fader.Label;
            // Builds a new level object from the source's instead of sharing the source's
            // reference.
            TIMP014FaderLEVEL = new CTIMP014FaderLEVEL(timp014fader.TIMP014FaderLEVEL);
        }

        /// <summary>
        /// Value equality: same ID, same label under ordinal string comparison, and a level that
        /// its own Equals accepts.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP014Fader &&
                _TIMP014Fader.ID == ((CTIMP014Fader)other)._TIMP014Fader.ID &&
                _TIMP014Fader.Label == ((CTIMP014Fader)other)._TIMP014Fader.Label &&
                _TIMP014FaderLEVEL.Equals(((CTIMP014Fader)other)._TIMP014FaderLEVEL)
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_TIMP014Fader.ID) ||
                IsValidLabel(_TIMP014Fader.Label);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            var successful = true;

            // Sets the payload type to 112, the value SetPayloadData checks for.
            C1Packet.InitPayload(out payload, 112, 2);

            try
            {
                var payload_Label = C1Packet.CreateStringPayload(_TIMP014Fader.Label, 0);
                C1Packet.SPayload payload_TIMP014FaderLEVEL;
                _TIMP014FaderLEVEL.GetPayloadData(out payload_TIMP014FaderLEVEL);

                uint index = 0;
                // Buffer size is 4 bytes for the ID plus both sub-payload lengths; a 20-byte label
                // sub-payload and a 30-byte level sub-payload give 54 bytes.
                uint length = 4 + payload_Label.Header.PayloadLength + payload_TIMP014FaderLEVEL.Header.PayloadLength;

                payload.Payload = new Byte[length];

                // BitConverter writes in machine byte order; SetPayloadData reads it back with
                // BitConverter.ToUInt32 the same way.
                BitConverter.GetBytes(_TIMP014Fader.ID).CopyTo(payload.Payload, (int)index);
                index += 4;

                C1Packet.PayloadToByteArray(payload_Label).CopyTo(payload.Payload, (int)index);
                index += payload_Label.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payload_TIMP014FaderLEVEL).CopyTo(payload.Payload, (int)index);
                index += payload_TIMP014FaderLEVEL.Header.PayloadLength;

                // Called after the body is filled so that the header reflects the final buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                successful = false;
            }

            return successful;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            var successful = true;

            // A payload of any other type is rejected with no fields changed.
            if (payload.Header.PayloadType == 112)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;

                    // With isCopy the receiver keeps its own ID, but the index still advances 4
                    // bytes so the label is read from the right offset.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;

                    // Advances index by reference past the label sub-payload, so the level read
                    // starts right after it.
                    C1Packet.SPayload payload_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decodes UTF-8 and goes through the Label setter, so an over-long label is
                    // ignored.
                    Label = System.Text.Encoding.UTF8.GetString(payload_Label.Payload);

                    C1Packet.SPayload payload_TIMP014FaderLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP014FaderLEVEL.SetPayloadData(payload_TIMP014FaderLEVEL, isCopy, sendNotifications);

                    // When notifications were suppressed, the gate is reopened and a single
                    // "TIMP014Fader" notification replaces the per-property ones.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014Fader");
                    }
                }
                catch
                {
                    // Reopens the gate so a failed read does not leave the object silenced; fields
                    // assigned before the exception keep their new values.
                    _SendNotification = true;
                    successful = false;
                }
            }
            else
            {
                successful = false;
            }

            return successful;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "10," followed by the ID and a comma, e.g. "10,5," for ID 5; it goes to
            // this object's overload and then to the level.
            string beginning = string.Format("{0},{1},", (ushort)10, ID);

            GetEPAConfigString(beginning, ref configString);

            _TIMP014FaderLEVEL.GetEPAConfigString(beginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // do nothing...
            return;
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "10," and the ID, without a trailing comma.
            configString = string.Format("{0},{1}", (ushort)10, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Builds "prefix,subBlock,parameter," for the level to extend.
            string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 is forwarded to the level; 10 and every other number leave
            // macrostring unchanged.
            switch (subBlockNumber)
            {
                case 10:
                default:
                    break;
                case 1:
                    {
                        _TIMP014FaderLEVEL.GetEPAMacroString(beginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is always "0".
            uint iPayloadLength = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", iPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // do nothing...
            return;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // do nothing...
            return;
        }

        protected bool IsValidID(uint id)
        {
            var valid = true;

            // Accepts 0 through 0xffffff00 inclusive.
            if (id < 0 || id > (0xffffff00))
            {
                valid = false;
            }
            else if ((id % 1) != 0 && (id != 0xffffff00))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidLabel(string label)
        {
            var valid = true;

            // An empty label is valid; only null or more than 255 characters fails.
            if (label == null || label.Length < 0 || label.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Compares only the nested level, ignoring ID and label.
        /// </summary>
        public bool TIMP014FaderLEVELEquals(CTIMP014FaderLEVEL other)
        {
            return _TIMP014FaderLEVEL.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only when there are subscribers and the gate is open.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
