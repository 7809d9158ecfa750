/*
 * Holds a device configuration record made of a numeric ID and sixteen child sections, and moves
 * it between three forms: live objects that raise PropertyChanged, a binary payload, and
 * comma-separated EPA strings. GetPayloadData writes the ID and then each child's own payload in a
 * fixed order, and SetPayloadData reads them back in that same order, so the two sequences must
 * stay in step. The constructors reset every section through SetDefaultValues and, for a copy,
 * then replace each child with a fresh copy. A shared _SendNotification flag lets SetPayloadData
 * silence this object's change events during a load and raise one summary event afterwards.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Xml.XPath;

namespace GardeLor
{
    /// <summary>
    /// Aggregates the sixteen child section objects under one ID and implements
    /// INotifyPropertyChanged so bound views learn of ID changes and of completed bulk loads.
    /// </summary>
    public class CBoxDev : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the struct's single uint at offset zero with no
        /// padding; only the ID lives here, while the child sections are held as separate reference
        /// fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SBoxDev
        {
            public uint ID;
        };

        /// <summary>
        /// Backing store for the ID property; every read and write of the ID in this class goes
        /// through this struct field.
        /// </summary>
        private CBoxDev.SBoxDev _BoxDev;
        /// <summary>
        /// Each child section is created eagerly so that SetDefaultValues, Equals and the payload
        /// methods can call into it right after construction without first checking for null.
        /// </summary>
        private CBoxDevLEVEL _BoxDevLEVEL = new CBoxDevLEVEL();
        private CBoxDevBOARD _BoxDevBOARD = new CBoxDevBOARD();
        private CBoxDevCLOCK _BoxDevCLOCK = new CBoxDevCLOCK();
        private CBoxDevLOCATION _BoxDevLOCATION = new CBoxDevLOCATION();
        private CBoxDevSERIAL_PORT _BoxDevSERIAL_PORT = new CBoxDevSERIAL_PORT();
        private CBoxDevETHERNET_PORT _BoxDevETHERNET_PORT = new CBoxDevETHERNET_PORT();
        private CBoxDevREDUNDANCY _BoxDevREDUNDANCY = new CBoxDevREDUNDANCY();
        private CBoxDevBOXRECOVERY _BoxDevBOXRECOVERY = new CBoxDevBOXRECOVERY();
        private CBoxDevSMTP _BoxDevSMTP = new CBoxDevSMTP();
        private CBoxDevCREDENTIALS _BoxDevCREDENTIALS = new CBoxDevCREDENTIALS();
        private CBoxDevDANTE_MAIN _BoxDevDANTE_MAIN = new CBoxDevDANTE_MAIN();
        private CBoxDevDANTE_EXP _BoxDevDANTE_EXP = new CBoxDevDANTE_EXP();
        private CBoxDevTEST _BoxDevTEST = new CBoxDevTEST();
        private CBoxDevREDUNDANT_ETHERNET_PORT _BoxDevREDUNDANT_ETHERNET_PORT = new CBoxDevREDUNDANT_ETHERNET_PORT();
        private CBoxDevRESPONSE _BoxDevRESPONSE = new CBoxDevRESPONSE();
        private CBoxDevLOCATE_BUTTON _BoxDevLOCATE_BUTTON = new CBoxDevLOCATE_BUTTON();
        /// <summary>
        /// When false, OnPropertyChanged drops events; SetPayloadData clears it for a silent load
        /// and sets it back to true both on success and in its catch block.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// SetDefaultValues is virtual, so a subclass override runs here before the subclass's own
        /// constructor body has executed.
        /// </summary>
        public CBoxDev()
        {
            this.SetDefaultValues();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so every section already holds defaults
        /// before SetValues overwrites the ID and replaces each child with a copy of the source's
        /// child.
        /// </summary>
        public CBoxDev(CBoxDev boxdev)
            : this()
        {
            this.SetValues(boxdev);
        }

        ~CBoxDev()
        {
        }

        /// <summary>
        /// The ID as a uint; writes are clamped into ID_Min..ID_Max and then checked with IsValidID
        /// before being stored.
        /// </summary>
        public uint ID
        {
            get
            {
                return (_BoxDev.ID);
            }
            set
            {
                // Clamping example: assigning 4294967295 becomes ID_Max (4294967040), which then
                // passes IsValidID and is stored. Because ID_Min is 0, the lower clamp never
                // changes a uint.
                uint newValue = value;

                if (newValue > CBoxDev.ID_Max)
                {
                    newValue = CBoxDev.ID_Max;
                }
                if (newValue < CBoxDev.ID_Min)
                {
                    newValue = CBoxDev.ID_Min;
                }
    
                // With ID_Increment at 1 every clamped value passes this check, so in practice
                // each assignment stores the value and raises PropertyChanged, even when the new
                // value equals the old one.
                if (this.IsValidID(newValue))
                {
                    _BoxDev.ID = newValue;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The child section setters store the given reference as-is and raise no PropertyChanged;
        /// the same pattern repeats for all sixteen sections below.
        /// </summary>
        public CBoxDevLEVEL BoxDevLEVEL
        {
            get
            {
                return (this._BoxDevLEVEL);
            }
            set
            {
                this._BoxDevLEVEL = value;
            }
        }

        public CBoxDevBOARD BoxDevBOARD
        {
            get
            {
                return (this._BoxDevBOARD);
            }
            set
            {
                this._BoxDevBOARD = value;
            }
        }

        public CBoxDevCLOCK BoxDevCLOCK
        {
            get
            {
                return (this._BoxDevCLOCK);
            }
            set
            {
                this._BoxDevCLOCK = value;
            }
        }

        public CBoxDevLOCATION BoxDevLOCATION
        {
            get
            {
                return (this._BoxDevLOCATION);
            }
            set
            {
                this._BoxDevLOCATION = value;
            }
        }

        public CBoxDevSERIAL_PORT BoxDevSERIAL_PORT
        {
            get
            {
                return (this._BoxDevSERIAL_PORT);
            }
            set
            {
                this._BoxDevSERIAL_PORT = value;
            }
        }

        public CBoxDevETHERNET_PORT BoxDevETHERNET_PORT
        {
            get
            {
                return (this._BoxDevETHERNET_PORT);
            }
            set
            {
                this._BoxDevETHERNET_PORT = value;
            }
        }

        public CBoxDevREDUNDANCY BoxDevREDUNDANCY
        {
            get
            {
                return (this._BoxDevREDUNDANCY);
            }
            set
            {
                this._BoxDevREDUNDANCY = value;
            }
        }

        public CBoxDevBOXRECOVERY BoxDevBOXRECOVERY
        {
            get
            {
                return (this._BoxDevBOXRECOVERY);
            }
            set
            {
                this._BoxDevBOXRECOVERY = value;
            }
        }

        public CBoxDevSMTP BoxDevSMTP
        {
            get
            {
                return (this._BoxDevSMTP);
            }
            set
            {
                this._BoxDevSMTP = value;
            }
        }

        public CBoxDevCREDENTIALS BoxDevCREDENTIALS
        {
            get
            {
                return (this._BoxDevCREDENTIALS);
            }
            set
            {
                this._BoxDevCREDENTIALS = value;
            }
        }

        public CBoxDevDANTE_MAIN BoxDevDANTE_MAIN
        {
            get
            {
                return (this._BoxDevDANTE_MAIN);
            }
            set
            {
                this._BoxDevDANTE_MAIN = value;
            }
        }

        public CBoxDevDANTE_EXP BoxDevDANTE_EXP
        {
            get
            {
                return (this._BoxDevDANTE_EXP);
            }
            set
            {
                this._BoxDevDANTE_EXP = value;
            }
        }

        public CBoxDevTEST BoxDevTEST
        {
            get
            {
                return (this._BoxDevTEST);
            }
            set
            {
                this._BoxDevTEST = value;
            }
        }

        public CBoxDevREDUNDANT_ETHERNET_PORT BoxDevREDUNDANT_ETHERNET_PORT
        {
            get
            {
                return (this._BoxDevREDUNDANT_ETHERNET_PORT);
            }
            set
            {
                this._BoxDevREDUNDANT_ETHERNET_PORT = value;
            }
        }

        public CBoxDevRESPONSE BoxDevRESPONSE
        {
            get
            {
                return (this._BoxDevRESPONSE);
            }
            set
            {
                this._BoxDevRESPONSE = value;
            }
        }

        public CBoxDevLOCATE_BUTTON BoxDevLOCATE_BUTTON
        {
            get
            {
                return (this._BoxDevLOCATE_BUTTON);
            }
            set
            {
                this._BoxDevLOCATE_BUTTON = value;
            }
        }

        /// <summary>
        /// The static ID_* members describe the ID parameter as fixed metadata: its range, default,
        /// step, precision, read-only flag, array count, description, parameter number, maximum
        /// parameter size and property identifier. The setter and IsValidID read the range and step
        /// from here, so changing these values changes what IDs are accepted.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return (4294967040u);
            }
        }

        public static uint ID_Min
        {
            get
            {
                return (0u);
            }
        }

        public static uint ID_Default
        {
            get
            {
                return (0u);
            }
        }

        /// <summary>
        /// The step used by IsValidID; with a step of 1 every ID in range is a multiple of it.
        /// </summary>
        public static uint ID_Increment
        {
            get
            {
                return (1u);
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return (1);
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        public static uint ID_ArrayCount
        {
            get
            {
                return (0u);
            }
        }

        public static string ID_Description
        {
            get
            {
                return ("");
            }
        }

        public static uint ID_ParameterNumber
        {
            get
            {
                return (0u);
            }
        }

        /// <summary>
        /// Read by GetEPAPayloadLength, which therefore reports "0" for this class.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return (0u);
            }
        }
        
        public static uint ID_PropertyID
        {
            get
            {
                return (322u);
            }
        }

        /// <summary>
        /// Resets the ID to ID_Default and then each child section to its own defaults, after which
        /// each child's ID is forced to 1. Each child's ID assignment comes after its
        /// SetDefaultValues call, so it is not overwritten by the reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the property setter, so a subscribed handler would receive an "ID"
            // change event; during construction no handler is attached yet.
            this.ID = CBoxDev.ID_Default;

            this.BoxDevLEVEL.SetDefaultValues();
            this.BoxDevLEVEL.ID = 1U;

            this.BoxDevBOARD.SetDefaultValues();
            this.BoxDevBOARD.ID = 1U;

            this.BoxDevCLOCK.SetDefaultValues();
            this.BoxDevCLOCK.ID = 1U;

            this.BoxDevLOCATION.SetDefaultValues();
            this.BoxDevLOCATION.ID = 1U;

            this.BoxDevSERIAL_PORT.SetDefaultValues();
            this.BoxDevSERIAL_PORT.ID = 1U;

            this.BoxDevETHERNET_PORT.SetDefaultValues();
            this.BoxDevETHERNET_PORT.ID = 1U;

            this.BoxDevREDUNDANCY.SetDefaultValues();
            this.BoxDevREDUNDANCY.ID = 1U;

            this.BoxDevBOXRECOVERY.SetDefaultValues();
            this.BoxDevBOXRECOVERY.ID = 1U;

            this.BoxDevSMTP.SetDefaultValues();
            this.BoxDevSMTP.ID = 1U;

            this.BoxDevCREDENTIALS.SetDefaultValues();
            this.BoxDevCREDENTIALS.ID = 1U;

            this.BoxDevDANTE_MAIN.SetDefaultValues();
            this.BoxDevDANTE_MAIN.ID = 1U;

            this.BoxDevDANTE_EXP.SetDefaultValues();
            this.BoxDevDANTE_EXP.ID = 1U;

            this.BoxDevTEST.SetDefaultValues();
            this.BoxDevTEST.ID = 1U;

            this.BoxDevREDUNDANT_ETHERNET_PORT.SetDefaultValues();
            this.BoxDevREDUNDANT_ETHERNET_PORT.ID = 1U;

            this.BoxDevRESPONSE.SetDefaultValues();
            this.BoxDevRESPONSE.ID = 1U;

            this.BoxDevLOCATE_BUTTON.SetDefaultValues();
            this.BoxDevLOCATE_BUTTON.ID = 1U;
        }

        /// <summary>
        /// Copies the ID and builds a new instance of every child through that child's copy
        /// constructor, so afterwards this object and boxdev hold no child references in common.
        /// The ID goes through the property setter and is clamped and validated there; the child
        /// replacements raise no events.
        /// </summary>
        public void SetValues(CBoxDev boxdev)
        {
            this.ID = boxdev.ID;

            this.BoxDevLEVEL = new CBoxDevLEVEL(boxdev.BoxDevLEVEL);

            this.BoxDevBOARD = new CBoxDevBOARD(boxdev.BoxDevBOARD);

            this.BoxDevCLOCK = new CBoxDevCLOCK(boxdev.BoxDevCLOCK);

            this.BoxDevLOCATION = new CBoxDevLOCATION(boxdev.BoxDevLOCATION);

            this.BoxDevSERIAL_PORT = new CBoxDevSERIAL_PORT(boxdev.BoxDevSERIAL_PORT);

            this.BoxDevETHERNET_PORT = new CBoxDevETHERNET_PORT(boxdev.BoxDevETHERNET_PORT);

            this.BoxDevREDUNDANCY = new CBoxDevREDUNDANCY(boxdev.BoxDevREDUNDANCY);

            this.BoxDevBOXRECOVERY = new CBoxDevBOXRECOVERY(boxdev.BoxDevBOXRECOVERY);

            this.BoxDevSMTP = new CBoxDevSMTP(boxdev.BoxDevSMTP);

            this.BoxDevCREDENTIALS = new CBoxDevCREDENTIALS(boxdev.BoxDevCREDENTIALS);

            this.BoxDevDANTE_MAIN = new CBoxDevDANTE_MAIN(boxdev.BoxDevDANTE_MAIN);

            this.BoxDevDANTE_EXP = new CBoxDevDANTE_EXP(boxdev.BoxDevDANTE_EXP);

            this.BoxDevTEST = new CBoxDevTEST(boxdev.BoxDevTEST);

            this.BoxDevREDUNDANT_ETHERNET_PORT = new CBoxDevREDUNDANT_ETHERNET_PORT(boxdev.BoxDevREDUNDANT_ETHERNET_PORT);

            this.BoxDevRESPONSE = new CBoxDevRESPONSE(boxdev.BoxDevRESPONSE);

            this.BoxDevLOCATE_BUTTON = new CBoxDevLOCATE_BUTTON(boxdev.BoxDevLOCATE_BUTTON);
        }

        /// <summary>
        /// Two CBoxDev objects are equal when the IDs match and all sixteen child sections report
        /// equal through their own Equals; a null or non-CBoxDev argument fails the is test and
        /// returns false. The &amp;&amp; chain stops at the first mismatch.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CBoxDev &&
                _BoxDev.ID == ((CBoxDev)other)._BoxDev.ID &&
                _BoxDevLEVEL.Equals(((CBoxDev)other)._BoxDevLEVEL) &&
                _BoxDevBOARD.Equals(((CBoxDev)other)._BoxDevBOARD) &&
                _BoxDevCLOCK.Equals(((CBoxDev)other)._BoxDevCLOCK) &&
                _BoxDevLOCATION.Equals(((CBoxDev)other)._BoxDevLOCATION) &&
                _BoxDevSERIAL_PORT.Equals(((CBoxDev)other)._BoxDevSERIAL_PORT) &&
                _BoxDevETHERNET_PORT.Equals(((CBoxDev)other)._BoxDevETHERNET_PORT) &&
                _BoxDevREDUNDANCY.Equals(((CBoxDev)other)._BoxDevREDUNDANCY) &&
                _BoxDevBOXRECOVERY.Equals(((CBoxDev)other)._BoxDevBOXRECOVERY) &&
                _BoxDevSMTP.Equals(((CBoxDev)other)._BoxDevSMTP) &&
                _BoxDevCREDENTIALS.Equals(((CBoxDev)other)._BoxDevCREDENTIALS) &&
                _BoxDevDANTE_MAIN.Equals(((CBoxDev)other)._BoxDevDANTE_MAIN) &&
                _BoxDevDANTE_EXP.Equals(((CBoxDev)other)._BoxDevDANTE_EXP) &&
                _BoxDevTEST.Equals(((CBoxDev)other)._BoxDevTEST) &&
                _BoxDevREDUNDANT_ETHERNET_PORT.Equals(((CBoxDev)other)._BoxDevREDUNDANT_ETHERNET_PORT) &&
                _BoxDevRESPONSE.Equals(((CBoxDev)other)._BoxDevRESPONSE) &&
                _BoxDevLOCATE_BUTTON.Equals(((CBoxDev)other)._BoxDevLOCATE_BUTTON);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Only the ID is checked; the child sections are not consulted.
        /// </summary>
        public virtual bool IsValid()
        {
            return (this.IsValidID(_BoxDev.ID));
        }

        /// <summary>
        /// Serializes the record into a single payload: a 4-byte ID followed by each child's
        /// serialized payload in the fixed section order. Returns false if any step throws, in
        /// which case payload keeps whatever InitPayload or the partial fill left in it.
        /// SetPayloadData must read the sections back in exactly this order.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool rc = true;
            // Initializes the header before the try block, so payload is always assigned even when
            // serialization fails. The type value 14 set here is the one SetPayloadData later
            // requires before it will parse.
            C1Packet.InitPayload(out payload, 14, 3);

            try
            {
                // Each child first produces its own payload so its PayloadLength is known before
                // the outer buffer is sized.
                C1Packet.SPayload BoxDevLEVEL_Payload;
                this._BoxDevLEVEL.GetPayloadData(out BoxDevLEVEL_Payload);

                C1Packet.SPayload BoxDevBOARD_Payload;
                this._BoxDevBOARD.GetPayloadData(out BoxDevBOARD_Payload);

                C1Packet.SPayload BoxDevCLOCK_Payload;
                this._BoxDevCLOCK.GetPayloadData(out BoxDevCLOCK_Payload);

                C1Packet.SPayload BoxDevLOCATION_Payload;
                this._BoxDevLOCATION.GetPayloadData(out BoxDevLOCATION_Payload);

                C1Packet.SPayload BoxDevSERIAL_PORT_Payload;
                this._BoxDevSERIAL_PORT.GetPayloadData(out BoxDevSERIAL_PORT_Payload);

                C1Packet.SPayload BoxDevETHERNET_PORT_Payload;
                this._BoxDevETHERNET_PORT.GetPayloadData(out BoxDevETHERNET_PORT_Payload);

                C1Packet.SPayload BoxDevREDUNDANCY_Payload;
                this._BoxDevREDUNDANCY.GetPayloadData(out BoxDevREDUNDANCY_Payload);

                C1Packet.SPayload BoxDevBOXRECOVERY_Payload;
                this._BoxDevBOXRECOVERY.GetPayloadData(out BoxDevBOXRECOVERY_Payload);

                C1Packet.SPayload BoxDevSMTP_Payload;
                this._BoxDevSMTP.GetPayloadData(out BoxDevSMTP_Payload);

                C1Packet.SPayload BoxDevCREDENTIALS_Payload;
                this._BoxDevCREDENTIALS.GetPayloadData(out BoxDevCREDENTIALS_Payload);

                C1Packet.SPayload BoxDevDANTE_MAIN_Payload;
                this._BoxDevDANTE_MAIN.GetPayloadData(out BoxDevDANTE_MAIN_Payload);

                C1Packet.SPayload BoxDevDANTE_EXP_Payload;
                this._BoxDevDANTE_EXP.GetPayloadData(out BoxDevDANTE_EXP_Payload);

                C1Packet.SPayload BoxDevTEST_Payload;
                this._BoxDevTEST.GetPayloadData(out BoxDevTEST_Payload);

                C1Packet.SPayload BoxDevREDUNDANT_ETHERNET_PORT_Payload;
                this._BoxDevREDUNDANT_ETHERNET_PORT.GetPayloadData(out BoxDevREDUNDANT_ETHERNET_PORT_Payload);

                C1Packet.SPayload BoxDevRESPONSE_Payload;
                this._BoxDevRESPONSE.GetPayloadData(out BoxDevRESPONSE_Payload);

                C1Packet.SPayload BoxDevLOCATE_BUTTON_Payload;
                this._BoxDevLOCATE_BUTTON.GetPayloadData(out BoxDevLOCATE_BUTTON_Payload);

                // Buffer size is 4 bytes for the ID plus the sum of the child PayloadLength
                // values. For example, if every one of the sixteen children reported a length of
                // 10, the buffer would be 4 + 160 = 164 bytes, and the children would start at
                // offsets 4, 14, 24 and so on up to 154.
                uint offset = 0;
                uint payloadSize = (uint)(4 +
                    BoxDevLEVEL_Payload.Header.PayloadLength + BoxDevBOARD_Payload.Header.PayloadLength + BoxDevCLOCK_Payload.Header.PayloadLength + BoxDevLOCATION_Payload.Header.PayloadLength + 
                    BoxDevSERIAL_PORT_Payload.Header.PayloadLength + BoxDevETHERNET_PORT_Payload.Header.PayloadLength + BoxDevREDUNDANCY_Payload.Header.PayloadLength + BoxDevBOXRECOVERY_Payload.Header.PayloadLength + 
                    BoxDevSMTP_Payload.Header.PayloadLength + BoxDevCREDENTIALS_Payload.Header.PayloadLength + BoxDevDANTE_MAIN_Payload.Header.PayloadLength + BoxDevDANTE_EXP_Payload.Header.PayloadLength + 
                    BoxDevTEST_Payload.Header.PayloadLength + BoxDevREDUNDANT_ETHERNET_PORT_Payload.Header.PayloadLength + BoxDevRESPONSE_Payload.Header.PayloadLength + BoxDevLOCATE_BUTTON_Payload.Header.PayloadLength);

                payload.Payload = new byte[payloadSize];

                // BitConverter writes the ID in the host's byte order, which is the same order
                // BitConverter.ToUInt32 uses when SetPayloadData reads it back.
                BitConverter.GetBytes(_BoxDev.ID).CopyTo(payload.Payload, offset);
                offset += 4;

                // Each child is written at the running offset, which then advances by that child's
                // PayloadLength. The layout relies on PayloadToByteArray producing exactly
                // PayloadLength bytes; a longer array would make CopyTo throw, and the catch would
                // turn that into a false result.
                C1Packet.PayloadToByteArray(BoxDevLEVEL_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevLEVEL_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevBOARD_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevBOARD_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevCLOCK_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevCLOCK_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevLOCATION_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevLOCATION_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevSERIAL_PORT_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevSERIAL_PORT_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevETHERNET_PORT_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevETHERNET_PORT_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevREDUNDANCY_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevREDUNDANCY_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevBOXRECOVERY_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevBOXRECOVERY_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevSMTP_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevSMTP_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevCREDENTIALS_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevCREDENTIALS_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevDANTE_MAIN_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevDANTE_MAIN_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevDANTE_EXP_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevDANTE_EXP_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevTEST_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevTEST_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevREDUNDANT_ETHERNET_PORT_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevREDUNDANT_ETHERNET_PORT_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevRESPONSE_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevRESPONSE_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(BoxDevLOCATE_BUTTON_Payload).CopyTo(payload.Payload, offset);
                offset += BoxDevLOCATE_BUTTON_Payload.Header.PayloadLength;


                // Runs only after every section has been copied in, and takes payload by ref so it
                // can update the header from the filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            { rc = false; }

            return (rc);
        }

        /// <summary>
        /// Parses a payload written by GetPayloadData back into this object and its sections. It
        /// rejects any payload type other than 14. When isCopy is true the incoming ID is skipped
        /// and this object keeps its own, while the flag is still passed on to every child. Returns
        /// false on a wrong type or on any exception.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool rc = true;
            if (payload.Header.PayloadType == 14)
            {
                try
                {
                    // A silent load turns off this object's own events so that per-field changes
                    // do not fire one by one; the flag is also passed on to each child.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    uint offset = 0;
                    if (isCopy == false)
                    {
                        this.ID = (uint)BitConverter.ToUInt32(payload.Payload, (int) offset);
                    }
                    // The ID's 4 bytes are skipped even when isCopy leaves the ID untouched, so
                    // the child sections are still read from the right position.
                    offset += (uint)4;

                    // ByteArrayToPayload advances offset by ref, so each child starts where the
                    // previous one ended. The sections must be read in the same order
                    // GetPayloadData wrote them, and the children's own return values are ignored.
                    C1Packet.SPayload BoxDevLEVEL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevLEVEL.SetPayloadData(BoxDevLEVEL_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevBOARD_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevBOARD.SetPayloadData(BoxDevBOARD_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevCLOCK_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevCLOCK.SetPayloadData(BoxDevCLOCK_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevLOCATION_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevLOCATION.SetPayloadData(BoxDevLOCATION_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevSERIAL_PORT_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevSERIAL_PORT.SetPayloadData(BoxDevSERIAL_PORT_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevETHERNET_PORT_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevETHERNET_PORT.SetPayloadData(BoxDevETHERNET_PORT_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevREDUNDANCY_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevREDUNDANCY.SetPayloadData(BoxDevREDUNDANCY_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevBOXRECOVERY_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevBOXRECOVERY.SetPayloadData(BoxDevBOXRECOVERY_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevSMTP_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevSMTP.SetPayloadData(BoxDevSMTP_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevCREDENTIALS_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevCREDENTIALS.SetPayloadData(BoxDevCREDENTIALS_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevDANTE_MAIN_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevDANTE_MAIN.SetPayloadData(BoxDevDANTE_MAIN_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevDANTE_EXP_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevDANTE_EXP.SetPayloadData(BoxDevDANTE_EXP_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevTEST_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevTEST.SetPayloadData(BoxDevTEST_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevREDUNDANT_ETHERNET_PORT_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevREDUNDANT_ETHERNET_PORT.SetPayloadData(BoxDevREDUNDANT_ETHERNET_PORT_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevRESPONSE_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevRESPONSE.SetPayloadData(BoxDevRESPONSE_Payload, isCopy, sendNotifications);

                    C1Packet.SPayload BoxDevLOCATE_BUTTON_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this._BoxDevLOCATE_BUTTON.SetPayloadData(BoxDevLOCATE_BUTTON_Payload, isCopy, sendNotifications);

                    // After a silent load, events are re-enabled and one "BoxDev" notification
                    // tells listeners that the whole record changed.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BoxDev");
                    }
                }
                catch
                { _SendNotification = true; rc = false; }
            }
            else
            { rc = false; }

            return (rc);
        }

        /// <summary>
        /// Builds the EPA configuration by giving this object's overload and then each child the
        /// same prefix "2,&lt;ID&gt;,". For ID 5 that prefix is "2,5,". configString is passed by
        /// ref through every call in section order, so each call sees what the earlier calls left
        /// in it.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 2, this.ID);

            GetEPAConfigString(configBeginning, ref configString);

            this._BoxDevLEVEL.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevBOARD.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevCLOCK.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevLOCATION.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevSERIAL_PORT.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevETHERNET_PORT.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevREDUNDANCY.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevBOXRECOVERY.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevSMTP.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevCREDENTIALS.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevDANTE_MAIN.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevDANTE_EXP.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevTEST.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevREDUNDANT_ETHERNET_PORT.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevRESPONSE.GetEPAConfigString(configBeginning, ref configString);
            this._BoxDevLOCATE_BUTTON.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Receives the shared prefix and configString by ref; the body here leaves configString
        /// unchanged, so with this class alone the output comes only from the child sections.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString rather than adding to it. For ID 5 the result is "2,5", with no
        /// trailing comma, unlike the prefix built in GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 2, this.ID);
        }

        /// <summary>
        /// Builds the prefix "&lt;prefix&gt;,&lt;subBlockNumber&gt;,&lt;parameterNumber&gt;," and
        /// routes it to one child chosen by subBlockNumber. For example, ("M", 4, 7) passes
        /// "M,4,7," to the LOCATION section.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block 2 is filtered out before the switch, and the switch has no case for the
            // BOARD section, so a request for 2, 0 or anything above 16 leaves macrostring
            // unchanged.
            if (subBlockNumber != 2)
            {
                switch (subBlockNumber)
                {
                    case 1:
                        this._BoxDevLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 3:
                        this._BoxDevCLOCK.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 4:
                        this._BoxDevLOCATION.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 5:
                        this._BoxDevSERIAL_PORT.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 6:
                        this._BoxDevETHERNET_PORT.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 7:
                        this._BoxDevREDUNDANCY.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 8:
                        this._BoxDevBOXRECOVERY.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 9:
                        this._BoxDevSMTP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 10:
                        this._BoxDevCREDENTIALS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 11:
                        this._BoxDevDANTE_MAIN.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 12:
                        this._BoxDevDANTE_EXP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 13:
                        this._BoxDevTEST.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 14:
                        this._BoxDevREDUNDANT_ETHERNET_PORT.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 15:
                        this._BoxDevRESPONSE.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 16:
                        this._BoxDevLOCATE_BUTTON.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reports ID_MaxParameterSize as a decimal string, which is "0" for this class.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// An ID is valid when it lies within ID_Min..ID_Max and is either a multiple of
        /// ID_Increment or exactly ID_Max. With the current limits, 4294967040 passes and
        /// 4294967041 fails the range test. Because the step is 1, the multiple test never rejects
        /// anything in range.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool rc = true;
            if ((id < CBoxDev.ID_Min) || (id > CBoxDev.ID_Max))
            {
                rc = false;
            }
            else
            {
                // ID_Max is exempt from the step rule so that the upper limit stays reachable even
                // when it is not a multiple of the increment.
                if (((id % CBoxDev.ID_Increment) != 0) && (id != CBoxDev.ID_Max))
                {
                    rc = false;
                }
            }
            return (rc);
        }

        /// <summary>
        /// The per-section Equals helpers compare one stored child with a given instance through
        /// that child's own Equals, without comparing the rest of the record.
        /// </summary>
        public bool BoxDevLEVELEquals(CBoxDevLEVEL other)
        {
            return (this._BoxDevLEVEL.Equals(other));
        }

        public bool BoxDevBOARDEquals(CBoxDevBOARD other)
        {
            return (this._BoxDevBOARD.Equals(other));
        }

        public bool BoxDevCLOCKEquals(CBoxDevCLOCK other)
        {
            return (this._BoxDevCLOCK.Equals(other));
        }

        public bool BoxDevLOCATIONEquals(CBoxDevLOCATION other)
        {
            return (this._BoxDevLOCATION.Equals(other));
        }

        public bool BoxDevSERIAL_PORTEquals(CBoxDevSERIAL_PORT other)
        {
            return (this._BoxDevSERIAL_PORT.Equals(other));
        }

        public bool BoxDevETHERNET_PORTEquals(CBoxDevETHERNET_PORT other)
        {
            return (this._BoxDevETHERNET_PORT.Equals(other));
        }

        public bool BoxDevREDUNDANCYEquals(CBoxDevREDUNDANCY other)
        {
            return (this._BoxDevREDUNDANCY.Equals(other));
        }

        public bool BoxDevBOXRECOVERYEquals(CBoxDevBOXRECOVERY other)
        {
            return (this._BoxDevBOXRECOVERY.Equals(other));
        }

        public bool BoxDevSMTPEquals(CBoxDevSMTP other)
        {
            return (this._BoxDevSMTP.Equals(other));
        }

        public bool BoxDevCREDENTIALSEquals(CBoxDevCREDENTIALS other)
        {
            return (this._BoxDevCREDENTIALS.Equals(other));
        }

        public bool BoxDevDANTE_MAINEquals(CBoxDevDANTE_MAIN other)
        {
            return (this._BoxDevDANTE_MAIN.Equals(other));
        }

        public bool BoxDevDANTE_EXPEquals(CBoxDevDANTE_EXP other)
        {
            return (this._BoxDevDANTE_EXP.Equals(other));
        }

        public bool BoxDevTESTEquals(CBoxDevTEST other)
        {
            return (this._BoxDevTEST.Equals(other));
        }

        public bool BoxDevREDUNDANT_ETHERNET_PORTEquals(CBoxDevREDUNDANT_ETHERNET_PORT other)
        {
            return (this._BoxDevREDUNDANT_ETHERNET_PORT.Equals(other));
        }

        public bool BoxDevRESPONSEEquals(CBoxDevRESPONSE other)
        {
            return (this._BoxDevRESPONSE.Equals(other));
        }

        public bool BoxDevLOCATE_BUTTONEquals(CBoxDevLOCATE_BUTTON other)
        {
            return (this._BoxDevLOCATE_BUTTON.Equals(other));
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Raised for "ID" on every accepted ID write and for "BoxDev" after a silent
        /// SetPayloadData; replacing a child section raises nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when a handler is attached and notifications are not suppressed by an
        /// in-progress silent load; otherwise the event is dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && (_SendNotification == true))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
