/*
 * Builds indexed element objects for one device and tags each with a location path that names the
 * device's own properties object. Callers set most per-category counts through the properties,
 * while GPIO pins are fixed at 4 and VoIP base and telco config at 1. Every Get method takes the
 * same path: an index at or above its count yields null, and any other index gets a new element
 * whose ID is set to the index before it goes through SetLocationID. SetLocationID rewrites
 * LocationID on _TimpDeviceProps on every call, including reads of the TimpDeviceProps property,
 * so that object is state shared by all getters.
 */
namespace RenneMex
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Implements IRTimpDevice. No setter checks or clamps its value, and the class keeps no
    /// element objects: it holds only counts and the one device properties object.
    /// </summary>
    public class CTimp128V2 : IRTimpDevice
    {
        /// <summary>
        /// Each count starts at zero, so the matching Get method returns null for every index until
        /// a caller sets the count.
        /// </summary>
        private uint _BeamForm2DevicePropsCount;
        private uint _BeamFormingMicrophoneCount;
        private uint _CP2GPIOExpanderDevicePropsCount;
        private uint _CP2USBExpanderDevicePropsCount;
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
        /// Created up front because SetLocationID reads its ObjectID and writes its LocationID on
        /// every Get call. If the setter stores null, those reads throw NullReferenceException.
        /// </summary>
        private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();
        private uint _UsbReceiveCount;
        private uint _UsbTransmitCount;
        private uint _VoipReceiveCount;
        private uint _VoipTransmitCount;

        /// <summary>
        /// Does no work: all counts keep their default of zero and _TimpDeviceProps comes from its
        /// field initializer.
        /// </summary>
        public CTimp128V2()
        {
        }

        ~CTimp128V2()
        {
        }

        /// <summary>
        /// The stored value bounds GetBeamForm2DeviceProps, so a count of 3 admits indices 0, 1 and
        /// 2. Indices are ushort, so any count above 65535 admits every possible index.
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

        /// <summary>
        /// Bounds GetFader. For example, with FaderCount set to 8, GetFader(7) returns a fader with
        /// ID 7 and GetFader(8) returns null.
        /// </summary>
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
        /// Bounds GetMicrophone in the same way, so setting it to 0 makes every GetMicrophone call
        /// return null.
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
        /// A read-only constant, so GetGPIOPin accepts only indices 0 to 3 and callers cannot
        /// change the pin count.
        /// </summary>
        public uint GPIOPinCount
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Reading this property is not a plain field read: each get rebuilds LocationID on the
        /// stored object and sets its location nodes before returning the same instance.
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                // Held as object because SetLocationID takes a ref object parameter. That method
                // never reassigns it, so the as-cast below yields the stored instance.
                object locationAssignableType = this._TimpDeviceProps;

                // The object receiving the location here is also the one the location is built
                // from, so the device properties end up pointing at their own ObjectID.
                this.SetLocationID(ref locationAssignableType);

                return locationAssignableType as CTimpDeviceProps;
            }
            // Replaces the instance whose ObjectID every later Get call uses for the location
            // node. Nothing is copied and no null check is made.
            set
            {
                this._TimpDeviceProps = value;
            }
        }

        /// <summary>
        /// Fixed at 1, so GetVoipBase only succeeds for index 0.
        /// </summary>
        public uint VoipBaseCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Fixed at 1, so GetTelcoConfig only succeeds for index 0.
        /// </summary>
        public uint TelcoConfigCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns a new object on each call, so two calls with the same index give distinct
        /// instances with equal IDs, and a change made to one is not seen through the other.
        /// </summary>
        public CBeamForm2DeviceProps GetBeamForm2DeviceProps(ushort index)
        {
            object locationAssignableType = null;

            // The ushort index is widened to uint for the comparison with the stored count, so
            // nothing overflows. An index equal to the count fails the check.
            if (index < this._BeamForm2DevicePropsCount)
            {
                locationAssignableType = new CBeamForm2DeviceProps();

                ((CBeamForm2DeviceProps) locationAssignableType).ID = index;

                // As a side effect this also rewrites LocationID on _TimpDeviceProps, not only the
                // new element's location.
                this.SetLocationID(ref locationAssignableType);
            }

            // The as-cast returns null when the range check failed and the variable was never
            // assigned.
            return locationAssignableType as CBeamForm2DeviceProps;
        }

        /// <summary>
        /// Follows the same pattern as the other getters, bounded by BeamFormingMicrophoneCount.
        /// </summary>
        public CBeamFormingMicrophone GetBeamFormingMicrophone(ushort index)
        {
            object locationAssignableType = null;

            if (index < this._BeamFormingMicrophoneCount)
            {
                locationAssignableType = new CBeamFormingMicrophone();

                ((CBeamFormingMicrophone) locationAssignableType).ID = index;

                this.SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CBeamFormingMicrophone;
        }

        /// <summary>
        /// Bounded by CP2GPIOExpanderDevicePropsCount, which callers set independently of the fixed
        /// GPIOPinCount.
        /// </summary>
        public CCP2GPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
        {
            object locationAssignableType = null;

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

        /// <summary>
        /// Example: with FaderCount 8, index 3 gives a new CFader with ID 3 whose location node
        /// carries the device's ObjectID.
        /// </summary>
        public CFader GetFader(ushort index)
        {
            object locationAssignableType = null;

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

            // Compares against the constant 4 rather than a field, so only indices 0 to 3 produce
            // a pin.
            if (index < GPIOPinCount)
            {
                locationAssignableType = new CGPIOPin();

                ((CGPIOPin)locationAssignableType).ID = index;

                SetLocationID(ref locationAssignableType);
            }

            return locationAssignableType as CGPIOPin;
        }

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

        /// <summary>
        /// Bounded by OutputCount. OutputRefPropsCount and OutputRefCustomPropsCount are separate
        /// counts and do not limit this method.
        /// </summary>
        public COutput GetOutput(ushort index)
        {
            object locationAssignableType = null;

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

        /// <summary>
        /// Bounded by SkypeReceiveCount alone; SkypeTransmitCount limits GetSkypeTransmit
        /// separately.
        /// </summary>
        public CSkypeReceive GetSkypeReceive(ushort index)
        {
            object locationAssignableType = null;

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

        /// <summary>
        /// Only index 0 passes the check against TelcoConfigCount, and any other index returns
        /// null.
        /// </summary>
        public CTelcoConfig GetTelcoConfig(ushort index)
        {
            object locationAssignableType = null;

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

        /// <summary>
        /// As with GetTelcoConfig, only index 0 returns an object.
        /// </summary>
        public CVoipBase GetVoipBase(ushort index)
        {
            object locationAssignableType = null;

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
        /// Gives obj a one-node location path that names this device's properties object, after
        /// first refreshing that properties object's own LocationID with the same node array. Every
        /// Get method and the TimpDeviceProps getter call it, so each of them changes
        /// _TimpDeviceProps.
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            // A fresh node and array are made on each call, so each element receives a different
            // array object even though the contents match.
            CIDNode locationNode = new CIDNode();

            locationNode.ObjectID = this._TimpDeviceProps.ObjectID;
            // Every node this class builds carries the type code 0x9c, while CTimp128VD writes
            // 0x95 at this step.
            locationNode.Type = 0x9c;
            
            CIDNode[] locationNodeArray = new CIDNode[] { locationNode };

            // Count is set to 1 to match the single-node array assigned next. These three
            // assignments overwrite whatever LocationID held before.
            this._TimpDeviceProps.LocationID.VersionNumber = 1;
            this._TimpDeviceProps.LocationID.Count = 1;
            this._TimpDeviceProps.LocationID.IDNode = locationNodeArray;

            RenneMex.C1Packet.SPayload retPayload;
            // Must run after the three assignments above, because the payload length taken here is
            // what TotalSize records for the new node array.
            this._TimpDeviceProps.LocationID.GetPayloadData(out retPayload);
            this._TimpDeviceProps.LocationID.TotalSize = retPayload.Header.PayloadLength;

            // Dispatches on the runtime type because each element class has its own
            // SetLocationNodes and obj is typed as object. An object whose type matches no branch
            // gets no nodes, though _TimpDeviceProps has already been updated. If one listed type
            // derived from another listed earlier, the earlier branch would win.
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
            else if (obj is CGPIOPin)
            {
                ((CGPIOPin)obj).SetLocationNodes(locationNodeArray, true);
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
