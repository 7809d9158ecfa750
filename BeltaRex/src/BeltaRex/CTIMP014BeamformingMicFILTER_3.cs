/*
 * Holds a record of nine values (two clamped bytes, five length-limited strings, a clamped uint
 * and a label) in one private struct, and validates every write through a property setter that
 * silently drops rejected values and raises PropertyChanged for accepted ones. The same values are
 * turned into several text forms for sub-block 12: comma-separated config lines, a group header,
 * single-parameter macro strings and a fixed-width command payload. SetEPACommandPayload reads
 * back exactly the layout GetEPACommandPayload writes, so the field order and widths in both must
 * change together. Equality and hashing read the struct directly and cover all nine values.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP014BeamformingMicFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for every property; Equals and GetHashCode read its fields directly
        /// rather than through the getters. Because it is a value type its fields live inside the
        /// owning object, and its string fields start out null until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014BeamformingMicFILTER_3
        {
            public byte FILTER_3_TYPE;
            public string FILTER_3_FCY;
            public string FILTER_3_GAIN;
            public string FILTER_3_SLOPE;
            public string FILTER_3_SFT;
            public string FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// Each instance owns its own copy of the state; SetValues copies field by field through
        /// the setters rather than sharing this struct between instances.
        /// </summary>
        STIMP014BeamformingMicFILTER_3 _TIMP014BeamformingMicFILTER_3=new STIMP014BeamformingMicFILTER_3();
        /// <summary>
        /// Second condition for raising PropertyChanged besides having subscribers; it starts true
        /// and nothing here changes it.
        /// </summary>
        bool _SendNotification=true;

        /// <summary>
        /// The string fields are set to empty before SetDefaultValues runs because the struct
        /// starts with nulls. Since every string setter rejects null and the payload reader only
        /// assigns Substring results, the strings stay non-null afterwards, which GetHashCode
        /// relies on when it calls GetHashCode on each of them.
        /// </summary>
        public CTIMP014BeamformingMicFILTER_3()
            : base()
        {
            _TIMP014BeamformingMicFILTER_3.FILTER_3_FCY = string.Empty;
            _TIMP014BeamformingMicFILTER_3.FILTER_3_GAIN=string.Empty;
			_TIMP014BeamformingMicFILTER_3.FILTER_3_SLOPE=string.Empty;
			_TIMP014BeamformingMicFILTER_3.FILTER_3_SFT=string.Empty;
			_TIMP014BeamformingMicFILTER_3.FILTER_3_BW=string.Empty;
            _TIMP014BeamformingMicFILTER_3.RmrLabel=string.Empty;
            
            // Set the defaults for all values
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() applies the defaults first, then every value is copied through
        /// the setters, so the copy ends up with the same values. No PropertyChanged reaches anyone
        /// here, since nothing can subscribe before construction ends. A null argument makes
        /// SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP014BeamformingMicFILTER_3(CTIMP014BeamformingMicFILTER_3 timp014beamformingmicfilter_3)
        : this()
        {
            SetValues(timp014beamformingmicfilter_3);
        }

        ~CTIMP014BeamformingMicFILTER_3()
        {
        }

        public byte FILTER_3_TYPE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE;
            }
            // Values above 11 are clamped to 11 instead of being rejected, so setting 20 stores
            // 11; any value from 0 to 11 is stored unchanged and raises the notification.
            set
            {
                byte tmp = value;
                if (value > (byte)11)
                {
                    tmp = (byte)11;
                }
                if (value < (byte)0)
                {
                    tmp = (byte)0;
                }
                if (IsValidFILTER_3_TYPE(tmp))
                {
                    _TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE = tmp;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }
        
        public string FILTER_3_FCY
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.FILTER_3_FCY;
            }
            set
            {
                // A null value or one longer than 10 characters fails validation and is dropped
                // without an exception or notification, so the old value stays. The 10-character
                // limit equals the width this field takes in the command payload.
                string tmp = value;
                if (IsValidFILTER_3_FCY(tmp))
                {
                    _TIMP014BeamformingMicFILTER_3.FILTER_3_FCY = tmp;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }
        
        public string FILTER_3_GAIN
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.FILTER_3_GAIN;
            }
            set
            {
                // Rejects null or values over 7 characters, keeping the previous value; 7 is this
                // field's payload width.
                string tmp = value;
                if (IsValidFILTER_3_GAIN(tmp))
                {
                    _TIMP014BeamformingMicFILTER_3.FILTER_3_GAIN = tmp;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }
        
        public string FILTER_3_SLOPE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.FILTER_3_SLOPE;
            }
            set
            {
                // Same pattern as the other string setters: null or more than 7 characters is
                // ignored silently.
                string tmp = value;
                if (IsValidFILTER_3_SLOPE(tmp))
                {
                    _TIMP014BeamformingMicFILTER_3.FILTER_3_SLOPE = tmp;
                    OnPropertyChanged("FILTER_3_SLOPE");
                }
            }
        }
        
        public string FILTER_3_SFT
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.FILTER_3_SFT;
            }
            set
            {
                // Only 3 characters fit here, matching the 3-character slice the payload reader
                // takes for this field.
                string tmp = value;
                if (IsValidFILTER_3_SFT(tmp))
                {
                    _TIMP014BeamformingMicFILTER_3.FILTER_3_SFT = tmp;
                    OnPropertyChanged("FILTER_3_SFT");
                }
            }
        }
        
        public string FILTER_3_BW
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.FILTER_3_BW;
            }
            set
            {
                // Null or more than 7 characters is dropped silently; 7 matches this field's
                // payload slice.
                string tmp = value;
                if (IsValidFILTER_3_BW(tmp))
                {
                    _TIMP014BeamformingMicFILTER_3.FILTER_3_BW = tmp;
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }
        
        public byte FILTER_3_ENABLE
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE;
            }
            // Clamps anything above 2 down to 2 (for example 5 becomes 2), so every byte value
            // ends up stored.
            set
            {
                byte tmp = value;
                if (value > (byte)2)
                {
                    tmp = (byte)2;
                }
                if (value < (byte)0)
                {
                    tmp = (byte)0;
                }
                if (IsValidFILTER_3_ENABLE(tmp))
                {
                    _TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE = tmp;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }
        
        public uint ID
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.ID;
            }
            set
            {
                // Values above 4294967040 are clamped to that ceiling, so for example
                // uint.MaxValue is stored as 4294967040.
                uint tmp = value;
                if (value > (uint)4294967040)
                {
                    tmp = (uint)4294967040;
                }
                if (value < (uint)0)
                {
                    tmp = (uint)0;
                }
                if (IsValidID(tmp))
                {
                    _TIMP014BeamformingMicFILTER_3.ID = tmp;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel
        {
            get
            {
                return _TIMP014BeamformingMicFILTER_3.RmrLabel;
            }
            set
            {
                // The label may be empty or up to 255 characters; null or anything longer is
                // ignored without notification. It is not written into any config line, macro or
                // payload.
                string tmp = value;
                if (IsValidRmrLabel(tmp))
                {
                    _TIMP014BeamformingMicFILTER_3.RmrLabel = tmp;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// The ParameterNumber values 1 to 7 are the same parameter indices written by
        /// GetEPAConfigString and matched by GetEPAMacroString. MaxParameterSize gives each field's
        /// payload width (10, 7, 7, 3, 7 for the strings). PropertyID runs from 44 to 50 for these
        /// seven fields.
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get {return (uint)1;}
        }        

        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            get {return (uint)3;}
        }        

        public static uint FILTER_3_TYPE_PropertyID
        {
            get {return (uint)44;}
        }        

        public static uint FILTER_3_FCY_ParameterNumber
        {
            get {return (uint)2;}
        }        

        public static uint FILTER_3_FCY_MaxParameterSize
        {
            get {return (uint)10;}
        }        

        public static uint FILTER_3_FCY_PropertyID
        {
            get {return (uint)45;}
        }        

        public static uint FILTER_3_GAIN_ParameterNumber
        {
            get {return (uint)3;}
        }        

        public static uint FILTER_3_GAIN_MaxParameterSize
        {
            get {return (uint)7;}
        }        

        public static uint FILTER_3_GAIN_PropertyID
        {
            get {return (uint)46;}
        }        

        public static uint FILTER_3_SLOPE_ParameterNumber
        {
            get {return (uint)4;}
        }        

        public static uint FILTER_3_SLOPE_MaxParameterSize
        {
            get {return (uint)7;}
        }        

        public static uint FILTER_3_SLOPE_PropertyID
        {
            get {return (uint)47;}
        }        

        public static uint FILTER_3_SFT_ParameterNumber
        {
            get {return (uint)5;}
        }        

        public static uint FILTER_3_SFT_MaxParameterSize
        {
            get {return (uint)3;}
        }        

        public static uint FILTER_3_SFT_PropertyID
        {
            get {return (uint)48;}
        }        

        public static uint FILTER_3_BW_ParameterNumber
        {
            get {return (uint)6;}
        }        

        public static uint FILTER_3_BW_MaxParameterSize
        {
            get {return (uint)7;}
        }        

        public static uint FILTER_3_BW_PropertyID
        {
            get {return (uint)49;}
        }        

        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get {return (uint)7;}
        }        

        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get {return (uint)6;}
        }        

        public static uint FILTER_3_ENABLE_PropertyID
        {
            get {return (uint)50;}
        }        

        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to
        /// GetEPAPayloadLength and have no slot in the per-parameter outputs.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get {return (uint)0;}
        }        

        public static uint ID_MaxParameterSize
        {
            get {return (uint)0;}
        }        

        public static uint ID_PropertyID
        {
            get {return (uint)1041;}
        }        

        public static uint RmrLabel_ParameterNumber
        {
            get {return (uint)0;}
        }        

        public static uint RmrLabel_MaxParameterSize
        {
            get {return (uint)0;}
        }        

        public static uint RmrLabel_PropertyID
        {
            get {return (uint)65538;}
        }

        /// <summary>
        /// Goes through the setters, so overriding types that add validation or notifications get
        /// the same treatment for defaults; every default passes validation, so all nine values are
        /// reset.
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
        /// The source's values pass through this instance's setters and may raise one
        /// PropertyChanged per property. Values read from another instance already passed the same
        /// checks, so all of them are accepted.
        /// </summary>
        public void SetValues(CTIMP014BeamformingMicFILTER_3 timp014beamformingmicfilter_3)
        {
            FILTER_3_TYPE = timp014beamformingmicfilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp014beamformingmicfilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp014beamformingmicfilter_3.FILTER_3_GAIN;
            FILTER_3_SLOPE = timp014beamformingmicfilter_3.FILTER_3_SLOPE;
            FILTER_3_SFT = timp014beamformingmicfilter_3.FILTER_3_SFT;
            FILTER_3_BW = timp014beamformingmicfilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp014beamformingmicfilter_3.FILTER_3_ENABLE;
            ID = timp014beamformingmicfilter_3.ID;
            RmrLabel = timp014beamformingmicfilter_3.RmrLabel;
        }

        /// <summary>
        /// Returns false for null or any non-matching type, because `is` fails for both. Strings
        /// compare by content with ==, so two separately built instances with equal values are
        /// equal.
        /// </summary>
        public override bool Equals (object other)
        {
	        if (!(other is CTIMP014BeamformingMicFILTER_3))
	    		return false;

            return (this._TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE 
                && this._TIMP014BeamformingMicFILTER_3.FILTER_3_FCY == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.FILTER_3_FCY 
                && this._TIMP014BeamformingMicFILTER_3.FILTER_3_GAIN == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.FILTER_3_GAIN 
                && this._TIMP014BeamformingMicFILTER_3.FILTER_3_SLOPE == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.FILTER_3_SLOPE 
                && this._TIMP014BeamformingMicFILTER_3.FILTER_3_SFT == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.FILTER_3_SFT 
                && this._TIMP014BeamformingMicFILTER_3.FILTER_3_BW == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.FILTER_3_BW 
                && this._TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE 
                && this._TIMP014BeamformingMicFILTER_3.ID == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.ID 
                && this._TIMP014BeamformingMicFILTER_3.RmrLabel == ((CTIMP014BeamformingMicFILTER_3)other)._TIMP014BeamformingMicFILTER_3.RmrLabel 
                );
        }

        /// <summary>
        /// Uses the 17/31 multiply-and-add scheme inside unchecked so overflow wraps instead of
        /// throwing. It covers the same nine fields as Equals, so equal instances hash equally.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP014BeamformingMicFILTER_3.FILTER_3_FCY.GetHashCode();
                hash = hash * 31 + _TIMP014BeamformingMicFILTER_3.FILTER_3_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP014BeamformingMicFILTER_3.FILTER_3_SLOPE.GetHashCode();
                hash = hash * 31 + _TIMP014BeamformingMicFILTER_3.FILTER_3_SFT.GetHashCode();
                hash = hash * 31 + _TIMP014BeamformingMicFILTER_3.FILTER_3_BW.GetHashCode();
                hash = hash * 31 + _TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP014BeamformingMicFILTER_3.ID.GetHashCode();
                hash = hash * 31 + _TIMP014BeamformingMicFILTER_3.RmrLabel.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Each value is checked against its validator and the results are joined with ||, so the
        /// method returns true as soon as any single check passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidFILTER_3_TYPE(_TIMP014BeamformingMicFILTER_3.FILTER_3_TYPE)
                || IsValidFILTER_3_FCY(_TIMP014BeamformingMicFILTER_3.FILTER_3_FCY)
                || IsValidFILTER_3_GAIN(_TIMP014BeamformingMicFILTER_3.FILTER_3_GAIN)
                || IsValidFILTER_3_SLOPE(_TIMP014BeamformingMicFILTER_3.FILTER_3_SLOPE)
                || IsValidFILTER_3_SFT(_TIMP014BeamformingMicFILTER_3.FILTER_3_SFT)
                || IsValidFILTER_3_BW(_TIMP014BeamformingMicFILTER_3.FILTER_3_BW)
                || IsValidFILTER_3_ENABLE(_TIMP014BeamformingMicFILTER_3.FILTER_3_ENABLE)
                || IsValidID(_TIMP014BeamformingMicFILTER_3.ID)
                || IsValidRmrLabel(_TIMP014BeamformingMicFILTER_3.RmrLabel)
                );
        }

        /// <summary>
        /// Builds the prefix "12,&lt;ID&gt;," and then appends the seven parameter lines. For
        /// example, with ID 5 and type 0 the first line added is "12,5,12,1,0" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configStringSBInstanceBase = string.Format("{0},{1},", (ushort)12, ID);
            GetEPAConfigString(configStringSBInstanceBase, ref configString);
        }

        /// <summary>
        /// Appends to configString instead of replacing it, so lines from other blocks already in
        /// the string are kept. Each line is prefix, sub-block 12, parameter index 1 to 7, then the
        /// value; ID and label are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,  (ushort)12, (ushort)1, FILTER_3_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,  (ushort)12, (ushort)2, FILTER_3_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,  (ushort)12, (ushort)3, FILTER_3_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,  (ushort)12, (ushort)4, FILTER_3_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,  (ushort)12, (ushort)5, FILTER_3_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,  (ushort)12, (ushort)6, FILTER_3_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,  (ushort)12, (ushort)7, FILTER_3_ENABLE);
        }

        /// <summary>
        /// Overwrites configString rather than appending, producing just "12,&lt;ID&gt;", for
        /// example "12,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)12, ID);
        }

        /// <summary>
        /// Sets macrostring to "prefix,value" only when the sub-block is 12 and the parameter is 1
        /// to 7. For any other pair macrostring keeps whatever the caller passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string subBlockBeginInformation = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == (ushort)12)
            {
                switch (parameterNumber)
                {
                case (1):
                    macrostring =string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                    break;
                case (2):
                    macrostring =string.Format("{0},{1}", prefix, FILTER_3_FCY);
                    break;
                case (3):
                    macrostring =string.Format("{0},{1}", prefix, FILTER_3_GAIN);
                    break;
                case (4):
                    macrostring =string.Format("{0},{1}", prefix, FILTER_3_SLOPE);
                    break;
                case (5):
                    macrostring =string.Format("{0},{1}", prefix, FILTER_3_SFT);
                    break;
                case (6):
                    macrostring =string.Format("{0},{1}", prefix, FILTER_3_BW);
                    break;
                case (7):
                    macrostring =string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                    break;
                }
            }
        }

        /// <summary>
        /// Adds up the MaxParameterSize constants: 3+10+7+7+3+7+6+0 = 43, returned as the text
        /// "43". RmrLabel's size is not part of the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthBase = FILTER_3_TYPE_MaxParameterSize
                + FILTER_3_FCY_MaxParameterSize
                + FILTER_3_GAIN_MaxParameterSize
                + FILTER_3_SLOPE_MaxParameterSize
                + FILTER_3_SFT_MaxParameterSize
                + FILTER_3_BW_MaxParameterSize
                + FILTER_3_ENABLE_MaxParameterSize
                + ID_MaxParameterSize
            ;
            payloadLength = string.Format("{0}", payloadLengthBase);
        }

        /// <summary>
        /// Appends to payload in the fixed order type, five strings, enable flag. PadRight never
        /// truncates, but the setters cap each string at its width, so every string field takes
        /// exactly its width here. The two numeric fields are encoded by C1Packet using their
        /// MaxParameterSize values.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            //adding Property TIMP014BeamformingMicFILTER_3
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            // String fields are padded with NUL to the widths the reader slices them at, in its order.
            payload += FILTER_3_FCY.PadRight(10, '\0');
            payload += FILTER_3_GAIN.PadRight(7, '\0');
            payload += FILTER_3_SLOPE.PadRight(7, '\0');
            payload += FILTER_3_SFT.PadRight(3, '\0');
            payload += FILTER_3_BW.PadRight(7, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// The cursor is passed by ref to C1Packet.ConvertStringToNumber, and the string slices
        /// begin wherever that call leaves it, so the number encoding and the widths 10, 7, 7, 3, 7
        /// must match the writer. A payload too short for a slice makes Substring throw
        /// ArgumentOutOfRangeException, leaving any fields already assigned changed.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
	    int cursor = 0;
	    //Parsing with strings TIMP014BeamformingMicFILTER_3        
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cursor, FILTER_3_TYPE_MaxParameterSize));
            // Trim((char)0) strips the NUL padding from both ends, so "1000" padded to 10
            // characters comes back as "1000". Assigning through the setter raises FILTER_3_FCY's
            // notification.
            FILTER_3_FCY = payload.Substring(cursor, 10).Trim((char)0);
            cursor+=10;
            FILTER_3_GAIN = payload.Substring(cursor, 7).Trim((char)0);
            cursor+=7;
            FILTER_3_SLOPE = payload.Substring(cursor, 7).Trim((char)0);
            cursor+=7;
            FILTER_3_SFT = payload.Substring(cursor, 3).Trim((char)0);
            cursor+=3;
            FILTER_3_BW = payload.Substring(cursor, 7).Trim((char)0);
            cursor+=7;
            // The cursor advanced by 34 characters of string slices before this read. Storing
            // through the setter clamps the value to at most 2.
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cursor, FILTER_3_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts 0 to 11 and rejects anything above 11.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
             bool valid = true;
                if (filter_3_type < 0 || filter_3_type > 11)
                {
                    valid = false;
                }
                else if (filter_3_type % 1 != 0 && filter_3_type != 11)
                {
                    valid = false;
                }
            return valid;
        }
        
        /// <summary>
        /// Empty is valid; only null or a length above 10 fails. The string validators below follow
        /// the same rule with their own limits.
        /// </summary>
        protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
        {
             bool valid = true;
                if (filter_3_fcy == null || filter_3_fcy.Length < 0 || filter_3_fcy.Length > 10)
                {
                    valid = false;
                }
            return valid;
        }
        
        protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
        {
             bool valid = true;
                if (filter_3_gain == null || filter_3_gain.Length < 0 || filter_3_gain.Length > 7)
                {
                    valid = false;
                }
            return valid;
        }
        
        protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
        {
             bool valid = true;
                if (filter_3_slope == null || filter_3_slope.Length < 0 || filter_3_slope.Length > 7)
                {
                    valid = false;
                }
            return valid;
        }
        
        protected bool IsValidFILTER_3_SFT(string filter_3_sft)
        {
             bool valid = true;
                if (filter_3_sft == null || filter_3_sft.Length < 0 || filter_3_sft.Length > 3)
                {
                    valid = false;
                }
            return valid;
        }
        
        protected bool IsValidFILTER_3_BW(string filter_3_bw)
        {
             bool valid = true;
                if (filter_3_bw == null || filter_3_bw.Length < 0 || filter_3_bw.Length > 7)
                {
                    valid = false;
                }
            return valid;
        }
        
        /// <summary>
        /// Accepts 0, 1 and 2; anything larger is invalid, though the setter clamps before calling
        /// this.
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
             bool valid = true;
                if (filter_3_enable < 0 || filter_3_enable > 2)
                {
                    valid = false;
                }
                else if (filter_3_enable % 1 != 0 && filter_3_enable != 2)
                {
                    valid = false;
                }
            return valid;
        }
        
        /// <summary>
        /// Accepts every value up to 4294967040 inclusive, the same ceiling the ID setter clamps
        /// to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
             bool valid = true;
                if (id < 0 || id > 4294967040)
                {
                    valid = false;
                }
                else if (id % 1 != 0 && id != 4294967040)
                {
                    valid = false;
                }
            return valid;
        }
        
        /// <summary>
        /// Allows up to 255 characters, a limit that does not appear in any payload width because
        /// the label is never serialized here.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
             bool valid = true;
                if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                {
                    valid = false;
                }
            return valid;
        }

        /// <summary>
        /// Raised once per accepted property write, with the property's name as a string literal
        /// that must match the property name exactly for bindings to pick it up.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when there are no subscribers or when _SendNotification is false, so writes
        /// made during construction never notify anyone.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
