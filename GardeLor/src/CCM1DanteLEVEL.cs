/*
 * Holds one channel-level setting, made of a text channel of at most five characters and a numeric
 * ID, and raises PropertyChanged when either is set. Every write goes through the property
 * setters, so each path in (defaults, copying, binary payload, fixed-width EPA text) gets the same
 * bounds checks and change events. GetPayloadData and SetPayloadData convert to and from a type-39
 * payload that holds the channel as a nested string payload followed by a 4-byte ID. The EPA
 * methods build comma-separated configuration and macro strings from the current values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace GardeLor
{
    public class CCM1DanteLEVEL : INotifyPropertyChanged
    {
        #region Declare Struct
        /// <summary>
        /// When marshaled, this struct is a fixed inline buffer of 5 characters followed by the ID,
        /// with no padding between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SCM1DanteLEVEL
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string LEVEL_CHANNEL;		//CHANNEL
            public uint ID;
        }
        #endregion Declare Struct

        #region Variables
        /// <summary>
        /// Backing storage for both properties. A fresh struct holds a null string until the
        /// constructor assigns one.
        /// </summary>
        private SCM1DanteLEVEL _CM1DanteLEVEL;
        /// <summary>
        /// Cleared by SetPayloadData while it mutes per-property events, and set again afterwards
        /// so OnPropertyChanged can fire.
        /// </summary>
        private bool _SendNotification = true;
        #endregion Variables

        #region Public Methods
        public string LEVEL_CHANNEL
        {
            get { return _CM1DanteLEVEL.LEVEL_CHANNEL; }
            // A value that fails IsValidLEVEL_CHANNEL (null or longer than 5 characters) is
            // dropped without error, and no event is raised.
            set
            {
                if (IsValidLEVEL_CHANNEL(value))
                {
                    _CM1DanteLEVEL.LEVEL_CHANNEL = value;
                    OnPropertyChanged("LEVEL_CHANNEL");
                }
            } // set
        }

        public uint ID
        {
            get { return _CM1DanteLEVEL.ID; }
            // Values above ID_Max are clamped to ID_Max rather than rejected, so an oversized ID
            // is stored as ID_Max.
            set
            {
                if (value > ID_Max)
                {
                    value = ID_Max;
                }
                if (value < 0)
                {
                    value = 0;
                }
                if (IsValidID(value))
                {
                    _CM1DanteLEVEL.ID = value;
                    OnPropertyChanged("ID");
                }
            } // set
        }
        #endregion Public Methods
        
        #region Constants
        /// <summary>
        /// Matches the 5-character limit in IsValidLEVEL_CHANNEL and the fixed field width used by
        /// the EPA command payload methods.
        /// </summary>
        public static uint LEVEL_CHANNEL_Max
        {
            get { return 5; }
        }

        public static uint LEVEL_CHANNEL_Min
        {
            get { return 0; }
        }

        public static uint LEVEL_CHANNEL_Default
        {
            get { return 1; }
        }

        public static uint LEVEL_CHANNEL_Increment
        {
            get { return 1; }
        }

        public static byte LEVEL_CHANNEL_Precision
        {
            get { return 1; }
        }

        public static bool LEVEL_CHANNEL_ReadOnly
        {
            get { return false; }
        }

        public static uint LEVEL_CHANNEL_ArrayCount
        {
            get { return 0; } // zero represents not an array parameter
        }

        public static string LEVEL_CHANNEL_Description
        {
            get { return "CHANNEL"; }
        }

        public static uint LEVEL_CHANNEL_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Added to ID_MaxParameterSize in GetEPAPayloadLength. With these values that reports 5 +
        /// 0 = 5.
        /// </summary>
        public static uint LEVEL_CHANNEL_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint LEVEL_CHANNEL_PropertyID
        {
            get { return 71; }
        }

        public static uint ID_Max
        {
            get { return 4294967040; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }

        public static uint ID_Default
        {
            get { return 0; }
        }

        public static uint ID_Increment
        {
            get { return 1; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; } // zero represents not an array parameter
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 322; }
        }
        #endregion Constants

        #region Constructors
        public CCM1DanteLEVEL()
        {
            // Assigned directly, bypassing the setter's validation and event, so the field is
            // non-null before SetDefaultValues runs.
            _CM1DanteLEVEL.LEVEL_CHANNEL = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so the defaults are in place before the source's
        /// values are copied in through the setters.
        /// </summary>
        public CCM1DanteLEVEL(CCM1DanteLEVEL cm1dantelevel) : this()
        {
            SetValues(cm1dantelevel);
        }
		#endregion Constructors

        #region Destructor
        ~CCM1DanteLEVEL()
        {
        }
        #endregion Destructor

        #region Methods
        /// <summary>
        /// Goes through the setters, so subscribers receive LEVEL_CHANNEL and ID change events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_CHANNEL = "";
            ID = 0;
        }

        public void SetValues(CCM1DanteLEVEL cm1dantelevel)
        {
            LEVEL_CHANNEL = cm1dantelevel.LEVEL_CHANNEL;
            ID = cm1dantelevel.ID;
        }

        #region Overrides
        public override bool Equals(object other)
        {
            // The channel text is compared with the string == operator, which is an ordinal
            // comparison.
            return other is CCM1DanteLEVEL &&
                _CM1DanteLEVEL.LEVEL_CHANNEL == ((CCM1DanteLEVEL)other)._CM1DanteLEVEL.LEVEL_CHANNEL &&
                _CM1DanteLEVEL.ID == ((CCM1DanteLEVEL)other)._CM1DanteLEVEL.ID;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion Overrides

        public virtual bool IsValid()
        {
            return IsValidLEVEL_CHANNEL(_CM1DanteLEVEL.LEVEL_CHANNEL) ||
                IsValidID(_CM1DanteLEVEL.ID);
        }

        /// <summary>
        /// The buffer is laid out as the nested string payload, then the ID. For example, if the
        /// nested header reports a PayloadLength of 9, the buffer is 13 bytes and the ID occupies
        /// offsets 9 to 12. Returns false, with a partly built payload, if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // SetPayloadData accepts only payloads whose type is 39.
            C1Packet.InitPayload(out payload, 39, 3);

            try
            {
                C1Packet.SPayload LEVEL_CHANNEL = C1Packet.CreateStringPayload(_CM1DanteLEVEL.LEVEL_CHANNEL, 0);

                uint index = 0;
                // The 4 extra bytes hold the uint ID written after the nested payload.
                uint length = LEVEL_CHANNEL.Header.PayloadLength + 4;
                payload.Payload = new byte[length];

                C1Packet.PayloadToByteArray(LEVEL_CHANNEL).CopyTo(payload.Payload, index);
                index += LEVEL_CHANNEL.Header.PayloadLength;

                // BitConverter writes in the machine's byte order, and SetPayloadData reads it
                // back with the same converter.
                BitConverter.GetBytes(_CM1DanteLEVEL.ID).CopyTo(payload.Payload, index);
                index += 4;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads fields in the order GetPayloadData wrote them. A payload of any other type is
        /// rejected without changing any state.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool success = true;
            if (payload.Header.PayloadType == 39)
            {
                try
                {
                    // With notifications muted, the two per-property events are suppressed and
                    // replaced by a single "CM1DanteLEVEL" event once parsing succeeds.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;

                    // ByteArrayToPayload advances index past the nested string payload, leaving it
                    // at the ID's offset.
                    C1Packet.SPayload payloadLEVEL_CHANNEL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded as UTF-8 and passed through the setter, so a decoded string longer
                    // than 5 characters is ignored and the old channel is kept.
                    LEVEL_CHANNEL = System.Text.Encoding.UTF8.GetString(payloadLEVEL_CHANNEL.Payload);

                    // When isCopy is true, the ID is left unchanged, but the index is still
                    // advanced so the offsets stay aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CM1DanteLEVEL");
                    }
                }
                catch
                {
                    // Re-enables notifications after a failure, so an exception cannot leave the
                    // object muted. Fields parsed before the failure keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            } // payload type
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// The prefix is the numeric group control type followed by this object's ID. For example,
        /// with ID 3 the prefix is the group code, then ",3,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)EPALib.EPACtrlType.ctGroup, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line to configString rather than replacing it, so several
        /// objects can add to one string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning,ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)EPALib.EPACtrlType.ctText,
                (UInt16)EPALib.EPAParameterType.ptString,
                LEVEL_CHANNEL);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)EPALib.EPACtrlType.ctGroup, ID);
        }

        /// <summary>
        /// Only sub-block 1, parameter 1 produces output, as the prefix and the channel text. For
        /// any other address, macrostring is left as passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string addressBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber,parameterNumber);

            if (subBlockNumber == 1 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, LEVEL_CHANNEL);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 len = LEVEL_CHANNEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", len);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Padded with NUL to the fixed 5-character field SetEPACommandPayload reads.
            payload = payload + LEVEL_CHANNEL.PadRight(5, '\0');
        }

        /// <summary>
        /// Reads a fixed 5-character field from the start of payload and strips NUL padding. For
        /// example, "AB\0\0\0" becomes "AB". A payload shorter than 5 characters makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            LEVEL_CHANNEL = payload.Substring(index, 5).Trim('\0');
            index = index + 5;
        }
        #region Bounded Checks
        protected bool IsValidLEVEL_CHANNEL(string level_channel)
        {
            bool valid = true;
            if (level_channel == null || level_channel.Length < 0 || level_channel.Length > 5)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Rejects IDs above the same bound that ID_Max returns. The ID setter clamps to that bound
        /// before calling this method.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }
        #endregion Bounded Checks
        #endregion Methods

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when a handler is attached and notifications have not been muted by
        /// SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Events
    }
}
