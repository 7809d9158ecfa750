/*
 * Holds the values of one output-line level block (LEVEL_GAIN, LEVEL_MUTE, LEVEL_POLARITY,
 * LEVEL_MICLINE, LEVEL_MAX_GAIN, LEVEL_MIN_GAIN, an Id and a Label) and moves them between the
 * object, a binary packet and comma-separated text strings. The values live in a private struct
 * and are changed only through property setters that clamp, check the step and raise
 * PropertyChanged. The constructors, SetValues, SetPayloadData and SetEPACommandPayload all write
 * through those setters, so the same rules apply on every path in. Static properties publish each
 * parameter's limits, step, parameter number and field width, which the validators and text
 * methods read or repeat as literals. The _SendNotification flag, shared by SetPayloadData and
 * OnPropertyChanged, lets a whole packet load before one combined notification is raised.
 */
namespace AlmeLia
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
	
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each accepted change; a value a setter
    /// rejects raises nothing and leaves the old value in place.
    /// </summary>
    public class CTIMP014OutputLineLEVEL : INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Backing store for all eight values; it is private, so fields change only through the
        /// property setters or the constructor's Label assignment. The packet written by
        /// GetPayloadData is built field by field with floats and padding, not from this struct's
        /// layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP014OutputLineLEVEL
        {
            /// <summary>
            /// Kept as decimal so the 0.5 step checks in IsValidLEVEL_GAIN work on exact values; it
            /// is narrowed to a 4-byte float only when written to a packet.
            /// </summary>
            public decimal LEVEL_GAIN;
            /// <summary>
            /// Once set through their properties, the three byte fields hold only 0, 1 or 2.
            /// </summary>
            public byte LEVEL_MUTE;
            public byte LEVEL_POLARITY;
            public byte LEVEL_MICLINE;
            public decimal LEVEL_MAX_GAIN;
            public decimal LEVEL_MIN_GAIN;
            /// <summary>
            /// The Id setter keeps this at or below UInt32.MaxValue - 255.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Null in a fresh struct until the constructor assigns string.Empty.
            /// </summary>
            public string Label;
        }

        #endregion

        #region Class Variables

        //Declare a structure variable
        private STIMP014OutputLineLEVEL _TIMP014OutputLineLEVEL;

        /// <summary>
        /// Read only by OnPropertyChanged; SetPayloadData clears it for a bulk load and sets it
        /// back to true both after the load and in its catch block.
        /// </summary>
        private bool _SendNotification = true; //Set this flag to false when setting the properties at once so that PropertyChange does not call till all properties are set.

        #endregion

        #region Class Constructors

        /// <summary>
        /// Constructor for Class CTIMP014OutputLineLEVEL
        /// </summary>
        public CTIMP014OutputLineLEVEL()
        {
			// Gives the struct's Label a value before SetDefaultValues runs, so Label is never
			// null after construction.
			_TIMP014OutputLineLEVEL.Label = string.Empty;
            // Runs every setter with the default values; no handler can be attached yet, so no
            // events are raised. Because SetDefaultValues is virtual, a derived override runs here
            // before the derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor for Class CTIMP014OutputLineLEVEL
        /// </summary>
        /// <param name="timp014outputlinelevel"> CTIMP014OutputLineLEVEL object</param>
        public CTIMP014OutputLineLEVEL(CTIMP014OutputLineLEVEL timp014outputlinelevel)
            : this()
        {
            // Defaults are already applied by this(); each value is then copied through the
            // setters, so it is clamped and checked again. A null source throws
            // NullReferenceException inside SetValues.
            SetValues(timp014outputlinelevel);
        }

        /// <summary>
        /// Destructor for Class CTIMP014OutputLineLEVEL
        /// </summary>
        ~CTIMP014OutputLineLEVEL()
        {
        }

		#endregion

        #region Properties with Get & Set Methods

        public decimal LEVEL_GAIN
        {
            get
            {
                return _TIMP014OutputLineLEVEL.LEVEL_GAIN;
            }
            // Clamps first, then checks the step; a value that fails is dropped without an error,
            // keeping the old value and raising no event. Example: 25 becomes 20 and is stored,
            // -70 becomes -65 and is stored, while 3.2 stays in range but 3200 % 500 = 200, so it
            // is rejected.
            set
            {
                decimal level_gain = value;
                
               
				
				
                if (level_gain > CTIMP014OutputLineLEVEL.LEVEL_GAIN_Max)
                {
                    level_gain = CTIMP014OutputLineLEVEL.LEVEL_GAIN_Max;
                }
                if (level_gain < CTIMP014OutputLineLEVEL.LEVEL_GAIN_Min)
                {
                    level_gain = CTIMP014OutputLineLEVEL.LEVEL_GAIN_Min;
                }

                if (IsValidLEVEL_GAIN(level_gain))
                {
                    _TIMP014OutputLineLEVEL.LEVEL_GAIN = level_gain;
                    // Raised on every accepted assignment, even when the new value equals the
                    // stored one.
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }
        public byte LEVEL_MUTE
        {
            get
            {
                return _TIMP014OutputLineLEVEL.LEVEL_MUTE;
            }
            // With range 0 to 2 and step 1, every byte is accepted after clamping: 200 is stored
            // as 2. The lower clamp never changes anything because the minimum is 0.
            set
            {
                byte level_mute = value;
                
                if (level_mute > CTIMP014OutputLineLEVEL.LEVEL_MUTE_Max)
                {
                    level_mute = CTIMP014OutputLineLEVEL.LEVEL_MUTE_Max;
                }
                if (level_mute < CTIMP014OutputLineLEVEL.LEVEL_MUTE_Min)
                {
                    level_mute = CTIMP014OutputLineLEVEL.LEVEL_MUTE_Min;
                }

                if (IsValidLEVEL_MUTE(level_mute))
                {
                    _TIMP014OutputLineLEVEL.LEVEL_MUTE = level_mute;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }
        public byte LEVEL_POLARITY
        {
            get
            {
                return _TIMP014OutputLineLEVEL.LEVEL_POLARITY;
            }
            // Same clamp-then-check as LEVEL_MUTE: any value above 2 is stored as 2.
            set
            {
                byte level_polarity = value;
                
                if (level_polarity > CTIMP014OutputLineLEVEL.LEVEL_POLARITY_Max)
                {
                    level_polarity = CTIMP014OutputLineLEVEL.LEVEL_POLARITY_Max;
                }
                if (level_polarity < CTIMP014OutputLineLEVEL.LEVEL_POLARITY_Min)
                {
                    level_polarity = CTIMP014OutputLineLEVEL.LEVEL_POLARITY_Min;
                }

                if (IsValidLEVEL_POLARITY(level_polarity))
                {
                    _TIMP014OutputLineLEVEL.LEVEL_POLARITY = level_polarity;
                    OnPropertyChanged("LEVEL_POLARITY");
                }
            }
        }
        public byte LEVEL_MICLINE
        {
            get
            {
                return _TIMP014OutputLineLEVEL.LEVEL_MICLINE;
            }
            // Same clamp-then-check as LEVEL_MUTE; values above 2 are stored as 2.
            set
            {
                byte level_micline = value;
                
                if (level_micline > CTIMP014OutputLineLEVEL.LEVEL_MICLINE_Max)
                {
                    level_micline = CTIMP014OutputLineLEVEL.LEVEL_MICLINE_Max;
                }
                if (level_micline < CTIMP014OutputLineLEVEL.LEVEL_MICLINE_Min)
                {
                    level_micline = CTIMP014OutputLineLEVEL.LEVEL_MICLINE_Min;
                }

                if (IsValidLEVEL_MICLINE(level_micline))
                {
                    _TIMP014OutputLineLEVEL.LEVEL_MICLINE = level_micline;
                    OnPropertyChanged("LEVEL_MICLINE");
                }
            }
        }
        public decimal LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP014OutputLineLEVEL.LEVEL_MAX_GAIN;
            }
            // Same -65 to 20 range and 0.5 step as LEVEL_GAIN. It is checked on its own; no setter
            // compares LEVEL_MAX_GAIN with LEVEL_GAIN or LEVEL_MIN_GAIN.
            set
            {
                decimal level_max_gain = value;
                
               
				
				
                if (level_max_gain > CTIMP014OutputLineLEVEL.LEVEL_MAX_GAIN_Max)
                {
                    level_max_gain = CTIMP014OutputLineLEVEL.LEVEL_MAX_GAIN_Max;
                }
                if (level_max_gain < CTIMP014OutputLineLEVEL.LEVEL_MAX_GAIN_Min)
                {
                    level_max_gain = CTIMP014OutputLineLEVEL.LEVEL_MAX_GAIN_Min;
                }

                if (IsValidLEVEL_MAX_GAIN(level_max_gain))
                {
                    _TIMP014OutputLineLEVEL.LEVEL_MAX_GAIN = level_max_gain;
                    OnPropertyChanged("LEVEL_MAX_GAIN");
                }
            }
        }
        public decimal LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP014OutputLineLEVEL.LEVEL_MIN_GAIN;
            }
            // Same range and 0.5 step; for example -64.75 is rejected because -64750 % 500 = -250,
            // while -64.5 gives 0 and is stored.
            set
            {
                decimal level_min_gain = value;
                
               
				
				
                if (level_min_gain > CTIMP014OutputLineLEVEL.LEVEL_MIN_GAIN_Max)
                {
                    level_min_gain = CTIMP014OutputLineLEVEL.LEVEL_MIN_GAIN_Max;
                }
                if (level_min_gain < CTIMP014OutputLineLEVEL.LEVEL_MIN_GAIN_Min)
                {
                    level_min_gain = CTIMP014OutputLineLEVEL.LEVEL_MIN_GAIN_Min;
                }

                if (IsValidLEVEL_MIN_GAIN(level_min_gain))
                {
                    _TIMP014OutputLineLEVEL.LEVEL_MIN_GAIN = level_min_gain;
                    OnPropertyChanged("LEVEL_MIN_GAIN");
                }
            }
        }
        public uint Id
        {
            get
            {
                return _TIMP014OutputLineLEVEL.ID;
            }
            // Clamped to 0 through UInt32.MaxValue - 255; for example 4294967295 is stored as
            // 4294967040. With a step of 1, every clamped value passes IsValidID.
            set
            {
                uint id = value;
                
               
				
                if (id > CTIMP014OutputLineLEVEL.ID_Max)
                {
                    id = CTIMP014OutputLineLEVEL.ID_Max;
                }
                if (id < CTIMP014OutputLineLEVEL.ID_Min)
                {
                    id = CTIMP014OutputLineLEVEL.ID_Min;
                }

                if (IsValidID(id))
                {
                    _TIMP014OutputLineLEVEL.ID = id;
                    // The event name is "Id", matching the property rather than the struct field
                    // ID.
                    OnPropertyChanged("Id");
                }
            }
        }
        public string Label
        {
            get
            {
                return _TIMP014OutputLineLEVEL.Label;
            }
            // No clamping or trimming: a null string or one longer than 255 characters is rejected
            // outright and the old Label kept.
            set
            {
                string label = value;
                if (IsValidLabel(label))
                {
                    _TIMP014OutputLineLEVEL.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion

        #region Properties without Get & Set methods
        #region LEVEL_GAIN related Constants
        /// <summary>
        /// Gets the Max Value of Parameter LEVEL_GAIN
        /// </summary>
        public static decimal LEVEL_GAIN_Max
        {
            get
            {
                // Upper clamp for the LEVEL_GAIN setter and upper bound in IsValidLEVEL_GAIN;
                // LEVEL_MAX_GAIN and LEVEL_MIN_GAIN use the same numbers through their own
                // properties.
                return 20.0m;
            }
        }
        /// <summary>
        /// Gets the Min Value of Parameter LEVEL_GAIN
        /// </summary>
        public static decimal LEVEL_GAIN_Min
        {
            get
            {
                return -65.0m;
            }
        }
        /// <summary>
        /// Gets the Default Value of Parameter LEVEL_GAIN
        /// </summary>
        public static decimal LEVEL_GAIN_Default
        {
            get
            {
                // default(decimal) is 0, matching the 0.0m literal in SetDefaultValues, which does
                // not read this property.
                return default(decimal);
            }
        }
        /// <summary>
        /// Gets the Increment Value of Parameter LEVEL_GAIN
        /// </summary>
        public static decimal LEVEL_GAIN_Increment
        {
            get
            {
                // IsValidLEVEL_GAIN scales this by 1000 to 500. A step below 0.001 would round to
                // 0 there, and the modulo would then throw DivideByZeroException.
                return 0.5m;
            }
        }
        public static byte LEVEL_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }
        /// <summary>
        /// The parameter numbers 1, 2, 3, 4, 7 and 8 also appear as literals in GetEPAConfigString
        /// and as case labels in GetEPAMacroString, which do not read these properties; change them
        /// together.
        /// </summary>
        public static uint LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static uint LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                // Field width passed to C1Packet by GetEPACommandPayload and SetEPACommandPayload,
                // and one term of the sum in GetEPAPayloadLength.
                return 7;
            }
        }
        public static uint LEVEL_GAIN_PropertyID
        {
            get
            {
                return 0x36;
            }
        }
        #endregion
        #region LEVEL_MUTE related Constants
        /// <summary>
        /// Gets the Max Value of Parameter LEVEL_MUTE
        /// </summary>
        public static byte LEVEL_MUTE_Max
        {
            get
            {
                // The byte setters clamp to this, so 0, 1 and 2 are the only values that can be
                // stored.
                return 2;
            }
        }
        /// <summary>
        /// Gets the Min Value of Parameter LEVEL_MUTE
        /// </summary>
        public static byte LEVEL_MUTE_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the Default Value of Parameter LEVEL_MUTE
        /// </summary>
        public static byte LEVEL_MUTE_Default
        {
            get
            {
                return default(byte);
            }
        }
        /// <summary>
        /// Gets the Increment Value of Parameter LEVEL_MUTE
        /// </summary>
        public static byte LEVEL_MUTE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte LEVEL_MUTE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_MUTE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_MUTE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_MUTE_Description
        {
            get
            {
                return "MUTE";
            }
        }
        public static uint LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_MUTE_PropertyID
        {
            get
            {
                return 0x02;
            }
        }
        #endregion
        #region LEVEL_POLARITY related Constants
        /// <summary>
        /// Gets the Max Value of Parameter LEVEL_POLARITY
        /// </summary>
        public static byte LEVEL_POLARITY_Max
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Gets the Min Value of Parameter LEVEL_POLARITY
        /// </summary>
        public static byte LEVEL_POLARITY_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the Default Value of Parameter LEVEL_POLARITY
        /// </summary>
        public static byte LEVEL_POLARITY_Default
        {
            get
            {
                return default(byte);
            }
        }
        /// <summary>
        /// Gets the Increment Value of Parameter LEVEL_POLARITY
        /// </summary>
        public static byte LEVEL_POLARITY_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte LEVEL_POLARITY_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_POLARITY_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_POLARITY_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_POLARITY_Description
        {
            get
            {
                return "POLARITY";
            }
        }
        public static uint LEVEL_POLARITY_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_POLARITY_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_POLARITY_PropertyID
        {
            get
            {
                return 0xb0;
            }
        }
        #endregion
        #region LEVEL_MICLINE related Constants
        /// <summary>
        /// Gets the Max Value of Parameter LEVEL_MICLINE
        /// </summary>
        public static byte LEVEL_MICLINE_Max
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Gets the Min Value of Parameter LEVEL_MICLINE
        /// </summary>
        public static byte LEVEL_MICLINE_Min
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the Default Value of Parameter LEVEL_MICLINE
        /// </summary>
        public static byte LEVEL_MICLINE_Default
        {
            get
            {
                return default(byte);
            }
        }
        /// <summary>
        /// Gets the Increment Value of Parameter LEVEL_MICLINE
        /// </summary>
        public static byte LEVEL_MICLINE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte LEVEL_MICLINE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_MICLINE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_MICLINE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_MICLINE_Description
        {
            get
            {
                return "MICLINE";
            }
        }
        public static uint LEVEL_MICLINE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint LEVEL_MICLINE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_MICLINE_PropertyID
        {
            get
            {
                return 0xb1;
            }
        }
        #endregion
        #region LEVEL_MAX_GAIN related Constants
        /// <summary>
        /// Gets the Max Value of Parameter LEVEL_MAX_GAIN
        /// </summary>
        public static decimal LEVEL_MAX_GAIN_Max
        {
            get
            {
                return 20.0m;
            }
        }
        /// <summary>
        /// Gets the Min Value of Parameter LEVEL_MAX_GAIN
        /// </summary>
        public static decimal LEVEL_MAX_GAIN_Min
        {
            get
            {
                return -65.0m;
            }
        }
        /// <summary>
        /// Gets the Default Value of Parameter LEVEL_MAX_GAIN
        /// </summary>
        public static decimal LEVEL_MAX_GAIN_Default
        {
            get
            {
                // Matches the 20.0m literal in SetDefaultValues, so a fresh object has
                // LEVEL_MAX_GAIN at the top of its range.
                return 20.0m;
            }
        }
        /// <summary>
        /// Gets the Increment Value of Parameter LEVEL_MAX_GAIN
        /// </summary>
        public static decimal LEVEL_MAX_GAIN_Increment
        {
            get
            {
                return 0.5m;
            }
        }
        public static byte LEVEL_MAX_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_MAX_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_MAX_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_MAX_GAIN_Description
        {
            get
            {
                return "MAX_GAIN";
            }
        }
        public static uint LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 0x07;
            }
        }
        #endregion
        #region LEVEL_MIN_GAIN related Constants
        /// <summary>
        /// Gets the Max Value of Parameter LEVEL_MIN_GAIN
        /// </summary>
        public static decimal LEVEL_MIN_GAIN_Max
        {
            get
            {
                return 20.0m;
            }
        }
        /// <summary>
        /// Gets the Min Value of Parameter LEVEL_MIN_GAIN
        /// </summary>
        public static decimal LEVEL_MIN_GAIN_Min
        {
            get
            {
                return -65.0m;
            }
        }
        /// <summary>
        /// Gets the Default Value of Parameter LEVEL_MIN_GAIN
        /// </summary>
        public static decimal LEVEL_MIN_GAIN_Default
        {
            get
            {
                // Matches the -65.0m literal in SetDefaultValues, so a fresh object has
                // LEVEL_MIN_GAIN at the bottom of the range.
                return -65.0m;
            }
        }
        /// <summary>
        /// Gets the Increment Value of Parameter LEVEL_MIN_GAIN
        /// </summary>
        public static decimal LEVEL_MIN_GAIN_Increment
        {
            get
            {
                return 0.5m;
            }
        }
        public static byte LEVEL_MIN_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_MIN_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_MIN_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_MIN_GAIN_Description
        {
            get
            {
                return "MIN_GAIN";
            }
        }
        public static uint LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 8;
            }
        }
        public static uint LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 0x08;
            }
        }
        #endregion
        #region ID related Constants
        /// <summary>
        /// Gets the Max Value of Parameter ID
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                // Puts the top 256 values of uint out of range; the Id setter clamps anything
                // larger down to this bound.
                return UInt32.MaxValue-255;
            }
        }
        /// <summary>
        /// Gets the Min Value of Parameter ID
        /// </summary>
        public static uint ID_Min
        {
            get
            {
                return UInt32.MinValue;
            }
        }
        /// <summary>
        /// Gets the Default Value of Parameter ID
        /// </summary>
        public static uint ID_Default
        {
            get
            {
                return default(uint);
            }
        }
        /// <summary>
        /// Gets the Increment Value of Parameter ID
        /// </summary>
        public static uint ID_Increment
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
                // Zero, so adding it in GetEPAPayloadLength changes nothing; Id is not written by
                // GetEPACommandPayload.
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
        #endregion
        #region Label related Constants
        /// <summary>
        /// Gets the Max Value of Parameter Label
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                // Bound on Label.Length, which counts UTF-16 characters rather than bytes;
                // IsValidLabel compares against it.
                return 255;
            }
        }
        /// <summary>
        /// Gets the Min Value of Parameter Label
        /// </summary>
        public static uint Label_Min
        {
            get
            {
                // Zero, so the empty string is a valid Label.
                return 0;
            }
        }
        /// <summary>
        /// Gets the Default Value of Parameter Label
        /// </summary>
        public static uint Label_Default
        {
            get
            {
                return default(uint);
            }
        }
        /// <summary>
        /// Gets the Increment Value of Parameter Label
        /// </summary>
        public static uint Label_Increment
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
        #endregion
        #endregion

        #region Class Methods

        /// <summary>
        /// Assigns through the setters, so each default is validated and, once a handler is
        /// attached, raises one PropertyChanged per property. The literals repeat the _Default
        /// properties rather than reading them, and Id and Label are reset too.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            LEVEL_GAIN = 0.0m;
            LEVEL_MUTE = 0;
            LEVEL_POLARITY = 0;
            LEVEL_MICLINE = 0;
            LEVEL_MAX_GAIN = 20.0m;
            LEVEL_MIN_GAIN = -65.0m;
            Id = 0;
            Label = "";
        }

        /// <summary>
        /// Copies the values of the passed CTIMP014OutputLineLEVEL object.
        /// </summary>
        /// <param name="timp014outputlinelevel">CTIMP014OutputLineLEVEL object.</param>
        public void SetValues(CTIMP014OutputLineLEVEL timp014outputlinelevel)
        {
            // Reads through the source's getters and writes through this object's setters, so
            // every value is checked again and this object raises its own notifications. Id and
            // Label are copied as well.
            LEVEL_GAIN = timp014outputlinelevel.LEVEL_GAIN;
            LEVEL_MUTE = timp014outputlinelevel.LEVEL_MUTE;
            LEVEL_POLARITY = timp014outputlinelevel.LEVEL_POLARITY;
            LEVEL_MICLINE = timp014outputlinelevel.LEVEL_MICLINE;
            LEVEL_MAX_GAIN = timp014outputlinelevel.LEVEL_MAX_GAIN;
            LEVEL_MIN_GAIN = timp014outputlinelevel.LEVEL_MIN_GAIN;
            Id = timp014outputlinelevel.Id;
            Label = timp014outputlinelevel.Label;
        }

        /// <summary>
        /// Compares the variables of the passed object with the current object
        /// and returns true if they match. 
        /// </summary>
        /// <param name="other">The object to be compared.</param>
        /// <returns>true if the two objects match.</returns>
        public override bool Equals(Object other)
        {
            // Null and every other type fail here, because the is test is false for null.
            if (!(other is CTIMP014OutputLineLEVEL))
            {
                return false;
            }
            // Compares the private fields directly. Label uses ordinal string equality, and
            // decimals compare by value, so 20.0m equals 20m.
            return 
                (
				    (_TIMP014OutputLineLEVEL.LEVEL_GAIN == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_GAIN)
                    && (_TIMP014OutputLineLEVEL.LEVEL_MUTE == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_MUTE)
                    && (_TIMP014OutputLineLEVEL.LEVEL_POLARITY == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_POLARITY)
                    && (_TIMP014OutputLineLEVEL.LEVEL_MICLINE == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_MICLINE)
                    && (_TIMP014OutputLineLEVEL.LEVEL_MAX_GAIN == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_MAX_GAIN)
                    && (_TIMP014OutputLineLEVEL.LEVEL_MIN_GAIN == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.LEVEL_MIN_GAIN)
                    && (_TIMP014OutputLineLEVEL.ID == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.ID)
                    && (_TIMP014OutputLineLEVEL.Label == ((CTIMP014OutputLineLEVEL)other)._TIMP014OutputLineLEVEL.Label)
                );
        }

        /// <summary>
        /// Gets the Hash code for the current Class Object
        /// </summary>
        /// <returns>Hash Code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidLEVEL_GAIN(_TIMP014OutputLineLEVEL.LEVEL_GAIN)
                    || IsValidLEVEL_MUTE(_TIMP014OutputLineLEVEL.LEVEL_MUTE)
                    || IsValidLEVEL_POLARITY(_TIMP014OutputLineLEVEL.LEVEL_POLARITY)
                    || IsValidLEVEL_MICLINE(_TIMP014OutputLineLEVEL.LEVEL_MICLINE)
                    || IsValidLEVEL_MAX_GAIN(_TIMP014OutputLineLEVEL.LEVEL_MAX_GAIN)
                    || IsValidLEVEL_MIN_GAIN(_TIMP014OutputLineLEVEL.LEVEL_MIN_GAIN)
                    || IsValidID(_TIMP014OutputLineLEVEL.ID)
                    || IsValidLabel(_TIMP014OutputLineLEVEL.Label)
                    );
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Payload type 680 is the type SetPayloadData requires when reading back.
            C1Packet.InitPayload(out payload, 680, 2);

            try
            {
                // The Label sub-payload is built first because its length sets the size of the
                // whole buffer.
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP014OutputLineLEVEL.Label, 0);
                uint pos = 0;
                // Layout: LEVEL_GAIN at 0 in a 16-byte slot, the three bytes at 16 to 18,
                // LEVEL_MAX_GAIN at 19 and LEVEL_MIN_GAIN at 35 in 16-byte slots, ID at 51 to 54,
                // then the label block from 55. That makes 55 bytes plus the label block's
                // PayloadLength.
                uint payloadLength = 16 + 3 + 16 + 16 + 4 + labelPayload.Header.PayloadLength;
                // A new array is zero-filled, so the 12 unused bytes after each float go out as
                // zeros.
                payload.Payload = new byte[payloadLength];

                // The decimal is narrowed to a 4-byte float in the machine's byte order, as
                // BitConverter writes it.
                BitConverter.GetBytes((float)_TIMP014OutputLineLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, pos);
                // Skips the rest of the 16-byte slot; SetPayloadData skips the same 16 bytes.
                pos += (4 + 4 + 4 + 4);
                payload.Payload[pos++] = (byte)(_TIMP014OutputLineLEVEL.LEVEL_MUTE);
                payload.Payload[pos++] = (byte)(_TIMP014OutputLineLEVEL.LEVEL_POLARITY);
                payload.Payload[pos++] = (byte)(_TIMP014OutputLineLEVEL.LEVEL_MICLINE);
                BitConverter.GetBytes((float)_TIMP014OutputLineLEVEL.LEVEL_MAX_GAIN).CopyTo(payload.Payload, pos);
                pos += (4 + 4 + 4 + 4);
                BitConverter.GetBytes((float)_TIMP014OutputLineLEVEL.LEVEL_MIN_GAIN).CopyTo(payload.Payload, pos);
                pos += (4 + 4 + 4 + 4);
                // ID takes 4 bytes at offset 51, in the machine's byte order.
                BitConverter.GetBytes((uint)_TIMP014OutputLineLEVEL.ID).CopyTo(payload.Payload, pos);
                pos += (4);
                // If the serialised label is longer than the space left in the buffer, CopyTo
                // throws and the method returns false.
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, pos);
                pos += labelPayload.Header.PayloadLength;

                // Runs last, on the completed buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception may leave payload partly built, so callers must check the returned
                // flag before sending it.
                success = false;
            }

            return success;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Any other payload type is refused without changing a field.
            if (payload.Header.PayloadType == 680)
            {
                try
                {
                    // With notifications off, all fields load first and then a single combined
                    // event is raised below.
                    if (!sendNotifications) _SendNotification = false;
                    uint position = 0;
                    // Values pass through the setters, so a float off the 0.5 grid, such as 3.2,
                    // is rejected and the old LEVEL_GAIN kept; the method still returns true.
                    LEVEL_GAIN = (decimal)(BitConverter.ToSingle(payload.Payload, (int)(position)));
                    // Four steps of 4 skip the 16-byte slot that GetPayloadData writes for each
                    // float.
                    position +=4;
                    position +=4;
                    position +=4;
                    position +=4;
                    // Bytes at offsets 16, 17 and 18; values above 2 are clamped to 2 by the
                    // setters.
                    LEVEL_MUTE = (byte)(payload.Payload[position++]);
                    LEVEL_POLARITY = (byte)(payload.Payload[position++]);
                    LEVEL_MICLINE = (byte)(payload.Payload[position++]);
                    LEVEL_MAX_GAIN = (decimal)(BitConverter.ToSingle(payload.Payload, (int)(position)));
                    position +=4;
                    position +=4;
                    position +=4;
                    position +=4;
                    LEVEL_MIN_GAIN = (decimal)(BitConverter.ToSingle(payload.Payload, (int)(position)));
                    position +=4;
                    position +=4;
                    position +=4;
                    position +=4;
                    // With isCopy true the stored Id is kept, but the 4 bytes are still skipped so
                    // that the label is read from offset 55.
                    if (isCopy == false) Id = BitConverter.ToUInt32(payload.Payload, (int)(position));
                    position += 4;
                    // Reads the nested label block at offset 55 and moves position past it by
                    // reference.
                    C1Packet.SPayload receivePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    // Decoded as UTF-8; a result longer than 255 characters is rejected by the
                    // Label setter and the old Label kept.
                    Label = Encoding.UTF8.GetString(receivePayload.Payload);
                    

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One event with this name stands in for the property events that were
                        // suppressed; it is raised only when they were suppressed.
                        OnPropertyChanged("TIMP014OutputLineLEVEL");
                    }
                
                }
                catch
                {
                    // Notifications are turned back on even on failure, but fields assigned before
                    // the exception keep their new values and no summary event is raised. For
                    // example, a buffer shorter than 4 bytes throws at the first ToSingle.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "1,<Id>,", so Id 5 gives "1,5,", and passes it to the overload
            // below.
            string configBeginning = string.Format("{0},{1},", (ushort)1, Id);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString, never resetting it, one CRLF-ended line per value made of
            // prefix, sub-block 1, parameter number and value. With prefix "1,5," and LEVEL_GAIN
            // -3.5 this gives "1,5,1,1,-3.5". Decimal formatting keeps the scale, so the default
            // 20.0m prints as "20.0".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, LEVEL_GAIN);
            // The byte lines format integers only, so they need no InvariantCulture. The decimal
            // lines use it so the decimal separator is always a point.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, LEVEL_POLARITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, LEVEL_MICLINE);
            // Parameter numbers go from 4 to 7, matching the _ParameterNumber constants; Id and
            // Label are not written as lines.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8, LEVEL_MIN_GAIN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Assigns rather than appends and has no trailing comma: Id 5 gives "1,5".
            configString = string.Format("{0},{1}", (ushort)1, Id);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 1 is handled; any other sub-block or parameter number leaves
            // macrostring unchanged.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // Example: prefix "P" and LEVEL_GAIN -3.5 give "P,-3.5".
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
            // Adds 7 + 3 + 3 + 3 + 6 + 6 + 0 = 28, the total of the widths GetEPACommandPayload
            // passes for its six values, and returns it as text.
            uint packetSize = CTIMP014OutputLineLEVEL.LEVEL_GAIN_MaxParameterSize + CTIMP014OutputLineLEVEL.LEVEL_MUTE_MaxParameterSize + CTIMP014OutputLineLEVEL.LEVEL_POLARITY_MaxParameterSize + CTIMP014OutputLineLEVEL.LEVEL_MICLINE_MaxParameterSize + CTIMP014OutputLineLEVEL.LEVEL_MAX_GAIN_MaxParameterSize + CTIMP014OutputLineLEVEL.LEVEL_MIN_GAIN_MaxParameterSize + CTIMP014OutputLineLEVEL.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", packetSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the six values in parameter order, each with its MaxParameterSize width and
            // its own ToString length. SetEPACommandPayload reads them back in the same order, so
            // the two lists must change together. Id and Label are not included.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, (uint)CTIMP014OutputLineLEVEL.LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)LEVEL_MUTE, (uint)CTIMP014OutputLineLEVEL.LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)LEVEL_POLARITY, (uint)CTIMP014OutputLineLEVEL.LEVEL_POLARITY_MaxParameterSize, LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)LEVEL_MICLINE, (uint)CTIMP014OutputLineLEVEL.LEVEL_MICLINE_MaxParameterSize, LEVEL_MICLINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, (uint)CTIMP014OutputLineLEVEL.LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, (uint)CTIMP014OutputLineLEVEL.LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadPosition = 0;
            // One position counter, passed by reference, is shared across all six reads, so where
            // each read starts depends on the reads before it.
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP014OutputLineLEVEL.LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for numbers outside 0 to 255. Nothing here
            // catches it, and fields already assigned keep their new values.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP014OutputLineLEVEL.LEVEL_MUTE_MaxParameterSize));
            LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP014OutputLineLEVEL.LEVEL_POLARITY_MaxParameterSize));
            LEVEL_MICLINE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP014OutputLineLEVEL.LEVEL_MICLINE_MaxParameterSize));
            LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP014OutputLineLEVEL.LEVEL_MAX_GAIN_MaxParameterSize);
            LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP014OutputLineLEVEL.LEVEL_MIN_GAIN_MaxParameterSize);
        }

        /// <summary>
        /// Scales by 1000 to compare whole numbers: the range -65 to 20 becomes -65000 to 20000 and
        /// the step 0.5 becomes 500. For example, 7.5 gives 7500 % 500 = 0 and is valid, while 7.3
        /// gives 300 and is not. Convert.ToInt64 rounds, so 7.5004 also passes. The Max exception
        /// lets the upper bound through even when it is off-step.
        /// </summary>
        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            bool inRange = true;
            // Check if the passed value is within valid range
            if (Convert.ToInt64(level_gain*1000m) < Convert.ToInt64(LEVEL_GAIN_Min*1000m) || Convert.ToInt64(level_gain*1000m) > Convert.ToInt64(LEVEL_GAIN_Max*1000m)) inRange = false;
            // Check if it is Steppped value and is valid
            else if ((Convert.ToInt64(level_gain*1000m) % Convert.ToInt64(LEVEL_GAIN_Increment*1000m) != 0L) && (level_gain != LEVEL_GAIN_Max)) inRange = false;
            return inRange;
        }
        /// <summary>
        /// With a step of 1 the remainder is always 0, so only the range test can fail, and the
        /// setters clamp before calling this.
        /// </summary>
        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool inRange = true;
            // Check if the passed value is within valid range
            if (level_mute < LEVEL_MUTE_Min || level_mute > LEVEL_MUTE_Max) inRange = false;
            // Check if it is Steppped value and is valid
            else if (((level_mute % LEVEL_MUTE_Increment) != 0)  && (level_mute != LEVEL_MUTE_Max)) inRange = false;
            return inRange;
        }
        /// <summary>
        /// Same as IsValidLEVEL_MUTE: only the 0 to 2 range can fail.
        /// </summary>
        protected bool IsValidLEVEL_POLARITY(byte level_polarity)
        {
            bool inRange = true;
            // Check if the passed value is within valid range
            if (level_polarity < LEVEL_POLARITY_Min || level_polarity > LEVEL_POLARITY_Max) inRange = false;
            // Check if it is Steppped value and is valid
            else if (((level_polarity % LEVEL_POLARITY_Increment) != 0)  && (level_polarity != LEVEL_POLARITY_Max)) inRange = false;
            return inRange;
        }
        /// <summary>
        /// Same as IsValidLEVEL_MUTE: only the 0 to 2 range can fail.
        /// </summary>
        protected bool IsValidLEVEL_MICLINE(byte level_micline)
        {
            bool inRange = true;
            // Check if the passed value is within valid range
            if (level_micline < LEVEL_MICLINE_Min || level_micline > LEVEL_MICLINE_Max) inRange = false;
            // Check if it is Steppped value and is valid
            else if (((level_micline % LEVEL_MICLINE_Increment) != 0)  && (level_micline != LEVEL_MICLINE_Max)) inRange = false;
            return inRange;
        }
        /// <summary>
        /// Same thousandth scaling and 500 step as IsValidLEVEL_GAIN, using the LEVEL_MAX_GAIN
        /// constants.
        /// </summary>
        protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
        {
            bool inRange = true;
            // Check if the passed value is within valid range
            if (Convert.ToInt64(level_max_gain*1000m) < Convert.ToInt64(LEVEL_MAX_GAIN_Min*1000m) || Convert.ToInt64(level_max_gain*1000m) > Convert.ToInt64(LEVEL_MAX_GAIN_Max*1000m)) inRange = false;
            // Check if it is Steppped value and is valid
            else if ((Convert.ToInt64(level_max_gain*1000m) % Convert.ToInt64(LEVEL_MAX_GAIN_Increment*1000m) != 0L) && (level_max_gain != LEVEL_MAX_GAIN_Max)) inRange = false;
            return inRange;
        }
        /// <summary>
        /// Same thousandth scaling and 500 step as IsValidLEVEL_GAIN, using the LEVEL_MIN_GAIN
        /// constants.
        /// </summary>
        protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
        {
            bool inRange = true;
            // Check if the passed value is within valid range
            if (Convert.ToInt64(level_min_gain*1000m) < Convert.ToInt64(LEVEL_MIN_GAIN_Min*1000m) || Convert.ToInt64(level_min_gain*1000m) > Convert.ToInt64(LEVEL_MIN_GAIN_Max*1000m)) inRange = false;
            // Check if it is Steppped value and is valid
            else if ((Convert.ToInt64(level_min_gain*1000m) % Convert.ToInt64(LEVEL_MIN_GAIN_Increment*1000m) != 0L) && (level_min_gain != LEVEL_MIN_GAIN_Max)) inRange = false;
            return inRange;
        }
        /// <summary>
        /// The step test never fails with an increment of 1; only ids above UInt32.MaxValue - 255
        /// fail the range test.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool inRange = true;
            // Check if the passed value is within valid range
            if (id < ID_Min || id > ID_Max) inRange = false;
            // Check if it is Steppped value and is valid
            else if (((id % ID_Increment) != 0)  && (id != ID_Max)) inRange = false;
            return inRange;
        }
        /// <summary>
        /// 0 to 255 characters pass, including the empty string; null fails before Length is read
        /// because || stops early.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValidLabel = true;
            // Check if the Label length is within max characters
            if (label == null || label.Length < ((int)Label_Min) || label.Length > ((int)Label_Max))
            {
                isValidLabel = false;
            }
            return isValidLabel;
        }
        #endregion

        #region INotifyPropertyChanged Methods and Properties

        /// <summary>
        /// Declared virtual, so a subclass may replace the event's add and remove accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when a handler is attached and _SendNotification is true. Events skipped
        /// while the flag is false are not queued or raised later.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged Methods and Properties
    } 
}
