/*
 * Holds one set of filter settings (TYPE, FCY, GAIN, BW, ENABLE, ALL, plus an instance ID and a
 * Label) and converts it to and from two forms: a binary C1Packet payload of type 1021 and
 * comma-separated EPA text strings. Each numeric setter clamps its input to the static Min/Max
 * bounds, and every setter then checks the value with its matching IsValid method; only a value
 * that passes is stored in the private struct and announced through PropertyChanged. The bulk
 * paths (copy constructor, SetValues, SetPayloadData, SetEPACommandPayload) all assign through
 * those setters, so decoded values get the same clamping and step checks as direct input.
 * SetPayloadData can mute the per-field events through a shared flag and then raise one combined
 * event at the end.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace AlmeLia
{
    /// <summary>
    /// Auto generated class from XML define for CTIMP014ProcessingFILTER_9.
    /// </summary>
    public class CTIMP014ProcessingFILTER_9 : INotifyPropertyChanged
    {
        #region "Enums"

        #endregion

        #region "Structures"

        /// <summary>
        /// Backing store for every property: each getter returns a field of this struct, and each
        /// setter writes one after validation. Equals, IsValid and GetPayloadData read these fields
        /// directly rather than through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014ProcessingFILTER_9
        {
            public byte  FILTER_9_TYPE;// {0,1,0,rw,u8}TYPE
            public decimal FILTER_9_FCY; // {0,2,0.020000,rw,f32}FCY
            public decimal FILTER_9_GAIN; // {0,3,0.000000,rw,f32}GAIN
            public decimal FILTER_9_BW; // {0,4,0.330000,rw,f32}BW
            public byte  FILTER_9_ENABLE;// {0,5,0,rw,u8}ENABLE
            public System.String FILTER_9_ALL;// {0,6,1,rw,str}ALL
            public uint ID; // {INSTANCE,ID,0,rw,NA}Instance ID
            public System.String Label; // {PARAMETER_6,LABEL,,rw,s}Label
        }

        #endregion

        #region "Declarations"

        /// <summary>
        /// Single value-type instance holding the current settings; its string fields are null
        /// until the constructor replaces them.
        /// </summary>
        private STIMP014ProcessingFILTER_9 _TIMP014ProcessingFILTER_9;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. Only SetPayloadData changes it: it clears
        /// the flag for a silent update and sets it back to true on both its success path and its
        /// catch path.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region "Constructors/Destructors"

        /// <summary>
        /// The strings are made empty before SetDefaultValues runs. SetDefaultValues is virtual, so
        /// even an override that skips ALL or Label leaves them non-null for Equals and the payload
        /// and EPA builders. The defaults go through the setters, but no handler can be attached
        /// yet, so no event reaches anyone.
        /// </summary>
        public CTIMP014ProcessingFILTER_9()
        {
            this._TIMP014ProcessingFILTER_9.FILTER_9_ALL = System.String.Empty;
this._TIMP014ProcessingFILTER_9.Label = System.String.Empty;
			SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues overwrites every field, ID included,
        /// through the setters. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014ProcessingFILTER_9(CTIMP014ProcessingFILTER_9 timp014processingfilter_9) : this()
        {
            SetValues(timp014processingfilter_9);
        }

        ~CTIMP014ProcessingFILTER_9()
        {}

        #endregion

        #region "Accessors/Mutators"


        /// <summary>
        /// GET and SET for:
        ///  _TIMP014ProcessingFILTER 9.FILTER 9 TYPE
        /// </summary>
        public byte FILTER_9_TYPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_9.FILTER_9_TYPE;
            }

            // The setter clamps to 0..11 before validating, so 200 is stored as 11 rather than
            // rejected. It stores the value and raises PropertyChanged even when the new value
            // equals the current one.
            set
            {
                byte temp = value;
                
                if (temp > 11)
                {
                    temp = 11;
                }
                if (temp < 0)
                {
                    temp = 0;
                }

                // A value is stored and announced only when validation passes; a rejected value
                // leaves the old one in place and raises no event.
                if (IsValidFILTER_9_TYPE((byte)temp))
                {
                    _TIMP014ProcessingFILTER_9.FILTER_9_TYPE = (byte) temp;
                    OnPropertyChanged("FILTER_9_TYPE");
                }
            }
        }

        /// <summary>
        /// These are the static descriptors for TYPE. Max and Min are the bounds the setter clamps
        /// to, and Default matches what SetDefaultValues writes. ParameterNumber is the number
        /// written in the EPA config line and matched in GetEPAMacroString. MaxParameterSize is the
        /// field width used by the EPA command payload and summed by GetEPAPayloadLength.
        /// </summary>
        public static byte FILTER_9_TYPE_Max
        {
            get
            {
                return 11;
            }
        } 
        

        public static byte FILTER_9_TYPE_Min
        {
            get
            {
                return 0;
            }
        } 
        

        public static byte FILTER_9_TYPE_Default
        {
            get
            {
                return 0;
            }
        } 
        

        public static byte FILTER_9_TYPE_Increment
        {
            get
            {
                return 1;
            }
        } 

        public static byte FILTER_9_TYPE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_9_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_9_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static System.String FILTER_9_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }

        public static uint FILTER_9_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static uint FILTER_9_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Each field has its own numeric identifier; the six filter fields use the consecutive
        /// values 348 to 353, and ID and Label have separate values.
        /// </summary>
        public static uint FILTER_9_TYPE_PropertyID
        {
            get
            {
                return 348;
            }
        }
        

        /// <summary>
        /// GET and SET for:
        ///  _TIMP014ProcessingFILTER 9.FILTER 9 FCY
        /// </summary>
        public decimal FILTER_9_FCY
        {
            get
            {
                return _TIMP014ProcessingFILTER_9.FILTER_9_FCY;
            }

            // The bounds use the decimal(lo, mid, hi, negative, scale) constructor, so 20000000 at
            // scale 3 is 20000.000 and 20000 at scale 3 is 20.000. Out-of-range input is clamped:
            // 25000 becomes 20000.000 and 5 becomes 20.000.
            set
            {
                decimal temp = value;
                
                if (temp > (new decimal(20000000,0,0,false,3)))
                {
                    temp = (new decimal(20000000,0,0,false,3));
                }
                if (temp < (new decimal(20000,0,0,false,3)))
                {
                    temp = (new decimal(20000,0,0,false,3));
                }

                // After clamping, IsValidFILTER_9_FCY still enforces a 0.01 step. For example,
                // 100.005 is in range but rejected, so the field keeps its previous value and no
                // event fires, while 100.01 is stored.
                if (IsValidFILTER_9_FCY((decimal)temp))
                {
                    _TIMP014ProcessingFILTER_9.FILTER_9_FCY = (decimal) temp;
                    OnPropertyChanged("FILTER_9_FCY");
                }
            }
        }

        public static decimal FILTER_9_FCY_Max
        {
            get
            {
                return (new decimal(20000000,0,0,false,3));
            }
        } 
        

        public static decimal FILTER_9_FCY_Min
        {
            get
            {
                return (new decimal(20000,0,0,false,3));
            }
        } 
        

        /// <summary>
        /// The default is 1000.000, the same value SetDefaultValues writes. The increment of 0.010
        /// matches the step that IsValidFILTER_9_FCY enforces.
        /// </summary>
        public static decimal FILTER_9_FCY_Default
        {
            get
            {
                return (new decimal(1000000,0,0,false,3));
            }
        } 
        

        public static decimal FILTER_9_FCY_Increment
        {
            get
            {
                return (new decimal(10,0,0,false,3));
            }
        } 

        public static byte FILTER_9_FCY_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FILTER_9_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_9_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static System.String FILTER_9_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }

        public static uint FILTER_9_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint FILTER_9_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint FILTER_9_FCY_PropertyID
        {
            get
            {
                return 349;
            }
        }
        

        /// <summary>
        /// GET and SET for:
        ///  _TIMP014ProcessingFILTER 9.FILTER 9 GAIN
        /// </summary>
        public decimal FILTER_9_GAIN
        {
            get
            {
                return _TIMP014ProcessingFILTER_9.FILTER_9_GAIN;
            }

            // The negative flag in the decimal constructor makes the lower bound -15.000, so the
            // range is symmetric around zero. For example, -20 is clamped to -15.000, and 2.345
            // passes the clamp but fails the 0.01 step check and is ignored.
            set
            {
                decimal temp = value;
                
                if (temp > (new decimal(15000,0,0,false,3)))
                {
                    temp = (new decimal(15000,0,0,false,3));
                }
                if (temp < (new decimal(15000,0,0,true,3)))
                {
                    temp = (new decimal(15000,0,0,true,3));
                }

                if (IsValidFILTER_9_GAIN((decimal)temp))
                {
                    _TIMP014ProcessingFILTER_9.FILTER_9_GAIN = (decimal) temp;
                    OnPropertyChanged("FILTER_9_GAIN");
                }
            }
        }

        public static decimal FILTER_9_GAIN_Max
        {
            get
            {
                return (new decimal(15000,0,0,false,3));
            }
        } 
        

        public static decimal FILTER_9_GAIN_Min
        {
            get
            {
                return (new decimal(15000,0,0,true,3));
            }
        } 
        

        /// <summary>
        /// The default is 0.000 and the increment 0.010; the increment equals the step that
        /// IsValidFILTER_9_GAIN checks.
        /// </summary>
        public static decimal FILTER_9_GAIN_Default
        {
            get
            {
                return (new decimal(0,0,0,false,3));
            }
        } 
        

        public static decimal FILTER_9_GAIN_Increment
        {
            get
            {
                return (new decimal(10,0,0,false,3));
            }
        } 

        public static byte FILTER_9_GAIN_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FILTER_9_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_9_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static System.String FILTER_9_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        public static uint FILTER_9_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint FILTER_9_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_9_GAIN_PropertyID
        {
            get
            {
                return 350;
            }
        }
        

        /// <summary>
        /// GET and SET for:
        ///  _TIMP014ProcessingFILTER 9.FILTER 9 BW
        /// </summary>
        public decimal FILTER_9_BW
        {
            get
            {
                return _TIMP014ProcessingFILTER_9.FILTER_9_BW;
            }

            // The range is 0.050 to 5.000. For example, 0.01 is clamped up to 0.050 and 9 down to
            // 5.000; any value inside the range passes validation.
            set
            {
                decimal temp = value;
                
                if (temp > (new decimal(5000,0,0,false,3)))
                {
                    temp = (new decimal(5000,0,0,false,3));
                }
                if (temp < (new decimal(50,0,0,false,3)))
                {
                    temp = (new decimal(50,0,0,false,3));
                }

                if (IsValidFILTER_9_BW((decimal)temp))
                {
                    _TIMP014ProcessingFILTER_9.FILTER_9_BW = (decimal) temp;
                    OnPropertyChanged("FILTER_9_BW");
                }
            }
        }

        public static decimal FILTER_9_BW_Max
        {
            get
            {
                return (new decimal(5000,0,0,false,3));
            }
        } 
        

        public static decimal FILTER_9_BW_Min
        {
            get
            {
                return (new decimal(50,0,0,false,3));
            }
        } 
        

        /// <summary>
        /// The default is 0.330, which SetDefaultValues also writes; the increment is 0.001.
        /// </summary>
        public static decimal FILTER_9_BW_Default
        {
            get
            {
                return (new decimal(330,0,0,false,3));
            }
        } 
        

        public static decimal FILTER_9_BW_Increment
        {
            get
            {
                return (new decimal(1,0,0,false,3));
            }
        } 

        public static byte FILTER_9_BW_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool FILTER_9_BW_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_9_BW_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static System.String FILTER_9_BW_Description
        {
            get
            {
                return "BW";
            }
        }

        public static uint FILTER_9_BW_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint FILTER_9_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint FILTER_9_BW_PropertyID
        {
            get
            {
                return 351;
            }
        }
        

        /// <summary>
        /// GET and SET for:
        ///  _TIMP014ProcessingFILTER 9.FILTER 9 ENABLE
        /// </summary>
        public byte FILTER_9_ENABLE
        {
            get
            {
                return _TIMP014ProcessingFILTER_9.FILTER_9_ENABLE;
            }

            // The setter clamps to 0..2, so 7 is stored as 2; after the clamp every value passes
            // IsValidFILTER_9_ENABLE.
            set
            {
                byte temp = value;
                
                if (temp > 2)
                {
                    temp = 2;
                }
                if (temp < 0)
                {
                    temp = 0;
                }

                if (IsValidFILTER_9_ENABLE((byte)temp))
                {
                    _TIMP014ProcessingFILTER_9.FILTER_9_ENABLE = (byte) temp;
                    OnPropertyChanged("FILTER_9_ENABLE");
                }
            }
        }

        public static byte FILTER_9_ENABLE_Max
        {
            get
            {
                return 2;
            }
        } 
        

        public static byte FILTER_9_ENABLE_Min
        {
            get
            {
                return 0;
            }
        } 
        

        public static byte FILTER_9_ENABLE_Default
        {
            get
            {
                return 0;
            }
        } 
        

        public static byte FILTER_9_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        } 

        public static byte FILTER_9_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_9_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_9_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static System.String FILTER_9_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        public static uint FILTER_9_ENABLE_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint FILTER_9_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint FILTER_9_ENABLE_PropertyID
        {
            get
            {
                return 352;
            }
        }
        

        /// <summary>
        /// GET and SET for:
        ///  _TIMP014ProcessingFILTER 9.FILTER 9 ALL
        /// </summary>
        public System.String FILTER_9_ALL
        {
            get
            {
                return _TIMP014ProcessingFILTER_9.FILTER_9_ALL;
            }

            // Strings are not clamped. A null or a string longer than three characters fails
            // IsValidFILTER_9_ALL and is ignored, leaving the old text.
            set
            {
                string temp = value;

                if (IsValidFILTER_9_ALL((string)temp))
                {
                    _TIMP014ProcessingFILTER_9.FILTER_9_ALL = (string) temp;
                    OnPropertyChanged("FILTER_9_ALL");
                }
            }
        }

        /// <summary>
        /// For ALL, Max and Min are string lengths (0 to 3 characters) matching
        /// IsValidFILTER_9_ALL. MaxParameterSize 3 is the fixed width that GetEPACommandPayload
        /// pads to and SetEPACommandPayload reads back.
        /// </summary>
        public static uint FILTER_9_ALL_Max
        {
            get
            {
                return 3;
            }
        } 

        public static uint FILTER_9_ALL_Min
        {
            get
            {
                return 0;
            }
        } 

        public static uint FILTER_9_ALL_Default
        {
            get
            {
                return 1;
            }
        } 

        public static uint FILTER_9_ALL_Increment
        {
            get
            {
                return 1;
            }
        } 

        public static byte FILTER_9_ALL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool FILTER_9_ALL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint FILTER_9_ALL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static System.String FILTER_9_ALL_Description
        {
            get
            {
                return "ALL";
            }
        }

        public static uint FILTER_9_ALL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint FILTER_9_ALL_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint FILTER_9_ALL_PropertyID
        {
            get
            {
                return 353;
            }
        }
        

        /// <summary>
        /// GET and SET for:
        ///  _TIMP014ProcessingFILTER 9.ID
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFILTER_9.ID;
            }

            // The setter clamps to 4294967040, so uint.MaxValue is stored as 4294967040. Any value
            // at or below that bound passes IsValidID.
            set
            {
                uint temp = value;
                
                if (temp > 4294967040)
                {
                    temp = 4294967040;
                }
                if (temp < 0)
                {
                    temp = 0;
                }

                if (IsValidID((uint)temp))
                {
                    _TIMP014ProcessingFILTER_9.ID = (uint) temp;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID has no description, parameter number or payload width. It travels as 4 bytes in the
        /// binary payload and at the head of each EPA config line, not as a numbered parameter.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
            }
        } 
        

        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        } 
        

        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        } 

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

        public static System.String ID_Description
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
        

        /// <summary>
        /// GET and SET for:
        ///  _TIMP014ProcessingFILTER 9.Label
        /// </summary>
        public System.String Label
        {
            get
            {
                return _TIMP014ProcessingFILTER_9.Label;
            }

            // A null or a text longer than 255 characters fails IsValidLabel and is ignored,
            // keeping the previous Label.
            set
            {
                string temp = value;

                if (IsValidLabel((string)temp))
                {
                    _TIMP014ProcessingFILTER_9.Label = (string) temp;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Label's bounds are lengths of 0 to 255 characters, matching IsValidLabel. Label appears
        /// in the binary payload but in none of the EPA strings.
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        } 

        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        } 

        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        } 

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

        public static System.String Label_Description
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

        #region "Methods"

        /// <summary>
        /// Assigns each field through its setter, using the same numbers as the static Default
        /// properties, and sets ALL and Label to empty strings. Each assignment raises
        /// PropertyChanged for its field when a handler is attached and notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_9_TYPE = (byte)0;
this.FILTER_9_FCY = (new decimal(1000000,0,0,false,3));
this.FILTER_9_GAIN = (new decimal(0,0,0,false,3));
this.FILTER_9_BW = (new decimal(330,0,0,false,3));
this.FILTER_9_ENABLE = (byte)0;
this.FILTER_9_ALL = "";
this.ID = (uint)0;
this.Label = "";
        }

        /// <summary>
        /// Sets values of this instance to values of passed in parameter
        /// </summary>
        /// <param name="timp014processingfilter_9">Instance to copy values from.</param>
        /// <returns>none</returns>
        public void SetValues(CTIMP014ProcessingFILTER_9 timp014processingfilter_9)
        {
            // Copies through the setters, so each value is rechecked and raises its own
            // PropertyChanged. Unlike SetPayloadData with isCopy, this copies ID as well.
            this.FILTER_9_TYPE = timp014processingfilter_9.FILTER_9_TYPE;
this.FILTER_9_FCY = timp014processingfilter_9.FILTER_9_FCY;
this.FILTER_9_GAIN = timp014processingfilter_9.FILTER_9_GAIN;
this.FILTER_9_BW = timp014processingfilter_9.FILTER_9_BW;
this.FILTER_9_ENABLE = timp014processingfilter_9.FILTER_9_ENABLE;
this.FILTER_9_ALL = timp014processingfilter_9.FILTER_9_ALL;
this.ID = timp014processingfilter_9.ID;
this.Label = timp014processingfilter_9.Label;
        }

        /// <summary>
        /// Compares the values of this instance with those of another instance.
        /// </summary>
        /// <param name="other">Object to compare against this instance.</param>
        /// <returns>True if other instance has same values as this instance.</returns>
        public override bool Equals(object other)
        {
            // Compares the stored struct fields one by one and stops at the first difference; a
            // null or a non-CTIMP014ProcessingFILTER_9 argument gives false. Decimal == compares
            // numeric value, so 0.33 and 0.330 count as equal. Strings compare by ordinal content.
            return (other is CTIMP014ProcessingFILTER_9) &&
(this._TIMP014ProcessingFILTER_9.FILTER_9_TYPE == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_TYPE) &&
(this._TIMP014ProcessingFILTER_9.FILTER_9_FCY == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_FCY) &&
(this._TIMP014ProcessingFILTER_9.FILTER_9_GAIN == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_GAIN) &&
(this._TIMP014ProcessingFILTER_9.FILTER_9_BW == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_BW) &&
(this._TIMP014ProcessingFILTER_9.FILTER_9_ENABLE == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_ENABLE) &&
(this._TIMP014ProcessingFILTER_9.FILTER_9_ALL == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.FILTER_9_ALL) &&
(this._TIMP014ProcessingFILTER_9.ID == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.ID) &&
(this._TIMP014ProcessingFILTER_9.Label == ((CTIMP014ProcessingFILTER_9)other)._TIMP014ProcessingFILTER_9.Label);
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return  (IsValidFILTER_9_TYPE(this._TIMP014ProcessingFILTER_9.FILTER_9_TYPE)) ||
(IsValidFILTER_9_FCY(this._TIMP014ProcessingFILTER_9.FILTER_9_FCY)) ||
(IsValidFILTER_9_GAIN(this._TIMP014ProcessingFILTER_9.FILTER_9_GAIN)) ||
(IsValidFILTER_9_BW(this._TIMP014ProcessingFILTER_9.FILTER_9_BW)) ||
(IsValidFILTER_9_ENABLE(this._TIMP014ProcessingFILTER_9.FILTER_9_ENABLE)) ||
(IsValidFILTER_9_ALL(this._TIMP014ProcessingFILTER_9.FILTER_9_ALL)) ||
(IsValidID(this._TIMP014ProcessingFILTER_9.ID)) ||
(IsValidLabel(this._TIMP014ProcessingFILTER_9.Label)) ;

        }

        /// <summary>
        /// Builds the binary form that SetPayloadData reads back. The layout is the TYPE byte; then
        /// FCY, GAIN and BW, each a 4-byte float at the start of a 16-byte slot; then the ENABLE
        /// byte, the serialized ALL string, ID as 4 bytes and the serialized Label. If any step
        /// throws, it returns false instead of propagating the exception, with payload already
        /// initialized.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bRetVal = true;

            // Type 1021 is the value SetPayloadData requires before it decodes anything.
            C1Packet.InitPayload(out payload, 1021, 2);  /* 2 bytes are Group ID & ORG */

            try
            {
                C1Packet.SPayload stringFILTER_9_ALLPayload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_9.FILTER_9_ALL, 0);
