/*
 * Holds a GR device and counts of basic microphones and output GRs, and returns either the device
 * or a fresh per-index child object. Each returned object is first passed through SetLocationID.
 * That method rebuilds the device's location ID as one node of type 142 carrying the device's
 * ObjectID, refreshes its TotalSize from the payload length, and hands the same node array to the
 * object. The child getters return null when the index is at or above the stored count.
 */
#pragma warning disable 642, 1633, 1591
namespace RenneMex {
    public class CSundance {
        private uint _BasicMicrophoneCount;
        private uint _OutputGRCount;
        private RenneMex.CGRDevice _GRDevice= new RenneMex.CGRDevice();
        public CSundance(){
        }
        ~ CSundance(){
        }
        #region Properties
        public RenneMex.CGRDevice GRDevice {
            get {
                object lProperties= _GRDevice;
                // Each read rewrites the stored device's LocationID, and the object returned is
                // the stored _GRDevice instance itself.
                SetLocationID(ref lProperties);
                return lProperties as RenneMex.CGRDevice;
            }
            set {
                _GRDevice = value;
            }
        }
        public uint BasicMicrophoneCount {
            get {
                return _BasicMicrophoneCount;
            }
            set {
                _BasicMicrophoneCount = value;
            }
        }
        public RenneMex.CBasicMicrophone GetBasicMicrophone(System.UInt16 index) {
            object lProperties= null;
            // With a count of 3, indices 0 to 2 each get a new object and index 3 gets null; a
            // count of 0 always gives null.
            if (index < _BasicMicrophoneCount) {
                lProperties = new RenneMex.CBasicMicrophone();
                ((RenneMex.CBasicMicrophone)lProperties).ID = index;
                SetLocationID(ref lProperties);
            }
            return lProperties as RenneMex.CBasicMicrophone;
        }
        public uint OutputGRCount {
            get {
                return _OutputGRCount;
            }
            set {
                _OutputGRCount = value;
            }
        }
        public RenneMex.COutputGR GetOutputGR(System.UInt16 index) {
            object lProperties= null;
            if (index < _OutputGRCount) {
                lProperties = new RenneMex.COutputGR();
                ((RenneMex.COutputGR)lProperties).ID = index;
                SetLocationID(ref lProperties);
            }
            return lProperties as RenneMex.COutputGR;
        }
        #endregion
        #region Methods
        protected void SetLocationID(ref object obj){
           RenneMex.CIDNode lNode = new RenneMex.CIDNode();
           lNode.ObjectID = _GRDevice.ObjectID;
           lNode.Type = 142;
           RenneMex.CIDNode[] lIdNodes = new RenneMex.CIDNode[1] { lNode };
           _GRDevice.LocationID.VersionNumber = 1;
           _GRDevice.LocationID.Count = 1;
           _GRDevice.LocationID.IDNode = lIdNodes;
           global::RenneMex.C1Packet.SPayload lPayloadData;
           _GRDevice.LocationID.GetPayloadData(out lPayloadData);
           // This must follow the three assignments above so that the size comes from the one-node
           // ID just built.
           _GRDevice.LocationID.TotalSize = (ushort)(lPayloadData.Header.PayloadLength);
           // The node array assigned here is the same instance held by the device's LocationID,
           // and objects of any other type are left unchanged.
           if( obj is RenneMex.CGRDevice) {
                ((RenneMex.CGRDevice)obj).SetLocationNodes(lIdNodes, true);
           } else if( obj is RenneMex.CBasicMicrophone) {
                ((RenneMex.CBasicMicrophone)obj).SetLocationNodes(lIdNodes, true);
           } else if( obj is RenneMex.COutputGR) {
                ((RenneMex.COutputGR)obj).SetLocationNodes(lIdNodes, true);
           }
        }
        #endregion
    }
}
#pragma warning restore 642, 1633, 1591
