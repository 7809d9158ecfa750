/*
 * Holds the settings of a telco receiver block, made of a numeric ID, a text label and nine
 * sub-block objects, and raises PropertyChanged when ID or Label changes. GetPayloadData writes
 * the ID, the label and each sub-block's own payload into one byte array in a fixed order, and
 * SetPayloadData reads them back in that same order, handing each nested chunk to the matching
 * sub-block. The EPA methods build comma-separated configuration and macro strings, passing a
 * prefix made of a constant and the ID down to the sub-blocks. The private flag _SendNotification
 * is shared by OnPropertyChanged and SetPayloadData, so a bulk load can hold back per-property
 * events and raise one summary event at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.IO.Ports;
using System.Net.Sockets;

namespace AlmeLia
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that bound views see changes to ID and Label; replacing
    /// a sub-block through its property raises no event from this class.
    /// </summary>
    public class CTIMP013TelcoRx : INotifyPropertyChanged
    {
        #region Constants

        /// <summary>
        /// ID_Max is the same upper bound that the ID setter clamps to and that IsValidID checks
        /// against; GetEPAPayloadLength reports ID_MaxParameterSize.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// Label_Max of 255 matches the longest label IsValidLabel accepts, counted as string
        /// Length in chars, not as encoded bytes.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        #endregion Constants

        #region Structures

        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order of the backing struct; the payload
        /// methods here still write and read its fields one by one rather than marshalling the
        /// struct.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
            CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP013TelcoRx
        {
            public uint ID;
            public string Label;
        }

        #endregion Structures

        #region Fields

        /// <summary>
        /// Backing store for ID and Label. The properties read and write its fields in place
        /// because it is a struct field, and Label stays null until the constructor assigns it.
        /// </summary>
        private STIMP013TelcoRx _TIMP013TelcoRx;

        // Sub block objects
        private CTIMP013TelcoRxLEVEL _TIMP013TelcoRxLEVEL = new CTIMP013TelcoRxLEVEL();
        /// <summary>
        /// Each sub-block is created at construction, so SetDefaultValues, Equals and the payload
        /// methods can call into it directly; assigning null through one of the sub-block
        /// properties makes those later calls throw.
        /// </summary>
        private CTIMP013TelcoRxSETTINGS _TIMP013TelcoRxSETTINGS = new CTIMP013TelcoRxSETTINGS();
        private CTIMP013TelcoRxKEY _TIMP013TelcoRxKEY = new CTIMP013TelcoRxKEY();
        private CTIMP013TelcoRxNOTIFICATION _TIMP013TelcoRxNOTIFICATION = new CTIMP013TelcoRxNOTIFICATION();
        private CTIMP013TelcoRxNC _TIMP013TelcoRxNC = new CTIMP013TelcoRxNC();
        private CTIMP013TelcoRxEC _TIMP013TelcoRxEC = new CTIMP013TelcoRxEC();
        private CTIMP013TelcoRxCE _TIMP013TelcoRxCE = new CTIMP013TelcoRxCE();
        private CTIMP013TelcoRxALC _TIMP013TelcoRxALC = new CTIMP013TelcoRxALC();
        private CTIMP013TelcoRxINQUIRE _TIMP013TelcoRxINQUIRE = new CTIMP013TelcoRxINQUIRE();
        /// <summary>
        /// Gates OnPropertyChanged. SetPayloadData clears it when called with sendNotifications
        /// false and sets it back afterwards, on failure as well as on success.
        /// </summary>
        private bool _SendNotification = true;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Label is given a non-null value first, then SetDefaultValues assigns everything through
        /// the setters; a new object has no subscribers yet, so no event reaches anyone here.
        /// </summary>
        public CTIMP013TelcoRx()
        {
            _TIMP013TelcoRx.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor, so the sub-blocks exist and defaults are set before
        /// SetValues copies from the source; a null source makes SetValues throw.
        /// </summary>
        public CTIMP013TelcoRx(CTIMP013TelcoRx timp013telcorx)
            : this()
        {
            SetValues(timp013telcorx);
        }

        ~CTIMP013TelcoRx()
        {

        }

        #endregion Constructors

        #region Properties

        public uint ID
        {
            get { return _TIMP013TelcoRx.ID; }
            set
            {
                uint newValue = value;
                // Values above ID_Max are clamped, not rejected: assigning uint.MaxValue
                // (4294967295) stores 4294967040.
                if (newValue > 4294967040)
                {
                    newValue = 4294967040;
                }
                if (newValue < 0)
                {
                    newValue = 0;
                }
                // The event fires whenever the value passes IsValidID, even if it equals the value
                // already stored.
                if (IsValidID(newValue))
                {
                    _TIMP013TelcoRx.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// telco #x 
        /// </summary>
        public string Label
        {
            get { return _TIMP013TelcoRx.Label; }
            set
            {
                string newValue = value;
                // Unlike ID, Label is not truncated: null or a string longer than 255 chars is
                // ignored silently, the old label stays and no event is raised.
                if (IsValidLabel(newValue))
                {
                    _TIMP013TelcoRx.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Received signal level
        /// </summary>
        public CTIMP013TelcoRxLEVEL TIMP013TelcoRxLEVEL
        {
            get { return _TIMP013TelcoRxLEVEL; }
            // Each sub-block setter stores the given object by reference, with no copy and no
            // PropertyChanged; SetValues uses these setters to install fresh copies.
            set { _TIMP013TelcoRxLEVEL = value; }
        }

        /// <summary>
        /// telco rx settings parameter group
        /// </summary>
        public CTIMP013TelcoRxSETTINGS TIMP013TelcoRxSETTINGS
        {
            get { return _TIMP013TelcoRxSETTINGS; }
            set { _TIMP013TelcoRxSETTINGS = value; }
        }

        /// <summary>
        /// telco receiver key notifications
        /// </summary>
        public CTIMP013TelcoRxKEY TIMP013TelcoRxKEY
        {
            get { return _TIMP013TelcoRxKEY; }
            set { _TIMP013TelcoRxKEY = value; }
        }

        /// <summary>
        /// telco receiver notification settings
        /// </summary>
        public CTIMP013TelcoRxNOTIFICATION TIMP013TelcoRxNOTIFICATION
        {
            get { return _TIMP013TelcoRxNOTIFICATION; }
            set { _TIMP013TelcoRxNOTIFICATION = value; }
        }

        /// <summary>
        /// Telco receiver Network Call notifications
        /// </summary>
        public CTIMP013TelcoRxNC TIMP013TelcoRxNC
        {
            get { return _TIMP013TelcoRxNC; }
            set { _TIMP013TelcoRxNC = value; }
        }

        /// <summary>
        /// Telco receiver Emergency Call notifications
        /// </summary>
        public CTIMP013TelcoRxEC TIMP013TelcoRxEC
        {
            get { return _TIMP013TelcoRxEC; }
            set { _TIMP013TelcoRxEC = value; }
        }

        /// <summary>
        /// Telco receiver Cost Exceeded notifications
        /// </summary>
        public CTIMP013TelcoRxCE TIMP013TelcoRxCE
        {
            get { return _TIMP013TelcoRxCE; }
            set { _TIMP013TelcoRxCE = value; }
        }

        /// <summary>
        /// Automatic Level Control parameter group
        /// </summary>
        public CTIMP013TelcoRxALC TIMP013TelcoRxALC
        {
            get { return _TIMP013TelcoRxALC; }
            set { _TIMP013TelcoRxALC = value; }
        }

        /// <summary>
        /// Telco Rx Inquire Parameter Group
        /// </summary>
        public CTIMP013TelcoRxINQUIRE TIMP013TelcoRxINQUIRE
        {
            get { return _TIMP013TelcoRxINQUIRE; }
            set { _TIMP013TelcoRxINQUIRE = value; }
        }

        #endregion Properties

        #region Methods

        public virtual void SetDefaultValues()
        {
            // ID and Label are reset through their setters, so subscribers get an event for each.
            // Each sub-block is then reset and only afterwards given ID 1, so whatever its own
            // reset sets, it ends with ID 1.
            ID = 0;
            Label = "";
            TIMP013TelcoRxLEVEL.SetDefaultValues();
            TIMP013TelcoRxLEVEL.ID = 1;
            TIMP013TelcoRxSETTINGS.SetDefaultValues();
            TIMP013TelcoRxSETTINGS.ID = 1;
            TIMP013TelcoRxKEY.SetDefaultValues();
            TIMP013TelcoRxKEY.ID = 1;
            TIMP013TelcoRxNOTIFICATION.SetDefaultValues();
            TIMP013TelcoRxNOTIFICATION.ID = 1;
            TIMP013TelcoRxNC.SetDefaultValues();
            TIMP013TelcoRxNC.ID = 1;
            TIMP013TelcoRxEC.SetDefaultValues();
            TIMP013TelcoRxEC.ID = 1;
            TIMP013TelcoRxCE.SetDefaultValues();
            TIMP013TelcoRxCE.ID = 1;
            TIMP013TelcoRxALC.SetDefaultValues();
            TIMP013TelcoRxALC.ID = 1;
            TIMP013TelcoRxINQUIRE.SetDefaultValues();
            TIMP013TelcoRxINQUIRE.ID = 1;
        }

        //---------------------------
        public void SetValues(CTIMP013TelcoRx timp013telcorx)
        {
            // ID and Label go through the setters and are validated again. Each sub-block is
            // replaced by a new object built by its copy constructor, so this instance and the
            // source share no sub-block object afterwards.
            ID = timp013telcorx.ID;
            Label = timp013telcorx.Label;
            TIMP013TelcoRxLEVEL = new CTIMP013TelcoRxLEVEL(timp013telcorx.TIMP013TelcoRxLEVEL);
            TIMP013TelcoRxSETTINGS = new CTIMP013TelcoRxSETTINGS(timp013telcorx.TIMP013TelcoRxSETTINGS);
            TIMP013TelcoRxKEY = new CTIMP013TelcoRxKEY(timp013telcorx.TIMP013TelcoRxKEY);
            TIMP013TelcoRxNOTIFICATION = new CTIMP013TelcoRxNOTIFICATION(timp013telcorx.TIMP013TelcoRxNOTIFICATION);
            TIMP013TelcoRxNC = new CTIMP013TelcoRxNC(timp013telcorx.TIMP013TelcoRxNC);
            TIMP013TelcoRxEC = new CTIMP013TelcoRxEC(timp013telcorx.TIMP013TelcoRxEC);
            TIMP013TelcoRxCE = new CTIMP013TelcoRxCE(timp013telcorx.TIMP013TelcoRxCE);
            TIMP013TelcoRxALC = new CTIMP013TelcoRxALC(timp013telcorx.TIMP013TelcoRxALC);
            TIMP013TelcoRxINQUIRE = new CTIMP013TelcoRxINQUIRE(timp013telcorx.TIMP013TelcoRxINQUIRE);
        }

        //------------------------
        public override bool Equals(object other)
        {
            // Compares the struct fields directly rather than through the properties, then each
            // sub-block through its own Equals; && stops at the first difference, and a null or
            // non-CTIMP013TelcoRx argument returns false before any cast runs.
            return other is CTIMP013TelcoRx &&
                this._TIMP013TelcoRx.ID == ((CTIMP013TelcoRx)other)._TIMP013TelcoRx.ID &&
                this._TIMP013TelcoRx.Label == ((CTIMP013TelcoRx)other)._TIMP013TelcoRx.Label &&
                this._TIMP013TelcoRxLEVEL.Equals(((CTIMP013TelcoRx)other)._TIMP013TelcoRxLEVEL) &&
                this._TIMP013TelcoRxSETTINGS.Equals(((CTIMP013TelcoRx)other)._TIMP013TelcoRxSETTINGS) &&
                this._TIMP013TelcoRxKEY.Equals(((CTIMP013TelcoRx)other)._TIMP013TelcoRxKEY) &&
                this._TIMP013TelcoRxNOTIFICATION.Equals(((CTIMP013TelcoRx)other)._TIMP013TelcoRxNOTIFICATION) &&
                this._TIMP013TelcoRxNC.Equals(((CTIMP013TelcoRx)other)._TIMP013TelcoRxNC) &&
                this._TIMP013TelcoRxEC.Equals(((CTIMP013TelcoRx)other)._TIMP013TelcoRxEC) &&
                this._TIMP013TelcoRxCE.Equals(((CTIMP013TelcoRx)other)._TIMP013TelcoRxCE) &&
                this._TIMP013TelcoRxALC.Equals(((CTIMP013TelcoRx)other)._TIMP013TelcoRxALC) &&
                this._TIMP013TelcoRxINQUIRE.Equals(((CTIMP013TelcoRx)other)._TIMP013TelcoRxINQUIRE);
        }

        //----------------------------------------
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //---------------------------
        // ID1 is zero is valid, Label1 is empty is valid
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP013TelcoRx.ID) ||
                    IsValidLabel(_TIMP013TelcoRx.Label));
        }

        //---------------------------------
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isValid = true;
            // Sets up the outer payload with type 33, the type SetPayloadData requires, before the
            // try, so the out parameter is assigned even when a later step fails.
            C1Packet.InitPayload(out payload, 33, 2);

            try
            {
                // Every child is serialized into its own payload first because the outer buffer
                // size depends on all of their lengths.
                C1Packet.SPayload plLabel = C1Packet.CreateStringPayload(_TIMP013TelcoRx.Label, 0);

                C1Packet.SPayload plTIMP013TelcoRxLEVEL;
                _TIMP013TelcoRxLEVEL.GetPayloadData(out plTIMP013TelcoRxLEVEL);

                C1Packet.SPayload plTIMP013TelcoRxSETTINGS;
                _TIMP013TelcoRxSETTINGS.GetPayloadData(out plTIMP013TelcoRxSETTINGS);

                C1Packet.SPayload plTIMP013TelcoRxKEY;
                _TIMP013TelcoRxKEY.GetPayloadData(out plTIMP013TelcoRxKEY);

                C1Packet.SPayload plTIMP013TelcoRxNOTIFICATION;
                _TIMP013TelcoRxNOTIFICATION.GetPayloadData(out plTIMP013TelcoRxNOTIFICATION);

                C1Packet.SPayload plTIMP013TelcoRxNC;
                _TIMP013TelcoRxNC.GetPayloadData(out plTIMP013TelcoRxNC);

                C1Packet.SPayload plTIMP013TelcoRxEC;
                _TIMP013TelcoRxEC.GetPayloadData(out plTIMP013TelcoRxEC);

                C1Packet.SPayload plTIMP013TelcoRxCE;
                _TIMP013TelcoRxCE.GetPayloadData(out plTIMP013TelcoRxCE);

                C1Packet.SPayload plTIMP013TelcoRxALC;
                _TIMP013TelcoRxALC.GetPayloadData(out plTIMP013TelcoRxALC);

                C1Packet.SPayload plTIMP013TelcoRxINQUIRE;
                _TIMP013TelcoRxINQUIRE.GetPayloadData(out plTIMP013TelcoRxINQUIRE);

                uint index = 0;
                // The 4 is the uint ID written by BitConverter, and each child adds its own
                // PayloadLength. Example: a Label payload of 10 and nine sub-block payloads of 20
                // each give 4 + 10 + 180 = 194 bytes.
                uint length = 4 +
                    plLabel.Header.PayloadLength +
                    plTIMP013TelcoRxLEVEL.Header.PayloadLength +
                    plTIMP013TelcoRxSETTINGS.Header.PayloadLength +
                    plTIMP013TelcoRxKEY.Header.PayloadLength +
                    plTIMP013TelcoRxNOTIFICATION.Header.PayloadLength +
                    plTIMP013TelcoRxNC.Header.PayloadLength +
                    plTIMP013TelcoRxEC.Header.PayloadLength +
                    plTIMP013TelcoRxCE.Header.PayloadLength +
                    plTIMP013TelcoRxALC.Header.PayloadLength +
                    plTIMP013TelcoRxINQUIRE.Header.PayloadLength;

                payload.Payload = new byte[length];
                // BitConverter uses the host's byte order; SetPayloadData reads the value back
                // with BitConverter.ToUInt32 at offset 0.
                System.BitConverter.GetBytes(_TIMP013TelcoRx.ID).CopyTo((byte[])payload.Payload, index);
                index += 4;
                // Each child is copied at the running index, and the index then advances by that
                // child's PayloadLength. This order must match the read order in SetPayloadData
                // exactly: ID, Label, LEVEL, SETTINGS, KEY, NOTIFICATION, NC, EC, CE, ALC,
                // INQUIRE.
                C1Packet.PayloadToByteArray(plLabel).CopyTo((byte[])payload.Payload, index);
                index += plLabel.Header.PayloadLength;
                C1Packet.PayloadToByteArray(plTIMP013TelcoRxLEVEL).CopyTo((byte[])payload.Payload, index);
                index += plTIMP013TelcoRxLEVEL.Header.PayloadLength;
                C1Packet.PayloadToByteArray(plTIMP013TelcoRxSETTINGS).CopyTo((byte[])payload.Payload, index);
                index += plTIMP013TelcoRxSETTINGS.Header.PayloadLength;
                C1Packet.PayloadToByteArray(plTIMP013TelcoRxKEY).CopyTo((byte[])payload.Payload, index);
                index += plTIMP013TelcoRxKEY.Header.PayloadLength;
                C1Packet.PayloadToByteArray(plTIMP013TelcoRxNOTIFICATION).CopyTo((byte[])payload.Payload, index);
                index += plTIMP013TelcoRxNOTIFICATION.Header.PayloadLength;
                C1Packet.PayloadToByteArray(plTIMP013TelcoRxNC).CopyTo((byte[])payload.Payload, index);
                index += plTIMP013TelcoRxNC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(plTIMP013TelcoRxEC).CopyTo((byte[])payload.Payload, index);
                index += plTIMP013TelcoRxEC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(plTIMP013TelcoRxCE).CopyTo((byte[])payload.Payload, index);
                index += plTIMP013TelcoRxCE.Header.PayloadLength;
                C1Packet.PayloadToByteArray(plTIMP013TelcoRxALC).CopyTo((byte[])payload.Payload, index);
                index += plTIMP013TelcoRxALC.Header.PayloadLength;
                C1Packet.PayloadToByteArray(plTIMP013TelcoRxINQUIRE).CopyTo((byte[])payload.Payload, index);
                index += plTIMP013TelcoRxINQUIRE.Header.PayloadLength;

                // Runs last, once payload.Payload holds every field.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, whether from a child serializer or from a copy that runs past the
                // buffer, is caught and reported only as false; payload keeps whatever it held
                // when the failure happened.
                isValid = false;
            }

            return isValid;
        }

        //--------------------------------------
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isValid = true;

            // Only payload type 33 is read; any other type returns false without touching any
            // field or the notification flag.
            if (payload.Header.PayloadType == 33)
            {
                try
                {
                    // With sendNotifications false, this object's per-property events are held
                    // back for the whole load and replaced by one "TIMP013TelcoRx" event at the
                    // end; the same flag is passed to every sub-block.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // With isCopy true the stored ID is kept and its 4 bytes are skipped, so
                    // loading another block's payload keeps this instance's ID; isCopy is also
                    // passed on to each sub-block.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // Each ByteArrayToPayload call takes index by ref, and every following read
                    // starts wherever the previous call left it.
                    C1Packet.SPayload plLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // The label bytes are decoded as UTF-8; if the decoded string is longer than
                    // 255 chars, IsValidLabel rejects it and the old label stays.
                    Label = System.Text.Encoding.UTF8.GetString(plLabel.Payload);

                    C1Packet.SPayload plTIMP013TelcoRxLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013TelcoRxLEVEL.SetPayloadData(plTIMP013TelcoRxLEVEL, isCopy, sendNotifications);

                    C1Packet.SPayload plTIMP013TelcoRxSETTINGS = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013TelcoRxSETTINGS.SetPayloadData(plTIMP013TelcoRxSETTINGS, isCopy, sendNotifications);

                    C1Packet.SPayload plTIMP013TelcoRxKEY = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013TelcoRxKEY.SetPayloadData(plTIMP013TelcoRxKEY, isCopy, sendNotifications);

                    C1Packet.SPayload plTIMP013TelcoRxNOTIFICATION = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013TelcoRxNOTIFICATION.SetPayloadData(plTIMP013TelcoRxNOTIFICATION, isCopy, sendNotifications);

                    C1Packet.SPayload plTIMP013TelcoRxNC = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013TelcoRxNC.SetPayloadData(plTIMP013TelcoRxNC, isCopy, sendNotifications);

                    C1Packet.SPayload plTIMP013TelcoRxEC = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013TelcoRxEC.SetPayloadData(plTIMP013TelcoRxEC, isCopy, sendNotifications);

                    C1Packet.SPayload plTIMP013TelcoRxCE = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013TelcoRxCE.SetPayloadData(plTIMP013TelcoRxCE, isCopy, sendNotifications);

                    C1Packet.SPayload plTIMP013TelcoRxALC = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013TelcoRxALC.SetPayloadData(plTIMP013TelcoRxALC, isCopy, sendNotifications);

                    C1Packet.SPayload plTIMP013TelcoRxINQUIRE = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    TIMP013TelcoRxINQUIRE.SetPayloadData(plTIMP013TelcoRxINQUIRE, isCopy, sendNotifications);

                    // The flag must be restored before the summary event is raised, because
                    // OnPropertyChanged drops events while it is false.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013TelcoRx");
                    }
                }
                catch
                {
                    // The flag is forced back to true so later changes notify again. Fields set
                    // before the failure keep their new values, and no summary event is raised.
                    _SendNotification = true;
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }

            return isValid;
        }

        //-----------------------------------------
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the constant 3 and the ID, each followed by a comma; for example, ID 7
            // gives "3,7,". Every sub-block receives this same prefix.
            string configBeginning = String.Format("{0},{1},",
                                                    (UInt16)3,
                                                    String.Format("{0}", ID)
                                                    );
            // The overload that takes a prefix has an empty body here, so unless a subclass
            // overrides it, all output comes from the sub-blocks.
            GetEPAConfigString(configBeginning, ref configString);

            _TIMP013TelcoRxLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013TelcoRxSETTINGS.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013TelcoRxKEY.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013TelcoRxNOTIFICATION.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013TelcoRxNC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013TelcoRxEC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013TelcoRxCE.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013TelcoRxALC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013TelcoRxINQUIRE.GetEPAConfigString(configBeginning, ref configString);

        }

        //-----------------------------------------
        // for improve maintenance, and doc in a class file
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        //-----------------------------------------
        // for csv string
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the prefix built in GetEPAConfigString, this assigns configString outright
            // and has no trailing comma: ID 7 gives "3,7".
            configString = String.Format("{0},{1}",
                                         (UInt16)3,
                                         String.Format("{0}", ID)
                                         );
        }

        //-----------------------------------------
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Joins the caller's prefix, the sub-block number and the parameter number; for
            // example, prefix "M" with 2 and 5 gives "M,2,5,", and the SETTINGS sub-block then
            // receives that string along with the same two numbers.
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // subBlockNumber selects the sub-block by its case number; a number with no case
            // leaves macrostring as it was.
            switch (subBlockNumber)
            {
                case 1: // TIMP013TelcoRxLEVEL
                    _TIMP013TelcoRxLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2: // TIMP013TelcoRxSETTINGS
                    _TIMP013TelcoRxSETTINGS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4: // TIMP013TelcoRxNOTIFICATION
                    _TIMP013TelcoRxNOTIFICATION.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5: // TIMP013TelcoRxNC
                    _TIMP013TelcoRxNC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6: // TIMP013TelcoRxEC
                    _TIMP013TelcoRxEC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7: // TIMP013TelcoRxCE
                    _TIMP013TelcoRxCE.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8: // TIMP013TelcoRxALC
                    _TIMP013TelcoRxALC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9: // TIMP013TelcoRxINQUIRE
                    _TIMP013TelcoRxINQUIRE.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        //-----------------------------------------------
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is the constant 0, so the string produced is always "0".
            UInt32 length = ID_MaxParameterSize;
            payloadLength = String.Format("{0}",
                                          length);
        }

        //-----------------------------------------------
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        //-----------------------------------------
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        //---------------------------
        protected bool IsValidID(uint id)
        {
            // Returns false only for values above 4294967040, the same bound as ID_Max; because
            // the setter clamps first, every value the setter passes in is accepted.
            bool valid = true;

            if (id < 0 ||
                id > 4294967040)
            {
                valid = false;
            }
            else
            if (id % 1 != 0 &&
                id != 4294967040)
            {
                valid = false;
            }

            return valid;
        }

        //---------------------------
        protected bool IsValidLabel(string label)
        {
            // Accepts any non-null string of at most 255 chars, the empty string included; the
            // null test comes first, so Length is never read on null.
            bool valid = true;

            if ((label == null) ||
                (label.Length < 0) ||
                (label.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        //---------------------------
        public bool TIMP013TelcoRxLEVELEquals(CTIMP013TelcoRxLEVEL other)
        {
            // Each of these helpers compares one stored sub-block with the given object through
            // that sub-block's Equals and ignores the rest of this block.
            return this._TIMP013TelcoRxLEVEL.Equals(other);
        }

        //---------------------------
        public bool TIMP013TelcoRxSETTINGSEquals(CTIMP013TelcoRxSETTINGS other)
        {
            return this._TIMP013TelcoRxSETTINGS.Equals(other);
        }

        //---------------------------
        public bool TIMP013TelcoRxKEYEquals(CTIMP013TelcoRxKEY other)
        {
            return this._TIMP013TelcoRxKEY.Equals(other);
        }

        //---------------------------
        public bool TIMP013TelcoRxNOTIFICATIONEquals(CTIMP013TelcoRxNOTIFICATION other)
        {
            return this._TIMP013TelcoRxNOTIFICATION.Equals(other);
        }

        //---------------------------
        public bool TIMP013TelcoRxNCEquals(CTIMP013TelcoRxNC other)
        {
            return this._TIMP013TelcoRxNC.Equals(other);
        }

        //---------------------------
        public bool TIMP013TelcoRxECEquals(CTIMP013TelcoRxEC other)
        {
            return this._TIMP013TelcoRxEC.Equals(other);
        }

        //---------------------------
        public bool TIMP013TelcoRxCEEquals(CTIMP013TelcoRxCE other)
        {
            return this._TIMP013TelcoRxCE.Equals(other);
        }

        //---------------------------
        public bool TIMP013TelcoRxALCEquals(CTIMP013TelcoRxALC other)
        {
            return this._TIMP013TelcoRxALC.Equals(other);
        }

        //---------------------------
        public bool TIMP013TelcoRxINQUIREEquals(CTIMP013TelcoRxINQUIRE other)
        {
            return this._TIMP013TelcoRxINQUIRE.Equals(other);
        }

        //-----------------------------------------
        public virtual event PropertyChangedEventHandler PropertyChanged;

        //-----------------------------------------
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when there are no subscribers or while _SendNotification is false;
            // events held back that way are not queued for later.
            if (PropertyChanged != null &&
               _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion Methods
    }
}
