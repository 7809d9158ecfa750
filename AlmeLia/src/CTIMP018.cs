/*
 * Acts as a factory for the TIMP018 sub-objects. Each Get method builds a new object for an index
 * below a fixed count, stores the index as its ID and passes it through SetLocationID, or returns
 * null when the index is out of range. The count properties repeat those same limits as separate
 * literals, so a count and its getter's bound must change together. SetLocationID rebuilds the
 * location of the shared _Device from its ObjectID on every call, so reading Device or BoxDev, or
 * calling any getter, rewrites that state. Nothing is cached, and each call returns a fresh
 * instance.
 */
using System;

namespace AlmeLia
{
    public class CTIMP018
    {
        #region Private and Protected Member Variables
        /// <summary> Device </summary>
        private CDevice _Device = new CDevice();
        /// <summary> BoxDev </summary>
        private CBoxDev _BoxDev = new CBoxDev();
        #endregion

        #region Public Properties
        /// <summary>
        /// This must match the bound in GetTIMP018OutputLine, where index 7 is the last valid one.
        /// </summary>
        public UInt32 TIMP018OutputLineCount
        {
            get
            {
                return 8;
            }
        }

        public UInt32 TIMP018ProcessingCount
        {
            get
            {
                return 8;
            }
        }

        public UInt32 TIMP018FaderCount
        {
            get
            {
                return 8;
            }
        }

        public UInt32 TIMP018BeamformingMicCount
        {
            get
            {
                return 3;
            }
        }

        public UInt32 TIMP018USBRxCount
        {
            get
            {
                return 2;
            }
        }

        public UInt32 TIMP018USBTxCount
        {
            get
            {
                return 2;
            }
        }

        public UInt32 TIMP018VirtualReferenceCount
        {
            get
            {
                return 4;
            }
        }

        public UInt32 TIMP018GARDENIAReferenceCount
        {
            get
            {
                return 12;
            }
        }

        /// <summary>
        /// The matching getter is named GetPLinkIn, without the TIMP018 prefix the other getters
        /// use.
        /// </summary>
        public UInt32 TIMP018PLinkInCount
        {
            get
            {
                return 9;
            }
        }

        public UInt32 TIMP018PLinkOutCount
        {
            get
            {
                return 9;
            }
        }

        public UInt32 TIMP018GPIOCount
        {
            get
            {
                return 4;
            }
        }

        public UInt32 TIMP018SignalGeneratorCount
        {
            get
            {
                return 12;
            }
        }

        public UInt32 TIMP018PLinkReferenceCount
        {
            get
            {
                return 4;
            }
        }

        public UInt32 TIMP018SRMicrophoneCount
        {
            get
            {
                return 12;
            }
        }

