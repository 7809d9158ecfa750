/*
 * Holds one microphone automatic-gain-control setting (gain, target level, response time,
 * threshold, an ID and a label) in a private struct and exposes each field through a property that
 * clamps, validates and raises PropertyChanged. Values reach the struct only through these
 * setters, whether they come from defaults, another instance, a binary payload or a fixed-width
 * text command. GetPayloadData and SetPayloadData must walk the same byte layout in the same
 * order, and the EPA string methods share parameter numbers 1 to 4 with the static metadata.
 * SetPayloadData briefly turns off per-property notifications through a shared flag and raises one
 * summary change at the end.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Media;

namespace AlmeLia
{
    public class CTIMP014MicrophoneAGC : INotifyPropertyChanged
    {
        #region		// Structures

        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP014MicrophoneAGC
        {
			public decimal AGC_GAIN;
			public decimal AGC_TARGET_LEVEL;
			public UInt16 AGC_RESPONSE_TIME;
			public decimal AGC_THRESHOLD;
			public uint ID;
			public string Label;
		}	

        #endregion		// Structures

        #region		// Fields

        /// <summary>
        /// Default struct value; Label starts as null until the constructor replaces it.
        /// </summary>
        private STIMP014MicrophoneAGC _TIMP014MicrophoneAGC;
		/// <summary>
		/// Gates OnPropertyChanged; only SetPayloadData clears it, and it restores it on success
		/// and on failure.
		/// </summary>
		private bool _SendNotification = true;

        #endregion		// Fields

        #region		// Constructors

        public CTIMP014MicrophoneAGC()
        {
            // Gives the struct string a non-null value before any setter or Equals call can read
            // it.
            _TIMP014MicrophoneAGC.Label = string.Empty;

            // Runs every value through its property setter, so the instance starts in range and
            // raises one change per property to any listener.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies by first building a defaulted instance, then assigning each source property
        /// through the setters, so copied values are clamped and validated again.
        /// </summary>
        public CTIMP014MicrophoneAGC(CTIMP014MicrophoneAGC timp014microphoneagc) : this()
        {
            SetValues(timp014microphoneagc);
        }

        ~CTIMP014MicrophoneAGC()
        {
        }

        #endregion		// Constructors

        #region		// Properties 

        public decimal AGC_GAIN
        {
            get
            {
                return _TIMP014MicrophoneAGC.AGC_GAIN;
            }

            set
            {
                decimal _value = value;

                // Out-of-range input is pulled to the nearest limit rather than rejected; for
                // example 25 becomes 18.000 and is stored.
                if(_value > 18.000M)
                {
                    _value = 18.000M;
                }
                else if(_value < 0.000M)
                {
                    _value = 0.000M;
                } 

                // A clamped value can still fail the 0.5 step rule, for example 6.3; then nothing
                // is stored, the old gain stays and no event is raised.
                if(IsValidAGC_GAIN(_value))
                {
                    _TIMP014MicrophoneAGC.AGC_GAIN = _value;

                    OnPropertyChanged("AGC_GAIN");
                }
            }
        }

        public decimal AGC_TARGET_LEVEL
        {
            get
            {
                return _TIMP014MicrophoneAGC.AGC_TARGET_LEVEL;
            }

            set
            {
                decimal _value = value;

                // Clamps to -30..20 before the step check, so 25 is stored as 20.000 while 1.2 is
                // discarded silently.
                if(_value > 20.000M)
                {
                    _value = 20.000M;
                }
                else if(_value < -30.000M)
                {
                    _value = -30.000M;
                } 

                if(IsValidAGC_TARGET_LEVEL(_value))
                {
                    _TIMP014MicrophoneAGC.AGC_TARGET_LEVEL = _value;

                    OnPropertyChanged("AGC_TARGET_LEVEL");
                }
            }
        }

        public UInt16 AGC_RESPONSE_TIME
        {
            get
            {
                return _TIMP014MicrophoneAGC.AGC_RESPONSE_TIME;
            }

            set
            {
                UInt16 _value = value;

                // Clamps to 100..10000; for example 50 is stored as 100 and 12000 as 10000.
                if(_value > 10000)
                {
                    _value = 10000;
                }
                else if(_value < 100)
                {
                    _value = 100;
                } 

                if(IsValidAGC_RESPONSE_TIME(_value))
                {
                    _TIMP014MicrophoneAGC.AGC_RESPONSE_TIME = _value;

                    OnPropertyChanged("AGC_RESPONSE_TIME");
                }
            }
        }

        public decimal AGC_THRESHOLD
        {
            get
            {
                return _TIMP014MicrophoneAGC.AGC_THRESHOLD;
            }

            set
            {
                decimal _value = value;

                // Threshold range is -50..0, so any positive input is stored as 0.000 and -60 as
                // -50.000.
                if(_value > 0.000M)
                {
                    _value = 0.000M;
                }
                else if(_value < -50.000M)
                {
                    _value = -50.000M;
                } 

                if(IsValidAGC_THRESHOLD(_value))
                {
                    _TIMP014MicrophoneAGC.AGC_THRESHOLD = _value;

                    OnPropertyChanged("AGC_THRESHOLD");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP014MicrophoneAGC.ID;
            }

            set
            {
                uint _value = value;

                // Values above ID_Max are pulled down to ID_Max; there is no lower clamp in effect
                // for an unsigned value.
                if(_value > 4294967040U)
                {
                    _value = 4294967040U;
                }
                else if(_value < 0U)
                {
                    _value = 0U;
                } 

                if(IsValidID(_value))
                {
                    _TIMP014MicrophoneAGC.ID = _value;

                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP014MicrophoneAGC.Label;
            }

            set
            {
                string _value = value;

                // A null or over-long label is discarded and the previous label kept, with no
                // event.
                if(IsValidLabel(_value))
                {
                    _TIMP014MicrophoneAGC.Label = _value;

                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion		// Properties

        #region		// Static Attributes Properties 
        /// <summary>
        /// Per-property metadata; Max, Min and Default repeat the limits in the setters, validators
        /// and SetDefaultValues, so a change to a limit must be made in all of them.
        /// </summary>
        public static decimal AGC_GAIN_Max { get { return 18.000M; } }
        public static decimal AGC_GAIN_Min { get { return 0.000M; } }
        public static decimal AGC_GAIN_Default { get { return 6.000M; } }
        public static decimal AGC_GAIN_Increment { get { return .500M; } }
        public static byte AGC_GAIN_Precision { get { return 1;	} }
        public static bool AGC_GAIN_ReadOnly { get { return false; } }
        public static uint AGC_GAIN_ArrayCount { get { return 0; } }
        public static string AGC_GAIN_Description { get { return "GAIN";	} }
        /// <summary>
        /// ParameterNumber 1 to 4 match the parameter numbers written by GetEPAConfigString and
        /// selected in GetEPAMacroString.
        /// </summary>
        public static uint AGC_GAIN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// MaxParameterSize values give the fixed field widths used by GetEPAPayloadLength,
        /// GetEPACommandPayload and SetEPACommandPayload.
        /// </summary>
        public static uint AGC_GAIN_MaxParameterSize { get { return 6; } }
        public static uint AGC_GAIN_PropertyID { get { return 13; } }
        public static decimal AGC_TARGET_LEVEL_Max { get { return 20.000M; } }
        public static decimal AGC_TARGET_LEVEL_Min { get { return -30.000M; } }
        public static decimal AGC_TARGET_LEVEL_Default { get { return 0.000M; } }
        public static decimal AGC_TARGET_LEVEL_Increment { get { return .500M; } }
        public static byte AGC_TARGET_LEVEL_Precision { get { return 1;	} }
        public static bool AGC_TARGET_LEVEL_ReadOnly { get { return false; } }
        public static uint AGC_TARGET_LEVEL_ArrayCount { get { return 0; } }
        public static string AGC_TARGET_LEVEL_Description { get { return "TARGET_LEVEL";	} }
        public static uint AGC_TARGET_LEVEL_ParameterNumber { get { return 2; } }
        public static uint AGC_TARGET_LEVEL_MaxParameterSize { get { return 7; } }
        public static uint AGC_TARGET_LEVEL_PropertyID { get { return 14; } }
        public static UInt16 AGC_RESPONSE_TIME_Max { get { return 10000; } }
        public static UInt16 AGC_RESPONSE_TIME_Min { get { return 100; } }
        public static UInt16 AGC_RESPONSE_TIME_Default { get { return 2000; } }
        public static UInt16 AGC_RESPONSE_TIME_Increment { get { return 1; } }
        public static byte AGC_RESPONSE_TIME_Precision { get { return 1;	} }
        public static bool AGC_RESPONSE_TIME_ReadOnly { get { return false; } }
        public static uint AGC_RESPONSE_TIME_ArrayCount { get { return 0; } }
        public static string AGC_RESPONSE_TIME_Description { get { return "RESPONSE_TIME";	} }
        public static uint AGC_RESPONSE_TIME_ParameterNumber { get { return 3; } }
        public static uint AGC_RESPONSE_TIME_MaxParameterSize { get { return 7; } }
        public static uint AGC_RESPONSE_TIME_PropertyID { get { return 15; } }
        public static decimal AGC_THRESHOLD_Max { get { return 0.000M; } }
        public static decimal AGC_THRESHOLD_Min { get { return -50.000M; } }
        public static decimal AGC_THRESHOLD_Default { get { return -25.000M; } }
        public static decimal AGC_THRESHOLD_Increment { get { return .500M; } }
        public static byte AGC_THRESHOLD_Precision { get { return 1;	} }
        public static bool AGC_THRESHOLD_ReadOnly { get { return false; } }
        public static uint AGC_THRESHOLD_ArrayCount { get { return 0; } }
        public static string AGC_THRESHOLD_Description { get { return "THRESHOLD";	} }
        public static uint AGC_THRESHOLD_ParameterNumber { get { return 4; } }
        public static uint AGC_THRESHOLD_MaxParameterSize { get { return 7; } }
        public static uint AGC_THRESHOLD_PropertyID { get { return 16; } }
        public static uint ID_Max { get { return 4294967040U; } }
        public static uint ID_Min { get { return 0U; } }
        public static uint ID_Default { get { return 0U; } }
        public static uint ID_Increment { get { return 1U; } }
        public static byte ID_Precision { get { return 1;	} }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "";	} }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }
        /// <summary>
        /// Label_Max matches the 255-character limit checked in IsValidLabel.
        /// </summary>
        public static uint Label_Max { get { return 255U; } }
        public static uint Label_Min { get { return 0U; } }
        public static uint Label_Default { get { return 0U; } }
        public static uint Label_Increment { get { return 1U; } }
        public static byte Label_Precision { get { return 1;	} }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return "";	} }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }
 
        #endregion		// Static Properties
        
        #region		// Member Functions
        /// <summary>
        /// Each assignment goes through its setter, so every default is a valid step value and each
        /// one raises its own PropertyChanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			AGC_GAIN				= 6.000M;
			AGC_TARGET_LEVEL				= 0.000M;
			AGC_RESPONSE_TIME				= 2000;
			AGC_THRESHOLD				= -25.000M;
			ID				= 0U;
			Label				= "";
        }

       	/// <summary>
       	/// Dereferences the source on every line, so a null argument throws NullReferenceException
       	/// after nothing has been assigned.
       	/// </summary>
       	public void SetValues(CTIMP014MicrophoneAGC timp014microphoneagc)
		{
			AGC_GAIN							= timp014microphoneagc.AGC_GAIN;
			AGC_TARGET_LEVEL							= timp014microphoneagc.AGC_TARGET_LEVEL;
			AGC_RESPONSE_TIME							= timp014microphoneagc.AGC_RESPONSE_TIME;
			AGC_THRESHOLD							= timp014microphoneagc.AGC_THRESHOLD;
			ID							= timp014microphoneagc.ID;
			Label							= timp014microphoneagc.Label;
		}

       	#region		// Equals, GetHashCode
        /// <summary>
        /// Compares the stored struct fields directly rather than through the properties; the Label
        /// comparison is an ordinal string value comparison, and two null labels compare equal.
        /// </summary>
        public override bool Equals(object other)
        {
			return other is CTIMP014MicrophoneAGC			
 
			&& _TIMP014MicrophoneAGC.AGC_GAIN == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.AGC_GAIN			
			 
			&& _TIMP014MicrophoneAGC.AGC_TARGET_LEVEL == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.AGC_TARGET_LEVEL			
			 
			&& _TIMP014MicrophoneAGC.AGC_RESPONSE_TIME == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.AGC_RESPONSE_TIME			
			 
			&& _TIMP014MicrophoneAGC.AGC_THRESHOLD == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.AGC_THRESHOLD			
			 
			&& _TIMP014MicrophoneAGC.ID == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.ID			
			 
			&& _TIMP014MicrophoneAGC.Label == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.Label			
			;
        }
 
        public override int GetHashCode()
        {
            return base.GetHashCode(); 
        } 
        #endregion		// Equals, GetHashCode

        /// <summary>
        /// Calls each validator on the stored field and joins the results with ||, so the result is
        /// true as soon as any single field passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return         
            IsValidAGC_GAIN(_TIMP014MicrophoneAGC.AGC_GAIN)			 
 || IsValidAGC_TARGET_LEVEL(_TIMP014MicrophoneAGC.AGC_TARGET_LEVEL)			 
 || IsValidAGC_RESPONSE_TIME(_TIMP014MicrophoneAGC.AGC_RESPONSE_TIME)			 
 || IsValidAGC_THRESHOLD(_TIMP014MicrophoneAGC.AGC_THRESHOLD)			 
 || IsValidID(_TIMP014MicrophoneAGC.ID)			 
 || IsValidLabel(_TIMP014MicrophoneAGC.Label)			
            ;
        }

        
        /// <summary>
        /// Builds a type-424 payload whose body is the four AGC values, the ID, then the serialized
        /// label payload.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
			bool bOk = true;
			
			// Sets up the outgoing payload header with type 424 before any bytes are written.
			C1Packet.InitPayload(out payload, 424, 2);
			
			try
			{
				C1Packet.SPayload LabelPayload = new C1Packet.SPayload();
				
				// The label is wrapped as its own nested payload so its length travels with it and
				// SetPayloadData can read it back with ByteArrayToPayload.
				LabelPayload = C1Packet.CreateStringPayload(_TIMP014MicrophoneAGC.Label, 0);// StringPayloadArray 


				int index = 0;
			
				int PayloadLength = 0;
				// Fixed part is 3 slots of sizeof(decimal) (16 bytes each), one UInt16 and one
				// uint: 48 + 2 + 4 = 54 bytes before the label.
				PayloadLength += (3 * sizeof(decimal)) + (1 * sizeof(UInt16)) + (1 * sizeof(uint));
				PayloadLength += (int)LabelPayload.Header.PayloadLength;
				
				payload.Payload = new byte[PayloadLength];
				
															
							// Gain is written as a 4-byte float at offset 0, but the index moves
							// by a full 16-byte decimal slot, so the remaining 12 bytes of the
							// slot stay zero.
							BitConverter.GetBytes((float)_TIMP014MicrophoneAGC.AGC_GAIN).CopyTo(payload.Payload, index);
							index += 1 * sizeof(decimal);
							
														
							// Target level sits at offset 16, again as a float in a 16-byte slot.
							BitConverter.GetBytes((float)_TIMP014MicrophoneAGC.AGC_TARGET_LEVEL).CopyTo(payload.Payload, index);
							index += 1 * sizeof(decimal);
							
														
							// Response time takes 2 bytes at offset 32, so the threshold starts at
							// 34.
							BitConverter.GetBytes(_TIMP014MicrophoneAGC.AGC_RESPONSE_TIME).CopyTo(payload.Payload, index);
							index += 1 * sizeof(UInt16);
							
														
							BitConverter.GetBytes((float)_TIMP014MicrophoneAGC.AGC_THRESHOLD).CopyTo(payload.Payload, index);
							index += 1 * sizeof(decimal);
							
														
							// ID takes 4 bytes at offset 50, leaving the label to start at offset
							// 54.
							BitConverter.GetBytes(_TIMP014MicrophoneAGC.ID).CopyTo(payload.Payload, index);
							index += 1 * sizeof(uint);
							
					
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);// StringPayloadArray
				index += (int)LabelPayload.Header.PayloadLength;

		// Called after the whole body is filled so the header length matches the finished byte
		// array.
		C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building the body is reported only as a false return; the
				// payload may then be partly built.
				bOk = false;
			}
			
			return bOk;
		}

		/// <summary>
		/// Reads the layout written by GetPayloadData; it must use the same offsets in the same
		/// order or every later field shifts.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool bOk = true;
			
			// Any other payload type is rejected without touching the properties.
			if(payload.Header.PayloadType == 424)
			{
				try
				{
					// With notifications off, the setters below still clamp and validate but raise
					// no individual PropertyChanged events.
					if(!sendNotifications)
					{                                       
						_SendNotification = false;
					}   

					uint index = 0;
						
					 
					// The float is cast back to decimal and passed through the setter, so an
					// out-of-range value is clamped and an off-step value is dropped while the old
					// one stays.
					AGC_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 1 * sizeof(decimal);
							
					 
					AGC_TARGET_LEVEL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 1 * sizeof(decimal);
							
					 
					AGC_RESPONSE_TIME = BitConverter.ToUInt16(payload.Payload, (int)index);
					index += 1 * sizeof(UInt16);
							
					 
					AGC_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 1 * sizeof(decimal);
							
					// A copy keeps this instance's own ID, but the index still skips the 4 ID
					// bytes so the label is read from offset 54 either way.
					if(!isCopy)
					{
					 
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 1 * sizeof(uint);
							
		        	C1Packet.SPayload LabelPayload = new C1Packet.SPayload();
                    			
                    // Advances index past the nested label payload; the label bytes are then
                    // decoded as UTF-8.
                    LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
						
		        	Label = Encoding.UTF8.GetString(LabelPayload.Payload);
		
					if(!sendNotifications)                             
					{                                                                          
						// Turns notifications back on before raising the single summary event,
						// since OnPropertyChanged checks the flag.
						_SendNotification = true;                                          
						OnPropertyChanged("TIMP014MicrophoneAGC");                    
					}                                                                          
				}
				catch
				{
					// Restores notifications after a failure; properties set before the exception
					// keep their new values.
					_SendNotification = true;
					bOk = false;
				}
			}
			else
			{
				bOk = false;
			}
						
			return bOk;
        }
        #region EPA Strings
        /// <summary>
        /// Builds the line prefix "4,{ID}," from sub-block 4 and the ID, then appends the four
        /// parameter lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string temp;

            temp = string.Format("{0},{1},", (UInt16)4, ID);

			GetEPAConfigString(temp,  ref configString);
        }
        
        /// <summary>
        /// Appends one line per parameter as prefix, sub-block 4, parameter number and value; with
        /// the prefix "4,7," and the default gain the first line is "4,7,4,1,6.000".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			configString +=	string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", 
				configBeginning, (UInt16)4, 1, 
				AGC_GAIN); 
			configString +=	string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", 
				configBeginning, (UInt16)4, 2, 
				AGC_TARGET_LEVEL); 
			// Response time is formatted without InvariantCulture, unlike the three decimal lines.
			configString +=	string.Format("{0}{1},{2},{3}\r\n", 
				configBeginning, (UInt16)4, 3, 
				AGC_RESPONSE_TIME); 
			configString +=	string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", 
				configBeginning, (UInt16)4, 4, 
				AGC_THRESHOLD); 
        }
        
		/// <summary>
		/// Replaces rather than appends to configString, giving only "4,{ID}" with no trailing
		/// comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
        {
			configString = string.Format("{0},{1}", (UInt16)4, this.ID);
            
        }
		
		/// <summary>
		/// Only sub-block 4 with parameters 1 to 4 sets macrostring; any other pair leaves it as it
		/// was.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
			switch(subBlockNumber)
			{
				case 4:
				{
					switch(parameterNumber)
					{
						case 1:
						macrostring	= String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_GAIN);
						break;
						
						case 2:
						macrostring	= String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_TARGET_LEVEL);
						break;
						
						case 3:
						macrostring	= String.Format("{0},{1}", prefix, AGC_RESPONSE_TIME);
						break;
						
						case 4:
						macrostring	= String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_THRESHOLD);
						break;

					}
					break;
				}
	
			} 
        }
        
        /// <summary>
        /// Sums the five MaxParameterSize values: 6 + 7 + 7 + 7 + 0 = 27.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length;

			length =		
				
				 AGC_GAIN_MaxParameterSize
				
				+ AGC_TARGET_LEVEL_MaxParameterSize
				
				+ AGC_RESPONSE_TIME_MaxParameterSize
				
				+ AGC_THRESHOLD_MaxParameterSize
				
				+ ID_MaxParameterSize
				;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the four values as fixed-width fields in parameter order; the current text
        /// length of each value is passed along with its field width.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			
				payload += C1Packet.ConvertNumberToString(AGC_GAIN, AGC_GAIN_MaxParameterSize, AGC_GAIN.ToString().Length);
		
			
				payload += C1Packet.ConvertNumberToString(AGC_TARGET_LEVEL, AGC_TARGET_LEVEL_MaxParameterSize, AGC_TARGET_LEVEL.ToString().Length);
		
			
				payload += C1Packet.ConvertNumberToString(AGC_RESPONSE_TIME, AGC_RESPONSE_TIME_MaxParameterSize, AGC_RESPONSE_TIME.ToString().Length);
		
			
				payload += C1Packet.ConvertNumberToString(AGC_THRESHOLD, AGC_THRESHOLD_MaxParameterSize, AGC_THRESHOLD.ToString().Length);
		

        }
        
        /// <summary>
        /// Reads the fields back in the same order and widths as GetEPACommandPayload, sharing one
        /// index so each read starts where the previous ended.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) 
        {
            int index = 0;

			AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, AGC_GAIN_MaxParameterSize);
			
			AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref index, AGC_TARGET_LEVEL_MaxParameterSize);
			
			// Convert.ToUInt16 turns the parsed number into the response-time type before the
			// setter clamps it to 100..10000.
			AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, AGC_RESPONSE_TIME_MaxParameterSize));
			
			AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref index, AGC_THRESHOLD_MaxParameterSize);
			
        }
		



		#endregion  // EPA Strings
			
        #region		// Data Validation
        
        /// <summary>
        /// Scales to thousandths so the 0.5 step can be checked with integer modulo; for example
        /// 6.5 gives 6500 % 500 = 0 and passes, 6.3 gives 6300 % 500 = 300 and fails.
        /// </summary>
        protected bool IsValidAGC_GAIN(decimal agc_gain)
        {
            bool bOk = true;

        	// Convert.ToInt64 rounds to the nearest whole number, so 6.0004 becomes 6000 and
        	// passes while being stored unrounded.
        	if(Convert.ToInt64(agc_gain * 1000M) < Convert.ToInt64(0.000M * 1000M) ||
            Convert.ToInt64(agc_gain * 1000M) > Convert.ToInt64(18.000M * 1000M))
			{
				bOk &= false;
			}
			else
			{
				if((Convert.ToInt64(agc_gain * 1000M) % Convert.ToInt64(0.500M * 1000M)) != 0)
				{
					// The maximum is always accepted even off-step; 18.000 is itself a multiple of
					// 0.5 here.
					if(agc_gain != 18.000M) bOk &= false;
				}
			}

            return bOk;
        }
        
        
        protected bool IsValidAGC_TARGET_LEVEL(decimal agc_target_level)
        {
            bool bOk = true;

        	if(Convert.ToInt64(agc_target_level * 1000M) < Convert.ToInt64(-30.000M * 1000M) ||
            Convert.ToInt64(agc_target_level * 1000M) > Convert.ToInt64(20.000M * 1000M))
			{
				bOk &= false;
			}
			else
			{
				// Modulo keeps the sign of the dividend, so -1.3 gives -1300 % 500 = -300, which
				// is non-zero and fails as a positive off-step value would.
				if((Convert.ToInt64(agc_target_level * 1000M) % Convert.ToInt64(0.500M * 1000M)) != 0)
				{
					if(agc_target_level != 20.000M) bOk &= false;
				}
			}

            return bOk;
        }
        
        
        protected bool IsValidAGC_RESPONSE_TIME(UInt16 agc_response_time)
        {
            bool bOk = true;

			if(agc_response_time < 100 ||
            agc_response_time > 10000)
			{
				bOk &= false;
			}
			else
			{
				// Any integer is divisible by 1, so only the 100..10000 range test can reject a
				// response time.
				if(((agc_response_time - 100) % 1) != 0)
				{
					if(agc_response_time != 10000) bOk &= false;
				}
			}

            return bOk;
        }
        
        
        protected bool IsValidAGC_THRESHOLD(decimal agc_threshold)
        {
            bool bOk = true;

        	if(Convert.ToInt64(agc_threshold * 1000M) < Convert.ToInt64(-50.000M * 1000M) ||
            Convert.ToInt64(agc_threshold * 1000M) > Convert.ToInt64(0.000M * 1000M))
			{
				bOk &= false;
			}
			else
			{
				if((Convert.ToInt64(agc_threshold * 1000M) % Convert.ToInt64(0.500M * 1000M)) != 0)
				{
					if(agc_threshold != 0.000M) bOk &= false;
				}
			}

            return bOk;
        }
        
        
        protected bool IsValidID(uint id)
        {
            bool bOk = true;

        	// An unsigned value cannot be below 0 and every value is divisible by 1, so only the
        	// upper bound ID_Max can reject an ID.
        	if(id < 0U ||
            id > 4294967040U)
			{
				bOk &= false;
			}
			else
			{
				if((id % 1U) != 0)
				{
					if(id != 4294967040U) bOk &= false;
				}
			}

            return bOk;
        }
        
        
        protected bool IsValidLabel(string label)
        {
            bool bOk = true;

        	// Null or longer than 255 characters fails; an empty string passes.
        	if(label == null ||
            label.Length < 0 ||
            label.Length > 255)
			{
				bOk &= false;
			}

            return bOk;
        }

        #endregion		// Data Validation
    	#region		// Events
		/// <summary>
		/// Virtual event raised by OnPropertyChanged with the property name, or
		/// "TIMP014MicrophoneAGC" after a quiet SetPayloadData.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and _SendNotification is true;
        /// otherwise the change is dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
				if(_SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
		#endregion		// Events
        #endregion		// Member Functions
    }
}
