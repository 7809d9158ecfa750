/*
 * Holds the settings of an automatic gain control object (threshold, target, attack time, gain, an
 * enable value, an ID and a block of carried-over future data) and keeps each one inside a fixed
 * range and step. Every public setter first clamps the incoming value to static Min/Max metadata.
 * It then runs the matching IsValid check on the step size, and only on success stores the value
 * in a private struct and raises PropertyChanged. GetPayloadData and SetPayloadData turn the whole
 * object into a type-13 packet payload and back, using fixed field offsets, with the future data
 * and a location path nested as sub-payloads. The location path, built by SetLocationNodes, lets
 * GetLocalObject, SetLocalObject, GetValue and SetValue reach this object by node path and reach
 * its properties by numeric ID.
 */
using System;

namespace RenneMex
{
    /// <summary>
    /// Field values live in the private SAutomaticGainControl struct, and the static members below
    /// supply each property's range, step, default, description and numeric property ID.
    /// </summary>
    public class CAutomaticGainControl : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        public CAutomaticGainControl()
        {
            // The length must be set to zero and an empty array stored before SetDefaultValues
            // runs. IsValidFutureData reads the array's Length and compares it against the stored
            // length, so a null array would throw.
            _AutomaticGainControl.FutureDataLength = 0;
            _AutomaticGainControl.FutureData = new byte[_AutomaticGainControl.FutureDataLength];
            this.SetDefaultValues();
        }
        /// <summary>
        /// Chains to the parameterless constructor, so the object first gets its defaults and then
        /// has every field overwritten from the source, including a fresh copy of its LocationID.
        /// </summary>
        public CAutomaticGainControl(CAutomaticGainControl automaticgaincontrol) : this()
        {
            this.SetValues(automaticgaincontrol);
        }
        ~CAutomaticGainControl()
        {
        }

