/*
 * Exposes a fixed catalogue of indexed sub-objects for a TIMP013 device. Each family has a
 * constant count property and a getter that builds a new instance, stamps the requested index into
 * its ID, and passes it through SetLocationID before returning it. Out-of-range indexes give null.
 * Every getter call returns a new object, so edits to one returned instance are not seen by later
 * calls. SetLocationID also rewrites the shared _Device's LocationID on each call, so every
 * getter, including Device and BoxDev, refreshes that location data as a side effect.
 */
using System;

namespace AlmeLia
{
    public class CTIMP013
    {
        #region General
        public CTIMP013() : base() { }
        ~CTIMP013() { }
        #endregion

        #region Variables
        /// <summary>
        /// Supplies the ObjectID for the single location node and owns the LocationID that
        /// SetLocationID overwrites. It must stay non-null, because every getter reaches it through
        /// SetLocationID.
        /// </summary>
        private CDevice _Device = new CDevice();
        /// <summary>
        /// Returned as the stored instance by BoxDev, not as a copy; SetLocationID only applies
        /// location nodes to it if it is a CDevice.
        /// </summary>
        private CBoxDev _BoxDev = new CBoxDev();
        #endregion

        #region TIMP013Microphone
        public UInt32 TIMP013MicrophoneCount { get { return (12); } }
        /// <summary>
        /// Example: index 11 yields a microphone with ID 11, and index 12 yields null. The
        /// parameter is UInt16, so there are no negative indexes to reject.
        /// </summary>
        public CTIMP013Microphone GetTIMP013Microphone(UInt16 index)
        {
            // Declared as Object because SetLocationID takes a ref Object; the final cast recovers
            // the concrete type.
            Object result = null;

            if (index < 12)
            {
                result = new CTIMP013Microphone();

                (result as CTIMP013Microphone).ID = index;

                // The shown SetLocationID never reassigns obj, so the cast after this call still
                // finds the instance created above.
                SetLocationID(ref result);
            }

            return (result as CTIMP013Microphone);
        }
        #endregion

        #region TIMP013TelcoRx
        public UInt32 TIMP013TelcoRxCount { get { return (1); } }
        /// <summary>
        /// With a count of 1, only index 0 returns an object; any other index returns null.
        /// </summary>
        public CTIMP013TelcoRx GetTelcoRx(UInt16 index)
        {
            Object result = null;

            if (index < 1)
            {
                result = new CTIMP013TelcoRx();

                (result as CTIMP013TelcoRx).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013TelcoRx);
        }
        #endregion

        #region TIMP013TelcoTx
        public UInt32 TIMP013TelcoTxCount { get { return (1); } }
        /// <summary>
        /// Same single-entry rule as GetTelcoRx: only index 0 is valid.
        /// </summary>
        public CTIMP013TelcoTx GetTelcoTx(UInt16 index)
        {
            Object result = null;

            if (index < 1)
            {
                result = new CTIMP013TelcoTx();

                (result as CTIMP013TelcoTx).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013TelcoTx);
        }
        #endregion

        #region TIMP013OutputLine
        public UInt32 TIMP013OutputLineCount { get { return (8); } }
        public CTIMP013OutputLine GetTIMP013OutputLine(UInt16 index)
        {
            Object result = null;

            if (index < 8)
            {
                result = new CTIMP013OutputLine();

                (result as CTIMP013OutputLine).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013OutputLine);
        }
        #endregion

        #region TIMP013Processing
        public UInt32 TIMP013ProcessingCount { get { return (8); } }
        public CTIMP013Processing GetTIMP013Processing(UInt16 index)
        {
            Object result = null;

            if (index < 8)
            {
                result = new CTIMP013Processing();

                (result as CTIMP013Processing).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013Processing);
        }
        #endregion

        #region TIMP013Fader
        public UInt32 TIMP013FaderCount { get { return (8); } }
        public CTIMP013Fader GetTIMP013Fader(UInt16 index)
        {
            Object result = null;

            if (index < 8)
            {
                result = new CTIMP013Fader();

                (result as CTIMP013Fader).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013Fader);
        }
        #endregion

        #region TIMP013Dante
        public UInt32 TIMP013DanteCount { get { return (16); } }
        /// <summary>
        /// Sixteen entries, indexes 0 to 15.
        /// </summary>
        public CTIMP013Dante GetTIMP013Dante(UInt16 index)
        {
            Object result = null;

            if (index < 16)
            {
                result = new CTIMP013Dante();

                (result as CTIMP013Dante).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013Dante);
        }
        #endregion

        #region TIMP013BeamformingMic
        public UInt32 TIMP013BeamformingMicCount { get { return (3); } }
        public CTIMP013BeamformingMic GetTIMP013BeamformingMic(UInt16 index)
        {
            Object result = null;

            if (index < 3)
            {
                result = new CTIMP013BeamformingMic();

                (result as CTIMP013BeamformingMic).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013BeamformingMic);
        }
        #endregion

        #region TIMP013USBRx
        public UInt32 TIMP013USBRxCount { get { return (2); } }
        public CTIMP013USBRx GetTIMP013USBRx(UInt16 index)
        {
            Object result = null;

            if (index < 2)
            {
                result = new CTIMP013USBRx();

                (result as CTIMP013USBRx).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013USBRx);
        }
        #endregion