C1Packet.SPayload stringLabelPayload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_9.Label, 0);
uint cnt = 0;
// The fixed part is 1 + 16 + 16 + 16 + 1 + 4 = 54 bytes, plus each string's PayloadLength. For
// example, with ALL and Label payload lengths of 5 and 8 the buffer is 67 bytes.
uint nLength = (uint)(1 + 16 + 16 + 16 + 1 + stringFILTER_9_ALLPayload.Header.PayloadLength + 4 + stringLabelPayload.Header.PayloadLength);
payload.Payload = new byte[nLength];

payload.Payload[cnt++] = this._TIMP014ProcessingFILTER_9.FILTER_9_TYPE;
// The cast narrows the decimal to single precision, and BitConverter writes it in the machine's
// byte order. The other 12 bytes of the 16-byte slot stay zero from the new array.
BitConverter.GetBytes((float)this._TIMP014ProcessingFILTER_9.FILTER_9_FCY).CopyTo(payload.Payload, (int)cnt);
cnt += (uint)16;
BitConverter.GetBytes((float)this._TIMP014ProcessingFILTER_9.FILTER_9_GAIN).CopyTo(payload.Payload, (int)cnt);
cnt += (uint)16;
BitConverter.GetBytes((float)this._TIMP014ProcessingFILTER_9.FILTER_9_BW).CopyTo(payload.Payload, (int)cnt);
cnt += (uint)16;
payload.Payload[cnt++] = this._TIMP014ProcessingFILTER_9.FILTER_9_ENABLE;
// The offset advances by the header's PayloadLength, the same figure used in the buffer size
// above, so the ID and Label positions depend on it.
C1Packet.PayloadToByteArray(stringFILTER_9_ALLPayload).CopyTo(payload.Payload, (int)cnt);
cnt += (uint)stringFILTER_9_ALLPayload.Header.PayloadLength;
BitConverter.GetBytes(this._TIMP014ProcessingFILTER_9.ID).CopyTo(payload.Payload, (int)cnt);
cnt += (uint)4;
C1Packet.PayloadToByteArray(stringLabelPayload).CopyTo(payload.Payload, (int)cnt);
cnt += (uint)stringLabelPayload.Header.PayloadLength;

                // Runs last, once Payload holds every field.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Decodes the GetPayloadData layout at the same offsets, assigning through the setters so
        /// out-of-range numbers are clamped and off-step ones are ignored. Any other PayloadType
        /// returns false without touching the object. If decoding throws, for example on a short
        /// array, fields already assigned keep their new values, notifications are turned back on
        /// and false is returned.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bRetVal = true;

            if (payload.Header.PayloadType == 1021)
            {
                try
                {
		   // Muting uses the shared _SendNotification flag, so during the decode no setter raises
		   // its event, even for fields whose value changes.
		   if( !sendNotifications )
		   {
		      // set flag to stop OnPropertyChanged to be called by parameters being set.
		      _SendNotification = false;
		   }

                   uint cnt = 0;

                    this.FILTER_9_TYPE = payload.Payload[cnt++];
                    // The float is widened back to decimal. Because GetPayloadData left 12 zero
                    // bytes after each float, cnt moves by 16 here as well.
                    this.FILTER_9_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)cnt);
                    cnt += (uint)16;
                    this.FILTER_9_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)cnt);
                    cnt += (uint)16;
                    this.FILTER_9_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)cnt);
                    cnt += (uint)16;
                    this.FILTER_9_ENABLE = payload.Payload[cnt++];
                    // ByteArrayToPayload reads the embedded string payload and moves cnt past it
                    // through its ref parameter; the bytes are then decoded as UTF-8.
                    C1Packet.SPayload stringFILTER_9_ALLPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref cnt);
                    this.FILTER_9_ALL = Encoding.UTF8.GetString(stringFILTER_9_ALLPayload.Payload);
                    // With isCopy true the current ID is kept, but cnt still skips the 4 ID bytes
                    // so Label is read from the right offset.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)cnt);
                    }
                    cnt += (uint)4;
                    C1Packet.SPayload stringLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref cnt);
                    this.Label = Encoding.UTF8.GetString(stringLabelPayload.Payload);

		    // A muted update ends with a single event named after the whole group instead of one
		    // event per field.
		    if( !sendNotifications )
		    {
		       // set flag to allow OnPropertyChanged to be called by parameters being set.
		       _SendNotification = true;
		       // Force a notification now that the values have changed.
		       OnPropertyChanged("TIMP014ProcessingFILTER_9");
		    }                  
                }
                catch
                {
                    // Reset here too, so a failed silent decode does not leave later setters
                    // unable to notify.
                    _SendNotification = true;
                    bRetVal = false;
                }
            }
            else
            {
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// The prefix is block 12 followed by the instance ID; for example, ID 5 gives "12,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 12, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is configBeginning, 12, the parameter number and the value, ending in
            // CRLF. With ID 5 and TYPE 3 the first line is "12,5,12,1,3\r\n". Only parameters 1 to
            // 5 are written; ALL, ID and Label are not. Decimal values are formatted with the
            // invariant culture, so FCY 1000.000 prints as "1000.000" whatever the current
            // culture.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, FILTER_9_TYPE_ParameterNumber, FILTER_9_TYPE);
configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, FILTER_9_FCY_ParameterNumber, FILTER_9_FCY);
configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, FILTER_9_GAIN_ParameterNumber, FILTER_9_GAIN);
configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 12, FILTER_9_BW_ParameterNumber, FILTER_9_BW);
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, FILTER_9_ENABLE_ParameterNumber, FILTER_9_ENABLE);

        }

        /// <summary>
        /// Assigns rather than appends, so any earlier content of configString is replaced; for
        /// example, ID 5 gives "12,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 12, ID);
        }

        /// <summary>
        /// Handles only sub-block 12. For any other sub-block, or a parameter number outside 1 to
        /// 6, macrostring is left as it was. The result is the prefix, a comma and the current
        /// value: prefix "M" with BW 0.330 gives "M,0.330". Decimals use the invariant culture, so
        /// the separator is always a dot.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string blockInfo = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); // begin string with block info
            if (subBlockNumber == 12)
            {
                switch (parameterNumber)
                {


                case 1: // { convertString = FILTER_9_TYPEConvertString, maxParameterSize = FILTER_9_TYPEMax, min = 0, max = 11, factoryDefault = 0 }

                    macrostring = string.Format("{0},{1}",prefix,FILTER_9_TYPE);
                    break;

case 2: // { convertString = FILTER_9_FCYConvertString, maxParameterSize = FILTER_9_FCYMax, min = 20000, max = 20000000, factoryDefault = 1000000 }

                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,FILTER_9_FCY);
                    break;

case 3: // { convertString = FILTER_9_GAINConvertString, maxParameterSize = FILTER_9_GAINMax, min = -15000, max = 15000, factoryDefault = 0 }

                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,FILTER_9_GAIN);
                    break;

