/*
 * Holds an ID, a label and a nested CTIMP017PLinkInLEVEL object, and moves them between
 * properties, a binary payload and EPA text. The ID and Label setters validate before storing in
 * the private struct and raising PropertyChanged. The nested object sits in its own field, which
 * copying replaces with a fresh copy. GetPayloadData packs the ID, then the label block, then the
 * nested object's own payload. SetPayloadData reads them back in that order and hands the nested
 * block to the child's SetPayloadData, while the EPA config methods write the sub-block 18 prefix
 * and leave the parameter lines to the nested object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP017PLinkIn : INotifyPropertyChanged
    {
        #region Member Variables
        /// <summary>
        /// Backing store for ID and Label; the nested object lives in its own field.
        /// </summary>
        private STIMP017PLinkIn _TIMP017PLinkIn;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017PLinkIn
        {
            public UInt32 ID;
            public string Label;
        };

        /// <summary>
        /// Created by the field initializer before the constructor body runs, so SetDefaultValues
        /// can already call into it.
        /// </summary>
        private CTIMP017PLinkInLEVEL _TIMP017PLinkInLEVEL = new CTIMP017PLinkInLEVEL();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it while loading and
        /// restores it afterwards.
        /// </summary>
        private bool _SendNotification = true;
        #endregion


        #region Constructor
        public CTIMP017PLinkIn()
        {
            // Makes Label non-null before the virtual SetDefaultValues runs.
            _TIMP017PLinkIn.Label = string.Empty;
            SetDefaultValues();
        }
        #endregion


        #region Copy Constructor
        public CTIMP017PLinkIn(CTIMP017PLinkIn timp017plinkin)
            : this() //call the initialize constructor.
        {
            // SetValues replaces the nested object made by this() with a copy of the source's.
            SetValues(timp017plinkin);
        }
        #endregion


        #region Destructor
        ~CTIMP017PLinkIn()
        {
        }
        #endregion


        #region Get/Set Methods
        public UInt32 ID
        {
            get
            {
                return (_TIMP017PLinkIn.ID);
            }
            set
            {
                UInt32 Multi = value;

                // Values above 0xFFFFFF00 are clamped to it, and with an increment of 1 every
                // clamped ID then passes IsValidID.
                if (Multi > CTIMP017PLinkIn.ID_Max)
                {
                    Multi = CTIMP017PLinkIn.ID_Max;
                }
                if (Multi < CTIMP017PLinkIn.ID_Min)
                {
                    Multi = CTIMP017PLinkIn.ID_Min;
                }

                if (IsValidID(Multi))
                {
                    _TIMP017PLinkIn.ID = Multi;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get
            {
                return (_TIMP017PLinkIn.Label);
            }
            set
            {
                string Multi = value;

                // A null or a string over 255 characters is dropped whole, and the old label
                // stays.
                if (IsValidLabel(Multi))
                {
                    _TIMP017PLinkIn.Label = Multi;
                    OnPropertyChanged("Label");
                }
            }
        }

        public CTIMP017PLinkInLEVEL TIMP017PLinkInLEVEL
        {
            get { return _TIMP017PLinkInLEVEL; }
            // Stores the reference as given, with no copy, no validation and no notification, so
            // the caller's object is then shared with this one.
            set { _TIMP017PLinkInLEVEL = value; }
        }


        /// <summary>
        /// The setter clamps any larger ID down to this value.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return (0xFFFFFF00);
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_Increment
        {
            get
            {
                return (1);
            }
        }

        public static Byte ID_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 ID_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String ID_Description
        {
            get
            {
                return ("");
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return (0x00000636);
            }
        }

        /// <summary>
        /// Longest accepted Label, counted in UTF-16 characters.
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return (255);
            }
        }

        public static UInt32 Label_Min
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 Label_Default
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 Label_Increment
        {
            get
            {
                return (1);
            }
        }

        public static Byte Label_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool Label_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static UInt32 Label_ArrayCount
        {
            get
            {
                return (0);
            }
        }

        public static String Label_Description
        {
            get
            {
                return ("");
            }
        }

        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 Label_PropertyID
        {
            get
            {
                return (0x00010002);
            }
        }
        #endregion


        #region Interface Methods
        /// <summary>
        /// Resets the nested object and then sets its ID to 1, so a new instance's child carries ID
        /// 1 while this object's own ID is 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
            TIMP017PLinkInLEVEL.SetDefaultValues();
            TIMP017PLinkInLEVEL.ID = 1;

        }

        public void SetValues(CTIMP017PLinkIn timp017plinkin)
        {
            ID = timp017plinkin.ID;
            Label = timp017plinkin.Label;
            // Builds a new nested object from the source's, so the two instances do not share it;
            // the assignment goes through the property and raises no notification.
            TIMP017PLinkInLEVEL = new CTIMP017PLinkInLEVEL(timp017plinkin.TIMP017PLinkInLEVEL);
        }

        public override bool Equals(object other)
        {
            // Also calls the nested object's Equals, so two instances differ when their children
            // differ.
            return (other is CTIMP017PLinkIn &&
                _TIMP017PLinkIn.ID == ((CTIMP017PLinkIn)other)._TIMP017PLinkIn.ID &&
                _TIMP017PLinkIn.Label == ((CTIMP017PLinkIn)other)._TIMP017PLinkIn.Label &&
                _TIMP017PLinkInLEVEL.Equals(((CTIMP017PLinkIn)other)._TIMP017PLinkInLEVEL));
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        public virtual bool IsValid()
        {
            // Only ID and Label are checked, joined with OR; the nested object is not consulted.
            return (IsValidID(_TIMP017PLinkIn.ID) ||
            IsValidLabel(_TIMP017PLinkIn.Label));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool Multi = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017PLinkIn, 2);
            try
            {
                C1Packet.SPayload LABEL_PAYLOAD = C1Packet.CreateStringPayload(_TIMP017PLinkIn.Label);
                C1Packet.SPayload PLINKIN_LEVEL_PAYLOAD;
                // The child packs itself first so that its length is known before the outer array
                // is sized.
                _TIMP017PLinkInLEVEL.GetPayloadData(out PLINKIN_LEVEL_PAYLOAD);
                UInt32 index = 0;
                // Layout: ID at bytes 0–3, the label block from 4, then the child's block. With
                // blocks of 10 and 12 bytes the array holds 4 + 10 + 12 = 26 bytes, and the child
                // starts at 14.
                UInt32 payloadSize = 4 + LABEL_PAYLOAD.Header.PayloadLength + PLINKIN_LEVEL_PAYLOAD.Header.PayloadLength;
                payload.Payload = new Byte[payloadSize];

                //ID ID Name = 4
                BitConverter.GetBytes(_TIMP017PLinkIn.ID).CopyTo(payload.Payload, index);
                index += 4;

                //Label ID Name = 4
                C1Packet.PayloadToByteArray(LABEL_PAYLOAD).CopyTo(payload.Payload, index);
                index += LABEL_PAYLOAD.Header.PayloadLength;

                //PLINK_IN..LINE_IN_LEVEL_INFO ID Name = 12
                C1Packet.PayloadToByteArray(PLINKIN_LEVEL_PAYLOAD).CopyTo(payload.Payload, index);
                index += PLINKIN_LEVEL_PAYLOAD.Header.PayloadLength;


                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, including one thrown out of the child's GetPayloadData, yields
                // false.
                Multi = false;
            }

            return (Multi);
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool Multi = true;
            // A payload of any other data type is refused without touching anything.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017PLinkIn)
            {
                try
                {
                    if (!(sendNotifications))
                    {
                        _SendNotification = false; //Temporarily turn off notifications so we can send all at once later.
                    }
                    UInt32 index = 0;

                    //ID ID Name = 4
                    if (!isCopy)
                    {
                        // With isCopy the payload's ID is skipped and this object keeps its own,
                        // while the index still moves past those 4 bytes.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;

                    //Label ID Name = 4
                    C1Packet.SPayload LABEL_PAYLOAD = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The index has moved past the label block; the UTF-8 text then goes through
                    // the Label setter.
                    Label = Encoding.UTF8.GetString(LABEL_PAYLOAD.Payload);

                    //PLINK_IN..LINE_IN_LEVEL_INFO ID Name = 12
                    C1Packet.SPayload PLINKIN_LEVEL_PAYLOAD = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The child's block is passed on with the same isCopy and sendNotifications
                    // flags.
                    TIMP017PLinkInLEVEL.SetPayloadData(PLINKIN_LEVEL_PAYLOAD, isCopy, sendNotifications);


                    if (!(sendNotifications))
                    {
                        _SendNotification = true; //Turn back on notifications.
                        // One notification named after the whole object replaces the per-property
                        // ones.
                        OnPropertyChanged("TIMP017PLinkIn");
                    }
                }
                catch
                {
                    // Restores notifications on failure; values set before the exception keep
                    // their new state.
                    _SendNotification = true;
                    Multi = false;
                }
            }
            else
            {
                Multi = false;
            }

            return (Multi);
        }


        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 18 plus this ID, e.g. "18,4,". This class adds no lines of
            // its own, and the nested object appends its lines after that prefix.
            string configBeginning = string.Format("{0},{1},", (UInt16)18, ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP017PLinkInLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }


        /// <summary>
        /// Contributes no lines; the parameter lines come from the nested object.
        /// </summary>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }


        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString, e.g. "18,4" for ID 4.
            configString = string.Format("{0},{1}", (UInt16)18, ID);
        }


        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string localprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block 18 produces nothing. Sub-block 1 goes to the nested object with the
            // extended prefix, so prefix "P" and parameter 2 pass "P,1,2,"; other sub-blocks leave
            // macrostring unchanged.
            switch (subBlockNumber)
            {
                case 18:
                    break;
                case 1:
                    _TIMP017PLinkInLEVEL.GetEPAMacroString(localprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }


        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 MaxLength =
                ID_MaxParameterSize;

            // ID_MaxParameterSize is 0, so this always writes "0".
            payloadLength = string.Format("{0}", MaxLength);
        }

        /// <summary>
        /// Writes nothing, in line with the payload length of 0.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// Ignores the payload, since this class has no command parameters of its own.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        #endregion


        #region INotify Interface Methods
        virtual public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Needs both a subscriber and the _SendNotification flag.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion


        #region Private Validate Methods
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;

            // With an increment of 1 only the range test can fail, and the setter's clamp keeps
            // stored IDs inside it.
            if ((id < CTIMP017PLinkIn.ID_Min) ||
                (id > CTIMP017PLinkIn.ID_Max))
            {
                result = false;
            }
            else if ((id % CTIMP017PLinkIn.ID_Increment) != 0)
            {
                if (id != CTIMP017PLinkIn.ID_Max)
                {
                    result = false;
                }
            }


            return (result);
        }

        protected bool IsValidLabel(string label)
        {
            bool result = true;

            // Null is rejected, and the empty string is valid.
            if ((label == null) ||
                (label.Length < CTIMP017PLinkIn.Label_Min) ||
                (label.Length > CTIMP017PLinkIn.Label_Max))
            {
                result = false;
            }


            return (result);
        }
        #endregion


        #region Accessor Classes Equals Methods
        /// <summary>
        /// Compares the held nested object with another one through the nested class's Equals.
        /// </summary>
        public bool TIMP017PLinkInLEVELEquals(CTIMP017PLinkInLEVEL other)
        {
            return _TIMP017PLinkInLEVEL.Equals(other);
        }
        #endregion
    }
}
