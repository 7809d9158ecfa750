/*
 * Holds a filter's settings (TYPE, FCY, GAIN, BW, ENABLE, a short ALL string, ID and Label) in a
 * packed private struct. Each setting is exposed as a property whose setter clamps numbers to the
 * static Min/Max, runs the matching IsValid check, stores the value only if it passes, and raises
 * PropertyChanged. Static per-parameter constants supply ranges, increments, defaults, parameter
 * numbers and field widths, which the setters, validators and EPA builders all read.
 * GetPayloadData and SetPayloadData convert to and from a C1Packet binary payload in one fixed
 * field order, and the EPA methods emit text in the same order. A shared _SendNotification flag
 * lets SetPayloadData silence per-field events and raise one combined event instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP018OutputLineFILTER_1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding.
        /// The getters, setters and Equals all read this struct directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	    private struct STIMP018OutputLineFILTER_1
	    {
	        public byte FILTER_1_TYPE;
	        public decimal FILTER_1_FCY;
	        public decimal TIMP018OutputLineFILTER_1_FILTER_1_GAIN;
	        public decimal FILTER_1_BW;
	        public byte FILTER_1_ENABLE;
	        public string FILTER_1_ALL;
	        public uint ID;
	        public string Label;
	    };
			
        /// <summary>
        /// The single backing store for every property. Equals compares its fields directly rather
        /// than going through the getters.
        /// </summary>
        private STIMP018OutputLineFILTER_1 _TIMP018OutputLineFILTER_1;
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it when asked not to notify,
        /// then sets it back to true on both its success and failure paths.
        /// </summary>
        bool _SendNotification = true;
        
        /// <summary>
        /// The struct's strings start as null, so they are set to empty first; this keeps the
        /// getters from returning null even if a default assignment were rejected. SetDefaultValues
        /// is virtual, so an override runs here before any derived constructor body.
        /// </summary>
        public CTIMP018OutputLineFILTER_1()
        {
            _TIMP018OutputLineFILTER_1.FILTER_1_ALL = string.Empty;

            _TIMP018OutputLineFILTER_1.Label = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the defaults first, then copies every value through the public setters, so each
        /// copied value is clamped and validated again. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018OutputLineFILTER_1(CTIMP018OutputLineFILTER_1 timp018outputlinefilter_1):
            this()
        {
            SetValues(timp018outputlinefilter_1);
        }

        ~CTIMP018OutputLineFILTER_1()
        {
        }

		public byte FILTER_1_TYPE 
        {
            get 
            {
                return _TIMP018OutputLineFILTER_1.FILTER_1_TYPE;
            }
            set
            {
                byte tmp = value;
                
        		// Out-of-range input is clamped rather than rejected: 15 becomes 11. With a byte
        		// range of 0..11 and increment 1, every clamped value then passes
        		// IsValidFILTER_1_TYPE.
        		if (tmp > FILTER_1_TYPE_Max)
        		{
        			tmp = FILTER_1_TYPE_Max;
				}
        		if (tmp < FILTER_1_TYPE_Min)
        		{
        			tmp = FILTER_1_TYPE_Min;    			
				}
                
				if((IsValidFILTER_1_TYPE(tmp)))
				{
                    _TIMP018OutputLineFILTER_1.FILTER_1_TYPE = tmp ;
					// Raised even when the new value equals the old one; it is still subject to
					// _SendNotification.
					OnPropertyChanged("FILTER_1_TYPE");
				}
            }
        }


		public decimal FILTER_1_FCY 
        {
            get 
            {
                return _TIMP018OutputLineFILTER_1.FILTER_1_FCY;
            }
            set
            {
                decimal tmp = value;
                
        		// Clamps to 20.000..20000.000, e.g. 25000 becomes 20000.000. A value off the 0.01
        		// grid, such as 1000.005, fails the check below, so the old value stays and no
        		// event fires.
        		if (tmp > FILTER_1_FCY_Max)
        		{
        			tmp = FILTER_1_FCY_Max;
				}
        		if (tmp < FILTER_1_FCY_Min)
        		{
        			tmp = FILTER_1_FCY_Min;    			
				}
                
				if((IsValidFILTER_1_FCY(tmp)))
				{
                    _TIMP018OutputLineFILTER_1.FILTER_1_FCY = tmp ;
					OnPropertyChanged("FILTER_1_FCY");
				}
            }
        }


		public decimal TIMP018OutputLineFILTER_1_FILTER_1_GAIN 
        {
            get 
            {
                return _TIMP018OutputLineFILTER_1.TIMP018OutputLineFILTER_1_FILTER_1_GAIN;
            }
            set
            {
                decimal tmp = value;
                
        		// Clamps to -15.000..24.000, e.g. 30 becomes 24.000. The validator then demands a
        		// multiple of 0.01, so 3.505 is dropped while 3.5 is stored.
        		if (tmp > TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Max)
        		{
        			tmp = TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Max;
				}
        		if (tmp < TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Min)
        		{
        			tmp = TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Min;    			
				}
                
				if((IsValidTIMP018OutputLineFILTER_1_FILTER_1_GAIN(tmp)))
				{
                    _TIMP018OutputLineFILTER_1.TIMP018OutputLineFILTER_1_FILTER_1_GAIN = tmp ;
					OnPropertyChanged("TIMP018OutputLineFILTER_1_FILTER_1_GAIN");
				}
            }
        }


		public decimal FILTER_1_BW 
        {
            get 
            {
                return _TIMP018OutputLineFILTER_1.FILTER_1_BW;
            }
            set
            {
                decimal tmp = value;
                
        		// Clamps to 0.050..5.000, e.g. 7.2 becomes 5.000. The increment is 0.001, so the
        		// validator only rejects what still lies outside the range after scaling.
        		if (tmp > FILTER_1_BW_Max)
        		{
        			tmp = FILTER_1_BW_Max;
				}
        		if (tmp < FILTER_1_BW_Min)
        		{
        			tmp = FILTER_1_BW_Min;    			
				}
                
				if((IsValidFILTER_1_BW(tmp)))
				{
                    _TIMP018OutputLineFILTER_1.FILTER_1_BW = tmp ;
					OnPropertyChanged("FILTER_1_BW");
				}
            }
        }


		public byte FILTER_1_ENABLE 
        {
            get 
            {
                return _TIMP018OutputLineFILTER_1.FILTER_1_ENABLE;
            }
            set
            {
                byte tmp = value;
                
        		// Clamps to 0..2, so 9 is stored as 2.
        		if (tmp > FILTER_1_ENABLE_Max)
        		{
        			tmp = FILTER_1_ENABLE_Max;
				}
        		if (tmp < FILTER_1_ENABLE_Min)
        		{
        			tmp = FILTER_1_ENABLE_Min;    			
				}
                
				if((IsValidFILTER_1_ENABLE(tmp)))
				{
                    _TIMP018OutputLineFILTER_1.FILTER_1_ENABLE = tmp ;
					OnPropertyChanged("FILTER_1_ENABLE");
				}
            }
        }


		public string FILTER_1_ALL 
        {
            get 
            {
                return _TIMP018OutputLineFILTER_1.FILTER_1_ALL;
            }
            set
            {
                string tmp = value;
                
				// Strings are not clamped: null or anything longer than FILTER_1_ALL_Max (3)
				// characters is ignored, so "ABCD" leaves the previous value in place.
				if((IsValidFILTER_1_ALL(tmp)))
				{
                    _TIMP018OutputLineFILTER_1.FILTER_1_ALL = tmp ;
					OnPropertyChanged("FILTER_1_ALL");
				}
            }
        }


		public uint ID 
        {
            get 
            {
                return _TIMP018OutputLineFILTER_1.ID;
            }
            set
            {
                uint tmp = value;
                
        		// Values above ID_Max are clamped down to it instead of being refused.
        		if (tmp > ID_Max)
        		{
        			tmp = ID_Max;
				}
        		if (tmp < ID_Min)
        		{
        			tmp = ID_Min;    			
				}
                
				if((IsValidID(tmp)))
				{
                    _TIMP018OutputLineFILTER_1.ID = tmp ;
					OnPropertyChanged("ID");
				}
            }
        }


		public string Label 
        {
            get 
            {
                return _TIMP018OutputLineFILTER_1.Label;
            }
            set
            {
                string tmp = value;
                
				// Null or strings longer than Label_Max (255) characters are ignored, and the old
				// label is kept.
				if((IsValidLabel(tmp)))
				{
                    _TIMP018OutputLineFILTER_1.Label = tmp ;
					OnPropertyChanged("Label");
				}
            }
        }
        

        #region Constants
		
		/// <summary>
		/// Each parameter has the same group of static metadata. Max/Min/Increment feed the setters
		/// and validators. ParameterNumber matches the second number in GetEPAConfigString and the
		/// case labels in GetEPAMacroString. MaxParameterSize is the field width in
		/// GetEPACommandPayload and the addend in GetEPAPayloadLength.
		/// </summary>
		public static byte FILTER_1_TYPE_Max
        {
            get{return 11;}
        }

		public static byte FILTER_1_TYPE_Min
        {
            get{return 0;}
        }

        public static byte FILTER_1_TYPE_Default
        {
			get{return 0;}
        }

		public static byte FILTER_1_TYPE_Increment
        {
			get{return 1;}
        }

		public static byte FILTER_1_TYPE_Precision
        {
            get{return 1;}
        }

		public static bool FILTER_1_TYPE_ReadOnly
        {
            get{return false;}
        }

		public static uint FILTER_1_TYPE_ArrayCount
        {
            get{return 0;}
        }

        public static string FILTER_1_TYPE_Description
        {
            get{return "TYPE";}
        }

		public static uint FILTER_1_TYPE_ParameterNumber
        {
            get{return 1;}
        }

		/// <summary>
		/// Width in characters of TYPE in the fixed-width command string, and its share of the
		/// total from GetEPAPayloadLength.
		/// </summary>
		public static uint FILTER_1_TYPE_MaxParameterSize
        {
            get{return 3;}
        }

		public static uint FILTER_1_TYPE_PropertyID
        {
            get{return 29;}
        }
        
		/// <summary>
		/// The decimal validators scale by 1000, so Max, Min and Increment are meaningful only to
		/// three decimal places.
		/// </summary>
		public static decimal FILTER_1_FCY_Max
        {
            get{return 20000.000M;}
        }

		public static decimal FILTER_1_FCY_Min
        {
            get{return 20.000M;}
        }

        public static decimal FILTER_1_FCY_Default
        {
			get{return 1000.000M;}
        }

		public static decimal FILTER_1_FCY_Increment
        {
			get{return 0.010M;}
        }

		public static byte FILTER_1_FCY_Precision
        {
            get{return 2;}
        }

		public static bool FILTER_1_FCY_ReadOnly
        {
            get{return false;}
        }

		public static uint FILTER_1_FCY_ArrayCount
        {
            get{return 0;}
        }

        public static string FILTER_1_FCY_Description
        {
            get{return "FCY";}
        }

		public static uint FILTER_1_FCY_ParameterNumber
        {
            get{return 2;}
        }

		public static uint FILTER_1_FCY_MaxParameterSize
        {
            get{return 10;}
        }

		public static uint FILTER_1_FCY_PropertyID
        {
            get{return 30;}
        }
        
		public static decimal TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Max
        {
            get{return 24.000M;}
        }

		public static decimal TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Min
        {
            get{return -15.000M;}
        }

        public static decimal TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Default
        {
			get{return 0.000M;}
        }

		public static decimal TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Increment
        {
			get{return 0.010M;}
        }

		public static byte TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Precision
        {
            get{return 2;}
        }

		public static bool TIMP018OutputLineFILTER_1_FILTER_1_GAIN_ReadOnly
        {
            get{return false;}
        }

		public static uint TIMP018OutputLineFILTER_1_FILTER_1_GAIN_ArrayCount
        {
            get{return 0;}
        }

        public static string TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Description
        {
            get{return "GAIN";}
        }

		public static uint TIMP018OutputLineFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get{return 3;}
        }

		public static uint TIMP018OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get{return 7;}
        }

		public static uint TIMP018OutputLineFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get{return 255;}
        }
        
		public static decimal FILTER_1_BW_Max
        {
            get{return 5.000M;}
        }

		public static decimal FILTER_1_BW_Min
        {
            get{return 0.050M;}
        }

        public static decimal FILTER_1_BW_Default
        {
			get{return 0.330M;}
        }

		public static decimal FILTER_1_BW_Increment
        {
			get{return 0.001M;}
        }

		public static byte FILTER_1_BW_Precision
        {
            get{return 2;}
        }

		public static bool FILTER_1_BW_ReadOnly
        {
            get{return false;}
        }

		public static uint FILTER_1_BW_ArrayCount
        {
            get{return 0;}
        }

        public static string FILTER_1_BW_Description
        {
            get{return "BW";}
        }

		public static uint FILTER_1_BW_ParameterNumber
        {
            get{return 4;}
        }

		public static uint FILTER_1_BW_MaxParameterSize
        {
            get{return 7;}
        }

		public static uint FILTER_1_BW_PropertyID
        {
            get{return 32;}
        }
        
		public static byte FILTER_1_ENABLE_Max
        {
            get{return 2;}
        }

		public static byte FILTER_1_ENABLE_Min
        {
            get{return 0;}
        }

        public static byte FILTER_1_ENABLE_Default
        {
			get{return 0;}
        }

		public static byte FILTER_1_ENABLE_Increment
        {
			get{return 1;}
        }

		public static byte FILTER_1_ENABLE_Precision
        {
            get{return 1;}
        }

		public static bool FILTER_1_ENABLE_ReadOnly
        {
            get{return false;}
        }

		public static uint FILTER_1_ENABLE_ArrayCount
        {
            get{return 0;}
        }

        public static string FILTER_1_ENABLE_Description
        {
            get{return "ENABLE";}
        }

		public static uint FILTER_1_ENABLE_ParameterNumber
        {
            get{return 5;}
        }

		public static uint FILTER_1_ENABLE_MaxParameterSize
        {
            get{return 6;}
        }

		public static uint FILTER_1_ENABLE_PropertyID
        {
            get{return 33;}
        }
        
		/// <summary>
		/// For the string parameter ALL, Max and Min are length bounds checked by
		/// IsValidFILTER_1_ALL, not value bounds.
		/// </summary>
		public static uint FILTER_1_ALL_Max
        {
            get{return 3;}
        }

		public static uint FILTER_1_ALL_Min
        {
            get{return 0;}
        }

        public static uint FILTER_1_ALL_Default
        {
			get{return 1;}
        }

		public static uint FILTER_1_ALL_Increment
        {
			get{return 1;}
        }

		public static byte FILTER_1_ALL_Precision
        {
            get{return 1;}
        }

		public static bool FILTER_1_ALL_ReadOnly
        {
            get{return false;}
        }

		public static uint FILTER_1_ALL_ArrayCount
        {
            get{return 0;}
        }

        public static string FILTER_1_ALL_Description
        {
            get{return "ALL";}
        }

		public static uint FILTER_1_ALL_ParameterNumber
        {
            get{return 6;}
        }

		public static uint FILTER_1_ALL_MaxParameterSize
        {
            get{return 3;}
        }

		public static uint FILTER_1_ALL_PropertyID
        {
            get{return 34;}
        }
        
		/// <summary>
		/// The ID setter clamps to this bound, and IsValidID uses it as its upper limit.
		/// </summary>
		public static uint ID_Max
        {
            get{return 4294967040;}
        }

		public static uint ID_Min
        {
            get{return 0;}
        }

        public static uint ID_Default
        {
			get{return 0;}
        }

		public static uint ID_Increment
        {
			get{return 1;}
        }

		public static byte ID_Precision
        {
            get{return 1;}
        }

		public static bool ID_ReadOnly
        {
            get{return false;}
        }

		public static uint ID_ArrayCount
        {
            get{return 0;}
        }

        public static string ID_Description
        {
            get{return "";}
        }

		/// <summary>
		/// ID has parameter number 0 and width 0. It is absent from the EPA parameter lines and
		/// adds nothing to GetEPAPayloadLength.
		/// </summary>
		public static uint ID_ParameterNumber
        {
            get{return 0;}
        }

		public static uint ID_MaxParameterSize
        {
            get{return 0;}
        }

		public static uint ID_PropertyID
        {
            get{return 1582;}
        }
        
		/// <summary>
		/// Maximum Label length in characters, enforced by IsValidLabel.
		/// </summary>
		public static uint Label_Max
        {
            get{return 255;}
        }

		public static uint Label_Min
        {
            get{return 0;}
        }

        public static uint Label_Default
        {
			get{return 0;}
        }

		public static uint Label_Increment
        {
			get{return 1;}
        }

		public static byte Label_Precision
        {
            get{return 1;}
        }

		public static bool Label_ReadOnly
        {
            get{return false;}
        }

		public static uint Label_ArrayCount
        {
            get{return 0;}
        }

        public static string Label_Description
        {
            get{return "";}
        }

		public static uint Label_ParameterNumber
        {
            get{return 0;}
        }

		public static uint Label_MaxParameterSize
        {
            get{return 0;}
        }

		public static uint Label_PropertyID
        {
            get{return 65538;}
        }
        
        #endregion Constants

        #region PublicMethods
        
        /// <summary>
        /// Assigns through the setters, so each default is validated and raises PropertyChanged if
        /// notifications are on. The numeric literals equal the matching _Default constants.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			FILTER_1_TYPE = 0;
			
			FILTER_1_FCY = 1000.000M;
			
			TIMP018OutputLineFILTER_1_FILTER_1_GAIN = 0.000M;
			
			FILTER_1_BW = 0.330M;
			
			FILTER_1_ENABLE = 0;
			
			FILTER_1_ALL = "";
			
			ID = 0;
			
			Label = "";
		}
        
        /// <summary>
        /// Copies field by field through the setters, so the argument must not be null. Its values
        /// go through this object's clamping and validation.
        /// </summary>
        public void SetValues(CTIMP018OutputLineFILTER_1 timp018outputlinefilter_1)
        {
			FILTER_1_TYPE = timp018outputlinefilter_1.FILTER_1_TYPE;
						
			FILTER_1_FCY = timp018outputlinefilter_1.FILTER_1_FCY;
						
			TIMP018OutputLineFILTER_1_FILTER_1_GAIN = timp018outputlinefilter_1.TIMP018OutputLineFILTER_1_FILTER_1_GAIN;
						
			FILTER_1_BW = timp018outputlinefilter_1.FILTER_1_BW;
						
			FILTER_1_ENABLE = timp018outputlinefilter_1.FILTER_1_ENABLE;
						
			FILTER_1_ALL = timp018outputlinefilter_1.FILTER_1_ALL;
						
			ID = timp018outputlinefilter_1.ID;
						
			Label = timp018outputlinefilter_1.Label;
		}
        
        /// <summary>
        /// Type-checks once, then ANDs together equality of all eight struct fields, stopping at
        /// the first mismatch. Decimal equality ignores scale, so 1000.0M equals 1000.000M; strings
        /// are compared by value.
        /// </summary>
        public override bool Equals(object other)
        {
	        bool isEqual = other is CTIMP018OutputLineFILTER_1;
	        
            if (isEqual) 
            {
			    isEqual = isEqual && (_TIMP018OutputLineFILTER_1.FILTER_1_TYPE == ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_TYPE);
			    
			    isEqual = isEqual && (_TIMP018OutputLineFILTER_1.FILTER_1_FCY == ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_FCY);
			    
			    isEqual = isEqual && (_TIMP018OutputLineFILTER_1.TIMP018OutputLineFILTER_1_FILTER_1_GAIN == ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.TIMP018OutputLineFILTER_1_FILTER_1_GAIN);
			    
			    isEqual = isEqual && (_TIMP018OutputLineFILTER_1.FILTER_1_BW == ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_BW);
			    
			    isEqual = isEqual && (_TIMP018OutputLineFILTER_1.FILTER_1_ENABLE == ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_ENABLE);
			    
			    isEqual = isEqual && (_TIMP018OutputLineFILTER_1.FILTER_1_ALL == ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.FILTER_1_ALL);
			    
			    isEqual = isEqual && (_TIMP018OutputLineFILTER_1.ID == ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.ID);
			    
			    isEqual = isEqual && (_TIMP018OutputLineFILTER_1.Label == ((CTIMP018OutputLineFILTER_1)other)._TIMP018OutputLineFILTER_1.Label);
            }
            return isEqual;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // The checks are joined with OR, so the result is true as soon as one stored field
            // passes. After the defaults, TYPE = 0 already passes and the later checks are not
            // evaluated.
            bool isValid = IsValidFILTER_1_TYPE(_TIMP018OutputLineFILTER_1.FILTER_1_TYPE)
                         || IsValidFILTER_1_FCY(_TIMP018OutputLineFILTER_1.FILTER_1_FCY)
                         || IsValidTIMP018OutputLineFILTER_1_FILTER_1_GAIN(_TIMP018OutputLineFILTER_1.TIMP018OutputLineFILTER_1_FILTER_1_GAIN)
                         || IsValidFILTER_1_BW(_TIMP018OutputLineFILTER_1.FILTER_1_BW)
                         || IsValidFILTER_1_ENABLE(_TIMP018OutputLineFILTER_1.FILTER_1_ENABLE)
                         || IsValidFILTER_1_ALL(_TIMP018OutputLineFILTER_1.FILTER_1_ALL)
                         || IsValidID(_TIMP018OutputLineFILTER_1.ID)
                         || IsValidLabel(_TIMP018OutputLineFILTER_1.Label);
            return isValid;
        }
        
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool status = true;

			// Starts the payload with the EDataType code for this class and the value 2.
			// SetPayloadData later matches on this type code.
			C1Packet.InitPayload (out payload, (UInt16)Constants.EDataType.TIMP018OutputLineFILTER_1, 2);

			try
			{
                Byte [] byteArray = null;
			    C1Packet.SPayload FILTER_1_ALL_Payload;
                
                Byte [] byteArray1 = null;
			    C1Packet.SPayload Label_Payload;
								
                uint i = 0;
				// Fixed part of the buffer: 1 byte TYPE + 3 × 16-byte decimal slots + 1 byte
				// ENABLE = 50 bytes. The two strings and the 4-byte ID are added below.
				uint length = sizeof(byte);
				length += sizeof(decimal);
				length += sizeof(decimal);
				length += sizeof(decimal);
				length += sizeof(byte);
				
				// Each string is wrapped as a nested payload first, so its Header.PayloadLength
				// can size the buffer before anything is written.
				FILTER_1_ALL_Payload = C1Packet.CreateStringPayload(FILTER_1_ALL, 0);
				length += (uint)(FILTER_1_ALL_Payload.Header.PayloadLength);
				
				length += sizeof(uint);
				
				Label_Payload = C1Packet.CreateStringPayload(Label, 0);
				length += (uint)(Label_Payload.Header.PayloadLength);
				
                // The new array is zero-filled, which is what the unused bytes in each decimal
                // slot end up holding.
                payload.Payload = new Byte[length];
                
             	payload.Payload[i++] = FILTER_1_TYPE;
				// Only 4 bytes are written, the value converted to single-precision float, but the
				// index advances by sizeof(decimal) (16). SetPayloadData reads with the same 4/16
				// split. Digits beyond about seven significant figures are not kept.
				BitConverter.GetBytes((System.Single)FILTER_1_FCY).CopyTo(payload.Payload, i);
        		i += sizeof(decimal);
				BitConverter.GetBytes((System.Single)TIMP018OutputLineFILTER_1_FILTER_1_GAIN).CopyTo(payload.Payload, i);
        		i += sizeof(decimal);
				BitConverter.GetBytes((System.Single)FILTER_1_BW).CopyTo(payload.Payload, i);
        		i += sizeof(decimal);
				payload.Payload[i++] = FILTER_1_ENABLE;
                    
				byteArray = C1Packet.PayloadToByteArray(FILTER_1_ALL_Payload);
				byteArray.CopyTo(payload.Payload, i);
				// The reserved space and this advance both use Header.PayloadLength, so the ID
				// lands right after the ALL string.
				i += FILTER_1_ALL_Payload.Header.PayloadLength;
				
                BitConverter.GetBytes (ID).CopyTo (payload.Payload, i);
                i += sizeof(uint);
                    
				byteArray1 = C1Packet.PayloadToByteArray(Label_Payload);
				byteArray1.CopyTo(payload.Payload, i);
				i += Label_Payload.Header.PayloadLength;
				
				// Called last, once the byte array is complete.
				C1Packet.CalculatePayloadLength(ref payload);                
 			}
			catch(Exception e)
			{
				// Any exception yields false. The out payload keeps whatever was written before
				// the failure.
				status = false;
			}
			return status;
		}

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool status = true;
			
			// A payload of another type is rejected with false, and no field is touched.
			if(payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP018OutputLineFILTER_1)
			{
				try
				{
					// Only cleared when the caller opts out. With sendNotifications true, each
					// setter below raises its own event.
					if (!sendNotifications) _SendNotification = false;
				
                    uint i = 0;
                    C1Packet.SPayload payloadInfo;
				    
					FILTER_1_TYPE = payload.Payload[i++];
					// Reads 4 bytes as a float at the start of each 16-byte slot, then skips the
					// whole slot. The value goes through the setter, so a packet GAIN of 25.0 is
					// stored as 24.000.
					FILTER_1_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)i);
            		i += sizeof(decimal);
					TIMP018OutputLineFILTER_1_FILTER_1_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)i);
            		i += sizeof(decimal);
					FILTER_1_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)i);
            		i += sizeof(decimal);
					FILTER_1_ENABLE = payload.Payload[i++];
					
					// Takes i by reference; the following reads start wherever the nested-string
					// read leaves it.
					payloadInfo = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FILTER_1_ALL = System.Text.Encoding.UTF8.GetString(payloadInfo.Payload);
					
					// In copy mode the ID bytes are skipped but still stepped over, so this object
					// keeps its own ID while the Label is still read at the right offset.
					if (!isCopy)
					{
					    ID = BitConverter.ToUInt32 (payload.Payload, (int)i);
					}
					i += sizeof(uint);
					payloadInfo = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					Label = System.Text.Encoding.UTF8.GetString(payloadInfo.Payload);
					
                    // Restores the flag and replaces the per-field events with one event named
                    // after the data type.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018OutputLineFILTER_1");
                    }
                }
				catch(Exception e)
				{
					// Fields read before the failure keep their new values, but the flag is always
					// restored so later changes notify again.
					_SendNotification = true;
					status = false;
				}
			}
			else
			{
				status = false;
			}
			return status;
		}
		
		public virtual void GetEPAConfigString (ref string configString)
		{
			// Builds the prefix "2,<ID>,", so with ID 7 each line begins "2,7,".
			string configBeginning = string.Format ("{0},{1},", (UInt16)2, ID);
			GetEPAConfigString (configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one line per parameter, formatted as "prefix sub,param,value\r\n". ALL, ID and
		/// Label are not written. Decimals use the invariant culture's number format.
		/// </summary>
		public virtual void GetEPAConfigString (string configBeginning, ref string configString)
		{
			// With prefix "2,7," and TYPE 3 this appends "2,7,2,1,3\r\n". FCY 1000.000 gives
			// "2,7,2,2,1000.000\r\n", because the decimal keeps the scale it was set with.
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)1, FILTER_1_TYPE);
			configString += string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)2, FILTER_1_FCY);
			configString += string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)3, TIMP018OutputLineFILTER_1_FILTER_1_GAIN);
			configString += string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)4, FILTER_1_BW);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)5, FILTER_1_ENABLE);
        }

		public virtual void GetEPAGroupConfigString (ref string configString)
		{
			// Replaces the string rather than appending to it, e.g. "2,7" for ID 7.
			configString = string.Format ("{0},{1}", (UInt16)2, ID);
		}
		public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 0 is handled, with parameter numbers 1..6 as in the ParameterNumber
			// constants. Any other pair leaves macrostring unchanged. Example: prefix "P",
			// parameter 2, FCY 1000.000 gives "P,1000.000".
			switch (subBlockNumber)
			{
				case (uint)0:
				    switch (parameterNumber)
				    {
					    case (uint)1:
					    macrostring = string.Format ("{0},{1}", prefix, FILTER_1_TYPE);
					    break;

					    case (uint)2:
					    macrostring = string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_FCY);
					    break;

					    case (uint)3:
					    macrostring = string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018OutputLineFILTER_1_FILTER_1_GAIN);
					    break;

					    case (uint)4:
					    macrostring = string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_BW);
					    break;

					    case (uint)5:
					    macrostring = string.Format ("{0},{1}", prefix, FILTER_1_ENABLE);
					    break;

					    case (uint)6:
					    macrostring = string.Format ("{0},{1}", prefix, FILTER_1_ALL);
					    break;
                    }    
				    break;
			}
        }
		
		public virtual void GetEPAPayloadLength (ref string payloadLength)
		{
			UInt32 payloadLengthSum = 0;
			
			// Sums seven widths, 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, and writes it as "36". Label's
			// width is not included.
			payloadLengthSum = FILTER_1_TYPE_MaxParameterSize
							+ FILTER_1_FCY_MaxParameterSize
							+ TIMP018OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize
							+ FILTER_1_BW_MaxParameterSize
							+ FILTER_1_ENABLE_MaxParameterSize
							+ FILTER_1_ALL_MaxParameterSize
							+ ID_MaxParameterSize;
                            
			payloadLength = string.Format ("{0}", payloadLengthSum);
        }
		
		/// <summary>
		/// Appends each number using its MaxParameterSize as the field width: 3, 10, 7, 7 and 6,
		/// which makes 33 characters before ALL. ALL is padded with NUL characters to 3.
		/// </summary>
		public virtual void GetEPACommandPayload (ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString ((Decimal)FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString ((Decimal)FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString ((Decimal)TIMP018OutputLineFILTER_1_FILTER_1_GAIN, TIMP018OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize, TIMP018OutputLineFILTER_1_FILTER_1_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString ((Decimal)FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString ((Decimal)FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
			// The setter keeps ALL at 3 characters or fewer and never null, so this always adds
			// exactly 3 characters. The 3 matches FILTER_1_ALL_Max and
			// FILTER_1_ALL_MaxParameterSize.
			payload = payload + FILTER_1_ALL.PadRight(3, '\u0000');
        }
		
		public virtual void SetEPACommandPayload (string payload)
		{
			// One cursor shared by all reads. Each ConvertStringToNumber call takes it by
			// reference, so fields must be read in the same order GetEPACommandPayload writes
			// them.
			int position = 0;
			
			// Parsed values go through the setters, so out-of-range numbers are clamped.
			// Exceptions are not caught here, and fields set before a failure keep their new
			// values.
			FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_1_TYPE_MaxParameterSize));
			FILTER_1_FCY = (Decimal)C1Packet.ConvertStringToNumber(payload, ref position, FILTER_1_FCY_MaxParameterSize);
			TIMP018OutputLineFILTER_1_FILTER_1_GAIN = (Decimal)C1Packet.ConvertStringToNumber(payload, ref position, TIMP018OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize);
			FILTER_1_BW = (Decimal)C1Packet.ConvertStringToNumber(payload, ref position, FILTER_1_BW_MaxParameterSize);
			FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_1_ENABLE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if fewer than 3 characters remain. The
			// NUL padding is trimmed from both ends.
			FILTER_1_ALL = payload.Substring(position, 3).Trim(new System.Char[]{'\u0000'});
		}

        #endregion PublicMethods

        #region Events
        
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when there is at least one subscriber and notifications are not suspended
            // by SetPayloadData.
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion Events

        #region Validation
      
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            // Range Check //
            bool isValid = true;
        
            // With an unsigned type and Min 0, only the Max test can fail. A value equal to Max is
            // accepted even if it is off the increment grid.
            if(filter_1_type < FILTER_1_TYPE_Min || filter_1_type > FILTER_1_TYPE_Max)
            {
                // Not in range.
                isValid = false;
            }
            else if(filter_1_type % FILTER_1_TYPE_Increment != 0 && filter_1_type != FILTER_1_TYPE_Max)
            {
                // Not an increment.
                isValid = false;
            }
            return isValid;
        }
        

        protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy)
        {
            // Range Check //
            bool isValid = true;
        
            // Compares in whole thousandths: Convert.ToInt64 rounds the scaled value to the
            // nearest integer, ties to even. So 1000.0004 becomes 1000000 and passes, while
            // 1000.005 becomes 1000005, leaves remainder 5 modulo 10, and fails.
            if(Convert.ToInt64(filter_1_fcy * 1000) < Convert.ToInt64(FILTER_1_FCY_Min * 1000) || Convert.ToInt64(filter_1_fcy * 1000) > Convert.ToInt64(FILTER_1_FCY_Max * 1000))
            {
                // Not in range.
                isValid = false;
            }
            else if(Convert.ToInt64(filter_1_fcy * 1000) % Convert.ToInt64(FILTER_1_FCY_Increment * 1000) != 0 && filter_1_fcy != FILTER_1_FCY_Max)
            {
                // Not an increment.
                isValid = false;
            }
            return isValid;
        }
        

        protected bool IsValidTIMP018OutputLineFILTER_1_FILTER_1_GAIN(decimal timp018outputlinefilter_1_filter_1_gain)
        {
            // Range Check //
            bool isValid = true;
        
            // Range is -15000..24000 thousandths with step 10. For -3.505 the remainder -3505 % 10
            // is -5, which is non-zero, so it fails; -3.5 passes.
            if(Convert.ToInt64(timp018outputlinefilter_1_filter_1_gain * 1000) < Convert.ToInt64(TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Min * 1000) || Convert.ToInt64(timp018outputlinefilter_1_filter_1_gain * 1000) > Convert.ToInt64(TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Max * 1000))
            {
                // Not in range.
                isValid = false;
            }
            else if(Convert.ToInt64(timp018outputlinefilter_1_filter_1_gain * 1000) % Convert.ToInt64(TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Increment * 1000) != 0 && timp018outputlinefilter_1_filter_1_gain != TIMP018OutputLineFILTER_1_FILTER_1_GAIN_Max)
            {
                // Not an increment.
                isValid = false;
            }
            return isValid;
        }
        

        protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
        {
            // Range Check //
            bool isValid = true;
        
            // The increment is 1 thousandth, so the remainder test is always zero; only the
            // 50..5000 range check can reject.
            if(Convert.ToInt64(filter_1_bw * 1000) < Convert.ToInt64(FILTER_1_BW_Min * 1000) || Convert.ToInt64(filter_1_bw * 1000) > Convert.ToInt64(FILTER_1_BW_Max * 1000))
            {
                // Not in range.
                isValid = false;
            }
            else if(Convert.ToInt64(filter_1_bw * 1000) % Convert.ToInt64(FILTER_1_BW_Increment * 1000) != 0 && filter_1_bw != FILTER_1_BW_Max)
            {
                // Not an increment.
                isValid = false;
            }
            return isValid;
        }
        

        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            // Range Check //
            bool isValid = true;
        
            // Range 0..2 with increment 1, so any byte from 0 to 2 passes.
            if(filter_1_enable < FILTER_1_ENABLE_Min || filter_1_enable > FILTER_1_ENABLE_Max)
            {
                // Not in range.
                isValid = false;
            }
            else if(filter_1_enable % FILTER_1_ENABLE_Increment != 0 && filter_1_enable != FILTER_1_ENABLE_Max)
            {
                // Not an increment.
                isValid = false;
            }
            return isValid;
        }
        

        protected bool IsValidFILTER_1_ALL(string filter_1_all)
        {
            // Range Check //
            bool isValid = true;
        
            // Null is invalid, while empty passes since Min is 0; lengths 1 to 3 also pass.
            if(filter_1_all == null || filter_1_all.Length < FILTER_1_ALL_Min || filter_1_all.Length > FILTER_1_ALL_Max)
            {
                // Not in range.
                isValid = false;
            }
            return isValid;
        }
        

        protected bool IsValidID(uint id)
        {
            // Range Check //
            bool isValid = true;
        
            // Only values above ID_Max fail; the increment of 1 accepts every other value.
            if(id < ID_Min || id > ID_Max)
            {
                // Not in range.
                isValid = false;
            }
            else if(id % ID_Increment != 0 && id != ID_Max)
            {
                // Not an increment.
                isValid = false;
            }
            return isValid;
        }
        

        protected bool IsValidLabel(string label)
        {
            // Range Check //
            bool isValid = true;
        
            // Null is invalid; any string from 0 to 255 characters passes.
            if(label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                // Not in range.
                isValid = false;
            }
            return isValid;
        }
        
        #endregion Validation
    }
}
