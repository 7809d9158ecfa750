using System;
using System.ComponentModel;
using static AlmeLia.C1Packet;

namespace AlmeLia
{
    /// <summary>
    /// Settings for one link input: an ID, a label and a nested level sub-block that handles its
    /// own payload, commands and macros.
    /// </summary>
    public class CTIMP013PLinkIn : INotifyPropertyChanged
    {

        #region Structure

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP013PLinkIn
        {
            public uint ID;
            public string Label;
        };

        #endregion

        #region Private Members

        private STIMP013PLinkIn _TIMP013PLinkIn;
        /// <summary>
        /// Created at field initialisation so the constructor's SetDefaultValues can configure it.
        /// </summary>
        private CTIMP013PLinkInLEVEL _TIMP013PLinkInLEVEL = new CTIMP013PLinkInLEVEL();
        private bool _SendNotification = true;

        #endregion

        #region Constructors

        public CTIMP013PLinkIn()
        {
            // The struct's string field starts as null, so this makes Label non-null before any
            // setter runs.
            _TIMP013PLinkIn.Label = String.Empty;

            SetDefaultValues();
        }


        public CTIMP013PLinkIn(CTIMP013PLinkIn timp013plinkin)
            : this()
        {
            SetValues(timp013plinkin);
        }

        ~CTIMP013PLinkIn() { }

        # endregion


        #region Properties

        public uint ID
        {
            get { return _TIMP013PLinkIn.ID; }
            set
            {
                uint setValue = value;
                if (setValue > ID_Max)
                {
                    setValue = ID_Max;
                }
                if (setValue < ID_Min)
                {
                    setValue = ID_Min;
                }
                if (IsValidID(setValue))
                {
                    _TIMP013PLinkIn.ID = setValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return _TIMP013PLinkIn.Label; }
            set
            {
                string setValue = value;
                if (IsValidLabel(setValue))
                {
                    _TIMP013PLinkIn.Label = setValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        public CTIMP013PLinkInLEVEL TIMP013PLinkInLEVEL
        {
            get { return (_TIMP013PLinkInLEVEL); }
            // Replacing the level object raises no PropertyChanged.
            set { _TIMP013PLinkInLEVEL = value; }
        }
        #endregion

        #region Property Information Members


        public static uint ID_Max => 4294967040;

        public static uint ID_Min => 0;

        public static uint ID_Default => 0;

        public static uint ID_Increment => 1;

        public static byte ID_Precision => 1;

        public static bool ID_ReadOnly => false;

        public static uint ID_ArrayCount => 0;

        public static string ID_Description => "";
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;

        public static uint ID_PropertyID => 1582;

        public static uint Label_Max => 255;

        public static uint Label_Min => 0;

        public static uint Label_Default => 0;

        public static uint Label_Increment => 1;

        public static byte Label_Precision => 1;

        public static bool Label_ReadOnly => false;

        public static uint Label_ArrayCount => 0;

        public static string Label_Description => "";
        public static uint Label_ParameterNumber => 0;
        public static uint Label_MaxParameterSize => 0;

        public static uint Label_PropertyID => 65538;

        #endregion

        #region Methods

        /// <summary>
        /// Sets the values to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
            TIMP013PLinkInLEVEL.SetDefaultValues();
            // Assigned after the child's SetDefaultValues call, so that call cannot leave a
            // different ID in place.
            TIMP013PLinkInLEVEL.ID = 1;
        }

        /// <summary>
        /// Sets the values to the specified values.
        /// </summary>
        public void SetValues(CTIMP013PLinkIn timp013plinkin)
        {
            ID = timp013plinkin.ID;
            Label = timp013plinkin.Label;
            // The copy gets a new level object built from the source's, so the two instances never
            // hold the same reference.
            TIMP013PLinkInLEVEL = new CTIMP013PLinkInLEVEL(timp013plinkin.TIMP013PLinkInLEVEL);
        }

        /// <summary>
        /// Determine whether the specified CTIMP013PLinkIn is equal to the current
        /// CTIMP013PLinkIn.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isEqual = false;

            if (other is CTIMP013PLinkIn)
            {
                // Equality includes the nested level object through its own Equals.
                if (_TIMP013PLinkIn.ID == ((CTIMP013PLinkIn)other)._TIMP013PLinkIn.ID &&
                    _TIMP013PLinkIn.Label == ((CTIMP013PLinkIn)other)._TIMP013PLinkIn.Label &&
                    _TIMP013PLinkInLEVEL.Equals(((CTIMP013PLinkIn)other)._TIMP013PLinkInLEVEL))
                {
                    isEqual = true;
                }
            }

            return (isEqual);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the values are valid.
        /// </summary>
        /// <returns>
        /// true if the values are valid; otherwise, false.
        /// </returns>
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP013PLinkIn.ID) ||
                IsValidLabel(_TIMP013PLinkIn.Label));
        }

