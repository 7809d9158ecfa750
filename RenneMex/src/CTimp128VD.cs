/*
 * Produces indexed element objects for one device, including Dante inputs and outputs, and tags
 * each with a location path whose single node names the device's own properties object with type
 * code 0x95. Callers set most counts, while GPIO pins are fixed at 4 and VoIP base and telco
 * config at 1. A Get method returns null for an index at or above its count; for any other index
 * it builds a new element, sets its ID to the index and runs it through SetLocationID. That method
 * also rewrites LocationID on _TimpDeviceProps, so every Get call and every read of
 * TimpDeviceProps changes shared state.
 */
namespace RenneMex
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Implements IRTimpDevice by storing counts and one device properties object. Elements are
    /// never cached, and the setters accept any uint.
    /// </summary>
    public class CTimp128VD : IRTimpDevice
    {
        /// <summary>
        /// Zero by default like every count here, so GetBeamForm2DeviceProps returns null until the
        /// count is set.
        /// </summary>
        private uint _BeamForm2DevicePropsCount;
        private uint _BeamFormingMicrophoneCount;
        /// <summary>
        /// Bounds GetDanteInput. It is independent of _DanteOutputCount, so a device can report
        /// inputs without outputs.
        /// </summary>
        private uint _DanteInputCount;
        private uint _CP2GPIOExpanderDevicePropsCount;
        private uint _CP2USBExpanderDevicePropsCount;
        /// <summary>
        /// Bounds GetDanteOutput. It stays zero until set, so no Dante outputs are produced by
        /// default.
        /// </summary>
        private uint _DanteOutputCount;
        private uint _Dialog20DevicePropsCount;
        private uint _FaderCount;
        private uint _MicrophoneCount;
        private uint _OutputCount;
        private uint _OutputRefCustomPropsCount;
        private uint _OutputRefPropsCount;
        private uint _ProcBlockCount;
        private uint _SkypeReceiveCount;
        private uint _SkypeTransmitCount;
        /// <summary>
        /// Built at construction because SetLocationID dereferences it on every call. Storing null
        /// through the setter makes later Get calls and TimpDeviceProps reads throw
        /// NullReferenceException.
        /// </summary>
        private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();
        private uint _UsbReceiveCount;
        private uint _UsbTransmitCount;
        private uint _VoipReceiveCount;
        private uint _VoipTransmitCount;

        /// <summary>
        /// Empty: counts stay zero and _TimpDeviceProps comes from the field initializer.
        /// </summary>
        public CTimp128VD()
        {
        }

        ~CTimp128VD()
        {
        }

        /// <summary>
        /// A plain stored value with no range check; a value of 2 admits indices 0 and 1 in
        /// GetBeamForm2DeviceProps.
        /// </summary>
        public uint BeamForm2DevicePropsCount
        {
            get
            {
                return this._BeamForm2DevicePropsCount;
            }
            set
            {
                this._BeamForm2DevicePropsCount = value;
            }
        }

        public uint BeamFormingMicrophoneCount
        {
            get
            {
                return this._BeamFormingMicrophoneCount;
            }
            set
            {
                this._BeamFormingMicrophoneCount = value;
            }
        }

        public uint CP2GPIOExpanderDevicePropsCount
        {
            get
            {
                return this._CP2GPIOExpanderDevicePropsCount;
            }
            set
            {
                this._CP2GPIOExpanderDevicePropsCount = value;
            }
        }

        public uint CP2USBExpanderDevicePropsCount
        {
            get
            {
                return this._CP2USBExpanderDevicePropsCount;
            }
            set
            {
                this._CP2USBExpanderDevicePropsCount = value;
            }
        }

        public uint Dialog20DevicePropsCount
        {
            get
            {
                return this._Dialog20DevicePropsCount;
            }
            set
            {
                this._Dialog20DevicePropsCount = value;
            }
        }

        public uint FaderCount
        {
            get
            {
                return this._FaderCount;
            }
            set
            {
                this._FaderCount = value;
            }
        }

        /// <summary>
        /// Constant and read-only, so GetGPIOPin yields pins only for indices 0 through 3.
        /// </summary>
        public uint GPIOPinCount
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// The getter has side effects: each time, it refreshes LocationID and the location nodes
        /// on the stored object, then returns that same instance.
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                // Typed as object to fit SetLocationID's ref object parameter. SetLocationID never
                // assigns obj, so the cast back returns the stored instance, not a copy.
                object locationAssignableType = this._TimpDeviceProps;

                // The device properties are both the source of the node's ObjectID and the target
                // of SetLocationNodes, so they end up located under themselves.
                this.SetLocationID(ref locationAssignableType);

                return locationAssignableType as CTimpDeviceProps;
            }
            // Swaps in the object whose ObjectID all later location nodes use. The value is stored
            // as given, without copying or a null check.
            set
            {
                this._TimpDeviceProps = value;
            }
        }

        /// <summary>
        /// Fixed at 1, so only GetVoipBase(0) returns an object.
        /// </summary>
        public uint VoipBaseCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Fixed at 1, so only GetTelcoConfig(0) returns an object.
        /// </summary>
        public uint TelcoConfigCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Bounds GetMicrophone; when it is 0, every call returns null.
        /// </summary>
        public uint MicrophoneCount
        {
            get
            {
                return this._MicrophoneCount;
            }
            set
            {
                this._MicrophoneCount = value;
            }
        }

        public uint OutputCount
        {
            get
            {
                return this._OutputCount;
            }
            set
            {
                this._OutputCount = value;
            }
        }

        public uint OutputRefCustomPropsCount
        {
            get
            {
                return this._OutputRefCustomPropsCount;
            }
            set
            {
                this._OutputRefCustomPropsCount = value;
            }
        }

        public uint OutputRefPropsCount
        {
            get
            {
                return this._OutputRefPropsCount;
            }
            set
            {
                this._OutputRefPropsCount = value;
            }
        }

        public uint ProcBlockCount
        {
            get
            {
                return this._ProcBlockCount;
            }
            set
            {
                this._ProcBlockCount = value;
            }
        }

        public uint SkypeReceiveCount
        {
            get
            {
                return this._SkypeReceiveCount;
            }
            set
            {
                this._SkypeReceiveCount = value;
            }
        }

        public uint SkypeTransmitCount
        {
            get
            {
                return this._SkypeTransmitCount;
            }
            set
            {
                this._SkypeTransmitCount = value;
            }
        }

        public uint UsbReceiveCount
        {
            get
            {
                return this._UsbReceiveCount;
            }
            set
            {
                this._UsbReceiveCount = value;
            }
        }

        public uint UsbTransmitCount
        {
            get
            {
                return this._UsbTransmitCount;
            }
            set
            {
                this._UsbTransmitCount = value;
            }
        }

        public uint VoipReceiveCount
        {
            get
            {
                return this._VoipReceiveCount;
            }
            set
            {
                this._VoipReceiveCount = value;
            }
        }

        public uint VoipTransmitCount
        {
            get
            {
                return this._VoipTransmitCount;
            }
            set
            {
                this._VoipTransmitCount = value;
            }
        }

        /// <summary>
        /// Bounds GetDanteInput. For example, a value of 4 lets indices 0 to 3 through and makes
        /// index 4 return null.
        /// </summary>
        public uint DanteInputCount
        {
            get
            {
                return this._DanteInputCount;
            }
            set
            {
                this._DanteInputCount = value;
            }
        }

        /// <summary>
        /// Bounds GetDanteOutput only; setting it does not affect DanteInputCount.
        /// </summary>
        public uint DanteOutputCount 
        {
            get
            {
                return this._DanteOutputCount;
            }
            set
            {
                this._DanteOutputCount = value;
            }        
        }

        /// <summary>
        /// Each call builds a fresh instance, so repeated calls with the same index produce
        /// separate objects with the same ID.
        /// </summary>
        public CBeamForm2DeviceProps GetBeamForm2DeviceProps(ushort index)
        {
            object locationAssignableType = null;

            // The ushort index is widened to uint before the comparison, so any count above 65535
            // lets every index through, and an index equal to the count is rejected.
            if (index < this._BeamForm2DevicePropsCount)
            {
                locationAssignableType = new CBeamForm2DeviceProps();

                ((CBeamForm2DeviceProps) locationAssignableType).ID = index;

                // Besides locating the new element, this call rewrites LocationID on
                // _TimpDeviceProps.
                this.SetLocationID(ref locationAssignableType);
            }

            // Yields null when the range check failed, because the variable stays null and the
            // as-cast passes null through.
            return locationAssignableType as CBeamForm2DeviceProps;
        }

        public CBeamFormingMicrophone GetBeamFormingMicrophone(ushort index)
        {
            object locationAssignableType = null;

            if (index < this._BeamFormingMicrophoneCount)
            {
                locationAssignableType = new CBeamFormingMicrophone();

                ((CBeamFormingMicrophone) locationAssignableType).ID = index;

                // Passed through SetLocationID like the other elements, with its ID already set.
                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CBeamFormingMicrophone;
        }

        /// <summary>
        /// Example: with DanteInputCount 2, GetDanteInput(1) returns a CDanteInput with ID 1 whose
        /// location node holds the device's ObjectID, and GetDanteInput(2) returns null.
        /// </summary>
        public CDanteInput GetDanteInput(ushort index)
        {
            object locationAssignableType = null;

            // Checked only against _DanteInputCount.
            if (index < this._DanteInputCount)
            {
                locationAssignableType = new CDanteInput();

                ((CDanteInput) locationAssignableType).ID = index;

                // Reaches the CDanteInput branch in SetLocationID; without that branch the element
                // would come back with no location nodes.
                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CDanteInput;
        }

        public CCP2GPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
        {
            object locationAssignableType = null;

            // Bounded by CP2GPIOExpanderDevicePropsCount, which is separate from the fixed GPIO
            // pin count of 4.
            if (index < this._CP2GPIOExpanderDevicePropsCount)
            {
                locationAssignableType = new CCP2GPIOExpanderDeviceProps();

                ((CCP2GPIOExpanderDeviceProps) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CCP2GPIOExpanderDeviceProps;
        }

        public CCP2USBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
        {
            object locationAssignableType = null;

            if (index < this._CP2USBExpanderDevicePropsCount)
            {
                locationAssignableType = new CCP2USBExpanderDeviceProps();

                ((CCP2USBExpanderDeviceProps) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CCP2USBExpanderDeviceProps;
        }

        /// <summary>
        /// Mirrors GetDanteInput but is bounded by DanteOutputCount. The two Dante directions have
        /// separate counts and separate element types.
        /// </summary>
        public CDanteOutput GetDanteOutput(ushort index)
        {
            object locationAssignableType = null;

            if (index < this._DanteOutputCount)
            {
                locationAssignableType = new CDanteOutput();

                ((CDanteOutput)locationAssignableType).ID = index;

                // Handled by the CDanteOutput branch in SetLocationID.
                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CDanteOutput;
        }

        public CDialog20DeviceProps GetDialog20DeviceProps(ushort index)
        {
            object locationAssignableType = null;

            if (index < this._Dialog20DevicePropsCount)
            {
                locationAssignableType = new CDialog20DeviceProps();

                ((CDialog20DeviceProps) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CDialog20DeviceProps;
        }

        public CFader GetFader(ushort index)
        {
            object locationAssignableType = null;

            // Example: with FaderCount 5, GetFader(4) returns a fader with ID 4 and GetFader(5)
            // returns null.
            if (index < this._FaderCount)
            {
                locationAssignableType = new CFader();

                ((CFader) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CFader;
        }

        public CGPIOPin GetGPIOPin(ushort index)
        {
            object locationAssignableType = null;

            // Compared against the constant GPIOPinCount of 4, not a field, so callers cannot
            // widen the range.
            if (index < GPIOPinCount)
            {
                locationAssignableType = new CGPIOPin();

                ((CGPIOPin)locationAssignableType).ID = index;

                SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CGPIOPin;
        }

        /// <summary>
        /// Bounded by MicrophoneCount; BeamFormingMicrophoneCount limits GetBeamFormingMicrophone
        /// separately.
        /// </summary>
        public CMicrophone GetMicrophone(ushort index)
        {
            object locationAssignableType = null;

            if (index < this._MicrophoneCount)
            {
                locationAssignableType = new CMicrophone();

                ((CMicrophone) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CMicrophone;
        }

        public COutput GetOutput(ushort index)
        {
            object locationAssignableType = null;

            // Bounded by OutputCount alone. DanteOutputCount, OutputRefPropsCount and
            // OutputRefCustomPropsCount each limit their own getter.
            if (index < this._OutputCount)
            {
                locationAssignableType = new COutput();

                ((COutput) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as COutput;
        }

        public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
        {
            object locationAssignableType = null;

            if (index < this._OutputRefCustomPropsCount)
            {
                locationAssignableType = new COutputRefCustomProps();

                ((COutputRefCustomProps) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as COutputRefCustomProps;
        }

        public COutputRefProps GetOutputRefProps(ushort index)
        {
            object locationAssignableType = null;

            // Bounded by OutputRefPropsCount, while the custom variant uses
            // OutputRefCustomPropsCount.
            if (index < this._OutputRefPropsCount)
            {
                locationAssignableType = new COutputRefProps();

                ((COutputRefProps) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as COutputRefProps;
        }

        public CProcBlock GetProcBlock(ushort index)
        {
            object locationAssignableType = null;

            if (index < this._ProcBlockCount)
            {
                locationAssignableType = new CProcBlock();

                ((CProcBlock) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CProcBlock;
        }

        public CSkypeReceive GetSkypeReceive(ushort index)
        {
            object locationAssignableType = null;

            // SkypeReceiveCount and SkypeTransmitCount are independent, so receive and transmit
            // elements can differ in number.
            if (index < this._SkypeReceiveCount)
            {
                locationAssignableType = new CSkypeReceive();

                ((CSkypeReceive) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CSkypeReceive;
        }

        public CSkypeTransmit GetSkypeTransmit(ushort index)
        {
            object locationAssignableType = null;

            if (index < this._SkypeTransmitCount)
            {
                locationAssignableType = new CSkypeTransmit();

                ((CSkypeTransmit) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CSkypeTransmit;
        }

        public CTelcoConfig GetTelcoConfig(ushort index)
        {
            object locationAssignableType = null;

            // Only index 0 is below TelcoConfigCount.
            if (index < TelcoConfigCount)
            {
                locationAssignableType = new CTelcoConfig();

                ((CTelcoConfig)locationAssignableType).ID = index;

                SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CTelcoConfig;
        }

        public CUsbReceive GetUsbReceive(ushort index)
        {
            object locationAssignableType = null;

            // UsbReceiveCount bounds only this method, not GetUsbTransmit.
            if (index < this._UsbReceiveCount)
            {
                locationAssignableType = new CUsbReceive();

                ((CUsbReceive) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CUsbReceive;
        }

        public CUsbTransmit GetUsbTransmit(ushort index)
        {
            object locationAssignableType = null;

            if (index < this._UsbTransmitCount)
            {
                locationAssignableType = new CUsbTransmit();

                ((CUsbTransmit) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CUsbTransmit;
        }

        public CVoipBase GetVoipBase(ushort index)
        {
            object locationAssignableType = null;

            // Only index 0 is below VoipBaseCount.
            if (index < VoipBaseCount)
            {
                locationAssignableType = new CVoipBase();

                ((CVoipBase)locationAssignableType).ID = index;

                SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CVoipBase;
        }

        public CVoipReceive GetVoipReceive(ushort index)
        {
            object locationAssignableType = null;

            // VoipReceiveCount bounds this method; the fixed VoipBaseCount of 1 has no effect on
            // it.
            if (index < this._VoipReceiveCount)
            {
                locationAssignableType = new CVoipReceive();

                ((CVoipReceive) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CVoipReceive;
        }

        public CVoipTransmit GetVoipTransmit(ushort index)
        {
            object locationAssignableType = null;

            if (index < this._VoipTransmitCount)
            {
                locationAssignableType = new CVoipTransmit();

                ((CVoipTransmit) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CVoipTransmit;
        }

        /// <summary>
        /// Builds a one-node location path that names this device's properties object and hands it
        /// to obj, after first storing the same path in that properties object's LocationID. All
        /// Get methods and the TimpDeviceProps getter go through here.
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            // A new node and array are made on each call, so no array is shared between elements
            // returned by different calls.
            CIDNode locationNode = new CIDNode();

            locationNode.ObjectID = this._TimpDeviceProps.ObjectID;
            // This class stamps type code 0x95 on its node, where CTimp128V2 uses 0x9c, and every
            // element built here carries this code.
            locationNode.Type = 0x95;
            
            CIDNode[] locationNodeArray = new CIDNode[] { locationNode };

            // These three lines replace the previous LocationID contents; Count 1 matches the
            // single-element IDNode array.
            this._TimpDeviceProps.LocationID.VersionNumber = 1;
            this._TimpDeviceProps.LocationID.Count = 1;
            this._TimpDeviceProps.LocationID.IDNode = locationNodeArray;

            RenneMex.C1Packet.SPayload retPayload;            
            // Serializes the freshly set LocationID to learn its payload length, so it must follow
            // the three assignments above for TotalSize to match the new node.
            this._TimpDeviceProps.LocationID.GetPayloadData(out retPayload);
            // TotalSize is taken from the payload header rather than computed here.
            this._TimpDeviceProps.LocationID.TotalSize = retPayload.Header.PayloadLength;

            // obj is typed as object, so the chain tests its runtime type and calls the matching
            // class's SetLocationNodes, always with true. The first matching branch wins. An
            // object of a type not listed gets no location nodes, although _TimpDeviceProps has
            // already been changed. CDanteInput and CDanteOutput have their own branches here.
            if (obj is CMicrophone)
            {
                ((CMicrophone)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is COutput)
            {
                ((COutput)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CVoipTransmit)
            {
                ((CVoipTransmit)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CUsbTransmit)
            {
                ((CUsbTransmit)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CProcBlock)
            {
                ((CProcBlock)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CFader)
            {
                ((CFader)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CUsbReceive)
            {
                ((CUsbReceive)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CVoipReceive)
            {
                ((CVoipReceive)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CBeamFormingMicrophone)
            {
                ((CBeamFormingMicrophone)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CDanteInput)
            {
                ((CDanteInput)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CGPIOPin)
            {
                ((CGPIOPin)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CDanteOutput)
            {
                ((CDanteOutput)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CTimpDeviceProps)
            {
                ((CTimpDeviceProps)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CVoipBase)
            {
                ((CVoipBase)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CTelcoConfig)
            {
                ((CTelcoConfig)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CBeamForm2DeviceProps)
            {
                ((CBeamForm2DeviceProps)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is COutputRefCustomProps)
            {
                ((COutputRefCustomProps)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is COutputRefProps)
            {
                ((COutputRefProps)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CDialog20DeviceProps)
            {
                ((CDialog20DeviceProps)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CCP2USBExpanderDeviceProps)
            {
                ((CCP2USBExpanderDeviceProps)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CCP2GPIOExpanderDeviceProps)
            {
                ((CCP2GPIOExpanderDeviceProps)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CSkypeReceive)
            {
                ((CSkypeReceive)obj).SetLocationNodes(locationNodeArray, true);
            }
            else if (obj is CSkypeTransmit)
            {
                ((CSkypeTransmit)obj).SetLocationNodes(locationNodeArray, true);
            }
        }
    }
}
