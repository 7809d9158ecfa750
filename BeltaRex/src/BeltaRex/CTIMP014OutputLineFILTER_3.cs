/*
 * Holds one record of settings (a type code, five short text values, an enable code, an ID and a
 * label) and converts it to and from several text formats. All values live in one private struct
 * and are changed only through property setters. The setters clamp numeric input, ignore text
 * input that is null or too long, and raise PropertyChanged after each accepted change. Static
 * per-property numbers give each value a parameter number and a maximum width. The EPA methods use
 * these to write config lines, macro strings and a fixed-width payload, and SetEPACommandPayload
 * reads that payload back in the same field order.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	/// <summary>
	/// Observable record: subscribers to PropertyChanged hear about each accepted setter change,
	/// including those made by SetDefaultValues, SetValues and SetEPACommandPayload, since all of
	/// them assign through the setters.
	/// </summary>
	public class CTIMP014OutputLineFILTER_3 : INotifyPropertyChanged
	{                        
        /// <summary>
        /// Backing storage for every property value; Equals compares these fields directly, and the
        /// string fields start as null until the constructor fills them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014OutputLineFILTER_3
		{
			public byte FILTER_3_TYPE;
			public string FILTER_3_FCY;
			public string FILTER_3_GAIN;
			public string FILTER_3_SLOPE;
			public string FILTER_3_SFT;
			public string FILTER_3_BW;
			public byte FILTER_3_ENABLE;
			/// <summary>
			/// ID is stored here but never written into the command payload; it appears only as
			/// part of the config string prefixes.
			/// </summary>
			public uint ID;
			public string RmrLabel;
		}                                            		
		
		/// <summary>
		/// Fills the string fields first and then applies defaults through the setters, so the
		/// object starts in a fully valid state.
		/// </summary>
		public CTIMP014OutputLineFILTER_3()
		{
			// Create default value.    
			_TIMP014OutputLineFILTER_3.FILTER_3_FCY = string.Empty;
			_TIMP014OutputLineFILTER_3.FILTER_3_GAIN = string.Empty;
			_TIMP014OutputLineFILTER_3.FILTER_3_SLOPE = string.Empty;
			_TIMP014OutputLineFILTER_3.FILTER_3_SFT = string.Empty;
			_TIMP014OutputLineFILTER_3.FILTER_3_BW = string.Empty;
			_TIMP014OutputLineFILTER_3.RmrLabel = string.Empty;
            
			SetDefaultValues();
		}        

		/// <summary>
		/// Copy constructor: defaults are applied first via this(), then every value is copied
		/// through the setters; a null argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP014OutputLineFILTER_3(CTIMP014OutputLineFILTER_3 timp014outputlinefilter_3)
			: this()
		{                                                
			SetValues(timp014outputlinefilter_3);
		}        

		~CTIMP014OutputLineFILTER_3()
		{                                    
		}		          

		public byte FILTER_3_TYPE
		{
			get {return _TIMP014OutputLineFILTER_3.FILTER_3_TYPE;}
			// Values above 11 are clamped rather than rejected, so every byte is stored: 0 to 11
			// as given, anything larger as 11 (e.g. 200 becomes 11).
			set 
			{
				byte filter_3_type = value;				
				if (filter_3_type > 11)
				{
					filter_3_type = 11;
				}				
				else if (filter_3_type < 0)
				{
					filter_3_type = 0;
				}				

				if (IsValidFILTER_3_TYPE(filter_3_type))
				{
					_TIMP014OutputLineFILTER_3.FILTER_3_TYPE = filter_3_type;
					OnPropertyChanged("FILTER_3_TYPE");
				}				
			}
		}
		public string FILTER_3_FCY
		{
			get {return _TIMP014OutputLineFILTER_3.FILTER_3_FCY;}
			// A null value or one longer than 10 characters is ignored: the old value stays and no
			// PropertyChanged is raised. The limit of 10 matches the width GetEPACommandPayload
			// pads this field to.
			set 
			{
				string filter_3_fcy = value;				

				if (IsValidFILTER_3_FCY(filter_3_fcy))
				{
					_TIMP014OutputLineFILTER_3.FILTER_3_FCY = filter_3_fcy;
					OnPropertyChanged("FILTER_3_FCY");
				}				
			}
		}
		public string FILTER_3_GAIN
		{
			get {return _TIMP014OutputLineFILTER_3.FILTER_3_GAIN;}
			// Same rule as FILTER_3_FCY, with a limit of 7 characters.
			set 
			{
				string filter_3_gain = value;				

				if (IsValidFILTER_3_GAIN(filter_3_gain))
				{
					_TIMP014OutputLineFILTER_3.FILTER_3_GAIN = filter_3_gain;
					OnPropertyChanged("FILTER_3_GAIN");
				}				
			}
		}
		public string FILTER_3_SLOPE
		{
			get {return _TIMP014OutputLineFILTER_3.FILTER_3_SLOPE;}
			// Same rule as FILTER_3_FCY, with a limit of 7 characters.
			set 
			{
				string filter_3_slope = value;				

				if (IsValidFILTER_3_SLOPE(filter_3_slope))
				{
					_TIMP014OutputLineFILTER_3.FILTER_3_SLOPE = filter_3_slope;
					OnPropertyChanged("FILTER_3_SLOPE");
				}				
			}
		}
		public string FILTER_3_SFT
		{
			get {return _TIMP014OutputLineFILTER_3.FILTER_3_SFT;}
			// Same rule as FILTER_3_FCY, with a limit of 3 characters.
			set 
			{
				string filter_3_sft = value;				

				if (IsValidFILTER_3_SFT(filter_3_sft))
				{
					_TIMP014OutputLineFILTER_3.FILTER_3_SFT = filter_3_sft;
					OnPropertyChanged("FILTER_3_SFT");
				}				
			}
		}
		public string FILTER_3_BW
		{
			get {return _TIMP014OutputLineFILTER_3.FILTER_3_BW;}
			// Same rule as FILTER_3_FCY, with a limit of 7 characters.
			set 
			{
				string filter_3_bw = value;				

				if (IsValidFILTER_3_BW(filter_3_bw))
				{
					_TIMP014OutputLineFILTER_3.FILTER_3_BW = filter_3_bw;
					OnPropertyChanged("FILTER_3_BW");
				}				
			}
		}
		public byte FILTER_3_ENABLE
		{
			get {return _TIMP014OutputLineFILTER_3.FILTER_3_ENABLE;}
			// Values above 2 clamp to 2 (e.g. 5 becomes 2), so every byte is stored as 0, 1 or 2.
			set 
			{
				byte filter_3_enable = value;				
				if (filter_3_enable > 2)
				{
					filter_3_enable = 2;
				}				
				else if (filter_3_enable < 0)
				{
					filter_3_enable = 0;
				}				

				if (IsValidFILTER_3_ENABLE(filter_3_enable))
				{
					_TIMP014OutputLineFILTER_3.FILTER_3_ENABLE = filter_3_enable;
					OnPropertyChanged("FILTER_3_ENABLE");
				}				
			}
		}
		public uint ID
		{
			get {return _TIMP014OutputLineFILTER_3.ID;}
			// Values above 4294967040 clamp to it, so every input is accepted; uint.MaxValue, for
			// example, is stored as 4294967040.
			set 
			{
				uint id = value;				
				if (id > 4294967040)
				{
					id = 4294967040;
				}				
				else if (id < 0)
				{
					id = 0;
				}				

				if (IsValidID(id))
				{
					_TIMP014OutputLineFILTER_3.ID = id;
					OnPropertyChanged("ID");
				}				
			}
		}
		public string RmrLabel
		{
			get {return _TIMP014OutputLineFILTER_3.RmrLabel;}
			// Null, or more than 255 characters, is ignored. The label feeds Equals, SetValues and
			// the defaults, but none of the EPA strings.
			set 
			{
				string rmrlabel = value;				

				if (IsValidRmrLabel(rmrlabel))
				{
					_TIMP014OutputLineFILTER_3.RmrLabel = rmrlabel;
					OnPropertyChanged("RmrLabel");
				}				
			}
		}

		/// <summary>
		/// ParameterNumber is the parameter field in config lines and the case label in
		/// GetEPAMacroString; MaxParameterSize is the field's width in the command payload and is
		/// summed by GetEPAPayloadLength.
		/// </summary>
		public static uint FILTER_3_TYPE_ParameterNumber { get { return 1; } }
		public static uint FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
			      
		/// <summary>
		/// PropertyIDs 44 to 50 follow the same order as parameter numbers 1 to 7.
		/// </summary>
		public static uint FILTER_3_TYPE_PropertyID { get { return 44; } }
			
		public static uint FILTER_3_FCY_ParameterNumber { get { return 2; } }
		public static uint FILTER_3_FCY_MaxParameterSize { get { return 10; } }
			      
		public static uint FILTER_3_FCY_PropertyID { get { return 45; } }
			
		public static uint FILTER_3_GAIN_ParameterNumber { get { return 3; } }
		public static uint FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
			      
		public static uint FILTER_3_GAIN_PropertyID { get { return 46; } }
			
		public static uint FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
		public static uint FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
			      
		public static uint FILTER_3_SLOPE_PropertyID { get { return 47; } }
			
		public static uint FILTER_3_SFT_ParameterNumber { get { return 5; } }
		public static uint FILTER_3_SFT_MaxParameterSize { get { return 3; } }
			      
		public static uint FILTER_3_SFT_PropertyID { get { return 48; } }
			
		public static uint FILTER_3_BW_ParameterNumber { get { return 6; } }
		public static uint FILTER_3_BW_MaxParameterSize { get { return 7; } }
			      
		public static uint FILTER_3_BW_PropertyID { get { return 49; } }
			
		public static uint FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
		public static uint FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
			      
		public static uint FILTER_3_ENABLE_PropertyID { get { return 50; } }
			
		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the payload
		/// length and have no macro case.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
			      
		public static uint ID_PropertyID { get { return 1041; } }
			
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
			      
		public static uint RmrLabel_PropertyID { get { return 65538; } }
					
        /// <summary>
        /// Resets every value through the setters, so each assignment passes validation and raises
        /// its own PropertyChanged when notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {                        
			FILTER_3_TYPE = 0;                              			
			FILTER_3_FCY = "";                              			
			FILTER_3_GAIN = "";                              			
			FILTER_3_SLOPE = "";                              			
			FILTER_3_SFT = "";                              			
			FILTER_3_BW = "";                              			
			FILTER_3_ENABLE = 0;                              			
			ID = 0;                              			
			RmrLabel = "";                              	
        }

		/// <summary>
		/// Copies field by field through the setters. The source's values already passed the same
		/// checks, so each one is accepted and raises a change notification.
		/// </summary>
		public void SetValues(CTIMP014OutputLineFILTER_3 timp014outputlinefilter_3)
		{                                                                        
			FILTER_3_TYPE = timp014outputlinefilter_3.FILTER_3_TYPE;
			FILTER_3_FCY = timp014outputlinefilter_3.FILTER_3_FCY;
			FILTER_3_GAIN = timp014outputlinefilter_3.FILTER_3_GAIN;
			FILTER_3_SLOPE = timp014outputlinefilter_3.FILTER_3_SLOPE;
			FILTER_3_SFT = timp014outputlinefilter_3.FILTER_3_SFT;
			FILTER_3_BW = timp014outputlinefilter_3.FILTER_3_BW;
			FILTER_3_ENABLE = timp014outputlinefilter_3.FILTER_3_ENABLE;
			ID = timp014outputlinefilter_3.ID;
			RmrLabel = timp014outputlinefilter_3.RmrLabel;
		}

		/// <summary>
		/// Value equality over all nine stored fields, with strings compared by ordinal content;
		/// null or an object of any other type gives false.
		/// </summary>
		public override bool Equals(object other)
		{			
			if (! (other is CTIMP014OutputLineFILTER_3))
			{
				return false;
			}
						
			return ((_TIMP014OutputLineFILTER_3.FILTER_3_TYPE == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_TYPE)	            
					&& (_TIMP014OutputLineFILTER_3.FILTER_3_FCY == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_FCY)	            
					&& (_TIMP014OutputLineFILTER_3.FILTER_3_GAIN == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_GAIN)	            
					&& (_TIMP014OutputLineFILTER_3.FILTER_3_SLOPE == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_SLOPE)	            
					&& (_TIMP014OutputLineFILTER_3.FILTER_3_SFT == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_SFT)	            
					&& (_TIMP014OutputLineFILTER_3.FILTER_3_BW == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_BW)	            
					&& (_TIMP014OutputLineFILTER_3.FILTER_3_ENABLE == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_ENABLE)	            
					&& (_TIMP014OutputLineFILTER_3.ID == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.ID)	            
					&& (_TIMP014OutputLineFILTER_3.RmrLabel == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.RmrLabel)	            					
				);
		}

		public override int GetHashCode()
		{			
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidFILTER_3_TYPE(_TIMP014OutputLineFILTER_3.FILTER_3_TYPE)	            
					|| IsValidFILTER_3_FCY(_TIMP014OutputLineFILTER_3.FILTER_3_FCY)	            
					|| IsValidFILTER_3_GAIN(_TIMP014OutputLineFILTER_3.FILTER_3_GAIN)	            
					|| IsValidFILTER_3_SLOPE(_TIMP014OutputLineFILTER_3.FILTER_3_SLOPE)	            
					|| IsValidFILTER_3_SFT(_TIMP014OutputLineFILTER_3.FILTER_3_SFT)	            
					|| IsValidFILTER_3_BW(_TIMP014OutputLineFILTER_3.FILTER_3_BW)	            
					|| IsValidFILTER_3_ENABLE(_TIMP014OutputLineFILTER_3.FILTER_3_ENABLE)	            
					|| IsValidID(_TIMP014OutputLineFILTER_3.ID)	            
					|| IsValidRmrLabel(_TIMP014OutputLineFILTER_3.RmrLabel)	            					
			);
		}

        /// <summary>
        /// Builds the prefix "4,&lt;ID&gt;," and passes it to the overload; for example, ID 7 gives
        /// "4,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines, one per parameter 1 to 7, each made of the prefix,
        /// 4, the parameter number and the value; with prefix "4,7," and FILTER_3_TYPE 3 the first
        /// line is "4,7,4,1,3". Because configString accumulates, callers can pass in text they
        /// have already built.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {                        
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, FILTER_3_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, FILTER_3_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, FILTER_3_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, FILTER_3_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, FILTER_3_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)6, FILTER_3_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)7, FILTER_3_ENABLE);
        }

        /// <summary>
        /// Overwrites configString rather than appending to it; ID 7 yields "4,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)4, ID						); 
        }
	
        /// <summary>
        /// Sets macrostring only when subBlockNumber is 4 and parameterNumber is 1 to 7; otherwise
        /// it is left as the caller passed it. Example: prefix "M", parameter 2 and FILTER_3_FCY
        /// "1000" give "M,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 4)
            {
                switch (parameterNumber)
                {                
                    case 1:
                        macrostring =  string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                        break;

                    case 2:
                        macrostring =  string.Format("{0},{1}", prefix, FILTER_3_FCY);
                        break;

                    case 3:
                        macrostring =  string.Format("{0},{1}", prefix, FILTER_3_GAIN);
                        break;

                    case 4:
                        macrostring =  string.Format("{0},{1}", prefix, FILTER_3_SLOPE);
                        break;

                    case 5:
                        macrostring =  string.Format("{0},{1}", prefix, FILTER_3_SFT);
                        break;

                    case 6:
                        macrostring =  string.Format("{0},{1}", prefix, FILTER_3_BW);
                        break;

                    case 7:
                        macrostring =  string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                        break;

                }
            }
        }
        
        /// <summary>
        /// The widths sum to 3+10+7+7+3+7+6+0 = 43, which is written as the decimal string "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length =                 
						   FILTER_3_TYPE_MaxParameterSize +                    						         
						   FILTER_3_FCY_MaxParameterSize +                    						         
						   FILTER_3_GAIN_MaxParameterSize +                    						         
						   FILTER_3_SLOPE_MaxParameterSize +                    						         
						   FILTER_3_SFT_MaxParameterSize +                    						         
						   FILTER_3_BW_MaxParameterSize +                    						         
						   FILTER_3_ENABLE_MaxParameterSize +                    						         
						   ID_MaxParameterSize                    						         
						;

            payloadLength = String.Format("{0}",  length ) ;
        }

        /// <summary>
        /// Appends the fields in parameter order 1 to 7, leaving out ID and RmrLabel; this order
        /// must match the one SetEPACommandPayload reads in. The two numbers are written with their
        /// MaxParameterSize widths, 3 and 6.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {                                    
            payload +=  C1Packet.ConvertNumberToString(FILTER_3_TYPE,		FILTER_3_TYPE_MaxParameterSize,				FILTER_3_TYPE.ToString().Length );
            // Text values are padded with NUL to the fixed widths SetEPACommandPayload reads them
            // back at: FCY 10, GAIN 7, SLOPE 7, SFT 3 and BW 7.
            payload += FILTER_3_FCY.PadRight(10, '\0');
            payload += FILTER_3_GAIN.PadRight(7, '\0');
            payload += FILTER_3_SLOPE.PadRight(7, '\0');
            payload += FILTER_3_SFT.PadRight(3, '\0');
            payload += FILTER_3_BW.PadRight(7, '\0');
            payload +=  C1Packet.ConvertNumberToString(FILTER_3_ENABLE,		FILTER_3_ENABLE_MaxParameterSize,				FILTER_3_ENABLE.ToString().Length );
        }

        /// <summary>
        /// Parses a payload laid out as GetEPACommandPayload writes it. startIndex goes by ref to
        /// ConvertStringToNumber, and the text reads begin wherever that call leaves it, so the
        /// order of these statements must match the writer's.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {                                                            
        	int startIndex = 0;            
			// Convert.ToByte throws OverflowException for a number above 255; values 12 to 255 are
			// then clamped to 11 by the setter.
			FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_3_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException when the payload is too short.
			// Trim('\0') strips the NUL padding, so a 10-character slice always passes the
			// 10-character check.
			FILTER_3_FCY = payload.Substring(startIndex, 10).Trim('\0');				 startIndex += 10; 
			FILTER_3_GAIN = payload.Substring(startIndex, 7).Trim('\0');				 startIndex += 7; 
			FILTER_3_SLOPE = payload.Substring(startIndex, 7).Trim('\0');				 startIndex += 7; 
			FILTER_3_SFT = payload.Substring(startIndex, 3).Trim('\0');				 startIndex += 3; 
			FILTER_3_BW = payload.Substring(startIndex, 7).Trim('\0');				 startIndex += 7; 
			// Read last, after all text fields; any value from 3 to 255 is clamped to 2 by the
			// setter.
			FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_3_ENABLE_MaxParameterSize));
        }
                                                                            
        /// <summary>
        /// Accepts 0 through 11, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {                                         
            bool isValid = true;
            if (filter_3_type < 0 || filter_3_type > 11)
            {
				isValid = false;
            }    

			if ((filter_3_type % 1) != 0 && filter_3_type != 11)
			{
				isValid = false;
			}            
       
            return isValid;
        }                                                            
		/// <summary>
		/// Rejects null; the empty string passes, which is what SetDefaultValues assigns.
		/// </summary>
		protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
		{                                         
			bool isValid = true;			
			if (filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10)			
			{
				isValid = false;
			} 

			return isValid;
		}                                                            
		protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
		{                                         
			bool isValid = true;			
			if (filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7)			
			{
				isValid = false;
			} 

			return isValid;
		}                                                            
		protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
		{                                         
			bool isValid = true;			
			if (filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7)			
			{
				isValid = false;
			} 

			return isValid;
		}                                                            
		protected bool IsValidFILTER_3_SFT(string filter_3_sft)
		{                                         
			bool isValid = true;			
			if (filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3)			
			{
				isValid = false;
			} 

			return isValid;
		}                                                            
		protected bool IsValidFILTER_3_BW(string filter_3_bw)
		{                                         
			bool isValid = true;			
			if (filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7)			
			{
				isValid = false;
			} 

			return isValid;
		}                                                            
        /// <summary>
        /// Accepts 0, 1 and 2, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {                                         
            bool isValid = true;
            if (filter_3_enable < 0 || filter_3_enable > 2)
            {
				isValid = false;
            }    

			if ((filter_3_enable % 1) != 0 && filter_3_enable != 2)
			{
				isValid = false;
			}            
       
            return isValid;
        }                                                            
        /// <summary>
        /// Accepts 0 through 4294967040, matching the setter's clamp.
        /// </summary>
        protected bool IsValidID(uint id)
        {                                         
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
				isValid = false;
            }    

			if ((id % 1) != 0 && id != 4294967040)
			{
				isValid = false;
			}            
       
            return isValid;
        }                                                            
		/// <summary>
		/// Rejects null and accepts 0 to 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{                                         
			bool isValid = true;			
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)			
			{
				isValid = false;
			} 

			return isValid;
		}                                                                    

		public virtual event PropertyChangedEventHandler PropertyChanged;		
		/// <summary>
		/// Raises the event only when there is at least one subscriber and _SendNotification is
		/// true; the name passed matches the property name so bindings can refresh that property.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{                                       		                            
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}	        
                                             
		/// <summary>
		/// The single struct instance holding all state: every getter reads it, and every setter
		/// writes it after validation.
		/// </summary>
		private STIMP014OutputLineFILTER_3 _TIMP014OutputLineFILTER_3;
		/// <summary>
		/// Gate for OnPropertyChanged; it starts true, so notifications are on by default.
		/// </summary>
		private bool _SendNotification = true;						
	}
}
