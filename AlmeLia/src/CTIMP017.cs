/*
 * Exposes a fixed catalogue of sub-blocks for one device. Each kind has a constant count property
 * and a getter that builds a fresh object for an index below that count, stores the index as its
 * ID and stamps it with a location. SetLocationID is the shared step: it rebuilds _Device's
 * LocationID as a single node carrying _Device's ObjectID and, when the target object is a
 * CDevice, copies that node array into it. Every getter runs this step, including the Device and
 * BoxDev properties, so _Device's LocationID is rewritten on each call from whatever ObjectID
 * _Device holds at that moment. Out-of-range indices give null rather than an exception.
 */
using System;
using System.ComponentModel.Design;

namespace AlmeLia
{
    public class CTIMP017
    {
        /// <summary>
        /// Holds the object whose ObjectID becomes the single location node, and SetLocationID
        /// writes into its LocationID. Replacing it through the Device setter therefore changes the
        /// location given to every object built afterwards.
        /// </summary>
        private CDevice _Device = new CDevice();
        /// <summary>
        /// Only read or replaced through BoxDev; SetLocationID never takes anything from it.
        /// </summary>
        private CBoxDev _BoxDev = new CBoxDev();
        #region Constructors
        public CTIMP017() : base()
        {
        }

        #region Destructors
        ~CTIMP017()
        {
        }
        #endregion // Destructors
        #endregion // Constructors

        /// <summary>
        /// Counts are constants and bound the index accepted by the matching getter. With 4
        /// microphones, indices 0 to 3 produce objects and 4 or more give null.
        /// </summary>
        public uint TIMP017MicrophoneCount
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Each call returns a new instance, so changes made to one returned microphone are not
        /// seen by later calls with the same index. The object passes through an object-typed
        /// variable because SetLocationID takes it by ref as object. The final as-cast gives back
        /// the typed reference, or null when the index was out of range.
        /// </summary>
        public CTIMP017Microphone GetTIMP017Microphone(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017MicrophoneCount)
            {
                retVal = new CTIMP017Microphone();
                (retVal as CTIMP017Microphone).ID = index;
                // Runs after ID is set, and rewrites _Device's LocationID even when the new object
                // itself receives no nodes.
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017Microphone;
        }

        public uint TIMP017TelcoRxCount
        {
            get
            {
                return 1;
            }
        }

        public CTIMP017TelcoRx GetTIMP017TelcoRx(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017TelcoRxCount)
            {
                retVal = new CTIMP017TelcoRx();
                (retVal as CTIMP017TelcoRx).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017TelcoRx;
        }

        public uint TIMP017TelcoTxCount
        {
            get
            {
                return 1;
            }
        }

        public CTIMP017TelcoTx GetTIMP017TelcoTx(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017TelcoTxCount)
            {
                retVal = new CTIMP017TelcoTx();
                (retVal as CTIMP017TelcoTx).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017TelcoTx;
        }

        public uint TIMP017OutputLineCount
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Same pattern as the microphone getter: an index of 8 or more returns null, so a caller
        /// looping over outputs should stop at TIMP017OutputLineCount.
        /// </summary>
        public CTIMP017OutputLine GetTIMP017OutputLine(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017OutputLineCount)
            {
                retVal = new CTIMP017OutputLine();
                (retVal as CTIMP017OutputLine).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017OutputLine;
        }

        public uint TIMP017SpeakerCount
        {
            get
            {
                return 2;
            }
        }

        public CTIMP017Speaker GetTIMP017Speaker(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017SpeakerCount)
            {
                retVal = new CTIMP017Speaker();
                (retVal as CTIMP017Speaker).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017Speaker;
        }

        public uint TIMP017ProcessingCount
        {
            get
            {
                return 8;
            }
        }

        public CTIMP017Processing GetTIMP017Processing(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017ProcessingCount)
            {
                retVal = new CTIMP017Processing();
                (retVal as CTIMP017Processing).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017Processing;
        }

        public uint TIMP017FaderCount
        {
            get
            {
                return 8;
            }
        }

        public CTIMP017Fader GetTIMP017Fader(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017FaderCount)
            {
                retVal = new CTIMP017Fader();
                (retVal as CTIMP017Fader).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017Fader;
        }

        public uint TIMP017BeamformingMicCount
        {
            get
            {
                return 3;
            }
        }

        public CTIMP017BeamformingMic GetTIMP017BeamformingMic(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017BeamformingMicCount)
            {
                retVal = new CTIMP017BeamformingMic();
                (retVal as CTIMP017BeamformingMic).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017BeamformingMic;
        }

        public uint TIMP017USBRxCount
        {
            get
            {
                return 2;
            }
        }

        public CTIMP017USBRx GetTIMP017USBRx(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017USBRxCount)
            {
                retVal = new CTIMP017USBRx();
                (retVal as CTIMP017USBRx).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017USBRx;
        }

        public uint TIMP017USBTxCount
        {
            get
            {
                return 2;
            }
        }