        /// <summary>
        /// Gets the payload data.
        /// </summary>
        /// <returns>
        /// true if the payload data was successfully acquired; otherwise, false.
        /// </returns>
        public virtual bool GetPayloadData(out SPayload payload)
        {
            bool retVal = true;
            // This type code must match the check in SetPayloadData, or reading the payload back
            // returns false.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013PLinkIn, 2);
            try
            {
                SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP013PLinkIn.Label, 0);
                SPayload TIMP013PLinkInLEVELPayload;
                _TIMP013PLinkInLEVEL.GetPayloadData(out TIMP013PLinkInLEVELPayload);
                uint index = 0;
                // Payload size is the dword ID plus the label payload length plus the level
                // payload length. Order is ID, label, level, matching SetPayloadData.
                uint len = sizeof(UInt32) + labelPayload.Header.PayloadLength + TIMP013PLinkInLEVELPayload.Header.PayloadLength;
                payload.Payload = new byte[len];
                BitConverter.GetBytes(_TIMP013PLinkIn.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, index);
                index += labelPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(TIMP013PLinkInLEVELPayload).CopyTo(payload.Payload, index);
                index += TIMP013PLinkInLEVELPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return (retVal);
        }

        /// <summary>
        /// Set the payload data.
        /// </summary>
        /// <param name="payload">
        /// The payload to set the payload data.
        /// </param>
        /// <param name="isCopy">
        /// true if the payload should be copied explicitly; otherwise, false.
        /// </param>
        /// <param name="sendNotifications">
        /// true if OnPropertyChanged events should be sent to indicate payload data changes; otherwise, false.
        /// </param>
        /// <returns>
        /// true if the payload data was successfully assigned; otherwise, false.
        /// </returns>
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013PLinkIn)
            {
                try
                {
                    // Per-field notifications are turned off here and replaced by one
                    // "TIMP013PLinkIn" notification at the end.
                    if (!sendNotifications) _SendNotification = false;
                    uint index = 0;
                    // With isCopy set, this object keeps its ID, and the same flag is passed to
                    // the level object for its own fields.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(UInt32);
                    SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
                    // The level payload begins where the label payload ended, because
                    // ByteArrayToPayload advances index.
                    SPayload TIMP013PLinkInLEVELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Forwarding sendNotifications lets the child batch its notifications the same
                    // way.
                    TIMP013PLinkInLEVEL.SetPayloadData(TIMP013PLinkInLEVELPayload, isCopy, sendNotifications);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013PLinkIn");
                    }                    
                }
                catch
                {
                    if (!sendNotifications) _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return (retVal);
        }

        /// <summary>
        /// Get the command to create the item specified from an initialized state.
        /// </summary>
        /// <param name="configString">OUT parameter that will have the command appended to it which can be used to generate the item from an initialized state.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Uses CONFIG_SET_ARRAY_VALUE instead of the limiter's CONFIG_SET_VALUE. The overload
            // on this class appends nothing, so all lines come from the level object using this
            // same prefix.
            string configBeginning = String.Format("{0},{1},", (ushort)18, ID);
            GetEPAConfigString(configBeginning, ref configString);

            _TIMP013PLinkInLEVEL.GetEPAConfigString(configBeginning, ref configString);
            
        }

        /// <summary>
        /// Get the command to create the item specified from an initialized state.
        /// </summary>
        /// <param name="configBeginning">String to append at the beginning of the configString. For example "23,32," where 23 is the subBlockNumber, and 32 is the ID. </param>
        /// <param name="configString">OUT parameter that will have the command appended to it which can be used to generate the item from an initialized state.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Get the string used to set the group that this object belongs to.
        /// </summary>
        /// <param name="configString">OUT parameter that will have the command appended to it which can be used to set the group.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)18, ID);
        }

        /// <summary>
        /// Get the string to call a macro.
        /// </summary>
        /// <param name="subBlockNumber">The sub block number where the macro is to be called.</param>
        /// <param name="parameterNumber">The parameter number in the sub block where the macro is to be called.</param>
        /// <param name="macrostring">OUT parameter. The string where the subBlock, parameter, and macro call is to be appended.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // "<prefix>,<sub>,<param>," becomes the prefix handed to the level object. The
            // LINK_COM_ARRAY sub-block produces no string.
            string preamble = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case (uint)18:
                    break;
                case (uint)1:
                    _TIMP013PLinkInLEVEL.GetEPAMacroString(preamble, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
            }
        }

        /// <summary>
        /// Get the string that defines the group or array payload length.
        /// </summary>
        /// <param name="payloadLength">OUT parameter that will get the payload length.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the ID size is counted, which is 0, so the result is "0".
            uint totalParameterSize = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", totalParameterSize);
        }

        /// <summary>
        /// Get the respective item values seperated by commas to send across the command.
        /// </summary>
        /// <param name="payload">OUT parameter that will have the items string appended.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// Set the respective item values from a string packet from EPA.
        /// </summary>
        /// <param name="payload">The payload to set the values from.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if (id < ID_Min ||
                id > ID_Max) retVal = false;
            else if (id % ID_Increment != 0 &&
                id != ID_Max) retVal = false;

            return (retVal);
        }

        protected bool IsValidLabel(string label)
        {
            bool retVal = true;
            if (label == null ||
                label.Length < Label_Min ||
                label.Length > Label_Max) retVal = false;

            return (retVal);
        }

        //COMPOSITE FUNCTIONS
        public bool TIMP013PLinkInLEVELEquals (CTIMP013PLinkInLEVEL other){ return (_TIMP013PLinkInLEVEL.Equals(other)); }

        #endregion

        #region INotifyPropertyChanged Implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Skipped while SetPayloadData runs with notifications turned off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

    }

}
