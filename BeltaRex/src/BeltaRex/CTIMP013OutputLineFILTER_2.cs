using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using BeltaRex;
using RenneMex;
#if UNIX 
#else

#endif
namespace BeltaRex
{
    public class CTIMP013OutputLineFILTER_2 : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013OutputLineFILTER_2
        {
            public byte FILTER_2_TYPE;
            public string FILTER_2_FCY;
            public string FILTER_2_GAIN;
            public string FILTER_2_SLOPE;
            public string FILTER_2_SFT;
            public string FILTER_2_BW;
            public byte FILTER_2_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
        }
        private STIMP013OutputLineFILTER_2 _TIMP013OutputLineFILTER_2;

        public CTIMP013OutputLineFILTER_2()
        {
            _TIMP013OutputLineFILTER_2.FILTER_2_FCY = string.Empty;
            _TIMP013OutputLineFILTER_2.FILTER_2_GAIN = string.Empty;
            _TIMP013OutputLineFILTER_2.FILTER_2_SLOPE = string.Empty;
            _TIMP013OutputLineFILTER_2.FILTER_2_SFT = string.Empty;
            _TIMP013OutputLineFILTER_2.FILTER_2_BW = string.Empty;
            _TIMP013OutputLineFILTER_2.RmrLabel = string.Empty;
            SetDefaultValues();
        }

        // Copy constructor.
        public CTIMP013OutputLineFILTER_2(CTIMP013OutputLineFILTER_2 timp013outputlinefilter_2)
            : this()
        {
            SetValues(timp013outputlinefilter_2);
        }

