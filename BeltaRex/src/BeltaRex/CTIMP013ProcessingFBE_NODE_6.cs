/*
 * Holds three numeric settings for sub-block 26, plus an ID and a label, and converts them to and
 * from config, macro and command-payload text. Every write goes through a property setter. The
 * setter clamps the value into range, runs the matching IsValid check, and only on success stores
 * it in the private struct and raises PropertyChanged. The constructors, SetValues and
 * SetEPACommandPayload all write through these setters, so they share the same clamping and silent
 * rejection. FCY, Q and DEPTH are always emitted and read back in that order.
 */
#region Attributes

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

#endregion

namespace BeltaRex
{
    public class CTIMP013ProcessingFBE_NODE_6 : INotifyPropertyChanged
    {
        #region Private structure

        /// <summary>
        /// Backing storage for all five values; setters write here only after validation, and
        /// Equals compares these fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013ProcessingFBE_NODE_6
        {
            public Decimal FBE_NODE_6_FCY;
            public Byte FBE_NODE_6_Q;
            public Int16 FBE_NODE_6_DEPTH;
            public UInt32 ID;
            public String RmrLabel;
        };

        #endregion

        #region Private members

        private STIMP013ProcessingFBE_NODE_6 _TIMP013ProcessingFBE_NODE_6;
        /// <summary>
        /// Gates OnPropertyChanged; it starts true and no method in this class changes it.
        /// </summary>
        private Boolean _SendNotification = true;

        #endregion

        #region Construction/Destruction

