/*
 * Holds one set of five settings for group 31 (a decimal FCY, a byte Q, an Int16 DEPTH, a uint ID
 * and a string label) and converts them to and from text lines and packed payloads. After the
 * constructor's initial empty label, every write goes through a property setter, including those
 * from SetDefaultValues, SetValues and SetEPACommandPayload. Each setter first clamps into range
 * and then applies a step check, and it stores the value and raises PropertyChanged only if the
 * check passes. The config, macro and payload methods handle only FCY, Q and DEPTH, in parameter
 * order 1, 2, 3. ID appears only in the config prefix and the group string, and the label is never
 * emitted.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    /// <summary>
    /// <para>Class representation of the TIMP013ProcessingFBE_NODE_11. To use this class, first call the SetDefaultValues
    /// function to initialize all values with the default values already specified. Alternatively, one can use a copy
    /// constructor or use the SetValues function to set the values of an already instantiated object.</para>
    /// <para>Methods are also provided to retrieve the EPA configuration script, payload length and
    /// payload for each field individually and as a group.</para>
    /// <para>All properties are validated on a set call. If an invalid value is given, the value will not be set. It is 
    /// up to the application developer to provide a means for the user to know what properties were actually set.
    /// Reasons why a value may not be set is that it is out of range or does not conform to a specific step size.</para>
    /// </summary>
    public class CTIMP013ProcessingFBE_NODE_11 : INotifyPropertyChanged
    {
        /// <summary>
        /// Single store for all five values. Only the constructor and the property setters write
        /// it, and Equals reads its fields directly rather than through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013ProcessingFBE_NODE_11
        {
            public decimal FBE_NODE_11_FCY;
            public Byte FBE_NODE_11_Q;
            public Int16 FBE_NODE_11_DEPTH;
            public uint ID;
            //  maximum size: 255 characters
            public string RmrLabel;
        };

        /// <summary>
        /// Starts both the group string and the config prefix, and is the only sub-block number
        /// GetEPAMacroString responds to.
        /// </summary>
        private const ushort GroupNumber = 31;

        STIMP013ProcessingFBE_NODE_11	_TIMP013ProcessingFBE_NODE_11;
        /// <summary>
        /// Gates OnPropertyChanged together with the check for an attached handler.
        /// </summary>
        private bool                    _SendNotification = true;

        public CTIMP013ProcessingFBE_NODE_11()
        {
            // The struct's string field starts out null, so this keeps RmrLabel non-null even if
            // an override of the virtual SetDefaultValues leaves it unset.
            _TIMP013ProcessingFBE_NODE_11.RmrLabel = string.Empty;
            // Defaults pass through the same clamp and step rules as any later value; 1000.000, 10
            // and -3 all pass.
            SetDefaultValues();
        }

        public CTIMP013ProcessingFBE_NODE_11(CTIMP013ProcessingFBE_NODE_11 timp013processingfbe_node_11)
            : this()
        {
            // Defaults are set first, then each source value is copied through the setters, so the
            // copy is re-checked field by field.
            SetValues(timp013processingfbe_node_11);
        }

        //  destructor
        ~CTIMP013ProcessingFBE_NODE_11() {}

        /// <summary>
        /// <para>EPA Documentation: FBE_NODE_11_FCY</para>
        /// <para>Step Size: 0.01</para>
        /// <para>Minimum: 20.000</para>
        /// <para>Maximum: 20000.000</para>
        /// </summary>
        public decimal FBE_NODE_11_FCY
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY;
            }
            set
            {
                decimal _FBE_NODE_11_FCY = value;
                // Out-of-range input is clamped, not rejected: 25000 becomes 20000.000 and 5
                // becomes 20.000, and both then pass the step check.
                if (_FBE_NODE_11_FCY > 20000.000M)  _FBE_NODE_11_FCY = 20000.000M;
                if (_FBE_NODE_11_FCY < 20.000M)  _FBE_NODE_11_FCY = 20.000M;
                // After clamping, only the step size can still reject a value. For example,
                // 1000.005 scales to 1000005, which leaves remainder 5, so the set is dropped, the
                // old value is kept and no event is raised.
                if (IsValidFBE_NODE_11_FCY(_FBE_NODE_11_FCY))
                {
                    _TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY = _FBE_NODE_11_FCY;
                    OnPropertyChanged("FBE_NODE_11_FCY");
                }
            }
        }

        /// <summary>
        /// <para>EPA Documentation: FBE_NODE_11_Q</para>
        /// <para>Units: Q</para>
        /// <para>Step Size: 5</para>
        /// <para>Minimum: 5</para>
        /// <para>Maximum: 10</para>
        /// </summary>
        public Byte FBE_NODE_11_Q
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q;
            }
            set
            {
                Byte _FBE_NODE_11_Q = value;
                // Clamping maps 0 to 5 and 200 to 10, but 6 through 9 survive clamping and then
                // fail the step check, so only 5 and 10 can ever be stored.
                if (_FBE_NODE_11_Q > 10)  _FBE_NODE_11_Q = 10;
                if (_FBE_NODE_11_Q < 5)  _FBE_NODE_11_Q = 5;
                if (IsValidFBE_NODE_11_Q(_FBE_NODE_11_Q))
                {
                    _TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q = _FBE_NODE_11_Q;
                    OnPropertyChanged("FBE_NODE_11_Q");
                }
            }
        }

        /// <summary>
        /// <para>EPA Documentation: FBE_NODE_11_DEPTH</para>
        /// <para>Units: Unitless</para>
        /// <para>Step Size: 3</para>
        /// <para>Minimum: -12</para>
        /// <para>Maximum: -3</para>
        /// </summary>
        public Int16 FBE_NODE_11_DEPTH
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH;
            }
            set
            {
                Int16 _FBE_NODE_11_DEPTH = value;
                // Positive input clamps to -3 and anything below -12 clamps to -12. Inside the
                // range only -12, -9, -6 and -3 pass the step check, so -7 is ignored.
                if (_FBE_NODE_11_DEPTH > -3)  _FBE_NODE_11_DEPTH = -3;
                if (_FBE_NODE_11_DEPTH < -12)  _FBE_NODE_11_DEPTH = -12;
                if (IsValidFBE_NODE_11_DEPTH(_FBE_NODE_11_DEPTH))
                {
                    _TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH = _FBE_NODE_11_DEPTH;
                    OnPropertyChanged("FBE_NODE_11_DEPTH");
                }
            }
        }

        /// <summary>
        /// <para>EPA Documentation: ID</para>
        /// <para>Units: Identifier Number</para>
        /// <para>Step Size: 1</para>
        /// <para>Minimum: 0</para>
        /// <para>Maximum: 4294967040</para>
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_11.ID;
            }
            set
            {
                uint _ID = value;
                // Values above 0xFFFFFF00 (4294967040) are pulled down to it, and every uint at or
                // below it passes IsValidID, so setting ID never fails.
                if (_ID > 0xFFFFFF00)  _ID = 0xFFFFFF00;
                if (_ID < 0x00000000)  _ID = 0x00000000;
                if (IsValidID(_ID))
                {
                    _TIMP013ProcessingFBE_NODE_11.ID = _ID;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// <para>EPA Documentation: RmrLabel</para>
        /// <para>Units: string</para>
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_11.RmrLabel;
            }
            set
            {
                string _RmrLabel = value;
                // A refused label leaves the previous one in place and raises no event.
                if (IsValidRmrLabel(_RmrLabel))
                {
                    _TIMP013ProcessingFBE_NODE_11.RmrLabel = _RmrLabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 3 match the case labels in GetEPAMacroString and the order of
        /// lines in GetEPAConfigString. The PropertyIDs here are 256, 257 and 258.
        /// </summary>
        public static uint FBE_NODE_11_FCY_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// The max sizes 10, 3 and 4 are the field widths passed to C1Packet and summed by
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint FBE_NODE_11_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint FBE_NODE_11_FCY_PropertyID
        {
            get { return 256; }
        }

        public static uint FBE_NODE_11_Q_ParameterNumber
        {
            get { return 2; }
        }
        public static uint FBE_NODE_11_Q_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FBE_NODE_11_Q_PropertyID
        {
            get { return 257; }
        }

        public static uint FBE_NODE_11_DEPTH_ParameterNumber
        {
            get { return 3; }
        }
        public static uint FBE_NODE_11_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint FBE_NODE_11_DEPTH_PropertyID
        {
            get { return 258; }
        }

        /// <summary>
        /// ID and RmrLabel have parameter number 0 and max size 0, so they get no config line or
        /// macro case and add nothing to the payload length.
        /// </summary>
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
            get { return 1041; }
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
            get { return 65538; }
        }

        /// <summary>
        /// Because this is virtual, a subclass override also runs from the base constructor, before
        /// the subclass's own constructor body has run.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FBE_NODE_11_FCY = 1000.000M;
            FBE_NODE_11_Q = 10;
            FBE_NODE_11_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Copies in declaration order through the setters, so each accepted value raises its own
        /// PropertyChanged. A null source throws NullReferenceException on the first read, before
        /// anything is changed.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_11 timp013processingfbe_node_11)
        {
            FBE_NODE_11_FCY = timp013processingfbe_node_11.FBE_NODE_11_FCY;
            FBE_NODE_11_Q = timp013processingfbe_node_11.FBE_NODE_11_Q;
            FBE_NODE_11_DEPTH = timp013processingfbe_node_11.FBE_NODE_11_DEPTH;
            ID = timp013processingfbe_node_11.ID;
            RmrLabel = timp013processingfbe_node_11.RmrLabel;
        }

        /// <summary>
        /// Compares all five stored fields, including ID and label. Decimal comparison is by value,
        /// so 1000.0 and 1000.000 count as equal, and the string comparison is ordinal and
        /// case-sensitive.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP013ProcessingFBE_NODE_11
                && _TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY == ((CTIMP013ProcessingFBE_NODE_11)other)._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY
                    && _TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q == ((CTIMP013ProcessingFBE_NODE_11)other)._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q
                    && _TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH == ((CTIMP013ProcessingFBE_NODE_11)other)._TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH
                    && _TIMP013ProcessingFBE_NODE_11.ID == ((CTIMP013ProcessingFBE_NODE_11)other)._TIMP013ProcessingFBE_NODE_11.ID
                    && _TIMP013ProcessingFBE_NODE_11.RmrLabel == ((CTIMP013ProcessingFBE_NODE_11)other)._TIMP013ProcessingFBE_NODE_11.RmrLabel
            );
        }

        public override int GetHashCode() // override object.GetHashCode
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so this returns true as soon as any one stored field
        /// passes its check, and the later checks are not evaluated.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidFBE_NODE_11_FCY(_TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_FCY)
                || IsValidFBE_NODE_11_Q(_TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_Q)
                || IsValidFBE_NODE_11_DEPTH(_TIMP013ProcessingFBE_NODE_11.FBE_NODE_11_DEPTH)
                || IsValidID(_TIMP013ProcessingFBE_NODE_11.ID)
                || IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_11.RmrLabel));
        }

        /// <summary>
        /// The prefix is "31,&lt;ID&gt;,", so the group number appears twice on each line. With ID
        /// 0 and the defaults, the first line is
        /// 31,0,31,1,1000.000 followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix ends with a comma so that the second overload can append the group field
            // directly after it.
            string configBeginning = string.Format("{0},{1},", GroupNumber, ID);
            // Appends to whatever configString already holds, so output for several groups can be
            // collected in one string.
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Only this line formats with InvariantCulture, so the FCY decimal point is always a
            // period. A decimal keeps its scale, so 1000.5 prints as 1000.5 and 1000.000 as
            // 1000.000.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, GroupNumber, FBE_NODE_11_FCY_ParameterNumber, FBE_NODE_11_FCY);
            // Q and DEPTH use the current culture. With defaults, these lines read 31,0,31,2,10
            // and 31,0,31,3,-3 where the negative sign is '-'.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, GroupNumber, FBE_NODE_11_Q_ParameterNumber, FBE_NODE_11_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, GroupNumber, FBE_NODE_11_DEPTH_ParameterNumber, FBE_NODE_11_DEPTH);
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces rather than appends, and adds no trailing comma or line break; defaults
            // give 31,0.
            configString = string.Format("{0},{1}", GroupNumber, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // A request for any other sub-block or parameter number returns with macrostring
            // untouched, so the caller's prior value survives.
            if (subBlockNumber == GroupNumber)
            {
                switch (parameterNumber)
                {
                    // With prefix P, sub-block 31 and parameter 1, the default result is
                    // P,1000.000 in invariant format.
                    case 1:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_11_FCY);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_11_Q);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_11_DEPTH);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums 10 + 3 + 4 + 0 = 17 and returns it as the text 17; the label contributes
            // nothing.
            uint length = 0;
            length += FBE_NODE_11_FCY_MaxParameterSize;
            length += FBE_NODE_11_Q_MaxParameterSize;
            length += FBE_NODE_11_DEPTH_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the order FCY, Q, DEPTH, which SetEPACommandPayload must read
            // back in the same order. Each call gets the field's max size and the length of its
            // default ToString text, for example 8 for 1000.000, 2 for 10 and 2 for -3.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_11_FCY, FBE_NODE_11_FCY_MaxParameterSize, FBE_NODE_11_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_11_Q, FBE_NODE_11_Q_MaxParameterSize, FBE_NODE_11_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_11_DEPTH, FBE_NODE_11_DEPTH_MaxParameterSize, FBE_NODE_11_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One index variable is shared by reference across the three reads, so their order and
            // widths must match GetEPACommandPayload.
            int index = 0;
            FBE_NODE_11_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FBE_NODE_11_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers outside their
            // type's range, before the setter's clamp can act. In-range numbers still go through
            // the setter, so a parsed Q of 7 is discarded and the old Q is kept.
            FBE_NODE_11_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FBE_NODE_11_Q_MaxParameterSize));
            FBE_NODE_11_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, FBE_NODE_11_DEPTH_MaxParameterSize));
        }

        protected bool IsValidFBE_NODE_11_FCY(decimal fbe_node_11_fcy)
        {
            bool ret = true;

            // range checking
            if (Convert.ToInt64(fbe_node_11_fcy * 1000)	< Convert.ToInt64(20000.000M) || Convert.ToInt64(fbe_node_11_fcy * 1000) > Convert.ToInt64(20000000.000M))
            {
                ret = false;
            }

            // step size checking
            else if ((Convert.ToInt64(fbe_node_11_fcy * 1000) % Convert.ToInt64(10.000M) != 0) && fbe_node_11_fcy != 20000.000M)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidFBE_NODE_11_Q(Byte fbe_node_11_q)
        {
            bool ret = true;

            // range checking
            if ((fbe_node_11_q < 5)	|| (fbe_node_11_q > 10))
            {
                ret = false;
            }

            // stepping checking
            else if ( ((fbe_node_11_q - 5) % 5 != 0) && fbe_node_11_q != 10)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidFBE_NODE_11_DEPTH(Int16 fbe_node_11_depth)
        {
            bool ret = true;

            // range checking
            if ((fbe_node_11_depth < -12)	|| (fbe_node_11_depth > -3))
            {
                ret = false;
            }

            // stepping checking
            else if ( ((fbe_node_11_depth - -12) % 3 != 0) && fbe_node_11_depth != -3)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidID(uint id)
        {
            bool ret = true;

            // range checking
            if ((id < 0) || (id > 4294967040))
            {
                ret = false;
            }

            // stepping checking
            else if ( ((id - 0) % 1 != 0) && id != 4294967040)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;

            // (string) range checking
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                ret = false;
            }

            return ret;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised synchronously after the new value is stored, and raised even when the new value
        /// equals the old one, since the setters do no comparison.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    };
}
