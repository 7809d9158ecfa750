/*
 * Holds seven byte-sized processing settings, a numeric ID and a text label in a private packed
 * struct, and exposes them as bindable properties. Every property setter clamps its input into a
 * fixed range, validates it, stores it and raises PropertyChanged. Constructors, SetValues and
 * payload decoding all write through these setters, so the same limits hold on each of those
 * paths. The EPA methods turn the seven settings into text: config lines tagged with block number
 * 37 and per-setting parameter numbers, single macro values, or a fixed-width payload that is
 * built and read back in one shared field order.
 */
using RenneMex;
namespace BeltaRex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class CTIMP018ProcessingFBE : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. Being a struct held by value, it starts with all
        /// numbers at zero and the label at null until the constructor assigns it.
        /// </summary>
        private STIMP018ProcessingFBE _TIMP018ProcessingFBE;
        /// <summary>
        /// Gates OnPropertyChanged. It starts true and is not changed within this class, so every
        /// accepted write notifies any attached handlers.
        /// </summary>
        private bool _SendNotification = true;

#region properties
        /// <summary>
        /// Clamped to 0..8 before validation, so writing 200 stores 8. The event fires on every
        /// accepted write, even when the value is unchanged.
        /// </summary>
        public byte FBE_TARGET_GAIN_BF
        {
            get { return _TIMP018ProcessingFBE.FBE_TARGET_GAIN_BF; }

            set
            {
                byte newFBE_TARGET_GAIN_BF = value;

                if (newFBE_TARGET_GAIN_BF > 8)
                    newFBE_TARGET_GAIN_BF = 8;

                if (newFBE_TARGET_GAIN_BF < 0)
                    newFBE_TARGET_GAIN_BF = 0;

                if (IsValidFBE_TARGET_GAIN_BF(newFBE_TARGET_GAIN_BF))
                {
                    _TIMP018ProcessingFBE.FBE_TARGET_GAIN_BF = newFBE_TARGET_GAIN_BF;
                    OnPropertyChanged("FBE_TARGET_GAIN_BF");
                }
            }
        }

        /// <summary>
        /// The range is 1..16, so writing 0 (as SetDefaultValues does) stores 1, and writing 40
        /// stores 16.
        /// </summary>
        public byte FBE_MAX_REQ_FIXED_NODES
        {
            get { return _TIMP018ProcessingFBE.FBE_MAX_REQ_FIXED_NODES; }

            set
            {
                byte newFBE_MAX_REQ_FIXED_NODES = value;

                if (newFBE_MAX_REQ_FIXED_NODES > 16)
                    newFBE_MAX_REQ_FIXED_NODES = 16;

                if (newFBE_MAX_REQ_FIXED_NODES < 1)
                    newFBE_MAX_REQ_FIXED_NODES = 1;

                if (IsValidFBE_MAX_REQ_FIXED_NODES(newFBE_MAX_REQ_FIXED_NODES))
                {
                    _TIMP018ProcessingFBE.FBE_MAX_REQ_FIXED_NODES = newFBE_MAX_REQ_FIXED_NODES;
                    OnPropertyChanged("FBE_MAX_REQ_FIXED_NODES");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..1; any value above 1 is stored as 1.
        /// </summary>
        public byte FBE_DEPTH_MODE
        {
            get { return _TIMP018ProcessingFBE.FBE_DEPTH_MODE; }

            set
            {
                byte newFBE_DEPTH_MODE = value;

                if (newFBE_DEPTH_MODE > 1)
                    newFBE_DEPTH_MODE = 1;

                if (newFBE_DEPTH_MODE < 0)
                    newFBE_DEPTH_MODE = 0;

                if (IsValidFBE_DEPTH_MODE(newFBE_DEPTH_MODE))
                {
                    _TIMP018ProcessingFBE.FBE_DEPTH_MODE = newFBE_DEPTH_MODE;
                    OnPropertyChanged("FBE_DEPTH_MODE");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..1, the same as FBE_DEPTH_MODE.
        /// </summary>
        public byte FBE_MODE
        {
            get { return _TIMP018ProcessingFBE.FBE_MODE; }

            set
            {
                byte newFBE_MODE = value;

                if (newFBE_MODE > 1)
                    newFBE_MODE = 1;

                if (newFBE_MODE < 0)
                    newFBE_MODE = 0;

                if (IsValidFBE_MODE(newFBE_MODE))
                {
                    _TIMP018ProcessingFBE.FBE_MODE = newFBE_MODE;
                    OnPropertyChanged("FBE_MODE");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..2; 3 or more is stored as 2.
        /// </summary>
        public byte FBE_RING_ELIMINATION
        {
            get { return _TIMP018ProcessingFBE.FBE_RING_ELIMINATION; }

            set
            {
                byte newFBE_RING_ELIMINATION = value;

                if (newFBE_RING_ELIMINATION > 2)
                    newFBE_RING_ELIMINATION = 2;

                if (newFBE_RING_ELIMINATION < 0)
                    newFBE_RING_ELIMINATION = 0;

                if (IsValidFBE_RING_ELIMINATION(newFBE_RING_ELIMINATION))
                {
                    _TIMP018ProcessingFBE.FBE_RING_ELIMINATION = newFBE_RING_ELIMINATION;
                    OnPropertyChanged("FBE_RING_ELIMINATION");
                }
            }
        }

        /// <summary>
        /// Clamping brings the value into 5..10, but IsValidFBE_Q then accepts only 5 and 10. A
        /// write such as 7 is therefore dropped silently: the stored value stays as it was and no
        /// event is raised.
        /// </summary>
        public byte FBE_Q
        {
            get { return _TIMP018ProcessingFBE.FBE_Q; }

            set
            {
                byte newFBE_Q = value;

                if (newFBE_Q > 10)
                    newFBE_Q = 10;

                if (newFBE_Q < 5)
                    newFBE_Q = 5;

                if (IsValidFBE_Q(newFBE_Q))
                {
                    _TIMP018ProcessingFBE.FBE_Q = newFBE_Q;
                    OnPropertyChanged("FBE_Q");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..2, like FBE_RING_ELIMINATION.
        /// </summary>
        public byte FBE_ENABLE
        {
            get { return _TIMP018ProcessingFBE.FBE_ENABLE; }

            set
            {
                byte newFBE_ENABLE = value;

                if (newFBE_ENABLE > 2)
                    newFBE_ENABLE = 2;

                if (newFBE_ENABLE < 0)
                    newFBE_ENABLE = 0;

                if (IsValidFBE_ENABLE(newFBE_ENABLE))
                {
                    _TIMP018ProcessingFBE.FBE_ENABLE = newFBE_ENABLE;
                    OnPropertyChanged("FBE_ENABLE");
                }
            }
        }

        /// <summary>
        /// The upper bound is UInt32.MaxValue - 255 = 4294967040; larger inputs are cut down to
        /// that value.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP018ProcessingFBE.ID; }

            set
            {
                UInt32 newID = value;

                if (newID > (uint)UInt32.MaxValue - 255)
                    newID = (uint)UInt32.MaxValue - 255;

                if (newID < 0)
                    newID = 0;

                if (IsValidID(newID))
                {
                    _TIMP018ProcessingFBE.ID = newID;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Not clamped. A null label or one over 255 characters fails IsValidRmrLabel, and the
        /// write is ignored, keeping the previous label.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFBE.RmrLabel; }

            set
            {
                string newRmrLabel = value;

                if (IsValidRmrLabel(newRmrLabel))
                {
                    _TIMP018ProcessingFBE.RmrLabel = newRmrLabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
#endregion

#region parameternumbers
        /// <summary>
        /// ParameterNumber (1..7) tags each setting in config lines and macro lookup, and fixes the
        /// payload order. MaxParameterSize is the field width used by the payload methods. ID and
        /// RmrLabel have 0 for both, so they add nothing to the payload length.
        /// </summary>
        public static UInt32 FBE_TARGET_GAIN_BF_ParameterNumber { get { return 1; } }
        public static UInt32 FBE_TARGET_GAIN_BF_MaxParameterSize { get { return 3; } }
        public static UInt32 FBE_TARGET_GAIN_BF_PropertyID { get { return 274; } }
        public static UInt32 FBE_MAX_REQ_FIXED_NODES_ParameterNumber { get { return 2; } }
        public static UInt32 FBE_MAX_REQ_FIXED_NODES_MaxParameterSize { get { return 4; } }
        public static UInt32 FBE_MAX_REQ_FIXED_NODES_PropertyID { get { return 275; } }
        public static UInt32 FBE_DEPTH_MODE_ParameterNumber { get { return 3; } }
        public static UInt32 FBE_DEPTH_MODE_MaxParameterSize { get { return 3; } }
        public static UInt32 FBE_DEPTH_MODE_PropertyID { get { return 276; } }
        public static UInt32 FBE_MODE_ParameterNumber { get { return 4; } }
        public static UInt32 FBE_MODE_MaxParameterSize { get { return 3; } }
        public static UInt32 FBE_MODE_PropertyID { get { return 277; } }
        public static UInt32 FBE_RING_ELIMINATION_ParameterNumber { get { return 5; } }
        public static UInt32 FBE_RING_ELIMINATION_MaxParameterSize { get { return 3; } }
        public static UInt32 FBE_RING_ELIMINATION_PropertyID { get { return 278; } }
        public static UInt32 FBE_Q_ParameterNumber { get { return 6; } }
        public static UInt32 FBE_Q_MaxParameterSize { get { return 4; } }
        public static UInt32 FBE_Q_PropertyID { get { return 279; } }
        public static UInt32 FBE_ENABLE_ParameterNumber { get { return 7; } }
        public static UInt32 FBE_ENABLE_MaxParameterSize { get { return 3; } }
        public static UInt32 FBE_ENABLE_PropertyID { get { return 280; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1041; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
#endregion

        #region constructors/init
        /// <summary>
        /// The label is set to an empty string before defaults are applied, so it is never null.
        /// SetDefaultValues then writes every field through its setter. No handlers can be attached
        /// yet, so no events fire here.
        /// </summary>
        public CTIMP018ProcessingFBE()
        {
            _TIMP018ProcessingFBE.RmrLabel = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source's values through the setters,
        /// so each copied value is clamped and checked again. A null source makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP018ProcessingFBE(CTIMP018ProcessingFBE timp018processingfbe) : this()
        {
            this.SetValues(timp018processingfbe);
        }

        ~CTIMP018ProcessingFBE()
        {
        }

        /// <summary>
        /// Defaults pass through the setters, so FBE_MAX_REQ_FIXED_NODES ends up as 1 rather than
        /// 0, and FBE_Q starts at 5, its lowest accepted value. Because the method is virtual, the
        /// constructor calls a derived override if there is one.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FBE_TARGET_GAIN_BF = 0;
            this.FBE_MAX_REQ_FIXED_NODES = 0;
            this.FBE_DEPTH_MODE = 0;
            this.FBE_MODE = 0;
            this.FBE_RING_ELIMINATION = 0;
            this.FBE_Q = 5;
            this.FBE_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }

        /// <summary>
        /// Copies field by field in declaration order through the setters, so subscribers receive
        /// one PropertyChanged for each accepted field.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFBE timp018processingfbe)
        {
            this.FBE_TARGET_GAIN_BF = timp018processingfbe.FBE_TARGET_GAIN_BF;
            this.FBE_MAX_REQ_FIXED_NODES = timp018processingfbe.FBE_MAX_REQ_FIXED_NODES;
            this.FBE_DEPTH_MODE = timp018processingfbe.FBE_DEPTH_MODE;
            this.FBE_MODE = timp018processingfbe.FBE_MODE;
            this.FBE_RING_ELIMINATION = timp018processingfbe.FBE_RING_ELIMINATION;
            this.FBE_Q = timp018processingfbe.FBE_Q;
            this.FBE_ENABLE = timp018processingfbe.FBE_ENABLE;
            this.ID = timp018processingfbe.ID;
            this.RmrLabel = timp018processingfbe.RmrLabel;
        }
        #endregion

        #region equalsandhashcode

        /// <summary>
        /// Compares the raw struct fields of both objects, including ID and the label. The label
        /// comparison uses string ==, which compares contents. Any argument that is not a
        /// CTIMP018ProcessingFBE, null included, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP018ProcessingFBE))
                return false;
            CTIMP018ProcessingFBE timp018processingfbe = (CTIMP018ProcessingFBE)other;
            return _TIMP018ProcessingFBE.FBE_TARGET_GAIN_BF == timp018processingfbe._TIMP018ProcessingFBE.FBE_TARGET_GAIN_BF &&
                   _TIMP018ProcessingFBE.FBE_MAX_REQ_FIXED_NODES == timp018processingfbe._TIMP018ProcessingFBE.FBE_MAX_REQ_FIXED_NODES &&
                   _TIMP018ProcessingFBE.FBE_DEPTH_MODE == timp018processingfbe._TIMP018ProcessingFBE.FBE_DEPTH_MODE &&
                   _TIMP018ProcessingFBE.FBE_MODE == timp018processingfbe._TIMP018ProcessingFBE.FBE_MODE &&
                   _TIMP018ProcessingFBE.FBE_RING_ELIMINATION == timp018processingfbe._TIMP018ProcessingFBE.FBE_RING_ELIMINATION &&
                   _TIMP018ProcessingFBE.FBE_Q == timp018processingfbe._TIMP018ProcessingFBE.FBE_Q &&
                   _TIMP018ProcessingFBE.FBE_ENABLE == timp018processingfbe._TIMP018ProcessingFBE.FBE_ENABLE &&
                   _TIMP018ProcessingFBE.ID == timp018processingfbe._TIMP018ProcessingFBE.ID &&
                   _TIMP018ProcessingFBE.RmrLabel == timp018processingfbe._TIMP018ProcessingFBE.RmrLabel;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region required utilitymethods
        public virtual bool IsValid()
        {
            return IsValidFBE_TARGET_GAIN_BF(_TIMP018ProcessingFBE.FBE_TARGET_GAIN_BF) ||
                   IsValidFBE_MAX_REQ_FIXED_NODES(_TIMP018ProcessingFBE.FBE_MAX_REQ_FIXED_NODES) ||
                   IsValidFBE_DEPTH_MODE(_TIMP018ProcessingFBE.FBE_DEPTH_MODE) ||
                   IsValidFBE_MODE(_TIMP018ProcessingFBE.FBE_MODE) ||
                   IsValidFBE_RING_ELIMINATION(_TIMP018ProcessingFBE.FBE_RING_ELIMINATION) ||
                   IsValidFBE_Q(_TIMP018ProcessingFBE.FBE_Q) ||
                   IsValidFBE_ENABLE(_TIMP018ProcessingFBE.FBE_ENABLE) ||
                   IsValidID(_TIMP018ProcessingFBE.ID) ||
                   IsValidRmrLabel(_TIMP018ProcessingFBE.RmrLabel);
        }
        #endregion

        #region eparequiredmethods
        /// <summary>
        /// Builds the prefix from block number 37 and this object's ID; for example, ID 5 gives
        /// "37,5,". It then delegates to the overload that appends the setting lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16)37, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven lines, one per setting, each made of the prefix, block 37, the parameter
        /// number and the value, ending in CRLF. With prefix "37,5," and FBE_Q 10, the sixth line
        /// is "37,5,37,6,10". ID and RmrLabel are not written. The string is extended with +=, so
        /// any content already in configString is kept.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37,
            (UInt16)CTIMP018ProcessingFBE.FBE_TARGET_GAIN_BF_ParameterNumber, FBE_TARGET_GAIN_BF);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37,
            (UInt16)CTIMP018ProcessingFBE.FBE_MAX_REQ_FIXED_NODES_ParameterNumber, FBE_MAX_REQ_FIXED_NODES);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37,
            (UInt16)CTIMP018ProcessingFBE.FBE_DEPTH_MODE_ParameterNumber, FBE_DEPTH_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37,
            (UInt16)CTIMP018ProcessingFBE.FBE_MODE_ParameterNumber, FBE_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37,
            (UInt16)CTIMP018ProcessingFBE.FBE_RING_ELIMINATION_ParameterNumber, FBE_RING_ELIMINATION);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37,
            (UInt16)CTIMP018ProcessingFBE.FBE_Q_ParameterNumber, FBE_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37,
            (UInt16)CTIMP018ProcessingFBE.FBE_ENABLE_ParameterNumber, FBE_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString rather than appending to it,
        /// leaving just "37,&lt;ID&gt;".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)37, this.ID);
        }

        /// <summary>
        /// For block 37 and parameter numbers 1 to 7, matching the ParameterNumber constants, sets
        /// macrostring to "prefix,value". For any other block or parameter, macrostring is left as
        /// it was passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string currentMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 37)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FBE_TARGET_GAIN_BF);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FBE_MAX_REQ_FIXED_NODES);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FBE_DEPTH_MODE);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FBE_MODE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FBE_RING_ELIMINATION);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FBE_Q);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FBE_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize constants: 3+4+3+3+3+4+3+0 = 23, returned as the decimal
        /// string "23".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = CTIMP018ProcessingFBE.FBE_TARGET_GAIN_BF_MaxParameterSize +
                            CTIMP018ProcessingFBE.FBE_MAX_REQ_FIXED_NODES_MaxParameterSize +
                            CTIMP018ProcessingFBE.FBE_DEPTH_MODE_MaxParameterSize +
                            CTIMP018ProcessingFBE.FBE_MODE_MaxParameterSize +
                            CTIMP018ProcessingFBE.FBE_RING_ELIMINATION_MaxParameterSize +
                            CTIMP018ProcessingFBE.FBE_Q_MaxParameterSize +
                            CTIMP018ProcessingFBE.FBE_ENABLE_MaxParameterSize +
                            CTIMP018ProcessingFBE.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the seven settings in parameter-number order, each converted by C1Packet using
        /// its maximum width and its current decimal digit count. SetEPACommandPayload reads the
        /// fields back in this same order, so both methods must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FBE_TARGET_GAIN_BF, FBE_TARGET_GAIN_BF_MaxParameterSize, FBE_TARGET_GAIN_BF.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_MAX_REQ_FIXED_NODES, FBE_MAX_REQ_FIXED_NODES_MaxParameterSize, FBE_MAX_REQ_FIXED_NODES.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_DEPTH_MODE, FBE_DEPTH_MODE_MaxParameterSize, FBE_DEPTH_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_MODE, FBE_MODE_MaxParameterSize, FBE_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_RING_ELIMINATION, FBE_RING_ELIMINATION_MaxParameterSize, FBE_RING_ELIMINATION.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_Q, FBE_Q_MaxParameterSize, FBE_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_ENABLE, FBE_ENABLE_MaxParameterSize, FBE_ENABLE.ToString().Length);
        }

        /// <summary>
        /// One index is passed by reference to all seven reads, so the field order and widths must
        /// match GetEPACommandPayload. Each decoded value goes through its property setter, so it
        /// is clamped and validated like any other write, and a rejected FBE_Q keeps its old value.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            this.FBE_TARGET_GAIN_BF = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FBE_TARGET_GAIN_BF_MaxParameterSize));
            this.FBE_MAX_REQ_FIXED_NODES = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FBE_MAX_REQ_FIXED_NODES_MaxParameterSize));
            this.FBE_DEPTH_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FBE_DEPTH_MODE_MaxParameterSize));
            this.FBE_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FBE_MODE_MaxParameterSize));
            this.FBE_RING_ELIMINATION = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FBE_RING_ELIMINATION_MaxParameterSize));
            this.FBE_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FBE_Q_MaxParameterSize));
            this.FBE_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FBE_ENABLE_MaxParameterSize));
        }
        #endregion

        #region validation
        /// <summary>
        /// Accepts exactly 0 through 8. A remainder by 1 is zero for any byte, so the step test
        /// never rejects a value.
        /// </summary>
        protected bool IsValidFBE_TARGET_GAIN_BF(byte fbe_target_gain_bf)
        {
            bool isValid = true;
            if (fbe_target_gain_bf < 0 || fbe_target_gain_bf > 8)
                isValid = false;
            else if (fbe_target_gain_bf % 1 != 0 && fbe_target_gain_bf != 8)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Accepts 1 through 16; the range test alone decides.
        /// </summary>
        protected bool IsValidFBE_MAX_REQ_FIXED_NODES(byte fbe_max_req_fixed_nodes)
        {
            bool isValid = true;
            if (fbe_max_req_fixed_nodes < 1 || fbe_max_req_fixed_nodes > 16)
                isValid = false;
            else if ((int)(fbe_max_req_fixed_nodes - 1) % 1 != 0 && fbe_max_req_fixed_nodes != 16)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Accepts 0 or 1.
        /// </summary>
        protected bool IsValidFBE_DEPTH_MODE(byte fbe_depth_mode)
        {
            bool isValid = true;
            if (fbe_depth_mode < 0 || fbe_depth_mode > 1)
                isValid = false;
            else if (fbe_depth_mode % 1 != 0 && fbe_depth_mode != 1)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Accepts 0 or 1.
        /// </summary>
        protected bool IsValidFBE_MODE(byte fbe_mode)
        {
            bool isValid = true;
            if (fbe_mode < 0 || fbe_mode > 1)
                isValid = false;
            else if (fbe_mode % 1 != 0 && fbe_mode != 1)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Accepts 0, 1 or 2.
        /// </summary>
        protected bool IsValidFBE_RING_ELIMINATION(byte fbe_ring_elimination)
        {
            bool isValid = true;
            if (fbe_ring_elimination < 0 || fbe_ring_elimination > 2)
                isValid = false;
            else if (fbe_ring_elimination % 1 != 0 && fbe_ring_elimination != 2)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Accepts only 5 and 10. For 5, the remainder (5-5)%5 is 0; 10 passes through the explicit
        /// exception. For 6..9 the remainder is 1..4, so 8, for example, gives 3 and is rejected.
        /// </summary>
        protected bool IsValidFBE_Q(byte fbe_q)
        {
            bool isValid = true;
            if (fbe_q < 5 || fbe_q > 10)
                isValid = false;
            else if ((int)(fbe_q - 5) % 5 != 0 && fbe_q != 10)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Accepts 0, 1 or 2.
        /// </summary>
        protected bool IsValidFBE_ENABLE(byte fbe_enable)
        {
            bool isValid = true;
            if (fbe_enable < 0 || fbe_enable > 2)
                isValid = false;
            else if (fbe_enable % 1 != 0 && fbe_enable != 2)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040 (UInt32.MaxValue - 255).
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 || id > (uint)UInt32.MaxValue - 255)
                isValid = false;
            else if ((int)id % 1 != 0 && id != (uint)UInt32.MaxValue - 255)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters; the empty string is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                isValid = false;
            return isValid;
        }
        #endregion

        #region databinding
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given property name, but only when at least one handler
        /// is attached and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        /// <summary>
        /// Sequential layout with Pack = 1 places the seven bytes, the 32-bit ID and the string
        /// reference in declaration order, with no padding when marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFBE
        {
            public byte FBE_TARGET_GAIN_BF;
            public byte FBE_MAX_REQ_FIXED_NODES;
            public byte FBE_DEPTH_MODE;
            public byte FBE_MODE;
            public byte FBE_RING_ELIMINATION;
            public byte FBE_Q;
            public byte FBE_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
        }
    }
}
