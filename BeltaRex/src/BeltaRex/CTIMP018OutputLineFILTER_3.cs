using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    /** 1041 CTIMP018OutputLineFILTER_3
     *
	 * This class represents a CTIMP018OutputLineFILTER_3 class.
	 *
	 * </summary>
	 */
    public class CTIMP018OutputLineFILTER_3 : INotifyPropertyChanged
    {
        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the CTIMP018OutputLineFILTER_3 class.
        /// </summary>
        public CTIMP018OutputLineFILTER_3()
        {
            // The struct starts with null strings. These assignments bypass validation and events,
            // so each string is empty even if an override of SetDefaultValues leaves it untouched.
            _TIMP018OutputLineFILTER_3.FILTER_3_FCY = string.Empty;
            _TIMP018OutputLineFILTER_3.FILTER_3_GAIN = string.Empty;
            _TIMP018OutputLineFILTER_3.FILTER_3_SLOPE = string.Empty;
            _TIMP018OutputLineFILTER_3.FILTER_3_SFT = string.Empty;
            _TIMP018OutputLineFILTER_3.FILTER_3_BW = string.Empty;
            _TIMP018OutputLineFILTER_3.RmrLabel = string.Empty;
            // SetDefaultValues is virtual. A derived override therefore runs here before the
            // derived constructor's own body.
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP018OutputLineFILTER_3"/> class.
        /// Copy constructor.
        /// </summary>
        public CTIMP018OutputLineFILTER_3(CTIMP018OutputLineFILTER_3 timp018outputlinefilter_3)
            : this()
        {
            // The values pass through the setters, so they are checked again and each one raises
            // PropertyChanged. A null argument throws NullReferenceException on the first read.
            SetValues(timp018outputlinefilter_3);
        }

        /// <summary>
        /// Finalizes an instance of the CTIMP018OutputLineFILTER_3 class.
        /// </summary>
        ~CTIMP018OutputLineFILTER_3()
        {
        }

        #endregion Constructors and Destructor

        #region Properties

        //----------------------------------------------------------------
        // This method sets/gets the following instance:
        // FILTER_3_TYPE
        //----------------------------------------------------------------
        public byte FILTER_3_TYPE
        {
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_TYPE; }
            set
            {
                byte newValue = value;
                
                // Check for under and overflow and adjust accordingly
                if (newValue > 11)
                {
                    // A value above 11 is stored as 11 instead of being rejected. Setting 200
                    // leaves 11 and still raises PropertyChanged.
                    newValue = 11;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }

                // Any value reaching this point lies between 0 and 11, so it is stored.
                // PropertyChanged is raised on every assignment, even one that leaves the value
                // unchanged.
                if (IsValidFILTER_3_TYPE(newValue))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_TYPE = newValue;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        //----------------------------------------------------------------
        // This method sets/gets the following instance:
        // FILTER_3_FCY
        //----------------------------------------------------------------
        public string FILTER_3_FCY
        {
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_FCY; }
            set
            {
                string newValue = value;
                
                // A null value, or one longer than 10 characters, is dropped without notice. The
                // previous value stays and no event is raised. An empty string is accepted.
                if (IsValidFILTER_3_FCY(newValue))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_FCY = newValue;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        //----------------------------------------------------------------
        // This method sets/gets the following instance:
        // FILTER_3_GAIN
        //----------------------------------------------------------------
        public string FILTER_3_GAIN
        {
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_GAIN; }
            set
            {
                string newValue = value;
                
                // The limit is 7 characters, matching FILTER_3_GAIN_MaxParameterSize. A rejected
                // value leaves the old one in place and raises no event.
                if (IsValidFILTER_3_GAIN(newValue))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_GAIN = newValue;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        //----------------------------------------------------------------
        // This method sets/gets the following instance:
        // FILTER_3_SLOPE
        //----------------------------------------------------------------
        public string FILTER_3_SLOPE
        {
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_SLOPE; }
            set
            {
                string newValue = value;
                
                // The limit is 7 characters, matching FILTER_3_SLOPE_MaxParameterSize. A rejected
                // value leaves the old one in place and raises no event.
                if (IsValidFILTER_3_SLOPE(newValue))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_SLOPE = newValue;
                    OnPropertyChanged("FILTER_3_SLOPE");
                }
            }
        }

        //----------------------------------------------------------------
        // This method sets/gets the following instance:
        // FILTER_3_SFT
        //----------------------------------------------------------------
        public string FILTER_3_SFT
        {
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_SFT; }
            set
            {
                string newValue = value;
                
                // The limit is 3 characters, matching FILTER_3_SFT_MaxParameterSize. A rejected
                // value leaves the old one in place and raises no event.
                if (IsValidFILTER_3_SFT(newValue))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_SFT = newValue;
                    OnPropertyChanged("FILTER_3_SFT");
                }
            }
        }

        //----------------------------------------------------------------
        // This method sets/gets the following instance:
        // FILTER_3_BW
        //----------------------------------------------------------------
        public string FILTER_3_BW
        {
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_BW; }
            set
            {
                string newValue = value;
                
                // The limit is 7 characters, matching FILTER_3_BW_MaxParameterSize. A rejected
                // value leaves the old one in place and raises no event.
                if (IsValidFILTER_3_BW(newValue))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_BW = newValue;
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }

        //----------------------------------------------------------------
        // This method sets/gets the following instance:
        // FILTER_3_ENABLE
        //----------------------------------------------------------------
        public byte FILTER_3_ENABLE
        {
            get { return _TIMP018OutputLineFILTER_3.FILTER_3_ENABLE; }
            set
            {
                byte newValue = value;
                
                // Check for under and overflow and adjust accordingly
                if (newValue > 2)
                {
                    // A value above 2 is stored as 2 instead of being rejected.
                    newValue = 2;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidFILTER_3_ENABLE(newValue))
                {
                    _TIMP018OutputLineFILTER_3.FILTER_3_ENABLE = newValue;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        //----------------------------------------------------------------
        // This method sets/gets the following instance:
        // ID
        //----------------------------------------------------------------
        public uint ID
        {
            get { return _TIMP018OutputLineFILTER_3.ID; }
            set
            {
                uint newValue = value;
                
                // Check for under and overflow and adjust accordingly
                if (newValue > 4294967040)
                {
                    // 4294967040 is 0xFFFFFF00. Anything larger is stored as that value instead of
                    // being rejected.
                    newValue = 4294967040;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }

                if (IsValidID(newValue))
                {
                    _TIMP018OutputLineFILTER_3.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        //----------------------------------------------------------------
        // This method sets/gets the following instance:
        // RmrLabel
        //----------------------------------------------------------------
        public string RmrLabel
        {
            get { return _TIMP018OutputLineFILTER_3.RmrLabel; }
            set
            {
                string newValue = value;
                
                // RmrLabel may hold up to 255 characters. It never appears in the payload, the
                // payload length or the configuration and macro strings. Only copying and Equals
                // use it.
                if (IsValidRmrLabel(newValue))
                {
                    _TIMP018OutputLineFILTER_3.RmrLabel = newValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        //----------------------------------------------------------------
        // This method returns the parameter number for FILTER_3_TYPE
        //----------------------------------------------------------------
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            // Parameter numbers 1 to 7 follow the field order used in the configuration lines, the
            // macro switch and the command payload. Those places write the same numbers as
            // literals.
            get { return 1; }
        }

        //----------------------------------------------------------------
        // This method returns the max parameter size for FILTER_3_TYPE (bytes)
        //----------------------------------------------------------------
        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            // These sizes are the field widths in the command payload. Each text field's setter
            // limit equals its width here, so a stored text value always fits its field.
            get { return 3; }
        }

        //----------------------------------------------------------------
        // This method returns the property ID for FILTER_3_TYPE
        //----------------------------------------------------------------
        public static uint FILTER_3_TYPE_PropertyID
        {
            // Property IDs 44 to 50 run in the same order as the parameter numbers 1 to 7.
            get { return 44; }
        }

        //----------------------------------------------------------------
        // This method returns the parameter number for FILTER_3_FCY
        //----------------------------------------------------------------
        public static uint FILTER_3_FCY_ParameterNumber
        {
            get { return 2; }
        }

        //----------------------------------------------------------------
        // This method returns the max parameter size for FILTER_3_FCY (bytes)
        //----------------------------------------------------------------
        public static uint FILTER_3_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        //----------------------------------------------------------------
        // This method returns the property ID for FILTER_3_FCY
        //----------------------------------------------------------------
        public static uint FILTER_3_FCY_PropertyID
        {
            get { return 45; }
        }

        //----------------------------------------------------------------
        // This method returns the parameter number for FILTER_3_GAIN
        //----------------------------------------------------------------
        public static uint FILTER_3_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        //----------------------------------------------------------------
        // This method returns the max parameter size for FILTER_3_GAIN (bytes)
        //----------------------------------------------------------------
        public static uint FILTER_3_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        //----------------------------------------------------------------
        // This method returns the property ID for FILTER_3_GAIN
        //----------------------------------------------------------------
        public static uint FILTER_3_GAIN_PropertyID
        {
            get { return 46; }
        }

        //----------------------------------------------------------------
        // This method returns the parameter number for FILTER_3_SLOPE
        //----------------------------------------------------------------
        public static uint FILTER_3_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        //----------------------------------------------------------------
        // This method returns the max parameter size for FILTER_3_SLOPE (bytes)
        //----------------------------------------------------------------
        public static uint FILTER_3_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        //----------------------------------------------------------------
        // This method returns the property ID for FILTER_3_SLOPE
        //----------------------------------------------------------------
        public static uint FILTER_3_SLOPE_PropertyID
        {
            get { return 47; }
        }

        //----------------------------------------------------------------
        // This method returns the parameter number for FILTER_3_SFT
        //----------------------------------------------------------------
        public static uint FILTER_3_SFT_ParameterNumber
        {
            get { return 5; }
        }

        //----------------------------------------------------------------
        // This method returns the max parameter size for FILTER_3_SFT (bytes)
        //----------------------------------------------------------------
        public static uint FILTER_3_SFT_MaxParameterSize
        {
            get { return 3; }
        }

        //----------------------------------------------------------------
        // This method returns the property ID for FILTER_3_SFT
        //----------------------------------------------------------------
        public static uint FILTER_3_SFT_PropertyID
        {
            get { return 48; }
        }

        //----------------------------------------------------------------
        // This method returns the parameter number for FILTER_3_BW
        //----------------------------------------------------------------
        public static uint FILTER_3_BW_ParameterNumber
        {
            get { return 6; }
        }

        //----------------------------------------------------------------
        // This method returns the max parameter size for FILTER_3_BW (bytes)
        //----------------------------------------------------------------
        public static uint FILTER_3_BW_MaxParameterSize
        {
            get { return 7; }
        }

        //----------------------------------------------------------------
        // This method returns the property ID for FILTER_3_BW
        //----------------------------------------------------------------
        public static uint FILTER_3_BW_PropertyID
        {
            get { return 49; }
        }

        //----------------------------------------------------------------
        // This method returns the parameter number for FILTER_3_ENABLE
        //----------------------------------------------------------------
        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        //----------------------------------------------------------------
        // This method returns the max parameter size for FILTER_3_ENABLE (bytes)
        //----------------------------------------------------------------
        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        //----------------------------------------------------------------
        // This method returns the property ID for FILTER_3_ENABLE
        //----------------------------------------------------------------
        public static uint FILTER_3_ENABLE_PropertyID
        {
            get { return 50; }
        }

        //----------------------------------------------------------------
        // This method returns the parameter number for ID
        //----------------------------------------------------------------
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        //----------------------------------------------------------------
        // This method returns the max parameter size for ID (bytes)
        //----------------------------------------------------------------
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        //----------------------------------------------------------------
        // This method returns the property ID for ID
        //----------------------------------------------------------------
        public static uint ID_PropertyID
        {
            // 1041 is the same number given in the class heading.
            get { return 1041; }
        }

        //----------------------------------------------------------------
        // This method returns the parameter number for RmrLabel
        //----------------------------------------------------------------
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        //----------------------------------------------------------------
        // This method returns the max parameter size for RmrLabel (bytes)
        //----------------------------------------------------------------
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        //----------------------------------------------------------------
        // This method returns the property ID for RmrLabel
        //----------------------------------------------------------------
        public static uint RmrLabel_PropertyID
        {
            // RmrLabel has neither a parameter number nor a size. It has only this property ID.
            get { return 65538; }
        }

        #endregion Properties
        #region Methods

        //----------------------------------------------------------------
        // This method sets all instance attributes to their default value
        //----------------------------------------------------------------
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is checked and raises PropertyChanged.
            // When this runs from the constructor, no handler can be attached yet.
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

        //----------------------------------------------------------------
        // This method copies all values from the given parameter
        // to this instance
        //----------------------------------------------------------------
        public void SetValues(CTIMP018OutputLineFILTER_3 timp018outputlinefilter_3)
        {
            // Each value is read through the source's getter and written through this instance's
            // setter. It is therefore checked again and raises PropertyChanged here.
            FILTER_3_TYPE = timp018outputlinefilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp018outputlinefilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp018outputlinefilter_3.FILTER_3_GAIN;
            FILTER_3_SLOPE = timp018outputlinefilter_3.FILTER_3_SLOPE;
            FILTER_3_SFT = timp018outputlinefilter_3.FILTER_3_SFT;
            FILTER_3_BW = timp018outputlinefilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp018outputlinefilter_3.FILTER_3_ENABLE;
            ID = timp018outputlinefilter_3.ID;
            RmrLabel = timp018outputlinefilter_3.RmrLabel;
        }

        //----------------------------------------------------------------
        // This method returns true if this instance is equal to the given
        // object, otherwise false.
        //----------------------------------------------------------------
        public override bool Equals(Object other)
        {
            // Check whether the compared object is null  
            if (Object.ReferenceEquals(other, null))
            {
                return false;
            }

            // Check whether the compared object references the same data.  
            if (Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Compare type
            if ((!(other is CTIMP018OutputLineFILTER_3)) ||
                (_TIMP018OutputLineFILTER_3.FILTER_3_TYPE != ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_TYPE) ||
                (_TIMP018OutputLineFILTER_3.FILTER_3_FCY != ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_FCY) ||
                (_TIMP018OutputLineFILTER_3.FILTER_3_GAIN != ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_GAIN) ||
                (_TIMP018OutputLineFILTER_3.FILTER_3_SLOPE != ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_SLOPE) ||
                (_TIMP018OutputLineFILTER_3.FILTER_3_SFT != ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_SFT) ||
                (_TIMP018OutputLineFILTER_3.FILTER_3_BW != ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_BW) ||
                (_TIMP018OutputLineFILTER_3.FILTER_3_ENABLE != ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.FILTER_3_ENABLE) ||
                (_TIMP018OutputLineFILTER_3.ID != ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.ID) ||
                (_TIMP018OutputLineFILTER_3.RmrLabel != ((CTIMP018OutputLineFILTER_3)other)._TIMP018OutputLineFILTER_3.RmrLabel))
            {
                // Reached when other is not this class or a type derived from it, or when any
                // stored field differs. Strings are compared by ordinal value with !=.
                return false;
            }

            // All checks passed - objects are equal
            return true;
        }

        
        //----------------------------------------------------------------
        // This method returns the hash code for this instance.
        //----------------------------------------------------------------
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        //----------------------------------------------------------------
        // This method returns true if any instance attribute is valid,
        // otherwise false.
        //----------------------------------------------------------------
        public virtual bool IsValid()
        {
            return (IsValidFILTER_3_TYPE(_TIMP018OutputLineFILTER_3.FILTER_3_TYPE) ||
                IsValidFILTER_3_FCY(_TIMP018OutputLineFILTER_3.FILTER_3_FCY) ||
                IsValidFILTER_3_GAIN(_TIMP018OutputLineFILTER_3.FILTER_3_GAIN) ||
                IsValidFILTER_3_SLOPE(_TIMP018OutputLineFILTER_3.FILTER_3_SLOPE) ||
                IsValidFILTER_3_SFT(_TIMP018OutputLineFILTER_3.FILTER_3_SFT) ||
                IsValidFILTER_3_BW(_TIMP018OutputLineFILTER_3.FILTER_3_BW) ||
                IsValidFILTER_3_ENABLE(_TIMP018OutputLineFILTER_3.FILTER_3_ENABLE) ||
                IsValidID(_TIMP018OutputLineFILTER_3.ID) ||
                IsValidRmrLabel(_TIMP018OutputLineFILTER_3.RmrLabel));
        }

        //----------------------------------------------------------------
        // This method returns the RCOM configuration string
	    // for this class ready to send to the EPA.
        //----------------------------------------------------------------
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Every line starts with "4,<ID>," and then repeats sub-block 4 before the parameter
            // number. With ID 17 and FILTER_3_TYPE 3, the first line is "4,17,4,1,3\r\n".
            string configBeginning = string.Format("{0},{1},",
            (UInt16)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        //----------------------------------------------------------------
        // This method returns the RCOM configuration string
	    // for this class ready to send to the EPA.
        //----------------------------------------------------------------
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {            
            // Each parameter gets one CRLF-terminated line, numbered 1 to 7 to match the
            // *_ParameterNumber properties. Those numbers are written here as literals.
            // Renumbering a property therefore means changing this list and the macro switch as
            // well. The lines are appended, so configString is not cleared first. A null
            // configString counts as empty in the concatenation.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 1, FILTER_3_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 2, FILTER_3_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 3, FILTER_3_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 4, FILTER_3_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 5, FILTER_3_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 6, FILTER_3_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, 7, FILTER_3_ENABLE);
        }

        //----------------------------------------------------------------
        // This method returns the RCOM configuration string
	    // for this class ready to send to the EPA.
        //----------------------------------------------------------------
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString instead of appending to it, and ends without CRLF. ID 17
            // gives "4,17".
            configString = string.Format("{0},{1}", (UInt16)4, ID);
        }

        //----------------------------------------------------------------
        // This method returns the RCOM configuration string
	    // for this class ready to send to the EPA.
        //----------------------------------------------------------------
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string configBeginning = string.Format("{0},{1},{2},",
            prefix, subBlockNumber, parameterNumber);

            // Output comes only from sub-block 4 with a parameter number from 1 to 7. Any other
            // combination leaves macrostring as it was passed in. The result holds only the prefix
            // and the value: prefix "M" with parameter 3 and gain "-6.0" gives "M,-6.0".
            switch (subBlockNumber)
            {
                case 4: 
                {
                    switch (parameterNumber)
                    {
                        case 1: 
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_3_TYPE);
                            break;
                        }
                        case 2: 
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_3_FCY);
                            break;
                        }
                        case 3: 
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_3_GAIN);
                            break;
                        }
                        case 4: 
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_3_SLOPE);
                            break;
                        }
                        case 5: 
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_3_SFT);
                            break;
                        }
                        case 6: 
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_3_BW);
                            break;
                        }
                        case 7: 
                        {
                            macrostring = String.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                            break;
                        }

                        default: 
                        { 
                            break;
                        }
                    } // switch (parameterNumber)
                    break;
                }
                default: 
                { 
                    break;
                }
            } // switch (subBlockNumber)
        }

        //----------------------------------------------------------------
        // This method returns the TIMP payload length
	    // for the command containing the data in this class.
        //----------------------------------------------------------------
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This sums the field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength
            // becomes "43". ID has a size of 0 and RmrLabel is not listed, so neither adds to the
            // length. SetEPACommandPayload slices the text fields with these same widths.
            UInt32 configParameterLength =
            FILTER_3_TYPE_MaxParameterSize +
            FILTER_3_FCY_MaxParameterSize +
            FILTER_3_GAIN_MaxParameterSize +
            FILTER_3_SLOPE_MaxParameterSize +
            FILTER_3_SFT_MaxParameterSize +
            FILTER_3_BW_MaxParameterSize +
            FILTER_3_ENABLE_MaxParameterSize +
            ID_MaxParameterSize;

            payloadLength = string.Format("{0}", configParameterLength);
        }

        //----------------------------------------------------------------
        // This method returns the TIMP command payload
	    // ready to send to the EPA.
        //----------------------------------------------------------------
        public virtual void GetEPACommandPayload(ref string payload)
        {

            // Only the two byte fields go through C1Packet.ConvertNumberToString. Each call gets
            // the field size and the length of the value's decimal text (11 gives 2, 0 gives 1).
            // The text fields are padded with NUL to their widths. Everything is appended to payload,
            // so the caller supplies the starting string.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            payload += FILTER_3_FCY.PadRight((int)FILTER_3_FCY_MaxParameterSize, '\0');
            payload += FILTER_3_GAIN.PadRight((int)FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += FILTER_3_SLOPE.PadRight((int)FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += FILTER_3_SFT.PadRight((int)FILTER_3_SFT_MaxParameterSize, '\0');
            payload += FILTER_3_BW.PadRight((int)FILTER_3_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
        }

        //----------------------------------------------------------------
        // This method sets the TIMP command payload.
        //----------------------------------------------------------------
        public virtual void SetEPACommandPayload(string payload)
        {
            // The payload is read as consecutive fields in the order TYPE, FCY, GAIN, SLOPE, SFT,
            // BW, ENABLE. The widths of the text fields come from the *_MaxParameterSize
            // properties, so those sizes and this order have to match what the unit sends.
            // nextPayload is passed by ref to C1Packet.ConvertStringToNumber, and the text field
            // that follows starts wherever that call leaves it. Each field goes through its setter
            // as soon as it is read. If a later slice runs past the end of the payload, Substring
            // throws ArgumentOutOfRangeException and the fields already read stay assigned.
            // Convert.ToByte throws OverflowException for a number above 255. A TYPE from 12 to
            // 255, or an ENABLE from 3 to 255, reaches the setter and is clamped.
            int nextPayload = 0;

            // FILTER_3_TYPE
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,
            ref nextPayload, FILTER_3_TYPE_MaxParameterSize));

            // FILTER_3_FCY
            FILTER_3_FCY = (payload.Substring(nextPayload, (int)FILTER_3_FCY_MaxParameterSize)).Trim('\0');
            // Each text field takes its full width whatever its content. Trim('\0') strips NUL
            // padding from both ends, so a 10-character slice "1000" followed by six NULs stores
            // "1000". The trimmed slice can never be longer than the width, so the setter always
            // accepts it.
            nextPayload += (int)FILTER_3_FCY_MaxParameterSize;

            // FILTER_3_GAIN
            FILTER_3_GAIN = (payload.Substring(nextPayload, (int)FILTER_3_GAIN_MaxParameterSize)).Trim('\0');
            nextPayload += (int)FILTER_3_GAIN_MaxParameterSize;

            // FILTER_3_SLOPE
            FILTER_3_SLOPE = (payload.Substring(nextPayload, (int)FILTER_3_SLOPE_MaxParameterSize)).Trim('\0');
            nextPayload += (int)FILTER_3_SLOPE_MaxParameterSize;

            // FILTER_3_SFT
            FILTER_3_SFT = (payload.Substring(nextPayload, (int)FILTER_3_SFT_MaxParameterSize)).Trim('\0');
            nextPayload += (int)FILTER_3_SFT_MaxParameterSize;

            // FILTER_3_BW
            FILTER_3_BW = (payload.Substring(nextPayload, (int)FILTER_3_BW_MaxParameterSize)).Trim('\0');
            nextPayload += (int)FILTER_3_BW_MaxParameterSize;

            // FILTER_3_ENABLE
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,
            ref nextPayload, FILTER_3_ENABLE_MaxParameterSize));
        }

        #endregion Methods
        #region Validation methods

        //----------------------------------------------------------------
	    // This method returns true if the given value is within
	    // range and has a correct resolution, otherwise false.
	    //----------------------------------------------------------------
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool res = true;

            if (filter_3_type < 0 || filter_3_type > 11)
            {
                res = false;
            }
            else if ((filter_3_type % 1) != 0 && filter_3_type != 11)
            {
                res = false;
            }

            return res;
        }
        
        //----------------------------------------------------------------
	    // This method returns true if the given value is within
	    // range and has a correct resolution, otherwise false.
	    //----------------------------------------------------------------
        protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
        {
            bool res = true;

            // Only null or a length over 10 fails, and an empty string passes. The limit equals
            // FILTER_3_FCY_MaxParameterSize, so a stored value always fits its payload field.
            if (filter_3_fcy == null  || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10)
            {
                res = false;
            }

            return res;
        }
        
        //----------------------------------------------------------------
	    // This method returns true if the given value is within
	    // range and has a correct resolution, otherwise false.
	    //----------------------------------------------------------------
        protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
        {
            bool res = true;

            if (filter_3_gain == null  || filter_3_gain.Length < 0 || filter_3_gain.Length > 7)
            {
                res = false;
            }

            return res;
        }
        
        //----------------------------------------------------------------
	    // This method returns true if the given value is within
	    // range and has a correct resolution, otherwise false.
	    //----------------------------------------------------------------
        protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
        {
            bool res = true;

            if (filter_3_slope == null  || filter_3_slope.Length < 0 || filter_3_slope.Length > 7)
            {
                res = false;
            }

            return res;
        }
        
        //----------------------------------------------------------------
	    // This method returns true if the given value is within
	    // range and has a correct resolution, otherwise false.
	    //----------------------------------------------------------------
        protected bool IsValidFILTER_3_SFT(string filter_3_sft)
        {
            bool res = true;

            if (filter_3_sft == null  || filter_3_sft.Length < 0 || filter_3_sft.Length > 3)
            {
                res = false;
            }

            return res;
        }
        
        //----------------------------------------------------------------
	    // This method returns true if the given value is within
	    // range and has a correct resolution, otherwise false.
	    //----------------------------------------------------------------
        protected bool IsValidFILTER_3_BW(string filter_3_bw)
        {
            bool res = true;

            if (filter_3_bw == null  || filter_3_bw.Length < 0 || filter_3_bw.Length > 7)
            {
                res = false;
            }

            return res;
        }
        
        //----------------------------------------------------------------
	    // This method returns true if the given value is within
	    // range and has a correct resolution, otherwise false.
	    //----------------------------------------------------------------
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool res = true;

            if (filter_3_enable < 0 || filter_3_enable > 2)
            {
                res = false;
            }
            else if ((filter_3_enable % 1) != 0 && filter_3_enable != 2)
            {
                res = false;
            }

            return res;
        }
        
        //----------------------------------------------------------------
	    // This method returns true if the given value is within
	    // range and has a correct resolution, otherwise false.
	    //----------------------------------------------------------------
        protected bool IsValidID(UInt32 id)
        {
            bool res = true;

            if (id < 0 || id > 4294967040)
            {
                res = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                res = false;
            }

            return res;
        }
        
        //----------------------------------------------------------------
	    // This method returns true if the given value is within
	    // range and has a correct resolution, otherwise false.
	    //----------------------------------------------------------------
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool res = true;

            // The 255-character limit has no payload field behind it, because RmrLabel is never
            // sent to the unit.
            if (rmrlabel == null  || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                res = false;
            }

            return res;
        }
        
        #endregion Validation methods
        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            
            // Events go out only while _SendNotification is true and at least one handler is
            // attached.
            if (PropertyChanged != null &&
                _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion Events
        #region Internal data representation

        //----------------------------------------------------------------
	    // This struct represents the CTIMP018OutputLineFILTER_3 class
        //----------------------------------------------------------------
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018OutputLineFILTER_3
        {
            // Filter 3 type
            public byte FILTER_3_TYPE;
            // Filter 3 Fc or Fy
            public string FILTER_3_FCY;
            // Filter 3 gain
            public string FILTER_3_GAIN;
            // Filter 3 slope
            public string FILTER_3_SLOPE;
            // Filter 3 % shift
            public string FILTER_3_SFT;
            // Filter 3 Q or BW
            public string FILTER_3_BW;
            // Filter 3 enable/disable
            public byte FILTER_3_ENABLE;
            // Resource ID
            public UInt32 ID;
            // Label string used by RoomR
            public string RmrLabel;
        }

        #endregion Internal data representation
        #region Instance attributes

        // Used internally to disable event sending when initializing
        private bool _SendNotification = true;

        //----------------------------------------------------------------
	    // Internal data of the CTIMP018OutputLineFILTER_3 class.
	    //----------------------------------------------------------------
        private STIMP018OutputLineFILTER_3 _TIMP018OutputLineFILTER_3;

        #endregion Instance attributes
    }
}
