/*
 * Wraps a CVTable together with a success flag and a message to form a command, and converts the
 * command to and from a C1Packet.SPacket. GetPacketData lays out one flag byte, the message as a
 * string sub-payload and the table as the sub-payload built by CVTable.GetPayloadData.
 * SetPacketData reads the same three parts back in that order and hands the table bytes to
 * CVTable.SetPayloadData. The scalar setters validate, store and raise PropertyChanged, while the
 * nested table raises its own events.
 */
using System;

namespace RenneMex
{
    public class CVTableCmd : IRCommand, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// SVTableCmd holds a structure for protocol communications for objects that are sent and received between the RApp (Firmware Hardware) 
        /// and the RAClient (PC Software). It is supposed to represent the data that is easily communicated between embedded firmware and hardware.
        /// </summary>
        #pragma warning disable 649
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SVTableCmd
        {
            public bool                   SuccessStatus;
            /// <summary>
            /// Message is limited to 256 characters by IsValidMessage, the same limit CVTable
            /// applies to Name.
            /// </summary>
            public string                 Message;
        }
        #pragma warning restore 649
        private SVTableCmd                  _VTableCmd                              = new SVTableCmd();
        /// <summary>
        /// The table is created with the command, so SetDefaultValues in the constructor can reset
        /// it in place.
        /// </summary>
        private CVTable                     _VTable                                 = new CVTable();
        #region INotifyPropertyChanged
        public virtual event   System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// No member of CVTableCmd changes this flag, so events fire whenever a handler is
        /// attached.
        /// </summary>
        protected bool                                                           _SendNotification             = true;
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this,new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged
        #region Properties
        public bool  SuccessStatus
        {
            get
            {
                return _VTableCmd.SuccessStatus;
            }
            set
            {
                bool new_val = value;
                // IsValidSuccessStatus accepts both values, so every assignment is stored and
                // raises an event.
                if (IsValidSuccessStatus(new_val))
                { 
                    _VTableCmd.SuccessStatus = new_val;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }
        public string  Message
        {
            get
            {
                return _VTableCmd.Message;
            }
            set
            {
                string new_val = value;
                // A null message or one longer than 256 characters is dropped silently, with no
                // event.
                if (IsValidMessage(new_val))
                { 
                    _VTableCmd.Message = new_val;
                    OnPropertyChanged("Message");
                }
            }
        }
        public CVTable VTable
        {
            get
            {
                return _VTable;
            }
            set
            {
                // The reference is stored without copying, so the caller and this command share
                // one table. A null value makes later calls that use the table throw.
                _VTable = value;
            }
        }
        #region Property Expressions
        #endregion Property Expressions
        #endregion Properties
        #region Methods
        public CVTableCmd()
        {
            // The message is preset directly so it is non-null before SetDefaultValues runs the
            // setters.
            _VTableCmd.Message = string.Empty;
            SetDefaultValues();
        }
        public CVTableCmd(CVTableCmd vtablecmd) : this()
        {
            SetValues(vtablecmd);
        }
        ~CVTableCmd()
        {
        }
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            Message = "";
            // The existing table is reset in place and not replaced, so references to it held
            // elsewhere see the reset.
            VTable.SetDefaultValues();
        }
        public void SetValues(CVTableCmd vtablecmd)
        {
            SuccessStatus = vtablecmd.SuccessStatus;
            Message = vtablecmd.Message;
            // A new CVTable is copied from the source, so the two commands do not share a table.
            VTable = new CVTable(vtablecmd.VTable);
        }
        public override bool Equals (object other)
        {
            // The nested tables are compared with CVTable.Equals after the flag and message match.
            return(other is CVTableCmd &&
                _VTableCmd.SuccessStatus == ((CVTableCmd)other)._VTableCmd.SuccessStatus &&
                _VTableCmd.Message == ((CVTableCmd)other)._VTableCmd.Message &&
                _VTable.Equals(((CVTableCmd)other)._VTable) && true);
        }
        public override int GetHashCode ()
        {
            return base.GetHashCode ();
        }
        /// <summary>
        /// Returns true if all values of the property are valid, otherwise false
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidSuccessStatus( _VTableCmd.SuccessStatus ) ||
                IsValidMessage( _VTableCmd.Message ) ;
        }
        /// <summary>
        /// Returns an SPacket that holds the data for this VTableCmd in a packet
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // The packet is tagged with the VTable payload type and version 7.
            C1Packet.InitPacket(out packet, /*type*/ (ushort)Constants.EPayloadType.VTable, /*version*/ 7);
        
