/*
 * Represents a CM1 Dante channel: an ID plus one nested CCM1DanteLEVEL object. Binary payloads of
 * type 13 carry the four-byte ID followed by the level's own serialized payload. SetPayloadData
 * passes its isCopy and notification flags down to the level, so a quiet load covers both objects.
 * The EPA config and macro methods add block type 12 and this ID, then hand the real output to the
 * level. The channel itself contributes no EPA parameters and no command payload.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
    public class CCM1Dante : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCM1Dante
        {
            public uint ID;	// u
        };
        private SCM1Dante _CM1Dante;
        /// <summary>
        /// Owned by this channel. SetValues replaces it with a copy rather than sharing the
        /// source's instance.
        /// </summary>
        private CCM1DanteLEVEL _CM1DanteLEVEL = new CCM1DanteLEVEL();
        /// <summary>
        /// Cleared only during a SetPayloadData call with sendNotifications false.
        /// </summary>
        private bool _SendNotification = true;

        public CCM1Dante()
        {
            SetDefaultValues();
        }
        public CCM1Dante(CCM1Dante cm1dante)
            : this()
        {
            SetValues(cm1dante);
        }
        ~CCM1Dante()
        {
        }

        //  ID
        //  Max = 4294967040, Min = 0, Increment = 1, Default = 0;
        public static uint ID_Max
        {
            get { return 4294967040; }
        }
        public static uint ID_Min
        {
            get { return 0; }
        }
        public static uint ID_Default
        {
            get { return 0; }
        }
        public static uint ID_Increment
        {
            get { return 1; }
        }
        public static byte ID_Precision
        {
            get { return 1; }
        }
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return ""; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 322; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public uint ID
        {
            get { return _CM1Dante.ID; }
            // Values above 4294967040 are clamped down to it and then stored, since every clamped
            // value passes IsValidID.
            set
            {
                uint var = value;
                if (var > ID_Max)
                {
                    var = ID_Max;
                }
                if (var < ID_Min)
                {
                    var = ID_Min;
                }
                if (IsValidID(var))
                {
                    _CM1Dante.ID = var;
                    OnPropertyChanged("ID");
                }
            }
        }
        //  CM1DanteLEVEL
        public CCM1DanteLEVEL CM1DanteLEVEL
        {
            get { return _CM1DanteLEVEL; }
            set { _CM1DanteLEVEL = value; }
        }

        /// <summary>
        /// Resets the level and then gives it ID 1, so a new channel has ID 0 and a level with ID
        /// 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            CM1DanteLEVEL.SetDefaultValues();
            CM1DanteLEVEL.ID = (uint)1;
        }

        /// <summary>
        /// Copies the ID through its setter and gives this channel its own copy of the source's
        /// level. A null source throws.
        /// </summary>
        public void SetValues(CCM1Dante cm1dante)
        {
            ID = cm1dante.ID;
            CM1DanteLEVEL = new CCM1DanteLEVEL(cm1dante.CM1DanteLEVEL);
        }

        /// <summary>
        /// Equal when the IDs match and the levels' Equals returns true.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CCM1Dante && _CM1Dante.ID == ((CCM1Dante)other)._CM1Dante.ID &&
                _CM1DanteLEVEL.Equals(((CCM1Dante)other)._CM1DanteLEVEL);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the ID only; the level is not validated here.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(_CM1Dante.ID);
        }

        /// <summary>
        /// Serializes the level first so its length is known, then lays out the 4-byte ID followed
        /// by the level payload. With a level payload of N bytes, the buffer is 4 + N. An exception
        /// returns false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;
            C1Packet.InitPayload(out payload, 13, 3);
            try
            {
                C1Packet.SPayload levelData;
                _CM1DanteLEVEL.GetPayloadData(out levelData);

                uint index = 0;
                uint length = sizeof(uint) + levelData.Header.PayloadLength;
                payload.Payload = new byte[length];

                BitConverter.GetBytes(_CM1Dante.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);
                C1Packet.PayloadToByteArray(levelData).CopyTo(payload.Payload, index);
                index += levelData.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                status = false;
            }
            return status;
        }
        /// <summary>
        /// Accepts only type 13. If isCopy is true, the ID is not assigned but its four bytes are
        /// still stepped over. The level receives the same isCopy and sendNotifications values. In
        /// a quiet load, one "CM1Dante" event follows; on an exception, notifications are
        /// re-enabled and false is returned.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;
            if (payload.Header.PayloadType == 13)
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(uint);
                    C1Packet.SPayload levelData;
                    levelData = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CM1DanteLEVEL.SetPayloadData(levelData, isCopy, sendNotifications);
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CM1Dante");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    status = false;
                }
            }
            else
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// ID 2 gives the prefix "12,2,". This class's own overload adds nothing, so every line
        /// comes from the level.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configStringBeginning = string.Format("{0},{1},", 12, ID);
            GetEPAConfigString(configStringBeginning, ref configString);
            CM1DanteLEVEL.GetEPAConfigString(configStringBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString; ID 2 gives "12,2".
            configString = string.Format("{0},{1}", 12, ID);
        }

        /// <summary>
        /// Only sub-block 1 is forwarded to the level, with the prefix extended to
        /// "prefix,1,parameter,". Other sub-blocks leave macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string prefixstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 1:
                    CM1DanteLEVEL.GetEPAMacroString(prefixstring, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The ID's maximum size is 0, so this always yields "0" and leaves out the level's size.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length =   ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Both command payload methods leave their input unchanged and change no state.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// With a step of 1, only values above 4294967040 fail.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < ID_Min ||
                id > ID_Max)
            {
                valid = false;
            }
            else if (id % ID_Increment != 0 &&
                id != ID_Max)
            {
                valid = false;
            }
            return valid;
        }
        public bool CM1DanteLEVELEquals(CCM1DanteLEVEL other)
        {
            return _CM1DanteLEVEL.Equals(other);
        }
        #region Notifications
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are not suppressed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
