/*
 * Holds one filter's settings (TYPE, FCY, GAIN, BW, ENABLE, a short ALL string, an ID and a Label)
 * in a private struct. Each field is exposed through a property that clamps numbers into range,
 * ignores values that fail the matching IsValid check, and raises PropertyChanged when it stores a
 * value. Static members give each field's limits, default, step and protocol widths, and the
 * setters, validators and serializers all read them. The same state is written and read in three
 * shapes: a type-1094 binary payload through C1Packet, comma-separated EPA config and macro lines,
 * and a fixed-width EPA command string. Every load path assigns through the setters, so loaded
 * data is clamped and checked exactly like user edits. The shared _SendNotification flag lets
 * SetPayloadData mute the per-field events and raise one combined event instead.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP018ProcessingFILTER_10 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property: getters read it directly and Equals compares its
        /// fields. The payload methods encode the fields one by one rather than marshaling this
        /// struct, so these layout attributes do not decide the wire format.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018ProcessingFILTER_10
        {
            public byte FILTER_10_TYPE;
            public Decimal FILTER_10_FCY;
            public Decimal FILTER_10_GAIN;
            public Decimal FILTER_10_BW;
            public byte FILTER_10_ENABLE;
            public String FILTER_10_ALL;
            public UInt32 ID;
            public String Label;
        }

        private STIMP018ProcessingFILTER_10 _TIMP018ProcessingFILTER_10 = new STIMP018ProcessingFILTER_10();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it sets
        /// it back to true both on success and in its catch block.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP018ProcessingFILTER_10()
        {
            // The struct's string fields start out null. Setting them to empty here means the
            // string getters do not return null before SetDefaultValues runs. SetDefaultValues is
            // virtual, so a derived override runs at this point, before the derived constructor
            // body.
            _TIMP018ProcessingFILTER_10.FILTER_10_ALL = string.Empty;
            _TIMP018ProcessingFILTER_10.Label = string.Empty;
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor. this() applies the defaults first, then SetValues copies every field
        /// through the setters, so the values are clamped and validated again. A null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFILTER_10( CTIMP018ProcessingFILTER_10 timp018processingfilter_10 ) : this()
        {
            this.SetValues(timp018processingfilter_10);
        }

        ~CTIMP018ProcessingFILTER_10()
        {
        }

        public byte FILTER_10_TYPE
        {
            get { return _TIMP018ProcessingFILTER_10.FILTER_10_TYPE; }
            // Clamps to 0–11 and then validates; a value that fails the check leaves the stored
            // value unchanged and raises no event. For example, 200 is clamped to 11 and stored.
            // Every numeric setter below follows the same clamp, validate, store and notify order.
            set
            {
                byte filter_10_type = value;
                if (filter_10_type > FILTER_10_TYPE_Max)
                    filter_10_type = FILTER_10_TYPE_Max;
                if (filter_10_type < FILTER_10_TYPE_Min)
                    filter_10_type = FILTER_10_TYPE_Min;
                    
                if (IsValidFILTER_10_TYPE(filter_10_type))
                {
                    _TIMP018ProcessingFILTER_10.FILTER_10_TYPE = filter_10_type;
                    OnPropertyChanged("FILTER_10_TYPE");
                }
            }
        }
        public Decimal FILTER_10_FCY
        {
            get { return _TIMP018ProcessingFILTER_10.FILTER_10_FCY; }
            // Out-of-range input is clamped: 25000 becomes 20000.000 and is accepted as the
            // maximum. In-range values off the 0.01 grid are not rounded but dropped silently:
            // 1000.005 fails IsValidFILTER_10_FCY, so the previous FCY stays and no event is
            // raised.
            set
            {
                Decimal filter_10_fcy = value;
                if (filter_10_fcy > FILTER_10_FCY_Max)
                    filter_10_fcy = FILTER_10_FCY_Max;
                if (filter_10_fcy < FILTER_10_FCY_Min)
                    filter_10_fcy = FILTER_10_FCY_Min;
                    
                if (IsValidFILTER_10_FCY(filter_10_fcy))
                {
                    _TIMP018ProcessingFILTER_10.FILTER_10_FCY = filter_10_fcy;
                    OnPropertyChanged("FILTER_10_FCY");
                }
            }
        }
        public Decimal FILTER_10_GAIN
        {
            get { return _TIMP018ProcessingFILTER_10.FILTER_10_GAIN; }
            // The range is −15 to +15 in 0.01 steps. −20 clamps to −15.000 and is stored, while
            // 3.255 is rejected and the old gain is kept.
            set
            {
                Decimal filter_10_gain = value;
                if (filter_10_gain > FILTER_10_GAIN_Max)
                    filter_10_gain = FILTER_10_GAIN_Max;
                if (filter_10_gain < FILTER_10_GAIN_Min)
                    filter_10_gain = FILTER_10_GAIN_Min;
                    
                if (IsValidFILTER_10_GAIN(filter_10_gain))
                {
                    _TIMP018ProcessingFILTER_10.FILTER_10_GAIN = filter_10_gain;
                    OnPropertyChanged("FILTER_10_GAIN");
                }
            }
        }
        public Decimal FILTER_10_BW
        {
            get { return _TIMP018ProcessingFILTER_10.FILTER_10_BW; }
            // The range is 0.05–5. A value below the minimum, such as 0, is raised to 0.050 rather
            // than rejected.
            set
            {
                Decimal filter_10_bw = value;
                if (filter_10_bw > FILTER_10_BW_Max)
                    filter_10_bw = FILTER_10_BW_Max;
                if (filter_10_bw < FILTER_10_BW_Min)
                    filter_10_bw = FILTER_10_BW_Min;
                    
                if (IsValidFILTER_10_BW(filter_10_bw))
                {
                    _TIMP018ProcessingFILTER_10.FILTER_10_BW = filter_10_bw;
                    OnPropertyChanged("FILTER_10_BW");
                }
            }
        }
        public byte FILTER_10_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_10.FILTER_10_ENABLE; }
            // Clamped to 0–2, so any byte above 2 is stored as 2.
            set
            {
                byte filter_10_enable = value;
                if (filter_10_enable > FILTER_10_ENABLE_Max)
                    filter_10_enable = FILTER_10_ENABLE_Max;
                if (filter_10_enable < FILTER_10_ENABLE_Min)
                    filter_10_enable = FILTER_10_ENABLE_Min;
                    
                if (IsValidFILTER_10_ENABLE(filter_10_enable))
                {
                    _TIMP018ProcessingFILTER_10.FILTER_10_ENABLE = filter_10_enable;
                    OnPropertyChanged("FILTER_10_ENABLE");
                }
            }
        }
        public string FILTER_10_ALL
        {
            get { return _TIMP018ProcessingFILTER_10.FILTER_10_ALL; }
            // Strings are neither clamped nor truncated. Null, or anything longer than 3
            // characters, is ignored and the old value is kept. The 3-character limit matches the
            // fixed width that GetEPACommandPayload pads ALL to.
            set
            {
                string filter_10_all = value;
                
                if (IsValidFILTER_10_ALL(filter_10_all))
                {
                    _TIMP018ProcessingFILTER_10.FILTER_10_ALL = filter_10_all;
                    OnPropertyChanged("FILTER_10_ALL");
                }
            }
        }
        public UInt32 ID
        {
            get { return _TIMP018ProcessingFILTER_10.ID; }
            // Values above 0xFFFFFF00 are clamped down to it. With a step of 1, every clamped
            // value then passes validation.
            set
            {
                UInt32 id = value;
                if (id > ID_Max)
                    id = ID_Max;
                if (id < ID_Min)
                    id = ID_Min;
                    
                if (IsValidID(id))
                {
                    _TIMP018ProcessingFILTER_10.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get { return _TIMP018ProcessingFILTER_10.Label; }
            // Accepts any non-null string of up to 255 characters; longer strings are ignored, not
            // cut.
            set
            {
                string label = value;
                
                if (IsValidLabel(label))
                {
                    _TIMP018ProcessingFILTER_10.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

    	/// <summary>
    	/// Each field has a block of static metadata. Max, Min, Default and Increment drive the
    	/// setters' clamping, the validators and SetDefaultValues. ParameterNumber matches the
    	/// literal index written in the EPA config and macro strings, and MaxParameterSize is the
    	/// field's width in the EPA command payload.
    	/// </summary>
    	public static byte FILTER_10_TYPE_Max
        {
        	get { return 11; }
    	}
    	
    	public static byte FILTER_10_TYPE_Min
        {
        	get { return 0; }
    	}
    	
    	public static byte FILTER_10_TYPE_Default
        {
        	get { return 0; }
    	}
    	
    	public static byte FILTER_10_TYPE_Increment
        {
        	// (byte)(1.0) is 1, so the step test in IsValidFILTER_10_TYPE never rejects a value;
        	// only the range can fail.
        	get { return (byte) (1.0); }
    	}
    	
    	public static byte FILTER_10_TYPE_Precision
        {
        	get { return 1; }
    	}
    	
    	public static bool FILTER_10_TYPE_ReadOnly
        {
        	get { return false; }
    	}
    
    	public static uint FILTER_10_TYPE_ArrayCount 
        {
        	get { return 0; }
    	}
    	
    	public static string FILTER_10_TYPE_Description
        {
        	get { return "TYPE"; }
    	}
        
        public static uint FILTER_10_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        
        public static uint FILTER_10_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        
        public static uint FILTER_10_TYPE_PropertyID
        {
            get { return 0x00000162; }
        }
        
    	public static decimal FILTER_10_FCY_Max
        {
        	get { return 20000.000M; }
    	}
    	
    	public static decimal FILTER_10_FCY_Min
        {
        	get { return 20.000M; }
    	}
    	
    	public static decimal FILTER_10_FCY_Default
        {
        	get { return 1000.000M; }
    	}
    	
    	/// <summary>
    	/// The validators compare on a ×1000 integer scale, where this step becomes 10: a value is
    	/// on the grid when its count of thousandths is a multiple of 10.
    	/// </summary>
    	public static decimal FILTER_10_FCY_Increment
        {
        	get { return 0.010M; }
    	}
    	
    	public static byte FILTER_10_FCY_Precision
        {
        	get { return 2; }
    	}
    	
    	public static bool FILTER_10_FCY_ReadOnly
        {
        	get { return false; }
    	}
    
    	public static uint FILTER_10_FCY_ArrayCount 
        {
        	get { return 0; }
    	}
    	
    	public static string FILTER_10_FCY_Description
        {
        	get { return "FCY"; }
    	}
        
        public static uint FILTER_10_FCY_ParameterNumber
        {
            get { return 2; }
        }
        
        public static uint FILTER_10_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        
        public static uint FILTER_10_FCY_PropertyID
        {
            get { return 0x00000163; }
        }
        
    	public static decimal FILTER_10_GAIN_Max
        {
        	get { return 15.000M; }
    	}
    	
    	public static decimal FILTER_10_GAIN_Min
        {
        	get { return -15.000M; }
    	}
    	
    	public static decimal FILTER_10_GAIN_Default
        {
        	get { return 0.000M; }
    	}
    	
    	public static decimal FILTER_10_GAIN_Increment
        {
        	get { return 0.010M; }
    	}
    	
    	public static byte FILTER_10_GAIN_Precision
        {
        	get { return 2; }
    	}
    	
    	public static bool FILTER_10_GAIN_ReadOnly
        {
        	get { return false; }
    	}
    
    	public static uint FILTER_10_GAIN_ArrayCount 
        {
        	get { return 0; }
    	}
    	
    	public static string FILTER_10_GAIN_Description
        {
        	get { return "GAIN"; }
    	}
        
        public static uint FILTER_10_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        
        public static uint FILTER_10_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        
        public static uint FILTER_10_GAIN_PropertyID
        {
            get { return 0x00000164; }
        }
        
    	public static decimal FILTER_10_BW_Max
        {
        	get { return 5.000M; }
    	}
    	
    	public static decimal FILTER_10_BW_Min
        {
        	get { return 0.050M; }
    	}
    	
    	public static decimal FILTER_10_BW_Default
        {
        	get { return 0.330M; }
    	}
    	
    	public static decimal FILTER_10_BW_Increment
        {
        	// Scaled by 1000 in IsValidFILTER_10_BW, this step is 1, so the grid test there always
        	// passes. Values with finer digits, such as 0.3305, are stored as given.
        	get { return (decimal) (0.001M); }
    	}
    	
    	public static byte FILTER_10_BW_Precision
        {
        	get { return 2; }
    	}
    	
    	public static bool FILTER_10_BW_ReadOnly
        {
        	get { return false; }
    	}
    
    	public static uint FILTER_10_BW_ArrayCount 
        {
        	get { return 0; }
    	}
    	
    	public static string FILTER_10_BW_Description
        {
        	get { return "BW"; }
    	}
        
        public static uint FILTER_10_BW_ParameterNumber
        {
            get { return 4; }
        }
        
        public static uint FILTER_10_BW_MaxParameterSize
        {
            get { return 7; }
        }
        
        public static uint FILTER_10_BW_PropertyID
        {
            get { return 0x00000165; }
        }
        
    	public static byte FILTER_10_ENABLE_Max
        {
        	get { return 2; }
    	}
    	
    	public static byte FILTER_10_ENABLE_Min
        {
        	get { return 0; }
    	}
    	
    	public static byte FILTER_10_ENABLE_Default
        {
        	get { return 0; }
    	}
    	
    	public static byte FILTER_10_ENABLE_Increment
        {
        	get { return (byte) (1.0); }
    	}
    	
    	public static byte FILTER_10_ENABLE_Precision
        {
        	get { return 1; }
    	}
    	
    	public static bool FILTER_10_ENABLE_ReadOnly
        {
        	get { return false; }
    	}
    
    	public static uint FILTER_10_ENABLE_ArrayCount 
        {
        	get { return 0; }
    	}
    	
    	public static string FILTER_10_ENABLE_Description
        {
        	get { return "ENABLE"; }
    	}
        
        public static uint FILTER_10_ENABLE_ParameterNumber
        {
            get { return 5; }
        }
        
        public static uint FILTER_10_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        
        public static uint FILTER_10_ENABLE_PropertyID
        {
            get { return 0x00000166; }
        }
        
    	/// <summary>
    	/// For the string field ALL these numbers are character counts; IsValidFILTER_10_ALL uses
    	/// Max as the longest accepted length.
    	/// </summary>
    	public static uint FILTER_10_ALL_Max
        {
        	get { return 3; }
    	}
    	
    	public static uint FILTER_10_ALL_Min
        {
        	get { return 0; }
    	}
    	
    	public static uint FILTER_10_ALL_Default
        {
        	get { return 1; }
    	}
    	
    	public static uint FILTER_10_ALL_Increment
        {
        	get { return (uint) (1.0); }
    	}
    	
    	public static byte FILTER_10_ALL_Precision
        {
        	get { return 1; }
    	}
    	
    	public static bool FILTER_10_ALL_ReadOnly
        {
        	get { return false; }
    	}
    
    	public static uint FILTER_10_ALL_ArrayCount 
        {
        	get { return 0; }
    	}
    	
    	public static string FILTER_10_ALL_Description
        {
        	get { return "ALL"; }
    	}
        
        public static uint FILTER_10_ALL_ParameterNumber
        {
            get { return 6; }
        }
        
        public static uint FILTER_10_ALL_MaxParameterSize
        {
            get { return 3; }
        }
        
        public static uint FILTER_10_ALL_PropertyID
        {
            get { return 0x00000167; }
        }
        
    	public static uint ID_Max
        {
        	get { return 0xFFFFFF00; }
    	}
    	
    	public static uint ID_Min
        {
        	get { return (uint) (0.0); }
    	}
    	
    	public static uint ID_Default
        {
        	get { return (uint) (ID_Min + 0.0); }
    	}
    	
    	public static uint ID_Increment
        {
        	get { return (uint) (1.0); }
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
        
        /// <summary>
        /// ID and Label carry parameter number 0 and size 0. Neither is written as a parameter line
        /// by GetEPAConfigString, and ID's zero size adds nothing in GetEPAPayloadLength.
        /// </summary>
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
            get { return 0x0000062E; }
        }
        
    	/// <summary>
    	/// IsValidLabel uses this as the maximum label length, 255 characters.
    	/// </summary>
    	public static uint Label_Max
        {
        	get { return 0x000000FF; }
    	}
    	
    	public static uint Label_Min
        {
        	get { return (uint) (0.0); }
    	}
    	
    	public static uint Label_Default
        {
        	get { return (uint) (Label_Min + 0.0); }
    	}
    	
    	public static uint Label_Increment
        {
        	get { return (uint) (1.0); }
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
            get { return 0x00010002; }
        }
        
        /// <summary>
        /// Assigns through the setters, so each default also passes validation and raises
        /// PropertyChanged when there are listeners. Because the constructor calls this method, an
        /// override cannot rely on state that a derived constructor sets. The defaults are TYPE 0,
        /// FCY 1000, GAIN 0, BW 0.330, ENABLE 0, ID 0 and empty strings.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_10_TYPE = FILTER_10_TYPE_Default;
            FILTER_10_FCY = FILTER_10_FCY_Default;
            FILTER_10_GAIN = FILTER_10_GAIN_Default;
            FILTER_10_BW = FILTER_10_BW_Default;
            FILTER_10_ENABLE = FILTER_10_ENABLE_Default;
            FILTER_10_ALL = "";
            ID = ID_Default;
            Label = "";

        }

        /// <summary>
        /// Copies field by field through the setters, raising one PropertyChanged for each value
        /// that passes validation. Unlike SetPayloadData with isCopy set, the ID is copied too.
        /// </summary>
        public void SetValues( CTIMP018ProcessingFILTER_10 timp018processingfilter_10 )
        {
            this.FILTER_10_TYPE = timp018processingfilter_10.FILTER_10_TYPE;
            this.FILTER_10_FCY = timp018processingfilter_10.FILTER_10_FCY;
            this.FILTER_10_GAIN = timp018processingfilter_10.FILTER_10_GAIN;
            this.FILTER_10_BW = timp018processingfilter_10.FILTER_10_BW;
            this.FILTER_10_ENABLE = timp018processingfilter_10.FILTER_10_ENABLE;
            this.FILTER_10_ALL = timp018processingfilter_10.FILTER_10_ALL;
            this.ID = timp018processingfilter_10.ID;
            this.Label = timp018processingfilter_10.Label;

        }

        /// <summary>
        /// Compares every backing field directly, bypassing the getters; strings compare by value
        /// with ==. Returns false for null and for any other type.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018ProcessingFILTER_10 &&
                _TIMP018ProcessingFILTER_10.FILTER_10_TYPE == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.FILTER_10_TYPE &&
                _TIMP018ProcessingFILTER_10.FILTER_10_FCY == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.FILTER_10_FCY &&
                _TIMP018ProcessingFILTER_10.FILTER_10_GAIN == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.FILTER_10_GAIN &&
                _TIMP018ProcessingFILTER_10.FILTER_10_BW == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.FILTER_10_BW &&
                _TIMP018ProcessingFILTER_10.FILTER_10_ENABLE == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.FILTER_10_ENABLE &&
                _TIMP018ProcessingFILTER_10.FILTER_10_ALL == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.FILTER_10_ALL &&
                _TIMP018ProcessingFILTER_10.ID == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.ID &&
                _TIMP018ProcessingFILTER_10.Label == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as one field passes its
        /// validator, and the remaining checks are not evaluated.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidFILTER_10_TYPE(_TIMP018ProcessingFILTER_10.FILTER_10_TYPE) ||
                IsValidFILTER_10_FCY(_TIMP018ProcessingFILTER_10.FILTER_10_FCY) ||
                IsValidFILTER_10_GAIN(_TIMP018ProcessingFILTER_10.FILTER_10_GAIN) ||
                IsValidFILTER_10_BW(_TIMP018ProcessingFILTER_10.FILTER_10_BW) ||
                IsValidFILTER_10_ENABLE(_TIMP018ProcessingFILTER_10.FILTER_10_ENABLE) ||
                IsValidFILTER_10_ALL(_TIMP018ProcessingFILTER_10.FILTER_10_ALL) ||
                IsValidID(_TIMP018ProcessingFILTER_10.ID) ||
                IsValidLabel(_TIMP018ProcessingFILTER_10.Label);
        }

        /// <summary>
        /// Builds a type-1094 payload. SetPayloadData reads back the same offsets and field order,
        /// so any layout change here must be mirrored there.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isGood = true;

            // The payload is initialized before the try, so the out parameter is assigned even
            // when building fails and false is returned.
            C1Packet.InitPayload(out payload, 1094, 2);

            try
            {
                C1Packet.SPayload filter_10_all_payload = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_10.FILTER_10_ALL, 0); 
                C1Packet.SPayload label_payload = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_10.Label, 0);

			    UInt32 TIMP018ProcessingFILTER_10Index = 0;
			    // The fixed part is 50 bytes: 1 for TYPE, three 16-byte slots for FCY, GAIN and
			    // BW, and 1 for ENABLE. The 4 is the ID. The total adds the reported lengths of
			    // the ALL and Label string blocks, giving TYPE at offset 0, the float slots at 1,
			    // 17 and 33, and ENABLE at 49.
			    UInt32 packetLength = (UInt32) (50 + filter_10_all_payload.Header.PayloadLength + 4 + label_payload.Header.PayloadLength);
			    payload.Payload = new byte[packetLength];
					payload.Payload[TIMP018ProcessingFILTER_10Index++] =  (byte) _TIMP018ProcessingFILTER_10.FILTER_10_TYPE;
					// The decimal is narrowed to a 4-byte float and written at the start of its
					// slot. The index then jumps sizeof(Decimal) = 16, leaving the slot's other 12
					// bytes at zero from the new array.
					BitConverter.GetBytes((Single) _TIMP018ProcessingFILTER_10.FILTER_10_FCY).CopyTo(payload.Payload, TIMP018ProcessingFILTER_10Index);
					TIMP018ProcessingFILTER_10Index += sizeof(Decimal);
					BitConverter.GetBytes((Single) _TIMP018ProcessingFILTER_10.FILTER_10_GAIN).CopyTo(payload.Payload, TIMP018ProcessingFILTER_10Index);
					TIMP018ProcessingFILTER_10Index += sizeof(Decimal);
					BitConverter.GetBytes((Single) _TIMP018ProcessingFILTER_10.FILTER_10_BW).CopyTo(payload.Payload, TIMP018ProcessingFILTER_10Index);
					TIMP018ProcessingFILTER_10Index += sizeof(Decimal);
					payload.Payload[TIMP018ProcessingFILTER_10Index++] =  (byte) _TIMP018ProcessingFILTER_10.FILTER_10_ENABLE;
				 	// The index moves by the string block's reported PayloadLength, the same
				 	// amount that was added to packetLength.
				 	C1Packet.PayloadToByteArray(filter_10_all_payload).CopyTo(payload.Payload, TIMP018ProcessingFILTER_10Index);
                    TIMP018ProcessingFILTER_10Index += filter_10_all_payload.Header.PayloadLength; 
					// BitConverter uses the machine's byte order for the 4 ID bytes, and
					// SetPayloadData reads them back with the same convention.
					BitConverter.GetBytes(_TIMP018ProcessingFILTER_10.ID).CopyTo(payload.Payload, TIMP018ProcessingFILTER_10Index);
					TIMP018ProcessingFILTER_10Index += 4 * sizeof(Byte);
				 	C1Packet.PayloadToByteArray(label_payload).CopyTo(payload.Payload, TIMP018ProcessingFILTER_10Index);
                    TIMP018ProcessingFILTER_10Index += label_payload.Header.PayloadLength; 
            
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception makes the method return false; payload keeps whatever had been
                // built up to that point.
                isGood = false;
            }

            return isGood;
        }

        /// <summary>
        /// Decodes the layout produced by GetPayloadData, and payloads of any other type return
        /// false with no change. With isCopy true, the incoming ID is skipped and the current one
        /// kept, but the index still advances past its 4 bytes so the Label is found.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isGood = true;
            if (payload.Header.PayloadType == 1094)
            {
                try
                {
                    // Muting works by clearing the shared flag, so every per-field event stays
                    // silent until the flag is restored below or in the catch block.
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 TIMP018ProcessingFILTER_10Index = 0; 
                    FILTER_10_TYPE = payload.Payload[TIMP018ProcessingFILTER_10Index++];
                    // The float is widened to decimal, which keeps at most 7 significant digits,
                    // so 1234.56 comes back as 1234.56. The setter then clamps and validates, so a
                    // decoded value off the 0.01 grid is rejected and the previous FCY is kept.
                    FILTER_10_FCY = (decimal) BitConverter.ToSingle(payload.Payload, (int) TIMP018ProcessingFILTER_10Index);
							TIMP018ProcessingFILTER_10Index += sizeof(Decimal);
                    FILTER_10_GAIN = (decimal) BitConverter.ToSingle(payload.Payload, (int) TIMP018ProcessingFILTER_10Index);
							TIMP018ProcessingFILTER_10Index += sizeof(Decimal);
                    FILTER_10_BW = (decimal) BitConverter.ToSingle(payload.Payload, (int) TIMP018ProcessingFILTER_10Index);
							TIMP018ProcessingFILTER_10Index += sizeof(Decimal);
                    FILTER_10_ENABLE = payload.Payload[TIMP018ProcessingFILTER_10Index++];
                        // The index is passed by ref, and the ID is read from wherever the index
                        // stands when this call returns.
                        C1Packet.SPayload filter_10_all_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref TIMP018ProcessingFILTER_10Index);
                    FILTER_10_ALL = Encoding.UTF8.GetString(filter_10_all_payload.Payload);
                    if (!isCopy)
                        {
                            ID = (UInt32) BitConverter.ToUInt32(payload.Payload, (int) TIMP018ProcessingFILTER_10Index);
                        }
							TIMP018ProcessingFILTER_10Index += 4 * sizeof(Byte);
                        C1Packet.SPayload label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref TIMP018ProcessingFILTER_10Index);
                    Label = Encoding.UTF8.GetString(label_payload.Payload);
                    // Restores the flag and raises a single event whose name is the block name,
                    // not one of the property names.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018ProcessingFILTER_10");
                    }
                }
                catch
                {
                    // On failure the flag is restored but no combined event is raised. Fields
                    // assigned before the exception keep their new values.
                    _SendNotification = true;
                    isGood = false;
                }
            }
            else
            {
                isGood = false;
            }
            
            return isGood;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "13," followed by the ID and a comma, so ID 5 gives "13,5,". The
            // overload below then appends one line per parameter, such as "13,5,13,1,0\r\n" for
            // TYPE 0.
            string configBeginning = "13,";
            configBeginning += string.Format("{0},", ID); 
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it. Only parameters 1–5 are written; ALL
        /// is left out. string.Format uses the invariant culture, so the decimal separator is
        /// '.'.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
    		// TYPE and ENABLE are bytes, so formatting them without the invariant culture still
    		// gives plain digits.
    		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 1, FILTER_10_TYPE);
    		// A decimal keeps its scale when formatted, so the default FCY prints as 1000.000,
    		// giving "13,5,13,2,1000.000\r\n" for ID 5.
    		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 13, 2, FILTER_10_FCY);
    		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 13, 3, FILTER_10_GAIN);
    		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 13, 4, FILTER_10_BW);
    		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 5, FILTER_10_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, and adds no trailing comma: ID 5 gives
            // "13,5".
            configString = "13,";
            configString += string.Format("{0}", ID); 
        }

        /// <summary>
        /// Only sub-block 13 with parameters 1–6 sets macrostring, to "prefix,value"; any other
        /// combination leaves it unchanged. Unlike the config lines, parameter 6 (ALL) is included
        /// here.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string subBlock = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 13:
                    switch (parameterNumber)
                    {
                        case 1:
        				    macrostring = string.Format("{0},{1}", prefix, FILTER_10_TYPE);
        					break;	
    
                        case 2:
        				    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_10_FCY);
        					break;	
    
                        case 3:
        				    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_10_GAIN);
        					break;	
    
                        case 4:
        				    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_10_BW);
        					break;	
    
                        case 5:
        				    macrostring = string.Format("{0},{1}", prefix, FILTER_10_ENABLE);
        					break;	
    
                        case 6:
        				    macrostring = string.Format("{0},{1}", prefix, FILTER_10_ALL);
        					break;	
    
                    }
        			break;	
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 0;
            // 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, reported as "36". Label is not counted.
            length += FILTER_10_TYPE_MaxParameterSize + FILTER_10_FCY_MaxParameterSize + FILTER_10_GAIN_MaxParameterSize + FILTER_10_BW_MaxParameterSize + FILTER_10_ENABLE_MaxParameterSize + FILTER_10_ALL_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is passed to C1Packet with its width and the length of its
            // current-culture ToString. The widths plus ALL's 3 characters sum to 36, the figure
            // GetEPAPayloadLength reports. PadRight never truncates, and the ALL setter keeps the
            // string at 3 characters or fewer.
            payload += C1Packet.ConvertNumberToString(FILTER_10_TYPE, FILTER_10_TYPE_MaxParameterSize, FILTER_10_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_10_FCY, FILTER_10_FCY_MaxParameterSize, FILTER_10_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_10_GAIN, FILTER_10_GAIN_MaxParameterSize, FILTER_10_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_10_BW, FILTER_10_BW_MaxParameterSize, FILTER_10_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_10_ENABLE, FILTER_10_ENABLE_MaxParameterSize, FILTER_10_ENABLE.ToString().Length);
            // ALL is padded with NUL characters to its 3-character width.
            payload += FILTER_10_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Parses the string built by GetEPACommandPayload, moving one shared index through each
        /// field's width in the same order. The numeric values pass through the setters, so they
        /// are clamped and grid-checked. Convert.ToByte throws OverflowException for values outside
        /// 0–255 before the clamp can act.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            var timp018ProcessingFILTER_10StartIndex = 0;
            
            FILTER_10_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref timp018ProcessingFILTER_10StartIndex, FILTER_10_TYPE_MaxParameterSize));
            FILTER_10_FCY = C1Packet.ConvertStringToNumber(payload, ref timp018ProcessingFILTER_10StartIndex, FILTER_10_FCY_MaxParameterSize);
            FILTER_10_GAIN = C1Packet.ConvertStringToNumber(payload, ref timp018ProcessingFILTER_10StartIndex, FILTER_10_GAIN_MaxParameterSize);
            FILTER_10_BW = C1Packet.ConvertStringToNumber(payload, ref timp018ProcessingFILTER_10StartIndex, FILTER_10_BW_MaxParameterSize);
            FILTER_10_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref timp018ProcessingFILTER_10StartIndex, FILTER_10_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 3 characters remain.
            // Trimming NULs removes the padding, so "A\0\0" gives "A".
            FILTER_10_ALL = payload.Substring(timp018ProcessingFILTER_10StartIndex, 3).Trim('\0');
            timp018ProcessingFILTER_10StartIndex += 3;
        }

        /// <summary>
        /// Checks the range first, then the step; a value equal to Max is accepted even if it is
        /// off the grid.
        /// </summary>
        protected bool IsValidFILTER_10_TYPE(byte filter_10_type)
        {
            bool valid = true;
            if (filter_10_type < FILTER_10_TYPE_Min || filter_10_type > FILTER_10_TYPE_Max)
            {
                valid = false;
            }
            else if (!(filter_10_type % FILTER_10_TYPE_Increment == 0) && filter_10_type != FILTER_10_TYPE_Max)
            {
                valid = false;
            }
            
    		return valid;
        }
        /// <summary>
        /// Both sides are scaled by 1000 and converted to Int64, which rounds to the nearest
        /// integer with ties to even. So 1234.567 becomes 1234567, leaves remainder 7 against step
        /// 10, and is rejected. But 1234.5605 becomes 1234560.5, rounds to 1234560, and passes even
        /// though it has finer digits.
        /// </summary>
        protected bool IsValidFILTER_10_FCY(decimal filter_10_fcy)
        {
            bool valid = true;
            if (Convert.ToInt64(filter_10_fcy*1000) < Convert.ToInt64(FILTER_10_FCY_Min*1000) || Convert.ToInt64(filter_10_fcy*1000) > Convert.ToInt64(FILTER_10_FCY_Max*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filter_10_fcy*1000) % Convert.ToInt64(FILTER_10_FCY_Increment*1000) != 0 && filter_10_fcy != FILTER_10_FCY_Max)
            {
                valid = false;
            }
            
    		return valid;
        }
        /// <summary>
        /// Uses the same scaled test. C# % keeps the sign of the dividend, so for negative gains
        /// the test is still a zero remainder: −3.25 gives −3250 and passes, while −3.255 gives
        /// −3255 % 10 = −5 and fails.
        /// </summary>
        protected bool IsValidFILTER_10_GAIN(decimal filter_10_gain)
        {
            bool valid = true;
            if (Convert.ToInt64(filter_10_gain*1000) < Convert.ToInt64(FILTER_10_GAIN_Min*1000) || Convert.ToInt64(filter_10_gain*1000) > Convert.ToInt64(FILTER_10_GAIN_Max*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filter_10_gain*1000) % Convert.ToInt64(FILTER_10_GAIN_Increment*1000) != 0 && filter_10_gain != FILTER_10_GAIN_Max)
            {
                valid = false;
            }
            
    		return valid;
        }
        protected bool IsValidFILTER_10_BW(decimal filter_10_bw)
        {
            bool valid = true;
            // With a scaled step of 1, only the range check of 50 to 5000 thousandths can reject a
            // value.
            if (Convert.ToInt64(filter_10_bw*1000) < Convert.ToInt64(FILTER_10_BW_Min*1000) || Convert.ToInt64(filter_10_bw*1000) > Convert.ToInt64(FILTER_10_BW_Max*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filter_10_bw*1000) % Convert.ToInt64(FILTER_10_BW_Increment*1000) != 0 && filter_10_bw != FILTER_10_BW_Max)
            {
                valid = false;
            }
            
    		return valid;
        }
        protected bool IsValidFILTER_10_ENABLE(byte filter_10_enable)
        {
            bool valid = true;
            // The range is 0–2 with step 1. Since the setter clamps first, a value arriving
            // through the setter always passes.
            if (filter_10_enable < FILTER_10_ENABLE_Min || filter_10_enable > FILTER_10_ENABLE_Max)
            {
                valid = false;
            }
            else if (!(filter_10_enable % FILTER_10_ENABLE_Increment == 0) && filter_10_enable != FILTER_10_ENABLE_Max)
            {
                valid = false;
            }
            
    		return valid;
        }
        protected bool IsValidFILTER_10_ALL(string filter_10_all)
        {
            bool valid = true;
            // Null is rejected; lengths from 0 to 3 are accepted.
            if (filter_10_all == null || filter_10_all.Length < 0 || filter_10_all.Length > FILTER_10_ALL_Max)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Every value from 0 to 0xFFFFFF00 passes.
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                valid = false;
            }
            
    		return valid;
        }
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            if (label == null || label.Length < 0 || label.Length > Label_Max)
            {
                valid = false;
            }

            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when there are subscribers and SetPayloadData has not muted
            // notifications.
            if( (PropertyChanged != null) && _SendNotification )
            {
                PropertyChanged( this, new PropertyChangedEventArgs(name) );
            }
        }

    }
}
