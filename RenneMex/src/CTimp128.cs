/*
 * Describes a device kind with both microphones and outputs, as per-kind counts plus one
 * CTimpDeviceProps, and creates control objects on demand. Each GetX method compares the index
 * with its limit, builds a new object with ID equal to the index and hands it to SetLocationID.
 * That method resets the device props' LocationID to one node made from the device ObjectID and
 * type code 145, then gives the node array to the new object via SetLocationNodes. Every settable
 * count starts at 0, so its getter returns null until the caller sets it; GPIO pins and the telco
 * config have fixed limits.
 */
using System;

namespace RenneMex
{
    /// <summary>
    /// Implements IRTimpDevice; _TimpDeviceProps supplies the ObjectID and receives the LocationID
    /// built by every SetLocationID call.
    /// </summary>
    public class CTimp128 : IRTimpDevice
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
        /// This class carries both a microphone count and an output count; each is an exclusive
        /// bound, so n admits indexes 0 to n-1 and 0 admits none.
        /// </summary>
        private uint _OutputCount;

        private uint _UsbTransmitCount;

        private uint _ProcBlockCount;

        private uint _FaderCount;

        private uint _UsbReceiveCount;

        private uint _BeamFormingMicrophoneCount;

        /// <summary>
        /// The configuration-side counts follow the same rule and are only assigned by callers.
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
        public CTimp128()
        {
        }
        
        /// <summary>
        /// Class Destructor
        /// </summary>
        ~CTimp128()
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
            // Not range-checked; above 65536 every UInt16 index passes, and later changes do not
            // affect microphones already returned, since none are stored.
            set { _MicrophoneCount = value; }
        }

        /// <summary>
        /// Returns a new CMicrophone per call, never a cached one. Example: with MicrophoneCount 4,
        /// GetMicrophone(3) returns ID 3, GetMicrophone(4) returns null, and calling
        /// GetMicrophone(3) again gives a second, distinct object.
        /// </summary>
        public CMicrophone GetMicrophone(UInt16 index)
        {
            object obj = null;

            // The UInt16 index widens to uint, so only the upper bound needs checking.
            if (index < _MicrophoneCount)
            {
                obj = new CMicrophone();
                ((CMicrophone)obj).ID = index;
                // Follows the ID assignment and also rebuilds the device props' LocationID.
                this.SetLocationID(ref obj);
            }

            // Only null or a CMicrophone can reach here, so the as cast never hides a wrong type.
            return obj as CMicrophone;
        }
        #endregion
        #region OUTPUT

        public uint OutputCount
        {
            get { return _OutputCount; }
            set { _OutputCount = value; }
        }

        /// <summary>
        /// Same pattern bounded by OutputCount; in this class outputs and microphones are counted
        /// and indexed independently.
        /// </summary>
        public COutput GetOutput(UInt16 index)
        {
            object obj = null;

            if (index < _OutputCount)
            {
                obj = new COutput();
                ((COutput)obj).ID = index;
                this.SetLocationID(ref obj);
            }

            return obj as COutput;
        }
        #endregion
        #region USBTRANSMIT

        public uint UsbTransmitCount
        {
            get { return _UsbTransmitCount; }
            set { _UsbTransmitCount = value; }
        }

        /// <summary>
        /// Bounded by UsbTransmitCount.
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
        /// Bounded by ProcBlockCount, returning null while it is 0.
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
        /// Bounded by FaderCount.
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
        /// Bounded by UsbReceiveCount.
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
        /// Bounded by BeamFormingMicrophoneCount.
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
            // Fixed at 4 with no setter; GetGPIOPin uses the same literal, so changing one alone
            // makes the count and accepted range differ.
            get { return 4; }
        }

        public CGPIOPin GetGPIOPin(UInt16 index)
        {
            object obj = null;

            // Indexes 0 to 3 only; 4 and above return null.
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
                // Returns the stored instance rather than a new one, after SetLocationID refreshes
                // its LocationID and location nodes.
                object obj = _TimpDeviceProps;
                this.SetLocationID(ref obj);
                return obj as CTimpDeviceProps;
            }
            // A new props object provides the ObjectID for later nodes; assigning null makes this
            // getter and every in-range GetX throw NullReferenceException inside SetLocationID.
            set { _TimpDeviceProps = value; }
        }

        #region TELCOCONFIG
        public uint TelcoConfigCount
        {
            // Always 1, so GetTelcoConfig accepts index 0 alone.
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
        /// Configuration-side getters follow the same check, create, set ID, set location order as
        /// those above.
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
        /// Bounded by CP2GPIOExpanderDevicePropsCount, a settable limit that starts at 0, unlike
        /// the fixed GPIO pin count.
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
        /// Stores a one-node path in the device props' LocationID and passes the same node array to
        /// obj. Because it runs on every fetch, the path is replaced each time and Count never
        /// grows past 1.
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            CIDNode idNode = new CIDNode();
            idNode.ObjectID = this._TimpDeviceProps.ObjectID;
            // Type code specific to this class; CTimp012 and CTimp120 use 155 and 150 in the same
            // position.
            idNode.Type = 145;
            CIDNode[] idNodes ={ idNode };
            this._TimpDeviceProps.LocationID.VersionNumber = 1;
            // Agrees with idNodes, which always holds one element.
            this._TimpDeviceProps.LocationID.Count = 1;
            this._TimpDeviceProps.LocationID.IDNode = idNodes;
            C1Packet.SPayload payload;
            this._TimpDeviceProps.LocationID.GetPayloadData(out payload);
            // TotalSize is read from the payload header that LocationID produces once version,
            // count and nodes are in place.
            this._TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;
            // Checks run in order and the first matching type handles obj and returns; this list
            // has both CMicrophone and COutput. null or an unlisted type gets no nodes, though
            // LocationID was still rewritten.
            if (obj is CMicrophone)
            {
                ((CMicrophone)obj).SetLocationNodes(idNodes, true);
                return;
            }
            if (obj is COutput)
            {
                ((COutput)obj).SetLocationNodes(idNodes, true);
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
            // Reached from the TimpDeviceProps getter with the stored props as obj, which is
            // passed the same idNodes array it now holds in its own LocationID.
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
