/*
 * Models one Timp128VD2 device as a set of indexed sub-objects, such as microphones, outputs,
 * VoIP, USB, Dante and Skype channels, GPIO pins and several props blocks. Each GetX method checks
 * the index against a count for that kind. In range, it builds a new object whose ID is the index
 * and passes it to SetLocationID, which gives it a one-node location path made from the device
 * props' ObjectID and the Timp128VD2 type code. Settable counts start at 0; GPIO pins, VoIP base
 * and Telco config have fixed counts. Every getter call also rewrites the LocationID held in the
 * shared device props.
 */
namespace RenneMex
{
    public class CTimp128VD2 : IRTimpDevice
    {
        public CTimp128VD2()
        {
        }

        ~CTimp128VD2()
        {
        }

        // Additional Microphones
        private uint _MicrophoneCount = 0;
        /// <summary>
        /// Upper bound for GetMicrophone. It starts at 0, so GetMicrophone returns null for every
        /// index until a caller sets it. Returned microphones are not tracked, so lowering the
        /// count later has no effect on objects already handed out.
        /// </summary>
        public uint MicrophoneCount
        {
            get { return _MicrophoneCount; }
            set { _MicrophoneCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// Builds a new microphone on each call instead of returning a cached one, so two calls
        /// with the same index give separate instances. Example: with MicrophoneCount = 2, indexes
        /// 0 and 1 give microphones with ID 0 and ID 1, and index 2 gives null.
        /// </summary>
        public CMicrophone GetMicrophone(ushort index)
        {
            object objret = null;

            // The ushort index is widened to uint for this comparison. Only indexes 0 to 65535 can
            // be asked for, whatever the count is set to.
            if (index < _MicrophoneCount)
            {
                objret = new CMicrophone();
                (objret as CMicrophone).ID = index;
                // Goes through an object-typed local because SetLocationID takes a ref object. The
                // call puts the location nodes on the new microphone and, as a side effect,
                // rewrites the device props' LocationID.
                this.SetLocationID(ref objret);
            }
      
            // Yields null for an out-of-range index, because objret is still null and casting null
            // with as gives null.
            return objret as CMicrophone;
        }

        // Additional Outputs
        private uint _OutputCount = 0;
        public uint OutputCount
        {
            get { return _OutputCount; }
            set { _OutputCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// Follows the same bounded pattern, using OutputCount. Callers must handle null for any
        /// index at or past the count.
        /// </summary>
        public COutput GetOutput(ushort index)
        {
            object objret = null;

            if (index < _OutputCount)
            {
                objret = new COutput();
                (objret as COutput).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as COutput;
        }

        // Additional VoipTransmits
        private uint _VoipTransmitCount = 0;
        public uint VoipTransmitCount
        {
            get { return _VoipTransmitCount; }
            set { _VoipTransmitCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// VoipTransmitCount is separate from VoipReceiveCount, so setting one does not make
        /// GetVoipReceive return anything.
        /// </summary>
        public CVoipTransmit GetVoipTransmit(ushort index)
        {
            object objret = null;

            if (index < _VoipTransmitCount)
            {
                objret = new CVoipTransmit();
                (objret as CVoipTransmit).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CVoipTransmit;
        }

        // Additional UsbTransmits
        private uint _UsbTransmitCount = 0;
        public uint UsbTransmitCount
        {
            get { return _UsbTransmitCount; }
            set { _UsbTransmitCount = value; }    // Allows for a Dynamic allocation
        }
        public CUsbTransmit GetUsbTransmit(ushort index)
        {
            object objret = null;

            if (index < _UsbTransmitCount)
            {
                objret = new CUsbTransmit();
                (objret as CUsbTransmit).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CUsbTransmit;
        }

        // Additional ProcBlocks
        private uint _ProcBlockCount = 0;
        public uint ProcBlockCount
        {
            get { return _ProcBlockCount; }
            set { _ProcBlockCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// Only ID and the location nodes are set on the new ProcBlock. Everything else keeps the
        /// values the CProcBlock constructor gives it.
        /// </summary>
        public CProcBlock GetProcBlock(ushort index)
        {
            object objret = null;

            if (index < _ProcBlockCount)
            {
                objret = new CProcBlock();
                (objret as CProcBlock).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CProcBlock;
        }

        // Additional Faders
        private uint _FaderCount = 0;
        public uint FaderCount
        {
            get { return _FaderCount; }
            set { _FaderCount = value; }    // Allows for a Dynamic allocation
        }
        public CFader GetFader(ushort index)
        {
            object objret = null;

            if (index < _FaderCount)
            {
                objret = new CFader();
                (objret as CFader).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CFader;
        }

        // Additional UsbReceives
        private uint _UsbReceiveCount = 0;
        public uint UsbReceiveCount
        {
            get { return _UsbReceiveCount; }
            set { _UsbReceiveCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// USB receives and USB transmits have separate counts, and each count gates only its own
        /// getter.
        /// </summary>
        public CUsbReceive GetUsbReceive(ushort index)
        {
            object objret = null;

            if (index < _UsbReceiveCount)
            {
                objret = new CUsbReceive();
                (objret as CUsbReceive).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CUsbReceive;
        }

        // Additional VoipReceives
        private uint _VoipReceiveCount = 0;
        public uint VoipReceiveCount
        {
            get { return _VoipReceiveCount; }
            set { _VoipReceiveCount = value; }    // Allows for a Dynamic allocation
        }
        public CVoipReceive GetVoipReceive(ushort index)
        {
            object objret = null;

            if (index < _VoipReceiveCount)
            {
                objret = new CVoipReceive();
                (objret as CVoipReceive).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CVoipReceive;
        }

        // Additional BeamFormingMicrophones
        private uint _BeamFormingMicrophoneCount = 0;
        public uint BeamFormingMicrophoneCount
        {
            get { return _BeamFormingMicrophoneCount; }
            set { _BeamFormingMicrophoneCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// Beamforming microphones are counted apart from MicrophoneCount, so the two getters have
        /// independent index ranges that both start at 0.
        /// </summary>
        public CBeamFormingMicrophone GetBeamFormingMicrophone(ushort index)
        {
            object objret = null;

            if (index < _BeamFormingMicrophoneCount)
            {
                objret = new CBeamFormingMicrophone();
                (objret as CBeamFormingMicrophone).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CBeamFormingMicrophone;
        }

        // Additional DanteInputs
        private uint _DanteInputCount = 0;
        public uint DanteInputCount
        {
            get { return _DanteInputCount; }
            set { _DanteInputCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// Dante inputs and Dante outputs have separate counts that both default to 0.
        /// GetDanteInput gives null until DanteInputCount is raised.
        /// </summary>
        public CDanteInput GetDanteInput(ushort index)
        {
            object objret = null;

            if (index < _DanteInputCount)
            {
                objret = new CDanteInput();
                (objret as CDanteInput).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CDanteInput;
        }

        // Additional GPIOPins
        public uint GPIOPinCount { get { return 4; } }
        /// <summary>
        /// GPIOPinCount is fixed at 4 and has no setter. GetGPIOPin therefore returns pins for
        /// indexes 0 to 3, for example ID 3 for GetGPIOPin(3), and returns null from 4 upward.
        /// </summary>
        public CGPIOPin GetGPIOPin(ushort index)
        {
            object objret = null;

            if (index < GPIOPinCount)
            {
                objret = new CGPIOPin();
                (objret as CGPIOPin).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CGPIOPin;
        }

        // Additional DanteOutputs
        private uint _DanteOutputCount = 0;
        public uint DanteOutputCount
        {
            get { return _DanteOutputCount; }
            set { _DanteOutputCount = value; }    // Allows for a Dynamic allocation
        }
        public CDanteOutput GetDanteOutput(ushort index)
        {
            object objret = null;

            if (index < _DanteOutputCount)
            {
                objret = new CDanteOutput();
                (objret as CDanteOutput).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CDanteOutput;
        }

        // Additional TimpDeviceProps
        private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();
        /// <summary>
        /// Unlike the indexed getters, this returns the stored instance itself after putting the
        /// device's location node on it. Every caller therefore shares the device's single props
        /// object.
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                // Copied into an object-typed local only to satisfy the ref object parameter. The
                // field still points at the same instance.
                object objret = _TimpDeviceProps;
                this.SetLocationID(ref objret);
                return objret as CTimpDeviceProps;
            }
            // Replaces the props instance whose ObjectID every later getter puts into the location
            // node. Nothing is stamped here; that happens on the next get. Assigning null makes
            // the next getter call throw NullReferenceException, because SetLocationID reads this
            // field.
            set
            {
                _TimpDeviceProps = value;
            }
        }

        // Additional VoipBase
        public uint VoipBaseCount { get { return 1; } }
        /// <summary>
        /// VoipBaseCount is fixed at 1, so only index 0 yields a VoipBase (with ID 0). Any other
        /// index gives null.
        /// </summary>
        public CVoipBase GetVoipBase(ushort index)
        {
            object objret = null;

            if (index < VoipBaseCount)
            {
                objret = new CVoipBase();
                (objret as CVoipBase).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CVoipBase;
        }

        // Additional TelcoConfig
        public uint TelcoConfigCount { get { return 1; } }
        /// <summary>
        /// TelcoConfigCount is fixed at 1, so only index 0 returns a config.
        /// </summary>
        public CTelcoConfig GetTelcoConfig(ushort index)
        {
            object objret = null;

            if (index < TelcoConfigCount)
            {
                objret = new CTelcoConfig();
                (objret as CTelcoConfig).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CTelcoConfig;
        }

        private uint _BeamForm2DevicePropsCount = 0;   // For objects that support multiple based on the Dante I/O Modules available
        /// <summary>
        /// Starts at 0 like the other settable counts. GetBeamForm2DeviceProps(i) returns an object
        /// only when i is below this value.
        /// </summary>
        public uint BeamForm2DevicePropsCount
        {
            get { return _BeamForm2DevicePropsCount; }
            set { _BeamForm2DevicePropsCount = value; }    // Allows for a Dynamic allocation
        }
        public CBeamForm2DeviceProps GetBeamForm2DeviceProps(ushort index)
        {
            object objret = null;

            if (index < _BeamForm2DevicePropsCount)
            {
                objret = new CBeamForm2DeviceProps();
                (objret as CBeamForm2DeviceProps).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CBeamForm2DeviceProps;
        }

        private uint _OutputRefCustomPropsCount = 0;   // For objects that support multiple based on the Dante I/O Modules available
        public uint OutputRefCustomPropsCount
        {
            get { return _OutputRefCustomPropsCount; }
            set { _OutputRefCustomPropsCount = value; }    // Allows for a Dynamic allocation
        }
        public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
        {
            object objret = null;

            if (index < _OutputRefCustomPropsCount)
            {
                objret = new COutputRefCustomProps();
                (objret as COutputRefCustomProps).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as COutputRefCustomProps;
        }

        private uint _OutputRefPropsCount = 0;   // For objects that support multiple based on the Dante I/O Modules available
        public uint OutputRefPropsCount
        {
            get { return _OutputRefPropsCount; }
            set { _OutputRefPropsCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// Bounded by OutputRefPropsCount. This count is separate from OutputRefCustomPropsCount,
        /// and both default to 0.
        /// </summary>
        public COutputRefProps GetOutputRefProps(ushort index)
        {
            object objret = null;

            if (index < _OutputRefPropsCount)
            {
                objret = new COutputRefProps();
                (objret as COutputRefProps).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as COutputRefProps;
        }

        private uint _Dialog20DevicePropsCount = 0;   // For objects that support multiple based on the Dante I/O Modules available
        public uint Dialog20DevicePropsCount
        {
            get { return _Dialog20DevicePropsCount; }
            set { _Dialog20DevicePropsCount = value; }    // Allows for a Dynamic allocation
        }
        public CDialog20DeviceProps GetDialog20DeviceProps(ushort index)
        {
            object objret = null;

            if (index < _Dialog20DevicePropsCount)
            {
                objret = new CDialog20DeviceProps();
                (objret as CDialog20DeviceProps).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CDialog20DeviceProps;
        }

        private uint _CP2USBExpanderDevicePropsCount = 0;   // For objects that support multiple based on the Dante I/O Modules available
        public uint CP2USBExpanderDevicePropsCount
        {
            get { return _CP2USBExpanderDevicePropsCount; }
            set { _CP2USBExpanderDevicePropsCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// USB expander props and GPIO expander props each have their own count and getter.
        /// </summary>
        public CCP2USBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
        {
            object objret = null;

            if (index < _CP2USBExpanderDevicePropsCount)
            {
                objret = new CCP2USBExpanderDeviceProps();
                (objret as CCP2USBExpanderDeviceProps).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CCP2USBExpanderDeviceProps;
        }

        private uint _CP2GPIOExpanderDevicePropsCount = 0;   // For objects that support multiple based on the Dante I/O Modules available
        public uint CP2GPIOExpanderDevicePropsCount
        {
            get { return _CP2GPIOExpanderDevicePropsCount; }
            set { _CP2GPIOExpanderDevicePropsCount = value; }    // Allows for a Dynamic allocation
        }
        public CCP2GPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
        {
            object objret = null;

            if (index < _CP2GPIOExpanderDevicePropsCount)
            {
                objret = new CCP2GPIOExpanderDeviceProps();
                (objret as CCP2GPIOExpanderDeviceProps).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CCP2GPIOExpanderDeviceProps;
        }

        private uint _SkypeReceiveCount = 0;   // For objects that support multiple based on the Dante I/O Modules available
        public uint SkypeReceiveCount
        {
            get { return _SkypeReceiveCount; }
            set { _SkypeReceiveCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// Skype receive and transmit objects have separate counts, and each count gates only its
        /// own getter.
        /// </summary>
        public CSkypeReceive GetSkypeReceive(ushort index)
        {
            object objret = null;

            if (index < _SkypeReceiveCount)
            {
                objret = new CSkypeReceive();
                (objret as CSkypeReceive).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CSkypeReceive;
        }

        private uint _SkypeTransmitCount = 0;   // For objects that support multiple based on the Dante I/O Modules available
        public uint SkypeTransmitCount
        {
            get { return _SkypeTransmitCount; }
            set { _SkypeTransmitCount = value; }    // Allows for a Dynamic allocation
        }
        public CSkypeTransmit GetSkypeTransmit(ushort index)
        {
            object objret = null;

            if (index < _SkypeTransmitCount)
            {
                objret = new CSkypeTransmit();
                (objret as CSkypeTransmit).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CSkypeTransmit;
        }

        /// <summary>
        /// Puts a one-element location path for this device on obj. Every call also rewrites the
        /// LocationID stored in _TimpDeviceProps. The path is rebuilt from the current ObjectID
        /// each time, so objects fetched after a change to the props, or after the props are
        /// replaced, pick up the new ObjectID.
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            // The node combines the device's ObjectID, read at this moment, with the fixed
            // Timp128VD2 type code.
            CIDNode pIDNode = new CIDNode();
            pIDNode.ObjectID = this._TimpDeviceProps.ObjectID;
            pIDNode.Type = (ushort)Constants.EDataType.Timp128VD2;

            // A single-node array, so the location path is one level deep for every kind of
            // sub-object.
            CIDNode[] p = new CIDNode[1];
            p[0] = pIDNode;

            // Count is written as 1 to match the one-element array. VersionNumber is set to 1 on
            // every call.
            this._TimpDeviceProps.LocationID.VersionNumber = 1;
            this._TimpDeviceProps.LocationID.Count = 1;
            this._TimpDeviceProps.LocationID.IDNode = p;

            C1Packet.SPayload payload;
            // Must run after IDNode is assigned, so that the measured payload includes the new
            // node. TotalSize is then taken from that payload's header length.
            this._TimpDeviceProps.LocationID.GetPayloadData(out payload);
            this._TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;

            // Dispatches on the runtime type, and the first matching type in the chain gets
            // SetLocationNodes with the node array. An object of a type not listed gets no nodes,
            // but the device LocationID has still been rewritten above.
            if (obj is CMicrophone) (obj as CMicrophone).SetLocationNodes(p, true);
            else if (obj is COutput) (obj as COutput).SetLocationNodes(p, true);
            else if (obj is CVoipTransmit) (obj as CVoipTransmit).SetLocationNodes(p, true);
            else if (obj is CUsbTransmit) (obj as CUsbTransmit).SetLocationNodes(p, true);
            else if (obj is CProcBlock) (obj as CProcBlock).SetLocationNodes(p, true);
            else if (obj is CFader) (obj as CFader).SetLocationNodes(p, true);
            else if (obj is CUsbReceive) (obj as CUsbReceive).SetLocationNodes(p, true);
            else if (obj is CVoipReceive) (obj as CVoipReceive).SetLocationNodes(p, true);
            else if (obj is CBeamFormingMicrophone) (obj as CBeamFormingMicrophone).SetLocationNodes(p, true);
            else if (obj is CDanteInput) (obj as CDanteInput).SetLocationNodes(p, true);
            else if (obj is CGPIOPin) (obj as CGPIOPin).SetLocationNodes(p, true);
            else if (obj is CDanteOutput) (obj as CDanteOutput).SetLocationNodes(p, true);
            else if (obj is CTimpDeviceProps) (obj as CTimpDeviceProps).SetLocationNodes(p, true);
            else if (obj is CVoipBase) (obj as CVoipBase).SetLocationNodes(p, true);
            else if (obj is CTelcoConfig) (obj as CTelcoConfig).SetLocationNodes(p, true);
            else if (obj is CBeamForm2DeviceProps) (obj as CBeamForm2DeviceProps).SetLocationNodes(p, true);
            else if (obj is COutputRefCustomProps) (obj as COutputRefCustomProps).SetLocationNodes(p, true);
            else if (obj is COutputRefProps) (obj as COutputRefProps).SetLocationNodes(p, true);
            else if (obj is CDialog20DeviceProps) (obj as CDialog20DeviceProps).SetLocationNodes(p, true);
            else if (obj is CCP2USBExpanderDeviceProps) (obj as CCP2USBExpanderDeviceProps).SetLocationNodes(p, true);
            else if (obj is CCP2GPIOExpanderDeviceProps) (obj as CCP2GPIOExpanderDeviceProps).SetLocationNodes(p, true);
            else if(obj is CSkypeReceive) (obj as CSkypeReceive).SetLocationNodes(p, true);
            else if (obj is CSkypeTransmit) (obj as CSkypeTransmit).SetLocationNodes(p, true);
        }
    }
}
