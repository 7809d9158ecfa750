/*
 * Holds one matrix command as a private struct of flags, numeric IDs and types, three strings and
 * a command-type byte, plus three nested objects for the crosspoint, location and output
 * reference, and moves that state to and from a packet. Scalar properties pass each new value
 * through a protected validator before storing it and calling OnPropertyChanged, so a rejected
 * value is dropped without any error. GetPacketData writes the fields in a fixed order into one
 * payload byte array, with the strings and nested objects embedded as sub-payloads that carry
 * their own length. SetPacketData reads them back in the same order through the same setters.
 * SetValues and the copy constructor copy every field and rebuild the nested objects as new
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
    public class CMatrixCmd : IRCommand, INotifyPropertyChanged
    {
        // constructor
        public CMatrixCmd()
        {
            // The struct starts with null strings. Setting them to empty here, before the virtual
            // SetDefaultValues runs, keeps the string fields non-null even if an override does not
            // assign them.
            _MatrixCmd.Message = string.Empty;
            _MatrixCmd.InputGroupName = string.Empty;
            _MatrixCmd.OutputGroupName = string.Empty;
            // The nested objects this call reaches into already exist, because field initializers
            // run before the constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Chaining to the parameterless constructor first creates the nested objects and applies
        /// defaults, and SetValues then overwrites them. A null argument makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CMatrixCmd(CMatrixCmd matrixcmd)
            : this()
        {
            SetValues(matrixcmd);
        }

        // destructor
        ~CMatrixCmd()
        {
        }

        #region === property: SuccessStatus ===
        /// <summary>
        /// Each of the thirteen struct-backed properties follows this pattern. The getter reads the
        /// struct directly, and the setter stores the value and calls OnPropertyChanged only when
        /// its validator accepts it. There is no equality check, so assigning the current value
        /// still calls OnPropertyChanged. A rejected value leaves the old one in place and gives
        /// the caller no signal.
        /// </summary>
        public bool SuccessStatus
        {
            get
            {
                return _MatrixCmd.SuccessStatus;
            }
            set
            {
                var newValue = value;
                if (IsValidSuccessStatus(newValue))
                {
                    _MatrixCmd.SuccessStatus = newValue;
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }
        #endregion

        #region === property: ID ===
        public uint ID
        {
            get
            {
                return _MatrixCmd.ID;
            }
            set
            {
                var newValue = value;
                if (newValue > uint.MaxValue) newValue = uint.MaxValue;
                else if (newValue < uint.MinValue) newValue = uint.MinValue;

                if (IsValidID(newValue))
                {
                    _MatrixCmd.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        #region === property: Query ===
        public bool Query
        {
            get
            {
                return _MatrixCmd.Query;
            }
            set
            {
                var newValue = value;
                if (IsValidQuery(newValue))
                {
                    _MatrixCmd.Query = newValue;
                    OnPropertyChanged("Query");
                }
            }
        }
        #endregion

        #region === property: UseAttenuation ===
        public bool UseAttenuation
        {
            get
            {
                return _MatrixCmd.UseAttenuation;
            }
            set
            {
                var newValue = value;
                if (IsValidUseAttenuation(newValue))
                {
                    _MatrixCmd.UseAttenuation = newValue;
                    OnPropertyChanged("UseAttenuation");
                }
            }
        }
        #endregion

        #region === property: Message ===
        /// <summary>
        /// IsValidMessage refuses null and strings over 256 characters. For example, assigning a
        /// 300-character string keeps the previous message and calls no notification.
        /// </summary>
        public string Message
        {
            get
            {
                return _MatrixCmd.Message;
            }
            set
            {
                var newValue = value;
                if (IsValidMessage(newValue))
                {
                    _MatrixCmd.Message = newValue;
                    OnPropertyChanged("Message");
                }
            }
        }
        #endregion

        #region === property: UseMute ===
        public bool UseMute
        {
            get
            {
                return _MatrixCmd.UseMute;
            }
            set
            {
                var newValue = value;
                if (IsValidUseMute(newValue))
                {
                    _MatrixCmd.UseMute = newValue;
                    OnPropertyChanged("UseMute");
                }
            }
        }
        #endregion

        #region === property: InputGroupName ===
        /// <summary>
        /// Same 256-character and non-null rule as Message, enforced by IsValidInputGroupName.
        /// </summary>
        public string InputGroupName
        {
            get
            {
                return _MatrixCmd.InputGroupName;
            }
            set
            {
                var newValue = value;
                if (IsValidInputGroupName(newValue))
                {
                    _MatrixCmd.InputGroupName = newValue;
                    OnPropertyChanged("InputGroupName");
                }
            }
        }
        #endregion

        #region === property: OutputGroupName ===
        /// <summary>
        /// Same 256-character and non-null rule as Message, enforced by IsValidOutputGroupName.
        /// </summary>
        public string OutputGroupName
        {
            get
            {
                return _MatrixCmd.OutputGroupName;
            }
            set
            {
                var newValue = value;
                if (IsValidOutputGroupName(newValue))
                {
                    _MatrixCmd.OutputGroupName = newValue;
                    OnPropertyChanged("OutputGroupName");
                }
            }
        }
        #endregion

        #region === property: InputGroupID ===
        public uint InputGroupID
        {
            get
            {
                return _MatrixCmd.InputGroupID;
            }
            set
            {
                var newValue = value;
                if (newValue > uint.MaxValue) newValue = uint.MaxValue;
                else if (newValue < uint.MinValue) newValue = uint.MinValue;

                if (IsValidInputGroupID(newValue))
                {
                    _MatrixCmd.InputGroupID = newValue;
                    OnPropertyChanged("InputGroupID");
                }
            }
        }
        #endregion

        #region === property: InputGroupType ===
        public uint InputGroupType
        {
            get
            {
                return _MatrixCmd.InputGroupType;
            }
            set
            {
                var newValue = value;
                if (newValue > uint.MaxValue) newValue = uint.MaxValue;
                else if (newValue < uint.MinValue) newValue = uint.MinValue;

                if (IsValidInputGroupType(newValue))
                {
                    _MatrixCmd.InputGroupType = newValue;
                    OnPropertyChanged("InputGroupType");
                }
            }
        }
        #endregion

        #region === property: OutputGroupID ===
        public uint OutputGroupID
        {
            get
            {
                return _MatrixCmd.OutputGroupID;
            }
            set
            {
                var newValue = value;
                if (newValue > uint.MaxValue) newValue = uint.MaxValue;
                else if (newValue < uint.MinValue) newValue = uint.MinValue;

                if (IsValidOutputGroupID(newValue))
                {
                    _MatrixCmd.OutputGroupID = newValue;
                    OnPropertyChanged("OutputGroupID");
                }
            }
        }
        #endregion

        #region === property: OutputGroupType ===
        public uint OutputGroupType
        {
            get
            {
                return _MatrixCmd.OutputGroupType;
            }
            set
            {
                var newValue = value;
                if (newValue > uint.MaxValue) newValue = uint.MaxValue;
                else if (newValue < uint.MinValue) newValue = uint.MinValue;

                if (IsValidOutputGroupType(newValue))
                {
                    _MatrixCmd.OutputGroupType = newValue;
                    OnPropertyChanged("OutputGroupType");
                }
            }
        }
        #endregion

        #region === property: MatrixCmdType ===
        /// <summary>
        /// Values above 200 are lowered to 200 before validation, so assigning 250 stores 200
        /// instead of being rejected.
        /// </summary>
        public byte MatrixCmdType
        {
            get
            {
                return _MatrixCmd.MatrixCmdType;
            }
            set
            {
                var newValue = value;
                if (newValue > 200) newValue = 200;
                else if (newValue < 0) newValue = 0;

                if (IsValidMatrixCmdType(newValue))
                {
                    _MatrixCmd.MatrixCmdType = newValue;
                    OnPropertyChanged("MatrixCmdType");
                }
            }
        }
        #endregion

        /// <summary>
        /// Created by the field initializer so that SetDefaultValues in the constructor can call
        /// into it. Unlike the struct-backed properties, the setter below stores any reference,
        /// including null, without validation and without calling OnPropertyChanged.
        /// </summary>
        CCrosspoint _Crosspoint = new CCrosspoint();
        public CCrosspoint Crosspoint
        {
            get
            {
                return _Crosspoint;
            }
            set
            {
                _Crosspoint = value;
            }
        }

        /// <summary>
        /// Like Crosspoint, this is created up front, and the setter replaces the reference without
        /// validation or notification.
        /// </summary>
        CLocationID _LocationID = new CLocationID();
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        /// <summary>
        /// Like Crosspoint, this is created up front, and the setter replaces the reference without
        /// validation or notification.
        /// </summary>
        COutputRefCpt _OutputRefCpt = new COutputRefCpt();
        public COutputRefCpt OutputRefCpt
        {
            get
            {
                return _OutputRefCpt;
            }
            set
            {
                _OutputRefCpt = value;
            }
        }

        #region === method: SetDefaultValues ===
        /// <summary>
        /// Assigns through the public setters, so each default passes validation and calls
        /// OnPropertyChanged. UseAttenuation and UseMute default to true, and every other scalar
        /// defaults to false, zero or empty. Crosspoint.ID is set to 1 after the crosspoint's own
        /// SetDefaultValues, so that value replaces whatever ID its defaults leave. Because the
        /// method is virtual and called from the constructor, a derived override runs before the
        /// derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0;
            Query = false;
            UseAttenuation = true;
            Message = "";
            UseMute = true;
            InputGroupName = "";
            OutputGroupName = "";
            InputGroupID = 0;
            InputGroupType = 0;
            OutputGroupID = 0;
            OutputGroupType = 0;
            MatrixCmdType = 0;
            Crosspoint.SetDefaultValues();
            Crosspoint.ID = 1;
            LocationID.SetDefaultValues();
            OutputRefCpt.SetDefaultValues();
        }
        #endregion

        #region === method: SetValues ===
        /// <summary>
        /// Scalars go through the setters, so this object's validators and the MatrixCmdType clamp
        /// apply to the copied values. The nested objects are replaced by new instances constructed
        /// from the source's, so the two commands do not hold the same nested instances afterward.
        /// </summary>
        public void SetValues(CMatrixCmd matrixcmd)
        {
            SuccessStatus = matrixcmd.SuccessStatus;
            ID = matrixcmd.ID;
            Query = matrixcmd.Query;
            UseAttenuation = matrixcmd.UseAttenuation;
            Message = matrixcmd.Message;
            UseMute = matrixcmd.UseMute;
            InputGroupName = matrixcmd.InputGroupName;
            OutputGroupName = matrixcmd.OutputGroupName;
            InputGroupID = matrixcmd.InputGroupID;
            InputGroupType = matrixcmd.InputGroupType;
            OutputGroupID = matrixcmd.OutputGroupID;
            OutputGroupType = matrixcmd.OutputGroupType;
            MatrixCmdType = matrixcmd.MatrixCmdType;
            Crosspoint = new CCrosspoint(matrixcmd.Crosspoint);
            LocationID = new CLocationID(matrixcmd.LocationID);
            OutputRefCpt = new COutputRefCpt(matrixcmd.OutputRefCpt);
        }
        #endregion

        #region === method: Equals ===
        /// <summary>
        /// The type test comes first and &amp;&amp; short-circuits, so the casts that follow cannot
        /// fail, and a null or differently typed argument yields false. Strings are compared by
        /// value with ==. The nested objects are compared with their own Equals. The struct fields
        /// are read directly, bypassing the getters.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CMatrixCmd &&
                _MatrixCmd.SuccessStatus == ((CMatrixCmd)other)._MatrixCmd.SuccessStatus &&
                _MatrixCmd.ID == ((CMatrixCmd)other)._MatrixCmd.ID &&
                _MatrixCmd.Query == ((CMatrixCmd)other)._MatrixCmd.Query &&
                _MatrixCmd.UseAttenuation == ((CMatrixCmd)other)._MatrixCmd.UseAttenuation &&
                _MatrixCmd.Message == ((CMatrixCmd)other)._MatrixCmd.Message &&
                _MatrixCmd.UseMute == ((CMatrixCmd)other)._MatrixCmd.UseMute &&
                _MatrixCmd.InputGroupName == ((CMatrixCmd)other)._MatrixCmd.InputGroupName &&
                _MatrixCmd.OutputGroupName == ((CMatrixCmd)other)._MatrixCmd.OutputGroupName &&
                _MatrixCmd.InputGroupID == ((CMatrixCmd)other)._MatrixCmd.InputGroupID &&
                _MatrixCmd.InputGroupType == ((CMatrixCmd)other)._MatrixCmd.InputGroupType &&
                _MatrixCmd.OutputGroupID == ((CMatrixCmd)other)._MatrixCmd.OutputGroupID &&
                _MatrixCmd.OutputGroupType == ((CMatrixCmd)other)._MatrixCmd.OutputGroupType &&
                _MatrixCmd.MatrixCmdType == ((CMatrixCmd)other)._MatrixCmd.MatrixCmdType &&
                _Crosspoint.Equals(((CMatrixCmd)other)._Crosspoint) &&
                _LocationID.Equals(((CMatrixCmd)other)._LocationID) &&
                _OutputRefCpt.Equals(((CMatrixCmd)other)._OutputRefCpt));
        }
        #endregion

        /// <summary>
        /// Mixes only ID, InputGroupID, OutputGroupID, MatrixCmdType and Message, so objects that
        /// are equal under Equals always get the same hash. Example with ID 5, the other numbers 0
        /// and an empty message: 17*31+5 = 532, then 532*31 = 16492, 16492*31 = 511252, 511252*31 =
        /// 15848812, then 15848812*31 = 491313172 plus the empty string's hash.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply-by-31 wrap around on overflow instead of
            // throwing when the project builds with overflow checking.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _MatrixCmd.ID.GetHashCode();
                hash = hash * 31 + _MatrixCmd.InputGroupID.GetHashCode();
                hash = hash * 31 + _MatrixCmd.OutputGroupID.GetHashCode();
                hash = hash * 31 + _MatrixCmd.MatrixCmdType.GetHashCode();
                // Falls back to the empty string's hash if the field is ever null.
                hash = hash * 31 + (_MatrixCmd.Message ?? string.Empty).GetHashCode();
                return hash;
            }
        }

        #region === method: IsValid ===
        public virtual bool IsValid()
        {
            return (IsValidSuccessStatus(_MatrixCmd.SuccessStatus) ||
                IsValidID(_MatrixCmd.ID) ||
                IsValidQuery(_MatrixCmd.Query) ||
                IsValidUseAttenuation(_MatrixCmd.UseAttenuation) ||
                IsValidMessage(_MatrixCmd.Message) ||
                IsValidUseMute(_MatrixCmd.UseMute) ||
                IsValidInputGroupName(_MatrixCmd.InputGroupName) ||
                IsValidOutputGroupName(_MatrixCmd.OutputGroupName) ||
                IsValidInputGroupID(_MatrixCmd.InputGroupID) ||
                IsValidInputGroupType(_MatrixCmd.InputGroupType) ||
                IsValidOutputGroupID(_MatrixCmd.OutputGroupID) ||
                IsValidOutputGroupType(_MatrixCmd.OutputGroupType) ||
                IsValidMatrixCmdType(_MatrixCmd.MatrixCmdType));
        }
        #endregion

        #region === method: GetPacketData ===
        /// <summary>
        /// Builds a packet whose payload is one flat byte array. Strings and nested objects are
        /// written as serialized sub-payloads, and fixed-size fields are written as raw bytes.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;

            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.MatrixCmd,
                7);

            // The sub-payloads are built before the array is allocated because their header
            // lengths are needed to size it.
            C1Packet.SPayload payloadMessage =
                C1Packet.CreateStringPayload(_MatrixCmd.Message, 0);
            C1Packet.SPayload payloadInputGroupName;
            C1Packet.SPayload payloadOutputGroupName;
            C1Packet.SPayload payloadCrosspoint;
            C1Packet.SPayload payloadLocationID;
            C1Packet.SPayload payloadOutputRefCpt;

            payloadInputGroupName = C1Packet.CreateStringPayload(_MatrixCmd.InputGroupName, 0);
            payloadOutputGroupName = C1Packet.CreateStringPayload(_MatrixCmd.OutputGroupName, 0);
            Crosspoint.GetPayloadData(out payloadCrosspoint);
            LocationID.GetPayloadData(out payloadLocationID);
            OutputRefCpt.GetPayloadData(out payloadOutputRefCpt);

            // i is the write cursor. Each write below advances it by the same amount payloadLength
            // counted for that field. The order of writes is the order SetPacketData reads:
            // SuccessStatus at 0, ID at 1 to 4, Query at 5, UseAttenuation at 6, and the Message
            // sub-payload from 7.
            uint i = 0;
            // The fixed-size fields take 25 bytes: four bools at 1 byte each, five uints at 4
            // bytes each, and one byte. The five sub-payload lengths are added to that.
            uint payloadLength =
                sizeof(bool) +                  // SuccessStatus            
                sizeof(uint) +                  // ID                       
                sizeof(bool) +                  // Query                    
                sizeof(bool) +                  // UseAttenuation           
                payloadMessage.Header.PayloadLength +       // Message       
                sizeof(bool) +                  // UseMute    
                payloadInputGroupName.Header.PayloadLength +  // InputGroupName            
                payloadOutputGroupName.Header.PayloadLength + // OutputGroupName           
                sizeof(uint) +                  // InputGroupID             
                sizeof(uint) +                  // InputGroupType           
                sizeof(uint) +                  // OutputGroupID            
                sizeof(uint) +                  // OutputGroupType          
                sizeof(byte) +                  // MatrixCmdType            
                payloadCrosspoint.Header.PayloadLength + // Crosspoint          
                payloadLocationID.Header.PayloadLength + // LocationID          
                payloadOutputRefCpt.Header.PayloadLength;// OutputRefCpt                

            packet.Payload.Payload = new byte[payloadLength];

            BitConverter.GetBytes(_MatrixCmd.SuccessStatus).CopyTo(packet.Payload.Payload, (int)i);
            i += sizeof(bool);

            // BitConverter writes in the machine's byte order, so the bytes read back correctly
            // only where BitConverter.ToUInt32 uses the same order.
            BitConverter.GetBytes(_MatrixCmd.ID).CopyTo(packet.Payload.Payload, (int)i);
            i += sizeof(uint);

            BitConverter.GetBytes(_MatrixCmd.Query).CopyTo(packet.Payload.Payload, (int)i);
            i += sizeof(bool);

            BitConverter.GetBytes(_MatrixCmd.UseAttenuation).CopyTo(packet.Payload.Payload, (int)i);
            i += sizeof(bool);

            C1Packet.PayloadToByteArray(payloadMessage).CopyTo(packet.Payload.Payload, (int)i);
            i += payloadMessage.Header.PayloadLength;

            BitConverter.GetBytes(_MatrixCmd.UseMute).CopyTo(packet.Payload.Payload, (int)i);
            i += sizeof(bool);

            C1Packet.PayloadToByteArray(payloadInputGroupName).CopyTo(packet.Payload.Payload, (int)i);
            i += payloadInputGroupName.Header.PayloadLength;

            C1Packet.PayloadToByteArray(payloadOutputGroupName).CopyTo(packet.Payload.Payload, (int)i);
            i += payloadOutputGroupName.Header.PayloadLength;

            BitConverter.GetBytes(_MatrixCmd.InputGroupID).CopyTo(packet.Payload.Payload, (int)i);
            i += sizeof(uint);

            BitConverter.GetBytes(_MatrixCmd.InputGroupType).CopyTo(packet.Payload.Payload, (int)i);
            i += sizeof(uint);

            BitConverter.GetBytes(_MatrixCmd.OutputGroupID).CopyTo(packet.Payload.Payload, (int)i);
            i += sizeof(uint);

            BitConverter.GetBytes(_MatrixCmd.OutputGroupType).CopyTo(packet.Payload.Payload, (int)i);
            i += sizeof(uint);

            // The byte is stored directly, and the post-increment moves the cursor past it.
            packet.Payload.Payload[i++] = _MatrixCmd.MatrixCmdType;

            C1Packet.PayloadToByteArray(payloadCrosspoint).CopyTo(packet.Payload.Payload, (int)i);
            i += payloadCrosspoint.Header.PayloadLength;

            C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(packet.Payload.Payload, (int)i);
            i += payloadLocationID.Header.PayloadLength;

            C1Packet.PayloadToByteArray(payloadOutputRefCpt).CopyTo(packet.Payload.Payload, (int)i);
            i += payloadOutputRefCpt.Header.PayloadLength;

            // Runs last, once every payload byte has been written.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }
        #endregion

        #region === method: SetPacketData ===
        /// <summary>
        /// Returns false and leaves every field untouched when the payload type is not MatrixCmd.
        /// Otherwise it reads with a cursor in exactly the order GetPacketData writes.
        /// ByteArrayToPayload takes the cursor by ref and moves it past each embedded sub-payload.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool result = true;

            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.MatrixCmd)
            {
                try
                {
                    uint i = 0;
                    // Fields are assigned one at a time. If a later read throws, for example
                    // because the array is too short, the fields already assigned keep their new
                    // values while the method returns false.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)i);
                    i += sizeof(bool);

                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += sizeof(uint);

                    Query = BitConverter.ToBoolean(packet.Payload.Payload, (int)i);
                    i += sizeof(bool);

                    UseAttenuation = BitConverter.ToBoolean(packet.Payload.Payload, (int)i);
                    i += sizeof(bool);

                    C1Packet.SPayload payload_message = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    // The text is decoded as UTF-8 and assigned through the setter. A decoded
                    // message over 256 characters is therefore dropped without error, and the
                    // method still returns true.
                    Message = Encoding.UTF8.GetString(payload_message.Payload);

                    UseMute = BitConverter.ToBoolean(packet.Payload.Payload, (int)i);
                    i += sizeof(bool);

                    C1Packet.SPayload payload_input_group_name;
                    payload_input_group_name = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    // Same decoding and setter rule as Message. An over-long name keeps the old
                    // value without changing the result.
                    InputGroupName = Encoding.UTF8.GetString(payload_input_group_name.Payload);

                    C1Packet.SPayload payload_output_group_name;
                    payload_output_group_name = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    OutputGroupName = Encoding.UTF8.GetString(payload_output_group_name.Payload);

                    InputGroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += sizeof(uint);

                    InputGroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += sizeof(uint);

                    OutputGroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += sizeof(uint);

                    OutputGroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)i);
                    i += sizeof(uint);

                    // A byte above 200 is stored as 200 by the setter's clamp.
                    MatrixCmdType = packet.Payload.Payload[i++];

                    C1Packet.SPayload payload_crosspoint = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    // Each nested object decodes its own sub-payload. The cursor has already been
                    // moved past it by ByteArrayToPayload.
                    Crosspoint.SetPayloadData(payload_crosspoint, false, true);

                    C1Packet.SPayload payload_locationid = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    LocationID.SetPayloadData(payload_locationid, false, true);

                    C1Packet.SPayload payload_outputrefcpt = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i);
                    OutputRefCpt.SetPayloadData(payload_outputrefcpt, false, true);
                }
                catch
                {
                    // Any exception from the reads above becomes a false return instead of
                    // propagating to the caller.
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }
        #endregion

        #region === method: IsValidSuccessStatus ===

        /// <summary>
        /// Every bool is accepted, so the setter always stores the value.
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }

        #endregion

        #region === method: IsValidID ===
        protected bool IsValidID(uint id)
        {
            bool isvalid = true;

            if ((id < uint.MinValue) || (id > uint.MaxValue))
            {
                isvalid = false;
            }
            else if (((id % 1) != 0) && (id != uint.MaxValue))
            {
                isvalid = false;
            }

            return isvalid;
        }
        #endregion

        #region === method: IsValidQuery ===

        protected bool IsValidQuery(bool query)
        {
            return true;
        }

        #endregion

        #region === method: IsValidUseAttenuation ===

        protected bool IsValidUseAttenuation(bool useattenuation)
        {
            return true;
        }

        #endregion

        #region === method: IsValidMessage ===
        /// <summary>
        /// Rejects null and strings longer than 256 characters. An empty string is accepted, which
        /// is what the constructor and SetDefaultValues store.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool isvalid = true;

            if ((message == null) || (message.Length < 0) || (message.Length > 256))
            {
                isvalid = false;
            }

            return isvalid;
        }
        #endregion

        #region === method: IsValidUseMute ===

        protected bool IsValidUseMute(bool usemute)
        {
            return true;
        }

        #endregion

        #region === method: IsValidInputGroupName ===
        /// <summary>
        /// Rejects null and strings longer than 256 characters. An empty string passes.
        /// </summary>
        protected bool IsValidInputGroupName(string inputgroupname)
        {
            bool isvalid = true;

            if ((inputgroupname == null) || (inputgroupname.Length < 0) || (inputgroupname.Length > 256))
            {
                isvalid = false;
            }

            return isvalid;
        }
        #endregion

        #region === method: IsValidOutputGroupName ===
        /// <summary>
        /// Rejects null and strings longer than 256 characters. An empty string passes.
        /// </summary>
        protected bool IsValidOutputGroupName(string outputgroupname)
        {
            bool isvalid = true;

            if ((outputgroupname == null) || (outputgroupname.Length < 0) || (outputgroupname.Length > 256))
            {
                isvalid = false;
            }

            return isvalid;
        }
        #endregion

        #region === method: IsValidInputGroupID ===
        protected bool IsValidInputGroupID(uint inputgroupid)
        {
            bool isvalid = true;

            if ((inputgroupid < uint.MinValue) || (inputgroupid > uint.MaxValue))
            {
                isvalid = false;
            }
            else if (((inputgroupid % 1) != 0) && (inputgroupid != uint.MaxValue))
            {
                isvalid = false;
            }

            return isvalid;
        }
        #endregion

        #region === method: IsValidInputGroupType ===
        protected bool IsValidInputGroupType(uint inputgrouptype)
        {
            bool isvalid = true;

            if ((inputgrouptype < uint.MinValue) || (inputgrouptype > uint.MaxValue))
            {
                isvalid = false;
            }
            else if (((inputgrouptype % 1) != 0) && (inputgrouptype != uint.MaxValue))
            {
                isvalid = false;
            }

            return isvalid;
        }
        #endregion

        #region === method: IsValidOutputGroupID ===
        protected bool IsValidOutputGroupID(uint outputgroupid)
        {
            bool isvalid = true;

            if ((outputgroupid < uint.MinValue) || (outputgroupid > uint.MaxValue))
            {
                isvalid = false;
            }
            else if (((outputgroupid % 1) != 0) && (outputgroupid != uint.MaxValue))
            {
                isvalid = false;
            }

            return isvalid;
        }
        #endregion

        #region === method: IsValidOutputGroupType ===
        protected bool IsValidOutputGroupType(uint outputgrouptype)
        {
            bool isvalid = true;

            if ((outputgrouptype < uint.MinValue) || (outputgrouptype > uint.MaxValue))
            {
                isvalid = false;
            }
            else if (((outputgrouptype % 1) != 0) && (outputgrouptype != uint.MaxValue))
            {
                isvalid = false;
            }

            return isvalid;
        }
        #endregion

        #region === method: IsValidMatrixCmdType ===
        /// <summary>
        /// Accepts 0 through 200 inclusive. The setter clamps larger values to 200 before calling
        /// this.
        /// </summary>
        protected bool IsValidMatrixCmdType(byte matrixcmdtype)
        {
            bool isvalid = true;

            if ((matrixcmdtype < 0) ||
                (matrixcmdtype > 200))
            {
                isvalid = false;
            }
            else if ((matrixcmdtype % 1 != 0) && (matrixcmdtype != 200))
            {
                isvalid = false;
            }

            return isvalid;
        }
        #endregion

        #region === method: CrosspointEquals ===
        /// <summary>
        /// Compares a single crosspoint against the stored one using its Equals, without building a
        /// whole CMatrixCmd.
        /// </summary>
        public bool CrosspointEquals(CCrosspoint other)
        {
            return _Crosspoint.Equals(other);
        }
        #endregion

        #region === method: LocationIDEquals ===
        /// <summary>
        /// Compares a location against the stored one using CLocationID's Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        #endregion

        #region === method: OutputRefCptEquals ===
        /// <summary>
        /// Compares an output reference against the stored one using COutputRefCpt's Equals.
        /// </summary>
        public bool OutputRefCptEquals(COutputRefCpt other)
        {
            return _OutputRefCpt.Equals(other);
        }
        #endregion

        #region === event: PropertyChanged ===
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The event is raised only when a handler is attached and _SendNotification is true. Every
        /// struct-backed setter funnels through here, including those called by SetDefaultValues,
        /// SetValues and SetPacketData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region === variable: _MatrixCmd ===
        /// <summary>
        /// The layout attribute only affects marshaling of this struct. The packet bytes in this
        /// class are produced field by field in GetPacketData, not from this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SMatrixCmd
        {
            public bool SuccessStatus;
            public uint ID;
            public bool Query;
            public bool UseAttenuation;
            public string Message;
            public bool UseMute;
            public string InputGroupName;
            public string OutputGroupName;
            public uint InputGroupID;
            public uint InputGroupType;
            public uint OutputGroupID;
            public uint OutputGroupType;
            public byte MatrixCmdType;
        }

        /// <summary>
        /// Backing storage for all thirteen scalar and string properties. Equals and GetHashCode
        /// read it directly instead of going through the getters.
        /// </summary>
        SMatrixCmd _MatrixCmd;
        #endregion

        // variable
        bool _SendNotification = true;
    }
}