        public decimal Threshold
        {
            get { return _AutomaticGainControl.Threshold; }
            // Out-of-range input is clamped rather than rejected. For example, -60 becomes -50,
            // passes the 0.5 step check and is stored. A value off the 0.5 grid, such as -25.3,
            // fails IsValidThreshold and is dropped silently: the old value stays and no event is
            // raised.
            set { decimal check = value; if (check > CAutomaticGainControl.Threshold_Max) check = CAutomaticGainControl.Threshold_Max; if (check < CAutomaticGainControl.Threshold_Min) check = CAutomaticGainControl.Threshold_Min; if (IsValidThreshold(check)) { _AutomaticGainControl.Threshold = check; OnPropertyChanged("Threshold"); } }
        }
        public decimal Target
        {
            get { return _AutomaticGainControl.Target; }
            // Same clamp-then-validate pattern as Threshold, using the range -30 to 20 in steps of
            // 0.5. For example, 25 is stored as 20, while 1.2 is ignored.
            set { decimal check = value; if (check > CAutomaticGainControl.Target_Max) check = CAutomaticGainControl.Target_Max; if (check < CAutomaticGainControl.Target_Min) check = CAutomaticGainControl.Target_Min; if (IsValidTarget(check)) { _AutomaticGainControl.Target = check; OnPropertyChanged("Target"); } }
        }
        public ushort Attack
        {
            get { return _AutomaticGainControl.Attack; }
            // Clamps to 100..10000. Because the increment is 1, every clamped value passes
            // validation, so for example 50 is stored as 100.
            set { ushort check = value; if (check > CAutomaticGainControl.Attack_Max) check = CAutomaticGainControl.Attack_Max; if (check < CAutomaticGainControl.Attack_Min) check = CAutomaticGainControl.Attack_Min; if (IsValidAttack(check)) { _AutomaticGainControl.Attack = check; OnPropertyChanged("Attack"); } }
        }
        public uint ID
        {
            get { return _AutomaticGainControl.ID; }
            // ID_Max is UInt32.MaxValue and ID_Min is 0, so neither clamp can change a uint and
            // every value is stored.
            set { uint check = value; if (check > CAutomaticGainControl.ID_Max) check = CAutomaticGainControl.ID_Max; if (check < CAutomaticGainControl.ID_Min) check = CAutomaticGainControl.ID_Min; if(IsValidID(check)) { _AutomaticGainControl.ID = check; OnPropertyChanged("ID"); } }
        }
        public byte Enable
        {
            get { return _AutomaticGainControl.Enable; }
            // Enable accepts 0, 1 or 2. Anything larger, for example 7, is clamped to 2.
            set { byte check = value; if (check > CAutomaticGainControl.Enable_Max) check = CAutomaticGainControl.Enable_Max; if (check < CAutomaticGainControl.Enable_Min) check = CAutomaticGainControl.Enable_Min; if(IsValidEnable(check)) { _AutomaticGainControl.Enable = check; OnPropertyChanged("Enable"); } }
        }
        public byte[] FutureData
        {
            get { return _AutomaticGainControl.FutureData; }
            // There is no clamping here. The array is accepted only if it is no longer than the
            // current FutureDataLength, so a caller storing a longer array must raise
            // FutureDataLength first. A null array throws inside IsValidFutureData.
            set { byte[] check = value; if(IsValidFutureData(check)) { _AutomaticGainControl.FutureData = check; OnPropertyChanged("FutureData"); } }
        }
        public uint FutureDataLength
        {
            get { return _AutomaticGainControl.FutureDataLength; }
            // Clamped to 0..20971520. Lowering this value does not shrink an array that is already
            // stored.
            set { uint check = value; if (check > CAutomaticGainControl.FutureDataLength_Max) check = CAutomaticGainControl.FutureDataLength_Max; if (check < CAutomaticGainControl.FutureDataLength_Min) check = CAutomaticGainControl.FutureDataLength_Min; if(IsValidFutureDataLength(check)) { _AutomaticGainControl.FutureDataLength = check; OnPropertyChanged("FutureDataLength"); } }
        }
        public decimal Gain
        {
            get { return _AutomaticGainControl.Gain; }
            // Clamped to 0..18 in steps of 0.5. For example, 6.25 scales to 6250, which leaves a
            // remainder of 250 against 500, so it is ignored.
            set { decimal check = value; if (check > CAutomaticGainControl.Gain_Max) check = CAutomaticGainControl.Gain_Max; if (check < CAutomaticGainControl.Gain_Min) check = CAutomaticGainControl.Gain_Min; if (IsValidGain(check)) { _AutomaticGainControl.Gain = check; OnPropertyChanged("Gain"); } }
        }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Stores the reference as given, with no copy and no PropertyChanged event. SetValues
            // instead assigns a new CLocationID built from the source.
            set { _LocationID = value; }
        }

        //
        //Static Variables for the AutomaticGainControl Object
        // 
        public static Decimal Threshold_Max
        {
            // Each property has a group of static metadata: Max and Min drive the setter clamps
            // and the IsValid range checks, Increment drives the step check, and PropertyID is the
            // key that GetValue and SetValue switch on.
            get { return 0.000M; }
        }
        public static Decimal Threshold_Min
        {
            get { return -50.000M; }
        }
        public static Decimal Threshold_Default
        {
            get { return -25.000M; }
        }
        public static Decimal Threshold_Increment
        {
            get { return 0.500M; }
        }
        public static byte Threshold_Precision
        {
            get { return 1; }
        }
        public static bool Threshold_ReadOnly
        {
            get { return false; }
        }
        public static uint Threshold_ArrayCount
        {
            get { return 0; }
        }
        public static string Threshold_Description
        {
            get { return "Threshold will set the level at which the object will start processing the audio.";}
        }
        public static uint Threshold_PropertyID
        {
            // This number must stay equal to case 5 in GetValue and SetValue, which select
            // Threshold by it.
            get {return 5;}
        }

        public static Decimal Target_Max
        {
            get { return 20.000M; }
        }
        public static Decimal Target_Min
        {
            get { return -30.000M; }
        }
        public static Decimal Target_Default
        {
            get { return 0.000M; }
        }
        public static Decimal Target_Increment
        {
            get { return 0.500M; }
        }
        public static byte Target_Precision
        {
            get { return 1; }
        }
        public static bool Target_ReadOnly
        {
            get { return false; }
        }
        public static uint Target_ArrayCount
        {
            get { return 0; }
        }
        public static string Target_Description
        {
            get { return "Target will set the level to which the audio processing will strive to adjust the audio to this point.";}
        }
        public static uint Target_PropertyID
        {
            // Must match case 6 in GetValue and SetValue.
            get {return 6;}
        }

        public static UInt16 Attack_Max
        {
            // An Attack value above this is clamped down to 10000 by the setter before validation.
            get { return 10000; }
        }
        public static UInt16 Attack_Min
        {
            get { return 100; }
        }
        public static UInt16 Attack_Default
        {
            get { return 2000; }
        }
        public static UInt16 Attack_Increment
        {
            get { return 1; }
        }
        public static byte Attack_Precision
        {
            get { return 1; }
        }
        public static bool Attack_ReadOnly
        {
            get { return false; }
        }
        public static uint Attack_ArrayCount
        {
            get { return 0; }
        }
        public static string Attack_Description
        {
            get { return "Attack will set the speed that the audio processing will happen.";}
        }
        public static uint Attack_PropertyID
        {
            // Must match case 7 in GetValue and SetValue.
            get {return 7;}
        }

        public static uint ID_Max
        {
            get { return UInt32.MaxValue; }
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
            get { return "ID is a value that will uniquely identify an object.";}
        }
        public static uint ID_PropertyID
        {
            // Must match case 154 in GetValue and SetValue.
            get {return 154;}
        }

        public static byte Enable_Max
        {
            // The setter clamps any byte above 2 down to 2, so Enable only ever holds 0, 1 or 2.
            get { return 2; }
        }
        public static byte Enable_Min
        {
            get { return 0; }
        }
        public static byte Enable_Default
        {
            get { return 0; }
        }
        public static byte Enable_Increment
        {
            get { return 1; }
        }
        public static byte Enable_Precision
        {
            get { return 1; }
        }
        public static bool Enable_ReadOnly
        {
            get { return false; }
        }
        public static uint Enable_ArrayCount
        {
            get { return 0; }
        }
        public static string Enable_Description
        {
            get { return "Enable will state whether or not to Enable the item.";}
        }
        public static uint Enable_PropertyID
        {
            get {return 178;}
        }

        // 
        // This Prop is not on AutomaticGainControl Document, but is Required or Shared
        // 
        public static uint FutureData_Max
        {
            // IsValidFutureData uses this as an upper bound on the array's Length, independent of
            // FutureDataLength.
            get { return 20971520; }
        }
        public static uint FutureData_Min
        {
            get { return 0; }
        }
        public static uint FutureData_Default
        {
            get { return 0; }
        }
        public static uint FutureData_Increment
        {
            get { return 1; }
        }
        public static byte FutureData_Precision
        {
            get { return 1; }
        }
        public static bool FutureData_ReadOnly
        {
            get { return false; }
        }
        public static uint FutureData_ArrayCount
        {
            get { return 0; }
        }
        public static string FutureData_Description
        {
            get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }
        public static uint FutureData_PropertyID
        {
            get{return 203;}
        }
        // 
        // End of this Prop not on AutomaticGainControl Document, but is required or shared
        // 

        // 
        // This Prop is not on AutomaticGainControl Document, but is Required or Shared
        // 
        public static uint FutureDataLength_Max
        {
            // Both the FutureDataLength setter clamp and IsValidFutureDataLength use this as the
            // ceiling.
            get { return 20971520; }
        }
        public static uint FutureDataLength_Min
        {
            get { return 0; }
        }
        public static uint FutureDataLength_Default
        {
            get { return 0; }
        }
        public static uint FutureDataLength_Increment
        {
            get { return 1; }
        }
        public static byte FutureDataLength_Precision
        {
            get { return 1; }
        }
        public static bool FutureDataLength_ReadOnly
        {
            get { return false; }
        }
        public static uint FutureDataLength_ArrayCount
        {
            get { return 0; }
        }
        public static string FutureDataLength_Description
        {
            get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }
        public static uint FutureDataLength_PropertyID
        {
            get{return 204;}
        }
        // 
        // End of this Prop not on AutomaticGainControl Document, but is required or shared
        // 

        public static Decimal Gain_Max
        {
            get { return 18.000M; }
        }
        public static Decimal Gain_Min
        {
            get { return 0.000M; }
        }
        public static Decimal Gain_Default
        {
            get { return 6.000M; }
        }
        public static Decimal Gain_Increment
        {
            get { return 0.500M; }
        }
        public static byte Gain_Precision
        {
            get { return 1; }
        }
        public static bool Gain_ReadOnly
        {
            get { return false; }
        }
        public static uint Gain_ArrayCount
        {
            get { return 0; }
        }
        public static string Gain_Description
        {
            get { return "Gain will control the volume level of the audio within the object.";}
        }
        public static uint Gain_PropertyID
        {
            // Must match case 65541 in GetValue and SetValue.
            get {return 65541;}
        }

        //
        //End of Static Variables for the AutomaticGainControl Object
        // 
        //

        public virtual void SetDefaultValues()
        {
            // These literals equal the matching _Default constants, so a default changed in one
            // place must be changed in the other. Each assignment goes through its setter, so
            // defaults are clamped, validated and announced like any other value.
            Threshold = -25.000M;
            Target = 0.000M;
            Attack = 2000;
            ID = 0;
            Enable = 0;
            // The empty array passes IsValidFutureData because its length 0 is not greater than
            // the stored length. It is assigned before FutureDataLength is reset to 0.
            FutureData = new byte[0];
            FutureDataLength = 0;
            Gain = 6.000M;
            // Resets the existing CLocationID in place. This relies on the _LocationID field
            // initializer having already created one.
            this.LocationID.SetDefaultValues();
        }
        public void SetValues(CAutomaticGainControl automaticgaincontrol)
        {
            this.Threshold = automaticgaincontrol.Threshold;
            this.Target = automaticgaincontrol.Target;
            this.Attack = automaticgaincontrol.Attack;
            this.ID = automaticgaincontrol.ID;
            this.Enable = automaticgaincontrol.Enable;
            // Writes the backing field directly to bypass IsValidFutureData. The source array may
            // be longer than this object's current FutureDataLength, which the setter would
            // refuse. FutureDataLength is copied just after.
            this._AutomaticGainControl.FutureData = new byte[automaticgaincontrol.FutureData.Length];
            // The bytes are copied into a new array, so the two objects never share one FutureData
            // buffer.
            Array.Copy(automaticgaincontrol.FutureData, 0, this.FutureData, 0, this.FutureData.Length);
            this.FutureDataLength = automaticgaincontrol.FutureDataLength;
            this.Gain = automaticgaincontrol.Gain;
            // Builds a new CLocationID from the source rather than sharing its instance.
            this.LocationID = new CLocationID(automaticgaincontrol.LocationID);
        }
        public override Boolean Equals(object other)
        {
            // Compares the stored struct fields and the location path. FutureData bytes are not
            // compared, only FutureDataLength, so two objects whose data differs but whose lengths
            // match test equal.
            return other is CAutomaticGainControl
            && (this._AutomaticGainControl.Threshold == ((CAutomaticGainControl)other)._AutomaticGainControl.Threshold)
            && (this._AutomaticGainControl.Target == ((CAutomaticGainControl)other)._AutomaticGainControl.Target)
            && (this._AutomaticGainControl.Attack == ((CAutomaticGainControl)other)._AutomaticGainControl.Attack)
            && (this._AutomaticGainControl.ID == ((CAutomaticGainControl)other)._AutomaticGainControl.ID)
            && (this._AutomaticGainControl.Enable == ((CAutomaticGainControl)other)._AutomaticGainControl.Enable)
            && (this._AutomaticGainControl.FutureDataLength == ((CAutomaticGainControl)other)._AutomaticGainControl.FutureDataLength)
            && (this._AutomaticGainControl.Gain == ((CAutomaticGainControl)other)._AutomaticGainControl.Gain)
            && (this._LocationID.Equals(((CAutomaticGainControl)other)._LocationID));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //public
        public virtual Boolean IsValid()
        {
            return IsValidThreshold(_AutomaticGainControl.Threshold) || IsValidTarget(_AutomaticGainControl.Target) || IsValidAttack(_AutomaticGainControl.Attack) || IsValidID(_AutomaticGainControl.ID) || IsValidEnable(_AutomaticGainControl.Enable) || IsValidFutureData(_AutomaticGainControl.FutureData) || IsValidFutureDataLength(_AutomaticGainControl.FutureDataLength) || IsValidGain(_AutomaticGainControl.Gain);
        }
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // The outer payload is tagged with type 13 and version 7. SetPayloadData checks only
            // the type when reading.
            C1Packet.InitPayload(out payload, 13, 7); // Type 13 for PayloadType, and Version 7 for PayloadVersion
            try
            {
                C1Packet.SPayload futuredatapayload;

                // Future data travels as its own nested payload, with type 9 and version 1, so its
                // variable size can be carried inside the fixed layout.
                C1Packet.InitPayload(out futuredatapayload, 9, 1);
                futuredatapayload.Payload = _AutomaticGainControl.FutureData;
                C1Packet.CalculatePayloadLength(ref futuredatapayload);

                C1Packet.SPayload locationidpayload;

                _LocationID.GetPayloadData(out locationidpayload);

                uint payloadindex = 0;
                // Each decimal gets a 16-byte slot. With a FutureData sub-payload length F and a
                // location length L, the offsets are: Threshold 0, Target 16, Attack 32, ID 34,
                // Enable 38, future data 39, FutureDataLength 39+F, Gain 43+F, location 59+F, for
                // a total of 59+F+L bytes.
                uint newpayloadlength = 16 + 16 + 2 + 4 + 1 + futuredatapayload.Header.PayloadLength + 4 + 16 + locationidpayload.Header.PayloadLength;
                payload.Payload = new byte[newpayloadlength];

                // Each decimal is narrowed to a 4-byte float, which is written at the start of its
                // 16-byte slot. The other 12 bytes stay zero from the new array.
                BitConverter.GetBytes((Single)(Decimal)_AutomaticGainControl.Threshold).CopyTo(payload.Payload, payloadindex);
                payloadindex += 16;
                BitConverter.GetBytes((Single)(Decimal)_AutomaticGainControl.Target).CopyTo(payload.Payload, payloadindex);
                payloadindex += 16;
                BitConverter.GetBytes(_AutomaticGainControl.Attack).CopyTo(payload.Payload, payloadindex);
                payloadindex += 2;
                BitConverter.GetBytes(_AutomaticGainControl.ID).CopyTo(payload.Payload, payloadindex);
                payloadindex += 4;
                payload.Payload[payloadindex] = _AutomaticGainControl.Enable;
                payloadindex += 1;
                // The write position advances by the sub-payload's Header.PayloadLength, so that
                // value must equal the size of the bytes PayloadToByteArray produces, or later
                // fields would overlap.
                C1Packet.PayloadToByteArray(futuredatapayload).CopyTo(payload.Payload, payloadindex);
                payloadindex += futuredatapayload.Header.PayloadLength;
                BitConverter.GetBytes(_AutomaticGainControl.FutureDataLength).CopyTo(payload.Payload, payloadindex);
                payloadindex += 4;
                BitConverter.GetBytes((Single)(Decimal)_AutomaticGainControl.Gain).CopyTo(payload.Payload, payloadindex);
                payloadindex += 16;
                C1Packet.PayloadToByteArray(locationidpayload).CopyTo(payload.Payload, payloadindex);
                payloadindex += locationidpayload.Header.PayloadLength;

                // Fills in the outer header length once the body is complete.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { success = false; }
            return success;
        }
        //protected
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true)
        {
            bool success = true;

            // Only the type is checked. A payload of another version but type 13 is still parsed
            // with this layout.
            if (payload.Header.PayloadType == 13) // Check to make sure the Payload is the right type for this object
            {
                try
                {
                    if (sendNotifications == false)
                    {
                        // When event suppression is requested, per-field PropertyChanged events
                        // are turned off while fields are loaded. A single aggregate event is
                        // raised at the end instead.
                        this._SendNotification = false;
                    }

                    uint payloadindex = 0;

                    // Fields are read back at the same offsets GetPayloadData wrote. Each value
                    // goes through its public setter, so out-of-range data is clamped and off-step
                    // data is dropped, just as if it had been set by hand.
                    this.Threshold = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)payloadindex);
                    payloadindex += 16;
                    this.Target = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)payloadindex);
                    payloadindex += 16;
                    this.Attack = BitConverter.ToUInt16(payload.Payload, (Int32)payloadindex);
                    payloadindex += 2;
                    // A copy keeps this object's own ID and location, taking only its settings
                    // from the payload.
                    if(!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (Int32)payloadindex);
                    }
                    payloadindex += 4;
                    this.Enable = payload.Payload[payloadindex];
                    payloadindex += 1;
                    // payloadindex is passed by ref so the call can move it past the nested
                    // future-data payload. The next reads use the moved position.
                    C1Packet.SPayload futuredatapayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    // The length is raised to the incoming array's size first, so that
                    // IsValidFutureData accepts the array on the next line. The value read from
                    // the payload then overwrites it.
                    this.FutureDataLength = (UInt32)futuredatapayload.Payload.Length;
                    this.FutureData = futuredatapayload.Payload;
                    // After this, FutureDataLength holds the value from the payload and may differ
                    // from FutureData.Length.
                    this.FutureDataLength = BitConverter.ToUInt32(payload.Payload, (Int32)payloadindex);
                    payloadindex += 4;
                    this.Gain = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)payloadindex);
                    payloadindex += 16;

                    C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);

                    if (!isCopy)
                    {
                        // The location path is handed to the existing CLocationID, with the same
                        // copy and notification flags.
                        this.LocationID.SetPayloadData(locationidpayload, isCopy, sendNotifications);
                    }

                    if(sendNotifications == false)
                    {
                        this._SendNotification = true;
                        // One event named for the whole object replaces the suppressed per-field
                        // events.
                        OnPropertyChanged("AutomaticGainControl");
                    }
                }
                catch
                {
                    // Notifications are switched back on even after a failure. Any fields already
                    // read before the exception keep their new values.
                    _SendNotification = true;
                    success = false; 
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        //public
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode=true)
        {
            // When addNode is false nothing changes. A null nodes array throws on nodes.Length.
            if(addNode)
            {
                // A node for this object is built from its ID and the type value 13, the same
                // number used as the payload type.
                CIDNode thisNode = new CIDNode();
                thisNode.ObjectID = this.ID;
                thisNode.Type = 13;

                // The path is copied into a longer array with this object's node last. For
                // example, 2 parent nodes give a 3-node path with this node at index 2.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length-1] = thisNode;

                LocationID.VersionNumber = 1;
                // Count is stored as a byte.
                LocationID.Count = (byte)newNodes.Length;
                LocationID.IDNode = newNodes;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                // TotalSize is taken from the serialized length of the new path, so the path must
                // be serialized after IDNode and Count are set.
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }
        //public
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object value = null;

            CLocationID thisLocation = this.LocationID;

            // A request with fewer nodes than this object's path can never name this object or its
            // children, so it returns null.
            if (thisLocation.Count <= locationid.Count)
            {
                Boolean match = true;
                // This object's path must be a prefix of the requested one. A path with Count 0
                // matches every request.
                for (ushort i = 0; i < thisLocation.Count; i++)
                {
                    if (!thisLocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false; break;
                    }
                }

                if (match)
                {
                    // With a 3-node path, a matching 3-node request returns this object and a
                    // matching 4-node request goes to GetLocalObjectFromChild, which returns null
                    // in this class.
                    if (locationid.Count > thisLocation.Count) // This is NOT the object specified by the location... Check the children (if there are any)
                    {
                        value = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        value = this as object;
                    }
                }
            }

            return value;
        }
        //public
        public virtual Boolean SetLocalObject(CLocationID locationid, object obj)
        {
            Boolean success = false;

            CLocationID thisLocation = this.LocationID;

            // Uses the same prefix match as GetLocalObject.
            if (thisLocation.Count <= locationid.Count)
            {
                Boolean match = true;
                for (ushort i = 0; i < thisLocation.Count; i++)
                {
                    if (!thisLocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false; break;
                    }
                }

                if (match)
                {
                    if (locationid.Count > thisLocation.Count) // This is NOT the object specified by the location... Check the children (if there are any)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        //It's this object, so, set its value
                        if (obj is CAutomaticGainControl)
                        {
                            // Only an object of this type is accepted. Its values are copied in
                            // through SetValues, including a fresh LocationID. Any other type
                            // leaves success false.
                            this.SetValues((CAutomaticGainControl)obj);
                            success = true;
                        }
                    }
                }
            }

            return success;
        }
        
        // This method converts from a general Prop Identifier the specific values within the object
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object returnvalue = null;
            object thisLocalObject = GetLocalObject(locationid);
            // The location must resolve before any property is read. An unknown property ID then
            // falls through the switch and returns null.
            if (thisLocalObject != null && thisLocalObject is CAutomaticGainControl)
            {
                switch (propertyid)
                {
                    case 5:
                        returnvalue = this.Threshold;
                        break;
                    case 6:
                        returnvalue = this.Target;
                        break;
                    case 7:
                        returnvalue = this.Attack;
                        break;
                    case 154:
                        returnvalue = this.ID;
                        break;
                    case 178:
                        returnvalue = this.Enable;
                        break;
                    case 203:
                        // Returns the stored array itself, not a copy, so changes made by the
                        // caller reach this object.
                        returnvalue = this.FutureData;
                        break;
                    case 204:
                        returnvalue = this.FutureDataLength;
                        break;
                    case 65541:
                        returnvalue = this.Gain;
                        break;
                    default:
                        break; // Do Nothing
                }
            }
            return returnvalue;
        }
        public virtual Boolean SetValue(CLocationID locationid, uint propertyid, object value)
        {
            Boolean returnvalue = false;
            object thisLocalObject = GetLocalObject(locationid);
            // Returns true whenever the location resolves. This includes an unknown property ID,
            // and a value that the setter clamped or dropped as off-step.
            if (thisLocalObject != null && thisLocalObject is CAutomaticGainControl)
            {
                switch (propertyid)
                {
                    case 5:
                        // Convert throws on a value it cannot convert. That exception is not
                        // caught here and reaches the caller.
                        this.Threshold = Convert.ToDecimal(value);
                        break;
                    case 6:
                        this.Target = Convert.ToDecimal(value);
                        break;
                    case 7:
                        this.Attack = Convert.ToUInt16(value);
                        break;
                    case 154:
                        this.ID = Convert.ToUInt32(value);
                        break;
                    case 178:
                        this.Enable = Convert.ToByte(value);
                        break;
                    case 203:
                        // A value that is not a byte array throws InvalidCastException. A null
                        // passes the cast but throws inside IsValidFutureData when Length is read.
                        this.FutureData = (byte[])value;
                        break;
                    case 204:
                        this.FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65541:
                        this.Gain = Convert.ToDecimal(value);
                        break;
                    default:
                        break; // Do Nothing
                }

                returnvalue = true;
            }

            return returnvalue;
        }

        //protected        
        protected Boolean IsValidThreshold(decimal threshold)
        {
            bool success = true;
            // Values are scaled by 1000 and rounded to whole numbers so that range and step can be
            // compared as integers. For example, -24.5 becomes -24500, and -24500 % 500 = 0, so it
            // is valid.
            if ((Convert.ToInt64(threshold * 1000) < Convert.ToInt64(CAutomaticGainControl.Threshold_Min * 1000)) || (Convert.ToInt64(threshold * 1000) > Convert.ToInt64(CAutomaticGainControl.Threshold_Max * 1000)))
            {
                success = false;
            }
            else if ((Convert.ToInt64(threshold * 1000) % Convert.ToInt64(CAutomaticGainControl.Threshold_Increment * 1000) != 0) && (threshold != CAutomaticGainControl.Threshold_Max))
            {
                success = false;
            }
            return success;
        }
        //protected        
        protected Boolean IsValidTarget(decimal target)
        {
            bool success = true;
            if ((Convert.ToInt64(target * 1000) < Convert.ToInt64(CAutomaticGainControl.Target_Min * 1000)) || (Convert.ToInt64(target * 1000) > Convert.ToInt64(CAutomaticGainControl.Target_Max * 1000)))
            {
                success = false;
            }
            else if ((Convert.ToInt64(target * 1000) % Convert.ToInt64(CAutomaticGainControl.Target_Increment * 1000) != 0) && (target != CAutomaticGainControl.Target_Max))
            {
                success = false;
            }
            return success;
        }
        //protected        
        protected Boolean IsValidAttack(UInt16 attack)
        {
            bool success = true;
            if ((attack < CAutomaticGainControl.Attack_Min) || (attack > CAutomaticGainControl.Attack_Max))
            {
                success = false;
            }
            else if (((attack - CAutomaticGainControl.Attack_Min) % (int)CAutomaticGainControl.Attack_Increment != 0) && (attack != CAutomaticGainControl.Attack_Max))
            {
                success = false;
            }
            return success;
        }
        //protected        
        protected Boolean IsValidID(UInt32 id)
        {
            bool success = true;
            if ((id < CAutomaticGainControl.ID_Min) || (id > CAutomaticGainControl.ID_Max))
            {
                success = false;
            }
            else if ((id % CAutomaticGainControl.ID_Increment != 0) && (id != CAutomaticGainControl.ID_Max))
            {
                success = false;
            }
            return success;
        }
        //protected        
        protected Boolean IsValidEnable(byte enable)
        {
            bool success = true;
            if ((enable < CAutomaticGainControl.Enable_Min) || (enable > CAutomaticGainControl.Enable_Max))
            {
                success = false;
            }
            else if ((enable % CAutomaticGainControl.Enable_Increment != 0) && (enable != CAutomaticGainControl.Enable_Max))
            {
                success = false;
            }
            return success;
        }
        //protected
        protected Boolean IsValidFutureData(byte[] futuredata)
        {
            bool success = true;
            // Validity depends on the current FutureDataLength. The result for the same array
            // therefore changes with the order in which the two properties are set.
            if ((futuredata.Length > _AutomaticGainControl.FutureDataLength) || (futuredata.Length > CAutomaticGainControl.FutureData_Max))
            {
                success = false;
            }
            return success;
        }
        //protected        
        protected Boolean IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool success = true;
            if ((futuredatalength < CAutomaticGainControl.FutureDataLength_Min) || (futuredatalength > CAutomaticGainControl.FutureDataLength_Max))
            {
                success = false;
            }
            else if ((futuredatalength % CAutomaticGainControl.FutureDataLength_Increment != 0) && (futuredatalength != CAutomaticGainControl.FutureDataLength_Max))
            {
                success = false;
            }
            return success;
        }
        //protected        
        protected Boolean IsValidGain(decimal gain)
        {
            bool success = true;
            // Gain is checked the same way, on 0..18000 in steps of 500. 6.5 gives 6500, which is
            // valid.
            if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(CAutomaticGainControl.Gain_Min * 1000)) || (Convert.ToInt64(gain * 1000) > Convert.ToInt64(CAutomaticGainControl.Gain_Max * 1000)))
            {
                success = false;
            }
            else if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(CAutomaticGainControl.Gain_Increment * 1000) != 0) && (gain != CAutomaticGainControl.Gain_Max))
            {
                success = false;
            }
            return success;
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Hook for objects nested below this one. This class has no children, so any longer path
        /// resolves to null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }
        /// <summary>
        /// Counterpart of GetLocalObjectFromChild for writes. It always reports failure here.
        /// </summary>
        protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // An event is raised only when there are subscribers and notifications are not
            // suspended by SetPayloadData.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Sequential with 1-byte packing. This is how the struct's fields are laid out in memory;
        /// it is not the payload format, which GetPayloadData builds by hand with 16-byte decimal
        /// slots.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct SAutomaticGainControl
        {
            public decimal Threshold;
            public decimal Target;
            public UInt16 Attack;
            public UInt32 ID;
            public byte Enable;
            public byte[] FutureData;
            public UInt32 FutureDataLength;
            public decimal Gain;
        }

        /// <summary>
        /// The single store for all property values. The public setters write here only after
        /// validation passes.
        /// </summary>
        CAutomaticGainControl.SAutomaticGainControl _AutomaticGainControl;
        /// <summary>
        /// Created inline so that LocationID is never null when the constructor calls
        /// SetDefaultValues.
        /// </summary>
        CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// SetPayloadData sets this to false while loading with notifications off and restores it
        /// afterwards. OnPropertyChanged stays silent while it is false.
        /// </summary>
        private Boolean _SendNotification = true;
    }
}
