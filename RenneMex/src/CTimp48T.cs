/*
 * Models one Timp48T device as indexed sub-objects, such as microphones, outputs, Telco and USB
 * channels, speaker outputs, GPIO pins and props blocks. Each GetX method returns null unless the
 * index is below that kind's count. Otherwise it returns a new object whose ID is the index, given
 * a one-node location path by SetLocationID from the device props' ObjectID and the Timp48T type
 * code. Settable counts start at 0, while GPIO pins and Telco config have fixed counts. Every
 * getter call also rewrites the LocationID in the shared device props, so objects fetched before
 * ObjectID is set carry its earlier value.
 */
namespace RenneMex
{
    public class CTimp48T : IRTimpDevice
    {
        public CTimp48T()
        {
        }

        ~CTimp48T()
        {
        }

        // Additional Microphones
        private uint _MicrophoneCount = 0;
        /// <summary>
        /// Bounds GetMicrophone. With the default of 0, every index returns null until this is set.
        /// </summary>
        public uint MicrophoneCount
        {
            get { return _MicrophoneCount; }
            set { _MicrophoneCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// Example: with MicrophoneCount = 3, indexes 0, 1 and 2 return new microphones with those
        /// IDs, and index 3 returns null. A new instance is built on every call.
        /// </summary>
        public CMicrophone GetMicrophone(ushort index)
        {
            object objret = null;

            // The ushort index is widened to uint here, so indexes above 65535 cannot be requested
            // even when the count is larger.
            if (index < _MicrophoneCount)
            {
                objret = new CMicrophone();
                (objret as CMicrophone).ID = index;
                // Besides setting the microphone's location nodes, this call rewrites the
                // LocationID of the device props.
                this.SetLocationID(ref objret);
            }
      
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
        /// Callers must check for null, which comes back for any index at or past OutputCount.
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

        // Additional TelcoReceives
        private uint _TelcoReceiveCount = 0;
        /// <summary>
        /// Telco receives and Telco transmits have separate counts, each gating only its own
        /// getter. A device can therefore have receives but no transmits.
        /// </summary>
        public uint TelcoReceiveCount
        {
            get { return _TelcoReceiveCount; }
            set { _TelcoReceiveCount = value; }    // Allows for a Dynamic allocation
        }
        public CTelcoReceive GetTelcoReceive(ushort index)
        {
            object objret = null;

            if (index < _TelcoReceiveCount)
            {
                objret = new CTelcoReceive();
                (objret as CTelcoReceive).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CTelcoReceive;
        }

        // Additional TelcoTransmits
        private uint _TelcoTransmitCount = 0;
        public uint TelcoTransmitCount
        {
            get { return _TelcoTransmitCount; }
            set { _TelcoTransmitCount = value; }    // Allows for a Dynamic allocation
        }
        public CTelcoTransmit GetTelcoTransmit(ushort index)
        {
            object objret = null;

            if (index < _TelcoTransmitCount)
            {
                objret = new CTelcoTransmit();
                (objret as CTelcoTransmit).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CTelcoTransmit;
        }

        // Additional UsbTransmits
        private uint _UsbTransmitCount = 0;
        public uint UsbTransmitCount
        {
            get { return _UsbTransmitCount; }
            set { _UsbTransmitCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// USB transmits and USB receives are counted separately, and both default to 0.
        /// </summary>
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
        /// Only ID and location nodes are set on the new ProcBlock. Its other fields keep the
        /// values from the CProcBlock constructor.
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
        /// <summary>
        /// Returns a new fader each time, so changes made to an earlier fader are not visible
        /// through a later GetFader call for the same index.
        /// </summary>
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

        // Additional SpeakerOutputs
        private uint _SpeakerOutputCount = 0;
        public uint SpeakerOutputCount
        {
            get { return _SpeakerOutputCount; }
            set { _SpeakerOutputCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// Speaker outputs are counted apart from OutputCount, so GetOutput and GetSpeakerOutput
        /// use separate index ranges that both start at 0.
        /// </summary>
        public CSpeakerOutput GetSpeakerOutput(ushort index)
        {
            object objret = null;

            if (index < _SpeakerOutputCount)
            {
                objret = new CSpeakerOutput();
                (objret as CSpeakerOutput).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CSpeakerOutput;
        }

        // Additional BeamFormingMicrophones
        private uint _BeamFormingMicrophoneCount = 0;
        public uint BeamFormingMicrophoneCount
        {
            get { return _BeamFormingMicrophoneCount; }
            set { _BeamFormingMicrophoneCount = value; }    // Allows for a Dynamic allocation
        }
        /// <summary>
        /// Beamforming microphones have their own count, independent of MicrophoneCount.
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

        // Additional GPIOPins
        public uint GPIOPinCount { get { return 4; } }
        /// <summary>
        /// GPIOPinCount is fixed at 4 with no setter. Indexes 0 to 3 give pins with matching IDs,
        /// and 4 or above gives null.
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
       
        // Additional TimpDeviceProps
        private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();
        /// <summary>
        /// Returns the stored props instance itself, not a copy, after putting this device's
        /// location node on it. All callers share one props object.
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                object objret = _TimpDeviceProps;
                // Passing the object-typed local by ref leaves the field unchanged; only the
                // instance it points to is stamped.
                this.SetLocationID(ref objret);
                return objret as CTimpDeviceProps;
            }
            // Later getters build their location node from the ObjectID of whatever instance is
            // assigned here. A null value makes the next getter call throw NullReferenceException
            // inside SetLocationID.
            set
            {
                _TimpDeviceProps = value;
            }
        }
        
        // Additional TelcoConfig
        public uint TelcoConfigCount { get { return 1; } }
        /// <summary>
        /// The fixed TelcoConfigCount of 1 means only index 0 yields a config.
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
        /// Starts at 0 like the other settable counts. Only indexes below it return BeamForm2
        /// props.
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
        /// OutputRefPropsCount and OutputRefCustomPropsCount are independent, and each gates only
        /// its own getter.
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
        /// <summary>
        /// The GPIO expander props count is separate from the USB expander props count, and both
        /// default to 0.
        /// </summary>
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

        /// <summary>
        /// Builds a one-node location path for this device and puts it on obj. On every call it
        /// also rewrites the LocationID inside _TimpDeviceProps, so each getter, including the
        /// TimpDeviceProps getter, refreshes that shared state.
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            CIDNode pIDNode = new CIDNode();
            pIDNode.ObjectID = this._TimpDeviceProps.ObjectID;
            // Uses the Timp48T type code, so these nodes differ from those built in CTimp128VD2 by
            // this code as well as by ObjectID.
            pIDNode.Type = (ushort)Constants.EDataType.Timp48T;

            CIDNode[] p = new CIDNode[1];
            p[0] = pIDNode;

            // Count is set to 1 to match the single-node array. VersionNumber is written as 1 each
            // time.
            this._TimpDeviceProps.LocationID.VersionNumber = 1;
            this._TimpDeviceProps.LocationID.Count = 1;
            this._TimpDeviceProps.LocationID.IDNode = p;

            C1Packet.SPayload payload;
            // Runs after IDNode is replaced, so the payload length written into TotalSize counts
            // the new node.
            this._TimpDeviceProps.LocationID.GetPayloadData(out payload);
            this._TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;

            // Dispatches on the runtime type to the first matching type in the chain. A type not
            // listed here, such as CDanteInput, gets no nodes, although the device LocationID
            // above has already been rewritten.
            if (obj is CMicrophone) (obj as CMicrophone).SetLocationNodes(p, true);
            else if (obj is COutput) (obj as COutput).SetLocationNodes(p, true);
            else if (obj is CTelcoReceive) (obj as CTelcoReceive).SetLocationNodes(p, true);
            else if (obj is CTelcoTransmit) (obj as CTelcoTransmit).SetLocationNodes(p, true);
            else if (obj is CUsbTransmit) (obj as CUsbTransmit).SetLocationNodes(p, true);
            else if (obj is CProcBlock) (obj as CProcBlock).SetLocationNodes(p, true);
            else if (obj is CFader) (obj as CFader).SetLocationNodes(p, true);
            else if (obj is CUsbReceive) (obj as CUsbReceive).SetLocationNodes(p, true);
            else if (obj is CSpeakerOutput) (obj as CSpeakerOutput).SetLocationNodes(p, true);
            else if (obj is CBeamFormingMicrophone) (obj as CBeamFormingMicrophone).SetLocationNodes(p, true);
            else if (obj is CGPIOPin) (obj as CGPIOPin).SetLocationNodes(p, true);
            else if (obj is CTimpDeviceProps) (obj as CTimpDeviceProps).SetLocationNodes(p, true);
            else if (obj is CTelcoConfig) (obj as CTelcoConfig).SetLocationNodes(p, true);
            else if (obj is CBeamForm2DeviceProps) (obj as CBeamForm2DeviceProps).SetLocationNodes(p, true);
            else if (obj is COutputRefCustomProps) (obj as COutputRefCustomProps).SetLocationNodes(p, true);
            else if (obj is COutputRefProps) (obj as COutputRefProps).SetLocationNodes(p, true);
            else if (obj is CDialog20DeviceProps) (obj as CDialog20DeviceProps).SetLocationNodes(p, true);
            else if (obj is CCP2USBExpanderDeviceProps) (obj as CCP2USBExpanderDeviceProps).SetLocationNodes(p, true);
            else if (obj is CCP2GPIOExpanderDeviceProps) (obj as CCP2GPIOExpanderDeviceProps).SetLocationNodes(p, true);
        }
    }
}
