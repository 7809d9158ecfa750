/*
 * Holds the nine settings of one filter block (seven filter parameters, an ID and a label) in a
 * private struct. Each is exposed through a property whose setter clamps or length-checks the
 * value and raises PropertyChanged only when the value is stored. The values are turned into text
 * in several forms: comma-separated config lines and a group header, a single macro value chosen
 * by sub-block 14 and a parameter number, and a fixed-layout command payload. SetEPACommandPayload
 * parses that payload back in the same field order. The static ParameterNumber, MaxParameterSize
 * and PropertyID members describe each field for that text. Apart from the constructor's initial
 * empty strings, every write (defaults, copies and payload parsing) goes through the property
 * setters, so their rules apply throughout.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Summary description for CTIMP018ProcessingFILTER_11.
    /// </summary>
    public class CTIMP018ProcessingFILTER_11 : INotifyPropertyChanged
    {
        // Setting _SendNotification to false will disable the PropertyChanged
        // event being sent for any property update.
        private bool _SendNotification = true;


        /// <summary>
        /// Backing store for every property. The field order follows the parameter numbers 1 to 7,
        /// then ID and RmrLabel.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_11
        {
            public byte FILTER_11_TYPE;
            public string FILTER_11_FCY;
            public string FILTER_11_GAIN;
            public string FILTER_11_SLOPE;
            public string FILTER_11_SFT;
            public string FILTER_11_BW;
            public byte FILTER_11_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// A value-type field, so the setters change it in place. Equals can read another
        /// instance's copy directly because the field is private to this same class.
        /// </summary>
        STIMP018ProcessingFILTER_11 _TIMP018ProcessingFILTER_11;

        /// <summary>
        /// Starts from a struct with null strings and zero numbers, then applies the defaults.
        /// </summary>
        public CTIMP018ProcessingFILTER_11()
        {
            // A struct's string fields start as null. Setting them to empty first keeps every
            // string getter non-null even if an override of the virtual SetDefaultValues leaves a
            // field unset.
            _TIMP018ProcessingFILTER_11.FILTER_11_FCY = String.Empty;
            _TIMP018ProcessingFILTER_11.FILTER_11_GAIN = String.Empty;
            _TIMP018ProcessingFILTER_11.FILTER_11_SLOPE = String.Empty;
            _TIMP018ProcessingFILTER_11.FILTER_11_SFT = String.Empty;
            _TIMP018ProcessingFILTER_11.FILTER_11_BW = String.Empty;
            _TIMP018ProcessingFILTER_11.RmrLabel = String.Empty;
            // These assignments run through the setters, but no handler can be attached yet during
            // construction, so no PropertyChanged event fires here.
            SetDefaultValues();
        }

        /// <summary>
        /// The chained this() applies the defaults first. SetValues then copies each field through
        /// the setters, so the source values are checked again rather than copied raw. A null
        /// argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFILTER_11(CTIMP018ProcessingFILTER_11 timp018processingfilter_11)
            :
            this()
        {
            SetValues(timp018processingfilter_11);
        }

        ~CTIMP018ProcessingFILTER_11()
        {
        }

        public byte FILTER_11_TYPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_11.FILTER_11_TYPE;
            }

            set
            {
                byte newFILTER_11_TYPE = value;

                // Values above 11 are clamped to 11 instead of being rejected; for example, 200 is
                // stored as 11.
                if (newFILTER_11_TYPE > 11)
                {
                    newFILTER_11_TYPE = 11;
                }

                if (newFILTER_11_TYPE < 0)
                {
                    newFILTER_11_TYPE = 0;
                }                

                // After the clamp every byte passes IsValidFILTER_11_TYPE, so this setter never
                // drops a value.
                if (IsValidFILTER_11_TYPE(newFILTER_11_TYPE) == true)
                {

                    _TIMP018ProcessingFILTER_11.FILTER_11_TYPE = newFILTER_11_TYPE;
                    // Raised even when the new value equals the old one, because the setter never
                    // compares against the stored value.
                    OnPropertyChanged("FILTER_11_TYPE");
                }
            }
        }

        public string FILTER_11_FCY
        {
            get
            {
                return _TIMP018ProcessingFILTER_11.FILTER_11_FCY;
            }

            set
            {
                string newFILTER_11_FCY = value;

                // A null or over-length string fails the check and is dropped silently: the old
                // value stays and no event fires. An 11-character value is ignored, while a
                // 10-character or empty string is stored.
                if (IsValidFILTER_11_FCY(newFILTER_11_FCY) == true)
                {

                    _TIMP018ProcessingFILTER_11.FILTER_11_FCY = newFILTER_11_FCY;
                    OnPropertyChanged("FILTER_11_FCY");
                }
            }
        }

        public string FILTER_11_GAIN
        {
            get
            {
                return _TIMP018ProcessingFILTER_11.FILTER_11_GAIN;
            }

            set
            {
                string newFILTER_11_GAIN = value;

                // Same rule as FCY with a 7-character limit. A rejected value leaves the previous
                // gain in place.
                if (IsValidFILTER_11_GAIN(newFILTER_11_GAIN) == true)
                {

                    _TIMP018ProcessingFILTER_11.FILTER_11_GAIN = newFILTER_11_GAIN;
                    OnPropertyChanged("FILTER_11_GAIN");
                }
            }
        }

        public string FILTER_11_SLOPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_11.FILTER_11_SLOPE;
            }

            set
            {
                string newFILTER_11_SLOPE = value;

                // Same rule with a 7-character limit.
                if (IsValidFILTER_11_SLOPE(newFILTER_11_SLOPE) == true)
                {

                    _TIMP018ProcessingFILTER_11.FILTER_11_SLOPE = newFILTER_11_SLOPE;
                    OnPropertyChanged("FILTER_11_SLOPE");
                }
            }
        }

        public string FILTER_11_SFT
        {
            get
            {
                return _TIMP018ProcessingFILTER_11.FILTER_11_SFT;
            }

            set
            {
                string newFILTER_11_SFT = value;

                // Only up to 3 characters pass here, matching the 3-character slot this field gets
                // in the command payload.
                if (IsValidFILTER_11_SFT(newFILTER_11_SFT) == true)
                {

                    _TIMP018ProcessingFILTER_11.FILTER_11_SFT = newFILTER_11_SFT;
                    OnPropertyChanged("FILTER_11_SFT");
                }
            }
        }

        public string FILTER_11_BW
        {
            get
            {
                return _TIMP018ProcessingFILTER_11.FILTER_11_BW;
            }

            set
            {
                string newFILTER_11_BW = value;

                // Same rule with a 7-character limit.
                if (IsValidFILTER_11_BW(newFILTER_11_BW) == true)
                {

                    _TIMP018ProcessingFILTER_11.FILTER_11_BW = newFILTER_11_BW;
                    OnPropertyChanged("FILTER_11_BW");
                }
            }
        }

        public byte FILTER_11_ENABLE
        {
            get
            {
                return _TIMP018ProcessingFILTER_11.FILTER_11_ENABLE;
            }

            set
            {
                byte newFILTER_11_ENABLE = value;

                // Values above 2 are clamped to 2; for example, 5 is stored as 2.
                if (newFILTER_11_ENABLE > 2)
                {
                    newFILTER_11_ENABLE = 2;
                }

                if (newFILTER_11_ENABLE < 0)
                {
                    newFILTER_11_ENABLE = 0;
                }                

                // After the clamp every byte passes IsValidFILTER_11_ENABLE, so this setter never
                // drops a value.
                if (IsValidFILTER_11_ENABLE(newFILTER_11_ENABLE) == true)
                {

                    _TIMP018ProcessingFILTER_11.FILTER_11_ENABLE = newFILTER_11_ENABLE;
                    OnPropertyChanged("FILTER_11_ENABLE");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP018ProcessingFILTER_11.ID;
            }

            set
            {
                uint newID = value;

                // The top of the uint range is clamped; for example, 4294967295 is stored as
                // 4294967040, the highest value IsValidID accepts.
                if (newID > 4294967040)
                {
                    newID = 4294967040;
                }
                if (newID < 0)
                {
                    newID = 0;
                }
                // After the clamp every value passes IsValidID, so this setter never drops a
                // value.
                if (IsValidID(newID) == true)
                {

                    _TIMP018ProcessingFILTER_11.ID = newID;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP018ProcessingFILTER_11.RmrLabel;
            }

            set
            {
                string newRmrLabel = value;

                // Accepts null-free strings of up to 255 characters. The label has no slot in the
                // config lines or the payload, so this is its only bound.
                if (IsValidRmrLabel(newRmrLabel) == true)
                {

                    _TIMP018ProcessingFILTER_11.RmrLabel = newRmrLabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 7 match the second number written on each config line and the
        /// cases in GetEPAMacroString. The MaxParameterSize values feed GetEPAPayloadLength and the
        /// width of the numeric payload fields.
        /// </summary>
        public static UInt32 FILTER_11_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static UInt32 FILTER_11_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 FILTER_11_TYPE_PropertyID
        {
            get
            {
                return 190;
            }
        }

        public static UInt32 FILTER_11_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Equals both the length limit in IsValidFILTER_11_FCY and the slice width
        /// SetEPACommandPayload reads for FCY; changing one without the others misaligns the
        /// payload.
        /// </summary>
        public static UInt32 FILTER_11_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static UInt32 FILTER_11_FCY_PropertyID
        {
            get
            {
                return 191;
            }
        }

        public static UInt32 FILTER_11_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 FILTER_11_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 FILTER_11_GAIN_PropertyID
        {
            get
            {
                return 192;
            }
        }

        public static UInt32 FILTER_11_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static UInt32 FILTER_11_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 FILTER_11_SLOPE_PropertyID
        {
            get
            {
                return 193;
            }
        }

        public static UInt32 FILTER_11_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static UInt32 FILTER_11_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 FILTER_11_SFT_PropertyID
        {
            get
            {
                return 194;
            }
        }

        public static UInt32 FILTER_11_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static UInt32 FILTER_11_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 FILTER_11_BW_PropertyID
        {
            get
            {
                return 195;
            }
        }

        public static UInt32 FILTER_11_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Used both as the payload width of the enable byte and in the payload length sum.
        /// </summary>
        public static UInt32 FILTER_11_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static UInt32 FILTER_11_ENABLE_PropertyID
        {
            get
            {
                return 196;
            }
        }
        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0, so neither is written as a parameter
        /// line, a macro value or a payload field.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Virtual, so a derived class can supply other defaults. Each assignment goes through its
        /// setter, so calling this again to reset an object raises one event per field if a handler
        /// is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_11_TYPE = 0;
            FILTER_11_FCY = "";
            FILTER_11_GAIN = "";
            FILTER_11_SLOPE = "";
            FILTER_11_SFT = "";
            FILTER_11_BW = "";
            FILTER_11_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Reads the source through its public getters and writes through this object's setters,
        /// one field at a time in parameter order, then ID and label. Up to nine PropertyChanged
        /// events can fire.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_11 timp018processingfilter_11)
        {
            FILTER_11_TYPE = timp018processingfilter_11.FILTER_11_TYPE;
            FILTER_11_FCY = timp018processingfilter_11.FILTER_11_FCY;
            FILTER_11_GAIN = timp018processingfilter_11.FILTER_11_GAIN;
            FILTER_11_SLOPE = timp018processingfilter_11.FILTER_11_SLOPE;
            FILTER_11_SFT = timp018processingfilter_11.FILTER_11_SFT;
            FILTER_11_BW = timp018processingfilter_11.FILTER_11_BW;
            FILTER_11_ENABLE = timp018processingfilter_11.FILTER_11_ENABLE;
            ID = timp018processingfilter_11.ID;
            RmrLabel = timp018processingfilter_11.RmrLabel;
        }

        /// <summary>
        /// Compares all nine stored fields, with strings compared by value through ==. A null or
        /// any other type gives false, so two distinct objects holding the same values are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            bool result = false;
            if (other is CTIMP018ProcessingFILTER_11)
            {
                CTIMP018ProcessingFILTER_11 timp018processingfilter_11 = (CTIMP018ProcessingFILTER_11)(other);
                result =
                    (this._TIMP018ProcessingFILTER_11.FILTER_11_TYPE == timp018processingfilter_11._TIMP018ProcessingFILTER_11.FILTER_11_TYPE) &&
                    (this._TIMP018ProcessingFILTER_11.FILTER_11_FCY == timp018processingfilter_11._TIMP018ProcessingFILTER_11.FILTER_11_FCY) &&
                    (this._TIMP018ProcessingFILTER_11.FILTER_11_GAIN == timp018processingfilter_11._TIMP018ProcessingFILTER_11.FILTER_11_GAIN) &&
                    (this._TIMP018ProcessingFILTER_11.FILTER_11_SLOPE == timp018processingfilter_11._TIMP018ProcessingFILTER_11.FILTER_11_SLOPE) &&
                    (this._TIMP018ProcessingFILTER_11.FILTER_11_SFT == timp018processingfilter_11._TIMP018ProcessingFILTER_11.FILTER_11_SFT) &&
                    (this._TIMP018ProcessingFILTER_11.FILTER_11_BW == timp018processingfilter_11._TIMP018ProcessingFILTER_11.FILTER_11_BW) &&
                    (this._TIMP018ProcessingFILTER_11.FILTER_11_ENABLE == timp018processingfilter_11._TIMP018ProcessingFILTER_11.FILTER_11_ENABLE) &&
                    (this._TIMP018ProcessingFILTER_11.ID == timp018processingfilter_11._TIMP018ProcessingFILTER_11.ID) &&
                    (this._TIMP018ProcessingFILTER_11.RmrLabel == timp018processingfilter_11._TIMP018ProcessingFILTER_11.RmrLabel);
            }
            return result;
        }

        public override int GetHashCode()
        {
            // Returns the hash from object rather than one built from the fields that Equals
            // compares.
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, which stops at the first one that returns true, so the
        /// result is true as soon as any single field passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidFILTER_11_TYPE(_TIMP018ProcessingFILTER_11.FILTER_11_TYPE) ||
                IsValidFILTER_11_FCY(_TIMP018ProcessingFILTER_11.FILTER_11_FCY) ||
                IsValidFILTER_11_GAIN(_TIMP018ProcessingFILTER_11.FILTER_11_GAIN) ||
                IsValidFILTER_11_SLOPE(_TIMP018ProcessingFILTER_11.FILTER_11_SLOPE) ||
                IsValidFILTER_11_SFT(_TIMP018ProcessingFILTER_11.FILTER_11_SFT) ||
                IsValidFILTER_11_BW(_TIMP018ProcessingFILTER_11.FILTER_11_BW) ||
                IsValidFILTER_11_ENABLE(_TIMP018ProcessingFILTER_11.FILTER_11_ENABLE) ||
                IsValidID(_TIMP018ProcessingFILTER_11.ID) ||
                IsValidRmrLabel(_TIMP018ProcessingFILTER_11.RmrLabel);
        }

        /// <summary>
        /// Builds the prefix from sub-block 14 and the ID, then delegates. With ID 5 the prefix is
        /// "14,5," and the first line appended is "14,5,14,1,&lt;type&gt;" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String configBeginning = String.Format("{0},{1},"
                                                    , 14
                                                    , ID
                                                    );
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends seven lines, one per parameter 1 to 7, each made of the prefix, 14, the
        /// parameter number and the value. ID and RmrLabel are not written. configString is
        /// appended to, not replaced, so several blocks can be collected in one string.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n"
                                            , configBeginning
                                            , 14
                                            , 1
                                            , FILTER_11_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n"
                                            , configBeginning
                                            , 14
                                            , 2
                                            , FILTER_11_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n"
                                            , configBeginning
                                            , 14
                                            , 3
                                            , FILTER_11_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n"
                                            , configBeginning
                                            , 14
                                            , 4
                                            , FILTER_11_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n"
                                            , configBeginning
                                            , 14
                                            , 5
                                            , FILTER_11_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n"
                                            , configBeginning
                                            , 14
                                            , 6
                                            , FILTER_11_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n"
                                            , configBeginning
                                            , 14
                                            , 7
                                            , FILTER_11_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending. With ID
            // 5 it becomes "14,5", with no trailing comma or line break.
            configString = String.Format("{0},{1}"
                                            , 14
                                            , ID
                                            );
        }
        /// <summary>
        /// Sets macrostring to the prefix, a comma and one value, but only for sub-block 14 with
        /// parameter 1 to 7. Any other pair leaves macrostring unchanged. For example, prefix "P",
        /// block 14, parameter 7 and enable 1 give "P,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            String tempMacroString = String.Format("{0},{1},{2},"
                                                    , prefix
                                                    , subBlockNumber
                                                    , parameterNumber);

            switch (subBlockNumber)
            {
                case (14):
                    {
                        // The parameter numbers here are the same as the static ParameterNumber
                        // values, so the two must change together.
                        switch (parameterNumber)
                        {
                            case (1):
                                {
                                    macrostring = String.Format("{0},{1}"
                                                                    , prefix
                                                                    , FILTER_11_TYPE);
                                }
                                break;
                            case (2):
                                {
                                    macrostring = String.Format("{0},{1}"
                                                                    , prefix
                                                                    , FILTER_11_FCY);
                                }
                                break;
                            case (3):
                                {
                                    macrostring = String.Format("{0},{1}"
                                                                    , prefix
                                                                    , FILTER_11_GAIN);
                                }
                                break;
                            case (4):
                                {
                                    macrostring = String.Format("{0},{1}"
                                                                    , prefix
                                                                    , FILTER_11_SLOPE);
                                }
                                break;
                            case (5):
                                {
                                    macrostring = String.Format("{0},{1}"
                                                                    , prefix
                                                                    , FILTER_11_SFT);
                                }
                                break;
                            case (6):
                                {
                                    macrostring = String.Format("{0},{1}"
                                                                    , prefix
                                                                    , FILTER_11_BW);
                                }
                                break;
                            case (7):
                                {
                                    macrostring = String.Format("{0},{1}"
                                                                    , prefix
                                                                    , FILTER_11_ENABLE);
                                }
                                break;
                        }
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {            
            // Sums the size constants: 3+10+7+7+3+7+6+0 = 43, so payloadLength becomes "43".
            // RmrLabel's size is not part of the sum.
            uint length = FILTER_11_TYPE_MaxParameterSize
                                    + FILTER_11_FCY_MaxParameterSize
                                    + FILTER_11_GAIN_MaxParameterSize
                                    + FILTER_11_SLOPE_MaxParameterSize
                                    + FILTER_11_SFT_MaxParameterSize
                                    + FILTER_11_BW_MaxParameterSize
                                    + FILTER_11_ENABLE_MaxParameterSize
                                    + ID_MaxParameterSize
                                    ;
            payloadLength = String.Format("{0}", length);
        }
        /// <summary>
        /// Appends, in parameter order, the seven fields in the fixed layout SetEPACommandPayload
        /// expects. ID and RmrLabel are left out.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The two byte fields are formatted to their widths, and the strings are padded with
            // NUL to the 10, 7, 7, 3 and 7 characters SetEPACommandPayload reads them back at. The
            // third argument is the digit count of the value, for example 2 for a type of 11.
            payload += C1Packet.ConvertNumberToString(FILTER_11_TYPE, CTIMP018ProcessingFILTER_11.FILTER_11_TYPE_MaxParameterSize, FILTER_11_TYPE.ToString().Length);
            // PadRight only lengthens a string. The setter's 10-character limit is what keeps this
            // field from running past its slot.
            payload += FILTER_11_FCY.PadRight(10, '\0');
            payload += FILTER_11_GAIN.PadRight(7, '\0');
            payload += FILTER_11_SLOPE.PadRight(7, '\0');
            payload += FILTER_11_SFT.PadRight(3, '\0');
            payload += FILTER_11_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_11_ENABLE, CTIMP018ProcessingFILTER_11.FILTER_11_ENABLE_MaxParameterSize, FILTER_11_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Reads the fields back in the same order and at the same widths GetEPACommandPayload
        /// writes them, starting at index 0. A payload shorter than that layout makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int index = 0;
            // ConvertStringToNumber takes index by ref, and the slices below start wherever it
            // leaves index. Convert.ToByte throws OverflowException if the decoded number falls
            // outside 0 to 255.
            FILTER_11_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_11.FILTER_11_TYPE_MaxParameterSize));
	        // Trim('\0') strips the NUL padding from both ends, so a padded "abc" reads back as
	        // "abc". The value then goes through the setter, which ignores it if it is too long.
	        FILTER_11_FCY = payload.Substring(index, 10).Trim('\0');
            // Index advances by the fixed slot width, not by the trimmed length, so an empty field
            // still consumes its full 10 characters.
            index += 10;
        	FILTER_11_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
        	FILTER_11_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
        	FILTER_11_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
        	FILTER_11_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
            // The enable byte is read last, right after the 7-character BW slot; a byte above 2 is
            // clamped by its setter.
            FILTER_11_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP018ProcessingFILTER_11.FILTER_11_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts 0 to 11. Because the setter clamps first, every value arriving from the setter
        /// is 11 or less.
        /// </summary>
        protected bool IsValidFILTER_11_TYPE(byte filter_11_type)
        {
            bool result = true;

            if (filter_11_type < 0 || filter_11_type > 11)
            {
                result = false;
            }

            else if (filter_11_type % 1 != 0 && filter_11_type != 11)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Accepts any non-null string of up to 10 characters, including the empty string that
        /// SetDefaultValues assigns.
        /// </summary>
        protected bool IsValidFILTER_11_FCY(string filter_11_fcy)
        {
            bool result = true;

            if (filter_11_fcy == null || filter_11_fcy.Length < 0 || filter_11_fcy.Length > 10)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Non-null and at most 7 characters, the same as the gain payload slot.
        /// </summary>
        protected bool IsValidFILTER_11_GAIN(string filter_11_gain)
        {
            bool result = true;

            if (filter_11_gain == null || filter_11_gain.Length < 0 || filter_11_gain.Length > 7)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidFILTER_11_SLOPE(string filter_11_slope)
        {
            bool result = true;

            if (filter_11_slope == null || filter_11_slope.Length < 0 || filter_11_slope.Length > 7)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Non-null and at most 3 characters.
        /// </summary>
        protected bool IsValidFILTER_11_SFT(string filter_11_sft)
        {
            bool result = true;

            if (filter_11_sft == null || filter_11_sft.Length < 0 || filter_11_sft.Length > 3)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidFILTER_11_BW(string filter_11_bw)
        {
            bool result = true;

            if (filter_11_bw == null || filter_11_bw.Length < 0 || filter_11_bw.Length > 7)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Accepts 0 to 2. The setter clamps to 2 before calling this.
        /// </summary>
        protected bool IsValidFILTER_11_ENABLE(byte filter_11_enable)
        {
            bool result = true;

            if (filter_11_enable < 0 || filter_11_enable > 2)
            {
                result = false;
            }

            else if (filter_11_enable % 1 != 0 && filter_11_enable != 2)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Accepts up to 4294967040, matching the clamp in the ID setter.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;

            if (id < 0 || id > 4294967040)
            {
                result = false;
            }

            else if (id % 1 != 0 && id != 4294967040)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// OnPropertyChanged raises this with the property name as a literal string, so renaming a
        /// property means changing the matching literal in its setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends nothing when no handler is attached or _SendNotification is false. Handlers run
        /// synchronously on the thread that called the setter, before the setter returns.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null) 
            {
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
    }
}
