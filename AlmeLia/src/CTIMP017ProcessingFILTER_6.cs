/*
 * Keeps eight values (FILTER_6_TYPE, FILTER_6_FCY, FILTER_6_GAIN, FILTER_6_BW, FILTER_6_ENABLE,
 * FILTER_6_ALL, ID and Label) in one private struct. It exposes them as properties whose setters
 * clamp, validate and then raise PropertyChanged. Apart from the two string assignments in the
 * constructor, every write path goes through those setters, including SetDefaultValues, SetValues,
 * SetPayloadData and SetEPACommandPayload. So a value that fails validation is dropped silently
 * and the old value stays. GetPayloadData and SetPayloadData write and read a binary payload of
 * type 1072 in the same field order, while the GetEPA* methods and SetEPACommandPayload build or
 * parse text forms keyed by block number 9 and the per-field parameter numbers. The
 * _SendNotification flag lets SetPayloadData mute the per-field events and send one summary event
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each accepted change; a value that a
    /// setter rejects raises no event and throws nothing.
    /// </summary>
    public class CTIMP017ProcessingFILTER_6 : INotifyPropertyChanged
    {
        //
        // structure definition
        //
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFILTER_6
	    {
		    /// <summary>
		    /// These struct fields are the only storage. The properties read and write them, while
		    /// Equals and the binary payload writer read them directly without the getters.
		    /// Sequential layout with Pack = 1 fixes the field order for marshalling, but nothing
		    /// in this class marshals the struct; the payload bytes are built by hand below.
		    /// </summary>
		    public byte FILTER_6_TYPE;
		    public decimal FILTER_6_FCY;
		    public decimal FILTER_6_GAIN;
		    public decimal FILTER_6_BW;
		    public byte FILTER_6_ENABLE;
		    /// <summary>
		    /// String fields of a new struct start as null; the constructor gives them values
		    /// before anything reads them.
		    /// </summary>
		    public string FILTER_6_ALL;
		    /// <summary>
		    /// ID is compared in Equals and carried in the binary payload, but no config parameter
		    /// line or command payload field is written for it.
		    /// </summary>
		    public UInt32 ID;
		    public string Label;
	    }


        //
        // private data
        //
        private STIMP017ProcessingFILTER_6 _TIMP017ProcessingFILTER_6;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. Only SetPayloadData sets it to false, and
        /// it restores true both at the end of a successful parse and in its catch block, so the
        /// flag does not stay false after a failed parse.
        /// </summary>
        private bool _SendNotification = true;

        //
        // constructors/destructors
        //
        public CTIMP017ProcessingFILTER_6()
            : base()
        {
            // Assigned straight into the struct, without validation or events, so both strings are
            // non-null before the virtual SetDefaultValues runs, even if an override of it skips
            // them.
            _TIMP017ProcessingFILTER_6.FILTER_6_ALL = "";
            _TIMP017ProcessingFILTER_6.Label = "";

            // Runs through the property setters; no handler can be attached to PropertyChanged yet
            // inside the constructor, so no events are raised here.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() applies the defaults first, then SetValues copies each field
        /// through the setters, so the copied values are clamped and validated again. A null
        /// argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017ProcessingFILTER_6(CTIMP017ProcessingFILTER_6 timp017processingfilter_6)
            :
            this()
        {
            SetValues( timp017processingfilter_6 );
        }


        /// <summary>
        /// Class Destructor
        /// </summary>       
        ~CTIMP017ProcessingFILTER_6()
        {
        }


        //
        // properties
        //
        public byte FILTER_6_TYPE
        {
            get
            {
                return _TIMP017ProcessingFILTER_6.FILTER_6_TYPE;
            }
            // Clamps to 0..11 before validation, so 200 is stored as 11 rather than rejected. The
            // value is stored and PropertyChanged is raised only when IsValidFILTER_6_TYPE accepts
            // it, even when it equals the current value.
            set
            {
                byte filter_6_type = value;
                if (filter_6_type > 11)
                {
                    filter_6_type = 11;
                }
                if (filter_6_type < 0)
                {
                    filter_6_type = 0;
                }
                if (IsValidFILTER_6_TYPE(filter_6_type))
                {
                    _TIMP017ProcessingFILTER_6.FILTER_6_TYPE = filter_6_type;
                    OnPropertyChanged("FILTER_6_TYPE");
                }
            }
        }

        public decimal FILTER_6_FCY
        {
            get
            {
                return _TIMP017ProcessingFILTER_6.FILTER_6_FCY;
            }
            // Clamps to 20..20000 first, so 25000 becomes 20000 and 5 becomes 20.
            // IsValidFILTER_6_FCY then checks the 0.01 step: 1000.5 is stored, while 1000.005 is
            // inside the range but fails the step check and is dropped without an event, leaving
            // the previous value.
            set
            {
                decimal filter_6_fcy = value;
                if (filter_6_fcy > (decimal)(20000))
                {
                    filter_6_fcy = (decimal)(20000);
                }
                if (filter_6_fcy < (decimal)(20))
                {
                    filter_6_fcy = (decimal)(20);
                }
                if (IsValidFILTER_6_FCY(filter_6_fcy))
                {
                    _TIMP017ProcessingFILTER_6.FILTER_6_FCY = filter_6_fcy;
                    OnPropertyChanged("FILTER_6_FCY");
                }
            }
        }

        public decimal FILTER_6_GAIN
        {
            get
            {
                return _TIMP017ProcessingFILTER_6.FILTER_6_GAIN;
            }
            // Clamps to -15..15, so -20 becomes -15. Values off the 0.01 step, such as 2.345, are
            // rejected by IsValidFILTER_6_GAIN and leave the old value in place.
            set
            {
                decimal filter_6_gain = value;
                if (filter_6_gain > (decimal)(15))
                {
                    filter_6_gain = (decimal)(15);
                }
                if (filter_6_gain < (decimal)(-15))
                {
                    filter_6_gain = (decimal)(-15);
                }
                if (IsValidFILTER_6_GAIN(filter_6_gain))
                {
                    _TIMP017ProcessingFILTER_6.FILTER_6_GAIN = filter_6_gain;
                    OnPropertyChanged("FILTER_6_GAIN");
                }
            }
        }

        public decimal FILTER_6_BW
        {
            get
            {
                return _TIMP017ProcessingFILTER_6.FILTER_6_BW;
            }
            // Clamps to 0.05..5, then checks a 0.001 step. IsValidFILTER_6_BW rounds value*1000 to
            // a whole number before taking the remainder, so 0.3333 passes (333.3 rounds to 333)
            // and is stored unrounded as 0.3333; digits beyond three decimals are not trimmed
            // here.
            set
            {
                decimal filter_6_bw = value;
                if (filter_6_bw > (decimal)(5))
                {
                    filter_6_bw = (decimal)(5);
                }
                if (filter_6_bw < (decimal)(0.05))
                {
                    filter_6_bw = (decimal)(0.05);
                }
                if (IsValidFILTER_6_BW(filter_6_bw))
                {
                    _TIMP017ProcessingFILTER_6.FILTER_6_BW = filter_6_bw;
                    OnPropertyChanged("FILTER_6_BW");
                }
            }
        }

        public byte FILTER_6_ENABLE
        {
            get
            {
                return _TIMP017ProcessingFILTER_6.FILTER_6_ENABLE;
            }
            // Clamps to 0..2, so any larger byte, such as 255, is stored as 2.
            set
            {
                byte filter_6_enable = value;
                if (filter_6_enable > 2)
                {
                    filter_6_enable = 2;
                }
                if (filter_6_enable < 0)
                {
                    filter_6_enable = 0;
                }
                if (IsValidFILTER_6_ENABLE(filter_6_enable))
                {
                    _TIMP017ProcessingFILTER_6.FILTER_6_ENABLE = filter_6_enable;
                    OnPropertyChanged("FILTER_6_ENABLE");
                }
            }
        }

        public string FILTER_6_ALL
        {
            get
            {
                return _TIMP017ProcessingFILTER_6.FILTER_6_ALL;
            }
            // No clamping or truncation: null or a string longer than three characters is rejected
            // as a whole and the previous value stays. An empty string is accepted.
            set
            {
                string filter_6_all = value;
                if (IsValidFILTER_6_ALL(filter_6_all))
                {
                    _TIMP017ProcessingFILTER_6.FILTER_6_ALL = filter_6_all;
                    OnPropertyChanged("FILTER_6_ALL");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP017ProcessingFILTER_6.ID;
            }
            // Clamps to 4294967040, the same bound as ID_Max, so UInt32.MaxValue is stored as
            // 4294967040.
            set
            {
                UInt32 id = value;
                if (id > 4294967040)
                {
                    id = 4294967040;
                }
                if (id < 0)
                {
                    id = 0;
                }
                if (IsValidID(id))
                {
                    _TIMP017ProcessingFILTER_6.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP017ProcessingFILTER_6.Label;
            }
            // Accepts any non-null string of up to 255 characters; a longer or null label is
            // ignored with no event and no exception.
            set
            {
                string label = value;
                if (IsValidLabel(label))
                {
                    _TIMP017ProcessingFILTER_6.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }



        //
        // Static properties
        //
        public static byte FILTER_6_TYPE_Max
        {
            get
            {
                // The static *_Max, *_Min and *_Default values repeat the literals used by the
                // setter clamps, the IsValid* checks and SetDefaultValues. Those members do not
                // read these properties, so changing a limit means editing each place by hand.
                return (byte)(11);
            }
        }

        public static byte FILTER_6_TYPE_Min
        {
            get
            {
                return (byte)(0);
            }
        }

        public static byte FILTER_6_TYPE_Default
        {
            get
            {
                return (byte)(0);
            }
        }

        public static byte FILTER_6_TYPE_Increment
        {
            get
            {
                return (byte)(1);
            }
        }

        public static byte FILTER_6_TYPE_Precision
        {
            get
            {
                return (byte)(1);
            }
        }

        public static bool FILTER_6_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 FILTER_6_TYPE_ArrayCount
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static string FILTER_6_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }

        public static UInt32 FILTER_6_TYPE_ParameterNumber
        {
            get
            {
                // The parameter numbers 1 to 6 match the literal parameter fields in
                // GetEPAConfigString and the switch cases in GetEPAMacroString. Those methods use
                // literal numbers, not these properties.
                return (UInt32)(1);
            }
        }

        public static UInt32 FILTER_6_TYPE_MaxParameterSize
        {
            get
            {
                // The MaxParameterSize values set the field widths read by GetEPAPayloadLength,
                // GetEPACommandPayload and SetEPACommandPayload; TYPE takes 3 characters of the
                // command payload.
                return (UInt32)(3);
            }
        }

        public static UInt32 FILTER_6_TYPE_PropertyID
        {
            get
            {
                return (UInt32)(330);
            }
        }

        public static decimal FILTER_6_FCY_Max
        {
            get
            {
                return (decimal)(20000);
            }
        }

        public static decimal FILTER_6_FCY_Min
        {
            get
            {
                return (decimal)(20);
            }
        }

        public static decimal FILTER_6_FCY_Default
        {
            get
            {
                return (decimal)(1000);
            }
        }

        public static decimal FILTER_6_FCY_Increment
        {
            get
            {
                return (decimal)(.01);
            }
        }

        public static byte FILTER_6_FCY_Precision
        {
            get
            {
                return (byte)(2);
            }
        }

        public static bool FILTER_6_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 FILTER_6_FCY_ArrayCount
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static string FILTER_6_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }

        public static UInt32 FILTER_6_FCY_ParameterNumber
        {
            get
            {
                return (UInt32)(2);
            }
        }

        public static UInt32 FILTER_6_FCY_MaxParameterSize
        {
            get
            {
                // FCY takes 10 characters of the fixed-width command payload, the widest field.
                return (UInt32)(10);
            }
        }

        public static UInt32 FILTER_6_FCY_PropertyID
        {
            get
            {
                return (UInt32)(331);
            }
        }

        public static decimal FILTER_6_GAIN_Max
        {
            get
            {
                return (decimal)(15);
            }
        }

        public static decimal FILTER_6_GAIN_Min
        {
            get
            {
                return (decimal)(-15);
            }
        }

        public static decimal FILTER_6_GAIN_Default
        {
            get
            {
                return (decimal)(0);
            }
        }

        public static decimal FILTER_6_GAIN_Increment
        {
            get
            {
                return (decimal)(.01);
            }
        }

        public static byte FILTER_6_GAIN_Precision
        {
            get
            {
                return (byte)(2);
            }
        }

        public static bool FILTER_6_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 FILTER_6_GAIN_ArrayCount
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static string FILTER_6_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        public static UInt32 FILTER_6_GAIN_ParameterNumber
        {
            get
            {
                return (UInt32)(3);
            }
        }

        public static UInt32 FILTER_6_GAIN_MaxParameterSize
        {
            get
            {
                return (UInt32)(7);
            }
        }

        public static UInt32 FILTER_6_GAIN_PropertyID
        {
            get
            {
                return (UInt32)(332);
            }
        }

        public static decimal FILTER_6_BW_Max
        {
            get
            {
                return (decimal)(5);
            }
        }

        public static decimal FILTER_6_BW_Min
        {
            get
            {
                return (decimal)(0.05);
            }
        }

        public static decimal FILTER_6_BW_Default
        {
            get
            {
                return (decimal)(0.33);
            }
        }

        public static decimal FILTER_6_BW_Increment
        {
            get
            {
                return (decimal)(.001);
            }
        }

        public static byte FILTER_6_BW_Precision
        {
            get
            {
                return (byte)(2);
            }
        }

        public static bool FILTER_6_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 FILTER_6_BW_ArrayCount
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static string FILTER_6_BW_Description
        {
            get
            {
                return "BW";
            }
        }

        public static UInt32 FILTER_6_BW_ParameterNumber
        {
            get
            {
                return (UInt32)(4);
            }
        }

        public static UInt32 FILTER_6_BW_MaxParameterSize
        {
            get
            {
                return (UInt32)(7);
            }
        }

        public static UInt32 FILTER_6_BW_PropertyID
        {
            get
            {
                return (UInt32)(333);
            }
        }

        public static byte FILTER_6_ENABLE_Max
        {
            get
            {
                return (byte)(2);
            }
        }

        public static byte FILTER_6_ENABLE_Min
        {
            get
            {
                return (byte)(0);
            }
        }

        public static byte FILTER_6_ENABLE_Default
        {
            get
            {
                return (byte)(0);
            }
        }

        public static byte FILTER_6_ENABLE_Increment
        {
            get
            {
                return (byte)(1);
            }
        }

        public static byte FILTER_6_ENABLE_Precision
        {
            get
            {
                return (byte)(1);
            }
        }

        public static bool FILTER_6_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 FILTER_6_ENABLE_ArrayCount
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static string FILTER_6_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        public static UInt32 FILTER_6_ENABLE_ParameterNumber
        {
            get
            {
                return (UInt32)(5);
            }
        }

        public static UInt32 FILTER_6_ENABLE_MaxParameterSize
        {
            get
            {
                return (UInt32)(6);
            }
        }

        public static UInt32 FILTER_6_ENABLE_PropertyID
        {
            get
            {
                return (UInt32)(334);
            }
        }

        /// <summary>
        /// For the string field, 3 is both the length limit that IsValidFILTER_6_ALL enforces and
        /// the width GetEPACommandPayload pads to.
        /// </summary>
        public static UInt32 FILTER_6_ALL_Max
        {
            get
            {
                return (UInt32)(3);
            }
        }

        public static UInt32 FILTER_6_ALL_Min
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static UInt32 FILTER_6_ALL_Default
        {
            get
            {
                return (UInt32)(1);
            }
        }

        public static UInt32 FILTER_6_ALL_Increment
        {
            get
            {
                return (UInt32)(1);
            }
        }

        public static byte FILTER_6_ALL_Precision
        {
            get
            {
                return (byte)(1);
            }
        }

        public static bool FILTER_6_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 FILTER_6_ALL_ArrayCount
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static string FILTER_6_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }

        public static UInt32 FILTER_6_ALL_ParameterNumber
        {
            get
            {
                return (UInt32)(6);
            }
        }

        public static UInt32 FILTER_6_ALL_MaxParameterSize
        {
            get
            {
                return (UInt32)(3);
            }
        }

        public static UInt32 FILTER_6_ALL_PropertyID
        {
            get
            {
                return (UInt32)(335);
            }
        }

        public static UInt32 ID_Max
        {
            get
            {
                return (UInt32)(4294967040);
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static UInt32 ID_Increment
        {
            get
            {
                return (UInt32)(1);
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return (byte)(1);
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 ID_ArrayCount
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (UInt32)(0);
            }
        }

        /// <summary>
        /// Zero, so ID adds nothing to the sum in GetEPAPayloadLength, and GetEPACommandPayload
        /// writes no ID field.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return (UInt32)(1582);
            }
        }

        public static UInt32 Label_Max
        {
            get
            {
                // 255 is the character limit that IsValidLabel applies.
                return (UInt32)(255);
            }
        }

        public static UInt32 Label_Min
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static UInt32 Label_Default
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static UInt32 Label_Increment
        {
            get
            {
                return (UInt32)(1);
            }
        }

        public static byte Label_Precision
        {
            get
            {
                return (byte)(1);
            }
        }

        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 Label_ArrayCount
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static string Label_Description
        {
            get
            {
                return "";
            }
        }

        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return (UInt32)(0);
            }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                // Label appears in no text format; GetEPAPayloadLength does not add this size at
                // all.
                return (UInt32)(0);
            }
        }

        public static UInt32 Label_PropertyID
        {
            get
            {
                return (UInt32)(65538);
            }
        }

        /// <summary>
        /// Initalize with default values.
        /// </summary>
        /// <remarks>Empty strings and default values are used.</remarks>           
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each default is validated, and when called after
            // construction it raises PropertyChanged for every field. The numeric literals match
            // the *_Default properties: TYPE 0, FCY 1000, GAIN 0, BW 0.33, ENABLE 0, ID 0.
            FILTER_6_TYPE = 0;
            FILTER_6_FCY = (decimal)(1000);
            FILTER_6_GAIN = (decimal)(0);
            FILTER_6_BW = (decimal)(0.33);
            FILTER_6_ENABLE = 0;
            FILTER_6_ALL = "";
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies the values of the supplied object.
        /// </summary>
        /// <param name="timp017processingfilter_6">Supplies the object to copy.</param>
        /// <see cref="CTIMP017ProcessingFILTER_6"/>        
        public void SetValues(CTIMP017ProcessingFILTER_6 timp017processingfilter_6)
        {
            // Reads the source through its getters and writes through this instance's setters, so
            // each field raises its own PropertyChanged. ID and Label are copied too, so whenever
            // every value passes validation the result is equal to the source under Equals.
            FILTER_6_TYPE = timp017processingfilter_6.FILTER_6_TYPE;
            FILTER_6_FCY = timp017processingfilter_6.FILTER_6_FCY;
            FILTER_6_GAIN = timp017processingfilter_6.FILTER_6_GAIN;
            FILTER_6_BW = timp017processingfilter_6.FILTER_6_BW;
            FILTER_6_ENABLE = timp017processingfilter_6.FILTER_6_ENABLE;
            FILTER_6_ALL = timp017processingfilter_6.FILTER_6_ALL;
            ID = timp017processingfilter_6.ID;
            Label = timp017processingfilter_6.Label;
        }

        /// <summary>
        /// Compares for object equality.
        /// </summary>
        /// <param name="other">Supplies the reference object to use in the comparison.</param>
        /// <returns>true for equals, false for not equals.</returns>     
        /// <see cref="CTIMP017ProcessingFILTER_6"/>        
        public override bool Equals(object other)
        {
            // Compares the raw struct fields of both instances, using == on the strings, which
            // compares their characters ordinally. Null or any other type returns false because
            // the is test fails first.
            return other is CTIMP017ProcessingFILTER_6 &&
                _TIMP017ProcessingFILTER_6.FILTER_6_TYPE == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.FILTER_6_TYPE &&
                _TIMP017ProcessingFILTER_6.FILTER_6_FCY == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.FILTER_6_FCY &&
                _TIMP017ProcessingFILTER_6.FILTER_6_GAIN == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.FILTER_6_GAIN &&
                _TIMP017ProcessingFILTER_6.FILTER_6_BW == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.FILTER_6_BW &&
                _TIMP017ProcessingFILTER_6.FILTER_6_ENABLE == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.FILTER_6_ENABLE &&
                _TIMP017ProcessingFILTER_6.FILTER_6_ALL == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.FILTER_6_ALL &&
                _TIMP017ProcessingFILTER_6.ID == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.ID &&
                _TIMP017ProcessingFILTER_6.Label == ((CTIMP017ProcessingFILTER_6)other)._TIMP017ProcessingFILTER_6.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the data of the instance is valid.
        /// </summary>
        /// <returns>True, if instance is valid.</returns>
        /// <see cref="CTIMP017ProcessingFILTER_6"/>
        public virtual bool IsValid()
        {
            return IsValidFILTER_6_TYPE( _TIMP017ProcessingFILTER_6.FILTER_6_TYPE )
                || IsValidFILTER_6_FCY( _TIMP017ProcessingFILTER_6.FILTER_6_FCY )
                || IsValidFILTER_6_GAIN( _TIMP017ProcessingFILTER_6.FILTER_6_GAIN )
                || IsValidFILTER_6_BW( _TIMP017ProcessingFILTER_6.FILTER_6_BW )
                || IsValidFILTER_6_ENABLE( _TIMP017ProcessingFILTER_6.FILTER_6_ENABLE )
                || IsValidFILTER_6_ALL( _TIMP017ProcessingFILTER_6.FILTER_6_ALL )
                || IsValidID( _TIMP017ProcessingFILTER_6.ID )
                || IsValidLabel( _TIMP017ProcessingFILTER_6.Label );
        }

        /// <summary>
        /// Gets the Message Data of the instance into a payload.
        /// </summary>
        /// <param name="payload">Supplies the payload to fill.</param>
        /// <returns>Returns true if succeeded, false otherwise.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            
            // Type 1072 is the value SetPayloadData checks on the way back in.
            C1Packet.InitPayload(out payload, 1072, 2);
            try
            {
           		// Both strings are wrapped as nested sub-payloads; their header lengths size the
           		// buffer and move the write position past them.
           		C1Packet.SPayload FILTER_6_ALLpayload = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_6.FILTER_6_ALL, 0);
        		C1Packet.SPayload Labelpayload = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_6.Label, 0);
        		
        		UInt32 currentPayloadPosition = 0;
                // The fixed part is 50 = 1 byte TYPE + three 16-byte slots for FCY, GAIN and BW +
                // 1 byte ENABLE. The ALL sub-payload follows, then 4 bytes of ID, then the Label
                // sub-payload.
                UInt32 payloadLength = 50 + FILTER_6_ALLpayload.Header.PayloadLength + 4 + Labelpayload.Header.PayloadLength;
                payload.Payload = new byte[ payloadLength];
                payload.Payload[ currentPayloadPosition++ ] = _TIMP017ProcessingFILTER_6.FILTER_6_TYPE;
				// Each decimal is narrowed to a 4-byte Single in machine byte order and written at
				// the start of its 16-byte slot; the other 12 bytes stay zero from the new array.
				// Narrowing to Single keeps only about seven significant digits.
				BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_6.FILTER_6_FCY).CopyTo( payload.Payload, currentPayloadPosition );
                currentPayloadPosition += 16;
				BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_6.FILTER_6_GAIN).CopyTo( payload.Payload, currentPayloadPosition );
                currentPayloadPosition += 16;
				BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_6.FILTER_6_BW).CopyTo( payload.Payload, currentPayloadPosition );
                currentPayloadPosition += 16;
                payload.Payload[ currentPayloadPosition++ ] = _TIMP017ProcessingFILTER_6.FILTER_6_ENABLE;
				C1Packet.PayloadToByteArray( FILTER_6_ALLpayload).CopyTo( payload.Payload, currentPayloadPosition );
                currentPayloadPosition += FILTER_6_ALLpayload.Header.PayloadLength;
				BitConverter.GetBytes((UInt32)_TIMP017ProcessingFILTER_6.ID).CopyTo( payload.Payload, currentPayloadPosition );
                currentPayloadPosition += 4;
				C1Packet.PayloadToByteArray( Labelpayload).CopyTo( payload.Payload, currentPayloadPosition );
                currentPayloadPosition += Labelpayload.Header.PayloadLength;

                // Called last, once every byte of the buffer has been written.
                C1Packet.CalculatePayloadLength( ref payload );
            }
            catch
            {
                // Any exception while building returns false; payload was already initialised
                // above and may hold a partly written buffer.
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Sets the Message Data of the instance from a payload.
        /// </summary>
        /// <param name="payload">Suppies the incoming payload.</param>
        /// <returns>Returns true if succeeded, false otherwise.</returns>
        /// <remarks>As a side effect, the PropertyChanged event is fired, so the GUI will be updated.</remarks>
        public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true )
        {
            bool returnValue = true;

            // Any payload whose type is not 1072 returns false without touching the fields.
            if (payload.Header.PayloadType == 1072)
            {
                try
                {
                    // With sendNotifications false, per-field events are muted during the parse,
                    // and one summary event named TIMP017ProcessingFILTER_6 is raised at the end
                    // instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 currentPayloadPosition = 0;
                    // Reads in the same order and slot sizes that GetPayloadData writes: 1 byte,
                    // three 16-byte slots whose first 4 bytes hold a Single, then 1 byte. Each
                    // value goes through its setter, so out-of-range numbers are clamped and
                    // off-step ones dropped; an incoming FCY of 1000.005, for example, would be
                    // ignored and the old FCY kept.
                    FILTER_6_TYPE = payload.Payload[ (int)currentPayloadPosition++ ];
                    // Converting a Single to decimal keeps at most seven significant digits, so
                    // 0.33f comes back as 0.33, which then passes the BW step check.
                    FILTER_6_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentPayloadPosition);
                    currentPayloadPosition += 16;
                    FILTER_6_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentPayloadPosition);
                    currentPayloadPosition += 16;
                    FILTER_6_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentPayloadPosition);
                    currentPayloadPosition += 16;
                    FILTER_6_ENABLE = payload.Payload[ (int)currentPayloadPosition++ ];
                    // ByteArrayToPayload takes the position by ref and moves it past the nested
                    // string payload, so the ID offset read next depends on it.
                    C1Packet.SPayload FILTER_6_ALLpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadPosition);
                    // Decoded as UTF-8; a result longer than three characters is rejected by the
                    // setter and the old FILTER_6_ALL stays.
                    FILTER_6_ALL = Encoding.UTF8.GetString(FILTER_6_ALLpayload.Payload);
                    // When isCopy is true, the incoming ID is skipped and the instance keeps its
                    // own ID, but the position still advances by 4 so Label is read from the right
                    // offset.
                    if (!isCopy)
	                    ID = BitConverter.ToUInt32(payload.Payload, (int)currentPayloadPosition);
                    currentPayloadPosition += 4;
                    C1Packet.SPayload Labelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPayloadPosition);
                    Label = Encoding.UTF8.GetString(Labelpayload.Payload);
                    // Reached only when every read succeeded; the flag is restored before the
                    // summary event, so that event is not muted itself.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017ProcessingFILTER_6");
                    }
                }
                catch
                {
                    // Restores the flag so later setter calls notify again. Fields assigned before
                    // the failure keep their new values and no summary event is raised; a buffer
                    // too short for the next read throws and lands here.
                    _SendNotification = true;
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the IXDEZOConfigString of the instance.
        /// </summary>
        /// <param name="configString">String to use for the config.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // 9 is the same value that GetEPAMacroString expects as subBlockNumber. For
            // example, ID 3 gives the prefix "9,3,".
            string configBeginning=string.Format("{0},{1},", ((ushort)(9)), ID);
            // The overload appends to configString rather than replacing it, so a caller can
            // collect several blocks into one string.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets the IXDEZOConfigString of the instance.
        /// </summary>
        /// <param name="configBeginning">String that begins the config sctring.</param>
        /// <param name="configString">Value of the configString.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// This writes one line for each parameter number from 1 to 5. For example, FCY 1000
			// with ID 3 gives "9,3,9,2,1000\r\n". FILTER_6_ALL, ID and Label are not written as
			// parameter lines. Decimals are formatted with the invariant culture.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(9)), 1, FILTER_6_TYPE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(9)), 2, FILTER_6_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(9)), 3, FILTER_6_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(9)), 4, FILTER_6_BW);
			// TYPE and ENABLE are bytes, which format the same in any culture, so they are written
			// without a culture argument.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(9)), 5, FILTER_6_ENABLE);
        }

        /// <summary>
        /// Gets the IXDEZOGroupConfigString of the instance.
        /// </summary>
        /// <param name="configString">String to use for the config.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Replaces configString instead of appending to it, unlike GetEPAConfigString; ID 3
			// gives "9,3", which is the config prefix without its trailing comma.
			configString = string.Format( "{0},{1}", ((ushort)(9)), ID);
        }

        /// <summary>
        /// Gets the IXDEZOMacroString of the instance.
        /// </summary>
        /// <param name="prefix">Prefix string for the macro.</param>
        /// <param name="subBlockNumber">Subblock number to use.</param>
        /// <param name="parameterNumber">Parameter number to use.</param>
        /// <param name="macrostring">Value of the macroString.</param>
        public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
        {
            string fixedMacroString=string.Format( "{0},{1},{2}," , prefix, subBlockNumber, parameterNumber);

            // Only block 9 with parameter numbers 1 to 6 produces output; any other block or
            // number leaves macrostring exactly as the caller passed it. The result is the prefix,
            // a comma and the value, e.g. prefix "m" with FCY 1000.5 gives "m,1000.5"; the block
            // and parameter numbers are not written.
            if( subBlockNumber == 9 )
            {
                switch( parameterNumber )
                {
                    case 1:
					macrostring = string.Format("{0},{1}", prefix, FILTER_6_TYPE);
					break;
                    case 2:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_6_FCY);
					break;
                    case 3:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_6_GAIN);
					break;
                    case 4:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_6_BW);
					break;
                    case 5:
					macrostring = string.Format("{0},{1}", prefix, FILTER_6_ENABLE);
					break;
                    case 6:
					// FILTER_6_ALL can be read here as parameter 6, even though GetEPAConfigString
					// writes no line for it.
					macrostring = string.Format("{0},{1}", prefix, FILTER_6_ALL);
					break;
                }
            }
        }

        /// <summary>
        /// Gets the IXDEZOPayloadLength of the instance.
        /// </summary>
        /// <param name="payloadLength">Value of the payloadLength.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the text widths 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36 and returns "36". This equals
            // the 33 numeric characters plus the 3-character ALL field that GetEPACommandPayload
            // writes, so these methods agree only while the sizes stay in step.
            UInt32 length = 
			FILTER_6_TYPE_MaxParameterSize
			+ FILTER_6_FCY_MaxParameterSize
			+ FILTER_6_GAIN_MaxParameterSize
			+ FILTER_6_BW_MaxParameterSize
			+ FILTER_6_ENABLE_MaxParameterSize
			+ FILTER_6_ALL_MaxParameterSize
			+ ID_MaxParameterSize;

            payloadLength=string.Format("{0}", length);
        }

        /// <summary>
        /// Gets the IXDEZOCommandPayload.
        /// </summary>
        /// <param name="payload">Value of the payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Fields are written in parameter order, each with its MaxParameterSize.
			// SetEPACommandPayload reads them back in the same order with the same sizes, so
			// the two methods must change together.
			payload += C1Packet.ConvertNumberToString(FILTER_6_TYPE, FILTER_6_TYPE_MaxParameterSize, FILTER_6_TYPE.ToString().Length);
			// The field width comes from MaxParameterSize; the third argument is the length of the
			// value's default ToString text, e.g. 6 for FCY 1000.5.
			payload += C1Packet.ConvertNumberToString(FILTER_6_FCY, FILTER_6_FCY_MaxParameterSize, FILTER_6_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_6_GAIN, FILTER_6_GAIN_MaxParameterSize, FILTER_6_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_6_BW, FILTER_6_BW_MaxParameterSize, FILTER_6_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_6_ENABLE, FILTER_6_ENABLE_MaxParameterSize, FILTER_6_ENABLE.ToString().Length);
			// FILTER_6_ALL is padded with NUL to 3 characters, after the numeric fields.
			payload += FILTER_6_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Sets the IXDEZOCommandPayload.
        /// </summary>
        /// <param name="payload">Value of the payload.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
	        // Each ConvertStringToNumber call advances index through ref, so the fields must be
	        // read in the same order and widths that GetEPACommandPayload wrote them.
	        int index=0;
			// Parsed values go through the setters, so they are clamped and validated like any
			// other assignment.
			FILTER_6_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_6_TYPE_MaxParameterSize));
			FILTER_6_FCY = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_6_FCY_MaxParameterSize);
			FILTER_6_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_6_GAIN_MaxParameterSize);
			FILTER_6_BW = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_6_BW_MaxParameterSize);
			FILTER_6_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_6_ENABLE_MaxParameterSize));
	        // Substring throws ArgumentOutOfRangeException when fewer than three characters
	        // remain, and nothing here catches it; fields assigned before that point keep their
	        // new values. Trimming NUL undoes the padding from GetEPACommandPayload, so "1\0\0"
	        // becomes "1".
	        FILTER_6_ALL = payload.Substring(index, 3).Trim('\0');
	        index +=3;
        }

        //
        // validation methods
        //
        protected bool IsValidFILTER_6_TYPE( byte filter_6_type)
        {
            // Accepts 0 through 11. The setter clamps into this range first, so TYPE assignments
            // through the property are never rejected.
            bool returnVal = true;
            if (filter_6_type < 0 || filter_6_type > (byte)(11))
            {
                returnVal = false;
            }
            else if ((filter_6_type % 1 != 0) && filter_6_type != 11)
            {
                returnVal = false;
            }

            return returnVal;
        }


        protected bool IsValidFILTER_6_FCY( decimal filter_6_fcy)
        {
            bool returnVal = true;
            // Scales by 1000 and compares as Int64, so the range is 20000..20000000 in thousandths
            // and the step is 0.01 * 1000 = 10. Convert.ToInt64 first rounds to a whole number
            // with ties to even, so 1000.0004 becomes 1000000 and passes, while 1000.004 becomes
            // 1000004, leaves remainder 4 and fails. The second test always lets the upper bound
            // itself through.
            if (Convert.ToInt64(filter_6_fcy * 1000) < Convert.ToInt64((decimal)(20) * 1000) || Convert.ToInt64(filter_6_fcy * 1000) > Convert.ToInt64((decimal)(20000) * 1000))
            {
                returnVal = false;
            }
            else if ((Convert.ToInt64(filter_6_fcy*1000) % Convert.ToInt64((decimal)(0.01) * 1000) != 0) && filter_6_fcy != (decimal)(20000))
            {
                returnVal = false;
            }

            return returnVal;
        }


        protected bool IsValidFILTER_6_GAIN( decimal filter_6_gain)
        {
            bool returnVal = true;
            // Same scheme as FCY, with a range of -15000..15000 thousandths and a step of 10. A
            // negative remainder also fails: -2.345 gives -2345 % 10 = -5.
            if (Convert.ToInt64(filter_6_gain * 1000) < Convert.ToInt64((decimal)(-15) * 1000) || Convert.ToInt64(filter_6_gain * 1000) > Convert.ToInt64((decimal)(15) * 1000))
            {
                returnVal = false;
            }
            else if ((Convert.ToInt64(filter_6_gain*1000) % Convert.ToInt64((decimal)(0.01) * 1000) != 0) && filter_6_gain != (decimal)(15))
            {
                returnVal = false;
            }

            return returnVal;
        }


        protected bool IsValidFILTER_6_BW( decimal filter_6_bw)
        {
            bool returnVal = true;
            // Range 50..5000 thousandths with a step of 0.001 * 1000 = 1; every whole number
            // divides by 1, so after rounding only the range check can reject a value.
            if (Convert.ToInt64(filter_6_bw * 1000) < Convert.ToInt64((decimal)(0.05) * 1000) || Convert.ToInt64(filter_6_bw * 1000) > Convert.ToInt64((decimal)(5) * 1000))
            {
                returnVal = false;
            }
            else if ((Convert.ToInt64(filter_6_bw*1000) % Convert.ToInt64((decimal)(0.001) * 1000) != 0) && filter_6_bw != (decimal)(5))
            {
                returnVal = false;
            }

            return returnVal;
        }


        protected bool IsValidFILTER_6_ENABLE( byte filter_6_enable)
        {
            bool returnVal = true;
            // Accepts 0, 1 and 2; the setter clamp keeps property assignments inside this range.
            if (filter_6_enable < 0 || filter_6_enable > (byte)(2))
            {
                returnVal = false;
            }
            else if ((filter_6_enable % 1 != 0) && filter_6_enable != 2)
            {
                returnVal = false;
            }

            return returnVal;
        }


        protected bool IsValidFILTER_6_ALL( string filter_6_all)
        {
            bool returnVal = true;
            // Null fails, and so does any length above 3; the empty string passes, and it is the
            // default set by the constructor and SetDefaultValues.
            if (filter_6_all == null || filter_6_all.Length < 0 || filter_6_all.Length > (UInt32)(3))
            {
                returnVal = false;
            }

            return returnVal;
        }


        protected bool IsValidID( UInt32 id)
        {
            bool returnVal = true;
            // Accepts any UInt32 up to 4294967040; the setter clamps first, so larger values are
            // lowered rather than refused.
            if (id < 0 || id > (UInt32)(4294967040))
            {
                returnVal = false;
            }
            else if ((id % 1 != 0) && id != 4294967040)
            {
                returnVal = false;
            }

            return returnVal;
        }


        protected bool IsValidLabel( string label)
        {
            bool returnVal = true;
            // Null or more than 255 UTF-16 characters fails. The limit counts chars, not encoded
            // bytes, so the UTF-8 form written into a payload can be longer than 255 bytes.
            if (label == null || label.Length < 0 || label.Length > (UInt32)(255))
            {
                returnVal = false;
            }

            return returnVal;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and _SendNotification is true. A
            // muted call is dropped, not queued, which is why SetPayloadData sends one summary
            // event afterwards.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
