/*
 * Holds three numeric settings for sub-block 27, plus an ID and a label, and converts them to and
 * from config, macro and command-payload text. Writes always pass through property setters, which
 * clamp the value into range, validate it, and store it and raise PropertyChanged only when it
 * passes. Construction, SetValues and SetEPACommandPayload reuse those setters, so an out-of-step
 * value is dropped silently everywhere. FCY, Q and DEPTH keep one fixed order for writing and
 * reading payloads and config lines.
 */
#region Attributes

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

#endregion

namespace BeltaRex
{
    public class CTIMP013ProcessingFBE_NODE_7 : INotifyPropertyChanged
    {
        #region Private structure

        /// <summary>
        /// All five values live here; Equals reads these fields directly, and only validated values
        /// reach them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013ProcessingFBE_NODE_7
        {
            public Decimal FBE_NODE_7_FCY;
            public Byte FBE_NODE_7_Q;
            public Int16 FBE_NODE_7_DEPTH;
            public UInt32 ID;
            public String RmrLabel;
        };

        #endregion

        #region Private members

        private STIMP013ProcessingFBE_NODE_7 _TIMP013ProcessingFBE_NODE_7;
        /// <summary>
        /// Gates OnPropertyChanged; it starts true and no method in this class changes it.
        /// </summary>
        private Boolean _SendNotification = true;

        #endregion

        #region Construction/Destruction

