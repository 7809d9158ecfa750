/*
 * Holds one CTimpDeviceProps and, on each read of TimpDeviceProps, rebuilds that object's
 * LocationID as a one-node path (its ObjectID with Type 144) before returning it. The setter only
 * stores the reference, so after assigning null the next read throws in SetLocationID.
 */
using System;

namespace RenneMex
{
    public class CRoomModelBase
    {
        #region Vars

        private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

        #endregion vars
        #region constructors

        public CRoomModelBase()
        {
        }

        #endregion constructors

        #region destructor

        ~CRoomModelBase()
        {
        }

        #endregion destructor

        #region Properties

        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                object obj = _TimpDeviceProps;
                this.SetLocationID(ref obj);
                return obj as CTimpDeviceProps;
            }
            set
            {
                _TimpDeviceProps = value;
            }
        }

        #endregion Properties


        /// <summary>
        /// The path is built from _TimpDeviceProps, not from obj; TotalSize is measured after the
        /// node list is in place, and the same one-node array is then passed to obj's
        /// SetLocationNodes.
        /// </summary>
        protected void SetLocationID(ref object obj)
        {
            // Build locatoin ID
            CIDNode node = new CIDNode();
            node.ObjectID = _TimpDeviceProps.ObjectID;
            node.Type = 144;

            CIDNode[] nodes = new CIDNode[1];
            nodes[0] = node;

            _TimpDeviceProps.LocationID.VersionNumber = 1;
            _TimpDeviceProps.LocationID.Count = 1;
            _TimpDeviceProps.LocationID.IDNode = nodes;

            C1Packet.SPayload payload;
            _TimpDeviceProps.LocationID.GetPayloadData(out payload);
            _TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;

            // Special exception if a TimpDevice.
            if (obj is CTimpDeviceProps)
            {
                ((CTimpDeviceProps)obj).SetLocationNodes(nodes, true);
            }
        }
    }
}
