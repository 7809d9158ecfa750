/*
 * Holds one transmitter's settings (an ID and eight single-byte modes) together with a CLocationID
 * path, and moves them between property setters, binary payloads and lookups by location and
 * property number. Every write, whether direct or through SetValues, SetPayloadData or SetValue,
 * goes through a property setter. That setter clamps into the static Min/Max range, validates, and
 * raises PropertyChanged unless notifications are suppressed. GetPayloadData and SetPayloadData
 * share one layout: four ID bytes, the eight modes in declaration order, then the location
 * payload. GetLocalObject and SetLocalObject match requested paths by prefix and pass longer ones
 * to child hooks; GetValue and SetValue resolve their target through GetLocalObject first.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.IO.Ports;
using System.Timers;

namespace RenneMex
{
    /// <summary>
    /// The state lives in the private struct plus _LocationID, and the public properties are thin
    /// wrappers over the struct fields. Serialization writes each field explicitly rather than
    /// copying the struct.
    /// </summary>
    public class CDialog20Transmitter : IRRoomRObj, INotifyPropertyChanged
    {
        #region - Structures -

        /// <summary>
        /// Sequential layout with Pack = 1 places the fields back to back: 4 bytes for ID plus 8
        /// single bytes, 12 in all. That is the same count GetPayloadData reserves ahead of the
        /// location bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SDialog20Transmitter
        {
            /// <summary>
            /// Written as the first four payload bytes by GetPayloadData and skipped, but not read,
            /// by SetPayloadData when isCopy is true.
            /// </summary>
            public uint ID;
            public byte PowerSwitchMode;
            public byte LowCut;
            public byte TXControlsLock;
            public byte ButtonMode;
            public byte RFStandbyMode;
            public byte MuteMode;
            public byte TransmitRFPower;
            public byte TransmitterType;
        }

        #endregion

		#region - Constructors -

        /// <summary>
        /// Field initializers run before this body, so _LocationID already exists when
        /// SetDefaultValues resets it.
        /// </summary>
        public CDialog20Transmitter()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The chained this() first applies every default, then SetValues overwrites each field
        /// from the source. A null source throws NullReferenceException on the first property read.
        /// </summary>
        public CDialog20Transmitter(CDialog20Transmitter dialog20transmitter) : this()
        {
            SetValues(dialog20transmitter);
        }

        ~CDialog20Transmitter()
        {
        }

		#endregion

		#region - Members -

        public uint ID
        {
            get { return _Dialog20Transmitter.ID; }
	        set
	        {
                uint localID = value;
                // ID_Min and ID_Max span the whole uint range, so neither clamp changes the value
                // and IsValidID accepts it. Every assignment is therefore stored and notified.
                if (localID > ID_Max) localID = ID_Max;
                if (localID < ID_Min) localID = ID_Min;
                if (IsValidID(localID))
                {
                    _Dialog20Transmitter.ID = localID;
                    OnPropertyChanged("ID");
                }
		    }
	    }

        public byte PowerSwitchMode
        {
            get { return _Dialog20Transmitter.PowerSwitchMode; }
	        set
	        {
                byte localPowerSwitchMode = value;
                // Out-of-range input is clamped rather than rejected: 5 becomes 2. With an
                // increment of 1 the clamped value always passes IsValidPowerSwitchMode, so the
                // event fires on every set, even when the stored value is unchanged.
                if (localPowerSwitchMode > PowerSwitchMode_Max) localPowerSwitchMode = PowerSwitchMode_Max;
                if (localPowerSwitchMode < PowerSwitchMode_Min) localPowerSwitchMode = PowerSwitchMode_Min;
                if (IsValidPowerSwitchMode(localPowerSwitchMode))
                {
                    _Dialog20Transmitter.PowerSwitchMode = localPowerSwitchMode;
                    OnPropertyChanged("PowerSwitchMode");
                }
		    }
	    }

        public byte LowCut
        {
            get { return _Dialog20Transmitter.LowCut; }
	        set
	        {
                byte localLowCut = value;
                // Same clamp-then-validate pattern with a range of 0 to 1, so 200 is stored as 1.
                if (localLowCut > LowCut_Max) localLowCut = LowCut_Max;
                if (localLowCut < LowCut_Min) localLowCut = LowCut_Min;
                if (IsValidLowCut(localLowCut))
                {
                    _Dialog20Transmitter.LowCut = localLowCut;
                    OnPropertyChanged("LowCut");
                }
		    }
	    }

        public byte TXControlsLock
        {
            get { return _Dialog20Transmitter.TXControlsLock; }
	        set
	        {
                byte localTXControlsLock = value;
                if (localTXControlsLock > TXControlsLock_Max) localTXControlsLock = TXControlsLock_Max;
                if (localTXControlsLock < TXControlsLock_Min) localTXControlsLock = TXControlsLock_Min;
                if (IsValidTXControlsLock(localTXControlsLock))
                {
                    _Dialog20Transmitter.TXControlsLock = localTXControlsLock;
                    OnPropertyChanged("TXControlsLock");
                }
		    }
	    }

        public byte ButtonMode
        {
            get { return _Dialog20Transmitter.ButtonMode; }
	        set
	        {
                byte localButtonMode = value;
                // Range 0 to 2, so any value above 2 is stored as 2.
                if (localButtonMode > ButtonMode_Max) localButtonMode = ButtonMode_Max;
                if (localButtonMode < ButtonMode_Min) localButtonMode = ButtonMode_Min;
                if (IsValidButtonMode(localButtonMode))
                {
                    _Dialog20Transmitter.ButtonMode = localButtonMode;
                    OnPropertyChanged("ButtonMode");
                }
		    }
	    }

        public byte RFStandbyMode
        {
            get { return _Dialog20Transmitter.RFStandbyMode; }
	        set
	        {
                byte localRFStandbyMode = value;
                if (localRFStandbyMode > RFStandbyMode_Max) localRFStandbyMode = RFStandbyMode_Max;
                if (localRFStandbyMode < RFStandbyMode_Min) localRFStandbyMode = RFStandbyMode_Min;
                if (IsValidRFStandbyMode(localRFStandbyMode))
                {
                    _Dialog20Transmitter.RFStandbyMode = localRFStandbyMode;
                    OnPropertyChanged("RFStandbyMode");
                }
		    }
	    }

        public byte MuteMode
        {
            get { return _Dialog20Transmitter.MuteMode; }
	        set
	        {
                byte localMuteMode = value;
                if (localMuteMode > MuteMode_Max) localMuteMode = MuteMode_Max;
                if (localMuteMode < MuteMode_Min) localMuteMode = MuteMode_Min;
                if (IsValidMuteMode(localMuteMode))
                {
                    _Dialog20Transmitter.MuteMode = localMuteMode;
                    OnPropertyChanged("MuteMode");
                }
		    }
	    }

        public byte TransmitRFPower
        {
            get { return _Dialog20Transmitter.TransmitRFPower; }
	        set
	        {
                byte localTransmitRFPower = value;
                // Range 0 to 1; anything above 1 is stored as 1.
                if (localTransmitRFPower > TransmitRFPower_Max) localTransmitRFPower = TransmitRFPower_Max;
                if (localTransmitRFPower < TransmitRFPower_Min) localTransmitRFPower = TransmitRFPower_Min;
                if (IsValidTransmitRFPower(localTransmitRFPower))
                {
                    _Dialog20Transmitter.TransmitRFPower = localTransmitRFPower;
                    OnPropertyChanged("TransmitRFPower");
                }
		    }
	    }

        public byte TransmitterType
        {
            get { return _Dialog20Transmitter.TransmitterType; }
	        set
	        {
                byte localTransmitterType = value;
                // Range 0 to 3, so a byte of 9 is stored as 3.
                if (localTransmitterType > TransmitterType_Max) localTransmitterType = TransmitterType_Max;
                if (localTransmitterType < TransmitterType_Min) localTransmitterType = TransmitterType_Min;
                if (IsValidTransmitterType(localTransmitterType))
                {
                    _Dialog20Transmitter.TransmitterType = localTransmitterType;
                    OnPropertyChanged("TransmitterType");
                }
		    }
	    }

	    // CLocationID class type members

        public CLocationID LocationID 
        { 
			// Returns the held instance itself, so SetLocationNodes and any caller editing its
			// fields change this object's location directly.
			get { return _LocationID; } 
			set { _LocationID = value; } 
		}

		#endregion

		#region - Property Parameter Methods -

        // ID parameters

        public static uint ID_Max { get { return uint.MaxValue; } }
        /// <summary>
        /// Each property's static descriptors give its clamp range, its default, the step the
        /// IsValid methods check against, and the number GetValue and SetValue switch on. The case
        /// labels there repeat the PropertyID values as literals, so both places must change
        /// together.
        /// </summary>
        public static uint ID_Min { get { return uint.MinValue; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return (byte)1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return (uint)0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return (uint)154; } }

        // PowerSwitchMode parameters

        public static byte PowerSwitchMode_Max { get { return (byte)2; } }
        /// <summary>
        /// PowerSwitchMode accepts 0, 1 or 2; SetDefaultValues applies the default of 0.
        /// </summary>
        public static byte PowerSwitchMode_Min { get { return (byte)0; } }
        public static byte PowerSwitchMode_Default { get { return 0; } }
        public static byte PowerSwitchMode_Increment { get { return (byte)1; } }
        public static byte PowerSwitchMode_Precision { get { return (byte)1; } }
        public static bool PowerSwitchMode_ReadOnly { get { return false; } }
        public static uint PowerSwitchMode_ArrayCount { get { return (uint)0; } }
        public static string PowerSwitchMode_Description { get { return "Power Switch Mode eumeration"; } }
        public static uint PowerSwitchMode_PropertyID { get { return (uint)66177; } }

        // LowCut parameters

        public static byte LowCut_Max { get { return (byte)1; } }
        /// <summary>
        /// LowCut accepts only 0 or 1.
        /// </summary>
        public static byte LowCut_Min { get { return (byte)0; } }
        public static byte LowCut_Default { get { return 0; } }
        public static byte LowCut_Increment { get { return (byte)1; } }
        public static byte LowCut_Precision { get { return (byte)1; } }
        public static bool LowCut_ReadOnly { get { return false; } }
        public static uint LowCut_ArrayCount { get { return (uint)0; } }
        public static string LowCut_Description { get { return "Low Cut enumeration"; } }
        public static uint LowCut_PropertyID { get { return (uint)66178; } }

        // TXControlsLock parameters

        public static byte TXControlsLock_Max { get { return (byte)1; } }
        public static byte TXControlsLock_Min { get { return (byte)0; } }
        public static byte TXControlsLock_Default { get { return 0; } }
        public static byte TXControlsLock_Increment { get { return (byte)1; } }
        public static byte TXControlsLock_Precision { get { return (byte)1; } }
        public static bool TXControlsLock_ReadOnly { get { return false; } }
        public static uint TXControlsLock_ArrayCount { get { return (uint)0; } }
        public static string TXControlsLock_Description { get { return "TX Controls Lock enumeration"; } }
        public static uint TXControlsLock_PropertyID { get { return (uint)66179; } }

        // ButtonMode parameters

        public static byte ButtonMode_Max { get { return (byte)2; } }
        /// <summary>
        /// ButtonMode accepts 0, 1 or 2.
        /// </summary>
        public static byte ButtonMode_Min { get { return (byte)0; } }
        public static byte ButtonMode_Default { get { return 0; } }
        public static byte ButtonMode_Increment { get { return (byte)1; } }
        public static byte ButtonMode_Precision { get { return (byte)1; } }
        public static bool ButtonMode_ReadOnly { get { return false; } }
        public static uint ButtonMode_ArrayCount { get { return (uint)0; } }
        public static string ButtonMode_Description { get { return "Button Mode enumeration"; } }
        public static uint ButtonMode_PropertyID { get { return (uint)66180; } }

        // RFStandbyMode parameters

        public static byte RFStandbyMode_Max { get { return (byte)1; } }
        public static byte RFStandbyMode_Min { get { return (byte)0; } }
        public static byte RFStandbyMode_Default { get { return 0; } }
        public static byte RFStandbyMode_Increment { get { return (byte)1; } }
        public static byte RFStandbyMode_Precision { get { return (byte)1; } }
        public static bool RFStandbyMode_ReadOnly { get { return false; } }
        public static uint RFStandbyMode_ArrayCount { get { return (uint)0; } }
        public static string RFStandbyMode_Description { get { return "RF Standby Mode enumeration"; } }
        public static uint RFStandbyMode_PropertyID { get { return (uint)66181; } }

        // MuteMode parameters

        public static byte MuteMode_Max { get { return (byte)1; } }
        public static byte MuteMode_Min { get { return (byte)0; } }
        public static byte MuteMode_Default { get { return 0; } }
        public static byte MuteMode_Increment { get { return (byte)1; } }
        public static byte MuteMode_Precision { get { return (byte)1; } }
        public static bool MuteMode_ReadOnly { get { return false; } }
        public static uint MuteMode_ArrayCount { get { return (uint)0; } }
        public static string MuteMode_Description { get { return "Mute Mode enumeration"; } }
        public static uint MuteMode_PropertyID { get { return (uint)66182; } }

        // TransmitRFPower parameters

        public static byte TransmitRFPower_Max { get { return (byte)1; } }
        /// <summary>
        /// TransmitRFPower accepts only 0 or 1, matching the range named in its description.
        /// </summary>
        public static byte TransmitRFPower_Min { get { return (byte)0; } }
        public static byte TransmitRFPower_Default { get { return 0; } }
        public static byte TransmitRFPower_Increment { get { return (byte)1; } }
        public static byte TransmitRFPower_Precision { get { return (byte)1; } }
        public static bool TransmitRFPower_ReadOnly { get { return false; } }
        public static uint TransmitRFPower_ArrayCount { get { return (uint)0; } }
        public static string TransmitRFPower_Description { get { return "Transmitter RF Power:  1, 10 mW  (0 - 1)"; } }
        public static uint TransmitRFPower_PropertyID { get { return (uint)66209; } }

        // TransmitterType parameters

        public static byte TransmitterType_Max { get { return (byte)3; } }
        /// <summary>
        /// TransmitterType accepts 0 through 3.
        /// </summary>
        public static byte TransmitterType_Min { get { return (byte)0; } }
        public static byte TransmitterType_Default { get { return 0; } }
        public static byte TransmitterType_Increment { get { return (byte)1; } }
        public static byte TransmitterType_Precision { get { return (byte)1; } }
        public static bool TransmitterType_ReadOnly { get { return false; } }
        public static uint TransmitterType_ArrayCount { get { return (uint)0; } }
        public static string TransmitterType_Description { get { return "Transmitter Type"; } }
        public static uint TransmitterType_PropertyID { get { return (uint)66214; } }

		#endregion

		#region - Methods -

	    /// <summary>
	    /// Assigns each default through its setter, so each one raises its own PropertyChanged if a
	    /// handler is attached. It then resets the existing location object in place rather than
	    /// replacing it.
	    /// </summary>
	    public virtual void SetDefaultValues()
	    {
            ID = ID_Default;
            PowerSwitchMode = PowerSwitchMode_Default;
            LowCut = LowCut_Default;
            TXControlsLock = TXControlsLock_Default;
            ButtonMode = ButtonMode_Default;
            RFStandbyMode = RFStandbyMode_Default;
            MuteMode = MuteMode_Default;
            TransmitRFPower = TransmitRFPower_Default;
            TransmitterType = TransmitterType_Default;

            LocationID.SetDefaultValues();
	    }

        /// <summary>
        /// Copies through the setters, so each value is clamped again and raises its event. A null
        /// argument throws on the first read.
        /// </summary>
        public void SetValues(CDialog20Transmitter dialog20transmitter)
        {
            ID = dialog20transmitter.ID;
            PowerSwitchMode = dialog20transmitter.PowerSwitchMode;
            LowCut = dialog20transmitter.LowCut;
            TXControlsLock = dialog20transmitter.TXControlsLock;
            ButtonMode = dialog20transmitter.ButtonMode;
            RFStandbyMode = dialog20transmitter.RFStandbyMode;
            MuteMode = dialog20transmitter.MuteMode;
            TransmitRFPower = dialog20transmitter.TransmitRFPower;
            TransmitterType = dialog20transmitter.TransmitterType;
            // Assigning a new instance built from the source's location means the two objects no
            // longer hold the same CLocationID reference.
            LocationID = new CLocationID(dialog20transmitter.LocationID);
        }

        public override bool Equals(object other)
	    {
            // Equal only when the other object is also a CDialog20Transmitter, all nine struct
            // fields match, and the locations compare equal through CLocationID.Equals. A null
            // other fails the is test and gives false.
            return (other is CDialog20Transmitter) && 
                   (_Dialog20Transmitter.ID == ((CDialog20Transmitter)other)._Dialog20Transmitter.ID) &&
                   (_Dialog20Transmitter.PowerSwitchMode == ((CDialog20Transmitter)other)._Dialog20Transmitter.PowerSwitchMode) &&
                   (_Dialog20Transmitter.LowCut == ((CDialog20Transmitter)other)._Dialog20Transmitter.LowCut) &&
                   (_Dialog20Transmitter.TXControlsLock == ((CDialog20Transmitter)other)._Dialog20Transmitter.TXControlsLock) &&
                   (_Dialog20Transmitter.ButtonMode == ((CDialog20Transmitter)other)._Dialog20Transmitter.ButtonMode) &&
                   (_Dialog20Transmitter.RFStandbyMode == ((CDialog20Transmitter)other)._Dialog20Transmitter.RFStandbyMode) &&
                   (_Dialog20Transmitter.MuteMode == ((CDialog20Transmitter)other)._Dialog20Transmitter.MuteMode) &&
                   (_Dialog20Transmitter.TransmitRFPower == ((CDialog20Transmitter)other)._Dialog20Transmitter.TransmitRFPower) &&
                   (_Dialog20Transmitter.TransmitterType == ((CDialog20Transmitter)other)._Dialog20Transmitter.TransmitterType) &&
                   (_LocationID.Equals(((CDialog20Transmitter)other)._LocationID));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_Dialog20Transmitter.ID) ||
                   IsValidPowerSwitchMode(_Dialog20Transmitter.PowerSwitchMode) ||
                   IsValidLowCut(_Dialog20Transmitter.LowCut) ||
                   IsValidTXControlsLock(_Dialog20Transmitter.TXControlsLock) ||
                   IsValidButtonMode(_Dialog20Transmitter.ButtonMode) ||
                   IsValidRFStandbyMode(_Dialog20Transmitter.RFStandbyMode) ||
                   IsValidMuteMode(_Dialog20Transmitter.MuteMode) ||
                   IsValidTransmitRFPower(_Dialog20Transmitter.TransmitRFPower) ||
                   IsValidTransmitterType(_Dialog20Transmitter.TransmitterType);
        }

        /// <summary>
        /// Builds a payload of type Dialog20Transmitter: the 12 fixed bytes followed by the
        /// serialized location payload. Returns false if any step inside the try throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retval = true;

            // Called before the try, so the out parameter is assigned even when serialization
            // later fails.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Dialog20Transmitter, (byte)7);
            try
            {
                C1Packet.SPayload locationIDPayload;
                _LocationID.GetPayloadData(out locationIDPayload);

                uint pidx = 0;
                // Example: if the location payload reports a length of 20, the buffer is 32 bytes
                // and the location bytes start at index 12, after the four ID bytes and eight mode
                // bytes.
                uint size = (uint)((uint)12 + locationIDPayload.Header.PayloadLength);
                payload.Payload = new byte[size];
                // BitConverter writes the ID in the machine's byte order; SetPayloadData reads it
                // back with BitConverter as well.
                BitConverter.GetBytes(_Dialog20Transmitter.ID).CopyTo(payload.Payload, pidx); pidx += 4;
                payload.Payload[pidx++] = _Dialog20Transmitter.PowerSwitchMode;
                payload.Payload[pidx++] = _Dialog20Transmitter.LowCut;
                payload.Payload[pidx++] = _Dialog20Transmitter.TXControlsLock;
                payload.Payload[pidx++] = _Dialog20Transmitter.ButtonMode;
                payload.Payload[pidx++] = _Dialog20Transmitter.RFStandbyMode;
                payload.Payload[pidx++] = _Dialog20Transmitter.MuteMode;
                payload.Payload[pidx++] = _Dialog20Transmitter.TransmitRFPower;
                payload.Payload[pidx++] = _Dialog20Transmitter.TransmitterType;
                C1Packet.PayloadToByteArray(locationIDPayload).CopyTo(payload.Payload, pidx); pidx += locationIDPayload.Header.PayloadLength;

                // Runs last, once the buffer holds every field.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Reads the layout GetPayloadData writes. It returns false without touching any field when
        /// the payload type is not Dialog20Transmitter. Each value goes through its setter, so
        /// out-of-range bytes are clamped. If reading fails partway, for instance on a buffer
        /// shorter than 12 bytes, fields assigned before the failure keep their new values and the
        /// method returns false.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Dialog20Transmitter)
            {
                try
                {
                    // With sendNotifications false, the setters below stay silent and a single
                    // combined event is raised at the end instead of up to nine separate ones.
                    if (!sendNotifications) _SendNotification = false;

                    uint pidx = 0;

                    // With isCopy true the stored ID is kept, but pidx still skips the four ID
                    // bytes so the following fields are read from the right offsets.
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)pidx);
                    pidx += 4;
                    PowerSwitchMode = payload.Payload[pidx++];
                    LowCut = payload.Payload[pidx++];
                    TXControlsLock = payload.Payload[pidx++];
                    ButtonMode = payload.Payload[pidx++];
                    RFStandbyMode = payload.Payload[pidx++];
                    MuteMode = payload.Payload[pidx++];
                    TransmitRFPower = payload.Payload[pidx++];
                    TransmitterType = payload.Payload[pidx++];
                    // The location bytes are parsed even when isCopy is true; only applying them
                    // to LocationID is skipped.
                    C1Packet.SPayload locationidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pidx);
                    if (!isCopy) LocationID.SetPayloadData(locationidPayload, isCopy, sendNotifications);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // The combined name is not one of the property names, so handlers
                        // filtering on a single property see only this notice after a silent load.
                        OnPropertyChanged("Dialog20Transmitter");
                    }
                }
                catch
                {
                    // Restores notifications so a failed read cannot leave the object silenced. No
                    // combined event is raised on this path.
                    _SendNotification = true;
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Appends this transmitter's own node (its ID and data type) to a copy of the parent's
        /// path and writes that path into LocationID, leaving the caller's array unchanged. With
        /// addNode false nothing happens. Example: a parent path of two nodes gives Count 3, with
        /// this node last.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                // Update the location id
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.Dialog20Transmitter;

                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++) newNodes[i] = nodes[i];
                newNodes[newNodes.Length - 1] = node;

                C1Packet.SPayload locationIDPayload;
                LocationID.VersionNumber = 1;
                // Count is a byte, so a path of 256 nodes would wrap to 0.
                LocationID.Count = (byte)newNodes.Length;
                LocationID.IDNode = newNodes;
                // The location is serialized here only to learn its payload length, which becomes
                // TotalSize.
                LocationID.GetPayloadData(out locationIDPayload);
                LocationID.TotalSize = locationIDPayload.Header.PayloadLength;
            }
        }

        /// <summary>
        /// Returns this when the requested path equals this object's path, and defers to
        /// GetLocalObjectFromChild when the request is longer and starts with this path; otherwise
        /// it returns null. Example: with local path A,B, a request for A,B gives this, A,B,C goes
        /// to the child hook, and A,X or just A gives null. A local Count of 0 makes every request
        /// a prefix match.
        /// </summary>
        public virtual object GetLocalObject(RenneMex.CLocationID locationid)
        {
            object retval = null;

            // Define local target Location ID
            RenneMex.CLocationID localLocationID = LocationID;

            if (localLocationID.Count <= locationid.Count)
            {
                // Verify that this node is on the desired branch
                bool match = true;
                // The Count check above keeps i below the request's Count, so only the leading
                // nodes shared by both paths are compared.
                for (UInt16 i = 0; i < localLocationID.Count; i++)
                {
                    if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    // A matching prefix with equal counts means the two paths are identical.
                    if (locationid.Count > localLocationID.Count)
                    {
                        // Get object from Child
                        retval = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // This node has the target location ID
                        retval = this;
                    }
                }
            }

            return retval;
        }

        // IMPORTANT!!!  Returned True/False does not indicate valid data - True/False indicates a matched object

        public virtual bool SetLocalObject(RenneMex.CLocationID locationid, object obj)
        {
            // Uses the same prefix match as GetLocalObject. On an exact match it copies obj's
            // values through SetValues. It returns false with no change when obj is not a
            // CDialog20Transmitter, including when obj is null.
            bool retval = false;

            // Define local target Location ID
            RenneMex.CLocationID localLocationID = LocationID;

            if (localLocationID.Count <= locationid.Count)
            {
                // Verify that this node is on the desired branch
                bool match = true;
                for (UInt16 i = 0; i < localLocationID.Count; i++)
                {
                    if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    if (locationid.Count > localLocationID.Count)
                    {
                        // Set object to Child
                        retval = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CDialog20Transmitter)
                    {
                        SetValues((CDialog20Transmitter)obj);
                        retval = true;
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// The location only decides whether to answer: the value returned is read from this
        /// instance's own properties, boxed as uint for ID and as byte for the rest. An unknown
        /// property number or an unmatched location gives null.
        /// </summary>
        public virtual object GetValue(RenneMex.CLocationID locationid, uint propertyid)
        {
            object retval = null;

            // Select destination object
            object target = GetLocalObject(locationid);

            // Prepare data to go in the value
            if (target != null)
            {
                if (target is CDialog20Transmitter)
                {
                    switch (propertyid)
                    {
                        case (uint)154: // ID
                            retval = ID;
                            break;
                        case (uint)66177: // PowerSwitchMode
                            retval = PowerSwitchMode;
                            break;
                        case (uint)66178: // LowCut
                            retval = LowCut;
                            break;
                        case (uint)66179: // TXControlsLock
                            retval = TXControlsLock;
                            break;
                        case (uint)66180: // ButtonMode
                            retval = ButtonMode;
                            break;
                        case (uint)66181: // RFStandbyMode
                            retval = RFStandbyMode;
                            break;
                        case (uint)66182: // MuteMode
                            retval = MuteMode;
                            break;
                        case (uint)66209: // TransmitRFPower
                            retval = TransmitRFPower;
                            break;
                        case (uint)66214: // TransmitterType
                            retval = TransmitterType;
                            break;
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Converts value with Convert.ToUInt32 or Convert.ToByte before the setter clamps it, so
        /// LowCut given 5 stores 1. A number outside the byte range, such as 300, makes Convert
        /// throw OverflowException, which is not caught here. Returns true whenever the location
        /// matches, even if the property number matches no case and nothing is written.
        /// </summary>
        public virtual bool SetValue(RenneMex.CLocationID locationid, uint propertyid, object value)
        {
            bool retval = false;
            object target = GetLocalObject(locationid);
            if (target != null)
            {
                if (target is CDialog20Transmitter)
                {
                    switch (propertyid)
                    {
                        case (uint)154: // ID
                            ID = Convert.ToUInt32(value);
                            break;
                        case (uint)66177: // PowerSwitchMode
                            PowerSwitchMode = Convert.ToByte(value);
                            break;
                        case (uint)66178: // LowCut
                            LowCut = Convert.ToByte(value);
                            break;
                        case (uint)66179: // TXControlsLock
                            TXControlsLock = Convert.ToByte(value);
                            break;
                        case (uint)66180: // ButtonMode
                            ButtonMode = Convert.ToByte(value);
                            break;
                        case (uint)66181: // RFStandbyMode
                            RFStandbyMode = Convert.ToByte(value);
                            break;
                        case (uint)66182: // MuteMode
                            MuteMode = Convert.ToByte(value);
                            break;
                        case (uint)66209: // TransmitRFPower
                            TransmitRFPower = Convert.ToByte(value);
                            break;
                        case (uint)66214: // TransmitterType
                            TransmitterType = Convert.ToByte(value);
                            break;
                    }

                    retval = true;
                }
            }

            return retval;

        }

        /// <summary>
        /// A value passes if it lies within Min..Max and is either a multiple of the increment or
        /// less than one increment below Max. With ID_Increment at 1 the remainder is always 0, so
        /// every uint passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retval = true;

            // Validate maximum condition
            if (id < ID_Min || id > ID_Max )
            {
                retval = false;
            }

            // Validate increment condition
            else if ((id % ID_Increment) != 0)
            {
                if ((ID_Max - id) >= ID_Increment)
                {
                    retval = false;
                }
            }

            return retval;
        }

        /// <summary>
        /// The byte operands are promoted to int, so PowerSwitchMode_Max - powerswitchmode cannot
        /// wrap. With an increment of 1, the values 0, 1 and 2 pass and 3 fails.
        /// </summary>
        protected bool IsValidPowerSwitchMode(byte powerswitchmode)
        {
            bool retval = true;

            // Validate maximum condition
            if (powerswitchmode < PowerSwitchMode_Min || powerswitchmode > PowerSwitchMode_Max )
            {
                retval = false;
            }

            // Validate increment condition
            else if ((powerswitchmode % PowerSwitchMode_Increment) != 0)
            {
                // Off-step values close to Max still pass. With Max 10 and Increment 3, 10 passes
                // because 10 - 10 = 0 is below 3, and 8 passes because 2 is below 3, while 7 fails
                // because 10 - 7 = 3.
                if ((PowerSwitchMode_Max - powerswitchmode) >= PowerSwitchMode_Increment)
                {
                    retval = false;
                }
            }

            return retval;
        }

        /// <summary>
        /// Accepts 0 and 1; anything larger fails the range test.
        /// </summary>
        protected bool IsValidLowCut(byte lowcut)
        {
            bool retval = true;

            // Validate maximum condition
            if (lowcut < LowCut_Min || lowcut > LowCut_Max )
            {
                retval = false;
            }

            // Validate increment condition
            else if ((lowcut % LowCut_Increment) != 0)
            {
                if ((LowCut_Max - lowcut) >= LowCut_Increment)
                {
                    retval = false;
                }
            }

            return retval;
        }

        protected bool IsValidTXControlsLock(byte txcontrolslock)
        {
            bool retval = true;

            // Validate maximum condition
            if (txcontrolslock < TXControlsLock_Min || txcontrolslock > TXControlsLock_Max )
            {
                retval = false;
            }

            // Validate increment condition
            else if ((txcontrolslock % TXControlsLock_Increment) != 0)
            {
                if ((TXControlsLock_Max - txcontrolslock) >= TXControlsLock_Increment)
                {
                    retval = false;
                }
            }

            return retval;
        }

        /// <summary>
        /// Accepts 0 through 2.
        /// </summary>
        protected bool IsValidButtonMode(byte buttonmode)
        {
            bool retval = true;

            // Validate maximum condition
            if (buttonmode < ButtonMode_Min || buttonmode > ButtonMode_Max )
            {
                retval = false;
            }

            // Validate increment condition
            else if ((buttonmode % ButtonMode_Increment) != 0)
            {
                if ((ButtonMode_Max - buttonmode) >= ButtonMode_Increment)
                {
                    retval = false;
                }
            }

            return retval;
        }

        protected bool IsValidRFStandbyMode(byte rfstandbymode)
        {
            bool retval = true;

            // Validate maximum condition
            if (rfstandbymode < RFStandbyMode_Min || rfstandbymode > RFStandbyMode_Max )
            {
                retval = false;
            }

            // Validate increment condition
            else if ((rfstandbymode % RFStandbyMode_Increment) != 0)
            {
                if ((RFStandbyMode_Max - rfstandbymode) >= RFStandbyMode_Increment)
                {
                    retval = false;
                }
            }

            return retval;
        }

        protected bool IsValidMuteMode(byte mutemode)
        {
            bool retval = true;

            // Validate maximum condition
            if (mutemode < MuteMode_Min || mutemode > MuteMode_Max )
            {
                retval = false;
            }

            // Validate increment condition
            else if ((mutemode % MuteMode_Increment) != 0)
            {
                if ((MuteMode_Max - mutemode) >= MuteMode_Increment)
                {
                    retval = false;
                }
            }

            return retval;
        }

        protected bool IsValidTransmitRFPower(byte transmitrfpower)
        {
            bool retval = true;

            // Validate maximum condition
            if (transmitrfpower < TransmitRFPower_Min || transmitrfpower > TransmitRFPower_Max )
            {
                retval = false;
            }

            // Validate increment condition
            else if ((transmitrfpower % TransmitRFPower_Increment) != 0)
            {
                if ((TransmitRFPower_Max - transmitrfpower) >= TransmitRFPower_Increment)
                {
                    retval = false;
                }
            }

            return retval;
        }

        /// <summary>
        /// Accepts 0 through 3.
        /// </summary>
        protected bool IsValidTransmitterType(byte transmittertype)
        {
            bool retval = true;

            // Validate maximum condition
            if (transmittertype < TransmitterType_Min || transmittertype > TransmitterType_Max )
            {
                retval = false;
            }

            // Validate increment condition
            else if ((transmittertype % TransmitterType_Increment) != 0)
            {
                if ((TransmitterType_Max - transmittertype) >= TransmitterType_Increment)
                {
                    retval = false;
                }
            }

            return retval;
        }

		/// <summary>
		/// Delegates to CLocationID.Equals on the held location.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

        /// <summary>
        /// Hook for deeper paths: GetLocalObject calls it when the request extends this object's
        /// path. Here it returns null, so such requests find nothing unless a derived class
        /// overrides it.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(RenneMex.CLocationID locationid)
        {
            object retval = null;

            // Handle child objects here in derived class

            return retval;
        }

        // IMPORTANT!!!  Returned True/False does not indicate valid data - True/False indicates a matched object

        protected virtual bool SetLocalObjectToChild(RenneMex.CLocationID locationid, object obj)
        {
            // Counterpart hook for SetLocalObject; returning false here reports longer paths as
            // unmatched.
            bool retval = false;

            // Handle child objects here in derived class

            return retval;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true.
        /// SetPayloadData clears that flag to batch its updates.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

		#endregion

		#region - Variables -

        /// <summary>
        /// Backing storage for the nine exposed values. Equals, IsValid and GetPayloadData read it
        /// directly, bypassing the getters.
        /// </summary>
        private SDialog20Transmitter _Dialog20Transmitter;
        /// <summary>
        /// Created inline so it exists before any constructor body runs, because SetDefaultValues
        /// calls into it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Cleared only inside SetPayloadData while sendNotifications is false, and set back to
        /// true on both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

		#endregion
    }
}