        /// <summary>
        /// Nothing can have subscribed yet, so applying the defaults raises no events.
        /// SetDefaultValues is virtual, so a derived override runs here before the derived
        /// constructor body.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_6()
        {
            _TIMP013ProcessingFBE_NODE_6.RmrLabel = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Applies defaults first and then copies each value through the setters; a null argument
        /// throws NullReferenceException at the first property read.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_6(CTIMP013ProcessingFBE_NODE_6 timp013processingfbe_node_6)
            : this()
        {
            SetValues(timp013processingfbe_node_6);
        }

        ~CTIMP013ProcessingFBE_NODE_6()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// FBE_NODE_6_FCY
        /// </summary>
        public Decimal FBE_NODE_6_FCY
        {
            get { return _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY; }
            // Clamps to 20..20000 and then needs a 0.01 step. For example, 25000 becomes 20000 and
            // is stored, while 150.125 fails IsValidFBE_NODE_6_FCY and is dropped without error,
            // keeping the old value and raising no event.
            set
            {
                var newValue = value;

                // Apply limits to the new value here
                if (newValue > (Decimal)20000.0)
                    newValue = (Decimal)20000.0;
                if (newValue < (Decimal)20.0)
                    newValue = (Decimal)20.0;

                if (IsValidFBE_NODE_6_FCY(newValue))
                {
                    _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY = newValue;
                    OnPropertyChanged("FBE_NODE_6_FCY");
                }
            }
        }
        /// <summary>
        /// ParameterNumber matches the index used in config lines and the macro switch;
        /// MaxParameterSize is the field's width in the command payload.
        /// </summary>
        public static uint FBE_NODE_6_FCY_ParameterNumber
        {
            get { return 1; }
        }
        public static uint FBE_NODE_6_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint FBE_NODE_6_FCY_PropertyID
        {
            get { return 241; }
        }

        /// <summary>
        /// FBE_NODE_6_Q
        /// </summary>
        public Byte FBE_NODE_6_Q
        {
            get { return _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q; }
            // Clamps to 5..10, but only 5 and 10 pass the check: writing 7 fails and leaves the
            // previous value.
            set
            {
                var newValue = value;

                // Apply limits to the new value here
                if (newValue > 10)
                    newValue = (Byte)10;
                if (newValue < 5)
                    newValue = (Byte)5;

                if (IsValidFBE_NODE_6_Q(newValue))
                {
                    _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q = newValue;
                    OnPropertyChanged("FBE_NODE_6_Q");
                }
            }
        }
        public static uint FBE_NODE_6_Q_ParameterNumber
        {
            get { return 2; }
        }
        public static uint FBE_NODE_6_Q_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FBE_NODE_6_Q_PropertyID
        {
            get { return 242; }
        }

        /// <summary>
        /// FBE_NODE_6_DEPTH
        /// </summary>
        public Int16 FBE_NODE_6_DEPTH
        {
            get { return _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH; }
            // Clamps to -12..-3 and then keeps only -12, -9, -6 or -3. For example, -20 becomes
            // -12 and is stored, while -7 gives (-7 + 12) % 3 = 2 and is ignored.
            set
            {
                var newValue = value;

                // Apply limits to the new value here
                if (newValue > -3)
                    newValue = (Int16)(-3);
                if (newValue < -12)
                    newValue = (Int16)(-12);

                if (IsValidFBE_NODE_6_DEPTH(newValue))
                {
                    _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH = newValue;
                    OnPropertyChanged("FBE_NODE_6_DEPTH");
                }
            }
        }
        public static uint FBE_NODE_6_DEPTH_ParameterNumber
        {
            get { return 3; }
        }
        public static uint FBE_NODE_6_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint FBE_NODE_6_DEPTH_PropertyID
        {
            get { return 243; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013ProcessingFBE_NODE_6.ID; }
            // Values above 4294967040 are clamped to it, and every value up to that bound passes
            // IsValidID, so any write is stored.
            set
            {
                var newValue = value;

                // Apply limits to the new value here
                if (newValue > 4294967040)
                    newValue = (UInt32)4294967040;
                if (newValue < 0)
                    newValue = (UInt32)0;

                if (IsValidID(newValue))
                {
                    _TIMP013ProcessingFBE_NODE_6.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// ID and RmrLabel have parameter number and width 0, so they add nothing to the command
        /// payload or its length.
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

        /// <summary>
        /// RmrLabel
        /// </summary>
        public String RmrLabel
        {
            get { return _TIMP013ProcessingFBE_NODE_6.RmrLabel; }
            // A null label or one longer than 255 characters is ignored, so the label is never
            // null after construction.
            set
            {
                var newValue = value;

                if (IsValidRmrLabel(newValue))
                {
                    _TIMP013ProcessingFBE_NODE_6.RmrLabel = newValue;
                    OnPropertyChanged("RmrLabel");
                }
            }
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

        #endregion

        #region Public methods

        /// <summary>
        /// Each default (1000, 10, -3, 0, empty label) passes its check, so all five are stored.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FBE_NODE_6_FCY = (Decimal)1000.0;
            FBE_NODE_6_Q = 10;
            FBE_NODE_6_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Each copied value is re-clamped and re-checked by this object's setters.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_6 timp013processingfbe_node_6)
        {
            FBE_NODE_6_FCY = timp013processingfbe_node_6.FBE_NODE_6_FCY;
            FBE_NODE_6_Q = timp013processingfbe_node_6.FBE_NODE_6_Q;
            FBE_NODE_6_DEPTH = timp013processingfbe_node_6.FBE_NODE_6_DEPTH;
            ID = timp013processingfbe_node_6.ID;
            RmrLabel = timp013processingfbe_node_6.RmrLabel;
        }

        /// <summary>
        /// Value equality over all five stored fields, with the label compared by content; null or
        /// another type gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTIMP013ProcessingFBE_NODE_6 &&
                _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY == ((CTIMP013ProcessingFBE_NODE_6)other)._TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY &&
                _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q == ((CTIMP013ProcessingFBE_NODE_6)other)._TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q &&
                _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH == ((CTIMP013ProcessingFBE_NODE_6)other)._TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH &&
                _TIMP013ProcessingFBE_NODE_6.ID == ((CTIMP013ProcessingFBE_NODE_6)other)._TIMP013ProcessingFBE_NODE_6.ID &&
                _TIMP013ProcessingFBE_NODE_6.RmrLabel == ((CTIMP013ProcessingFBE_NODE_6)other)._TIMP013ProcessingFBE_NODE_6.RmrLabel;
        }

        /// <summary>
        /// Uses the inherited object hash, not the fields Equals compares.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>
        /// Returns true as soon as any one stored field passes its check, not only when all do.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidFBE_NODE_6_FCY(_TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY) ||
                IsValidFBE_NODE_6_Q(_TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q) ||
                IsValidFBE_NODE_6_DEPTH(_TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH) ||
                IsValidID(_TIMP013ProcessingFBE_NODE_6.ID) ||
                IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_6.RmrLabel);
        }

        /// <summary>
        /// With ID 5, FCY 250.5, Q 10 and DEPTH -6, appends 26,5,26,1,250.5 then 26,5,26,2,10 then
        /// 26,5,26,3,-6, each line ending in CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String aConfigBeginning = String.Format("{0},{1},", 26, ID);

            GetEPAConfigString(aConfigBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces. Only the FCY line uses the invariant culture, so its
        /// decimal separator is a period under any current culture. ID and label are written only
        /// through configBeginning.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString +=
                String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
                26, 1, FBE_NODE_6_FCY);

            configString +=
                String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                26, 2, FBE_NODE_6_Q);

            configString +=
                String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                26, 3, FBE_NODE_6_DEPTH);

        }

