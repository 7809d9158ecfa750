/*
 * Holds one filter's settings (a type code, five text fields, an enable code, an ID and a label)
 * and converts them to and from delimited and fixed-width text forms. Every property reads and
 * writes one private struct. Setters clamp numeric input, run the matching IsValid check, store
 * the value only if it passes, and then raise PropertyChanged. The EPA methods turn the stored
 * values into config lines, macro strings, a payload length and a fixed-layout command payload,
 * and SetEPACommandPayload parses that same layout back through the setters. The static
 * ParameterNumber and MaxParameterSize properties tie these formats together: the first sets a
 * field's position in lines and macros, the second its width in the payload.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each accepted change; a value rejected
    /// by a setter raises nothing.
    /// </summary>
    public class CTIMP018ProcessingFILTER_8
    : System.ComponentModel.INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_8
        {
            public byte FILTER_8_TYPE;
            public string FILTER_8_FCY;
            public string FILTER_8_GAIN;
            public string FILTER_8_SLOPE;
            public string FILTER_8_SFT;
            public string FILTER_8_BW;
            public byte FILTER_8_ENABLE;
            public uint ID;
            public string RmrLabel;
        }
        
        /// <summary>
        /// The single copy of the state. Equals compares these fields directly rather than going
        /// through the properties.
        /// </summary>
        private STIMP018ProcessingFILTER_8 _TIMP018ProcessingFILTER_8;
        
        /// <summary>
        /// Gate checked by OnPropertyChanged: while it is true, every accepted setter write raises
        /// PropertyChanged if a handler is attached.
        /// </summary>
        private bool _SendNotification = true;
        
        public CTIMP018ProcessingFILTER_8()
        {
            // The strings start empty rather than null, so they are non-null even if an override
            // of the virtual SetDefaultValues leaves some of them unset.
            _TIMP018ProcessingFILTER_8.FILTER_8_FCY = System.String.Empty;
            _TIMP018ProcessingFILTER_8.FILTER_8_GAIN = System.String.Empty;
            _TIMP018ProcessingFILTER_8.FILTER_8_SLOPE = System.String.Empty;
            _TIMP018ProcessingFILTER_8.FILTER_8_SFT = System.String.Empty;
            _TIMP018ProcessingFILTER_8.FILTER_8_BW = System.String.Empty;
            _TIMP018ProcessingFILTER_8.RmrLabel = System.String.Empty;
            // Defaults go through the property setters, so they pass the same clamping and
            // validation as any other assignment. No handler can normally be attached yet, so
            // these writes raise no event.
            SetDefaultValues();
			return;
        }

        
        /// <summary>
        /// Copy constructor: this() first puts the new object in its default state, then SetValues
        /// copies the source through the setters. A null source causes a NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFILTER_8(
        CTIMP018ProcessingFILTER_8 timp018processingfilter_8)
        : this()
        {
            SetValues(timp018processingfilter_8);
			return;
        }

        ~CTIMP018ProcessingFILTER_8()
        {
        }
        public byte FILTER_8_TYPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_8.FILTER_8_TYPE;
            }
            // Values above 11 are clamped to 11 rather than rejected: for example, 200 stores 11
            // and raises FILTER_8_TYPE. Values 0–11 pass through unchanged, and the result still
            // goes through IsValidFILTER_8_TYPE before being stored.
            set
            {
                byte localvalue;
                byte localrestrictedvalue;
                byte localrestrictedvalue1;
                byte localrestrictedvalue2;
                localvalue = value;
                localrestrictedvalue = localvalue;
                if (localrestrictedvalue > 11)
                {
                    localrestrictedvalue1 = 11;
                }
                else
                {
                    localrestrictedvalue1 = localrestrictedvalue;
                }
                localrestrictedvalue2 = localrestrictedvalue1;
                if (localrestrictedvalue2 < 0)
                {
                    localrestrictedvalue2 = 0;
                }
                if (IsValidFILTER_8_TYPE(localrestrictedvalue2))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_TYPE = localrestrictedvalue2;
                    OnPropertyChanged("FILTER_8_TYPE");
                }
            }
        }
        public string FILTER_8_FCY
        {
            get
            {
                return _TIMP018ProcessingFILTER_8.FILTER_8_FCY;
            }
            // Text is not clamped. A null value or one longer than 10 characters is silently
            // ignored: the old value stays and no event is raised. Nothing is trimmed or
            // truncated.
            set
            {
                string localvalue;
                localvalue = value;
                if (IsValidFILTER_8_FCY(localvalue))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_FCY = localvalue;
                    OnPropertyChanged("FILTER_8_FCY");
                }
            }
        }
        public string FILTER_8_GAIN
        {
            get
            {
                return _TIMP018ProcessingFILTER_8.FILTER_8_GAIN;
            }
            // Same rule as FILTER_8_FCY with a 7-character limit, equal to
            // FILTER_8_GAIN_MaxParameterSize, so the padded payload segment keeps its width.
            set
            {
                string localvalue;
                localvalue = value;
                if (IsValidFILTER_8_GAIN(localvalue))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_GAIN = localvalue;
                    OnPropertyChanged("FILTER_8_GAIN");
                }
            }
        }
        public string FILTER_8_SLOPE
        {
            get
            {
                return _TIMP018ProcessingFILTER_8.FILTER_8_SLOPE;
            }
            // Same rule as FILTER_8_FCY with a 7-character limit, equal to
            // FILTER_8_SLOPE_MaxParameterSize.
            set
            {
                string localvalue;
                localvalue = value;
                if (IsValidFILTER_8_SLOPE(localvalue))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_SLOPE = localvalue;
                    OnPropertyChanged("FILTER_8_SLOPE");
                }
            }
        }
        public string FILTER_8_SFT
        {
            get
            {
                return _TIMP018ProcessingFILTER_8.FILTER_8_SFT;
            }
            // Same rule as FILTER_8_FCY with a 3-character limit, equal to
            // FILTER_8_SFT_MaxParameterSize.
            set
            {
                string localvalue;
                localvalue = value;
                if (IsValidFILTER_8_SFT(localvalue))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_SFT = localvalue;
                    OnPropertyChanged("FILTER_8_SFT");
                }
            }
        }
        public string FILTER_8_BW
        {
            get
            {
                return _TIMP018ProcessingFILTER_8.FILTER_8_BW;
            }
            // Same rule as FILTER_8_FCY with a 7-character limit, equal to
            // FILTER_8_BW_MaxParameterSize.
            set
            {
                string localvalue;
                localvalue = value;
                if (IsValidFILTER_8_BW(localvalue))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_BW = localvalue;
                    OnPropertyChanged("FILTER_8_BW");
                }
            }
        }
        public byte FILTER_8_ENABLE
        {
            get
            {
                return _TIMP018ProcessingFILTER_8.FILTER_8_ENABLE;
            }
            // Clamped to at most 2 (for example, 9 stores 2), so only 0, 1 and 2 can ever be
            // stored.
            set
            {
                byte localvalue;
                byte localrestrictedvalue;
                byte localrestrictedvalue1;
                byte localrestrictedvalue2;
                localvalue = value;
                localrestrictedvalue = localvalue;
                if (localrestrictedvalue > 2)
                {
                    localrestrictedvalue1 = 2;
                }
                else
                {
                    localrestrictedvalue1 = localrestrictedvalue;
                }
                localrestrictedvalue2 = localrestrictedvalue1;
                if (localrestrictedvalue2 < 0)
                {
                    localrestrictedvalue2 = 0;
                }
                if (IsValidFILTER_8_ENABLE(localrestrictedvalue2))
                {
                    _TIMP018ProcessingFILTER_8.FILTER_8_ENABLE = localrestrictedvalue2;
                    OnPropertyChanged("FILTER_8_ENABLE");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP018ProcessingFILTER_8.ID;
            }
            // Clamped to 4294967040: for example, uint.MaxValue (4294967295) stores 4294967040,
            // while smaller values pass through unchanged.
            set
            {
                uint localvalue;
                uint localrestrictedvalue;
                uint localrestrictedvalue1;
                uint localrestrictedvalue2;
                localvalue = value;
                localrestrictedvalue = localvalue;
                if (localrestrictedvalue > 4294967040)
                {
                    localrestrictedvalue1 = 4294967040;
                }
                else
                {
                    localrestrictedvalue1 = localrestrictedvalue;
                }
                localrestrictedvalue2 = localrestrictedvalue1;
                if (localrestrictedvalue2 < 0)
                {
                    localrestrictedvalue2 = 0;
                }
                if (IsValidID(localrestrictedvalue2))
                {
                    _TIMP018ProcessingFILTER_8.ID = localrestrictedvalue2;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP018ProcessingFILTER_8.RmrLabel;
            }
            // Accepts any non-null string of up to 255 characters; a longer or null value is
            // ignored. The label never appears in the config, macro or payload output.
            set
            {
                string localvalue;
                localvalue = value;
                if (IsValidRmrLabel(localvalue))
                {
                    _TIMP018ProcessingFILTER_8.RmrLabel = localvalue;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// ParameterNumber is the index written into each config line and matched by
        /// GetEPAMacroString's switch. MaxParameterSize is the field's width in the command payload
        /// and its share of GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_8_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static uint FILTER_8_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint FILTER_8_TYPE_PropertyID
        {
            get
            {
                return 169;
            }
        }
        public static uint FILTER_8_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint FILTER_8_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint FILTER_8_FCY_PropertyID
        {
            get
            {
                return 170;
            }
        }
        public static uint FILTER_8_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint FILTER_8_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint FILTER_8_GAIN_PropertyID
        {
            get
            {
                return 171;
            }
        }
        public static uint FILTER_8_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint FILTER_8_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint FILTER_8_SLOPE_PropertyID
        {
            get
            {
                return 172;
            }
        }
        public static uint FILTER_8_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        public static uint FILTER_8_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint FILTER_8_SFT_PropertyID
        {
            get
            {
                return 173;
            }
        }
        public static uint FILTER_8_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        public static uint FILTER_8_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint FILTER_8_BW_PropertyID
        {
            get
            {
                return 174;
            }
        }
        public static uint FILTER_8_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static uint FILTER_8_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint FILTER_8_ENABLE_PropertyID
        {
            get
            {
                return 175;
            }
        }
        /// <summary>
        /// ID and RmrLabel have parameter number and size 0. They get no config line, macro case or
        /// payload segment, and their zero sizes add nothing to GetEPAPayloadLength.
        /// </summary>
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
                return 1041;
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        
        /// <summary>
        /// Resets through the setters, so each reset field raises PropertyChanged when a handler is
        /// attached. Because the method is virtual, a derived class can replace the defaults, and
        /// the constructor then uses its version.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FILTER_8_TYPE = 0;
            FILTER_8_FCY = "";
            FILTER_8_GAIN = "";
            FILTER_8_SLOPE = "";
            FILTER_8_SFT = "";
            FILTER_8_BW = "";
            FILTER_8_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
			return;
        }

        /// <summary>
        /// Copies field by field through the setters, so the source's values are validated again
        /// and each one raises PropertyChanged on this object. Values that are already in range
        /// copy unchanged.
        /// </summary>
        public void SetValues(
        CTIMP018ProcessingFILTER_8 timp018processingfilter_8)
        {
            FILTER_8_TYPE = timp018processingfilter_8.FILTER_8_TYPE;
            FILTER_8_FCY = timp018processingfilter_8.FILTER_8_FCY;
            FILTER_8_GAIN = timp018processingfilter_8.FILTER_8_GAIN;
            FILTER_8_SLOPE = timp018processingfilter_8.FILTER_8_SLOPE;
            FILTER_8_SFT = timp018processingfilter_8.FILTER_8_SFT;
            FILTER_8_BW = timp018processingfilter_8.FILTER_8_BW;
            FILTER_8_ENABLE = timp018processingfilter_8.FILTER_8_ENABLE;
            ID = timp018processingfilter_8.ID;
            RmrLabel = timp018processingfilter_8.RmrLabel;
			return;
        }
        /// <summary>
        /// Value equality over all nine struct fields, with strings compared by content. Null or an
        /// object of another type fails the is test and returns false.
        /// </summary>
        public override bool Equals(
        object other)
        {
            if
            (
            ((other is CTIMP018ProcessingFILTER_8) == false)
            )
            {
                return false;
            }
            return 
            (
            (bool)
            (
            (_TIMP018ProcessingFILTER_8.FILTER_8_TYPE  == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_TYPE)
            && 
            (_TIMP018ProcessingFILTER_8.FILTER_8_FCY  == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_FCY)
            && 
            (_TIMP018ProcessingFILTER_8.FILTER_8_GAIN  == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_GAIN)
            && 
            (_TIMP018ProcessingFILTER_8.FILTER_8_SLOPE  == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_SLOPE)
            && 
            (_TIMP018ProcessingFILTER_8.FILTER_8_SFT  == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_SFT)
            && 
            (_TIMP018ProcessingFILTER_8.FILTER_8_BW  == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_BW)
            && 
            (_TIMP018ProcessingFILTER_8.FILTER_8_ENABLE  == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.FILTER_8_ENABLE)
            && 
            (_TIMP018ProcessingFILTER_8.ID  == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.ID)
            && 
            (_TIMP018ProcessingFILTER_8.RmrLabel  == ((CTIMP018ProcessingFILTER_8)other)._TIMP018ProcessingFILTER_8.RmrLabel)
            )
            );
        }
        public override int GetHashCode()
        {
            return  base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return 
            (bool)(
            IsValidFILTER_8_TYPE(_TIMP018ProcessingFILTER_8.FILTER_8_TYPE)
            || IsValidFILTER_8_FCY(_TIMP018ProcessingFILTER_8.FILTER_8_FCY)
            || IsValidFILTER_8_GAIN(_TIMP018ProcessingFILTER_8.FILTER_8_GAIN)
            || IsValidFILTER_8_SLOPE(_TIMP018ProcessingFILTER_8.FILTER_8_SLOPE)
            || IsValidFILTER_8_SFT(_TIMP018ProcessingFILTER_8.FILTER_8_SFT)
            || IsValidFILTER_8_BW(_TIMP018ProcessingFILTER_8.FILTER_8_BW)
            || IsValidFILTER_8_ENABLE(_TIMP018ProcessingFILTER_8.FILTER_8_ENABLE)
            || IsValidID(_TIMP018ProcessingFILTER_8.ID)
            || IsValidRmrLabel(_TIMP018ProcessingFILTER_8.RmrLabel)
            );
        }


        /// <summary>
        /// The prefix is "11,&lt;ID&gt;," (for example, ID 5 gives "11,5,"), which the overload
        /// puts in front of every line.
        /// </summary>
        public virtual void GetEPAConfigString(
        ref string configString)
        {
            string epaconfigbeginning;
            epaconfigbeginning = string.Format
            (
            "{0},{1},",
            (ushort)11,
            ID
            );

            GetEPAConfigString(epaconfigbeginning, ref configString);
			return;
        }

        public virtual void GetEPAConfigString(
        string configBeginning,
        ref string configString)
        {
            configString += string.Format
            (
            "{0}{1},{2},{3}\r\n",
            configBeginning,
            (ushort)11,
            (ushort)CTIMP018ProcessingFILTER_8.FILTER_8_TYPE_ParameterNumber,
            FILTER_8_TYPE
            );
            configString += string.Format
            (
            "{0}{1},{2},{3}\r\n",
            configBeginning,
            (ushort)11,
            (ushort)CTIMP018ProcessingFILTER_8.FILTER_8_FCY_ParameterNumber,
            FILTER_8_FCY
            );
            configString += string.Format
            (
            "{0}{1},{2},{3}\r\n",
            configBeginning,
            (ushort)11,
            (ushort)CTIMP018ProcessingFILTER_8.FILTER_8_GAIN_ParameterNumber,
            FILTER_8_GAIN
            );
            configString += string.Format
            (
            "{0}{1},{2},{3}\r\n",
            configBeginning,
            (ushort)11,
            (ushort)CTIMP018ProcessingFILTER_8.FILTER_8_SLOPE_ParameterNumber,
            FILTER_8_SLOPE
            );
            configString += string.Format
            (
            "{0}{1},{2},{3}\r\n",
            configBeginning,
            (ushort)11,
            (ushort)CTIMP018ProcessingFILTER_8.FILTER_8_SFT_ParameterNumber,
            FILTER_8_SFT
            );
            configString += string.Format
            (
            "{0}{1},{2},{3}\r\n",
            configBeginning,
            (ushort)11,
            (ushort)CTIMP018ProcessingFILTER_8.FILTER_8_BW_ParameterNumber,
            FILTER_8_BW
            );
            configString += string.Format
            (
            "{0}{1},{2},{3}\r\n",
            configBeginning,
            (ushort)11,
            (ushort)CTIMP018ProcessingFILTER_8.FILTER_8_ENABLE_ParameterNumber,
            FILTER_8_ENABLE
            );
			return;
        }

        /// <summary>
        /// Unlike the config methods, this overwrites configString with just the block number and
        /// the ID, for example "11,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(
        ref string configString)
        {
            configString = string.Format
            (
            "{0},{1}",
            (ushort)11,
            ID);
			return;
        }


        /// <summary>
        /// Sets macrostring to "prefix,value" for the field whose ParameterNumber matches: prefix
        /// "M", parameter 3 and gain "2.5" give "M,2.5". subBlockNumber and parameterNumber only
        /// select the field and are not written into the result.
        /// </summary>
        public virtual void GetEPAMacroString (
        string prefix,
        uint subBlockNumber,
        uint parameterNumber,
        ref string macrostring )
        {
            string temp;
            temp = string.Format
            (
            "{0},{1},{2},",
            prefix,
            subBlockNumber,
            parameterNumber
            );
            // Any sub-block other than 11 returns early and leaves macrostring as the caller
            // passed it.
            if ((subBlockNumber != (ushort)11))
            {
                return;
            }
            // Parameter numbers outside 1–7, including the 0 used by ID and RmrLabel, match no
            // case and also leave macrostring unchanged.
            switch (parameterNumber)
            {
                case 1:
                {
                    macrostring = string.Format
                    (
                    "{0},{1}",
                    prefix,
                    FILTER_8_TYPE);
                    break;
                }
                case 2:
                {
                    macrostring = string.Format
                    (
                    "{0},{1}",
                    prefix,
                    FILTER_8_FCY);
                    break;
                }
                case 3:
                {
                    macrostring = string.Format
                    (
                    "{0},{1}",
                    prefix,
                    FILTER_8_GAIN);
                    break;
                }
                case 4:
                {
                    macrostring = string.Format
                    (
                    "{0},{1}",
                    prefix,
                    FILTER_8_SLOPE);
                    break;
                }
                case 5:
                {
                    macrostring = string.Format
                    (
                    "{0},{1}",
                    prefix,
                    FILTER_8_SFT);
                    break;
                }
                case 6:
                {
                    macrostring = string.Format
                    (
                    "{0},{1}",
                    prefix,
                    FILTER_8_BW);
                    break;
                }
                case 7:
                {
                    macrostring = string.Format
                    (
                    "{0},{1}",
                    prefix,
                    FILTER_8_ENABLE);
                    break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths, 3+10+7+7+3+7+6+0 = 43, so payloadLength becomes "43" whatever the
        /// current values are. These are the same widths GetEPACommandPayload and
        /// SetEPACommandPayload use per field.
        /// </summary>
        public virtual void GetEPAPayloadLength(
        ref string
        payloadLength)
        {
            uint payloadlength;

            payloadlength = 
            (
            CTIMP018ProcessingFILTER_8.FILTER_8_TYPE_MaxParameterSize
            + CTIMP018ProcessingFILTER_8.FILTER_8_FCY_MaxParameterSize
            + CTIMP018ProcessingFILTER_8.FILTER_8_GAIN_MaxParameterSize
            + CTIMP018ProcessingFILTER_8.FILTER_8_SLOPE_MaxParameterSize
            + CTIMP018ProcessingFILTER_8.FILTER_8_SFT_MaxParameterSize
            + CTIMP018ProcessingFILTER_8.FILTER_8_BW_MaxParameterSize
            + CTIMP018ProcessingFILTER_8.FILTER_8_ENABLE_MaxParameterSize
            + CTIMP018ProcessingFILTER_8.ID_MaxParameterSize
            );

			payloadLength = string.Format
			(
			"{0}",
			payloadlength);
			return;
        }


        /// <summary>
        /// Appends seven fields in parameter-number order with no separators, so a reader must know
        /// each width. Both number fields go to C1Packet.ConvertNumberToString with their max size
        /// and the length of their decimal text: for example, TYPE 7 passes size 3 and length 1.
        /// </summary>
        public virtual void GetEPACommandPayload(
        ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.FILTER_8_TYPE,FILTER_8_TYPE_MaxParameterSize, FILTER_8_TYPE.ToString().Length);
            
            // Text fields are right-padded with '\0' to their max size, so FCY "1000" becomes
            // "1000" plus six nulls. PadRight never truncates, but the setters already cap each
            // length at that size, so every segment is exactly its width.
            payload += this.FILTER_8_FCY.PadRight((int)FILTER_8_FCY_MaxParameterSize, '\0');
            
            payload += this.FILTER_8_GAIN.PadRight((int)FILTER_8_GAIN_MaxParameterSize, '\0');
            
            payload += this.FILTER_8_SLOPE.PadRight((int)FILTER_8_SLOPE_MaxParameterSize, '\0');
            
            payload += this.FILTER_8_SFT.PadRight((int)FILTER_8_SFT_MaxParameterSize, '\0');
            
            payload += this.FILTER_8_BW.PadRight((int)FILTER_8_BW_MaxParameterSize, '\0');
            
            payload += C1Packet.ConvertNumberToString(this.FILTER_8_ENABLE,FILTER_8_ENABLE_MaxParameterSize, FILTER_8_ENABLE.ToString().Length);
			return;
        }


        /// <summary>
        /// Reads the layout GetEPACommandPayload writes, in the same order; changing one method's
        /// order or a MaxParameterSize without the other breaks the round trip. Every value goes
        /// through its setter, so out-of-range or over-long values are clamped or dropped as usual.
        /// </summary>
        public virtual void SetEPACommandPayload(
        string payload)
        {
            // si is the read cursor. C1Packet.ConvertStringToNumber receives it by ref, and the
            // text fields are then read from wherever that call leaves it.
            int si = 0;
            // Convert.ToByte throws OverflowException if the parsed number is above 255, before
            // the setter's clamp to 11 can apply.
            this.FILTER_8_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref si, FILTER_8_TYPE_MaxParameterSize));
            
            // Substring throws ArgumentOutOfRangeException when the payload is shorter than the
            // cursor plus the width. Trim('\0') removes the padding, along with any leading nulls.
            this.FILTER_8_FCY = payload.Substring(si, (int)FILTER_8_FCY_MaxParameterSize).Trim('\0');
            // Text fields move the cursor by hand by their fixed width: for example, FCY moves it
            // from si to si+10.
            si += (int)FILTER_8_FCY_MaxParameterSize;
            
            this.FILTER_8_GAIN = payload.Substring(si, (int)FILTER_8_GAIN_MaxParameterSize).Trim('\0');
            si += (int)FILTER_8_GAIN_MaxParameterSize;
            
            this.FILTER_8_SLOPE = payload.Substring(si, (int)FILTER_8_SLOPE_MaxParameterSize).Trim('\0');
            si += (int)FILTER_8_SLOPE_MaxParameterSize;
            
            this.FILTER_8_SFT = payload.Substring(si, (int)FILTER_8_SFT_MaxParameterSize).Trim('\0');
            si += (int)FILTER_8_SFT_MaxParameterSize;
            
            this.FILTER_8_BW = payload.Substring(si, (int)FILTER_8_BW_MaxParameterSize).Trim('\0');
            si += (int)FILTER_8_BW_MaxParameterSize;
            
            // The same conversion as FILTER_8_TYPE, using the cursor left after BW; the ENABLE
            // setter then clamps the result to 2.
            this.FILTER_8_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref si, FILTER_8_ENABLE_MaxParameterSize));
			return;
        }
        
        /// <summary>
        /// Accepts 0–11. The setter clamps first, so only a direct call with a byte above 11
        /// returns false.
        /// </summary>
        protected bool IsValidFILTER_8_TYPE(
        byte filter_8_type)
        {
            bool valid;
            valid = true;
            if
            (
            filter_8_type < 0
            || filter_8_type > 11
            )
            {
                valid = false;
            }
            else if
            (filter_8_type % 1 != 0 && filter_8_type != 11)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Null or more than 10 characters is invalid. The empty string is valid, which
        /// SetDefaultValues relies on to store its defaults.
        /// </summary>
        protected bool IsValidFILTER_8_FCY(
        string filter_8_fcy)
        {
            bool valid;
            valid = true;
            if
            (
            filter_8_fcy == null
            || filter_8_fcy.Length < 0
            || filter_8_fcy.Length > 10
            )
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_8_GAIN(
        string filter_8_gain)
        {
            bool valid;
            valid = true;
            if
            (
            filter_8_gain == null
            || filter_8_gain.Length < 0
            || filter_8_gain.Length > 7
            )
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_8_SLOPE(
        string filter_8_slope)
        {
            bool valid;
            valid = true;
            if
            (
            filter_8_slope == null
            || filter_8_slope.Length < 0
            || filter_8_slope.Length > 7
            )
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_8_SFT(
        string filter_8_sft)
        {
            bool valid;
            valid = true;
            if
            (
            filter_8_sft == null
            || filter_8_sft.Length < 0
            || filter_8_sft.Length > 3
            )
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILTER_8_BW(
        string filter_8_bw)
        {
            bool valid;
            valid = true;
            if
            (
            filter_8_bw == null
            || filter_8_bw.Length < 0
            || filter_8_bw.Length > 7
            )
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0–2, matching the clamp in the FILTER_8_ENABLE setter.
        /// </summary>
        protected bool IsValidFILTER_8_ENABLE(
        byte filter_8_enable)
        {
            bool valid;
            valid = true;
            if
            (
            filter_8_enable < 0
            || filter_8_enable > 2
            )
            {
                valid = false;
            }
            else if
            (filter_8_enable % 1 != 0 && filter_8_enable != 2)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts any uint up to 4294967040, matching the clamp in the ID setter.
        /// </summary>
        protected bool IsValidID(
        uint id)
        {
            bool valid;
            valid = true;
            if
            (
            id < 0
            || id > 4294967040
            )
            {
                valid = false;
            }
            else if
            (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// The limit is 255 characters, while RmrLabel_MaxParameterSize is 0, so the label takes no
        /// payload space.
        /// </summary>
        protected bool IsValidRmrLabel(
        string rmrlabel)
        {
            bool valid;
            valid = true;
            if
            (
            rmrlabel == null
            || rmrlabel.Length < 0
            || rmrlabel.Length > 255
            )
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Raised by OnPropertyChanged with the property name after each setter write that passes
        /// validation.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual, so derived classes can intercept notifications. The null check skips raising
        /// when no handler is attached.
        /// </summary>
        protected virtual 
        void OnPropertyChanged(
        string name)
        {
            if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
			return;
        }
    }
}
