/*
 * Builds block objects for a device that has a fixed number of each block kind, and exposes the
 * device and box containers. Each GetTIMP014 method checks the index against its count, creates a
 * fresh object whose ID is the index, and passes it through SetLocationID before returning it. An
 * index at or above the count returns null. SetLocationID rewrites the location ID of the shared
 * _Device from that device's ObjectID on every call, so the getters and the Device and BoxDev
 * properties all depend on _Device being set. Returned block objects are new on each call and are
 * not kept by this class.
 */
using System;

namespace AlmeLia
{
    /// <summary>
    /// The TIMP014 generated class.
    /// </summary>
    public class CTIMP014
    {
        #region Fields
        /// <summary>
        /// Shared device container. Its ObjectID feeds every location node, and each SetLocationID
        /// call overwrites its LocationID, so replacing it through the Device setter changes what
        /// later calls produce.
        /// </summary>
        private CDevice _Device = new CDevice();
        /// <summary>
        /// Box container handed out by BoxDev after a SetLocationID pass.
        /// </summary>
        private CBoxDev _BoxDev = new CBoxDev();
        #endregion

        #region Constructors & Destructors
        public CTIMP014()
        {
            
        }
    
        ~CTIMP014()
        {
            
        }
        #endregion

        #region Properties
        /// <summary>
        /// Count of microphone blocks. GetTIMP014Microphone accepts indexes 0 to 11, so this value
        /// and the bound in that method must change together.
        /// </summary>
        public UInt32 TIMP014MicrophoneCount => 12;

        public CTIMP014Microphone GetTIMP014Microphone(UInt16 index)
        {
            // Held as object so it can be passed by reference to SetLocationID, which takes a ref
            // object.
            object value = null;

            // Indexes at or above the count skip creation, so the as-cast below yields null. For
            // example, index 12 returns null, while 11 returns a microphone with ID 11.
            if (index < 12)
            {
                value = new CTIMP014Microphone();
                (value as CTIMP014Microphone).ID = index;
                // Refreshes _Device.LocationID. The microphone itself is changed here only if it
                // is a CDevice.
                SetLocationID(ref value);
            }

            return value as CTIMP014Microphone;
        }

        public UInt32 TIMP014VoIPRxCount => 2;

