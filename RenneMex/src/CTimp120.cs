/*
 * Describes a device kind that has microphones but no outputs, as per-kind counts plus one
 * CTimpDeviceProps, and builds control objects on request. Every GetX call checks the index
 * against its limit, creates a new object whose ID is the index, and passes it to SetLocationID.
 * That method rebuilds the device props' LocationID as one node with the device ObjectID and type
 * code 150, then gives the node array to the object via SetLocationNodes. All settable counts
 * begin at 0, so their getters return null until set; GPIO pins and the telco config have fixed
 * limits.
 */
using System;

namespace RenneMex
{
    /// <summary>
    /// Implements IRTimpDevice; the instance's _TimpDeviceProps is the single source of the
    /// ObjectID that goes into every location node built here.
    /// </summary>
    public class CTimp120 : IRTimpDevice
    {
        /*
        ******************************
        *                            *
        * Device Control Definitions *
        *                            *
        ******************************
        */
        #region DEVICE CONTROL DEFINITIONS
        private uint _MicrophoneCount;

        /// <summary>
        /// A count n lets its getter accept indexes 0 through n-1; at the default 0 the getter
        /// always returns null.
        /// </summary>
        private uint _UsbTransmitCount;

        private uint _ProcBlockCount;

        private uint _FaderCount;

        private uint _UsbReceiveCount;

        private uint _BeamFormingMicrophoneCount;

        /// <summary>
        /// These configuration-side counts work the same way and are also only ever set from
        /// outside the class.
        /// </summary>
        private uint _BeamForm2DevicePropsCount;

        private uint _OutputRefCustomPropsCount;

        private uint _OutputRefPropsCount;

        private uint _Dialog20DevicePropsCount;

        private uint _CP2USBExpanderDevicePropsCount;

        private uint _CP2GPIOExpanderDevicePropsCount;
        
        /*
        ****************************************
        *                                      *
        * Device Configuration Device Controls *
        *                                      *
        ****************************************
        */
        #region DEVICE CONFIGURATION DEVICE CONTROLS
        private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();
        #endregion /* DEVICE CONFIGURATION DEVICE CONTROLS */
        #endregion /* DEVICE CONTROL DEFINITIONS */

        /*
        ********************
        *                  *
        * Object Lifecycle *
        *                  *
        ********************
        */
        #region OBJECT LIFECYCLE

        /// <summary>
        /// Class Constructor
        /// </summary>
        public CTimp120()
        {
        }
        
        /// <summary>
        /// Class Destructor
        /// </summary>
        ~CTimp120()
        {
        }
        #endregion /* OBJECT LIFECYCLE */

        /*
        ******************************
        *                            *
        * Device Control Definitions *
        *                            *
        ******************************
        */
        #region DEVICE CONTROL DEFINITIONS
        #region MICROPHONE

        public uint MicrophoneCount
        {
            get { return _MicrophoneCount; }
            // No validation: a count larger than 65536 admits every UInt16 index, and lowering it
            // does not touch microphones already returned, because none are retained.
            set { _MicrophoneCount = value; }
        }

        /// <summary>
        /// Each call makes a fresh CMicrophone, so fetching the same index twice gives two objects
        /// with the same ID. Example: MicrophoneCount 2 makes GetMicrophone(1) return ID 1 and
        /// GetMicrophone(2) return null.
        /// </summary>
        public CMicrophone GetMicrophone(UInt16 index)
        {
            object obj = null;

            // index is UInt16 and widens to uint here, so it can never be negative.
            if (index < _MicrophoneCount)
            {
                obj = new CMicrophone();
                ((CMicrophone)obj).ID = index;
                // Must follow the ID assignment; it also rewrites the device props' LocationID on
                // every call.
                this.SetLocationID(ref obj);
            }

            // obj holds either null or a CMicrophone, so the as cast turns an out-of-range index
            // into null without throwing.
            return obj as CMicrophone;
        }
        #endregion
        #region USBTRANSMIT

        public uint UsbTransmitCount
        {
            get { return _UsbTransmitCount; }
            set { _UsbTransmitCount = value; }
        }

