/*
 * Holds one compressor's nine numeric settings plus an ID and a label in a private packed struct.
 * Each value is exposed through a property whose setter clamps it to fixed bounds, checks it
 * against a step grid, and only then stores it and raises PropertyChanged. Static members publish
 * each parameter's limits, default, step, parameter number and text width. Values move in and out
 * three ways: a binary payload of type 678, comma-separated config and macro text keyed by block 9
 * and parameter numbers 1 to 9, and a fixed-width text command payload. SetPayloadData can mute
 * per-property events and raise one combined event after a successful read.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;


namespace AlmeLia
{
    /// <summary>
    /// Apart from the constructor's first label assignment, every write goes through a property
    /// setter. So SetDefaultValues, SetValues, SetPayloadData and SetEPACommandPayload all share
    /// the same clamp-then-validate path. A rejected value leaves the old value in place and raises
    /// no event.
    /// </summary>
    public class CTIMP013OutputLineCOMPRESSOR : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts with the struct at its zero state, seeds the label, then applies the defaults
        /// through the setters. No handler can be attached yet, so the PropertyChanged calls made
        /// here reach nobody.
        /// </summary>
        public CTIMP013OutputLineCOMPRESSOR()
        {
            // The struct's string field starts as null; this gives it a value before any setter or
            // Equals call can read it.
            _TIMP013OutputLineCOMPRESSOR.Label = string.Empty;
            // SetDefaultValues is virtual, so a derived class's override runs here, before the
            // derived constructor's own body.
            SetDefaultValues();
        }

        ~CTIMP013OutputLineCOMPRESSOR() { }

        /// <summary>
        /// The defaults are applied first by this(), and then every value, the ID included, is
        /// copied through the setters, so each copy is clamped and validated again. A null source
        /// throws NullReferenceException on the first property read in SetValues.
        /// </summary>
        public CTIMP013OutputLineCOMPRESSOR(CTIMP013OutputLineCOMPRESSOR timp013outputlinecompressor)
            : this() //call default constructor first  
        {
            SetValues(timp013outputlinecompressor);
        }

        /// <summary>
        /// Every numeric setter follows the same pattern: clamp to the Min/Max pair, then store and
        /// notify only if the validator accepts the clamped value. Example: 5 is clamped to 2 and
        /// stored; 1 is stored as is.
        /// </summary>
        public byte COMPRESSOR_ENABLE
        {
            get { return _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE; }
            set 
            {
                byte value_compressor_enable = value;
                if (value_compressor_enable > 2)
                {
                    value_compressor_enable = 2;
                }
                if (value_compressor_enable < 0)
                {
                    value_compressor_enable = 0;
                }
                // Storing and notifying happen together, so a value the validator refuses changes
                // nothing and raises no event.
                if (this.IsValidCOMPRESSOR_ENABLE(value_compressor_enable))
                {
                    _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE = value_compressor_enable;
                    OnPropertyChanged("COMPRESSOR_ENABLE");
                }
            }
        }
        /// <summary>
        /// Clamped to 0 to 4, so 9 is stored as 4. With a step of 1, every whole number in that
        /// range passes validation.
        /// </summary>
        public byte COMPRESSOR_GROUP
        {
            get { return _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP; }
            set 
            {
                byte value_compressor_group = value;
                if (value_compressor_group > 4)
                {
                    value_compressor_group = 4;
                }
                if (value_compressor_group < 0)
                {
                    value_compressor_group = 0;
                }
                if (this.IsValidCOMPRESSOR_GROUP(value_compressor_group))
                {
                    _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP = value_compressor_group;
                    OnPropertyChanged("COMPRESSOR_GROUP");
                }
            }
        }
        /// <summary>
        /// Clamping fixes the range but not the step. 25 becomes 20 and is stored. 3.3 stays 3.3,
        /// fails the 0.5 step test in IsValidCOMPRESSOR_POST_GAIN and is dropped, keeping the
        /// previous value.
        /// </summary>
        public decimal COMPRESSOR_POST_GAIN
        {
            get { return _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN; }
            set 
            {
                decimal value_compressor_post_gain = value;
                if (value_compressor_post_gain > 20.0000000000000000M)
                {
                    value_compressor_post_gain = 20.0000000000000000M;
                }
                if (value_compressor_post_gain < 0.0000000000000000M)
                {
                    value_compressor_post_gain = 0.0000000000000000M;
                }
                if (this.IsValidCOMPRESSOR_POST_GAIN(value_compressor_post_gain))
                {
                    _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN = value_compressor_post_gain;
                    OnPropertyChanged("COMPRESSOR_POST_GAIN");
                }
            }
        }
        /// <summary>
        /// This is the only range with a negative floor: -75 is clamped to -60, while -12.5 lies on
        /// the 0.5 step and is kept unchanged.
        /// </summary>
        public decimal COMPRESSOR_THRESHOLD
        {
            get { return _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD; }
            set 
            {
                decimal value_compressor_threshold = value;
                if (value_compressor_threshold > 20.0000000000000000M)
                {
                    value_compressor_threshold = 20.0000000000000000M;
                }
                if (value_compressor_threshold < -60.0000000000000000M)
                {
                    value_compressor_threshold = -60.0000000000000000M;
                }
                if (this.IsValidCOMPRESSOR_THRESHOLD(value_compressor_threshold))
                {
                    _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD = value_compressor_threshold;
                    OnPropertyChanged("COMPRESSOR_THRESHOLD");
                }
            }
        }
        /// <summary>
        /// Range 0 to 100 on a 0.5 step, with 10 as the default from SetDefaultValues. 150 is
        /// clamped to 100 and stored; 10.25 gives 10250 thousandths, leaves 250 as remainder
        /// against 500, and is dropped.
        /// </summary>
        public decimal COMPRESSOR_ATTACK
        {
            get { return _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK; }
            set 
            {
                decimal value_compressor_attack = value;
                if (value_compressor_attack > 100.0000000000000000M)
                {
                    value_compressor_attack = 100.0000000000000000M;
                }
                if (value_compressor_attack < 0.0000000000000000M)
                {
                    value_compressor_attack = 0.0000000000000000M;
                }
                if (this.IsValidCOMPRESSOR_ATTACK(value_compressor_attack))
                {
                    _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK = value_compressor_attack;
                    OnPropertyChanged("COMPRESSOR_ATTACK");
                }
            }
        }
        /// <summary>
        /// The floor is 1, not 0, so 0 or 0.5 is raised to 1, which is also the default value.
        /// </summary>
        public decimal COMPRESSOR_RATIO
        {
            get { return _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO; }
            set 
            {
                decimal value_compressor_ratio = value;
                if (value_compressor_ratio > 20.0000000000000000M)
                {
                    value_compressor_ratio = 20.0000000000000000M;
                }
                if (value_compressor_ratio < 1.0000000000000000M)
                {
                    value_compressor_ratio = 1.0000000000000000M;
                }
                if (this.IsValidCOMPRESSOR_RATIO(value_compressor_ratio))
                {
                    _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO = value_compressor_ratio;
                    OnPropertyChanged("COMPRESSOR_RATIO");
                }
            }
        }
        /// <summary>
        /// Whole numbers only, by type. 50 becomes 100 and 65535 becomes 2000, and every value
        /// between them passes because the step is 1.
        /// </summary>
        public UInt16 COMPRESSOR_RELEASE
        {
            get { return _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE; }
            set 
            {
                UInt16 value_compressor_release = value;
                if (value_compressor_release > 2000)
                {
                    value_compressor_release = 2000;
                }
                if (value_compressor_release < 100)
                {
                    value_compressor_release = 100;
                }
                if (this.IsValidCOMPRESSOR_RELEASE(value_compressor_release))
                {
                    _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE = value_compressor_release;
                    OnPropertyChanged("COMPRESSOR_RELEASE");
                }
            }
        }
        /// <summary>
        /// Same 0 to 2 range and checks as COMPRESSOR_ENABLE. In the binary payload it sits at
        /// offset 68, between release and delay.
        /// </summary>
        public byte COMPRESSOR_DELAY_ENABLE
        {
            get { return _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE; }
            set 
            {
                byte value_compressor_delay_enable = value;
                if (value_compressor_delay_enable > 2)
                {
                    value_compressor_delay_enable = 2;
                }
                if (value_compressor_delay_enable < 0)
                {
                    value_compressor_delay_enable = 0;
                }
                if (this.IsValidCOMPRESSOR_DELAY_ENABLE(value_compressor_delay_enable))
                {
                    _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = value_compressor_delay_enable;
                    OnPropertyChanged("COMPRESSOR_DELAY_ENABLE");
                }
            }
        }
        /// <summary>
        /// Range 0 to 250 on a 0.5 step. 300 is clamped to 250; 12.5 is kept; 12.7 is refused by
        /// the step test.
        /// </summary>
        public decimal COMPRESSOR_DELAY
        {
            get { return _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY; }
            set 
            {
                decimal value_compressor_delay = value;
                if (value_compressor_delay > 250.0000000000000000M)
                {
                    value_compressor_delay = 250.0000000000000000M;
                }
                if (value_compressor_delay < 0.0000000000000000M)
                {
                    value_compressor_delay = 0.0000000000000000M;
                }
                if (this.IsValidCOMPRESSOR_DELAY(value_compressor_delay))
                {
                    _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY = value_compressor_delay;
                    OnPropertyChanged("COMPRESSOR_DELAY");
                }
            }
        }
        /// <summary>
        /// Values above ID_Max are clamped down to it rather than refused. SetPayloadData skips
        /// this setter entirely when isCopy is true.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013OutputLineCOMPRESSOR.ID; }
            set 
            {
                UInt32 value_id = value;
                if (value_id > 4294967040)
                {
                    value_id = 4294967040;
                }
                if (value_id < 0)
                {
                    value_id = 0;
                }
                if (this.IsValidID(value_id))
                {
                    _TIMP013OutputLineCOMPRESSOR.ID = value_id;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// There is no clamping here. A null or a string longer than 255 characters is refused
        /// outright rather than cut to length, so the old label stays; an empty string is accepted.
        /// </summary>
        public string Label
        {
            get { return _TIMP013OutputLineCOMPRESSOR.Label; }
            set 
            {
                string value_label = value;
                if (this.IsValidLabel(value_label))
                {
                    _TIMP013OutputLineCOMPRESSOR.Label = value_label;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Static metadata, one set per property. Max, Min and Default repeat the bounds in the
        /// setters and the values in SetDefaultValues. Increment is the step the validators
        /// enforce. ParameterNumber is the index used in the EPA config lines and macro cases.
        /// MaxParameterSize is the field width used by GetEPAPayloadLength and both EPA command
        /// payload methods.
        /// </summary>
        public static byte COMPRESSOR_ENABLE_Max { get { return 2; } }
        public static byte COMPRESSOR_ENABLE_Min { get { return 0; } }
        public static byte COMPRESSOR_ENABLE_Default { get { return 0; } }
        public static byte COMPRESSOR_ENABLE_Increment { get { return 1; } }
        public static byte COMPRESSOR_ENABLE_Precision { get { return 1; } }
        public static bool COMPRESSOR_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_ENABLE_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_ENABLE_Description { get { return "ENABLE"; } }
        public static UInt32 COMPRESSOR_ENABLE_ParameterNumber { get { return 1; } }
        public static UInt32 COMPRESSOR_ENABLE_MaxParameterSize { get { return 3; } }
        public static UInt32 COMPRESSOR_ENABLE_PropertyID { get { return 197; } }
        public static byte COMPRESSOR_GROUP_Max { get { return 4; } }
        public static byte COMPRESSOR_GROUP_Min { get { return 0; } }
        public static byte COMPRESSOR_GROUP_Default { get { return 0; } }
        public static byte COMPRESSOR_GROUP_Increment { get { return 1; } }
        public static byte COMPRESSOR_GROUP_Precision { get { return 1; } }
        public static bool COMPRESSOR_GROUP_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_GROUP_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_GROUP_Description { get { return "GROUP"; } }
        public static UInt32 COMPRESSOR_GROUP_ParameterNumber { get { return 2; } }
        public static UInt32 COMPRESSOR_GROUP_MaxParameterSize { get { return 5; } }
        public static UInt32 COMPRESSOR_GROUP_PropertyID { get { return 198; } }
        public static decimal COMPRESSOR_POST_GAIN_Max { get { return 20.0000000000000000M; } }
        public static decimal COMPRESSOR_POST_GAIN_Min { get { return 0.0000000000000000M; } }
        public static decimal COMPRESSOR_POST_GAIN_Default { get { return 0.0000000000000000M; } }
        public static decimal COMPRESSOR_POST_GAIN_Increment { get { return 0.5000000000000000M; } }
        public static byte COMPRESSOR_POST_GAIN_Precision { get { return 1; } }
        public static bool COMPRESSOR_POST_GAIN_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_POST_GAIN_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_POST_GAIN_Description { get { return "POST_GAIN"; } }
        public static UInt32 COMPRESSOR_POST_GAIN_ParameterNumber { get { return 3; } }
        public static UInt32 COMPRESSOR_POST_GAIN_MaxParameterSize { get { return 6; } }
        public static UInt32 COMPRESSOR_POST_GAIN_PropertyID { get { return 199; } }
        public static decimal COMPRESSOR_THRESHOLD_Max { get { return 20.0000000000000000M; } }
        public static decimal COMPRESSOR_THRESHOLD_Min { get { return -60.0000000000000000M; } }
        public static decimal COMPRESSOR_THRESHOLD_Default { get { return 0.0000000000000000M; } }
        public static decimal COMPRESSOR_THRESHOLD_Increment { get { return 0.5000000000000000M; } }
        public static byte COMPRESSOR_THRESHOLD_Precision { get { return 1; } }
        public static bool COMPRESSOR_THRESHOLD_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_THRESHOLD_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_THRESHOLD_Description { get { return "THRESHOLD"; } }
        public static UInt32 COMPRESSOR_THRESHOLD_ParameterNumber { get { return 4; } }
        public static UInt32 COMPRESSOR_THRESHOLD_MaxParameterSize { get { return 7; } }
        public static UInt32 COMPRESSOR_THRESHOLD_PropertyID { get { return 200; } }
        public static decimal COMPRESSOR_ATTACK_Max { get { return 100.0000000000000000M; } }
        public static decimal COMPRESSOR_ATTACK_Min { get { return 0.0000000000000000M; } }
        public static decimal COMPRESSOR_ATTACK_Default { get { return 10.0000000000000000M; } }
        public static decimal COMPRESSOR_ATTACK_Increment { get { return 0.5000000000000000M; } }
        public static byte COMPRESSOR_ATTACK_Precision { get { return 1; } }
        public static bool COMPRESSOR_ATTACK_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_ATTACK_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_ATTACK_Description { get { return "ATTACK"; } }
        public static UInt32 COMPRESSOR_ATTACK_ParameterNumber { get { return 5; } }
        public static UInt32 COMPRESSOR_ATTACK_MaxParameterSize { get { return 7; } }
        public static UInt32 COMPRESSOR_ATTACK_PropertyID { get { return 201; } }
        public static decimal COMPRESSOR_RATIO_Max { get { return 20.0000000000000000M; } }
        public static decimal COMPRESSOR_RATIO_Min { get { return 1.0000000000000000M; } }
        public static decimal COMPRESSOR_RATIO_Default { get { return 1.0000000000000000M; } }
        public static decimal COMPRESSOR_RATIO_Increment { get { return 0.5000000000000000M; } }
        public static byte COMPRESSOR_RATIO_Precision { get { return 1; } }
        public static bool COMPRESSOR_RATIO_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_RATIO_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_RATIO_Description { get { return "RATIO"; } }
        public static UInt32 COMPRESSOR_RATIO_ParameterNumber { get { return 6; } }
        public static UInt32 COMPRESSOR_RATIO_MaxParameterSize { get { return 6; } }
        public static UInt32 COMPRESSOR_RATIO_PropertyID { get { return 202; } }
        public static UInt16 COMPRESSOR_RELEASE_Max { get { return 2000; } }
        public static UInt16 COMPRESSOR_RELEASE_Min { get { return 100; } }
        public static UInt16 COMPRESSOR_RELEASE_Default { get { return 500; } }
        public static UInt16 COMPRESSOR_RELEASE_Increment { get { return 1; } }
        public static byte COMPRESSOR_RELEASE_Precision { get { return 1; } }
        public static bool COMPRESSOR_RELEASE_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_RELEASE_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_RELEASE_Description { get { return "RELEASE"; } }
        public static UInt32 COMPRESSOR_RELEASE_ParameterNumber { get { return 7; } }
        public static UInt32 COMPRESSOR_RELEASE_MaxParameterSize { get { return 8; } }
        public static UInt32 COMPRESSOR_RELEASE_PropertyID { get { return 203; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Max { get { return 2; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Min { get { return 0; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Default { get { return 0; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Increment { get { return 1; } }
        public static byte COMPRESSOR_DELAY_ENABLE_Precision { get { return 1; } }
        public static bool COMPRESSOR_DELAY_ENABLE_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_DELAY_ENABLE_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_DELAY_ENABLE_Description { get { return "DELAY_ENABLE"; } }
        public static UInt32 COMPRESSOR_DELAY_ENABLE_ParameterNumber { get { return 8; } }
        public static UInt32 COMPRESSOR_DELAY_ENABLE_MaxParameterSize { get { return 3; } }
        public static UInt32 COMPRESSOR_DELAY_ENABLE_PropertyID { get { return 204; } }
        public static decimal COMPRESSOR_DELAY_Max { get { return 250.0000000000000000M; } }
        public static decimal COMPRESSOR_DELAY_Min { get { return 0.0000000000000000M; } }
        public static decimal COMPRESSOR_DELAY_Default { get { return 0.0000000000000000M; } }
        public static decimal COMPRESSOR_DELAY_Increment { get { return 0.5000000000000000M; } }
        public static byte COMPRESSOR_DELAY_Precision { get { return 1; } }
        public static bool COMPRESSOR_DELAY_ReadOnly { get { return false; } }
        public static UInt32 COMPRESSOR_DELAY_ArrayCount { get { return 0; } }
        public static string COMPRESSOR_DELAY_Description { get { return "DELAY"; } }
        public static UInt32 COMPRESSOR_DELAY_ParameterNumber { get { return 9; } }
        public static UInt32 COMPRESSOR_DELAY_MaxParameterSize { get { return 8; } }
        public static UInt32 COMPRESSOR_DELAY_PropertyID { get { return 205; } }
        /// <summary>
        /// ID and Label carry ParameterNumber 0 and MaxParameterSize 0. They have no EPA parameter
        /// line or macro case of their own and add nothing to GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// Label_Max is a length in characters, matching the 255 limit in IsValidLabel, not a
        /// numeric bound.
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }

        /// <summary>
        /// Each assignment goes through its setter and equals the matching _Default member. All of
        /// these values pass validation, so calling this later resets all eleven values and raises
        /// one event per property to any subscribers.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            COMPRESSOR_ENABLE = 0;
            COMPRESSOR_GROUP = 0;
            COMPRESSOR_POST_GAIN = 0.0000000000000000M;
            COMPRESSOR_THRESHOLD = 0.0000000000000000M;
            COMPRESSOR_ATTACK = 10.0000000000000000M;
            COMPRESSOR_RATIO = 1.0000000000000000M;
            COMPRESSOR_RELEASE = 500;
            COMPRESSOR_DELAY_ENABLE = 0;
            COMPRESSOR_DELAY = 0.0000000000000000M;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies in struct order through the setters, the ID included, unlike SetPayloadData with
        /// isCopy set. Each accepted value raises its own PropertyChanged.
        /// </summary>
        public void SetValues(CTIMP013OutputLineCOMPRESSOR timp013outputlinecompressor)
        {
            COMPRESSOR_ENABLE = timp013outputlinecompressor.COMPRESSOR_ENABLE;
            COMPRESSOR_GROUP = timp013outputlinecompressor.COMPRESSOR_GROUP;
            COMPRESSOR_POST_GAIN = timp013outputlinecompressor.COMPRESSOR_POST_GAIN;
            COMPRESSOR_THRESHOLD = timp013outputlinecompressor.COMPRESSOR_THRESHOLD;
            COMPRESSOR_ATTACK = timp013outputlinecompressor.COMPRESSOR_ATTACK;
            COMPRESSOR_RATIO = timp013outputlinecompressor.COMPRESSOR_RATIO;
            COMPRESSOR_RELEASE = timp013outputlinecompressor.COMPRESSOR_RELEASE;
            COMPRESSOR_DELAY_ENABLE = timp013outputlinecompressor.COMPRESSOR_DELAY_ENABLE;
            COMPRESSOR_DELAY = timp013outputlinecompressor.COMPRESSOR_DELAY;
            ID = timp013outputlinecompressor.ID;
            Label = timp013outputlinecompressor.Label;
        }

        /// <summary>
        /// Compares the stored struct fields directly rather than through the properties. Decimal
        /// == compares numeric value, not scale, so 0.5M equals 0.5000000000000000M. Label uses
        /// ordinal string equality. A null or an object of another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013OutputLineCOMPRESSOR
                && _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE == ((CTIMP013OutputLineCOMPRESSOR)other)._TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE
                && _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP == ((CTIMP013OutputLineCOMPRESSOR)other)._TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP
                && _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN == ((CTIMP013OutputLineCOMPRESSOR)other)._TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN
                && _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD == ((CTIMP013OutputLineCOMPRESSOR)other)._TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD
                && _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK == ((CTIMP013OutputLineCOMPRESSOR)other)._TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK
                && _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO == ((CTIMP013OutputLineCOMPRESSOR)other)._TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO
                && _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE == ((CTIMP013OutputLineCOMPRESSOR)other)._TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE
                && _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE == ((CTIMP013OutputLineCOMPRESSOR)other)._TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE
                && _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY == ((CTIMP013OutputLineCOMPRESSOR)other)._TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY
                && _TIMP013OutputLineCOMPRESSOR.ID == ((CTIMP013OutputLineCOMPRESSOR)other)._TIMP013OutputLineCOMPRESSOR.ID
                && _TIMP013OutputLineCOMPRESSOR.Label == ((CTIMP013OutputLineCOMPRESSOR)other)._TIMP013OutputLineCOMPRESSOR.Label
);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidCOMPRESSOR_ENABLE(_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE)
                || IsValidCOMPRESSOR_GROUP(_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP)
                || IsValidCOMPRESSOR_POST_GAIN(_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN)
                || IsValidCOMPRESSOR_THRESHOLD(_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD)
                || IsValidCOMPRESSOR_ATTACK(_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK)
                || IsValidCOMPRESSOR_RATIO(_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO)
                || IsValidCOMPRESSOR_RELEASE(_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE)
                || IsValidCOMPRESSOR_DELAY_ENABLE(_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE)
                || IsValidCOMPRESSOR_DELAY(_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY)
                || IsValidID(_TIMP013OutputLineCOMPRESSOR.ID)
                || IsValidLabel(_TIMP013OutputLineCOMPRESSOR.Label)
;
        }

        /// <summary>
        /// Builds a payload of type 678, the same type SetPayloadData checks for. Its body is 89
        /// fixed bytes followed by the label's nested string payload. Any exception is caught and
        /// reported as false, and the out payload may then be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, 678, 2);
            try
            {
                // The label payload is built first because its encoded length decides the size of
                // the body array.
                C1Packet.SPayload temp_payloadLabel = C1Packet.CreateStringPayload(_TIMP013OutputLineCOMPRESSOR.Label, 0);
                UInt32 payloadIndex = 0;
                // 89 = 1 + 1 (enable, group) + 4 × 16 (four float slots) + 2 (release) + 1 (delay
                // enable) + 16 (delay slot) + 4 (ID). Example: a nested label payload of length 10
                // gives a 99-byte array.
                UInt32 payload_total_size = 89 + temp_payloadLabel.Header.PayloadLength;
                payload.Payload = new byte[payload_total_size];
                // Offsets in order: enable 0, group 1, post gain 2, threshold 18, attack 34, ratio
                // 50, release 66, delay enable 68, delay 69, ID 85, label 89. SetPayloadData reads
                // these same offsets, so the two methods must change together.
                payload.Payload[payloadIndex++] = _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ENABLE;
                payload.Payload[payloadIndex++] = _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_GROUP;
                // Each decimal is narrowed to a 4-byte float, written in the machine's byte order
                // at the start of a 16-byte slot. The rest of the slot keeps the new array's zero
                // bytes. Values on the 0.5 step in these ranges are exact in float, so they
                // survive the round trip.
                BitConverter.GetBytes((float)_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_POST_GAIN).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 16;
                BitConverter.GetBytes((float)_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_THRESHOLD).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 16;
                BitConverter.GetBytes((float)_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_ATTACK).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 16;
                BitConverter.GetBytes((float)_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RATIO).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 16;
                // Release is written as a 2-byte UInt16, not as a float slot, which is why the
                // index then advances by 2.
                BitConverter.GetBytes(_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_RELEASE).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 2;
                payload.Payload[payloadIndex++] = _TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE;
                BitConverter.GetBytes((float)_TIMP013OutputLineCOMPRESSOR.COMPRESSOR_DELAY).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 16;
                BitConverter.GetBytes(_TIMP013OutputLineCOMPRESSOR.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;
                // The nested label payload is copied in whole at offset 89, after the 4-byte ID.
                C1Packet.PayloadToByteArray(temp_payloadLabel).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += temp_payloadLabel.Header.PayloadLength;
                // Runs only after the body is complete, so the header length reflects the filled
                // array.
                C1Packet.CalculatePayloadLength(ref payload);
            }

            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData back through the setters, so each value is
        /// clamped and validated again. Any payload type other than 678 returns false without
        /// touching state. A body too short for the offsets throws inside the try and returns
        /// false, and values read before the failure stay set.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == 678)
            {
                try
                {
                    // While muted, the setters still store values but raise nothing; a single
                    // combined event follows at the end instead of one per property.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    UInt32 payloadIndex = 0;
                    COMPRESSOR_ENABLE = payload.Payload[payloadIndex++];
                    COMPRESSOR_GROUP = payload.Payload[payloadIndex++];
                    // A float cast to decimal keeps about seven significant digits; a stored value
                    // such as 2.5 comes back exactly and passes the step test.
                    COMPRESSOR_POST_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    COMPRESSOR_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    COMPRESSOR_ATTACK = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    COMPRESSOR_RATIO = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    // Release is read as a 2-byte UInt16 at offset 66, matching the 2 bytes
                    // GetPayloadData writes there.
                    COMPRESSOR_RELEASE = BitConverter.ToUInt16(payload.Payload, (int)payloadIndex);
                    payloadIndex += 2;
                    COMPRESSOR_DELAY_ENABLE = payload.Payload[payloadIndex++];
                    COMPRESSOR_DELAY = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    // With isCopy set, this object keeps its own ID while every other value is
                    // taken. The index still skips the four ID bytes so the label is read from
                    // offset 89.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    payloadIndex += 4;
                    // payloadIndex is passed by ref so the nested read starts at offset 89.
                    C1Packet.SPayload temp_payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // ASCIIEncoding.UTF8 is the inherited Encoding.UTF8, so the label bytes are
                    // decoded as UTF-8. A decoded label over 255 characters is refused by the
                    // setter, and the old label stays.
                    Label = ASCIIEncoding.UTF8.GetString(temp_payloadLabel.Payload);
                    // The combined event carries the record's name rather than a property name. It
                    // is raised only when the whole read succeeds.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013OutputLineCOMPRESSOR");
                    }
                }
                catch
                {
                    // Restores notifications without raising the combined event. Without this
                    // line, a failed muted read would leave every later setter silent.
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

        /// <summary>
        /// The prefix is block number 9 and the ID. Example: ID 5 gives "9,5,", so the first
        /// appended line for a disabled compressor is "9,5,9,1,0" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String configBeginning = String.Format("{0},{1},", ((UInt16)9), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends nine CRLF-terminated lines "{configBeginning}9,{parameter},{value}" in
        /// ParameterNumber order 1 to 9, keeping any earlier content of configString. String.Format
        /// writes the decimals with the invariant culture.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Decimal values keep the scale they were stored with. A default of
            // 0.0000000000000000M is written with sixteen zero places, while a value read from a
            // payload, such as 2.5, is written as "2.5".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)9), ((UInt16)1), COMPRESSOR_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)9), ((UInt16)2), COMPRESSOR_GROUP);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)9), ((UInt16)3), COMPRESSOR_POST_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)9), ((UInt16)4), COMPRESSOR_THRESHOLD);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)9), ((UInt16)5), COMPRESSOR_ATTACK);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)9), ((UInt16)6), COMPRESSOR_RATIO);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)9), ((UInt16)7), COMPRESSOR_RELEASE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)9), ((UInt16)8), COMPRESSOR_DELAY_ENABLE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)9), ((UInt16)9), COMPRESSOR_DELAY);
        }

        /// <summary>
        /// Assigns rather than appends, replacing any earlier text in configString. Example: ID 5
        /// gives "9,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", ((UInt16)9), ID);
        }

        /// <summary>
        /// Sets macrostring to "{prefix},{value}" only when subBlockNumber is 9 and parameterNumber
        /// is 1 to 9. Any other pair leaves macrostring as the caller passed it. Example: prefix
        /// "M", parameter 7 and release 500 give "M,500".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            String OutputString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 9)
            {
                // The case numbers follow the ParameterNumber members and the order of the config
                // lines, so adding a parameter means keeping all three in step.
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_ENABLE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_GROUP);
                        break;
                    case 3:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_POST_GAIN);
                        break;
                    case 4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_THRESHOLD);
                        break;
                    case 5:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_ATTACK);
                        break;
                    case 6:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_RATIO);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_RELEASE);
                        break;
                    case 8:
                        macrostring = String.Format("{0},{1}", prefix, COMPRESSOR_DELAY_ENABLE);
                        break;
                    case 9:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, COMPRESSOR_DELAY);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize widths: 3 + 5 + 6 + 7 + 7 + 6 + 8 + 3 + 8 + 0 = 53, so the
        /// result is "53". ID contributes 0, matching its absence from the command payload.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadSize = COMPRESSOR_ENABLE_MaxParameterSize + COMPRESSOR_GROUP_MaxParameterSize + COMPRESSOR_POST_GAIN_MaxParameterSize + COMPRESSOR_THRESHOLD_MaxParameterSize + COMPRESSOR_ATTACK_MaxParameterSize + COMPRESSOR_RATIO_MaxParameterSize + COMPRESSOR_RELEASE_MaxParameterSize + COMPRESSOR_DELAY_ENABLE_MaxParameterSize + COMPRESSOR_DELAY_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Appends nine fields in ParameterNumber order, each sized by its MaxParameterSize. The
        /// third argument is the length of the value's current-culture text. SetEPACommandPayload
        /// reads the same order and widths, so the two methods must change together. ID and Label
        /// are not sent.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_ENABLE, COMPRESSOR_ENABLE_MaxParameterSize, COMPRESSOR_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_GROUP, COMPRESSOR_GROUP_MaxParameterSize, COMPRESSOR_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_POST_GAIN, COMPRESSOR_POST_GAIN_MaxParameterSize, COMPRESSOR_POST_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_THRESHOLD, COMPRESSOR_THRESHOLD_MaxParameterSize, COMPRESSOR_THRESHOLD.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_ATTACK, COMPRESSOR_ATTACK_MaxParameterSize, COMPRESSOR_ATTACK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_RATIO, COMPRESSOR_RATIO_MaxParameterSize, COMPRESSOR_RATIO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_RELEASE, COMPRESSOR_RELEASE_MaxParameterSize, COMPRESSOR_RELEASE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY_ENABLE, COMPRESSOR_DELAY_ENABLE_MaxParameterSize, COMPRESSOR_DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY, COMPRESSOR_DELAY_MaxParameterSize, COMPRESSOR_DELAY.ToString().Length);
        }

        /// <summary>
        /// Reads the fields written by GetEPACommandPayload in the same order. stringIndex is
        /// passed by ref to every call so each read can continue where the previous one stopped.
        /// Values go through the setters, so in-range but off-step numbers are ignored. A number
        /// outside the byte or UInt16 range makes Convert throw before the setter can clamp it. ID
        /// and Label are not read.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int stringIndex = 0;
            COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, COMPRESSOR_ENABLE_MaxParameterSize));
            COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, COMPRESSOR_GROUP_MaxParameterSize));
            COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref stringIndex, COMPRESSOR_POST_GAIN_MaxParameterSize);
            COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref stringIndex, COMPRESSOR_THRESHOLD_MaxParameterSize);
            COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref stringIndex, COMPRESSOR_ATTACK_MaxParameterSize);
            COMPRESSOR_RATIO = C1Packet.ConvertStringToNumber(payload, ref stringIndex, COMPRESSOR_RATIO_MaxParameterSize);
            COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref stringIndex, COMPRESSOR_RELEASE_MaxParameterSize));
            COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
            COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref stringIndex, COMPRESSOR_DELAY_MaxParameterSize);
        }

        /// <summary>
        /// Accepts 0, 1 and 2 only. The setter clamps first, so in practice only a value passed
        /// here directly can fail.
        /// </summary>
        protected bool IsValidCOMPRESSOR_ENABLE(byte compressor_enable)
        {
            bool valid = true;
            if ((((compressor_enable < 0) || (compressor_enable > 2))))
            {
                valid = false;
            }
            else if ((((compressor_enable % 1) != 0) && (compressor_enable != 2)))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 to 4; with a step of 1, every whole value in that range passes.
        /// </summary>
        protected bool IsValidCOMPRESSOR_GROUP(byte compressor_group)
        {
            bool valid = true;
            if ((((compressor_group < 0) || (compressor_group > 4))))
            {
                valid = false;
            }
            else if ((((compressor_group % 1) != 0) && (compressor_group != 4)))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Works in thousandths to stay in integers: value × 1000 is rounded to Int64 and must be a
        /// multiple of 500, that is 0.5. Example: 7.5 → 7500, 7500 % 500 = 0, valid; 7.3 → 7300 %
        /// 500 = 300, invalid. Rounding means 7.5002 → 7500.2 → 7500 also passes and is stored as
        /// 7.5002.
        /// </summary>
        protected bool IsValidCOMPRESSOR_POST_GAIN(decimal compressor_post_gain)
        {
            bool valid = true;
            if ((((Convert.ToInt64(compressor_post_gain * 1000.0000000000000000M) < Convert.ToInt64(0.0000000000000000M)) || (Convert.ToInt64(compressor_post_gain * 1000.0000000000000000M) > Convert.ToInt64(20000000.0000000000000000M)))))
            {
                valid = false;
            }
            else if ((((Convert.ToInt64(compressor_post_gain * 1000.0000000000000000M) % Convert.ToInt64(500.0000000000000000M)) != 0) && (compressor_post_gain != 20.0000000000000000M)))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Same thousandths step test as post gain. It works for negatives because a multiple of
        /// 500 leaves remainder 0 whatever its sign: -12.5 → -12500 % 500 = 0, valid; -12.3 →
        /// -12300 % 500 = -300, invalid.
        /// </summary>
        protected bool IsValidCOMPRESSOR_THRESHOLD(decimal compressor_threshold)
        {
            bool valid = true;
            if ((((Convert.ToInt64(compressor_threshold * 1000.0000000000000000M) < Convert.ToInt64(-60000000.0000000000000000M)) || (Convert.ToInt64(compressor_threshold * 1000.0000000000000000M) > Convert.ToInt64(20000000.0000000000000000M)))))
            {
                valid = false;
            }
            else if ((((Convert.ToInt64(compressor_threshold * 1000.0000000000000000M) % Convert.ToInt64(500.0000000000000000M)) != 0) && (compressor_threshold != 20.0000000000000000M)))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Same thousandths step test; the default 10 → 10000 is a multiple of 500 and passes.
        /// </summary>
        protected bool IsValidCOMPRESSOR_ATTACK(decimal compressor_attack)
        {
            bool valid = true;
            if ((((Convert.ToInt64(compressor_attack * 1000.0000000000000000M) < Convert.ToInt64(0.0000000000000000M)) || (Convert.ToInt64(compressor_attack * 1000.0000000000000000M) > Convert.ToInt64(100000000.0000000000000000M)))))
            {
                valid = false;
            }
            else if ((((Convert.ToInt64(compressor_attack * 1000.0000000000000000M) % Convert.ToInt64(500.0000000000000000M)) != 0) && (compressor_attack != 100.0000000000000000M)))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// The lower bound of 1000 thousandths is 1.0, so 0.5 → 500 fails. The setter raises such
        /// values to 1 before this check runs.
        /// </summary>
        protected bool IsValidCOMPRESSOR_RATIO(decimal compressor_ratio)
        {
            bool valid = true;
            if ((((Convert.ToInt64(compressor_ratio * 1000.0000000000000000M) < Convert.ToInt64(1000.0000000000000000M)) || (Convert.ToInt64(compressor_ratio * 1000.0000000000000000M) > Convert.ToInt64(20000000.0000000000000000M)))))
            {
                valid = false;
            }
            else if ((((Convert.ToInt64(compressor_ratio * 1000.0000000000000000M) % Convert.ToInt64(500.0000000000000000M)) != 0) && (compressor_ratio != 20.0000000000000000M)))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Range 100 to 2000; with a step of 1, every whole value in range passes. The default 500
        /// lies inside it.
        /// </summary>
        protected bool IsValidCOMPRESSOR_RELEASE(UInt16 compressor_release)
        {
            bool valid = true;
            if ((((compressor_release < 100) || (compressor_release > 2000))))
            {
                valid = false;
            }
            else if ((((Convert.ToInt64(compressor_release - 100) % Convert.ToInt64(1)) != 0) && (compressor_release != 2000)))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Same rules as the enable check: 0, 1 and 2 only.
        /// </summary>
        protected bool IsValidCOMPRESSOR_DELAY_ENABLE(byte compressor_delay_enable)
        {
            bool valid = true;
            if ((((compressor_delay_enable < 0) || (compressor_delay_enable > 2))))
            {
                valid = false;
            }
            else if ((((compressor_delay_enable % 1) != 0) && (compressor_delay_enable != 2)))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Same thousandths step test, so delays must be whole multiples of 0.5, such as 0, 0.5,
        /// 1.0 or 1.5.
        /// </summary>
        protected bool IsValidCOMPRESSOR_DELAY(decimal compressor_delay)
        {
            bool valid = true;
            if ((((Convert.ToInt64(compressor_delay * 1000.0000000000000000M) < Convert.ToInt64(0.0000000000000000M)) || (Convert.ToInt64(compressor_delay * 1000.0000000000000000M) > Convert.ToInt64(250000000.0000000000000000M)))))
            {
                valid = false;
            }
            else if ((((Convert.ToInt64(compressor_delay * 1000.0000000000000000M) % Convert.ToInt64(500.0000000000000000M)) != 0) && (compressor_delay != 250.0000000000000000M)))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 to ID_Max. Because the setter clamps first, a larger ID is stored as ID_Max
        /// rather than refused.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if ((((id < 0) || (id > 4294967040))))
            {
                valid = false;
            }
            else if ((((id % 1) != 0) && (id != 4294967040)))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// A null label or one longer than 255 UTF-16 characters fails; an empty string passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            if ((((label == null) || label.Length < 0) || (label.Length > 255)))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Backing store for all eleven values, held inline in this object. Sequential layout with
        /// Pack = 1 fixes field order and removes padding when the struct is marshalled. The binary
        /// payload is built field by field by GetPayloadData, not from this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013OutputLineCOMPRESSOR {
            public byte COMPRESSOR_ENABLE;
            public byte COMPRESSOR_GROUP;
            public decimal COMPRESSOR_POST_GAIN;
            public decimal COMPRESSOR_THRESHOLD;
            public decimal COMPRESSOR_ATTACK;
            public decimal COMPRESSOR_RATIO;
            public UInt16 COMPRESSOR_RELEASE;
            public byte COMPRESSOR_DELAY_ENABLE;
            public decimal COMPRESSOR_DELAY;
            public UInt32 ID;
            public string Label;
        }

        /// <summary>
        /// The single record behind every property getter and setter, and the data that Equals
        /// compares.
        /// </summary>
        private STIMP013OutputLineCOMPRESSOR _TIMP013OutputLineCOMPRESSOR;
        /// <summary>
        /// When false, OnPropertyChanged stays silent. Only SetPayloadData changes it, and it
        /// restores true both after a successful muted read and in its catch block.
        /// </summary>
        private bool _SendNotification = true;
        /// <summary>
        /// During a muted SetPayloadData this event is raised once, with the name
        /// TIMP013OutputLineCOMPRESSOR, instead of once per property.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached and notifications are not
        /// muted.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
