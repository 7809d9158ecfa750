/*
 * Holds a single setting, FBE_INIT_ACTUAL_FIXED_NODES, together with a numeric ID and a text
 * label, in a private packed struct, and exposes them as bindable properties. Their setters clamp,
 * validate, store and notify, and constructors, SetValues and payload decoding all write through
 * those setters. The EPA methods emit the setting as a config line or macro value tagged with
 * block number 20 and parameter number 1, and encode or decode it as a payload field three wide.
 */
using RenneMex;
namespace BeltaRex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;


    public class CTIMP018ProcessingFBE_INIT : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing struct. Its numbers start at zero and the label at null until the constructor
        /// sets it.
        /// </summary>
        private STIMP018ProcessingFBE_INIT _TIMP018ProcessingFBE_INIT;
        /// <summary>
        /// Starts true and is not changed in this class, so every accepted write notifies any
        /// attached handlers.
        /// </summary>
        private bool _SendNotification = true;

        #region properties
        /// <summary>
        /// Clamped to 0..16, so writing 30 stores 16. The event fires on every accepted write, even
        /// when the value is the same.
        /// </summary>
        public byte FBE_INIT_ACTUAL_FIXED_NODES
        {
            get { return _TIMP018ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES; }

            set
            {
                byte newFBE_INIT_ACTUAL_FIXED_NODES = value;

                if (newFBE_INIT_ACTUAL_FIXED_NODES > 16)
                    newFBE_INIT_ACTUAL_FIXED_NODES = 16;

                if (newFBE_INIT_ACTUAL_FIXED_NODES < 0)
                    newFBE_INIT_ACTUAL_FIXED_NODES = 0;

                if (IsValidFBE_INIT_ACTUAL_FIXED_NODES(newFBE_INIT_ACTUAL_FIXED_NODES))
                {
                    _TIMP018ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES = newFBE_INIT_ACTUAL_FIXED_NODES;
                    OnPropertyChanged("FBE_INIT_ACTUAL_FIXED_NODES");
                }
            }
        }

        /// <summary>
        /// Capped at UInt32.MaxValue - 255 = 4294967040.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP018ProcessingFBE_INIT.ID; }

            set
            {
                UInt32 newID = value;

                if (newID > (uint)UInt32.MaxValue - 255)
                    newID = (uint)UInt32.MaxValue - 255;

                if (newID < 0)
                    newID = 0;

                if (IsValidID(newID))
                {
                    _TIMP018ProcessingFBE_INIT.ID = newID;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// A null label or one over 255 characters is ignored, leaving the previous label in place.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFBE_INIT.RmrLabel; }

            set
            {
                string newRmrLabel = value;

                if (IsValidRmrLabel(newRmrLabel))
                {
                    _TIMP018ProcessingFBE_INIT.RmrLabel = newRmrLabel;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion

        #region parameternumbers
        /// <summary>
        /// Parameter number 1 identifies the setting in config and macro strings, and width 3 sizes
        /// its payload field. ID contributes a width of 0.
        /// </summary>
        public static UInt32 FBE_INIT_ACTUAL_FIXED_NODES_ParameterNumber { get { return 1; } }
        public static UInt32 FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize { get { return 3; } }
        public static UInt32 FBE_INIT_ACTUAL_FIXED_NODES_PropertyID { get { return 225; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1041; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        #endregion

        #region constructors/init
        /// <summary>
        /// The label is set to empty first so it is never null; the defaults then go through the
        /// setters.
        /// </summary>
        public CTIMP018ProcessingFBE_INIT()
        {
            _TIMP018ProcessingFBE_INIT.RmrLabel = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults before the source values are copied through the setters. A
        /// null source makes SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP018ProcessingFBE_INIT(CTIMP018ProcessingFBE_INIT timp018processingfbe_init) : this()
        {
            this.SetValues(timp018processingfbe_init);
        }

        ~CTIMP018ProcessingFBE_INIT()
        {
        }

        /// <summary>
        /// Every default lies inside its accepted range, so each is stored as written.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FBE_INIT_ACTUAL_FIXED_NODES = 0;
            this.ID = 0;
            this.RmrLabel = "";
        }

        /// <summary>
        /// Copies through the setters, so each value is re-clamped and raises its own notification.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFBE_INIT timp018processingfbe_init)
        {
            this.FBE_INIT_ACTUAL_FIXED_NODES = timp018processingfbe_init.FBE_INIT_ACTUAL_FIXED_NODES;
            this.ID = timp018processingfbe_init.ID;
            this.RmrLabel = timp018processingfbe_init.RmrLabel;
        }
        #endregion

        #region equalsandhashcode

        /// <summary>
        /// Compares the backing struct field by field, with the label compared by content. Null or
        /// an object of another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP018ProcessingFBE_INIT))
                return false;
            CTIMP018ProcessingFBE_INIT timp018processingfbe_init = (CTIMP018ProcessingFBE_INIT)other;
            return _TIMP018ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES == timp018processingfbe_init._TIMP018ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES &&
                   _TIMP018ProcessingFBE_INIT.ID == timp018processingfbe_init._TIMP018ProcessingFBE_INIT.ID &&
                   _TIMP018ProcessingFBE_INIT.RmrLabel == timp018processingfbe_init._TIMP018ProcessingFBE_INIT.RmrLabel;
        }

        /// <summary>
        /// Combines the same three fields that Equals compares, starting at 17 and multiplying by
        /// 31 for each field. unchecked lets the multiplication wrap instead of throwing, and a
        /// null label contributes 0, so equal objects get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP018ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFBE_INIT.ID.GetHashCode();
                hash = hash * 31 + (_TIMP018ProcessingFBE_INIT.RmrLabel == null ? 0 : _TIMP018ProcessingFBE_INIT.RmrLabel.GetHashCode());
                return hash;
            }
        }
        #endregion

        #region required utilitymethods
        public virtual bool IsValid()
        {
            return IsValidFBE_INIT_ACTUAL_FIXED_NODES(_TIMP018ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES) ||
                   IsValidID(_TIMP018ProcessingFBE_INIT.ID) ||
                   IsValidRmrLabel(_TIMP018ProcessingFBE_INIT.RmrLabel);
        }
        #endregion

        #region eparequiredmethods
        /// <summary>
        /// The prefix is block 20 followed by the ID; for example, ID 3 gives "20,3,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16)20, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one line: with prefix "20,3," and a value of 4, it is "20,3,20,1,4" followed by
        /// CRLF. Existing content in configString is kept.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)20,
            (UInt16)CTIMP018ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES_ParameterNumber, FBE_INIT_ACTUAL_FIXED_NODES);
        }

        /// <summary>
        /// Overwrites configString with "20,&lt;ID&gt;" instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)20, this.ID);
        }

        /// <summary>
        /// Only block 20 with parameter 1 sets macrostring, to "prefix,value"; any other pair
        /// leaves it unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string currentMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 20 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, FBE_INIT_ACTUAL_FIXED_NODES);
            }
        }

        /// <summary>
        /// 3 + 0 gives a length string of "3".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length =
                        CTIMP018ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize +
                        CTIMP018ProcessingFBE_INIT.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the value through C1Packet using width 3 and its digit count.
        /// SetEPACommandPayload reads it back from index 0 with the same width.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(FBE_INIT_ACTUAL_FIXED_NODES, FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize, FBE_INIT_ACTUAL_FIXED_NODES.ToString().Length);
        }

        /// <summary>
        /// The decoded value goes through the setter, so it is clamped to 0..16.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            this.FBE_INIT_ACTUAL_FIXED_NODES = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize));
        }
        #endregion

        #region validation
        /// <summary>
        /// Accepts 0 through 16. A remainder by 1 is zero for any byte, so the range alone decides.
        /// </summary>
        protected bool IsValidFBE_INIT_ACTUAL_FIXED_NODES(byte fbe_init_actual_fixed_nodes)
        {
            bool isValid = true;
            if (fbe_init_actual_fixed_nodes < 0 || fbe_init_actual_fixed_nodes > 16)
                isValid = false;
            else if (fbe_init_actual_fixed_nodes % 1 != 0 && fbe_init_actual_fixed_nodes != 16)
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040.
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
        /// Rejects null and labels longer than 255 characters; the empty string is accepted.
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
        /// Raises PropertyChanged only when handlers exist and notifications are on.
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
        /// Packed sequential layout: one byte, the 32-bit ID, then the string reference, with no
        /// padding when marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingFBE_INIT
        {
            public byte FBE_INIT_ACTUAL_FIXED_NODES;
            public UInt32 ID;
            public string RmrLabel;
        }
    }
}