        /// <summary>
        /// Overwrites configString, e.g. "26,5" for ID 5, unlike GetEPAConfigString, which appends.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString =
                String.Format("{0},{1}", 26, ID);
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" only for sub-block 26 with parameter
        /// 1, 2 or 3; any other input leaves macrostring as passed in.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String aMacroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            if (subBlockNumber == 26)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // FBE_NODE_6_FCY
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_6_FCY);
                    break;

                    case 2:
                        // FBE_NODE_6_Q
                        macrostring = String.Format("{0},{1}", prefix, FBE_NODE_6_Q);
                    break;

                    case 3:
                        // FBE_NODE_6_DEPTH
                        macrostring = String.Format("{0},{1}", prefix, FBE_NODE_6_DEPTH);
                    break;

                    default: break;
                };
            };
        }

        /// <summary>
        /// Sums the widths 10 + 3 + 4 + 0 = 17 and returns "17".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 aPayloadLength =
                FBE_NODE_6_FCY_MaxParameterSize +
                FBE_NODE_6_Q_MaxParameterSize +
                FBE_NODE_6_DEPTH_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = String.Format("{0}",
                aPayloadLength);
        }

        /// <summary>
        /// Each field gets its MaxParameterSize width and the length of its current-culture text;
        /// SetEPACommandPayload must read in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload +=
                C1Packet.ConvertNumberToString(FBE_NODE_6_FCY, FBE_NODE_6_FCY_MaxParameterSize,
                FBE_NODE_6_FCY.ToString().Length);

            payload +=
                C1Packet.ConvertNumberToString(FBE_NODE_6_Q, FBE_NODE_6_Q_MaxParameterSize,
                FBE_NODE_6_Q.ToString().Length);

            payload +=
                C1Packet.ConvertNumberToString(FBE_NODE_6_DEPTH, FBE_NODE_6_DEPTH_MaxParameterSize,
                FBE_NODE_6_DEPTH.ToString().Length);

        }

        /// <summary>
        /// parameterStart is passed by reference so each read advances past the field it consumed;
        /// order and widths must match GetEPACommandPayload.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 parameterStart = 0;

            FBE_NODE_6_FCY =
                C1Packet.ConvertStringToNumber(payload, ref parameterStart, FBE_NODE_6_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for a decoded number
            // outside their type's range, before the setter can clamp it.
            FBE_NODE_6_Q =
                Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterStart, FBE_NODE_6_Q_MaxParameterSize));
            FBE_NODE_6_DEPTH =
                Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref parameterStart, FBE_NODE_6_DEPTH_MaxParameterSize));

        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Occurs when the value of a property changes
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Validity checkers

        /// <summary>
        /// Rounds fcy * 1000 to a whole number, checks it against 20000..20000000 (20 to 20000),
        /// and requires it to be divisible by 10. For example, 120.34 gives 120340 and passes,
        /// while 120.345 gives 120345 and fails.
        /// </summary>
        protected bool IsValidFBE_NODE_6_FCY(Decimal fbe_node_6_fcy)
        {
            bool aIsValid = true;

            if (Convert.ToInt64(fbe_node_6_fcy * 1000) < Convert.ToInt64((Decimal)20000.0) ||
                 Convert.ToInt64(fbe_node_6_fcy * 1000) > Convert.ToInt64((Decimal)20000000.0))
                aIsValid = false;
            else
            {
                if (Convert.ToInt64(fbe_node_6_fcy * 1000) % Convert.ToInt64((Decimal)10.0) != 0 &&
                    fbe_node_6_fcy != (Decimal)20000.0)
                    aIsValid = false;
            };

            return aIsValid;
        }

        /// <summary>
        /// (q - 5) % 5 is 0 only for 5 and 10 within the range.
        /// </summary>
        protected bool IsValidFBE_NODE_6_Q(Byte fbe_node_6_q)
        {
            bool aIsValid = true;

            if (fbe_node_6_q < 5 || fbe_node_6_q > 10)
                aIsValid = false;
            else
            {
                if ((fbe_node_6_q - 5) % 5 != 0 &&
                    fbe_node_6_q != 10)
                    aIsValid = false;
            };

            return aIsValid;
        }

        /// <summary>
        /// The offset from -12 must be a multiple of 3, so -12, -9, -6 and -3 pass.
        /// </summary>
        protected bool IsValidFBE_NODE_6_DEPTH(Int16 fbe_node_6_depth)
        {
            bool aIsValid = true;

            if (fbe_node_6_depth < -12 || fbe_node_6_depth > -3)
                aIsValid = false;
            else
            {
                if ((fbe_node_6_depth - -12) % 3 != 0 &&
                    fbe_node_6_depth != -3)
                    aIsValid = false;
            };

            return aIsValid;
        }

        /// <summary>
        /// Only values above 4294967040 are rejected.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool aIsValid = true;

            if (id < 0 || id > 4294967040)
                aIsValid = false;
            else
            {
                if (id % 1 != 0 &&
                    id != 4294967040)
                    aIsValid = false;
            };

            return aIsValid;
        }

        /// <summary>
        /// Rejects null and strings over 255 characters; the empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool aIsValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                aIsValid = false;

            return aIsValid;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Raises the event only when there is a subscriber and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
