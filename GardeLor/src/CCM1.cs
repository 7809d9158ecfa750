/*
 * Models a CM1 device with six microphones, six output lines and a settable number of Dante
 * channels. Every Get call creates a new child object whose ID equals its index, and returns null
 * for an index at or past the count. Each Get call, and each read of Device or BoxDev, first
 * rebuilds the device's location ID through SetLocationID.
 */
using System;

namespace GardeLor
{
    public class CCM1
    {
        private uint _CM1DanteCount;
        private CDevice _Device = new CDevice();
        private CBoxDev _BoxDev = new CBoxDev();

        public CCM1()
        {
        }
        ~CCM1()
        {
        }

        public uint CM1MicrophoneCount
        {
            get { return 6; }
        }

        /// <summary>
        /// The returned object is not stored, so changes made to it are not kept by this class.
        /// </summary>
        public CCM1Microphone GetCM1Microphone(ushort index)
        {
            object obj = null;
            if (index < CM1MicrophoneCount)
            {
                obj = new CCM1Microphone();
                ((CCM1Microphone)obj).ID = (uint)index;
                SetLocationID(ref obj);
            }
            return obj as CCM1Microphone;
        }

        public uint CM1OutputLineCount
        {
            get { return 6; }
        }

        public CCM1OutputLine GetCM1OutputLine(ushort index)
        {
            object obj = null;
            if (index < CM1OutputLineCount)
            {
                obj = new CCM1OutputLine();
                ((CCM1OutputLine)obj).ID = (uint)index;
                SetLocationID(ref obj);
            }
            return obj as CCM1OutputLine;
        }
        public uint CM1DanteCount
        {
            get { return _CM1DanteCount; }
            set { _CM1DanteCount = value; }
        }

        public CCM1Dante GetCM1Dante(ushort index)
        {
            object obj = null;
            // CM1DanteCount starts at 0, so every index returns null until it is set.
            if (index < CM1DanteCount)
            {
                obj = new CCM1Dante();
                ((CCM1Dante)obj).ID = (uint)index;
                SetLocationID(ref obj);
            }
            return obj as CCM1Dante;
        }

        public CDevice Device
        {
            get
            {
                object obj = _Device;
                SetLocationID(ref obj);
                return obj as CDevice;
            }
            set
            {
                _Device = value;
            }
        }

        public CBoxDev BoxDev
        {
            get
            {
                object obj = _BoxDev;
                SetLocationID(ref obj);
                return obj as CBoxDev;
            }
            set
            {
                _BoxDev = value;
            }
        }

        /// <summary>
        /// Builds a one-node location path from the device's object ID with node type 1. It stores
        /// that path in the device's LocationID with version 1, count 1 and the serialized size,
        /// and passes the nodes to obj only when obj is a CDevice.
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            CIDNode node = new CIDNode();
            node.ObjectID = _Device.ObjectID;
            node.Type = 1;
            CIDNode[] idNode = new CIDNode[1];
            idNode[0] = node;
            _Device.LocationID.VersionNumber = 1;
            _Device.LocationID.Count = 1;
            _Device.LocationID.IDNode = idNode;
            C1Packet.SPayload payload;
            _Device.LocationID.GetPayloadData(out payload);
            _Device.LocationID.TotalSize = payload.Header.PayloadLength;
            if (obj is CDevice)
            {
                ((CDevice)obj).SetLocationNodes(idNode, true);
            }
        }
    }
}