            C1Packet.SPayload Payload__VTableCmd_Message;
            Payload__VTableCmd_Message = C1Packet.CreateStringPayload(  _VTableCmd.Message, /*type*/ 0 );
            C1Packet.SPayload Payload_VTable;
            _VTable.GetPayloadData(out Payload_VTable);
            
            uint curr = 0;
            // One byte holds the flag. Example: a 12-byte message payload and a 34-byte table
            // payload give 1+12+34 = 47 bytes.
            uint _VTableCmdSize = 1 + Payload__VTableCmd_Message.Header.PayloadLength + Payload_VTable.Header.PayloadLength;

            packet.Payload.Payload = new byte[_VTableCmdSize];
            // BitConverter turns a bool into exactly one byte.
            BitConverter.GetBytes(_VTableCmd.SuccessStatus).CopyTo(packet.Payload.Payload, (int)curr);
            curr += 1;
            //---------------------- Message -------------------------------------------------------------//
            C1Packet.PayloadToByteArray(Payload__VTableCmd_Message).CopyTo(packet.Payload.Payload, curr);
            curr += Payload__VTableCmd_Message.Header.PayloadLength;
            //---------------------- VTable -------------------------------------------------------------//
            C1Packet.PayloadToByteArray(Payload_VTable).CopyTo(packet.Payload.Payload, curr);
            curr += Payload_VTable.Header.PayloadLength;
            // The packet length is set only after the buffer is filled. This method has no try
            // block, so serialization exceptions reach the caller.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }
        /// <summary>
        /// SetPacketData returns a boolean of True for successful, False for not successful
        /// Then the VTableCmd can be set and updated via raw bytes
        /// The packet
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool isSuccess = true;
            // Packets of any other type return false and leave the command unchanged.
            if(packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.VTable) 
            {
                try
                {
                    //---------------------- SuccessStatus -------------------------------------------------------//
                    uint curr = 0;
                    // Any nonzero first byte reads as true.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)curr);
                    curr += 1;
                    //---------------------- Message -------------------------------------------------------------//
                    C1Packet.SPayload Payload__VTableCmd_Message = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref curr);
                    Message = System.Text.Encoding.UTF8.GetString(Payload__VTableCmd_Message.Payload);
                    //---------------------- VTable --------------------------------------------------------------//
                    C1Packet.SPayload Payload_VTable = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref curr);
                    // The table loads with its defaults: isCopy false and notifications on.
                    VTable.SetPayloadData(Payload_VTable);
                }
                catch
                {
                    // A parse failure returns false, and fields set before it keep their new
                    // values.
                    isSuccess = false;
                }
            }
            else
            {
                isSuccess = false;
            }
            return isSuccess;
        }
        #region Arrays handling
        // VALIDATION
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool isValid = true;
            return isValid;
        }
        // VALIDATION
        protected bool IsValidMessage(string message)
        {
            bool isValid = true;
            // Minimum = 0
            // Maximum = 256
            if (((message == null) || (message.Length < 0)) || (message.Length > 256))
            {
                isValid = false; 
            }
            return isValid;
        }
        #endregion Array Handling
        /// <summary>
        /// Delegates to CVTable.Equals, so a null argument returns false because of its type test.
        /// </summary>
        public bool VTableEquals(CVTable other)
        {
            return (_VTable.Equals(other));
        }
        #endregion Methods
    }
}
