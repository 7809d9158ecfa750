/*
 * Holds the settings of one output-line level block (gain, mute, polarity, mic/line, upper and
 * lower gain limits, an ID and a label) and converts them between properties, a binary payload and
 * several comma-separated text forms. Each property setter clamps its value to fixed bounds,
 * checks it with the matching IsValid method, stores it in one private struct and raises
 * PropertyChanged. The bulk loaders (SetDefaultValues, SetValues, SetPayloadData and
 * SetEPACommandPayload) all assign through these setters, so they follow the same rules.
 * GetPayloadData and SetPayloadData write and read the same fixed binary layout for payload type
 * 670. The EPA methods build configuration lines, macro strings and a fixed-width command string.
 * The _SendNotification flag is shared state: SetPayloadData clears it to turn a load into a
 * single change event.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Timers;
using System.Text;

using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// The static _Max, _Min, _Default and _Increment members report each property's limits to
    /// callers, but the setters and IsValid methods repeat the same literals. To change a range,
    /// update the static property, the setter's clamp and the validator together.
    /// </summary>
    public class CTIMP013OutputLineLEVEL:INotifyPropertyChanged
    {
        #region STIMP013OutputLineLEVEL
        /// <summary>
        /// Fields are read and written only through the properties below. GetPayloadData builds the
        /// binary payload field by field rather than from this struct's memory, so Pack and field
        /// order here do not decide the wire layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013OutputLineLEVEL
        {
            public decimal LEVEL_GAIN;                   
            public byte LEVEL_MUTE;                      
            public byte LEVEL_POLARITY;                  
            public byte LEVEL_MICLINE;                   
            public decimal LEVEL_MAX_GAIN;               
            public decimal LEVEL_MIN_GAIN;               

            public uint ID;
            public string Label;
        }
        /// <summary>
        /// All property values live in this one struct, and Equals compares it field by field.
        /// </summary>
        private STIMP013OutputLineLEVEL _TIMP013OutputLineLEVEL;
        #endregion
        /// <summary>
        /// When false, OnPropertyChanged drops every event. Only SetPayloadData changes it: it
        /// clears the flag for a silent load and sets it back to true afterwards, on failure as
        /// well.
        /// </summary>
        private bool _SendNotification = true;

        #region Constructors
        public CTIMP013OutputLineLEVEL()
        {
            // Label is set first so that the string field never starts as null. The Label setter
            // then accepts the empty default in SetDefaultValues.
            _TIMP013OutputLineLEVEL.Label=string.Empty;

            // The defaults go through the setters, so they raise PropertyChanged, but no handler
            // can be attached yet during construction.
            SetDefaultValues();
        }

        public CTIMP013OutputLineLEVEL(CTIMP013OutputLineLEVEL timp013outputlinelevel)
            : this()
        {
            // Copies through the public setters, so every value is clamped and validated again. A
            // null argument throws NullReferenceException when SetValues reads its first property.
            SetValues(timp013outputlinelevel);
        }
        #endregion

        #region Destructor
        ~CTIMP013OutputLineLEVEL()
        {
        }
        #endregion

        #region Members
        #region LEVEL_GAIN
        public decimal LEVEL_GAIN
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_GAIN; }
            // The value is clamped first and its step checked second. For example, 25 becomes
            // 20.000 and is stored. 0.3 is inside the range, but 300 thousandths is not a multiple
            // of 500, so the old value stays and no event is raised.
            set
            {
                decimal newLEVEL_GAIN = value;

                // These bounds must match LEVEL_GAIN_Max, LEVEL_GAIN_Min and the range in
                // IsValidLEVEL_GAIN.
                if (newLEVEL_GAIN > 20.000m) { newLEVEL_GAIN = 20.000m; }
                if (newLEVEL_GAIN < -65.000m) { newLEVEL_GAIN = -65.000m; }

                if (IsValidLEVEL_GAIN(newLEVEL_GAIN))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_GAIN = newLEVEL_GAIN;
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }

        #region Static LEVEL_GAIN Properties
        public static decimal LEVEL_GAIN_Max
        {
            get { return 20.000m; }
        }

        public static decimal LEVEL_GAIN_Min
        {
            get { return -65.000m; }
        }

        public static decimal LEVEL_GAIN_Default
        {
            get { return 0.000m; }
        }
        /// <summary>
        /// IsValidLEVEL_GAIN tests this 0.5 step as 500 thousandths.
        /// </summary>
        public static decimal LEVEL_GAIN_Increment
        {
            get { return 0.500m; }
        }
        public static byte LEVEL_GAIN_Precision
        {
            get { return 1; }
        }
        public static bool LEVEL_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static uint LEVEL_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static string LEVEL_GAIN_Description
        {
            get { return "GAIN"; }
        }

        public static uint LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }
        public static uint LEVEL_GAIN_MaxParameterSize
        {
            // This is the character width of the gain in the command payload, and it is also
            // counted in GetEPAPayloadLength.
            get { return 7; }
        }

        public static uint LEVEL_GAIN_PropertyID
        {
            get { return 54; }
        }
        #endregion
        #endregion

        #region LEVEL_MUTE
        public byte LEVEL_MUTE
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_MUTE; }
            // Any byte above 2 is clamped to 2, so the stored value is always 0, 1 or 2, and
            // IsValidLEVEL_MUTE accepts all three.
            set
            {
                byte newLEVEL_MUTE = value;

                if (newLEVEL_MUTE > 2) { newLEVEL_MUTE = 2; }
                if (newLEVEL_MUTE < 0) { newLEVEL_MUTE = 0; }

                if (IsValidLEVEL_MUTE(newLEVEL_MUTE))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_MUTE = newLEVEL_MUTE;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        #region Static LEVEL_MUTE Properties
        public static byte LEVEL_MUTE_Max
        {
            get { return 2; }
        }

        public static byte LEVEL_MUTE_Min
        {
            get { return 0; }
        }

        public static byte LEVEL_MUTE_Default
        {
            get { return 0; }
        }
        public static byte LEVEL_MUTE_Increment
        {
            get { return 1; }
        }
        public static byte LEVEL_MUTE_Precision
        {
            get { return 1; }
        }
        public static bool LEVEL_MUTE_ReadOnly
        {
            get { return false; }
        }
        public static uint LEVEL_MUTE_ArrayCount
        {
            get { return 0; }
        }
        public static string LEVEL_MUTE_Description
        {
            get { return "MUTE"; }
        }

        public static uint LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint LEVEL_MUTE_PropertyID
        {
            get { return 2; }
        }
        #endregion
        #endregion

        #region LEVEL_POLARITY
        public byte LEVEL_POLARITY
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_POLARITY; }
            // Same clamp-then-validate pattern as LEVEL_MUTE: values above 2 become 2.
            set
            {
                byte newLEVEL_POLARITY = value;

                if (newLEVEL_POLARITY > 2) { newLEVEL_POLARITY = 2; }
                if (newLEVEL_POLARITY < 0) { newLEVEL_POLARITY = 0; }

                if (IsValidLEVEL_POLARITY(newLEVEL_POLARITY))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_POLARITY = newLEVEL_POLARITY;
                    OnPropertyChanged("LEVEL_POLARITY");
                }
            }
        }

        #region Static LEVEL_POLARITY Properties
        public static byte LEVEL_POLARITY_Max
        {
            get { return 2; }
        }

        public static byte LEVEL_POLARITY_Min
        {
            get { return 0; }
        }

        public static byte LEVEL_POLARITY_Default
        {
            get { return 0; }
        }
        public static byte LEVEL_POLARITY_Increment
        {
            get { return 1; }
        }
        public static byte LEVEL_POLARITY_Precision
        {
            get { return 1; }
        }
        public static bool LEVEL_POLARITY_ReadOnly
        {
            get { return false; }
        }
        public static uint LEVEL_POLARITY_ArrayCount
        {
            get { return 0; }
        }
        public static string LEVEL_POLARITY_Description
        {
            get { return "POLARITY"; }
        }

        public static uint LEVEL_POLARITY_ParameterNumber
        {
            get { return 3; }
        }
        public static uint LEVEL_POLARITY_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint LEVEL_POLARITY_PropertyID
        {
            get { return 176; }
        }
        #endregion
        #endregion

        #region LEVEL_MICLINE
        public byte LEVEL_MICLINE
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_MICLINE; }
            // Same pattern as LEVEL_MUTE and LEVEL_POLARITY, with values limited to 0 to 2.
            set
            {
                byte newLEVEL_MICLINE = value;

                if (newLEVEL_MICLINE > 2) { newLEVEL_MICLINE = 2; }
                if (newLEVEL_MICLINE < 0) { newLEVEL_MICLINE = 0; }

                if (IsValidLEVEL_MICLINE(newLEVEL_MICLINE))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_MICLINE = newLEVEL_MICLINE;
                    OnPropertyChanged("LEVEL_MICLINE");
                }
            }
        }

        #region Static LEVEL_MICLINE Properties
        public static byte LEVEL_MICLINE_Max
        {
            get { return 2; }
        }

        public static byte LEVEL_MICLINE_Min
        {
            get { return 0; }
        }

        public static byte LEVEL_MICLINE_Default
        {
            get { return 0; }
        }
        public static byte LEVEL_MICLINE_Increment
        {
            get { return 1; }
        }
        public static byte LEVEL_MICLINE_Precision
        {
            get { return 1; }
        }
        public static bool LEVEL_MICLINE_ReadOnly
        {
            get { return false; }
        }
        public static uint LEVEL_MICLINE_ArrayCount
        {
            get { return 0; }
        }
        public static string LEVEL_MICLINE_Description
        {
            get { return "MICLINE"; }
        }

        public static uint LEVEL_MICLINE_ParameterNumber
        {
            get { return 4; }
        }
        public static uint LEVEL_MICLINE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint LEVEL_MICLINE_PropertyID
        {
            get { return 177; }
        }
        #endregion
        #endregion

        #region LEVEL_MAX_GAIN
        public decimal LEVEL_MAX_GAIN
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN; }
            // Uses the same range and 0.5 step as LEVEL_GAIN. The setter checks only this value
            // and never compares it with LEVEL_MIN_GAIN or LEVEL_GAIN.
            set
            {
                decimal newLEVEL_MAX_GAIN = value;

                if (newLEVEL_MAX_GAIN > 20.000m) { newLEVEL_MAX_GAIN = 20.000m; }
                if (newLEVEL_MAX_GAIN < -65.000m) { newLEVEL_MAX_GAIN = -65.000m; }

                if (IsValidLEVEL_MAX_GAIN(newLEVEL_MAX_GAIN))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN = newLEVEL_MAX_GAIN;
                    OnPropertyChanged("LEVEL_MAX_GAIN");
                }
            }
        }

        #region Static LEVEL_MAX_GAIN Properties
        public static decimal LEVEL_MAX_GAIN_Max
        {
            get { return 20.000m; }
        }

        public static decimal LEVEL_MAX_GAIN_Min
        {
            get { return -65.000m; }
        }

        /// <summary>
        /// With this default at the top of the range and LEVEL_MIN_GAIN_Default at the bottom, a
        /// new object's limits span the whole gain range.
        /// </summary>
        public static decimal LEVEL_MAX_GAIN_Default
        {
            get { return 20.000m; }
        }
        public static decimal LEVEL_MAX_GAIN_Increment
        {
            get { return 0.500m; }
        }
        public static byte LEVEL_MAX_GAIN_Precision
        {
            get { return 1; }
        }
        public static bool LEVEL_MAX_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static uint LEVEL_MAX_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static string LEVEL_MAX_GAIN_Description
        {
            get { return "MAX_GAIN"; }
        }

        public static uint LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 7; }
        }
        public static uint LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint LEVEL_MAX_GAIN_PropertyID
        {
            get { return 7; }
        }
        #endregion
        #endregion

        #region LEVEL_MIN_GAIN
        public decimal LEVEL_MIN_GAIN
        {
            get { return _TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN; }
            // Uses the same range and step checks as LEVEL_MAX_GAIN, again without comparing
            // against the other gain values.
            set
            {
                decimal newLEVEL_MIN_GAIN = value;

                if (newLEVEL_MIN_GAIN > 20.000m) { newLEVEL_MIN_GAIN = 20.000m; }
                if (newLEVEL_MIN_GAIN < -65.000m) { newLEVEL_MIN_GAIN = -65.000m; }

                if (IsValidLEVEL_MIN_GAIN(newLEVEL_MIN_GAIN))
                {
                    _TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN = newLEVEL_MIN_GAIN;
                    OnPropertyChanged("LEVEL_MIN_GAIN");
                }
            }
        }

        #region Static LEVEL_MIN_GAIN Properties
        public static decimal LEVEL_MIN_GAIN_Max
        {
            get { return 20.000m; }
        }

        public static decimal LEVEL_MIN_GAIN_Min
        {
            get { return -65.000m; }
        }

        public static decimal LEVEL_MIN_GAIN_Default
        {
            get { return -65.000m; }
        }
        public static decimal LEVEL_MIN_GAIN_Increment
        {
            get { return 0.500m; }
        }
        public static byte LEVEL_MIN_GAIN_Precision
        {
            get { return 1; }
        }
        public static bool LEVEL_MIN_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static uint LEVEL_MIN_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static string LEVEL_MIN_GAIN_Description
        {
            get { return "MIN_GAIN"; }
        }

        public static uint LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 8; }
        }
        public static uint LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint LEVEL_MIN_GAIN_PropertyID
        {
            get { return 8; }
        }
        #endregion
        #endregion

        #region ID
        public uint ID
        {
            get { return _TIMP013OutputLineLEVEL.ID; }
            set
            {
                uint newID = value;

                // IDs larger than ID_Max are clamped to ID_Max rather than rejected.
                if (newID > 4294967040) { newID = 4294967040; }
                if (newID < 0) { newID = 0; }

                if (IsValidID(newID))
                {
                    _TIMP013OutputLineLEVEL.ID = newID;
                    OnPropertyChanged("ID");
                }
            }
        }

        #region Static ID Properties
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
            get { return 0; }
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
            get { return 1582; }
        }
        #endregion
        #endregion

        #region Label
        public string Label
        {
            get { return _TIMP013OutputLineLEVEL.Label; }
            // There is no clamping or trimming here. A null label, or one longer than 255
            // characters, is rejected and the previous label stays.
            set
            {
                string newLabel = value;

                if (IsValidLabel(newLabel))
                {
                    _TIMP013OutputLineLEVEL.Label = newLabel;
                    OnPropertyChanged("Label");
                }
            }
        }

        #region Static Label Properties
        /// <summary>
        /// This is the character limit that IsValidLabel enforces on Label.
        /// </summary>
        public static uint Label_Max
        {
            get { return 255; }
        }

        public static uint Label_Min
        {
            get { return 0; }
        }

        public static uint Label_Default
        {
            get { return 0; }
        }
        public static uint Label_Increment
        {
            get { return 1; }
        }
        public static byte Label_Precision
        {
            get { return 1; }
        }
        public static bool Label_ReadOnly
        {
            get { return false; }
        }
        public static uint Label_ArrayCount
        {
            get { return 0; }
        }
        public static string Label_Description
        {
            get { return ""; }
        }

        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }
        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint Label_PropertyID
        {
            get { return 65538; }
        }
        #endregion
        #endregion
        #endregion

        #region Public Methods
        /// <summary>
        /// Resets through the setters, so listeners get one PropertyChanged per property unless
        /// notifications are suspended. The gain limits reset to the ends of the range, not to
        /// zero.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_GAIN=0.000m;
            LEVEL_MUTE=0;
            LEVEL_POLARITY=0;
            LEVEL_MICLINE=0;
            LEVEL_MAX_GAIN=20.000m;
            LEVEL_MIN_GAIN=-65.000m;
            ID=0;
            Label="";
        }

        /// <summary>
        /// Copies all eight values, ID and Label included, each through its own setter, so this
        /// object raises its own events. Unlike SetPayloadData with isCopy, this method never skips
        /// the ID.
        /// </summary>
        public void SetValues(CTIMP013OutputLineLEVEL timp013outputlinelevel)
        {
            LEVEL_GAIN = timp013outputlinelevel.LEVEL_GAIN;
            LEVEL_MUTE = timp013outputlinelevel.LEVEL_MUTE;
            LEVEL_POLARITY = timp013outputlinelevel.LEVEL_POLARITY;
            LEVEL_MICLINE = timp013outputlinelevel.LEVEL_MICLINE;
            LEVEL_MAX_GAIN = timp013outputlinelevel.LEVEL_MAX_GAIN;
            LEVEL_MIN_GAIN = timp013outputlinelevel.LEVEL_MIN_GAIN;
            ID = timp013outputlinelevel.ID;
            Label = timp013outputlinelevel.Label;
        }

        /// <summary>
        /// Compares the stored struct fields of both objects directly, without going through the
        /// getters. A null or differently typed argument gives false through the is test. Decimals
        /// compare by value, so 20.000m equals 20m. Label uses ordinal string equality.
        /// </summary>
        public override bool Equals(object other)
        {
            return (((other is CTIMP013OutputLineLEVEL))
                && (_TIMP013OutputLineLEVEL.LEVEL_GAIN == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_GAIN)
                && (_TIMP013OutputLineLEVEL.LEVEL_MUTE == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_MUTE)
                && (_TIMP013OutputLineLEVEL.LEVEL_POLARITY == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_POLARITY)
                && (_TIMP013OutputLineLEVEL.LEVEL_MICLINE == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_MICLINE)
                && (_TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN)
                && (_TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN)
                && (_TIMP013OutputLineLEVEL.ID == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.ID)
                && (_TIMP013OutputLineLEVEL.Label == ((CTIMP013OutputLineLEVEL)other)._TIMP013OutputLineLEVEL.Label)
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidLEVEL_GAIN(_TIMP013OutputLineLEVEL.LEVEL_GAIN) ||
                    IsValidLEVEL_MUTE(_TIMP013OutputLineLEVEL.LEVEL_MUTE) ||
                    IsValidLEVEL_POLARITY(_TIMP013OutputLineLEVEL.LEVEL_POLARITY) ||
                    IsValidLEVEL_MICLINE(_TIMP013OutputLineLEVEL.LEVEL_MICLINE) ||
                    IsValidLEVEL_MAX_GAIN(_TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN) ||
                    IsValidLEVEL_MIN_GAIN(_TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN) ||
                    IsValidID(_TIMP013OutputLineLEVEL.ID) ||
                    IsValidLabel(_TIMP013OutputLineLEVEL.Label));
        }

        /// <summary>
        /// Builds the binary form with payload type 670, the only type SetPayloadData accepts. It
        /// returns false if any step throws, and the payload may then be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            C1Packet.InitPayload(out payload, 670, 2);

            try
            {
                // The label is encoded first because its encoded length decides the size of the
                // buffer.
                C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload(_TIMP013OutputLineLEVEL.Label, 0);
                UInt32 index = 0;
                // The 55 fixed bytes are three 16-byte gain slots (48 bytes), three single-byte
                // settings and a 4-byte ID. The encoded label follows from offset 55.
                UInt32 payloadLength = 55 + Label_payload.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];

                // Each gain is written as a 4-byte float at the start of its slot. The index then
                // moves on by sizeof(decimal), which is 16, so the other 12 bytes stay zero.
                // Resulting offsets: gain at 0, mute at 16, polarity at 17, mic/line at 18, max
                // gain at 19, min gain at 35. Values on the 0.5 grid, such as -12.5, survive the
                // float round trip exactly.
                BitConverter.GetBytes((float)_TIMP013OutputLineLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, index); index += sizeof(decimal);
                payload.Payload[index++] = _TIMP013OutputLineLEVEL.LEVEL_MUTE;
                payload.Payload[index++] = _TIMP013OutputLineLEVEL.LEVEL_POLARITY;
                payload.Payload[index++] = _TIMP013OutputLineLEVEL.LEVEL_MICLINE;
                BitConverter.GetBytes((float)_TIMP013OutputLineLEVEL.LEVEL_MAX_GAIN).CopyTo(payload.Payload, index); index += sizeof(decimal);
                BitConverter.GetBytes((float)_TIMP013OutputLineLEVEL.LEVEL_MIN_GAIN).CopyTo(payload.Payload, index); index += sizeof(decimal);
                // The ID occupies offsets 51 to 54, in BitConverter's machine byte order.
                BitConverter.GetBytes(_TIMP013OutputLineLEVEL.ID).CopyTo(payload.Payload, index); index += sizeof(UInt32);
                // The label record is copied in at offset 55, and the buffer was sized to hold
                // exactly its header length.
                C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, index); index +=Label_payload.Header.PayloadLength;

                // The header's length is filled in only after all data bytes are in place.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return (retVal);
        }
        /// <summary>
        /// Reads the layout that GetPayloadData writes, in the same order and with the same
        /// offsets. Values pass through the setters, so out-of-range numbers are clamped and
        /// off-step gains are silently ignored rather than failing the call. Any payload type other
        /// than 670 returns false without changing anything.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            if (payload.Header.PayloadType == 670)
            {
                try
                {
                    // The flag is only cleared here. If sendNotifications is true, the flag is
                    // left as it already is.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;

                    // The float at offset 0 is widened back to decimal, and the index skips the
                    // whole 16-byte slot, matching the writer.
                    LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += sizeof(decimal);
                    LEVEL_MUTE = payload.Payload[index++];
                    LEVEL_POLARITY = payload.Payload[index++];
                    LEVEL_MICLINE = payload.Payload[index++];
                    LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += sizeof(decimal);
                    LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += sizeof(decimal);
                    // When copying from another block, the local ID is kept. The index still
                    // advances past the four ID bytes so the label is found at offset 55.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(UInt32);

                    // ByteArrayToPayload reads the label record starting at offset 55 and moves
                    // index on through the ref parameter.
                    C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(Label_payload.Payload);

                    // The flag is restored before raising, so this single event named after the
                    // whole block is not itself suppressed.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013OutputLineLEVEL");
                    }
                }
                catch
                {
                    // Any exception ends up here, for example a buffer shorter than the layout.
                    // Fields already read keep their new values, notifications are switched back
                    // on, and no batch event is raised.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                // A payload of another type leaves every field untouched.
                retVal = false;
            }

            return (retVal);
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Create a beginning with the subblock and parameter. The rest will be added for each element in an array
            string configBeginning = string.Format("{0},{1},", (UInt16)1, ID);
            // For ID 5 and default values, the first line appended becomes "1,5,1,1,0.000\r\n".
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The parameter numbers 1, 2, 3, 4, 7 and 8 match the _ParameterNumber properties and
            // the cases in GetEPAMacroString. Decimals are formatted with the invariant culture
            // and keep their scale, so the default gain 0.000m prints as "0.000".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, LEVEL_GAIN);
            // Mute, polarity and mic/line print as plain integers from 0 to 2.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)3, LEVEL_POLARITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)4, LEVEL_MICLINE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)7, LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)8, LEVEL_MIN_GAIN);
        }
        /// <summary>
        /// Replaces configString instead of appending to it, giving only the sub-block and the ID,
        /// for example "1,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)1, ID);
        }
        /// <summary>
        /// Only sub-block 1 with parameter 1, 2, 3, 4, 7 or 8 sets macrostring. Any other
        /// combination leaves it unchanged. For prefix "P" and a gain of -6.5, the result is
        /// "P,-6.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                        break;

                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
                        break;

                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_POLARITY);
                        break;

                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_MICLINE);
                        break;

                    case 7:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN);
                        break;

                    case 8:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN);
                        break;
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 7 + 3 + 3 + 3 + 6 + 6 + 0 = 28. The ID adds zero, and
            // GetEPACommandPayload writes no ID field either.
            UInt32 totalLength = CTIMP013OutputLineLEVEL.LEVEL_GAIN_MaxParameterSize + CTIMP013OutputLineLEVEL.LEVEL_MUTE_MaxParameterSize + CTIMP013OutputLineLEVEL.LEVEL_POLARITY_MaxParameterSize + CTIMP013OutputLineLEVEL.LEVEL_MICLINE_MaxParameterSize + CTIMP013OutputLineLEVEL.LEVEL_MAX_GAIN_MaxParameterSize + CTIMP013OutputLineLEVEL.LEVEL_MIN_GAIN_MaxParameterSize + CTIMP013OutputLineLEVEL.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", totalLength);
        }
        /// <summary>
        /// Appends to the string the caller passes in rather than replacing it. ID and Label are
        /// not part of this payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each field is written at its MaxParameterSize width, in this order.
            // SetEPACommandPayload reads them back in the same order using the same widths,
            // so the order and the widths must stay in step.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, CTIMP013OutputLineLEVEL.LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            // The small settings fit their 3-character width, since each value is only 0, 1 or 2.
            payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, CTIMP013OutputLineLEVEL.LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_POLARITY, CTIMP013OutputLineLEVEL.LEVEL_POLARITY_MaxParameterSize, LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MICLINE, CTIMP013OutputLineLEVEL.LEVEL_MICLINE_MaxParameterSize, LEVEL_MICLINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, CTIMP013OutputLineLEVEL.LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, CTIMP013OutputLineLEVEL.LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
        }
        /// <summary>
        /// Reads the six fields that GetEPACommandPayload writes, starting from index 0, and leaves
        /// ID and Label unchanged. There is no try/catch, so a failure in parsing or in
        /// Convert.ToByte reaches the caller, with any earlier fields already updated. Each value
        /// still passes through its setter's clamp and step checks.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            LEVEL_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013OutputLineLEVEL.LEVEL_GAIN_MaxParameterSize);
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013OutputLineLEVEL.LEVEL_MUTE_MaxParameterSize));
            LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013OutputLineLEVEL.LEVEL_POLARITY_MaxParameterSize));
            LEVEL_MICLINE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013OutputLineLEVEL.LEVEL_MICLINE_MaxParameterSize));
            LEVEL_MAX_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013OutputLineLEVEL.LEVEL_MAX_GAIN_MaxParameterSize);
            LEVEL_MIN_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013OutputLineLEVEL.LEVEL_MIN_GAIN_MaxParameterSize);
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Works in thousandths so the 0.5 step can be tested with integer modulo. For example,
        /// -12.5 becomes -12500, and -12500 % 500 is 0, so it is valid. 0.3 becomes 300, and 300 %
        /// 500 is 200, so it is invalid. Convert.ToInt64 rounds first, so 1.0002 becomes 1000,
        /// passes, and is stored without rounding.
        /// </summary>
        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool isValid = true;

            if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(-65.000m * 1000)) || (Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(20.000m * 1000)))
            {
                isValid = false;
            }
            else
            //    Increment
                if ((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(0.500m * 1000) != 0) && (level_gain != 20.000m))
            {
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Returns true for 0, 1 and 2, and false for anything above 2.
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool isValid = true;

            if (level_mute > 2)
            {
                isValid = false;
            }
            else
            //    Increment
                if ((level_mute % 1 != 0) && (level_mute != 2))
            {
                isValid = false;
            }

            return (isValid);
        }
        protected bool IsValidLEVEL_POLARITY(byte level_polarity)
        {
            bool isValid = true;

            if (level_polarity > 2)
            {
                isValid = false;
            }
            else
            //    Increment
                if ((level_polarity % 1 != 0) && (level_polarity != 2))
            {
                isValid = false;
            }

            return (isValid);
        }
        protected bool IsValidLEVEL_MICLINE(byte level_micline)
        {
            bool isValid = true;

            if (level_micline > 2)
            {
                isValid = false;
            }
            else
            //    Increment
                if ((level_micline % 1 != 0) && (level_micline != 2))
            {
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Uses the same range and 0.5-step test as IsValidLEVEL_GAIN, including the exemption for
        /// exactly 20.000.
        /// </summary>
        protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
        {
            bool isValid = true;

            if ((Convert.ToInt64(level_max_gain * 1000) < Convert.ToInt64(-65.000m * 1000)) || (Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(20.000m * 1000)))
            {
                isValid = false;
            }
            else
            //    Increment
                if ((Convert.ToInt64(level_max_gain * 1000) % Convert.ToInt64(0.500m * 1000) != 0) && (level_max_gain != 20.000m))
            {
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Uses the same test as the other gain validators, so this lower limit may be set anywhere
        /// up to 20.000.
        /// </summary>
        protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
        {
            bool isValid = true;

            if ((Convert.ToInt64(level_min_gain * 1000) < Convert.ToInt64(-65.000m * 1000)) || (Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(20.000m * 1000)))
            {
                isValid = false;
            }
            else
            //    Increment
                if ((Convert.ToInt64(level_min_gain * 1000) % Convert.ToInt64(0.500m * 1000) != 0) && (level_min_gain != 20.000m))
            {
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Accepts any ID up to ID_Max. Because the setter clamps larger values first, calls from
        /// the setter always pass.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if (id > 4294967040)
            {
                isValid = false;
            }
            else
            //    Increment
                if ((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }

            return (isValid);
        }
        /// <summary>
        /// Checks only for null and the length in characters, not the UTF-8 byte count. So 255
        /// multi-byte characters pass, even though they encode to more than 255 bytes in the
        /// payload.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            if ((label == null) || (label.Length < 0 || label.Length > 255))
            {
                isValid = false;
            }

            return (isValid);
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name passed is the changed property, or "TIMP013OutputLineLEVEL" after a silent
        /// SetPayloadData load.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                // While SetPayloadData has notifications suspended, events are dropped rather than
                // queued, so listeners must rely on the single batch event.
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion
    } 
} // end - namespace
