using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
   /// <summary>
   ///  Processing
   ///  Block Name: PROCESSINGFILTER_14            
   ///  Name: FILTER_14 TYPE        
   ///  Name: FILTER_14 FCY         
   ///  Name: FILTER_14 GAIN        
   ///  Name: FILTER_14 SLOPE       
   ///  Name: FILTER_14 SFT         
   ///  Name: FILTER_14 BW          
   ///  Name: FILTER_14 ENABLE      
   /// </summary>
    public class CTIMP013ProcessingFILTER_14 : INotifyPropertyChanged
    {
        /// <summary>
        /// structure used to store ProcessingFILTER_14
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013ProcessingFILTER_14
        {
            public byte        FILTER_14_TYPE;                                                 //! Parameter 1         
            public string      FILTER_14_FCY;                                                  //! Parameter 2         
            public string      FILTER_14_GAIN;                                                 //! Parameter 3         
            public string      FILTER_14_SLOPE;                                                //! Parameter 4         
            public string      FILTER_14_SFT;                                                  //! Parameter 5         
            public string      FILTER_14_BW;                                                   //! Parameter 6         
            public byte        FILTER_14_ENABLE;                                               //! Parameter 7         
            public uint        ID;                                                             //! Subblock 17         
            public string      RmrLabel;                                                       //! Get Parameter value Rmr Property         

        }
        /// <summary>
        /// This is the backing store for every property. Equals compares these fields directly.
        /// </summary>
        STIMP013ProcessingFILTER_14 _TIMP013ProcessingFILTER_14;

        //! flag to determine whether the PropertyChanged event should be sent
        private bool _SendNotification = true;
        /// <summary>
        /// Default constructor with initialization of string memeber variables.
        /// </summary>
        public CTIMP013ProcessingFILTER_14()
        {
            // The strings are set to empty first so that none is null before the property setters
            // run.
            _TIMP013ProcessingFILTER_14.FILTER_14_FCY = string.Empty;
            _TIMP013ProcessingFILTER_14.FILTER_14_GAIN = string.Empty;
            _TIMP013ProcessingFILTER_14.FILTER_14_SLOPE = string.Empty;
            _TIMP013ProcessingFILTER_14.FILTER_14_SFT = string.Empty;
            _TIMP013ProcessingFILTER_14.FILTER_14_BW = string.Empty;
            _TIMP013ProcessingFILTER_14.RmrLabel= string.Empty;

            // SetDefaultValues is virtual, so an override runs here before the constructor body of
            // a derived class.
            SetDefaultValues();
        }
        /// <summary>
        /// Parameterized constructor
        /// </summary>
        /// <param name="timp013processingfilter_14"></param>
        public CTIMP013ProcessingFILTER_14(CTIMP013ProcessingFILTER_14 timp013processingfilter_14)
          : this()
        {
            // this() has already applied the defaults. SetValues then copies through the setters,
            // so every value passes validation and raises PropertyChanged. A null argument throws
            // NullReferenceException.
            SetValues(timp013processingfilter_14);
        }
        /// <summary>
        /// Destructor for the class.
        /// </summary>
        ~CTIMP013ProcessingFILTER_14() { }


 #region CTIMP013ProcessingFILTER_14 Properties
        //! Parameter FILTER_14_TYPE
        //! Comments: FILTER 14 Filter Type
        //! Note    : None
        public byte FILTER_14_TYPE
        {
            get
            {
                 return _TIMP013ProcessingFILTER_14.FILTER_14_TYPE;
            }
            set
            {
                byte newValue = value;
                // Values above 11 are clamped to 11 rather than rejected. For example, setting 200
                // stores 11, so every byte passes validation from here.
                if(newValue > 11) newValue = 11;
                if(newValue < 0) newValue = 0;
                if (IsValidFILTER_14_TYPE(newValue) == true)
                {
                     _TIMP013ProcessingFILTER_14.FILTER_14_TYPE = newValue;
                     // PropertyChanged is raised on every accepted set, even when the stored value
                     // does not change.
                     OnPropertyChanged("FILTER_14_TYPE");
                }
            }
        } //! Parameter FILTER_14_TYPE

        //! Parameter FILTER_14_FCY
        //! Comments: Frequency (Hz)
        //! Note    : None
        public string FILTER_14_FCY
        {
            get
            {
                 return _TIMP013ProcessingFILTER_14.FILTER_14_FCY;
            }
            set
            {
                string newValue = value;
                // A null value, or one longer than 10 characters, is dropped without notice. The
                // old value stays and no PropertyChanged is raised. An empty string is accepted.
                if (IsValidFILTER_14_FCY(newValue) == true)
                {
                     _TIMP013ProcessingFILTER_14.FILTER_14_FCY = newValue;
                     OnPropertyChanged("FILTER_14_FCY");
                }
            }
        } //! Parameter FILTER_14_FCY

        //! Parameter FILTER_14_GAIN
        //! Comments: Gain (dB)
        //! Note    : None
        public string FILTER_14_GAIN
        {
            get
            {
                 return _TIMP013ProcessingFILTER_14.FILTER_14_GAIN;
            }
            set
            {
                string newValue = value;
                if (IsValidFILTER_14_GAIN(newValue) == true)
                {
                     _TIMP013ProcessingFILTER_14.FILTER_14_GAIN = newValue;
                     OnPropertyChanged("FILTER_14_GAIN");
                }
            }
        } //! Parameter FILTER_14_GAIN

        //! Parameter FILTER_14_SLOPE
        //! Comments: Slope (dB/Octave)
        //! Note    : None
        public string FILTER_14_SLOPE
        {
            get
            {
                 return _TIMP013ProcessingFILTER_14.FILTER_14_SLOPE;
            }
            set
            {
                string newValue = value;
                if (IsValidFILTER_14_SLOPE(newValue) == true)
                {
                     _TIMP013ProcessingFILTER_14.FILTER_14_SLOPE = newValue;
                     OnPropertyChanged("FILTER_14_SLOPE");
                }
            }
        } //! Parameter FILTER_14_SLOPE

        //! Parameter FILTER_14_SFT
        //! Comments: Slope FT
        //! Note    : None
        public string FILTER_14_SFT
        {
            get
            {
                 return _TIMP013ProcessingFILTER_14.FILTER_14_SFT;
            }
            set
            {
                string newValue = value;
                if (IsValidFILTER_14_SFT(newValue) == true)
                {
                     _TIMP013ProcessingFILTER_14.FILTER_14_SFT = newValue;
                     OnPropertyChanged("FILTER_14_SFT");
                }
            }
        } //! Parameter FILTER_14_SFT

        //! Parameter FILTER_14_BW
        //! Comments: Filter Bandwidth
        //! Note    : None
        public string FILTER_14_BW
        {
            get
            {
                 return _TIMP013ProcessingFILTER_14.FILTER_14_BW;
            }
            set
            {
                string newValue = value;
                if (IsValidFILTER_14_BW(newValue) == true)
                {
                     _TIMP013ProcessingFILTER_14.FILTER_14_BW = newValue;
                     OnPropertyChanged("FILTER_14_BW");
                }
            }
        } //! Parameter FILTER_14_BW

        //! Parameter FILTER_14_ENABLE
        //! Comments: Enable For Processing Device
        //! Note    : None
        public byte FILTER_14_ENABLE
        {
            get
            {
                 return _TIMP013ProcessingFILTER_14.FILTER_14_ENABLE;
            }
            set
            {
                byte newValue = value;
                // Values above 2 are clamped to 2. For example, setting 5 stores 2 and raises
                // PropertyChanged.
                if(newValue > 2) newValue = 2;
                if(newValue < 0) newValue = 0;
                if (IsValidFILTER_14_ENABLE(newValue) == true)
                {
                     _TIMP013ProcessingFILTER_14.FILTER_14_ENABLE = newValue;
                     OnPropertyChanged("FILTER_14_ENABLE");
                }
            }
        } //! Parameter FILTER_14_ENABLE

        //! Parameter ID
        //! Comments: None
        //! Note    : None
        public uint ID
        {
            get
            {
                 return _TIMP013ProcessingFILTER_14.ID;
            }
            set
            {
                uint newValue = value;
                // Values above 4294967040 are clamped to 4294967040, which is 255 below
                // uint.MaxValue.
                if(newValue > 4294967040) newValue = 4294967040;
                if(newValue < 0) newValue = 0;
                if (IsValidID(newValue) == true)
                {
                     _TIMP013ProcessingFILTER_14.ID = newValue;
                     OnPropertyChanged("ID");
                }
            }
        } //! Parameter ID

        //! Parameter RmrLabel
        //! Comments: None
        //! Note    : None
        public string RmrLabel
        {
            get
            {
                 return _TIMP013ProcessingFILTER_14.RmrLabel;
            }
            set
            {
                string newValue = value;
                // RmrLabel takes up to 255 characters. It is not written to config, macro or
                // payload text.
                if (IsValidRmrLabel(newValue) == true)
                {
                     _TIMP013ProcessingFILTER_14.RmrLabel = newValue;
                     OnPropertyChanged("RmrLabel");
                }
            }
        } //! Parameter RmrLabel
#endregion CTIMP013ProcessingFILTER_14 Properties

#region CTIMP013ProcessingFILTER_14 Static Properties
        //! Parameter FILTER_14_TYPE 
        public static uint FILTER_14_TYPE_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 to 7 give the order of the fields in config lines and macro
                // cases. Renumbering one means changing the switch in GetEPAMacroString as well.
                return 1;
            }
        }                        //! Parameter FILTER_14_TYPE
        public static uint FILTER_14_TYPE_MaxParameterSize
        {
            get
            {
                // Each MaxParameterSize is the fixed text width of that field in the command
                // payload. The widths add up to the payload length of 43.
                return 3;
            }
        }                        //! Parameter FILTER_14_TYPE
        public static uint FILTER_14_TYPE_PropertyID
        {
            get
            {
                return 211;
            }
        }                        //! Parameter FILTER_14_TYPE

        //! Parameter FILTER_14_FCY 
        public static uint FILTER_14_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }                        //! Parameter FILTER_14_FCY
        public static uint FILTER_14_FCY_MaxParameterSize
        {
            get
            {
                // The 10 here must match the length limit in IsValidFILTER_14_FCY and the 10 used
                // when the payload is parsed.
                return 10;
            }
        }                        //! Parameter FILTER_14_FCY
        public static uint FILTER_14_FCY_PropertyID
        {
            get
            {
                return 212;
            }
        }                        //! Parameter FILTER_14_FCY

        //! Parameter FILTER_14_GAIN 
        public static uint FILTER_14_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }                        //! Parameter FILTER_14_GAIN
        public static uint FILTER_14_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }                        //! Parameter FILTER_14_GAIN
        public static uint FILTER_14_GAIN_PropertyID
        {
            get
            {
                return 213;
            }
        }                        //! Parameter FILTER_14_GAIN

        //! Parameter FILTER_14_SLOPE 
        public static uint FILTER_14_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }                        //! Parameter FILTER_14_SLOPE
        public static uint FILTER_14_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }                        //! Parameter FILTER_14_SLOPE
        public static uint FILTER_14_SLOPE_PropertyID
        {
            get
            {
                return 214;
            }
        }                        //! Parameter FILTER_14_SLOPE

        //! Parameter FILTER_14_SFT 
        public static uint FILTER_14_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }                        //! Parameter FILTER_14_SFT
        public static uint FILTER_14_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }                        //! Parameter FILTER_14_SFT
        public static uint FILTER_14_SFT_PropertyID
        {
            get
            {
                return 215;
            }
        }                        //! Parameter FILTER_14_SFT

        //! Parameter FILTER_14_BW 
        public static uint FILTER_14_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }                        //! Parameter FILTER_14_BW
        public static uint FILTER_14_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }                        //! Parameter FILTER_14_BW
        public static uint FILTER_14_BW_PropertyID
        {
            get
            {
                return 216;
            }
        }                        //! Parameter FILTER_14_BW

        //! Parameter FILTER_14_ENABLE 
        public static uint FILTER_14_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }                        //! Parameter FILTER_14_ENABLE
        public static uint FILTER_14_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }                        //! Parameter FILTER_14_ENABLE
        public static uint FILTER_14_ENABLE_PropertyID
        {
            get
            {
                return 217;
            }
        }                        //! Parameter FILTER_14_ENABLE

        //! Parameter ID 
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID has parameter number 0. It is never sent as a numbered parameter; it only
                // appears in the config prefix and the group string.
                return 0;
            }
        }                        //! Parameter ID
        public static uint ID_MaxParameterSize
        {
            get
            {
                // A size of 0 keeps ID out of the payload length total.
                return 0;
            }
        }                        //! Parameter ID
        public static uint ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }                        //! Parameter ID

        //! Parameter RmrLabel 
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }                        //! Parameter RmrLabel
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }                        //! Parameter RmrLabel
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }                        //! Parameter RmrLabel
#endregion CTIMP013ProcessingFILTER_14 Static Properties