        /// <summary>
        /// Defaults are applied before anyone can subscribe, so they raise no events. Because
        /// SetDefaultValues is virtual, a derived override runs before the derived constructor
        /// body.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_7()
        {
            _TIMP013ProcessingFBE_NODE_7.RmrLabel = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults first, then the source's values through the setters; a null source throws
        /// NullReferenceException on its first property read.
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_7(CTIMP013ProcessingFBE_NODE_7 timp013processingfbe_node_7)
            : this()
        {
            SetValues(timp013processingfbe_node_7);
        }

        ~CTIMP013ProcessingFBE_NODE_7()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// FBE_NODE_7_FCY
        /// </summary>
        public Decimal FBE_NODE_7_FCY
        {
            get { return _TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY; }
            // Clamps to 20..20000 and then needs a 0.01 step. For example, 30000 is stored as
            // 20000, while 99.999 fails the check and is ignored with no event.
            set
            {
                var newValue = value;

                // Apply limits to the new value here
                if (newValue > (Decimal)20000.0)
                    newValue = (Decimal)20000.0;
                if (newValue < (Decimal)20.0)
                    newValue = (Decimal)20.0;

                if (IsValidFBE_NODE_7_FCY(newValue))
                {
                    _TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY = newValue;
                    OnPropertyChanged("FBE_NODE_7_FCY");
                }
            }
        }
        /// <summary>
        /// ParameterNumber matches the config-line and macro index; MaxParameterSize is the field's
        /// payload width.
        /// </summary>
        public static uint FBE_NODE_7_FCY_ParameterNumber
        {
            get { return 1; }
        }
        public static uint FBE_NODE_7_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint FBE_NODE_7_FCY_PropertyID
        {
            get { return 244; }
        }

        /// <summary>
        /// FBE_NODE_7_Q
        /// </summary>
        public Byte FBE_NODE_7_Q
        {
            get { return _TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q; }
            // After clamping to 5..10, only 5 and 10 pass. For example, 0 is stored as 5, while 6
            // is ignored.
            set
            {
                var newValue = value;

                // Apply limits to the new value here
                if (newValue > 10)
                    newValue = (Byte)10;
                if (newValue < 5)
                    newValue = (Byte)5;

                if (IsValidFBE_NODE_7_Q(newValue))
                {
                    _TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q = newValue;
                    OnPropertyChanged("FBE_NODE_7_Q");
                }
            }
        }
        public static uint FBE_NODE_7_Q_ParameterNumber
        {
            get { return 2; }
        }
        public static uint FBE_NODE_7_Q_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FBE_NODE_7_Q_PropertyID
        {
            get { return 245; }
        }

        /// <summary>
        /// FBE_NODE_7_DEPTH
        /// </summary>
        public Int16 FBE_NODE_7_DEPTH
        {
            get { return _TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH; }
            // Clamps to -12..-3 and then keeps only -12, -9, -6 or -3. For example, -1 is stored
            // as -3, while -11 gives (-11 + 12) % 3 = 1 and is ignored.
            set
            {
                var newValue = value;

                // Apply limits to the new value here
                if (newValue > -3)
                    newValue = (Int16)(-3);
                if (newValue < -12)
                    newValue = (Int16)(-12);

                if (IsValidFBE_NODE_7_DEPTH(newValue))
                {
                    _TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH = newValue;
                    OnPropertyChanged("FBE_NODE_7_DEPTH");
                }
            }
        }
        public static uint FBE_NODE_7_DEPTH_ParameterNumber
        {
            get { return 3; }
        }
        public static uint FBE_NODE_7_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint FBE_NODE_7_DEPTH_PropertyID
        {
            get { return 246; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013ProcessingFBE_NODE_7.ID; }
            // Values above 4294967040 are clamped to it; every value up to that bound passes
            // IsValidID.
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
                    _TIMP013ProcessingFBE_NODE_7.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Parameter number and width 0 keep ID and RmrLabel out of the command payload and its
        /// length.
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
            get { return _TIMP013ProcessingFBE_NODE_7.RmrLabel; }
            // Null or labels over 255 characters are ignored, so the label is never null after
            // construction.
            set
            {
                var newValue = value;

                if (IsValidRmrLabel(newValue))
                {
                    _TIMP013ProcessingFBE_NODE_7.RmrLabel = newValue;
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
        /// Every default (1000, 10, -3, 0, empty label) passes its own check, so all five are
        /// stored.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            FBE_NODE_7_FCY = (Decimal)1000.0;
            FBE_NODE_7_Q = 10;
            FBE_NODE_7_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
        }

        /// <summary>
        /// Each copied value is re-clamped and re-checked by this object's setters.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_7 timp013processingfbe_node_7)
        {
            FBE_NODE_7_FCY = timp013processingfbe_node_7.FBE_NODE_7_FCY;
            FBE_NODE_7_Q = timp013processingfbe_node_7.FBE_NODE_7_Q;
            FBE_NODE_7_DEPTH = timp013processingfbe_node_7.FBE_NODE_7_DEPTH;
            ID = timp013processingfbe_node_7.ID;
            RmrLabel = timp013processingfbe_node_7.RmrLabel;
        }

        /// <summary>
        /// Compares all five stored fields, with the label by content; null or another type gives
        /// false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTIMP013ProcessingFBE_NODE_7 &&
                _TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY == ((CTIMP013ProcessingFBE_NODE_7)other)._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY &&
                _TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q == ((CTIMP013ProcessingFBE_NODE_7)other)._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q &&
                _TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH == ((CTIMP013ProcessingFBE_NODE_7)other)._TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH &&
                _TIMP013ProcessingFBE_NODE_7.ID == ((CTIMP013ProcessingFBE_NODE_7)other)._TIMP013ProcessingFBE_NODE_7.ID &&
                _TIMP013ProcessingFBE_NODE_7.RmrLabel == ((CTIMP013ProcessingFBE_NODE_7)other)._TIMP013ProcessingFBE_NODE_7.RmrLabel;
        }

        /// <summary>
        /// Uses the inherited object hash, not the fields Equals compares.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>
        /// True when any single stored field passes its check, not only when all do.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidFBE_NODE_7_FCY(_TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_FCY) ||
                IsValidFBE_NODE_7_Q(_TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_Q) ||
                IsValidFBE_NODE_7_DEPTH(_TIMP013ProcessingFBE_NODE_7.FBE_NODE_7_DEPTH) ||
                IsValidID(_TIMP013ProcessingFBE_NODE_7.ID) ||
                IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_7.RmrLabel);
        }

        /// <summary>
        /// With ID 7, FCY 80.25, Q 5 and DEPTH -9, appends 27,7,27,1,80.25 then 27,7,27,2,5 then
        /// 27,7,27,3,-9, each line ending in CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String aConfigBeginning = String.Format("{0},{1},", 27, ID);

            GetEPAConfigString(aConfigBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString. Only FCY is formatted with the invariant culture, which keeps a
        /// period as its decimal separator. ID and label appear only through configBeginning.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString +=
                String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,
                27, 1, FBE_NODE_7_FCY);

            configString +=
                String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                27, 2, FBE_NODE_7_Q);

