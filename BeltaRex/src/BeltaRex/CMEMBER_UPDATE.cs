/*
 * Holds one member-update record: seven parameters (five decimals and two strings), plus an ID and
 * a label. It converts the record to and from comma-separated config lines, macro strings and a
 * packed command payload. Public writes go through property setters, which clamp numeric values to
 * a range, drop values their IsValid check rejects, and raise PropertyChanged only when a value is
 * stored. SetDefaultValues, SetValues and SetEPACommandPayload all write through those setters, so
 * copied or parsed values get the same clamping and checks. The static ParameterNumber and
 * MaxParameterSize values tie each field to its position in config and macro strings and to its
 * width in the payload, whose encode and decode order must stay matched.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CMEMBER_UPDATE : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property; Equals and GetHashCode read these fields directly
        /// instead of going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SMEMBER_UPDATE
        {
            public decimal MEMBER_UPDATE_NML;
            public string MEMBER_UPDATE_NM;
            public decimal MEMBER_UPDATE_O1;
            public decimal MEMBER_UPDATE_EPT;
            public decimal MEMBER_UPDATE_EPNI;
            public decimal MEMBER_UPDATE_EPNF;
            public decimal MEMBER_UPDATE_MSGL;
            public string MEMBER_UPDATE_MSG;
            public uint ID;
            public string RmrLabel;
        };
        /// <summary>
        /// Being a struct, it starts with zero decimals and null strings until the constructor
        /// fills it.
        /// </summary>
        private SMEMBER_UPDATE _MEMBER_UPDATE = new SMEMBER_UPDATE();
        /// <summary>
        /// Checked by OnPropertyChanged together with the subscriber check before any event is
        /// raised.
        /// </summary>
        private bool _SendNotification = true;

        //constructor
        public CMEMBER_UPDATE()
        {
            // The strings are made non-null directly, before SetDefaultValues runs. That method is
            // virtual, so an override runs before a derived constructor's body, and these fields
            // are non-null whatever it sets.
            _MEMBER_UPDATE.MEMBER_UPDATE_NM = String.Empty;
            _MEMBER_UPDATE.MEMBER_UPDATE_MSG = String.Empty;
            _MEMBER_UPDATE.RmrLabel = String.Empty;
            SetDefaultValues();
        }
        //copy constructor
        public CMEMBER_UPDATE(CMEMBER_UPDATE member_update)
        :
        this()
        {
            // this() has already applied the defaults; each source value then passes through the
            // setters again, so it is clamped and checked just as a fresh assignment would be.
            SetValues(member_update);
        }
        //destructor
        ~CMEMBER_UPDATE()
        {
        }

        //properties
        public decimal MEMBER_UPDATE_NML
        {
            // SetEPACommandPayload reads this value first and uses it, rounded to an int, as the
            // number of characters to read for MEMBER_UPDATE_NM.
            get
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_NML;
            }
            // Out-of-range input is clamped, not rejected: 12000 becomes 9999.000 and -5000
            // becomes -999.000. A value in range with more than two decimal places fails
            // IsValidMEMBER_UPDATE_NML, so the old value stays and no event fires. For example,
            // 1.23 is stored but 1.234 is dropped.
            set
            {
                //range restrict
                decimal requiredType = value;
                if (requiredType > 9999.000M)
                    requiredType = 9999.000M;
                if (requiredType < -999.000M)
                    requiredType = -999.000M;
                if (IsValidMEMBER_UPDATE_NML(requiredType))
                {
                    _MEMBER_UPDATE.MEMBER_UPDATE_NML = requiredType;
                    // Fires on every accepted set, even when the new value equals the old one.
                    OnPropertyChanged("MEMBER_UPDATE_NML");
                }
            }
        }
        public string MEMBER_UPDATE_NM
        {
            get
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_NM;
            }
            // Null, or a string longer than 8192 characters, fails IsValidMEMBER_UPDATE_NM and is
            // ignored without truncation, leaving the current value.
            set
            {
                string requiredType = value;
                if (IsValidMEMBER_UPDATE_NM(requiredType))
                {
                    _MEMBER_UPDATE.MEMBER_UPDATE_NM = requiredType;
                    OnPropertyChanged("MEMBER_UPDATE_NM");
                }
            }
        }
        public decimal MEMBER_UPDATE_O1
        {
            get
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_O1;
            }
            // Same clamp-then-check scheme as MEMBER_UPDATE_NML but with bounds -9 and 99: 150 is
            // stored as 99.000, and 2.005 is dropped because it has three decimals.
            set
            {
                //range restrict
                decimal requiredType = value;
                if (requiredType > 99.000M)
                    requiredType = 99.000M;
                if (requiredType < -9.000M)
                    requiredType = -9.000M;
                if (IsValidMEMBER_UPDATE_O1(requiredType))
                {
                    _MEMBER_UPDATE.MEMBER_UPDATE_O1 = requiredType;
                    OnPropertyChanged("MEMBER_UPDATE_O1");
                }
            }
        }
        public decimal MEMBER_UPDATE_EPT
        {
            get
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_EPT;
            }
            // Shares the -9 to 99 clamp and the two-decimal check with MEMBER_UPDATE_O1.
            set
            {
                //range restrict
                decimal requiredType = value;
                if (requiredType > 99.000M)
                    requiredType = 99.000M;
                if (requiredType < -9.000M)
                    requiredType = -9.000M;
                if (IsValidMEMBER_UPDATE_EPT(requiredType))
                {
                    _MEMBER_UPDATE.MEMBER_UPDATE_EPT = requiredType;
                    OnPropertyChanged("MEMBER_UPDATE_EPT");
                }
            }
        }
        public decimal MEMBER_UPDATE_EPNI
        {
            get
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_EPNI;
            }
            // Same -999 to 9999 clamp and two-decimal check as MEMBER_UPDATE_NML.
            set
            {
                //range restrict
                decimal requiredType = value;
                if (requiredType > 9999.000M)
                    requiredType = 9999.000M;
                if (requiredType < -999.000M)
                    requiredType = -999.000M;
                if (IsValidMEMBER_UPDATE_EPNI(requiredType))
                {
                    _MEMBER_UPDATE.MEMBER_UPDATE_EPNI = requiredType;
                    OnPropertyChanged("MEMBER_UPDATE_EPNI");
                }
            }
        }
        public decimal MEMBER_UPDATE_EPNF
        {
            get
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_EPNF;
            }
            // Same -999 to 9999 clamp and two-decimal check as MEMBER_UPDATE_NML.
            set
            {
                //range restrict
                decimal requiredType = value;
                if (requiredType > 9999.000M)
                    requiredType = 9999.000M;
                if (requiredType < -999.000M)
                    requiredType = -999.000M;
                if (IsValidMEMBER_UPDATE_EPNF(requiredType))
                {
                    _MEMBER_UPDATE.MEMBER_UPDATE_EPNF = requiredType;
                    OnPropertyChanged("MEMBER_UPDATE_EPNF");
                }
            }
        }
        public decimal MEMBER_UPDATE_MSGL
        {
            get
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_MSGL;
            }
            // SetEPACommandPayload uses this value, rounded to an int, as the character count for
            // MEMBER_UPDATE_MSG, so a clamp or rejection here changes how much of the payload is
            // read.
            set
            {
                //range restrict
                decimal requiredType = value;
                if (requiredType > 9999.000M)
                    requiredType = 9999.000M;
                if (requiredType < -999.000M)
                    requiredType = -999.000M;
                if (IsValidMEMBER_UPDATE_MSGL(requiredType))
                {
                    _MEMBER_UPDATE.MEMBER_UPDATE_MSGL = requiredType;
                    OnPropertyChanged("MEMBER_UPDATE_MSGL");
                }
            }
        }
        public string MEMBER_UPDATE_MSG
        {
            get
            {
                return _MEMBER_UPDATE.MEMBER_UPDATE_MSG;
            }
            // Same rule as MEMBER_UPDATE_NM: null or more than 8192 characters is ignored and the
            // old text stays.
            set
            {
                string requiredType = value;
                if (IsValidMEMBER_UPDATE_MSG(requiredType))
                {
                    _MEMBER_UPDATE.MEMBER_UPDATE_MSG = requiredType;
                    OnPropertyChanged("MEMBER_UPDATE_MSG");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _MEMBER_UPDATE.ID;
            }
            // Values above 4294967040 are clamped down to it, and every clamped value then passes
            // IsValidID, so each set is stored and notified.
            set
            {
                //range restrict
                uint requiredType = value;
                if (requiredType > 4294967040)
                    requiredType = 4294967040;
                if (requiredType < 0)
                    requiredType = 0;
                if (IsValidID(requiredType))
                {
                    _MEMBER_UPDATE.ID = requiredType;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _MEMBER_UPDATE.RmrLabel;
            }
            // The limit here is 255 characters, lower than the 8192 allowed for the two message
            // strings; longer or null values are ignored.
            set
            {
                string requiredType = value;
                if (IsValidRmrLabel(requiredType))
                {
                    _MEMBER_UPDATE.RmrLabel = requiredType;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        //member_update property IDs
        static public uint MEMBER_UPDATE_NML_ParameterNumber
        {
            // ParameterNumber is the second number written on each GetEPAConfigString line and the
            // case chosen in GetEPAMacroString, numbered 0 to 7 in declaration order.
            get { return 0; }
        }
        static public uint MEMBER_UPDATE_NML_MaxParameterSize
        {
            // MaxParameterSize is the width passed to C1Packet when a numeric field is packed or
            // unpacked, and the term GetEPAPayloadLength sums; the string fields use 0.
            get { return 4; }
        }
        static public uint MEMBER_UPDATE_NML_PropertyID
        {
            get { return 933; }
        }
        static public uint MEMBER_UPDATE_NM_ParameterNumber
        {
            get { return 1; }
        }
        static public uint MEMBER_UPDATE_NM_MaxParameterSize
        {
            get { return 0; }
        }
        static public uint MEMBER_UPDATE_NM_PropertyID
        {
            get { return 934; }
        }
        static public uint MEMBER_UPDATE_O1_ParameterNumber
        {
            get { return 2; }
        }
        static public uint MEMBER_UPDATE_O1_MaxParameterSize
        {
            get { return 2; }
        }
        static public uint MEMBER_UPDATE_O1_PropertyID
        {
            get { return 935; }
        }
        static public uint MEMBER_UPDATE_EPT_ParameterNumber
        {
            get { return 3; }
        }
        static public uint MEMBER_UPDATE_EPT_MaxParameterSize
        {
            get { return 2; }
        }
        static public uint MEMBER_UPDATE_EPT_PropertyID
        {
            get { return 936; }
        }
        static public uint MEMBER_UPDATE_EPNI_ParameterNumber
        {
            get { return 4; }
        }
        static public uint MEMBER_UPDATE_EPNI_MaxParameterSize
        {
            get { return 4; }
        }
        static public uint MEMBER_UPDATE_EPNI_PropertyID
        {
            get { return 937; }
        }
        static public uint MEMBER_UPDATE_EPNF_ParameterNumber
        {
            get { return 5; }
        }
        static public uint MEMBER_UPDATE_EPNF_MaxParameterSize
        {
            get { return 4; }
        }
        static public uint MEMBER_UPDATE_EPNF_PropertyID
        {
            get { return 938; }
        }
        static public uint MEMBER_UPDATE_MSGL_ParameterNumber
        {
            get { return 6; }
        }
        static public uint MEMBER_UPDATE_MSGL_MaxParameterSize
        {
            get { return 4; }
        }
        static public uint MEMBER_UPDATE_MSGL_PropertyID
        {
            get { return 939; }
        }
        static public uint MEMBER_UPDATE_MSG_ParameterNumber
        {
            get { return 7; }
        }
        static public uint MEMBER_UPDATE_MSG_MaxParameterSize
        {
            get { return 0; }
        }
        static public uint MEMBER_UPDATE_MSG_PropertyID
        {
            get { return 940; }
        }
        static public uint ID_ParameterNumber
        {
            // ID and RmrLabel also report parameter number 0, but neither is written as a
            // parameter line or payload field; ID appears only in the config-string prefix.
            get { return 0; }
        }
        static public uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        static public uint ID_PropertyID
        {
            get { return 1041; }
        }
        static public uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        static public uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        static public uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Runs through the setters, so each default raises PropertyChanged if a subscriber is
        /// attached. The 0.000M literals keep three decimal places, so defaults print as 0.000 in
        /// the text forms.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            MEMBER_UPDATE_NML = 0.000M;
            MEMBER_UPDATE_NM = "";
            MEMBER_UPDATE_O1 = 0.000M;
            MEMBER_UPDATE_EPT = 0.000M;
            MEMBER_UPDATE_EPNI = 0.000M;
            MEMBER_UPDATE_EPNF = 0.000M;
            MEMBER_UPDATE_MSGL = 0.000M;
            MEMBER_UPDATE_MSG = "";
            ID = 0;
            RmrLabel = "";
        }
        /// <summary>
        /// Copies field by field in declaration order through the setters, raising one event per
        /// accepted field. A null argument throws on the first read.
        /// </summary>
        public void SetValues(CMEMBER_UPDATE member_update)
        {
            MEMBER_UPDATE_NML = member_update.MEMBER_UPDATE_NML;
            MEMBER_UPDATE_NM = member_update.MEMBER_UPDATE_NM;
            MEMBER_UPDATE_O1 = member_update.MEMBER_UPDATE_O1;
            MEMBER_UPDATE_EPT = member_update.MEMBER_UPDATE_EPT;
            MEMBER_UPDATE_EPNI = member_update.MEMBER_UPDATE_EPNI;
            MEMBER_UPDATE_EPNF = member_update.MEMBER_UPDATE_EPNF;
            MEMBER_UPDATE_MSGL = member_update.MEMBER_UPDATE_MSGL;
            MEMBER_UPDATE_MSG = member_update.MEMBER_UPDATE_MSG;
            ID = member_update.ID;
            RmrLabel = member_update.RmrLabel;
        }
        /// <summary>
        /// Compares the stored fields directly; strings use ordinal value equality, so null and an
        /// empty string count as different here even though GetHashCode maps both to the same hash.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CMEMBER_UPDATE &&
                _MEMBER_UPDATE.MEMBER_UPDATE_NML == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_NML &&
                _MEMBER_UPDATE.MEMBER_UPDATE_NM == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_NM &&
                _MEMBER_UPDATE.MEMBER_UPDATE_O1 == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_O1 &&
                _MEMBER_UPDATE.MEMBER_UPDATE_EPT == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_EPT &&
                _MEMBER_UPDATE.MEMBER_UPDATE_EPNI == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_EPNI &&
                _MEMBER_UPDATE.MEMBER_UPDATE_EPNF == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_EPNF &&
                _MEMBER_UPDATE.MEMBER_UPDATE_MSGL == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_MSGL &&
                _MEMBER_UPDATE.MEMBER_UPDATE_MSG == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.MEMBER_UPDATE_MSG &&
                _MEMBER_UPDATE.ID == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.ID &&
                _MEMBER_UPDATE.RmrLabel == ((CMEMBER_UPDATE)other)._MEMBER_UPDATE.RmrLabel;
        }
        /// <summary>
        /// Combines the same fields Equals compares, starting at 17 and multiplying by 31 each
        /// step; unchecked lets the arithmetic wrap instead of throwing when overflow checking is
        /// enabled.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_NML.GetHashCode();
                hash = hash * 31 + (_MEMBER_UPDATE.MEMBER_UPDATE_NM ?? String.Empty).GetHashCode();
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_O1.GetHashCode();
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_EPT.GetHashCode();
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_EPNI.GetHashCode();
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_EPNF.GetHashCode();
                hash = hash * 31 + _MEMBER_UPDATE.MEMBER_UPDATE_MSGL.GetHashCode();
                hash = hash * 31 + (_MEMBER_UPDATE.MEMBER_UPDATE_MSG ?? String.Empty).GetHashCode();
                hash = hash * 31 + _MEMBER_UPDATE.ID.GetHashCode();
                hash = hash * 31 + (_MEMBER_UPDATE.RmrLabel ?? String.Empty).GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return IsValidMEMBER_UPDATE_NML(_MEMBER_UPDATE.MEMBER_UPDATE_NML) ||
                IsValidMEMBER_UPDATE_NM(_MEMBER_UPDATE.MEMBER_UPDATE_NM) ||
                IsValidMEMBER_UPDATE_O1(_MEMBER_UPDATE.MEMBER_UPDATE_O1) ||
                IsValidMEMBER_UPDATE_EPT(_MEMBER_UPDATE.MEMBER_UPDATE_EPT) ||
                IsValidMEMBER_UPDATE_EPNI(_MEMBER_UPDATE.MEMBER_UPDATE_EPNI) ||
                IsValidMEMBER_UPDATE_EPNF(_MEMBER_UPDATE.MEMBER_UPDATE_EPNF) ||
                IsValidMEMBER_UPDATE_MSGL(_MEMBER_UPDATE.MEMBER_UPDATE_MSGL) ||
                IsValidMEMBER_UPDATE_MSG(_MEMBER_UPDATE.MEMBER_UPDATE_MSG) ||
                IsValidID(_MEMBER_UPDATE.ID) ||
                IsValidRmrLabel(_MEMBER_UPDATE.RmrLabel);
        }

        /// <summary>
        /// Builds the prefix "0,&lt;ID&gt;," before appending the parameter lines; with ID 7 and
        /// default values the first line is "0,7,0,0,0.000\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to configString instead of replacing it, so a caller wanting only this record
        /// must clear it first. Decimals use the invariant culture, so the separator is always a
        /// dot; the two strings are written as they are. ID and RmrLabel get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += configBeginning
             + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}\r\n", (ushort)0, (ushort)0, MEMBER_UPDATE_NML);
            configString += configBeginning
             + string.Format("{0},{1},{2}\r\n", (ushort)0, (ushort)1, MEMBER_UPDATE_NM);
            configString += configBeginning
             + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}\r\n", (ushort)0, (ushort)2, MEMBER_UPDATE_O1);
            configString += configBeginning
             + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}\r\n", (ushort)0, (ushort)3, MEMBER_UPDATE_EPT);
            configString += configBeginning
             + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}\r\n", (ushort)0, (ushort)4, MEMBER_UPDATE_EPNI);
            configString += configBeginning
             + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}\r\n", (ushort)0, (ushort)5, MEMBER_UPDATE_EPNF);
            configString += configBeginning
             + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}\r\n", (ushort)0, (ushort)6, MEMBER_UPDATE_MSGL);
            configString += configBeginning
             + string.Format("{0},{1},{2}\r\n", (ushort)0, (ushort)7, MEMBER_UPDATE_MSG);
        }
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString; for ID 7 it becomes "0,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)0, ID);
        }
        /// <summary>
        /// Only sub-block 0 is handled; any other sub-block, or a parameter number outside 0 to 7,
        /// returns with macrostring unchanged. For prefix "P", parameter 2 and a MEMBER_UPDATE_O1
        /// of 1.50 the result is "P,1.50".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (0 != subBlockNumber)
                return;
            switch (parameterNumber)
            {
                case 0:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_NML);
                    break;
                case 1:
                    macrostring = String.Format("{0},{1}", prefix, MEMBER_UPDATE_NM);
                    break;
                case 2:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_O1);
                    break;
                case 3:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_EPT);
                    break;
                case 4:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_EPNI);
                    break;
                case 5:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_EPNF);
                    break;
                case 6:
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MEMBER_UPDATE_MSGL);
                    break;
                case 7:
                    macrostring = String.Format("{0},{1}", prefix, MEMBER_UPDATE_MSG);
                    break;
            }
        }

        /// <summary>
        /// Sums the fixed sizes 4+0+2+2+4+4+4+0+0, giving 20. The two strings and ID add 0 and
        /// RmrLabel is not counted, so the figure does not grow with the string contents.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint total = MEMBER_UPDATE_NML_MaxParameterSize
                + MEMBER_UPDATE_NM_MaxParameterSize
                + MEMBER_UPDATE_O1_MaxParameterSize
                + MEMBER_UPDATE_EPT_MaxParameterSize
                + MEMBER_UPDATE_EPNI_MaxParameterSize
                + MEMBER_UPDATE_EPNF_MaxParameterSize
                + MEMBER_UPDATE_MSGL_MaxParameterSize
                + MEMBER_UPDATE_MSG_MaxParameterSize
                + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", total);
        }
        /// <summary>
        /// Appends in the order NML, NM, O1, EPT, EPNI, EPNF, MSGL, MSG, which SetEPACommandPayload
        /// reads back in that same order. The strings carry no length of their own, so a round trip
        /// works only when NML and MSGL hold their lengths. ID and RmrLabel are not sent.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_NML, MEMBER_UPDATE_NML_MaxParameterSize, MEMBER_UPDATE_NML.ToString().Length);
            payload += MEMBER_UPDATE_NM;
            payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_O1, MEMBER_UPDATE_O1_MaxParameterSize, MEMBER_UPDATE_O1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_EPT, MEMBER_UPDATE_EPT_MaxParameterSize, MEMBER_UPDATE_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_EPNI, MEMBER_UPDATE_EPNI_MaxParameterSize, MEMBER_UPDATE_EPNI.ToString().Length);
            payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_EPNF, MEMBER_UPDATE_EPNF_MaxParameterSize, MEMBER_UPDATE_EPNF.ToString().Length);
            payload += C1Packet.ConvertNumberToString(MEMBER_UPDATE_MSGL, MEMBER_UPDATE_MSGL_MaxParameterSize, MEMBER_UPDATE_MSGL.ToString().Length);
            payload += MEMBER_UPDATE_MSG;
        }
        /// <summary>
        /// startIndex is shared by every read and advanced by each, so these steps must keep this
        /// order. Each value is stored through its setter before a length is taken from it, so a
        /// parsed NML that is clamped or rejected changes how many characters NM gets, and every
        /// later field starts at a shifted position.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            MEMBER_UPDATE_NML = C1Packet.ConvertStringToNumber(payload, ref startIndex, MEMBER_UPDATE_NML_MaxParameterSize);
            decimal Len = 0;
            // Convert.ToInt32 rounds to the nearest integer with halves to even, so an NML of 12.5
            // reads 12 characters.
            Len = Convert.ToInt32(MEMBER_UPDATE_NML);
            // Trim removes NUL padding from both ends only; NULs inside the text remain. A payload
            // shorter than Len yields whatever characters remain.
            MEMBER_UPDATE_NM = ReadField(payload, ref startIndex, Len).Trim('\0');
            MEMBER_UPDATE_O1 = C1Packet.ConvertStringToNumber(payload, ref startIndex, MEMBER_UPDATE_O1_MaxParameterSize);
            MEMBER_UPDATE_EPT = C1Packet.ConvertStringToNumber(payload, ref startIndex, MEMBER_UPDATE_EPT_MaxParameterSize);
            MEMBER_UPDATE_EPNI = C1Packet.ConvertStringToNumber(payload, ref startIndex, MEMBER_UPDATE_EPNI_MaxParameterSize);
            MEMBER_UPDATE_EPNF = C1Packet.ConvertStringToNumber(payload, ref startIndex, MEMBER_UPDATE_EPNF_MaxParameterSize);
            MEMBER_UPDATE_MSGL = C1Packet.ConvertStringToNumber(payload, ref startIndex, MEMBER_UPDATE_MSGL_MaxParameterSize);
            // Same length-then-text step as for MEMBER_UPDATE_NM, now driven by
            // MEMBER_UPDATE_MSGL.
            Len = Convert.ToInt32(MEMBER_UPDATE_MSGL);
            MEMBER_UPDATE_MSG = ReadField(payload, ref startIndex, Len).Trim('\0');
        }
        /// <summary>
        /// Clamps both the start and the count to the payload, so a short payload yields a shorter
        /// or empty string instead of throwing. With a 10-character payload, startIndex 4 and
        /// length 20, it returns the last 6 characters and leaves startIndex at 10. A negative
        /// length reads nothing.
        /// </summary>
        private static string ReadField(string payload, ref int startIndex, decimal length)
        {
            int start = Math.Min(Math.Max(startIndex, 0), payload.Length);
            int count = Math.Min(Math.Max(Convert.ToInt32(length), 0), payload.Length - start);
            startIndex = start + count;
            return payload.Substring(start, count);
        }

        /// <summary>
        /// Works in thousandths: the bounds -999000000*0.001 and 9999000000*0.001 evaluate to
        /// -999000 and 9999000, and the step 10000*0.001 to 10. The value times 1000 must therefore
        /// be a multiple of 10, which means at most two decimals. Convert.ToInt64 rounds half to
        /// even, so 1.2345 becomes 1234 and fails.
        /// </summary>
        protected bool IsValidMEMBER_UPDATE_NML(decimal member_update_nml)
        {
            bool retVal = true;
            if(Convert.ToInt64(member_update_nml * 1000) < Convert.ToInt64(-999000000*0.001M)
               || Convert.ToInt64(member_update_nml * 1000) > Convert.ToInt64(9999000000*0.001M))
            {
                retVal = false;
            }
            else if(Convert.ToInt64(member_update_nml * 1000) % Convert.ToInt64(10000*0.001M) != 0
                 && member_update_nml != 9999.000M)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Only null or a length above 8192 fails; an empty string passes.
        /// </summary>
        protected bool IsValidMEMBER_UPDATE_NM(string member_update_nm)
        {
            bool retVal = true;
            if (member_update_nm == null
                || member_update_nm.Length < 0 * 1
                || member_update_nm.Length > (2048 * 4) * 1
               )
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same thousandths scheme with bounds -9000 and 99000, which allows -9 to 99 in steps of
        /// 0.01.
        /// </summary>
        protected bool IsValidMEMBER_UPDATE_O1(decimal member_update_o1)
        {
            bool retVal = true;
            if (Convert.ToInt64(member_update_o1 * 1000) < Convert.ToInt64(-9000000 * 0.001M)
               || Convert.ToInt64(member_update_o1 * 1000) > Convert.ToInt64(99000000 * 0.001M))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(member_update_o1 * 1000) % Convert.ToInt64(10000 * 0.001M) != 0
                 && member_update_o1 != 99.000M)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Identical to IsValidMEMBER_UPDATE_O1.
        /// </summary>
        protected bool IsValidMEMBER_UPDATE_EPT(decimal member_update_ept)
        {
            bool retVal = true;
            if (Convert.ToInt64(member_update_ept * 1000) < Convert.ToInt64(-9000000 * 0.001M)
               || Convert.ToInt64(member_update_ept * 1000) > Convert.ToInt64(99000000 * 0.001M))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(member_update_ept * 1000) % Convert.ToInt64(10000 * 0.001M) != 0
                 && member_update_ept != 99.000M)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Identical to IsValidMEMBER_UPDATE_NML: -999 to 9999 with at most two decimals.
        /// </summary>
        protected bool IsValidMEMBER_UPDATE_EPNI(decimal member_update_epni)
        {
            bool retVal = true;
            if (Convert.ToInt64(member_update_epni * 1000) < Convert.ToInt64(-999000000 * 0.001M)
               || Convert.ToInt64(member_update_epni * 1000) > Convert.ToInt64(9999000000 * 0.001M))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(member_update_epni * 1000) % Convert.ToInt64(10000 * 0.001M) != 0
                 && member_update_epni != 9999.000M)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Identical to IsValidMEMBER_UPDATE_NML.
        /// </summary>
        protected bool IsValidMEMBER_UPDATE_EPNF(decimal member_update_epnf)
        {
            bool retVal = true;
            if (Convert.ToInt64(member_update_epnf * 1000) < Convert.ToInt64(-999000000 * 0.001M)
               || Convert.ToInt64(member_update_epnf * 1000) > Convert.ToInt64(9999000000 * 0.001M))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(member_update_epnf * 1000) % Convert.ToInt64(10000 * 0.001M) != 0
                 && member_update_epnf != 9999.000M)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Identical to IsValidMEMBER_UPDATE_NML.
        /// </summary>
        protected bool IsValidMEMBER_UPDATE_MSGL(decimal member_update_msgl)
        {
            bool retVal = true;
            if (Convert.ToInt64(member_update_msgl * 1000) < Convert.ToInt64(-999000000 * 0.001M)
               || Convert.ToInt64(member_update_msgl * 1000) > Convert.ToInt64(9999000000 * 0.001M))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(member_update_msgl * 1000) % Convert.ToInt64(10000 * 0.001M) != 0
                 && member_update_msgl != 9999.000M)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same limit as IsValidMEMBER_UPDATE_NM: null or more than 8192 characters fails.
        /// </summary>
        protected bool IsValidMEMBER_UPDATE_MSG(string member_update_msg)
        {
            bool retVal = true;
            if (member_update_msg == null
                || member_update_msg.Length < 0 * 1
                || member_update_msg.Length > (2048 * 4) * 1
               )
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// For an unsigned argument, the only case that returns false is a value above 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if (id < 0 
               || id > 4294967040)
               
            {
                retVal = false;
            }
            else if (id % 1 != 0
                 && id != 4294967040)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Null or more than 255 characters fails; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retVal = true;
            if (rmrlabel == null
                || rmrlabel.Length < 0 * 1
                || rmrlabel.Length > (255 * 1) * 1
               )
            {
                retVal = false;
            }
            return retVal;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised synchronously on the setter's thread with the property name; nothing fires while
        /// no handler is attached or _SendNotification is false.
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