case 4: // { convertString = FILTER_9_BWConvertString, maxParameterSize = FILTER_9_BWMax, min = 50, max = 5000, factoryDefault = 330 }

                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,FILTER_9_BW);
                    break;

case 5: // { convertString = FILTER_9_ENABLEConvertString, maxParameterSize = FILTER_9_ENABLEMax, min = 0, max = 2, factoryDefault = 0 }

                    macrostring = string.Format("{0},{1}",prefix,FILTER_9_ENABLE);
                    break;

case 6: // { convertString = FILTER_9_ALLConvertString, maxParameterSize = FILTER_9_ALLMax, min = 0, max = 3, factoryDefault = 1 }

                    // ALL is written as plain text, so an empty ALL gives just the prefix and a
                    // comma.
                    macrostring = string.Format("{0},{1}",prefix,FILTER_9_ALL);
                    break;


                default:
                    return;
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths TYPE 3, FCY 10, GAIN 7, BW 7, ENABLE 6, ALL 3 and ID 0. Because
        /// these are constants, the result is always "36"; Label is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint cnt = 0;
            
            cnt += FILTER_9_TYPE_MaxParameterSize;
cnt += FILTER_9_FCY_MaxParameterSize;
cnt += FILTER_9_GAIN_MaxParameterSize;
cnt += FILTER_9_BW_MaxParameterSize;
cnt += FILTER_9_ENABLE_MaxParameterSize;
cnt += FILTER_9_ALL_MaxParameterSize;
cnt += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", cnt);
        }

        /// <summary>
        /// Appends the fields in parameter order. Each number is rendered by ConvertNumberToString
        /// with its MaxParameterSize width and the length of its current ToString text.
        /// SetEPACommandPayload reads them back in the same order and widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FILTER_9_TYPE, FILTER_9_TYPE_MaxParameterSize, FILTER_9_TYPE.ToString().Length);