        #region TIMP013USBTx
        public UInt32 TIMP013USBTxCount { get { return (2); } }
        public CTIMP013USBTx GetTIMP013USBTx(UInt16 index)
        {
            Object result = null;

            if (index < 2)
            {
                result = new CTIMP013USBTx();

                (result as CTIMP013USBTx).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013USBTx);
        }
        #endregion

        #region TIMP013VirtualReference
        public UInt32 TIMP013VirtualReferenceCount { get { return (4); } }
        public CTIMP013VirtualReference GetTIMP013VirtualReference(UInt16 index)
        {
            Object result = null;

            if (index < 4)
            {
                result = new CTIMP013VirtualReference();

                (result as CTIMP013VirtualReference).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013VirtualReference);
        }
        #endregion

        #region TIMP013GARDENIAReference
        /// <summary>
        /// Twelve GARDENIA references, one per index 0 to 11. Index 12 returns null.
        /// </summary>
        public UInt32 TIMP013GARDENIAReferenceCount { get { return (12); } }
        public CTIMP013GARDENIAReference GetTIMP013GARDENIAReference(UInt16 index)
        {
            Object result = null;

            if (index < 12)
            {
                // The constructor has already set ID to 0 and Label to empty; the next line
                // replaces the ID with the index, so the label stays empty.
                result = new CTIMP013GARDENIAReference();

                (result as CTIMP013GARDENIAReference).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013GARDENIAReference);
        }
        #endregion

        #region TIMP013PLinkIn
        public UInt32 TIMP013PLinkInCount { get { return (9); } }
        /// <summary>
        /// Nine entries, indexes 0 to 8, matching TIMP013PLinkInCount.
        /// </summary>
        public CTIMP013PLinkIn GetPLinkIn(UInt16 index)
        {
            Object result = null;

            if (index < 9)
            {
                result = new CTIMP013PLinkIn();

                (result as CTIMP013PLinkIn).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013PLinkIn);
        }
        #endregion

        #region TIMP013PLinkOut
        public UInt32 TIMP013PLinkOutCount { get { return (9); } }
        public CTIMP013PLinkOut GetTIMP013PLinkOut(UInt16 index)
        {
            Object result = null;

            if (index < 9)
            {
                result = new CTIMP013PLinkOut();

                (result as CTIMP013PLinkOut).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013PLinkOut);
        }
        #endregion

        #region TIMP013GPIO
        public UInt32 TIMP013GPIOCount { get { return (4); } }
        public CTIMP013GPIO GetTIMP013GPIO(UInt16 index)
        {
            Object result = null;

            if (index < 4)
            {
                result = new CTIMP013GPIO();

                (result as CTIMP013GPIO).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013GPIO);
        }
        #endregion

        #region TIMP013SignalGenerator
        public UInt32 TIMP013SignalGeneratorCount { get { return (12); } }
        public CTIMP013SignalGenerator GetTIMP013SignalGenerator(UInt16 index)
        {
            Object result = null;

            if (index < 12)
            {
                result = new CTIMP013SignalGenerator();

                (result as CTIMP013SignalGenerator).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013SignalGenerator);
        }
        #endregion

        #region TIMP013PLinkReference
        public UInt32 TIMP013PLinkReferenceCount { get { return (4); } }
        public CTIMP013PLinkReference GetTIMP013PLinkReference(UInt16 index)
        {
            Object result = null;

            if (index < 4)
            {
                result = new CTIMP013PLinkReference();

                (result as CTIMP013PLinkReference).ID = index;

                SetLocationID(ref result);
            }

            return (result as CTIMP013PLinkReference);
        }
        #endregion

        #region Device
        /// <summary>
        /// The getter runs SetLocationID, which applies the single location node to the device
        /// because it is a CDevice. Assigning a new device changes the ObjectID that every later
        /// location node uses.
        /// </summary>
        public CDevice Device { get { Object result = _Device; SetLocationID(ref result); return (result as CDevice); } set { _Device = value; } }
        #endregion

        #region DevBox Revision
        /// <summary>
        /// Passes the stored BoxDev through the same location refresh as Device. The setter
        /// replaces the stored instance without any check.
        /// </summary>
        public CBoxDev BoxDev { get { Object result = _BoxDev; SetLocationID(ref result); return (result as CBoxDev); } set { _BoxDev = value; } }
        #endregion

        #region Helpers
        /// <summary>
        /// Rebuilds the device location from scratch on each call: one node, version 1, count 1. It
        /// then applies that node to obj only when obj is a CDevice.
        /// </summary>
        protected void SetLocationID(ref Object obj)
        {
            CIDNode Node = new CIDNode();

            Node.ObjectID = _Device.ObjectID;
            // Tags the node with the TIMP013 entry of EDevices, so the location identifies this
            // device type together with the ObjectID.
            Node.Type = (ushort)Constants.EDevices.TIMP013;

            CIDNode[] Nodes = new CIDNode[] { Node };

            _Device.LocationID.VersionNumber = 1;
            _Device.LocationID.Count = 1;
            _Device.LocationID.IDNode = Nodes;

            C1Packet.SPayload Payload;
            // TotalSize is taken from the serialized length of LocationID. That length only
            // reflects the new node because VersionNumber, Count and IDNode were set first.
            _Device.LocationID.GetPayloadData(out Payload);
            _Device.LocationID.TotalSize = Payload.Header.PayloadLength;

            // Sub-objects such as microphones or faders pass this test as false and are returned
            // unchanged; they only trigger the _Device update above.
            if (obj is CDevice)
            {
                (obj as CDevice).SetLocationNodes(Nodes, true);
            }
        }
        #endregion
    }
}