        // Destructor
        ~CTIMP013OutputLineFILTER_2()
        {
        }
        public byte FILTER_2_TYPE
        {
            get { return _TIMP013OutputLineFILTER_2.FILTER_2_TYPE; }
            set
            {
                byte val = value;
                if (val > 11) val = 11;
                if (val < 0) val = 0;
                if (IsValidFILTER_2_TYPE(val))
                {
                    _TIMP013OutputLineFILTER_2.FILTER_2_TYPE = val;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
            }
        }
        public string FILTER_2_FCY
        {
            get { return _TIMP013OutputLineFILTER_2.FILTER_2_FCY; }
            set
            {
                string val = value;
                if (IsValidFILTER_2_FCY(val))
                {
                    _TIMP013OutputLineFILTER_2.FILTER_2_FCY = val;
                    OnPropertyChanged("FILTER_2_FCY");
                }
            }
        }
        public string FILTER_2_GAIN
        {
            get { return _TIMP013OutputLineFILTER_2.FILTER_2_GAIN; }
            set
            {
                string val = value;
                if (IsValidFILTER_2_GAIN(val))
                {
                    _TIMP013OutputLineFILTER_2.FILTER_2_GAIN = val;
                    OnPropertyChanged("FILTER_2_GAIN");
                }
            }
        }
        public string FILTER_2_SLOPE
        {
            get { return _TIMP013OutputLineFILTER_2.FILTER_2_SLOPE; }
            set
            {
                string val = value;
                if (IsValidFILTER_2_SLOPE(val))
                {
                    _TIMP013OutputLineFILTER_2.FILTER_2_SLOPE = val;
                    OnPropertyChanged("FILTER_2_SLOPE");
                }
            }
        }
        public string FILTER_2_SFT
        {
            get { return _TIMP013OutputLineFILTER_2.FILTER_2_SFT; }
            set
            {
                string val = value;
                if (IsValidFILTER_2_SFT(val))
                {
                    _TIMP013OutputLineFILTER_2.FILTER_2_SFT = val;
                    OnPropertyChanged("FILTER_2_SFT");
                }
            }
        }
        public string FILTER_2_BW
        {
            get { return _TIMP013OutputLineFILTER_2.FILTER_2_BW; }
            set
            {
                string val = value;
                if (IsValidFILTER_2_BW(val))
                {
                    _TIMP013OutputLineFILTER_2.FILTER_2_BW = val;
                    OnPropertyChanged("FILTER_2_BW");
                }
            }
        }
        public byte FILTER_2_ENABLE
        {
            get { return _TIMP013OutputLineFILTER_2.FILTER_2_ENABLE; }
            set
            {
                byte val = value;
                if (val > 2) val = 2;
                if (val < 0) val = 0;
                if (IsValidFILTER_2_ENABLE(val))
                {
                    _TIMP013OutputLineFILTER_2.FILTER_2_ENABLE = val;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
            }
        }
        public UInt32 ID
        {
            get { return _TIMP013OutputLineFILTER_2.ID; }
            set
            {
                UInt32 val = value;
                if (val > 4294967040) val = 4294967040;
                if (val < 0) val = 0;
                if (IsValidID(val))
                {
                    _TIMP013OutputLineFILTER_2.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _TIMP013OutputLineFILTER_2.RmrLabel; }
            set
            {
                string val = value;
                if (IsValidRmrLabel(val))
                {
                    _TIMP013OutputLineFILTER_2.RmrLabel = val;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public static uint FILTER_2_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        public static uint FILTER_2_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FILTER_2_TYPE_PropertyID
        {
            get { return 0x000025; }
        }

        public static uint FILTER_2_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static uint FILTER_2_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint FILTER_2_FCY_PropertyID
        {
            get { return 0x000026; }
        }

        public static uint FILTER_2_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static uint FILTER_2_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint FILTER_2_GAIN_PropertyID
        {
            get { return 0x000027; }
        }

        public static uint FILTER_2_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static uint FILTER_2_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint FILTER_2_SLOPE_PropertyID
        {
            get { return 0x000028; }
        }

        public static uint FILTER_2_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static uint FILTER_2_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FILTER_2_SFT_PropertyID
        {
            get { return 0x000029; }
        }

        public static uint FILTER_2_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static uint FILTER_2_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint FILTER_2_BW_PropertyID
        {
            get { return 0x00002A; }
        }

        public static uint FILTER_2_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static uint FILTER_2_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint FILTER_2_ENABLE_PropertyID
        {
            get { return 0x00002B; }
        }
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
            get { return 0x000411; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 0x010002; }
        }

        // Data members

        private bool _SendNotification = true;

        // Functions
        // Protocol Specific
        public virtual void SetDefaultValues()
        {
            FILTER_2_TYPE = 0;
            FILTER_2_FCY = "";
            FILTER_2_GAIN = "";
            FILTER_2_SLOPE = "";
            FILTER_2_SFT = "";
            FILTER_2_BW = "";
            FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
        }
        public void SetValues(CTIMP013OutputLineFILTER_2 timp013outputlinefilter_2)
        {
            FILTER_2_TYPE = timp013outputlinefilter_2.FILTER_2_TYPE;
            FILTER_2_FCY = timp013outputlinefilter_2.FILTER_2_FCY;
            FILTER_2_GAIN = timp013outputlinefilter_2.FILTER_2_GAIN;
            FILTER_2_SLOPE = timp013outputlinefilter_2.FILTER_2_SLOPE;
            FILTER_2_SFT = timp013outputlinefilter_2.FILTER_2_SFT;
            FILTER_2_BW = timp013outputlinefilter_2.FILTER_2_BW;
            FILTER_2_ENABLE = timp013outputlinefilter_2.FILTER_2_ENABLE;
            ID = timp013outputlinefilter_2.ID;
            RmrLabel = timp013outputlinefilter_2.RmrLabel;
        }
        public override bool Equals(object other)
        {
            return other is CTIMP013OutputLineFILTER_2 &&
                _TIMP013OutputLineFILTER_2.FILTER_2_TYPE == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_TYPE &&
                _TIMP013OutputLineFILTER_2.FILTER_2_FCY == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_FCY &&
                _TIMP013OutputLineFILTER_2.FILTER_2_GAIN == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_GAIN &&
                _TIMP013OutputLineFILTER_2.FILTER_2_SLOPE == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_SLOPE &&
                _TIMP013OutputLineFILTER_2.FILTER_2_SFT == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_SFT &&
                _TIMP013OutputLineFILTER_2.FILTER_2_BW == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_BW &&
                _TIMP013OutputLineFILTER_2.FILTER_2_ENABLE == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_ENABLE &&
                _TIMP013OutputLineFILTER_2.ID == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.ID &&
                _TIMP013OutputLineFILTER_2.RmrLabel == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.RmrLabel;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidFILTER_2_TYPE(_TIMP013OutputLineFILTER_2.FILTER_2_TYPE) ||
                    IsValidFILTER_2_FCY(_TIMP013OutputLineFILTER_2.FILTER_2_FCY) ||
                    IsValidFILTER_2_GAIN(_TIMP013OutputLineFILTER_2.FILTER_2_GAIN) ||
                    IsValidFILTER_2_SLOPE(_TIMP013OutputLineFILTER_2.FILTER_2_SLOPE) ||
                    IsValidFILTER_2_SFT(_TIMP013OutputLineFILTER_2.FILTER_2_SFT) ||
                    IsValidFILTER_2_BW(_TIMP013OutputLineFILTER_2.FILTER_2_BW) ||
                    IsValidFILTER_2_ENABLE(_TIMP013OutputLineFILTER_2.FILTER_2_ENABLE) ||
                    IsValidID(_TIMP013OutputLineFILTER_2.ID) ||
                    IsValidRmrLabel(_TIMP013OutputLineFILTER_2.RmrLabel));
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)0x03, ID);
            GetEPAConfigString((string)configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x03, (UInt16)1, FILTER_2_TYPE));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x03, (UInt16)2, FILTER_2_FCY));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x03, (UInt16)3, FILTER_2_GAIN));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x03, (UInt16)4, FILTER_2_SLOPE));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x03, (UInt16)5, FILTER_2_SFT));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x03, (UInt16)6, FILTER_2_BW));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x03, (UInt16)7, FILTER_2_ENABLE));
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)0x03, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 0x03)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_2_ENABLE);
                        break;
                    default: break;
                }
                return;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = FILTER_2_TYPE_MaxParameterSize +
                            FILTER_2_FCY_MaxParameterSize +
                            FILTER_2_GAIN_MaxParameterSize +
                            FILTER_2_SLOPE_MaxParameterSize +
                            FILTER_2_SFT_MaxParameterSize +
                            FILTER_2_BW_MaxParameterSize +
                            FILTER_2_ENABLE_MaxParameterSize +
                            ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
            payload += FILTER_2_FCY.PadRight(0x0a, '\0');
            payload += FILTER_2_GAIN.PadRight(0x07, '\0');
            payload += FILTER_2_SLOPE.PadRight(0x07, '\0');
            payload += FILTER_2_SFT.PadRight(0x03, '\0');
            payload += FILTER_2_BW.PadRight(0x07, '\0');
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int ptr = 0;

            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, FILTER_2_TYPE_MaxParameterSize));
            FILTER_2_FCY = payload.Substring(ptr, 0x0a).Trim('\0');
            ptr += 0x0a;
            FILTER_2_GAIN = payload.Substring(ptr, 0x07).Trim('\0');
            ptr += 0x07;
            FILTER_2_SLOPE = payload.Substring(ptr, 0x07).Trim('\0');
            ptr += 0x07;
            FILTER_2_SFT = payload.Substring(ptr, 0x03).Trim('\0');
            ptr += 0x03;
            FILTER_2_BW = payload.Substring(ptr, 0x07).Trim('\0');
            ptr += 0x07;
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, FILTER_2_ENABLE_MaxParameterSize));
        }

        protected bool IsValidFILTER_2_TYPE(Byte filter_2_type)
        {
            bool isvalid = true;
            if ((filter_2_type < 0) || (filter_2_type > 11))
                isvalid = false;
            else
            if ((filter_2_type % 1 != 0) && (filter_2_type != 11))	// make sure units digit is integer
                isvalid = false;
            return isvalid;
        }
        protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
        {
            bool isvalid = true;
            if ((filter_2_fcy == null) || (filter_2_fcy.Length < 0) || (filter_2_fcy.Length > 10))
                isvalid = false;
            return isvalid;
        }
        protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
        {
            bool isvalid = true;
            if ((filter_2_gain == null) || (filter_2_gain.Length < 0) || (filter_2_gain.Length > 7))
                isvalid = false;
            return isvalid;
        }
        protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
        {
            bool isvalid = true;
            if ((filter_2_slope == null) || (filter_2_slope.Length < 0) || (filter_2_slope.Length > 7))
                isvalid = false;
            return isvalid;
        }
        protected bool IsValidFILTER_2_SFT(string filter_2_sft)
        {
            bool isvalid = true;
            if ((filter_2_sft == null) || (filter_2_sft.Length < 0) || (filter_2_sft.Length > 3))
                isvalid = false;
            return isvalid;
        }
        protected bool IsValidFILTER_2_BW(string filter_2_bw)
        {
            bool isvalid = true;
            if ((filter_2_bw == null) || (filter_2_bw.Length < 0) || (filter_2_bw.Length > 7))
                isvalid = false;
            return isvalid;
        }
        protected bool IsValidFILTER_2_ENABLE(Byte filter_2_enable)
        {
            bool isvalid = true;
            if ((filter_2_enable < 0) || (filter_2_enable > 2))
                isvalid = false;
            else
            if ((filter_2_enable % 1 != 0) && (filter_2_enable != 2))	// make sure units digit is integer
                isvalid = false;
            return isvalid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool isvalid = true;
            if ((id < 0) || (id > 4294967040))
                isvalid = false;
            else
            if ((id % 1 != 0) && (id != 4294967040))	// make sure units digit is integer
                isvalid = false;
            return isvalid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                isvalid = false;
            return isvalid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