payload += C1Packet.ConvertNumberToString(FILTER_9_FCY, FILTER_9_FCY_MaxParameterSize, FILTER_9_FCY.ToString().Length);
payload += C1Packet.ConvertNumberToString(FILTER_9_GAIN, FILTER_9_GAIN_MaxParameterSize, FILTER_9_GAIN.ToString().Length);
payload += C1Packet.ConvertNumberToString(FILTER_9_BW, FILTER_9_BW_MaxParameterSize, FILTER_9_BW.ToString().Length);
payload += C1Packet.ConvertNumberToString(FILTER_9_ENABLE, FILTER_9_ENABLE_MaxParameterSize, FILTER_9_ENABLE.ToString().Length);
// ALL is padded with NUL characters to its 3-character width.
payload += FILTER_9_ALL.PadRight(3, '\0');

        }

        /// <summary>
        /// Parses the text written by GetEPACommandPayload. ConvertStringToNumber advances cnt
        /// through its ref parameter, so the reads must stay in the same order as the writes. Each
        /// value goes through its setter and is clamped and step-checked as usual.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int cnt = 0;

            // Convert.ToByte throws OverflowException for a parsed number outside 0 to 255 before
            // the setter's clamp can act, and nothing here catches it.
            FILTER_9_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cnt, FILTER_9_TYPE_MaxParameterSize));
