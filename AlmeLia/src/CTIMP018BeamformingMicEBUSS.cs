/*
 * Holds a channel number, an identifier and a label in one private struct and exposes them through
 * properties that clamp and check each value before storing it and raising PropertyChanged. The
 * same three values are written to and read from a binary packet payload of type 1402, and the
 * channel also goes into several comma-separated text strings and a fixed-width command string.
 * Every write, including defaults, copies and payload loads, goes through the property setters, so
 * clamping, validation and notification always apply. SetPayloadData can switch notifications off
 * through a shared flag and raise one combined notification when it finishes. The static metadata
 * properties repeat the limits that the setters and validators hard-code.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

#endregion Using Directives

namespace AlmeLia
{
    public class CTIMP018BeamformingMicEBUSS : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Sequential layout with one-byte packing fixes the field order and removes padding if the
        /// struct is ever marshalled. The binary payload is not taken from this layout;
        /// GetPayloadData writes it field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018BeamformingMicEBUSS
        {
            public UInt16 EBUSS_CHAN;
            public UInt32 ID;
            public string Label;
        };
        #endregion Structures

        #region Variables

        /// <summary>
        /// Backing store for all three properties. Equals and GetHashCode read it directly rather
        /// than through the getters.
        /// </summary>
        private STIMP018BeamformingMicEBUSS _TIMP018BeamformingMicEBUSS;

        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData clears it during a bulk
        /// load and sets it again afterwards.
        /// </summary>
        private bool _SendNotification = true;

        #endregion Variables

        #region Constructor(s), Destructor

        public CTIMP018BeamformingMicEBUSS()
        {
            // A string field in a new struct starts as null, and the Label setter rejects null, so
            // the label is given a value directly before any setter runs.
            _TIMP018BeamformingMicEBUSS.Label = string.Empty;
            SetDefaultValues();
        }

        public CTIMP018BeamformingMicEBUSS(
            CTIMP018BeamformingMicEBUSS timp018beamformingmicebuss)
            : this()
        {
            // this() has already applied the defaults, and the values are then copied through the
            // setters. No handler can be attached yet, so the events these raise reach no one.
            SetValues(timp018beamformingmicebuss);
        }

        ~CTIMP018BeamformingMicEBUSS()
        {

        }
        #endregion Constructor(s), Destructor

        #region Properties

        public UInt16 EBUSS_CHAN
        {
            get
            {
                return _TIMP018BeamformingMicEBUSS.EBUSS_CHAN;
            }
            set
            {
                var tempValue = value;

                // Values above the limit are clamped, not rejected, so 1500 is stored as 999.
                if (tempValue > 999)
                {
                    tempValue = 999;
                }

                if (tempValue < 0)
                {
                    tempValue = 0;
                }

                // Validation runs on the clamped value. A value it rejects leaves the stored field
                // unchanged and raises no event.
                if (IsValidEBUSS_CHAN(tempValue) == true)
                {
                    _TIMP018BeamformingMicEBUSS.EBUSS_CHAN = tempValue;
                    OnPropertyChanged("EBUSS_CHAN");
                }
            }
        }

        public UInt32 Identifier
        {
            get
            {
                return _TIMP018BeamformingMicEBUSS.ID;
            }
            set
            {
                var tempValue = value;

                // An identifier above ID_Max is clamped down to ID_Max before validation.
                if (tempValue > 4294967040)
                {
                    tempValue = 4294967040;
                }

                if (tempValue < 0)
                {
                    tempValue = 0;
                }

                if (IsValidID(tempValue) == true)
                {
                    _TIMP018BeamformingMicEBUSS.ID = tempValue;
                    OnPropertyChanged("Identifier");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP018BeamformingMicEBUSS.Label;
            }
            set
            {
                var tempValue = value;

                // A null label, or one longer than 255 characters, is ignored without an error,
                // and the previous label is kept.
                if (IsValidLabel(tempValue) == true)
                {
                    _TIMP018BeamformingMicEBUSS.Label = tempValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion Properties

        #region Static Metadata

        /// <summary>
        /// These limits repeat constants that are hard-coded in the setters and the IsValid
        /// methods, so a change to a range has to be made in every place.
        /// </summary>
        public static UInt16 EBUSS_CHAN_Max
        {
            get
            {
                return 999;
            }
        }

        public static UInt16 EBUSS_CHAN_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt16 EBUSS_CHAN_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt16 EBUSS_CHAN_Increment
        {
            get
            {
                return 1;
            }
        }
    
        public static byte EBUSS_CHAN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool EBUSS_CHAN_ReadOnly
        {
            get
            {
                return false;
            }
        }
    
        public static uint EBUSS_CHAN_ArrayCount
        {
            get
            {
                 return 0;
            }
        }

        public static string EBUSS_CHAN_Description
        {
            get
            {
                return "CHAN";
            }
        }
    
        public static uint EBUSS_CHAN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
    
        /// <summary>
        /// This width feeds GetEPAPayloadLength and is the field size passed to the command-string
        /// conversion in both directions.
        /// </summary>
        public static uint EBUSS_CHAN_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }
    
        public static uint EBUSS_CHAN_PropertyID
        {
            get
            {
                return 53;
            }
        }
    
        public static UInt32 ID_Max
        {
            get
            {
                return 4294967040;
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_Increment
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
                return "";
            }
        }
    
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
    
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
    
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }
    
        public static UInt32 Label_Max
        {
            get
            {
                return 255;
            }
        }

        public static UInt32 Label_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_Default
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 Label_Increment
        {
            get
            {
                return 1;
            }
        }
    
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
    
        public static uint Label_ArrayCount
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
                return "";
            }
        }
    
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
    
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
    
        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }
    
        #endregion Static Metadata

        #region Functions

        /// <summary>
        /// Each assignment goes through its setter, so each one raises PropertyChanged while
        /// notifications are on. The values match the *_Default properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            EBUSS_CHAN = 0;
            Identifier = 0;
            Label = "";
        }

        /// <summary>
        /// The argument must not be null, or reading its first property throws. Every value, the
        /// identifier included, passes through this object's setters.
        /// </summary>
        public void SetValues(
            CTIMP018BeamformingMicEBUSS timp018beamformingmicebuss)
        {
            EBUSS_CHAN = timp018beamformingmicebuss.EBUSS_CHAN;
            Identifier = timp018beamformingmicebuss.Identifier;
            Label = timp018beamformingmicebuss.Label;
        }
    
        /// <summary>
        /// A null or a different type fails the is test and gives false. Otherwise all three raw
        /// fields must match, and the labels are compared by string value.
        /// </summary>
        public override bool Equals(object other)
        {
            var returnValue = false;

            if((other is CTIMP018BeamformingMicEBUSS) &&
                (_TIMP018BeamformingMicEBUSS.EBUSS_CHAN == 
                ((CTIMP018BeamformingMicEBUSS)other)._TIMP018BeamformingMicEBUSS.EBUSS_CHAN) &&
                (_TIMP018BeamformingMicEBUSS.ID == 
                ((CTIMP018BeamformingMicEBUSS)other)._TIMP018BeamformingMicEBUSS.ID) &&
                (_TIMP018BeamformingMicEBUSS.Label == 
                ((CTIMP018BeamformingMicEBUSS)other)._TIMP018BeamformingMicEBUSS.Label) &&
                true)
            {
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Mixes the same three fields that Equals compares, so equal objects give equal hashes.
        /// unchecked lets the multiply-and-add wrap around instead of throwing, and a null label
        /// adds 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 17;
                hash = (hash * 31) + _TIMP018BeamformingMicEBUSS.EBUSS_CHAN.GetHashCode();
                hash = (hash * 31) + _TIMP018BeamformingMicEBUSS.ID.GetHashCode();
                hash = (hash * 31) + (_TIMP018BeamformingMicEBUSS.Label == null ? 0 :
                    _TIMP018BeamformingMicEBUSS.Label.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// The three field checks are joined with ||, so the result is true as soon as any one of
        /// them passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidEBUSS_CHAN(_TIMP018BeamformingMicEBUSS.EBUSS_CHAN) == true) ||
                (IsValidID(_TIMP018BeamformingMicEBUSS.ID) == true) ||
                (IsValidLabel(_TIMP018BeamformingMicEBUSS.Label) == true);
        }

        /// <summary>
        /// Builds the payload as 2 bytes of channel, then 4 bytes of identifier, then a nested
        /// string payload for the label. Returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            var returnStatus = true;

            C1Packet.InitPayload(out payload, 1402, 2);

            try
            {
                var ch =
                    C1Packet.CreateStringPayload(_TIMP018BeamformingMicEBUSS.Label, 0);

                var pi = 0u;

                // The size is the 6 fixed bytes plus the nested payload's length. For example, a
                // nested length of 10 gives a 16-byte array.
                var payloadSize = 2 + 4 + ch.Header.PayloadLength;

                payload.Payload = new byte[payloadSize];

                // BitConverter writes in the machine's byte order. On a little-endian machine,
                // channel 7 becomes 07 00 at offset 0, and identifier 300 becomes 2C 01 00 00 at
                // offset 2.
                BitConverter.GetBytes(_TIMP018BeamformingMicEBUSS.EBUSS_CHAN)
                    .CopyTo(payload.Payload, pi);
                pi += sizeof(UInt16);

                BitConverter.GetBytes(_TIMP018BeamformingMicEBUSS.ID)
                    .CopyTo(payload.Payload, pi);
                pi += sizeof(UInt32);

                C1Packet.PayloadToByteArray(ch).CopyTo(payload.Payload, pi);
                pi += ch.Header.PayloadLength;

                // This runs only after the array is completely filled, so the computed length
                // covers every byte written above.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception is caught here. The payload keeps whatever InitPayload and the
                // steps that finished had set.
                returnStatus = false;
            }

            return returnStatus;
        }

        /// <summary>
        /// Reads the layout that GetPayloadData writes, and only when the type is 1402. With isCopy
        /// the stored identifier is skipped, so this object keeps its own, but the offset still
        /// moves past those 4 bytes. With sendNotifications false, the per-field events are
        /// suppressed and one TIMP018BeamformingMicEBUSS event is raised on success.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload,
            bool isCopy = false, bool sendNotifications = true)
        {
            var returnStatus = true;

            if (payload.Header.PayloadType == 1402)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    var pi = 0u;

                    EBUSS_CHAN = BitConverter.ToUInt16(payload.Payload, (int)pi);
                    pi += sizeof(UInt16);

                    if (isCopy == false)
                    {
                        Identifier = BitConverter.ToUInt32(payload.Payload, (int)pi);
                    }
                    pi += sizeof(UInt32);

                    // Reads the nested payload that starts at pi, and pi is passed by reference so
                    // the call can move it. Its bytes are decoded as UTF-8 and then pass the
                    // 255-character check in the Label setter.
                    var ch = C1Packet.ByteArrayToPayload(payload.Payload, ref pi);
                    Label = System.Text.Encoding.UTF8.GetString(ch.Payload);

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;

                        OnPropertyChanged("TIMP018BeamformingMicEBUSS");
                    }
                }
                catch
                {
                    // Turns notifications back on so later changes are reported again. Fields
                    // assigned before the failure keep their new values.
                    _SendNotification = true;
                    returnStatus = false;
                }
            }
            else
            {
                // A payload of any other type leaves every field untouched.
                returnStatus = false;
            }

            return returnStatus;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With identifier 42 and channel 7, this appends "15,42,15,1,7" followed by CRLF.
            var configBeginning = string.Format("{0},{1},", (UInt16)15, Identifier);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to the existing string rather than replacing it, so several objects can
            // build one config text in turn.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (UInt16)15, (UInt16)1, EBUSS_CHAN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending.
            configString = string.Format("{0},{1}", (UInt16)15, Identifier);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber,
            UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub-block 15, parameter 1 is handled, matching EBUSS_CHAN_ParameterNumber. Any
            // other pair leaves macrostring unchanged. With prefix "P" and channel 7, the result
            // is "P,7".
            if ((subBlockNumber == 15) && (parameterNumber == 1))
            {
                macrostring = string.Format("{0},{1}",
                    prefix, EBUSS_CHAN);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sizes are 5 and 0, so the result is always the string "5".
            var payloadSize = EBUSS_CHAN_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel, passing the 5-character field width and the real digit count.
            // The channel 42, for example, is passed with a digit count of 2.
            payload = payload +
                C1Packet.ConvertNumberToString(EBUSS_CHAN, EBUSS_CHAN_MaxParameterSize, EBUSS_CHAN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            var pi = 0;

            // Parses from the start of the string, at most 5 characters wide. Convert.ToUInt16
            // throws if the number lies outside the UInt16 range, and the setter clamps values
            // from 1000 to 65535 down to 999.
            EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref pi,EBUSS_CHAN_MaxParameterSize));
        }

        protected bool IsValidEBUSS_CHAN(UInt16 ebuss_chan)
        {
            var returnValue = true;

            // Accepts channels 0 through 999, the same range that the setter clamps to.
            if ((ebuss_chan < 0) || (ebuss_chan > 999))
            {
                returnValue = false;
            }
            else if ((ebuss_chan % 1 != 0) && (ebuss_chan != 999))
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidID(UInt32 id)
        {
            var returnValue = true;

            // Accepts identifiers up to ID_Max, the same bound that the setter clamps to.
            if ((id < 0) || (id > 4294967040))
            {
                returnValue = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidLabel(string label)
        {
            var returnValue = true;

            // An empty label passes. Null, or a length over 255, fails.
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                returnValue = false;
            }

            return returnValue;
        }

        #endregion Functions

        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // An event is raised only when a handler is attached and notifications have not been
            // suspended by SetPayloadData.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Events
    }
}
