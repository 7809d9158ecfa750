/*
 * Holds one parameter group: three length-plus-text pairs (box name, parameter value, message), an
 * ID and a label. PropertyChanged is raised for each accepted change. Each setter stores the value
 * only if it passes the matching IsValid check; numeric setters clamp into range first. A rejected
 * value silently leaves the old one in place. The fields travel three ways: as a binary payload of
 * type 1694, as comma-separated EPA config and macro lines, and as an EPA command string.
 * SetPayloadData can mute per-field notifications through a shared flag and raise one summary
 * notification instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;


namespace AlmeLia
{
    public class ParameterGroup : INotifyPropertyChanged
    {

        //Private Class members
        #region Members

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct ParameterGroupData
        {
            public decimal GP_BXNL;   //Box Name Length
            public string GP_BXN;   //Box Name
            public decimal GP_PVL;   //Parameter Value Length
            public string GP_PV;   //Parameter Value
            public decimal GP_MSGL;   //Message Length
            public string GP_MSG;   //Message
            public uint ID;
            public string Label;
        }
        /// <summary>
        /// All property values live in this struct. The setters write into it, while Equals,
        /// GetHashCode and the serializers read it directly without going through the property
        /// checks.
        /// </summary>
        private ParameterGroupData _GP;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData lowers it for a bulk load
        /// and restores it afterwards, including when the load fails.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        //Public Class members
        #region PublicMembers
        //GP_BXNL - Box Name Length (Sub-Block #0/#0)
        public decimal GP_BXNL
        {
            get { return _GP.GP_BXNL; }
            set
            {
                decimal newValue = value;
                // Clamping comes before validation. For example, 12000 becomes 9999.000 and is
                // stored, while 1.005 stays in range but fails the 0.01 step check in
                // IsValidGP_BXNL and is dropped without a notification.
                if (newValue > BoxNameLengthMax) { newValue = BoxNameLengthMax; }
                if (newValue < GP_BXNL_Min) { newValue = GP_BXNL_Min; }
                if (IsValidGP_BXNL(newValue))
                {
                    _GP.GP_BXNL = newValue;
                    OnPropertyChanged("GP_BXNL");
                }
            }
        }
        /// <summary>
        /// The upper clamp for GP_BXNL uses this property rather than a GP_BXNL_Max; its value
        /// matches the 9999 bound in IsValidGP_BXNL.
        /// </summary>
        public static decimal BoxNameLengthMax { get { return (9999.000m); } }
        public static decimal GP_BXNL_Min { get { return (-999.000m); } }
        public static decimal GP_BXNL_Default { get { return (0.000m); } }
        public static decimal GP_BXNL_Increment { get { return (0.010m); } }
        public static byte GP_BXNL_Precision { get { return (1); } }
        public static bool GP_BXNL_ReadOnly { get { return (false); } }
        public static uint GP_BXNL_ArrayCount { get { return (0); } }
        public static string GP_BXNL_Description { get { return ("Box Name Length"); } }
        public static uint GP_BXNL_ParameterNumber { get { return (0); } }
        /// <summary>
        /// MaxParameterSize is passed as the width of this number when the EPA command payload is
        /// built and parsed, and it is added into GetEPAPayloadLength.
        /// </summary>
        public static uint GP_BXNL_MaxParameterSize { get { return (4); } }
        public static uint GP_BXNL_PropertyID { get { return (1377); } }

        //GP_BXN - Box Name (Sub-Block #0/#1)
        public string GP_BXN
        {
            get { return _GP.GP_BXN; }
            set
            {
                string newValue = value;
                // String setters neither trim nor clamp. Null or text longer than GP_BXN_Max is
                // refused, and the old value stays.
                if (IsValidGP_BXN(newValue))
                {
                    _GP.GP_BXN = newValue;
                    OnPropertyChanged("GP_BXN");
                }
            }
        }
        public static uint GP_BXN_Max { get { return (8192); } }
        public static uint GP_BXN_Min { get { return (0); } }
        public static uint GP_BXN_Default { get { return (0); } }
        public static uint GP_BXN_Increment { get { return (1); } }
        public static byte GP_BXN_Precision { get { return (1); } }
        public static bool GP_BXN_ReadOnly { get { return (false); } }
        public static uint GP_BXN_ArrayCount { get { return (0); } }
        public static string GP_BXN_Description { get { return ("Box Name"); } }
        public static uint GP_BXN_ParameterNumber { get { return (1); } }
        public static uint GP_BXN_MaxParameterSize { get { return (0); } }
        public static uint GP_BXN_PropertyID { get { return (1378); } }

        //GP_PVL - Parameter Value Length (Sub-Block #0/#2)
        public decimal GP_PVL
        {
            get { return _GP.GP_PVL; }
            set
            {
                decimal newValue = value;
                if (newValue > GP_PVL_Max) { newValue = GP_PVL_Max; }
                if (newValue < GP_PVL_Min) { newValue = GP_PVL_Min; }
                if (IsValidGP_PVL(newValue))
                {
                    _GP.GP_PVL = newValue;
                    OnPropertyChanged("GP_PVL");
                }
            }
        }
        public static decimal GP_PVL_Max { get { return (9999.000m); } }
        public static decimal GP_PVL_Min { get { return (-999.000m); } }
        public static decimal GP_PVL_Default { get { return (0.000m); } }
        public static decimal GP_PVL_Increment { get { return (0.010m); } }
        public static byte GP_PVL_Precision { get { return (1); } }
        public static bool GP_PVL_ReadOnly { get { return (false); } }
        public static uint GP_PVL_ArrayCount { get { return (0); } }
        public static string GP_PVL_Description { get { return ("Parameter Value Length"); } }
        public static uint GP_PVL_ParameterNumber { get { return (2); } }
        public static uint GP_PVL_MaxParameterSize { get { return (4); } }
        public static uint GP_PVL_PropertyID { get { return (1379); } }

        //GP_PV - Parameter Value (Sub-Block #0/#3)
        public string GP_PV
        {
            get { return _GP.GP_PV; }
            set
            {
                string newValue = value;
                if (IsValidGP_PV(newValue))
                {
                    _GP.GP_PV = newValue;
                    OnPropertyChanged("GP_PV");
                }
            }
        }
        public static uint GP_PV_Max { get { return (8192); } }
        public static uint GP_PV_Min { get { return (0); } }
        public static uint GP_PV_Default { get { return (0); } }
        public static uint GP_PV_Increment { get { return (1); } }
        public static byte GP_PV_Precision { get { return (1); } }
        public static bool GP_PV_ReadOnly { get { return (false); } }
        public static uint GP_PV_ArrayCount { get { return (0); } }
        public static string GP_PV_Description { get { return ("Parameter Value"); } }
        public static uint GP_PV_ParameterNumber { get { return (3); } }
        public static uint GP_PV_MaxParameterSize { get { return (0); } }
        public static uint GP_PV_PropertyID { get { return (1380); } }

        //GP_MSGL - Message Length (Sub-Block #0/#4)
        public decimal GP_MSGL
        {
            get { return _GP.GP_MSGL; }
            set
            {
                decimal newValue = value;
                if (newValue > GP_MSGL_Max) { newValue = GP_MSGL_Max; }
                if (newValue < GP_MSGL_Min) { newValue = GP_MSGL_Min; }
                if (IsValidGP_MSGL(newValue))
                {
                    _GP.GP_MSGL = newValue;
                    OnPropertyChanged("GP_MSGL");
                }
            }
        }
        public static decimal GP_MSGL_Max { get { return (9999.000m); } }
        public static decimal GP_MSGL_Min { get { return (-999.000m); } }
        public static decimal GP_MSGL_Default { get { return (0.000m); } }
        public static decimal GP_MSGL_Increment { get { return (0.010m); } }
        public static byte GP_MSGL_Precision { get { return (1); } }
        public static bool GP_MSGL_ReadOnly { get { return (false); } }
        public static uint GP_MSGL_ArrayCount { get { return (0); } }
        public static string GP_MSGL_Description { get { return ("Message Length"); } }
        public static uint GP_MSGL_ParameterNumber { get { return (4); } }
        public static uint GP_MSGL_MaxParameterSize { get { return (4); } }
        public static uint GP_MSGL_PropertyID { get { return (1381); } }

        //GP_MSG - Message (Sub-Block #0/#5)
        public string GP_MSG
        {
            get { return _GP.GP_MSG; }
            set
            {
                string newValue = value;
                if (IsValidGP_MSG(newValue))
                {
                    _GP.GP_MSG = newValue;
                    OnPropertyChanged("GP_MSG");
                }
            }
        }
        public static uint GP_MSG_Max { get { return (8192); } }
        public static uint GP_MSG_Min { get { return (0); } }
        public static uint GP_MSG_Default { get { return (0); } }
        public static uint GP_MSG_Increment { get { return (1); } }
        public static byte GP_MSG_Precision { get { return (1); } }
        public static bool GP_MSG_ReadOnly { get { return (false); } }
        public static uint GP_MSG_ArrayCount { get { return (0); } }
        public static string GP_MSG_Description { get { return ("Message"); } }
        public static uint GP_MSG_ParameterNumber { get { return (5); } }
        public static uint GP_MSG_MaxParameterSize { get { return (0); } }
        public static uint GP_MSG_PropertyID { get { return (1382); } }

        //ID - ID (Sub-Block #0)
        public uint ID
        {
            get { return _GP.ID; }
            set
            {
                uint newValue = value;
                // Values above 0xFFFFFF00 are clamped down to it. Since ID_Min is 0 and
                // ID_Increment is 1, every clamped uint then passes IsValidID.
                if (newValue > ID_Max) { newValue = ID_Max; }
                if (newValue < ID_Min) { newValue = ID_Min; }
                if (IsValidID(newValue))
                {
                    _GP.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public static uint ID_Max { get { return (0xFFFFFF00); } }
        public static uint ID_Min { get { return (0); } }
        public static uint ID_Default { get { return (0); } }
        public static uint ID_Increment { get { return (1); } }
        public static byte ID_Precision { get { return (1); } }
        public static bool ID_ReadOnly { get { return (false); } }
        public static uint ID_ArrayCount { get { return (0); } }
        public static string ID_Description { get { return (""); } }
        public static uint ID_ParameterNumber { get { return (0); } }
        public static uint ID_MaxParameterSize { get { return (0); } }
        public static uint ID_PropertyID { get { return (1582); } }

        //Label - Label (Sub-Block #1)
        public string Label
        {
            get { return _GP.Label; }
            set
            {
                string newValue = value;
                if (IsValidLabel(newValue))
                {
                    _GP.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// IsValidLabel uses this as a character limit, so labels longer than 255 characters are
        /// refused.
        /// </summary>
        public static uint Label_Max { get { return (0xFF); } }
        public static uint Label_Min { get { return (0); } }
        public static uint Label_Default { get { return (0); } }
        public static uint Label_Increment { get { return (1); } }
        public static byte Label_Precision { get { return (1); } }
        public static bool Label_ReadOnly { get { return (false); } }
        public static uint Label_ArrayCount { get { return (0); } }
        public static string Label_Description { get { return (""); } }
        public static uint Label_ParameterNumber { get { return (0); } }
        public static uint Label_MaxParameterSize { get { return (0); } }
        public static uint Label_PropertyID { get { return (0x00010002); } }

        #endregion

        //Public class methods
        #region PublicMethods
        //Region Constructor
        public ParameterGroup()
        {
            // The struct starts its strings as null; setting them empty here means GetHashCode and
            // the serializers never meet null, and the setters refuse null from then on.
            _GP.GP_BXN       = string.Empty;
            _GP.GP_PV        = string.Empty;
            _GP.GP_MSG       = string.Empty;
            _GP.Label        = string.Empty;

            SetDefaultValues();
        }

        //copy constructor
        //Region Constructor
        public ParameterGroup(ParameterGroup gp)
            : this()
        {
            // The defaults applied by this() are overwritten field by field from the source group.
            SetValues(gp);
        }

        //Region Destructor
        ~ParameterGroup()
        {
        }
        /// <summary>
        /// Defaults go through the setters, so validation runs and any subscriber gets one
        /// notification per field.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GP_BXNL = (GP_BXNL_Default);
            GP_BXN = ("");
            GP_PVL = (GP_PVL_Default);
            GP_PV = ("");
            GP_MSGL = (GP_MSGL_Default);
            GP_MSG = ("");
            ID = (ID_Default);
            Label = ("");
        }

        //sets values equal to given state's values
        public void SetValues(ParameterGroup gp)
        {
            // Copying goes through the setters, so each value is revalidated and each accepted
            // field raises its own notification.
            GP_BXNL = gp.GP_BXNL;
            GP_BXN = gp.GP_BXN;
            GP_PVL = gp.GP_PVL;
            GP_PV = gp.GP_PV;
            GP_MSGL = gp.GP_MSGL;
            GP_MSG = gp.GP_MSG;
            ID = gp.ID;
            Label = gp.Label;
        }

        //equals operator
        public override bool Equals(object other)
        {
            // Compares the raw struct fields. Decimals compare by value, so 1.0m equals 1.00m, and
            // strings compare by ordinal content.
            return (
                (other is ParameterGroup) &&

                (this._GP.GP_BXNL == ((ParameterGroup)other)._GP.GP_BXNL) &&
                (this._GP.GP_BXN == ((ParameterGroup)other)._GP.GP_BXN) &&
                (this._GP.GP_PVL == ((ParameterGroup)other)._GP.GP_PVL) &&
                (this._GP.GP_PV == ((ParameterGroup)other)._GP.GP_PV) &&
                (this._GP.GP_MSGL == ((ParameterGroup)other)._GP.GP_MSGL) &&
                (this._GP.GP_MSG == ((ParameterGroup)other)._GP.GP_MSG) &&
                (this._GP.ID == ((ParameterGroup)other)._GP.ID) &&
                (this._GP.Label == ((ParameterGroup)other)._GP.Label) &&
                true);

        }

        //hash code operator
        public override int GetHashCode()
        {
            //!!!!!!!!!!!!!!! Must override GetHashCode to use as keys in HashTables Sets
            //!!!!!!!!!!!!!!! so override virtual function of base class here
            unchecked
            {
                // Mixes the same eight fields that Equals compares, multiplying by 31 at each
                // step. unchecked lets the products wrap instead of throwing. Decimal hash codes
                // ignore trailing zeros, which stays consistent with ==.
                int hash = 17;
                hash = hash * 31 + _GP.GP_BXNL.GetHashCode();
                hash = hash * 31 + _GP.GP_BXN.GetHashCode();
                hash = hash * 31 + _GP.GP_PVL.GetHashCode();
                hash = hash * 31 + _GP.GP_PV.GetHashCode();
                hash = hash * 31 + _GP.GP_MSGL.GetHashCode();
                hash = hash * 31 + _GP.GP_MSG.GetHashCode();
                hash = hash * 31 + _GP.ID.GetHashCode();
                hash = hash * 31 + _GP.Label.GetHashCode();
                return hash;
            }
        }

        //Region returns whether given command is valid
        public virtual bool IsValid()
        {
            return (
                (IsValidGP_BXNL(_GP.GP_BXNL)) ||
                (IsValidGP_BXN(_GP.GP_BXN)) ||
                (IsValidGP_PVL(_GP.GP_PVL)) ||
                (IsValidGP_PV(_GP.GP_PV)) ||
                (IsValidGP_MSGL(_GP.GP_MSGL)) ||
                (IsValidGP_MSG(_GP.GP_MSG)) ||
                (IsValidID(_GP.ID)) ||
                (IsValidLabel(_GP.Label)));
        }


        #region Serialization
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // 1694 is the payload type that SetPayloadData insists on.
            C1Packet.InitPayload(out payload, 1694, 2);

            try
            {
                // Each string is wrapped as its own nested payload, which SetPayloadData later
                // unpacks with ByteArrayToPayload in the same order.
                C1Packet.SPayload GP_BXNPayload = C1Packet.CreateStringPayload(_GP.GP_BXN, 0x00000000);
                C1Packet.SPayload GP_PVPayload = C1Packet.CreateStringPayload(_GP.GP_PV, 0x00000000);
                C1Packet.SPayload GP_MSGPayload = C1Packet.CreateStringPayload(_GP.GP_MSG, 0x00000000);
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_GP.Label, 0x00000000);

                uint startIndex = 0;
                // The layout is three 16-byte numeric slots, each followed by a nested string
                // payload, then a 4-byte ID and the nested label. If each nested payload had
                // PayloadLength 20, the array would be 16+20+16+20+16+20+4+20 = 132 bytes.
                uint lengthToCopy = (uint)(16 + GP_BXNPayload.Header.PayloadLength + 16 + GP_PVPayload.Header.PayloadLength + 16 + GP_MSGPayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength);

                //Set payload array size
                payload.Payload = new byte[lengthToCopy];

                //Parameter 0 GP_BXNL
                BitConverter.GetBytes((float)_GP.GP_BXNL).CopyTo(payload.Payload, startIndex);
                // The float fills only the first 4 bytes of its 16-byte slot; the other 12 stay
                // zero from the new array. The reader skips the same 16 bytes.
                startIndex += 16;

                //Parameter 1 GP_BXN (String)
                C1Packet.PayloadToByteArray(GP_BXNPayload).CopyTo(payload.Payload, startIndex);
                startIndex += GP_BXNPayload.Header.PayloadLength;

                //Parameter 2 GP_PVL
                BitConverter.GetBytes((float)_GP.GP_PVL).CopyTo(payload.Payload, startIndex);
                startIndex += 16;

                //Parameter 3 GP_PV (String)
                C1Packet.PayloadToByteArray(GP_PVPayload).CopyTo(payload.Payload, startIndex);
                startIndex += GP_PVPayload.Header.PayloadLength;

                //Parameter 4 GP_MSGL
                BitConverter.GetBytes((float)_GP.GP_MSGL).CopyTo(payload.Payload, startIndex);
                startIndex += 16;

                //Parameter 5 GP_MSG (String)
                C1Packet.PayloadToByteArray(GP_MSGPayload).CopyTo(payload.Payload, startIndex);
                startIndex += GP_MSGPayload.Header.PayloadLength;

                //Parameter 0 ID
                BitConverter.GetBytes(_GP.ID).CopyTo(payload.Payload, startIndex);
                // ID is written as a bare 4-byte uint with no padding, unlike the numeric slots
                // above.
                startIndex += 4;

                //Parameter 1 Label (String)
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, startIndex);
                startIndex += LabelPayload.Header.PayloadLength;

                //Calculate packet length
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while packing yields false, and payload keeps whatever had been
                // filled in before the failure.
                retVal = false;
            }

            return retVal;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // A payload of any other type is refused without touching any field.
            if (payload.Header.PayloadType == 1694)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // Notifications are muted only on request; with sendNotifications true,
                        // every accepted field raises its own event.
                        _SendNotification = false;
                    }

                    uint startIndex = 0;
                    // Fields are read in the exact order GetPayloadData wrote them. Each decoded
                    // value still passes through its setter, so out-of-range numbers are clamped
                    // and invalid ones leave the old value.
                    GP_BXNL = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
                    startIndex += 16;
                    // startIndex is passed by ref so the call can move it past the nested string
                    // payload before the next numeric slot is read.
                    C1Packet.SPayload GP_BXNPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    GP_BXN = Encoding.UTF8.GetString(GP_BXNPayload.Payload);
                    GP_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
                    startIndex += 16;
                    C1Packet.SPayload GP_PVPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    GP_PV = Encoding.UTF8.GetString(GP_PVPayload.Payload);
                    GP_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
                    startIndex += 16;
                    C1Packet.SPayload GP_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    GP_MSG = Encoding.UTF8.GetString(GP_MSGPayload.Payload);
                    // When isCopy is true the stored ID is kept, but startIndex still advances 4
                    // bytes so the label is read from the right offset.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)startIndex);
                    }
                    startIndex += 4;
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // When muting ends, a single notification named "GP" stands for every
                        // field changed during the load.
                        OnPropertyChanged("GP");
                    }
                }
                catch
                {
                    // Notifications are switched back on even after a failure, so one bad payload
                    // does not leave the object muted. Fields set before the exception keep their
                    // new values.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else //Wrong Packet
            {
                retVal = false;
            }

            return retVal;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "0,{ID},". With ID 1 and the default GP_BXNL, the first line reads
            // 0,1,0,0,0.000 followed by CRLF.
            string configBeg = String.Format("{0},{1},",
                (ushort)0,
                ID);

            GetEPAConfigString(configBeg, ref configString);
        }

        /// <summary>
        /// Appends six lines, one for each parameter 0 to 5 of sub-block 0. Each line holds the
        /// prefix, the sub-block number, the parameter number and the value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Numeric lines use InvariantCulture, so the decimal separator is a dot whatever the
            // current culture.
            configString = configString +
                String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, GP_BXNL);

            configString = configString +
                String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, GP_BXN);

            configString = configString +
                String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, GP_PVL);

            configString = configString +
                String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, GP_PV);

            configString = configString +
                String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, GP_MSGL);

            configString = configString +
                String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, GP_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces the string rather than appending to it, giving just "0,{ID}", for example
            // "0,1" for ID 1.
            configString = String.Format("{0},{1}",
                (ushort)0,
                ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only parameters 0 to 5 of sub-block 0 produce a string; any other combination leaves
            // macrostring as it was.
            if (subBlockNumber == (uint)0)
            {
                switch (parameterNumber)
                {
                    case (uint)0:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GP_BXNL);
                        break;
                    case (uint)1:
                        macrostring = String.Format("{0},{1}", prefix, GP_BXN);
                        break;
                    case (uint)2:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GP_PVL);
                        break;
                    case (uint)3:
                        macrostring = String.Format("{0},{1}", prefix, GP_PV);
                        break;
                    case (uint)4:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GP_MSGL);
                        break;
                    case (uint)5:
                        macrostring = String.Format("{0},{1}", prefix, GP_MSG);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            //Add up all parameter lengths to get the total length
            uint payloadLengthInt = GP_BXNL_MaxParameterSize + GP_BXN_MaxParameterSize + GP_PVL_MaxParameterSize + GP_PV_MaxParameterSize + GP_MSGL_MaxParameterSize + GP_MSG_MaxParameterSize + ID_MaxParameterSize;
            // The sizes sum to 4+0+4+0+4+0+0 = 12, because the string and ID sizes are 0, so the
            // result is "12" whatever the strings hold.
            payloadLength = String.Format("{0}", payloadLengthInt);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to whatever the caller passed in. Each length number is encoded with its
            // MaxParameterSize and its own text length, and the raw string follows it.
            payload += C1Packet.ConvertNumberToString(GP_BXNL, GP_BXNL_MaxParameterSize, (GP_BXNL.ToString()).Length);
            payload += GP_BXN;
            payload += C1Packet.ConvertNumberToString(GP_PVL, GP_PVL_MaxParameterSize, (GP_PVL.ToString()).Length);
            payload += GP_PV;
            payload += C1Packet.ConvertNumberToString(GP_MSGL, GP_MSGL_MaxParameterSize, (GP_MSGL.ToString()).Length);
            payload += GP_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;

            // Parsing mirrors GetEPACommandPayload: the length number is read at offset, with
            // offset moved through ref, and then that many characters are taken as the string.
            GP_BXNL = C1Packet.ConvertStringToNumber(payload, ref offset, GP_BXNL_MaxParameterSize);

            int length = 0;
            // The length is read back from the property, after clamping and validation, and
            // Convert.ToInt32 rounds it to whole characters. A negative length, or one that runs
            // past the end, makes Substring throw, and nothing here catches it.
            length = Convert.ToInt32(GP_BXNL);
            // Trim strips NUL padding from both ends of the slice.
            GP_BXN = payload.Substring(offset, length).Trim('\0');
            offset += length;

            GP_PVL = C1Packet.ConvertStringToNumber(payload, ref offset, GP_PVL_MaxParameterSize);

            length = Convert.ToInt32(GP_PVL);
            GP_PV = payload.Substring(offset, length).Trim('\0');
            offset += length;

            GP_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, GP_MSGL_MaxParameterSize);

            length = Convert.ToInt32(GP_MSGL);
            GP_MSG = payload.Substring(offset, length).Trim('\0');
            offset += length;

        }

        #endregion


        #endregion

        //Protected Class members
        #region ProtectedMembers
        protected bool IsValidGP_BXNL(decimal gp_bxnl)
        {
            // Works in thousandths: the bounds become -999000 and 9999000, and the step check
            // needs the scaled value to be divisible by 10, i.e. a multiple of 0.01. For example,
            // 2.34 gives 2340 and passes, while 2.345 gives 2345 and fails. The setter clamps
            // first, so the scaled value fits in Int64.
            bool retVal = true;
            if (Convert.ToInt64(gp_bxnl * 1000) < Convert.ToInt64(-999000000 / 1000m) ||
                Convert.ToInt64(gp_bxnl * 1000) > Convert.ToInt64(9999000000 / 1000m))
            {
                retVal = (false); //must be within range
            }
            else if (Convert.ToInt64(gp_bxnl * 1000) % Convert.ToInt64(10000 / 1000m) != 0 &&
                            gp_bxnl != (9999000 / 1000m))
            {
                retVal = (false); //must match precision intervals
            }

            return (retVal);
        }
        protected bool IsValidGP_BXN(string gp_bxn)
        {
            // Only null and over-length strings are refused; an empty string is valid.
            bool retVal = true;
            if (gp_bxn == (null) || gp_bxn.Length < 0 || gp_bxn.Length > GP_BXN_Max)
            {
                retVal = (false);
            }
            return (retVal);
        }
        protected bool IsValidGP_PVL(decimal gp_pvl)
        {
            // Same thousandths scaling as IsValidGP_BXNL: -999.000 to 9999.000 in steps of 0.01.
            bool retVal = true;
            if (Convert.ToInt64(gp_pvl * 1000) < Convert.ToInt64(-999000000 / 1000m) ||
                Convert.ToInt64(gp_pvl * 1000) > Convert.ToInt64(9999000000 / 1000m))
            {
                retVal = (false); //must be within range
            }
            else if (Convert.ToInt64(gp_pvl * 1000) % Convert.ToInt64(10000 / 1000m) != 0 &&
                            gp_pvl != (9999000 / 1000m))
            {
                retVal = (false); //must match precision intervals
            }

            return (retVal);
        }
        protected bool IsValidGP_PV(string gp_pv)
        {
            bool retVal = true;
            if (gp_pv == (null) || gp_pv.Length < 0 || gp_pv.Length > GP_PV_Max)
            {
                retVal = (false);
            }
            return (retVal);
        }
        protected bool IsValidGP_MSGL(decimal gp_msgl)
        {
            // Same range and 0.01 step rule as the other two length checks.
            bool retVal = true;
            if (Convert.ToInt64(gp_msgl * 1000) < Convert.ToInt64(-999000000 / 1000m) ||
                Convert.ToInt64(gp_msgl * 1000) > Convert.ToInt64(9999000000 / 1000m))
            {
                retVal = (false); //must be within range
            }
            else if (Convert.ToInt64(gp_msgl * 1000) % Convert.ToInt64(10000 / 1000m) != 0 &&
                            gp_msgl != (9999000 / 1000m))
            {
                retVal = (false); //must match precision intervals
            }

            return (retVal);
        }
        protected bool IsValidGP_MSG(string gp_msg)
        {
            bool retVal = true;
            if (gp_msg == (null) || gp_msg.Length < 0 || gp_msg.Length > GP_MSG_Max)
            {
                retVal = (false);
            }
            return (retVal);
        }
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            // With ID_Increment equal to 1 the step test never fails, so only the 0xFFFFFF00
            // ceiling decides.
            if (id < ID_Min || id > ID_Max)
            {
                retVal = (false); //must be within range
            }
            else if (id % ID_Increment != 0 &&
                            id != (ID_Max))
            {
                retVal = (false); //must match precision intervals
            }

            return (retVal);
        }

        protected bool IsValidLabel(string label)
        {
            // Refuses null and anything longer than Label_Max (255) characters.
            bool retVal = true;
            if (label == (null) || label.Length < 0 || label.Length > Label_Max)
            {
                retVal = (false);
            }
            return (retVal);
        }

        #endregion

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when there is a subscriber and SetPayloadData has not muted
            // notifications.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