FILTER_9_FCY = C1Packet.ConvertStringToNumber(payload, ref cnt, FILTER_9_FCY_MaxParameterSize);
FILTER_9_GAIN = C1Packet.ConvertStringToNumber(payload, ref cnt, FILTER_9_GAIN_MaxParameterSize);
FILTER_9_BW = C1Packet.ConvertStringToNumber(payload, ref cnt, FILTER_9_BW_MaxParameterSize);
FILTER_9_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cnt, FILTER_9_ENABLE_MaxParameterSize));
// Takes exactly three characters at cnt and strips the NUL padding, so "1\0\0" becomes "1".
// Substring throws if fewer than three characters remain.
FILTER_9_ALL = payload.Substring(cnt, 3).Trim('\0');

            cnt += 3;

        }
        #endregion

        #region "Private Methods"

        /// <summary>
        /// Accepts 0 to 11. The step test divides by 1, the TYPE increment, so every in-range byte
        /// passes.
        /// </summary>
        protected bool IsValidFILTER_9_TYPE(byte filter_9_type)
        {
            bool bRetVal = true;

            if ((filter_9_type < 0) || (filter_9_type > 11))
            {
                bRetVal = false;
            }
            else if ((filter_9_type % 1) != 0 && filter_9_type != 11)
            {
                bRetVal = false;
            }

            return bRetVal;
        }
        /// <summary>
        /// Works in thousandths: the value is multiplied by 1000 and rounded to an Int64 (ties to
        /// even), and each scale-3 bound is converted the same way. The range is 20000 to 20000000
        /// thousandths (20.000 to 20000.000), and the step test needs a multiple of 10 thousandths,
        /// with the maximum itself exempt. For example, 1000.000 gives 1000000, which is in range
        /// and divisible by 10, so it is valid.
        /// </summary>
        protected bool IsValidFILTER_9_FCY(decimal filter_9_fcy)
        {
            bool bRetVal = true;

            if ((Convert.ToInt64(filter_9_fcy * 1000) < Convert.ToInt64((new decimal(20000000,0,0,false,3))))
				|| (Convert.ToInt64(filter_9_fcy * 1000) > Convert.ToInt64(20000000.000m)))
            {
                bRetVal = false;
            }
            else if ((Convert.ToInt64(filter_9_fcy * 1000) % Convert.ToInt64((new decimal(10000,0,0,false,3)))) != 0 && filter_9_fcy != (new decimal(20000000,0,0,false,3)))
            {
                bRetVal = false;
            }

            return bRetVal;
        }
        /// <summary>
        /// Same thousandths scheme with a range of -15000 to 15000 thousandths and a step of 10.
        /// For example, -7.25 gives -7250, which is valid; 0.005 gives 5, which is not a multiple
        /// of 10 and is rejected.
        /// </summary>
        protected bool IsValidFILTER_9_GAIN(decimal filter_9_gain)
        {
            bool bRetVal = true;

            if ((Convert.ToInt64(filter_9_gain * 1000) < Convert.ToInt64((new decimal(15000000,0,0,true,3))))
				|| (Convert.ToInt64(filter_9_gain * 1000) > Convert.ToInt64((new decimal(15000000,0,0,false,3)))))
            {
                bRetVal = false;
            }
            else if ((Convert.ToInt64(filter_9_gain * 1000) % Convert.ToInt64((new decimal(10000,0,0,false,3)))) != 0 && filter_9_gain != (new decimal(15000,0,0,false,3)))
            {
                bRetVal = false;
            }

            return bRetVal;
        }
        /// <summary>
        /// The range is 50 to 5000 thousandths (0.050 to 5.000). The step divisor is 1 thousandth,
        /// so any in-range value passes; 0.330 gives 330.
        /// </summary>
        protected bool IsValidFILTER_9_BW(decimal filter_9_bw)
        {
            bool bRetVal = true;

            if ((Convert.ToInt64(filter_9_bw * 1000) < Convert.ToInt64((new decimal(50000,0,0,false,3))))
				|| (Convert.ToInt64(filter_9_bw * 1000) > Convert.ToInt64((new decimal(5000000,0,0,false,3)))))
            {
                bRetVal = false;
            }
            else if ((Convert.ToInt64(filter_9_bw * 1000) % Convert.ToInt64((new decimal(1000,0,0,false,3)))) != 0 && filter_9_bw != (new decimal(5000,0,0,false,3)))
            {
                bRetVal = false;
            }

            return bRetVal;
        }
        /// <summary>
        /// Accepts 0 to 2; as with TYPE, the step by 1 lets every in-range byte through.
        /// </summary>
        protected bool IsValidFILTER_9_ENABLE(byte filter_9_enable)
        {
            bool bRetVal = true;

            if ((filter_9_enable < 0) || (filter_9_enable > 2))
            {
                bRetVal = false;
            }
            else if ((filter_9_enable % 1) != 0 && filter_9_enable != 2)
            {
                bRetVal = false;
            }

            return bRetVal;
        }
        /// <summary>
        /// Rejects null and strings longer than three characters; an empty string is accepted.
        /// </summary>
        protected bool IsValidFILTER_9_ALL(string filter_9_all)
        {
            bool bRetVal = true;

            if (filter_9_all == null || filter_9_all.Length < 0 || filter_9_all.Length > 3)
            {
                bRetVal = false;
            }

            return bRetVal;
        }
        /// <summary>
        /// The only limit in effect is the upper bound of 4294967040; the step by 1 accepts every
        /// value up to it.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bRetVal = true;

            if ((id < 0) || (id > 4294967040))
            {
                bRetVal = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                bRetVal = false;
            }

            return bRetVal;
        }
        /// <summary>
        /// Rejects null and text longer than 255 characters; an empty string is accepted.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool bRetVal = true;

            if (label == null || label.Length < 0 || label.Length > 255)
            {
                bRetVal = false;
            }

            return bRetVal;
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised by OnPropertyChanged with the property's name, or with
        /// "TIMP014ProcessingFILTER_9" after a muted SetPayloadData.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached or while _SendNotification is false. Handlers
        /// run synchronously on the thread that called the setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