#region Functions
        /// <summary>
        /// SetDefaultValues function that initialize the member variables to the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The defaults go through the setters, so they are checked and raise PropertyChanged
            // like any other set.
            FILTER_14_TYPE     = (byte)(0x00);
            FILTER_14_FCY      = "";
            FILTER_14_GAIN     = "";
            FILTER_14_SLOPE    = "";
            FILTER_14_SFT      = "";
            FILTER_14_BW       = "";
            FILTER_14_ENABLE   = (byte)(0x00);
            ID      = (uint)(0x00);
            RmrLabel      = "";
        }
         /// <summary>
        /// SetValues function that accepts CTIMP013ProcessingFILTER_14 reference as parameter and 
        /// set the member variables to its values.
        /// </summary>
        /// <param name="timp013processingfilter_14"></param>
        public void SetValues(CTIMP013ProcessingFILTER_14 timp013processingfilter_14)
        {
            // The values are copied in declaration order through the setters. A subscriber sees
            // one PropertyChanged per field, and a string the source holds that fails validation
            // here keeps the current value.
            FILTER_14_TYPE = timp013processingfilter_14.FILTER_14_TYPE;
            FILTER_14_FCY = timp013processingfilter_14.FILTER_14_FCY;
            FILTER_14_GAIN = timp013processingfilter_14.FILTER_14_GAIN;
            FILTER_14_SLOPE = timp013processingfilter_14.FILTER_14_SLOPE;
            FILTER_14_SFT = timp013processingfilter_14.FILTER_14_SFT;
            FILTER_14_BW = timp013processingfilter_14.FILTER_14_BW;
            FILTER_14_ENABLE = timp013processingfilter_14.FILTER_14_ENABLE;
            ID = timp013processingfilter_14.ID;
            RmrLabel = timp013processingfilter_14.RmrLabel;
        }
         /// <summary>
        /// Comaparision function for the CTIMP013ProcessingFILTER_14.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            if (other is CTIMP013ProcessingFILTER_14)
            {
                // The strings are compared with ==, which compares their contents, not their
                // references. An argument of another type, or null, gives false.
                if (_TIMP013ProcessingFILTER_14.FILTER_14_TYPE == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_TYPE &&
                    _TIMP013ProcessingFILTER_14.FILTER_14_FCY == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_FCY &&
                    _TIMP013ProcessingFILTER_14.FILTER_14_GAIN == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_GAIN &&
                    _TIMP013ProcessingFILTER_14.FILTER_14_SLOPE == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_SLOPE &&
                    _TIMP013ProcessingFILTER_14.FILTER_14_SFT == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_SFT &&
                    _TIMP013ProcessingFILTER_14.FILTER_14_BW == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_BW &&
                    _TIMP013ProcessingFILTER_14.FILTER_14_ENABLE == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_ENABLE &&
                    _TIMP013ProcessingFILTER_14.ID == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.ID &&
                    _TIMP013ProcessingFILTER_14.RmrLabel == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.RmrLabel )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Verification functionality for CTIMP013ProcessingFILTER_14
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
           
          if(    (IsValidFILTER_14_TYPE(_TIMP013ProcessingFILTER_14.FILTER_14_TYPE) == true) ||  
                 (IsValidFILTER_14_FCY(_TIMP013ProcessingFILTER_14.FILTER_14_FCY) == true) ||  
                 (IsValidFILTER_14_GAIN(_TIMP013ProcessingFILTER_14.FILTER_14_GAIN) == true) ||  
                 (IsValidFILTER_14_SLOPE(_TIMP013ProcessingFILTER_14.FILTER_14_SLOPE) == true) ||  
                 (IsValidFILTER_14_SFT(_TIMP013ProcessingFILTER_14.FILTER_14_SFT) == true) ||  
                 (IsValidFILTER_14_BW(_TIMP013ProcessingFILTER_14.FILTER_14_BW) == true) ||  
                 (IsValidFILTER_14_ENABLE(_TIMP013ProcessingFILTER_14.FILTER_14_ENABLE) == true) ||  
                 (IsValidID(_TIMP013ProcessingFILTER_14.ID) == true) ||  
                 (IsValidRmrLabel(_TIMP013ProcessingFILTER_14.RmrLabel) == true) ) 
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Get the configstring through the parameter vaible configString that should be sent over the remote
        /// </summary>
        /// <param name="configString"></param>
        ///            
        public virtual void GetEPAConfigString(ref string configString)
        {
            string lconfigBeginning;

            // This builds the prefix "block,ID,". The two-argument overload then writes the block
            // number again after it, so each line starts with the block number, then the ID, then
            // the block number again.
            lconfigBeginning = string.Format("{0},{1},", (ushort)17, ID);

            GetEPAConfigString(lconfigBeginning, ref configString);
        }
        /// <summary>
        /// Get the configstring with PROCESSINGFILTER_14 Group blockID through the parameter vaible configString that should be sent over the remote
        /// </summary>
        /// <param name="configString"></param>
        /// 
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line has the form prefix + "block,parameterNumber,value" followed by CRLF. With
            // ID 5 and TYPE 3, the TYPE line is "block,5,block,1,3". Text is appended to
            // configString, so the caller must clear it first if a fresh string is wanted. Only
            // the seven filter parameters are written; ID and RmrLabel are not.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)FILTER_14_TYPE_ParameterNumber, (FILTER_14_TYPE));

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)FILTER_14_FCY_ParameterNumber, (FILTER_14_FCY));

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)FILTER_14_GAIN_ParameterNumber, (FILTER_14_GAIN));

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)FILTER_14_SLOPE_ParameterNumber, (FILTER_14_SLOPE));

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)FILTER_14_SFT_ParameterNumber, (FILTER_14_SFT));

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)FILTER_14_BW_ParameterNumber, (FILTER_14_BW));

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)FILTER_14_ENABLE_ParameterNumber, (FILTER_14_ENABLE));
        }
        /// <summary>
        /// Get the configstring with PROCESSINGFILTER_14 group through the parameter vaible configString that should be sent over the remote
        /// </summary>
        /// <param name="configString"></param>
        /// 
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString instead of appending to it. The result has no trailing
            // comma and no CRLF.
            configString = string.Format("{0},{1}", (ushort)17, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // This method only acts when subBlockNumber is PROCESSINGFILTER_14. For any other
            // block, macrostring is left as the caller passed it.
            if(subBlockNumber == (ushort)17)
            {
                // The case labels 1 to 7 must stay equal to the *_ParameterNumber values. Config
                // lines and macros are matched up by those numbers.
                switch( parameterNumber )
                {
                    case 1:
                          macrostring = string.Format("{0},{1}", prefix, FILTER_14_TYPE);
                          break;
                    case 2:
                          macrostring = string.Format("{0},{1}", prefix, FILTER_14_FCY);
                          break;
                    case 3:
                          macrostring = string.Format("{0},{1}", prefix, FILTER_14_GAIN);
                          break;
                    case 4:
                          macrostring = string.Format("{0},{1}", prefix, FILTER_14_SLOPE);
                          break;
                    case 5:
                          macrostring = string.Format("{0},{1}", prefix, FILTER_14_SFT);
                          break;
                    case 6:
                          macrostring = string.Format("{0},{1}", prefix, FILTER_14_BW);
                          break;
                    case 7:
                          macrostring = string.Format("{0},{1}", prefix, FILTER_14_ENABLE);
                          break;
                    // If the parameter number is unknown, macrostring is left unchanged and
                    // nothing signals the miss.
                    default:  // No valid parameter found
                        break;
                 } // switch(parameterNumber)
              } // if PROCESSINGFILTER_14
        }
        /// <summary>
        /// Get the payload length through the parameter vaible payloadLength
        /// </summary>
        /// <param name="payloadLength"></param>
        ///            
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            uint length;

            // The sizes are 3+10+7+7+3+7+6+0, which gives 43. RmrLabel is not counted, and ID adds
            // 0.
            length = FILTER_14_TYPE_MaxParameterSize + 
                     FILTER_14_FCY_MaxParameterSize + 
                     FILTER_14_GAIN_MaxParameterSize + 
                     FILTER_14_SLOPE_MaxParameterSize + 
                     FILTER_14_SFT_MaxParameterSize + 
                     FILTER_14_BW_MaxParameterSize + 
                     FILTER_14_ENABLE_MaxParameterSize + 
                     ID_MaxParameterSize;

            // The length is returned as decimal text, so this gives "43".
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Append the command payload through the parameter vaible payload that should be sent over the remote
        /// </summary>
        /// <param name="payload"></param>
        ///            
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // The field order here must match the order SetEPACommandPayload reads back. TYPE and
            // ENABLE are formatted through C1Packet.ConvertNumberToString with the widths 3 and 6.
            payload = payload + C1Packet.ConvertNumberToString((decimal)(FILTER_14_TYPE), FILTER_14_TYPE_MaxParameterSize, (FILTER_14_TYPE.ToString()).Length);
            // The string fields are padded with NUL to the fixed widths of 10, 7, 7, 3 and 7
            // characters that the parser reads them back at.
            payload = payload + FILTER_14_FCY.PadRight(10, '\0');
            payload = payload + FILTER_14_GAIN.PadRight(7, '\0');
            payload = payload + FILTER_14_SLOPE.PadRight(7, '\0');
            payload = payload + FILTER_14_SFT.PadRight(3, '\0');
            payload = payload + FILTER_14_BW.PadRight(7, '\0');
            payload = payload + C1Packet.ConvertNumberToString((decimal)(FILTER_14_ENABLE), FILTER_14_ENABLE_MaxParameterSize, (FILTER_14_ENABLE.ToString()).Length);
        }
        /// <summary>
        /// Parse payload from the remote.
        /// </summary>
        /// <param name="payload"></param>
        ///     
        public virtual void SetEPACommandPayload(string payload)
        {
            int tindex = 0;

            // tindex is passed by ref so the TYPE read can move it forward. With TYPE taking 3
            // characters, FCY is read from 3, GAIN from 13, SLOPE from 20, SFT from 27, BW from 30
            // and ENABLE from 37. That makes 43 characters in all, the same figure
            // GetEPAPayloadLength gives. Convert.ToByte throws if the parsed number does not fit
            // in a byte, and a value that fits but is above 11 is clamped to 11 by the setter.
            FILTER_14_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref tindex, FILTER_14_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when the payload is too short for this
            // field. Trim removes only '\0' characters, so spaces stay in the value. The widths
            // used here are the MaxParameterSize values and must change together with them.
            FILTER_14_FCY = payload.Substring(tindex, 10).Trim(new char[]{'\0'});
            tindex += 10;
            FILTER_14_GAIN = payload.Substring(tindex, 7).Trim(new char[]{'\0'});
            tindex += 7;
            FILTER_14_SLOPE = payload.Substring(tindex, 7).Trim(new char[]{'\0'});
            tindex += 7;
            FILTER_14_SFT = payload.Substring(tindex, 3).Trim(new char[]{'\0'});
            tindex += 3;
            FILTER_14_BW = payload.Substring(tindex, 7).Trim(new char[]{'\0'});
            tindex += 7;
            // ENABLE is the last field. Its width of 6 comes from
            // FILTER_14_ENABLE_MaxParameterSize, and the setter clamps any value above 2 to 2.
            FILTER_14_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref tindex, FILTER_14_ENABLE_MaxParameterSize));
        }
        #region privatefunctions
        // Returns a boolean showing if the parameter FILTER_14_TYPE is valid or not.
        protected bool IsValidFILTER_14_TYPE(byte filter_14_type)
        {
            bool valid = true;

            // The allowed range is 0 to 11 inclusive. The setter clamps to 11 before calling this
            // check.
            if ( filter_14_type < 0 || filter_14_type > 11 ) // Is between lower bound (min) and upper bound (Max)
            {
                valid = false;
            }
            else  if ((filter_14_type % 1 != 0) && (filter_14_type !=11))     // Is an interval greater than 1
            {
                valid = false;
            }

            return valid;
        }
        // Returns a boolean showing if the parameter FILTER_14_FCY is valid or not.
        protected bool IsValidFILTER_14_FCY(string filter_14_fcy)
        {
            bool valid = true;

            // A string passes if it is not null and is at most 10 characters long, including the
            // empty string.
            if ( filter_14_fcy == null || filter_14_fcy.Length < 0 || filter_14_fcy.Length > 10 ) // Is between lower bound (min) and upper bound (Max)
            {
                valid = false;
            }

            return valid;
        }
        // Returns a boolean showing if the parameter FILTER_14_GAIN is valid or not.
        protected bool IsValidFILTER_14_GAIN(string filter_14_gain)
        {
            bool valid = true;

            if ( filter_14_gain == null || filter_14_gain.Length < 0 || filter_14_gain.Length > 7 ) // Is between lower bound (min) and upper bound (Max)
            {
                valid = false;
            }

            return valid;
        }
        // Returns a boolean showing if the parameter FILTER_14_SLOPE is valid or not.
        protected bool IsValidFILTER_14_SLOPE(string filter_14_slope)
        {
            bool valid = true;

            if ( filter_14_slope == null || filter_14_slope.Length < 0 || filter_14_slope.Length > 7 ) // Is between lower bound (min) and upper bound (Max)
            {
                valid = false;
            }

            return valid;
        }
        // Returns a boolean showing if the parameter FILTER_14_SFT is valid or not.
        protected bool IsValidFILTER_14_SFT(string filter_14_sft)
        {
            bool valid = true;

            if ( filter_14_sft == null || filter_14_sft.Length < 0 || filter_14_sft.Length > 3 ) // Is between lower bound (min) and upper bound (Max)
            {
                valid = false;
            }

            return valid;
        }
        // Returns a boolean showing if the parameter FILTER_14_BW is valid or not.
        protected bool IsValidFILTER_14_BW(string filter_14_bw)
        {
            bool valid = true;

            if ( filter_14_bw == null || filter_14_bw.Length < 0 || filter_14_bw.Length > 7 ) // Is between lower bound (min) and upper bound (Max)
            {
                valid = false;
            }

            return valid;
        }
        // Returns a boolean showing if the parameter FILTER_14_ENABLE is valid or not.
        protected bool IsValidFILTER_14_ENABLE(byte filter_14_enable)
        {
            bool valid = true;

            if ( filter_14_enable < 0 || filter_14_enable > 2 ) // Is between lower bound (min) and upper bound (Max)
            {
                valid = false;
            }
            else  if ((filter_14_enable % 1 != 0) && (filter_14_enable !=2))     // Is an interval greater than 1
            {
                valid = false;
            }

            return valid;
        }
        // Returns a boolean showing if the parameter ID is valid or not.
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if ( id < 0 || id > 4294967040 ) // Is between lower bound (min) and upper bound (Max)
            {
                valid = false;
            }
            else  if ((id % 1 != 0) && (id !=4294967040))     // Is an interval greater than 1
            {
                valid = false;
            }

            return valid;
        }
        // Returns a boolean showing if the parameter RmrLabel is valid or not.
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // The upper bound of 255 characters is the only limit on RmrLabel besides null.
            if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) // Is between lower bound (min) and upper bound (Max)
            {
                valid = false;
            }

            return valid;
        }
#endregion functions

        /// <summary>
        /// PropertyChanged Event
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Set the names of the properties that are changed.
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised while no handler is attached, which is the case during
            // construction.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion        
    }
}