        /// <summary>
        /// Identical pattern, limited by UsbTransmitCount.
        /// </summary>
        public CUsbTransmit GetUsbTransmit(UInt16 index)
        {
            object obj = null;

            if (index < _UsbTransmitCount)
            {
                obj = new CUsbTransmit();
                ((CUsbTransmit)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as CUsbTransmit;
        }
        #endregion
        #region PROCBLOCK

        public uint ProcBlockCount
        {
            get { return _ProcBlockCount; }
            set { _ProcBlockCount = value; }
        }

        /// <summary>
        /// Limited by ProcBlockCount, which stays 0 until set.
        /// </summary>
        public CProcBlock GetProcBlock(UInt16 index)
        {
            object obj = null;

            if (index < _ProcBlockCount)
            {
                obj = new CProcBlock();
                ((CProcBlock)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as CProcBlock;
        }
        #endregion
        #region FADER

        public uint FaderCount
        {
            get { return _FaderCount; }
            set { _FaderCount = value; }
        }

        /// <summary>
        /// Limited by FaderCount.
        /// </summary>
        public CFader GetFader(UInt16 index)
        {
            object obj = null;

            if (index < _FaderCount)
            {
                obj = new CFader();
                ((CFader)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as CFader;
        }
        #endregion
        #region USBRECEIVE

        public uint UsbReceiveCount
        {
            get { return _UsbReceiveCount; }
            set { _UsbReceiveCount = value; }
        }

        /// <summary>
        /// Limited by UsbReceiveCount.
        /// </summary>
        public CUsbReceive GetUsbReceive(UInt16 index)
        {
            object obj = null;

            if (index < _UsbReceiveCount)
            {
                obj = new CUsbReceive();
                ((CUsbReceive)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as CUsbReceive;
        }
        #endregion
        #region BEAMFORMINGMICROPHONE

        public uint BeamFormingMicrophoneCount
        {
            get { return _BeamFormingMicrophoneCount; }
            set { _BeamFormingMicrophoneCount = value; }
        }

        /// <summary>
        /// Limited by BeamFormingMicrophoneCount.
        /// </summary>
        public CBeamFormingMicrophone GetBeamFormingMicrophone(UInt16 index)
        {
            object obj = null;

            if (index < _BeamFormingMicrophoneCount)
            {
                obj = new CBeamFormingMicrophone();
                ((CBeamFormingMicrophone)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as CBeamFormingMicrophone;
        }
        #endregion
        #region GPIOPIN
        public uint GPIOPinCount
        {
            // Read-only and fixed at 4; the same literal bounds GetGPIOPin, so the two must be
            // kept in step.
            get { return 4; }
        }

        public CGPIOPin GetGPIOPin(UInt16 index)
        {
            object obj = null;

            // Only indexes 0 to 3 produce a pin.
            if (index < 4)
            {
                obj = new CGPIOPin();
                ((CGPIOPin)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as CGPIOPin;
        }
        #endregion
        /*
        ****************************************
        *                                      *
        * Device Configuration Device Controls *
        *                                      *
        ****************************************
        */
        #region DEVICE CONFIGURATION DEVICE CONTROLS
        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                // Returns the stored props instance, after SetLocationID rewrites its LocationID
                // and gives it this device's node array.
                object obj = _TimpDeviceProps;
                this.SetLocationID(ref obj);
                return obj as CTimpDeviceProps;
            }
            // The assigned object becomes the source of ObjectID for later location nodes; null
            // here causes NullReferenceException in SetLocationID on the next in-range GetX or on
            // this getter.
            set { _TimpDeviceProps = value; }
        }

        #region TELCOCONFIG
        public uint TelcoConfigCount
        {
            // Constant 1, so only GetTelcoConfig(0) returns an object.
            get { return 1; }
        }

        public CTelcoConfig GetTelcoConfig(UInt16 index)
        {
            object obj = null;

            if (index < 1)
            {
                obj = new CTelcoConfig();
                ((CTelcoConfig)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as CTelcoConfig;
        }
        #endregion
        #region BEAMFORM2DEVICEPROPS

        public uint BeamForm2DevicePropsCount
        {
            get { return _BeamForm2DevicePropsCount; }
            set { _BeamForm2DevicePropsCount = value; }
        }

        /// <summary>
        /// Configuration-side getters use the same check, create, set ID, set location sequence.
        /// </summary>
        public CBeamForm2DeviceProps GetBeamForm2DeviceProps(UInt16 index)
        {
            object obj = null;

            if (index < _BeamForm2DevicePropsCount)
            {
                obj = new CBeamForm2DeviceProps();
                ((CBeamForm2DeviceProps)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as CBeamForm2DeviceProps;
        }
        #endregion
        #region OUTPUTREFCUSTOMPROPS

        public uint OutputRefCustomPropsCount
        {
            get { return _OutputRefCustomPropsCount; }
            set { _OutputRefCustomPropsCount = value; }
        }

        public COutputRefCustomProps GetOutputRefCustomProps(UInt16 index)
        {
            object obj = null;

            if (index < _OutputRefCustomPropsCount)
            {
                obj = new COutputRefCustomProps();
                ((COutputRefCustomProps)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as COutputRefCustomProps;
        }
        #endregion
        #region OUTPUTREFPROPS

        public uint OutputRefPropsCount
        {
            get { return _OutputRefPropsCount; }
            set { _OutputRefPropsCount = value; }
        }

        public COutputRefProps GetOutputRefProps(UInt16 index)
        {
            object obj = null;

            if (index < _OutputRefPropsCount)
            {
                obj = new COutputRefProps();
                ((COutputRefProps)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as COutputRefProps;
        }
        #endregion
        #region DIALOG20DEVICEPROPS

        public uint Dialog20DevicePropsCount
        {
            get { return _Dialog20DevicePropsCount; }
            set { _Dialog20DevicePropsCount = value; }
        }

        public CDialog20DeviceProps GetDialog20DeviceProps(UInt16 index)
        {
            object obj = null;

            if (index < _Dialog20DevicePropsCount)
            {
                obj = new CDialog20DeviceProps();
                ((CDialog20DeviceProps)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as CDialog20DeviceProps;
        }
        #endregion
        #region CP2USBEXPANDERDEVICEPROPS

        public uint CP2USBExpanderDevicePropsCount
        {
            get { return _CP2USBExpanderDevicePropsCount; }
            set { _CP2USBExpanderDevicePropsCount = value; }
        }

        public CCP2USBExpanderDeviceProps GetCP2USBExpanderDeviceProps(UInt16 index)
        {
            object obj = null;

            if (index < _CP2USBExpanderDevicePropsCount)
            {
                obj = new CCP2USBExpanderDeviceProps();
                ((CCP2USBExpanderDeviceProps)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as CCP2USBExpanderDeviceProps;
        }
        #endregion
        #region CP2GPIOEXPANDERDEVICEPROPS
        public uint CP2GPIOExpanderDevicePropsCount
        {
            get { return _CP2GPIOExpanderDevicePropsCount; }
            set { _CP2GPIOExpanderDevicePropsCount = value; }
        }

        /// <summary>
        /// Limited by CP2GPIOExpanderDevicePropsCount, which, unlike GPIOPinCount, is settable and
        /// defaults to 0.
        /// </summary>
        public CCP2GPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(UInt16 index)
        {
            object obj = null;

            if (index < _CP2GPIOExpanderDevicePropsCount)
            {
                obj = new CCP2GPIOExpanderDeviceProps();
                ((CCP2GPIOExpanderDeviceProps)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as CCP2GPIOExpanderDeviceProps;
        }
        #endregion     
        #endregion /* DEVICE CONFIGURATION DEVICE CONTROLS */
        #endregion /* DEVICE CONTROL DEFINITIONS */

        #region SDK MEMBERS
        /// <summary>
        /// Writes a single-node path into the device props' LocationID, then passes that node array
        /// to obj. Called on every fetch, it overwrites rather than appends, so Count is always 1.
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            CIDNode idNode = new CIDNode();
            idNode.ObjectID = this._TimpDeviceProps.ObjectID;
            // Per-class type code; the other two classes in this document use 155 and 145 for the
            // same node.
            idNode.Type = 150;
            CIDNode[] idNodes ={ idNode };
            this._TimpDeviceProps.LocationID.VersionNumber = 1;
            // Matches the one-element idNodes array assigned next.
            this._TimpDeviceProps.LocationID.Count = 1;
            this._TimpDeviceProps.LocationID.IDNode = idNodes;
            C1Packet.SPayload payload;
            this._TimpDeviceProps.LocationID.GetPayloadData(out payload);
            // TotalSize comes from the payload header produced by LocationID after the assignments
            // above.
            this._TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;
            // The first type that matches handles obj and returns; null or an unlisted type falls
            // through every check, leaving only the LocationID rewrite.
            if (obj is CMicrophone)
            {
                ((CMicrophone)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is CUsbTransmit)
            {
                ((CUsbTransmit)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is CProcBlock)
            {
                ((CProcBlock)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is CFader)
            {
                ((CFader)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is CUsbReceive)
            {
                ((CUsbReceive)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is CBeamFormingMicrophone)
            {
                ((CBeamFormingMicrophone)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is CGPIOPin)
            {
                ((CGPIOPin)obj).SetLocationNodes(idNodes, true);
                return;
            }
            // Hit when the TimpDeviceProps getter passes the stored props, which then receives the
            // same idNodes array it holds in its own LocationID.
            if (obj is CTimpDeviceProps)
            {
                ((CTimpDeviceProps)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is CTelcoConfig)
            {
                ((CTelcoConfig)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is CBeamForm2DeviceProps)
            {
                ((CBeamForm2DeviceProps)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is COutputRefCustomProps)
            {
                ((COutputRefCustomProps)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is COutputRefProps)
            {
                ((COutputRefProps)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is CDialog20DeviceProps)
            {
                ((CDialog20DeviceProps)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is CCP2USBExpanderDeviceProps)
            {
                ((CCP2USBExpanderDeviceProps)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is CCP2GPIOExpanderDeviceProps)
            {
                ((CCP2GPIOExpanderDeviceProps)obj).SetLocationNodes(idNodes, true);
                return;
            }
        }
        #endregion /* SDK MEMBERS */
    }
}
