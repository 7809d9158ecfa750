/*
 * Describes one device kind as a set of per-kind counts plus one CTimpDeviceProps, and builds
 * control objects for any index below the matching count. Each GetX method checks the index,
 * creates a new object, sets its ID to the index and passes it to SetLocationID. SetLocationID
 * first rewrites the device props' LocationID to a single node holding the device ObjectID and
 * type code 155, then hands that node array to the object through SetLocationNodes. Counts start
 * at 0, so every counted getter returns null until its count is set; GPIO pins and the telco
 * config use fixed limits instead.
 */
using System;

namespace RenneMex
{
    /// <summary>
    /// Implements IRTimpDevice; an instance owns _TimpDeviceProps, whose ObjectID and LocationID
    /// are read and overwritten by every SetLocationID call.
    /// </summary>
    public class CTimp012 : IRTimpDevice
    {
        /*
        ******************************
        *                            *
        * Device Control Definitions *
        *                            *
        ******************************
        */
        #region DEVICE CONTROL DEFINITIONS
        private uint _OutputCount;

        /// <summary>
        /// Each count field is the exclusive upper bound for its getter: a count of n accepts
        /// indexes 0 to n-1, and the default 0 accepts none.
        /// </summary>
        private uint _UsbTransmitCount;

        private uint _ProcBlockCount;

        private uint _FaderCount;

        private uint _UsbReceiveCount;

        private uint _BeamFormingMicrophoneCount;

        /// <summary>
        /// The counts from here down gate the configuration-side getters in the same way; nothing
        /// in this class derives them, so the caller must set each one.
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
        public CTimp012()
        {
        }
        
        /// <summary>
        /// Class Destructor
        /// </summary>
        ~CTimp012()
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
        #region OUTPUT

        public uint OutputCount
        {
            get { return _OutputCount; }
            // Stored unchecked; a count above 65536 lets every UInt16 index through, and changing
            // it later has no effect on objects already returned, since the class keeps none of
            // them.
            set { _OutputCount = value; }
        }

        /// <summary>
        /// Builds a new COutput on every call rather than caching one, so two calls with the same
        /// index yield distinct objects with equal IDs. Example: with OutputCount 3, GetOutput(2)
        /// returns an object with ID 2 and GetOutput(3) returns null.
        /// </summary>
        public COutput GetOutput(UInt16 index)
        {
            object obj = null;

            // The UInt16 index widens to uint for this comparison, so there is no negative case to
            // handle.
            if (index < _OutputCount)
            {
                obj = new COutput();
                ((COutput)obj).ID = index;
                // Runs after ID is set and, as a side effect, rebuilds the device props'
                // LocationID.
                this.SetLocationID(ref obj);
            }

            // obj is either null or a COutput here, so an out-of-range index yields null rather
            // than an exception.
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
        /// Same shape as GetOutput, bounded by UsbTransmitCount.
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
        /// Bounded by ProcBlockCount; any index returns null while that count is still 0.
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
        /// Bounded by FaderCount, with the same null result for an index at or past the count.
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
            // Fixed at 4 with no setter; GetGPIOPin repeats the literal, so both must change
            // together or the reported count and the accepted indexes disagree.
            get { return 4; }
        }

        public CGPIOPin GetGPIOPin(UInt16 index)
        {
            object obj = null;

            // Accepts 0 to 3 only; GetGPIOPin(4) returns null.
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
                // Unlike the other getters this returns the stored instance, not a new one, after
                // running it through SetLocationID so it receives this device's own node.
                object obj = _TimpDeviceProps;
                this.SetLocationID(ref obj);
                return obj as CTimpDeviceProps;
            }
            // A replacement supplies the ObjectID and LocationID that later SetLocationID calls
            // read and write; assigning null makes this getter and every in-range GetX throw
            // NullReferenceException when SetLocationID reads ObjectID.
            set { _TimpDeviceProps = value; }
        }

        #region TELCOCONFIG
        public uint TelcoConfigCount
        {
            // Always 1, so GetTelcoConfig accepts only index 0.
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
        /// The configuration-side getters follow the same order as the control getters: check the
        /// index, create, set ID, then set the location.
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
        /// Bounded by CP2GPIOExpanderDevicePropsCount; unlike the pin count, this limit is settable
        /// and starts at 0.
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
        /// Builds a one-node location path for this device, stores it in the device props'
        /// LocationID, then passes the same node array to obj. It runs on every getter call, so
        /// LocationID is replaced each time rather than extended, and Count stays 1.
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            CIDNode idNode = new CIDNode();
            idNode.ObjectID = this._TimpDeviceProps.ObjectID;
            // Type code for this device class; CTimp120 and CTimp128 build the same node with 150
            // and 145.
            idNode.Type = 155;
            CIDNode[] idNodes ={ idNode };
            this._TimpDeviceProps.LocationID.VersionNumber = 1;
            // Count matches the length of idNodes, which always has exactly one element here.
            this._TimpDeviceProps.LocationID.Count = 1;
            this._TimpDeviceProps.LocationID.IDNode = idNodes;
            C1Packet.SPayload payload;
            this._TimpDeviceProps.LocationID.GetPayloadData(out payload);
            // TotalSize is taken from the payload header of LocationID as it stands after the
            // version, count and node assignments above.
            this._TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;
            // Dispatch is by runtime type and the first match returns; an obj of an unlisted type,
            // or null, gets no location nodes, although LocationID above has already been
            // rewritten.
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
            // Reached from the TimpDeviceProps getter, where obj is the stored props itself, so it
            // is passed the same idNodes array it has just stored in its own LocationID.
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