        public CTIMP017USBTx GetTIMP017USBTx(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017USBTxCount)
            {
                retVal = new CTIMP017USBTx();
                (retVal as CTIMP017USBTx).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017USBTx;
        }

        public uint TIMP017VirtualReferenceCount
        {
            get
            {
                return 4;
            }
        }

        public CTIMP017VirtualReference GetTIMP017VirtualReference(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017VirtualReferenceCount)
            {
                retVal = new CTIMP017VirtualReference();
                (retVal as CTIMP017VirtualReference).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017VirtualReference;
        }

        public uint TIMP017GARDENIAReferenceCount
        {
            get
            {
                return 12;
            }
        }

        /// <summary>
        /// CTIMP017GARDENIAReference does not derive from CDevice, so this call only rebuilds _Device's
        /// location and the returned reference carries no nodes. With 12 references, indices 0 to
        /// 11 are accepted.
        /// </summary>
        public CTIMP017GARDENIAReference GetTIMP017GARDENIAReference(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017GARDENIAReferenceCount)
            {
                retVal = new CTIMP017GARDENIAReference();
                (retVal as CTIMP017GARDENIAReference).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017GARDENIAReference;
        }

        public uint TIMP017PLinkInCount
        {
            get
            {
                return 9;
            }
        }

        public CTIMP017PLinkIn GetTIMP017PLinkIn(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017PLinkInCount)
            {
                retVal = new CTIMP017PLinkIn();
                (retVal as CTIMP017PLinkIn).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017PLinkIn;
        }

        public uint TIMP017PLinkOutCount
        {
            get
            {
                return 9;
            }
        }

        public CTIMP017PLinkOut GetTIMP017PLinkOut(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017PLinkOutCount)
            {
                retVal = new CTIMP017PLinkOut();
                (retVal as CTIMP017PLinkOut).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017PLinkOut;
        }

        public uint TIMP017GPIOCount
        {
            get
            {
                return 4;
            }
        }

        public CTIMP017GPIO GetTIMP017GPIO(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017GPIOCount)
            {
                retVal = new CTIMP017GPIO();
                (retVal as CTIMP017GPIO).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017GPIO;
        }

        public uint TIMP017SignalGeneratorCount
        {
            get
            {
                return 4;
            }
        }

        public CTIMP017SignalGenerator GetTIMP017SignalGenerator(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017SignalGeneratorCount)
            {
                retVal = new CTIMP017SignalGenerator();
                (retVal as CTIMP017SignalGenerator).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017SignalGenerator;
        }

        public uint TIMP017PLinkReferenceCount
        {
            get
            {
                return 4;
            }
        }

        public CTIMP017PLinkReference GetTIMP017PLinkReference(UInt16 index)
        {
            object retVal = null;
            if (index < TIMP017PLinkReferenceCount)
            {
                retVal = new CTIMP017PLinkReference();
                (retVal as CTIMP017PLinkReference).ID = index;
                SetLocationID(ref retVal);
            }
            return retVal as CTIMP017PLinkReference;
        }

        /// <summary>
        /// Every read refreshes _Device's LocationID before returning it, so callers see a location
        /// built from its current ObjectID. The setter swaps the object without touching its
        /// location until the next read or getter call.
        /// </summary>
        public CDevice Device
        {
            get
            {
                object obj = _Device;
                SetLocationID(ref obj);
                return (obj as CDevice);
            }
            set { _Device = value; }
        }

        public CBoxDev BoxDev
        {
            get
            {
                // BoxDev gets nodes only if its runtime type passes the CDevice check inside
                // SetLocationID. Either way, the call rebuilds _Device's LocationID first.
                object obj = _BoxDev;
                SetLocationID(ref obj);
                return (obj as CBoxDev);
            }
            set { _BoxDev = value; }
        }
        /// <summary>
        /// Builds a one-element path whose node carries _Device's ObjectID with Type 14, then
        /// writes it into _Device.LocationID with version 1 and count 1. TotalSize is then set from
        /// the length of that location's own serialized payload. The order matters: the payload is
        /// produced after IDNode, Count and VersionNumber are assigned, so TotalSize measures the
        /// new path rather than the previous one.
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            CIDNode boxDevNode = new CIDNode();
            // A null _Device, which the Device setter allows, makes this line throw a
            // NullReferenceException, so every sub-block getter depends on _Device being set.
            boxDevNode.ObjectID = _Device.ObjectID;
            boxDevNode.Type = 14;
            // The same array instance is stored in _Device.LocationID and handed to the target
            // object, so both share it.
            CIDNode[] array = new CIDNode[1] { boxDevNode };
            _Device.LocationID.VersionNumber = 1;
            _Device.LocationID.Count = 1;
            _Device.LocationID.IDNode = array;
            C1Packet.SPayload payload;
            _Device.LocationID.GetPayloadData(out payload);
            _Device.LocationID.TotalSize = payload.Header.PayloadLength;
            // A null reference, or an object that is not a CDevice, skips this step and keeps
            // whatever location it had.
            if (obj is CDevice)
            {
                (obj as CDevice).SetLocationNodes(array, true);
            }
        }
    }
}
