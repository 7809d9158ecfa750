namespace RenneMex
{
    /// <summary>
    /// Device model for the 48V unit: the 48T with VoIP and Skype channels in place of the telco ones.
    /// Counts default to 0, so the indexed getters return null until they are set.
    /// </summary>
    public class CTimp48V : IRTimpDevice
    {
        private uint _MicrophoneCount = 0;
        public uint MicrophoneCount
        {
            get { return _MicrophoneCount; }
            set { _MicrophoneCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below MicrophoneCount.
        /// </summary>
        public CMicrophone GetMicrophone(ushort index)
        {
            object objret = null;

            if (index < _MicrophoneCount)
            {
                objret = new CMicrophone();
                (objret as CMicrophone).ID = index;
                this.SetLocationID(ref objret);
            }

            return objret as CMicrophone;
        }

        private uint _OutputCount = 0;
        public uint OutputCount
        {
            get { return _OutputCount; }
            set { _OutputCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below OutputCount.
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

        private uint _VoipTransmitCount = 0;
        public uint VoipTransmitCount
        {
            get { return _VoipTransmitCount; }
            set { _VoipTransmitCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below VoipTransmitCount.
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

        private uint _UsbTransmitCount = 0;
        public uint UsbTransmitCount
        {
            get { return _UsbTransmitCount; }
            set { _UsbTransmitCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below UsbTransmitCount.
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

        private uint _ProcBlockCount = 0;
        public uint ProcBlockCount
        {
            get { return _ProcBlockCount; }
            set { _ProcBlockCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below ProcBlockCount.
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

        private uint _FaderCount = 0;
        public uint FaderCount
        {
            get { return _FaderCount; }
            set { _FaderCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below FaderCount.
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

        private uint _UsbReceiveCount = 0;
        public uint UsbReceiveCount
        {
            get { return _UsbReceiveCount; }
            set { _UsbReceiveCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below UsbReceiveCount.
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

        private uint _VoipReceiveCount = 0;
        public uint VoipReceiveCount
        {
            get { return _VoipReceiveCount; }
            set { _VoipReceiveCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below VoipReceiveCount.
        /// </summary>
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

        private uint _SpeakerOutputCount = 0;
        public uint SpeakerOutputCount
        {
            get { return _SpeakerOutputCount; }
            set { _SpeakerOutputCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below SpeakerOutputCount.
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

        private uint _BeamFormingMicrophoneCount = 0;
        public uint BeamFormingMicrophoneCount
        {
            get { return _BeamFormingMicrophoneCount; }
            set { _BeamFormingMicrophoneCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below BeamFormingMicrophoneCount.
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

        private uint _SkypeReceiveCount = 0;
        public uint SkypeReceiveCount
        {
            get { return _SkypeReceiveCount; }
            set { _SkypeReceiveCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below SkypeReceiveCount.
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

        private uint _SkypeTransmitCount = 0;
        public uint SkypeTransmitCount
        {
            get { return _SkypeTransmitCount; }
            set { _SkypeTransmitCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below SkypeTransmitCount.
        /// </summary>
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

        public uint GPIOPinCount { get { return 4; } }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below GPIOPinCount.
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

        private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();
        /// <summary>
        /// The getter stamps the stored instance with this unit's location and returns it.
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                object objret = _TimpDeviceProps;
                this.SetLocationID(ref objret);
                return objret as CTimpDeviceProps;
            }
            set { _TimpDeviceProps = value; }
        }

        public uint TelcoConfigCount { get { return 1; } }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below TelcoConfigCount.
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

        public uint VoipBaseCount { get { return 1; } }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below VoipBaseCount.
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

        private uint _BeamForm2DevicePropsCount = 0;
        public uint BeamForm2DevicePropsCount
        {
            get { return _BeamForm2DevicePropsCount; }
            set { _BeamForm2DevicePropsCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below BeamForm2DevicePropsCount.
        /// </summary>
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

        private uint _OutputRefCustomPropsCount = 0;
        public uint OutputRefCustomPropsCount
        {
            get { return _OutputRefCustomPropsCount; }
            set { _OutputRefCustomPropsCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below OutputRefCustomPropsCount.
        /// </summary>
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

        private uint _OutputRefPropsCount = 0;
        public uint OutputRefPropsCount
        {
            get { return _OutputRefPropsCount; }
            set { _OutputRefPropsCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below OutputRefPropsCount.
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

        private uint _Dialog20DevicePropsCount = 0;
        public uint Dialog20DevicePropsCount
        {
            get { return _Dialog20DevicePropsCount; }
            set { _Dialog20DevicePropsCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below Dialog20DevicePropsCount.
        /// </summary>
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

        private uint _CP2USBExpanderDevicePropsCount = 0;
        public uint CP2USBExpanderDevicePropsCount
        {
            get { return _CP2USBExpanderDevicePropsCount; }
            set { _CP2USBExpanderDevicePropsCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below CP2USBExpanderDevicePropsCount.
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

        private uint _CP2GPIOExpanderDevicePropsCount = 0;
        public uint CP2GPIOExpanderDevicePropsCount
        {
            get { return _CP2GPIOExpanderDevicePropsCount; }
            set { _CP2GPIOExpanderDevicePropsCount = value; }
        }
        /// <summary>
        /// A new handle stamped with this unit's location; null unless index is below CP2GPIOExpanderDevicePropsCount.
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

        protected void SetLocationID(ref object obj)
        {
            CIDNode pIDNode = new CIDNode();
            pIDNode.ObjectID = this._TimpDeviceProps.ObjectID;
            pIDNode.Type = (ushort)Constants.EDataType.Timp48V;

            CIDNode[] p = new CIDNode[1];
            p[0] = pIDNode;

            this._TimpDeviceProps.LocationID.VersionNumber = 1;
            this._TimpDeviceProps.LocationID.Count = 1;
            this._TimpDeviceProps.LocationID.IDNode = p;

            C1Packet.SPayload payload;
            this._TimpDeviceProps.LocationID.GetPayloadData(out payload);
            this._TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;

            if (obj is CMicrophone) (obj as CMicrophone).SetLocationNodes(p, true);
            else if (obj is COutput) (obj as COutput).SetLocationNodes(p, true);
            else if (obj is CVoipTransmit) (obj as CVoipTransmit).SetLocationNodes(p, true);
            else if (obj is CUsbTransmit) (obj as CUsbTransmit).SetLocationNodes(p, true);
            else if (obj is CProcBlock) (obj as CProcBlock).SetLocationNodes(p, true);
            else if (obj is CFader) (obj as CFader).SetLocationNodes(p, true);
            else if (obj is CUsbReceive) (obj as CUsbReceive).SetLocationNodes(p, true);
            else if (obj is CVoipReceive) (obj as CVoipReceive).SetLocationNodes(p, true);
            else if (obj is CSpeakerOutput) (obj as CSpeakerOutput).SetLocationNodes(p, true);
            else if (obj is CBeamFormingMicrophone) (obj as CBeamFormingMicrophone).SetLocationNodes(p, true);
            else if (obj is CSkypeReceive) (obj as CSkypeReceive).SetLocationNodes(p, true);
            else if (obj is CSkypeTransmit) (obj as CSkypeTransmit).SetLocationNodes(p, true);
            else if (obj is CGPIOPin) (obj as CGPIOPin).SetLocationNodes(p, true);
            else if (obj is CTimpDeviceProps) (obj as CTimpDeviceProps).SetLocationNodes(p, true);
            else if (obj is CTelcoConfig) (obj as CTelcoConfig).SetLocationNodes(p, true);
            else if (obj is CVoipBase) (obj as CVoipBase).SetLocationNodes(p, true);
            else if (obj is CBeamForm2DeviceProps) (obj as CBeamForm2DeviceProps).SetLocationNodes(p, true);
            else if (obj is COutputRefCustomProps) (obj as COutputRefCustomProps).SetLocationNodes(p, true);
            else if (obj is COutputRefProps) (obj as COutputRefProps).SetLocationNodes(p, true);
            else if (obj is CDialog20DeviceProps) (obj as CDialog20DeviceProps).SetLocationNodes(p, true);
            else if (obj is CCP2USBExpanderDeviceProps) (obj as CCP2USBExpanderDeviceProps).SetLocationNodes(p, true);
            else if (obj is CCP2GPIOExpanderDeviceProps) (obj as CCP2GPIOExpanderDeviceProps).SetLocationNodes(p, true);
        }
    }
}