        /// <summary>
        /// Device
        /// </summary>
        public CDevice Device
        {
            get
            {
                // The field is passed to SetLocationID as an object. Because it is a CDevice, its
                // location nodes are set there, and the cast returns the same _Device.
                object obj = _Device;
                SetLocationID(ref obj);
                return obj as CDevice;
            }
            set
            {
                // SetLocationID reads _Device.ObjectID, so storing null here makes every later
                // Device or BoxDev read, and every factory call, throw.
                _Device = value;
            }
        }
        /// <summary>
        /// BoxDev
        /// </summary>
        public CBoxDev BoxDev
        {
            get
            {
                object obj = _BoxDev;
                // _Device's location is refreshed whatever the type of _BoxDev. _BoxDev gets
                // location nodes only if it is a CDevice.
                SetLocationID(ref obj);
                return obj as CBoxDev;
            }
            set
            {
                _BoxDev = value;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP018()
        {
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP018()
        {
        }
        #endregion

        #region Protected Methods
        public CTIMP018OutputLine GetTIMP018OutputLine(UInt16 index)
        {
            object obj = null;
            // index is unsigned, so the upper bound is the only check needed. An index of 8 or
            // more returns null.
            if (index < 8)
            {
                obj = new CTIMP018OutputLine();
                ((CTIMP018OutputLine)obj).ID = index;
                // This refreshes _Device's location. The new object receives the node list only if
                // it is a CDevice.
                SetLocationID(ref obj);
            }
            return obj as CTIMP018OutputLine;
        }

        public CTIMP018Processing GetTIMP018Processing(UInt16 index)
        {
            object obj = null;
            if (index < 8)
            {
                obj = new CTIMP018Processing();
                ((CTIMP018Processing)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018Processing;
        }

        public CTIMP018Fader GetTIMP018Fader(UInt16 index)
        {
            object obj = null;
            if (index < 8)
            {
                obj = new CTIMP018Fader();
                ((CTIMP018Fader)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018Fader;
        }

        public CTIMP018BeamformingMic GetTIMP018BeamformingMic(UInt16 index)
        {
            object obj = null;
            // There are three beamforming mics, so the valid indices are 0 to 2.
            if (index < 3)
            {
                obj = new CTIMP018BeamformingMic();
                ((CTIMP018BeamformingMic)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018BeamformingMic;
        }

        public CTIMP018USBRx GetTIMP018USBRx(UInt16 index)
        {
            object obj = null;
            if (index < 2)
            {
                obj = new CTIMP018USBRx();
                ((CTIMP018USBRx)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018USBRx;
        }

        public CTIMP018USBTx GetTIMP018USBTx(UInt16 index)
        {
            object obj = null;
            if (index < 2)
            {
                obj = new CTIMP018USBTx();
                ((CTIMP018USBTx)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018USBTx;
        }

        public CTIMP018VirtualReference GetTIMP018VirtualReference(UInt16 index)
        {
            object obj = null;
            if (index < 4)
            {
                obj = new CTIMP018VirtualReference();
                ((CTIMP018VirtualReference)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018VirtualReference;
        }

        public CTIMP018GARDENIAReference GetTIMP018GARDENIAReference(UInt16 index)
        {
            object obj = null;
            // Twelve GARDENIA references, so indices 0 to 11.
            if (index < 12)
            {
                obj = new CTIMP018GARDENIAReference();
                ((CTIMP018GARDENIAReference)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018GARDENIAReference;
        }

        public CTIMP018PLinkIn GetPLinkIn(UInt16 index)
        {
            object obj = null;
            // There are nine P-Link inputs, so the valid indices are 0 to 8.
            if (index < 9)
            {
                obj = new CTIMP018PLinkIn();
                ((CTIMP018PLinkIn)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018PLinkIn;
        }

        public CTIMP018PLinkOut GetTIMP018PLinkOut(UInt16 index)
        {
            object obj = null;
            if (index < 9)
            {
                obj = new CTIMP018PLinkOut();
                ((CTIMP018PLinkOut)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018PLinkOut;
        }

        public CTIMP018GPIO GetTIMP018GPIO(UInt16 index)
        {
            object obj = null;
            if (index < 4)
            {
                obj = new CTIMP018GPIO();
                ((CTIMP018GPIO)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018GPIO;
        }

        public CTIMP018SignalGenerator GetTIMP018SignalGenerator(UInt16 index)
        {
            object obj = null;
            if (index < 12)
            {
                obj = new CTIMP018SignalGenerator();
                ((CTIMP018SignalGenerator)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018SignalGenerator;
        }

        public CTIMP018PLinkReference GetTIMP018PLinkReference(UInt16 index)
        {
            object obj = null;
            if (index < 4)
            {
                obj = new CTIMP018PLinkReference();
                ((CTIMP018PLinkReference)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018PLinkReference;
        }

        public CTIMP018SRMicrophone GetTIMP018SRMicrophone(UInt16 index)
        {
            object obj = null;
            if (index < 12)
            {
                obj = new CTIMP018SRMicrophone();
                ((CTIMP018SRMicrophone)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTIMP018SRMicrophone;
        }

        /// <summary>
        /// Set the location ID of the given object
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            // A single node identifies this box: the device's own ObjectID paired with type 15.
            CIDNode idNode = new CIDNode();
            idNode.ObjectID = _Device.ObjectID; // set to our Device ObjectID
            idNode.Type = 15; // our Type ID
            CIDNode[] idNodes = { idNode };

            // The location is overwritten on every call with version 1 and a count of one node, so
            // repeated calls give the same result.
            _Device.LocationID.VersionNumber = 1;
            _Device.LocationID.Count = 1;
            _Device.LocationID.IDNode = idNodes;
            C1Packet.SPayload payload;
            // The location is serialised here only to measure it, and TotalSize takes the length
            // from the header.
            _Device.LocationID.GetPayloadData(out payload);
            _Device.LocationID.TotalSize = payload.Header.PayloadLength;
            // Only CDevice objects receive the node list. Every other type is returned unchanged.
            if (obj is CDevice)
            {
                ((CDevice)obj).SetLocationNodes(idNodes, true);
            }
        }
        #endregion
    }
}