        public CTIMP014VoIPRx GetTIMP014VoIPRx(UInt16 index)
        {
            object value = null;

            if (index < 2)
            {
                value = new CTIMP014VoIPRx();
                (value as CTIMP014VoIPRx).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014VoIPRx;
        }

        public UInt32 TIMP014VoIPTxCount => 2;

        public CTIMP014VoIPTx GetTIMP014VoIPTx(UInt16 index)
        {
            object value = null;

            if (index < 2)
            {
                value = new CTIMP014VoIPTx();
                (value as CTIMP014VoIPTx).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014VoIPTx;
        }

        public UInt32 TIMP014OutputLineCount => 8;

        /// <summary>
        /// Output line indexes run from 0 to 7. Each call builds a new instance, so settings
        /// written to a returned object are lost unless the caller keeps that object.
        /// </summary>
        public CTIMP014OutputLine GetTIMP014OutputLine(UInt16 index)
        {
            object value = null;

            if (index < 8)
            {
                value = new CTIMP014OutputLine();
                (value as CTIMP014OutputLine).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014OutputLine;
        }

        public UInt32 TIMP014ProcessingCount => 8;

        public CTIMP014Processing GetTIMP014Processing(UInt16 index)
        {
            object value = null;

            if (index < 8)
            {
                value = new CTIMP014Processing();
                (value as CTIMP014Processing).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014Processing;
        }

        public UInt32 TIMP014FaderCount => 8;

        public CTIMP014Fader GetTIMP014Fader(UInt16 index)
        {
            object value = null;

            if (index < 8)
            {
                value = new CTIMP014Fader();
                (value as CTIMP014Fader).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014Fader;
        }

        public UInt32 TIMP014BeamformingMicCount => 3;

        public CTIMP014BeamformingMic GetTIMP014BeamformingMic(UInt16 index)
        {
            object value = null;

            if (index < 3)
            {
                value = new CTIMP014BeamformingMic();
                (value as CTIMP014BeamformingMic).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014BeamformingMic;
        }

        public UInt32 TIMP014USBRxCount => 2;

        public CTIMP014USBRx GetTIMP014USBRx(UInt16 index)
        {
            object value = null;

            if (index < 2)
            {
                value = new CTIMP014USBRx();
                (value as CTIMP014USBRx).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014USBRx;
        }

        public UInt32 TIMP014USBTxCount => 2;

        public CTIMP014USBTx GetTIMP014USBTx(UInt16 index)
        {
            object value = null;

            if (index < 2)
            {
                value = new CTIMP014USBTx();
                (value as CTIMP014USBTx).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014USBTx;
        }

        public UInt32 TIMP014VirtualReferenceCount => 4;

        public CTIMP014VirtualReference GetTIMP014VirtualReference(UInt16 index)
        {
            object value = null;

            if (index < 4)
            {
                value = new CTIMP014VirtualReference();
                (value as CTIMP014VirtualReference).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014VirtualReference;
        }

        public UInt32 TIMP014GARDENIAReferenceCount => 12;

        public CTIMP014GARDENIAReference GetTIMP014GARDENIAReference(UInt16 index)
        {
            object value = null;

            if (index < 12)
            {
                // The CTIMP014GARDENIAReference ID setter clamps to 4294967040 and validates the
                // value, so indexes 0 to 11 are stored unchanged.
                value = new CTIMP014GARDENIAReference();
                (value as CTIMP014GARDENIAReference).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014GARDENIAReference;
        }

        /// <summary>
        /// Nine PLink inputs, matched by the index bound of 9 in the getter below.
        /// </summary>
        public UInt32 TIMP014PLinkInCount => 9;

        public CTIMP014PLinkIn GetTIMP014PLinkIn(UInt16 index)
        {
            object value = null;

            if (index < 9)
            {
                value = new CTIMP014PLinkIn();
                (value as CTIMP014PLinkIn).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014PLinkIn;
        }

        public UInt32 TIMP014PLinkOutCount => 9;

        public CTIMP014PLinkOut GetTIMP014PLinkOut(UInt16 index)
        {
            object value = null;

            if (index < 9)
            {
                value = new CTIMP014PLinkOut();
                (value as CTIMP014PLinkOut).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014PLinkOut;
        }

        public UInt32 TIMP014UserAgentCount => 2;

        public CTIMP014UserAgent GetTIMP014UserAgent(UInt16 index)
        {
            object value = null;

            if (index < 2)
            {
                value = new CTIMP014UserAgent();
                (value as CTIMP014UserAgent).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014UserAgent;
        }

        public UInt32 TIMP014GPIOCount => 4;

        public CTIMP014GPIO GetTIMP014GPIO(UInt16 index)
        {
            object value = null;

            if (index < 4)
            {
                value = new CTIMP014GPIO();
                (value as CTIMP014GPIO).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014GPIO;
        }

        public UInt32 TIMP014SignalGeneratorCount => 12;

        public CTIMP014SignalGenerator GetTIMP014SignalGenerator(UInt16 index)
        {
            object value = null;

            if (index < 12)
            {
                value = new CTIMP014SignalGenerator();
                (value as CTIMP014SignalGenerator).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014SignalGenerator;
        }

        public UInt32 TIMP014PLinkReferenceCount => 4;

        public CTIMP014PLinkReference GetTIMP014PLinkReference(UInt16 index)
        {
            object value = null;

            if (index < 4)
            {
                value = new CTIMP014PLinkReference();
                (value as CTIMP014PLinkReference).ID = index;
                SetLocationID(ref value);
            }

            return value as CTIMP014PLinkReference;
        }

        
        /// <summary>
        /// Device container type for TIMP.
        /// </summary>
        public CDevice Device
        {
            get
            {
                // Copied into an object local because SetLocationID takes a ref object. Since
                // _Device is a CDevice, its location nodes are set before it is returned.
                object value = _Device;
                this.SetLocationID(ref value);
                return value as CDevice;
            }
            set
            {
                // There is no null check here. If this is set to null, the next SetLocationID call
                // throws when it reads _Device.ObjectID.
                _Device = value;
            }
        }
        /// <summary>
        /// BoxDev container type for TIMP.
        /// </summary>
        public CBoxDev BoxDev
        {
            get
            {
                // Reading BoxDev also rewrites _Device.LocationID before the box container is
                // returned.
                object value = _BoxDev;
                this.SetLocationID(ref value);
                return value as CBoxDev;
            }
            set
            {
                _BoxDev = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets the device location nodes.
        /// </summary>
        /// <param name="obj">The block or the device the nodes are being set for.</param>
        protected void SetLocationID(ref object obj)
        {
            // Builds a one-node path that identifies the device by its ObjectID, with node type
            // 11.
            CIDNode node = new CIDNode();
            node.ObjectID = _Device.ObjectID;
            node.Type = 11;

            CIDNode[] nodes = new CIDNode[] { node };
    
             // Version, count and node array are written before serializing, so the payload length
             // read below matches the single-node list.
             _Device.LocationID.VersionNumber = 1;
            _Device.LocationID.Count = 1;
            _Device.LocationID.IDNode = nodes;

            C1Packet.SPayload payload;
            // Serializes the location ID to learn its size. TotalSize then holds that payload
            // length.
            _Device.LocationID.GetPayloadData(out payload);
            _Device.LocationID.TotalSize = payload.Header.PayloadLength;
            
            // Only CDevice instances receive the node array through SetLocationNodes. Other
            // objects, such as the block objects from the getters, leave this method unchanged.
            if (obj is CDevice)
            {
                (obj as CDevice).SetLocationNodes(nodes, true);
            }
        }
        #endregion
    }
}