            configString +=
                String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                27, 3, FBE_NODE_7_DEPTH);

        }

        /// <summary>
        /// Replaces configString, e.g. "27,7" for ID 7, rather than appending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString =
                String.Format("{0},{1}", 27, ID);
        }

        /// <summary>
        /// Writes "&lt;prefix&gt;,&lt;value&gt;" only for sub-block 27 with parameter 1, 2 or 3;
        /// otherwise macrostring keeps the value the caller passed.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            String aMacroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            if (subBlockNumber == 27)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // FBE_NODE_7_FCY
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_7_FCY);
                    break;

                    case 2:
                        // FBE_NODE_7_Q
                        macrostring = String.Format("{0},{1}", prefix, FBE_NODE_7_Q);
                    break;

                    case 3:
                        // FBE_NODE_7_DEPTH
                        macrostring = String.Format("{0},{1}", prefix, FBE_NODE_7_DEPTH);
                    break;

                    default: break;
                };
            };
        }

        /// <summary>
        /// Width total is 10 + 3 + 4 + 0 = 17, returned as "17".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 aPayloadLength =
                FBE_NODE_7_FCY_MaxParameterSize +
                FBE_NODE_7_Q_MaxParameterSize +
                FBE_NODE_7_DEPTH_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = String.Format("{0}",
                aPayloadLength);
        }

        /// <summary>
        /// Fields are appended as FCY, Q, DEPTH, each with its MaxParameterSize width and
        /// current-culture text length; SetEPACommandPayload reads the same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload +=
                C1Packet.ConvertNumberToString(FBE_NODE_7_FCY, FBE_NODE_7_FCY_MaxParameterSize,
                FBE_NODE_7_FCY.ToString().Length);

            payload +=
                C1Packet.ConvertNumberToString(FBE_NODE_7_Q, FBE_NODE_7_Q_MaxParameterSize,
                FBE_NODE_7_Q.ToString().Length);

            payload +=
                C1Packet.ConvertNumberToString(FBE_NODE_7_DEPTH, FBE_NODE_7_DEPTH_MaxParameterSize,
                FBE_NODE_7_DEPTH.ToString().Length);

        }

        /// <summary>
        /// The ref index moves past each field as it is read, so reads must keep the order and
        /// widths GetEPACommandPayload writes.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 parameterStart = 0;

            FBE_NODE_7_FCY =
                C1Packet.ConvertStringToNumber(payload, ref parameterStart, FBE_NODE_7_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for a decoded number
            // outside their type's range, before any clamping.
            FBE_NODE_7_Q =
                Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parameterStart, FBE_NODE_7_Q_MaxParameterSize));
            FBE_NODE_7_DEPTH =
                Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref parameterStart, FBE_NODE_7_DEPTH_MaxParameterSize));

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
        /// Rounds fcy * 1000 to a whole number, requires it to lie in 20000..20000000 (20 to
        /// 20000), and requires it to be divisible by 10. For example, 80.25 gives 80250 and
        /// passes, while 80.255 gives 80255 and fails.
        /// </summary>
        protected bool IsValidFBE_NODE_7_FCY(Decimal fbe_node_7_fcy)
        {
            bool aIsValid = true;

            if (Convert.ToInt64(fbe_node_7_fcy * 1000) < Convert.ToInt64((Decimal)20000.0) ||
                 Convert.ToInt64(fbe_node_7_fcy * 1000) > Convert.ToInt64((Decimal)20000000.0))
                aIsValid = false;
            else
            {
                if (Convert.ToInt64(fbe_node_7_fcy * 1000) % Convert.ToInt64((Decimal)10.0) != 0 &&
                    fbe_node_7_fcy != (Decimal)20000.0)
                    aIsValid = false;
            };

            return aIsValid;
        }

        /// <summary>
        /// (q - 5) % 5 leaves only 5 and 10 valid in range.
        /// </summary>
        protected bool IsValidFBE_NODE_7_Q(Byte fbe_node_7_q)
        {
            bool aIsValid = true;

            if (fbe_node_7_q < 5 || fbe_node_7_q > 10)
                aIsValid = false;
            else
            {
                if ((fbe_node_7_q - 5) % 5 != 0 &&
                    fbe_node_7_q != 10)
                    aIsValid = false;
            };

            return aIsValid;
        }

        /// <summary>
        /// The offset from -12 must divide by 3: -12, -9, -6 and -3 pass.
        /// </summary>
        protected bool IsValidFBE_NODE_7_DEPTH(Int16 fbe_node_7_depth)
        {
            bool aIsValid = true;

            if (fbe_node_7_depth < -12 || fbe_node_7_depth > -3)
                aIsValid = false;
            else
            {
                if ((fbe_node_7_depth - -12) % 3 != 0 &&
                    fbe_node_7_depth != -3)
                    aIsValid = false;
            };

            return aIsValid;
        }

        /// <summary>
        /// Rejects only values above 4294967040.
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
        /// Rejects null and strings over 255 characters; empty is valid.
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
        /// Fires only with a subscriber present and _SendNotification true.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
