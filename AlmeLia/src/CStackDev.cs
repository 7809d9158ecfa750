/*
 * Holds a device-stack record, made of a numeric ID, a text label and nine child setting objects,
 * and moves it between three forms: in-memory properties that raise change notifications, a binary
 * payload of type 309, and comma-separated EPA strings prefixed with 299. GetPayloadData and
 * SetPayloadData walk the ID, the label and then the children in one fixed order, so the two must
 * stay in step or decoding will misread every later field. Setters clamp or validate input and
 * ignore values they reject. The shared _SendNotification flag lets SetPayloadData hold back
 * per-property events during a bulk load and raise a single "StackDev" event at the end.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AlmeLia;

namespace AlmeLia
{
    public class CStackDev : System.ComponentModel.INotifyPropertyChanged
    {
        #region --- Member Structures ----

        /// <summary>
        /// Keeps the scalar fields together in a sequential, byte-packed struct; ID and Label are
        /// the only data not held by a child object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct SStackDev
		{
			public uint ID;
			public string Label;
		};

        #endregion // Member Structures
        #region --- Member Data ---

		/// <summary>
		/// Struct copy of the scalar fields, read and written directly by serialization and Equals,
		/// which bypass the property validation.
		/// </summary>
		private SStackDev _StackDev;
        /// <summary>
        /// Each child starts as a fresh default instance so that SetDefaultValues and the property
        /// getters never meet a null child on a new object.
        /// </summary>
        private CStackDevSYSTEM _StackDevSYSTEM = new CStackDevSYSTEM();
        private CStackDevNOTIFICATION _StackDevNOTIFICATION = new CStackDevNOTIFICATION();
        private CStackDevRSVD3 _StackDevRSVD3 = new CStackDevRSVD3();
        private CStackDevRSVD4 _StackDevRSVD4 = new CStackDevRSVD4();
        private CStackDevCLOCK _StackDevCLOCK = new CStackDevCLOCK();
        private CStackDevLOCATION _StackDevLOCATION = new CStackDevLOCATION();
        private CStackDevDISCOVERY _StackDevDISCOVERY = new CStackDevDISCOVERY();
        private CStackDevSMTP _StackDevSMTP = new CStackDevSMTP();
        private CStackDevADMIN _StackDevADMIN = new CStackDevADMIN();

        /// <summary>
        /// While false, OnPropertyChanged drops every event; only SetPayloadData turns it off, and
        /// it turns it back on in both its success and failure paths.
        /// </summary>
        private bool _SendNotification = true;

        #endregion // Member Data
        #region --- Constructors ---

        public CStackDev()
		{
			// Gives the label a non-null value before SetDefaultValues runs its own setters.
			_StackDev.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Chains to the default constructor first, so every field is defaulted before SetValues
		/// overwrites it from the source.
		/// </summary>
		public CStackDev(CStackDev stackdev) : this()
		{
			SetValues(stackdev);
		}

		~CStackDev()
		{
		}

        #endregion // Constructors
        #region --- Public Properties ---
        		
		/// <summary>
		///  StackDev ID.
		/// </summary>
		public uint ID
		{
			get { return _StackDev.ID; }
			
			// Clamps before validating: a value of 4294967295 becomes ID_Max, 4294967040, and is
			// then stored. Because ID_Increment is 1, every clamped value passes IsValidID, so in
			// practice this setter always stores and notifies.
			set
			{
				uint id = value;
				if(id > CStackDev.ID_Max)
				{
					id = CStackDev.ID_Max;
				}
				if(id < CStackDev.ID_Min)
				{
					id = CStackDev.ID_Min;
				}
                if (IsValidID(id))
                {
                    _StackDev.ID = id;
                    OnPropertyChanged("ID");
                }
            }
		}

		/// <summary>
		/// Label of this StackDev.
		/// </summary>
		public string Label
		{
			get { return _StackDev.Label; }
			// An invalid label (null or longer than Label_Max characters) is ignored without
			// error; the old label stays and no notification is raised.
			set
			{
				string label = value;
                if (IsValidLabel(label))
                {
                    _StackDev.Label = label;
                    OnPropertyChanged("Label");
                }
            }
		}

        /// <summary>
        /// Returns the StackDevSYSTEM member
        /// </summary>
        public CStackDevSYSTEM StackDevSYSTEM
        {
            get { return _StackDevSYSTEM; }
            // Child setters store whatever reference they are given, null included, and raise no
            // PropertyChanged event.
            set { _StackDevSYSTEM = value; }
        }

        /// <summary>
        /// Returns the StackDevNOTIFICATION member
        /// </summary>
        public CStackDevNOTIFICATION StackDevNOTIFICATION
        {
            get { return _StackDevNOTIFICATION; }
            set { _StackDevNOTIFICATION = value; }
        }

        /// <summary>
        /// Returns the StackDevRSVD3 member
        /// </summary>
        public CStackDevRSVD3 StackDevRSVD3
        {
            get { return _StackDevRSVD3; }
            set { _StackDevRSVD3 = value; }
        }

        /// <summary>
        /// Returns the StackDevRSVD4 member
        /// </summary>
        public CStackDevRSVD4 StackDevRSVD4
        {
            get { return _StackDevRSVD4; }
            set { _StackDevRSVD4 = value; }
        }

        /// <summary>
        /// Returns the StackDevCLOCK member
        /// </summary>
        public CStackDevCLOCK StackDevCLOCK
        {
            get { return _StackDevCLOCK; }
            set { _StackDevCLOCK = value; }
        }

        /// <summary>
        /// Returns the StackDevLOCATION member
        /// </summary>
        public CStackDevLOCATION StackDevLOCATION
        {
            get { return _StackDevLOCATION; }
            set { _StackDevLOCATION = value; }
        }

        /// <summary>
        /// Returns the StackDevDISCOVERY member
        /// </summary>
        public CStackDevDISCOVERY StackDevDISCOVERY
        {
            get { return _StackDevDISCOVERY; }
            set { _StackDevDISCOVERY = value; }
        }

        /// <summary>
        /// Returns the StackDevSMTP member
        /// </summary>
        public CStackDevSMTP StackDevSMTP
        {
            get { return _StackDevSMTP; }
            set { _StackDevSMTP = value; }
        }

        /// <summary>
        /// Returns the StackDevADMIN member
        /// </summary>
        public CStackDevADMIN StackDevADMIN
        {
            get { return _StackDevADMIN; }
            set { _StackDevADMIN = value; }
        }

        #endregion // Public Properties
        #region --- Public Static Properties ---

        /// <summary>
        /// The static members below are fixed metadata for each field. Only ID_Min, ID_Max,
        /// ID_Increment, Label_Min, Label_Max and ID_MaxParameterSize are read by this class; the
        /// rest are exposed for callers.
        /// </summary>
        public static uint ID_Max
        {
            get { return 4294967040; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }

        public static uint ID_Default
        {
            get { return 0; }
        }

        public static uint ID_Increment
        {
            get { return 1; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 0x0000062E; }
        }

        public static uint Label_Max
        {
            get { return 255; }
        }

        public static uint Label_Min
        {
            get { return 0; }
        }

        public static uint Label_Default
        {
            get { return 0; }
        }

        public static uint Label_Increment
        {
            get { return 1; }
        }

        public static byte Label_Precision
        {
            get { return 1; }
        }

        public static bool Label_ReadOnly
        {
            get { return false; }
        }

        public static uint Label_ArrayCount
        {
            get { return 0; }
        }

        public static string Label_Description
        {
            get { return ""; }
        }

        public static uint Label_ParameterNumber
        {
            get { return 0; }
        }

        public static uint Label_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint Label_PropertyID
        {
            get { return 0x00010002; }
        }

        #endregion // Public Static Properties
        #region --- Require Methods ---
        		
		/// <summary>
		/// Resets each child to its own defaults and only then sets its ID to 1. Keeping this order
		/// matters, because it makes the forced ID win over whatever default the child chose. Each
		/// property assignment here can raise PropertyChanged.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.ID = 0;
			this.Label = "";
            StackDevSYSTEM.SetDefaultValues();
            StackDevSYSTEM.ID = 1;
            StackDevNOTIFICATION.SetDefaultValues();
            StackDevNOTIFICATION.ID = 1;
            StackDevRSVD3.SetDefaultValues();
            StackDevRSVD3.ID = 1;
            StackDevRSVD4.SetDefaultValues();
            StackDevRSVD4.ID = 1;
            StackDevCLOCK.SetDefaultValues();
            StackDevCLOCK.ID = 1;
            StackDevLOCATION.SetDefaultValues();
            StackDevLOCATION.ID = 1;
            StackDevDISCOVERY.SetDefaultValues();
            StackDevDISCOVERY.ID = 1;
            StackDevSMTP.SetDefaultValues();
            StackDevSMTP.ID = 1;
            StackDevADMIN.SetDefaultValues();
            StackDevADMIN.ID = 1;
            return;
        }

		/// <summary>
		/// Goes through the ID and Label setters, so the copied values are clamped or validated
		/// again. Each child is replaced by a new instance built from the source's child, so
		/// afterwards this object holds none of the source's child references. A null source
		/// throws.
		/// </summary>
		public void SetValues(CStackDev stackdev)
		{
            this.ID = stackdev.ID;
            this.Label = stackdev.Label;
            StackDevSYSTEM = new CStackDevSYSTEM(stackdev.StackDevSYSTEM);
            StackDevNOTIFICATION = new CStackDevNOTIFICATION(stackdev.StackDevNOTIFICATION);
            StackDevRSVD3 = new CStackDevRSVD3(stackdev.StackDevRSVD3);
            StackDevRSVD4 = new CStackDevRSVD4(stackdev.StackDevRSVD4);
            StackDevCLOCK = new CStackDevCLOCK(stackdev.StackDevCLOCK);
            StackDevLOCATION = new CStackDevLOCATION(stackdev.StackDevLOCATION);
            StackDevDISCOVERY = new CStackDevDISCOVERY(stackdev.StackDevDISCOVERY);
            StackDevSMTP = new CStackDevSMTP(stackdev.StackDevSMTP);
            StackDevADMIN = new CStackDevADMIN(stackdev.StackDevADMIN);
            return;
        }

		/// <summary>
		/// Compares ID and label by value (string == is ordinal) and each child through its own
		/// Equals, reading the other object's private fields directly.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CStackDev &&
				this._StackDev.ID == ((CStackDev)other)._StackDev.ID &&
				this._StackDev.Label == ((CStackDev)other)._StackDev.Label &&
				this._StackDevSYSTEM.Equals(((CStackDev)other)._StackDevSYSTEM) &&
				this._StackDevNOTIFICATION.Equals(((CStackDev)other)._StackDevNOTIFICATION) &&
				this._StackDevRSVD3.Equals(((CStackDev)other)._StackDevRSVD3) &&
				this._StackDevRSVD4.Equals(((CStackDev)other)._StackDevRSVD4) &&
				this._StackDevCLOCK.Equals(((CStackDev)other)._StackDevCLOCK) &&
				this._StackDevLOCATION.Equals(((CStackDev)other)._StackDevLOCATION) &&
				this._StackDevDISCOVERY.Equals(((CStackDev)other)._StackDevDISCOVERY) &&
				this._StackDevSMTP.Equals(((CStackDev)other)._StackDevSMTP) &&
				this._StackDevADMIN.Equals(((CStackDev)other)._StackDevADMIN));
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
        #endregion // Require Methods
        #region --- Public Methods ---

        public virtual bool IsValid()
        {
			return IsValidID(_StackDev.ID) ||
				   IsValidLabel(_StackDev.Label);
		}
        #endregion // Public Methods
        
        #region --- C1Stream Methods ---

        /// <summary>
        /// Builds payload type 309 in this layout: bytes 0–3 hold the ID from BitConverter in
        /// machine byte order; the label follows as a nested string payload starting at byte 4;
        /// then the nine child payloads come in the order SYSTEM, NOTIFICATION, RSVD3, RSVD4,
        /// CLOCK, LOCATION, DISCOVERY, SMTP, ADMIN. Any exception makes it return false, and the
        /// payload may then be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            C1Packet.InitPayload(out payload, 309, 2);
                try
                {
                    uint payloadOffset = 0;
                    C1Packet.SPayload stringPayload;
                    C1Packet.SPayload payloadStackDevSYSTEM;
                    C1Packet.SPayload payloadStackDevNOTIFICATION;
                    C1Packet.SPayload payloadStackDevRSVD3;
                    C1Packet.SPayload payloadStackDevRSVD4;
                    C1Packet.SPayload payloadStackDevCLOCK;
                    C1Packet.SPayload payloadStackDevLOCATION;
                    C1Packet.SPayload payloadStackDevDISCOVERY;
                    C1Packet.SPayload payloadStackDevSMTP;
                    C1Packet.SPayload payloadStackDevADMIN;

                    // All nested payloads are produced before the buffer is allocated, because
                    // their header lengths are needed to size it.
                    stringPayload = C1Packet.CreateStringPayload(_StackDev.Label, 0);
                    this.StackDevSYSTEM.GetPayloadData(out payloadStackDevSYSTEM);
                    this.StackDevNOTIFICATION.GetPayloadData(out payloadStackDevNOTIFICATION);
                    this.StackDevRSVD3.GetPayloadData(out payloadStackDevRSVD3);
                    this.StackDevRSVD4.GetPayloadData(out payloadStackDevRSVD4);
                    this.StackDevCLOCK.GetPayloadData(out payloadStackDevCLOCK);
                    this.StackDevLOCATION.GetPayloadData(out payloadStackDevLOCATION);
                    this.StackDevDISCOVERY.GetPayloadData(out payloadStackDevDISCOVERY);
                    this.StackDevSMTP.GetPayloadData(out payloadStackDevSMTP);
                    this.StackDevADMIN.GetPayloadData(out payloadStackDevADMIN);

                    // The total is 4 bytes for the ID plus each nested payload's
                    // Header.PayloadLength. The write offsets below advance by those same lengths,
                    // so the last write ends exactly at the buffer's end.
                    uint payloadLength = (uint)(4 + stringPayload.Header.PayloadLength + payloadStackDevSYSTEM.Header.PayloadLength + payloadStackDevNOTIFICATION.Header.PayloadLength + payloadStackDevRSVD3.Header.PayloadLength + payloadStackDevRSVD4.Header.PayloadLength + payloadStackDevCLOCK.Header.PayloadLength + payloadStackDevLOCATION.Header.PayloadLength + payloadStackDevDISCOVERY.Header.PayloadLength + payloadStackDevSMTP.Header.PayloadLength + payloadStackDevADMIN.Header.PayloadLength);

                    payload.Payload = new byte[payloadLength]; // Already copied the header. This is the payload.
                    BitConverter.GetBytes((UInt32)_StackDev.ID).CopyTo(payload.Payload, payloadOffset);
                    payloadOffset += 4;

                    C1Packet.PayloadToByteArray(stringPayload).CopyTo(payload.Payload, payloadOffset);
                    payloadOffset += stringPayload.Header.PayloadLength;

                    C1Packet.PayloadToByteArray(payloadStackDevSYSTEM).CopyTo(payload.Payload, payloadOffset);
                    payloadOffset += payloadStackDevSYSTEM.Header.PayloadLength;

                    C1Packet.PayloadToByteArray(payloadStackDevNOTIFICATION).CopyTo(payload.Payload, payloadOffset);
                    payloadOffset += payloadStackDevNOTIFICATION.Header.PayloadLength;

                    C1Packet.PayloadToByteArray(payloadStackDevRSVD3).CopyTo(payload.Payload, payloadOffset);
                    payloadOffset += payloadStackDevRSVD3.Header.PayloadLength;

                    C1Packet.PayloadToByteArray(payloadStackDevRSVD4).CopyTo(payload.Payload, payloadOffset);
                    payloadOffset += payloadStackDevRSVD4.Header.PayloadLength;

                    C1Packet.PayloadToByteArray(payloadStackDevCLOCK).CopyTo(payload.Payload, payloadOffset);
                    payloadOffset += payloadStackDevCLOCK.Header.PayloadLength;

                    C1Packet.PayloadToByteArray(payloadStackDevLOCATION).CopyTo(payload.Payload, payloadOffset);
                    payloadOffset += payloadStackDevLOCATION.Header.PayloadLength;

                    C1Packet.PayloadToByteArray(payloadStackDevDISCOVERY).CopyTo(payload.Payload, payloadOffset);
                    payloadOffset += payloadStackDevDISCOVERY.Header.PayloadLength;

                    C1Packet.PayloadToByteArray(payloadStackDevSMTP).CopyTo(payload.Payload, payloadOffset);
                    payloadOffset += payloadStackDevSMTP.Header.PayloadLength;

                    C1Packet.PayloadToByteArray(payloadStackDevADMIN).CopyTo(payload.Payload, payloadOffset);
                    payloadOffset += payloadStackDevADMIN.Header.PayloadLength;

                    // Runs only after every nested block has been copied into the buffer.
                    C1Packet.CalculatePayloadLength(ref payload);
                } //end try
                catch
                {
                    result = false;
                } //end catch

            return (result);
            } //end method

        /// <summary>
        /// Accepts only payload type 309; any other type returns false and leaves the object
        /// untouched. Fields are read in the order GetPayloadData writes them, and
        /// ByteArrayToPayload advances payloadOffset past each nested block it reads.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            if (payload.Header.PayloadType == 309)
            {
                try
                {
                    // With notifications off, this object's own setters stay silent until the end.
                    // The same flag is passed to each child so the children can do likewise.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint payloadOffset = 0;
                    C1Packet.SPayload stringPayload;
                    C1Packet.SPayload payloadStackDevSYSTEM;
                    C1Packet.SPayload payloadStackDevNOTIFICATION;
                    C1Packet.SPayload payloadStackDevRSVD3;
                    C1Packet.SPayload payloadStackDevRSVD4;
                    C1Packet.SPayload payloadStackDevCLOCK;
                    C1Packet.SPayload payloadStackDevLOCATION;
                    C1Packet.SPayload payloadStackDevDISCOVERY;
                    C1Packet.SPayload payloadStackDevSMTP;
                    C1Packet.SPayload payloadStackDevADMIN;

                    // In copy mode the stored ID is kept, but the offset still moves past the 4 ID
                    // bytes, so the label and children are read from the right position.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadOffset);
                    }
                    payloadOffset += 4;

                    stringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    // The label bytes are decoded as UTF-8 and pass through the Label setter, so a
                    // decoded label longer than 255 characters is dropped without error.
                    this.Label = System.Text.Encoding.UTF8.GetString(stringPayload.Payload);
                    payloadStackDevSYSTEM = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    this.StackDevSYSTEM.SetPayloadData(payloadStackDevSYSTEM, isCopy, sendNotifications);
                    payloadStackDevNOTIFICATION = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    this.StackDevNOTIFICATION.SetPayloadData(payloadStackDevNOTIFICATION, isCopy, sendNotifications);
                    payloadStackDevRSVD3 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    this.StackDevRSVD3.SetPayloadData(payloadStackDevRSVD3, isCopy, sendNotifications);
                    payloadStackDevRSVD4 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    this.StackDevRSVD4.SetPayloadData(payloadStackDevRSVD4, isCopy, sendNotifications);
                    payloadStackDevCLOCK = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    this.StackDevCLOCK.SetPayloadData(payloadStackDevCLOCK, isCopy, sendNotifications);
                    payloadStackDevLOCATION = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    this.StackDevLOCATION.SetPayloadData(payloadStackDevLOCATION, isCopy, sendNotifications);
                    payloadStackDevDISCOVERY = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    this.StackDevDISCOVERY.SetPayloadData(payloadStackDevDISCOVERY, isCopy, sendNotifications);
                    payloadStackDevSMTP = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    this.StackDevSMTP.SetPayloadData(payloadStackDevSMTP, isCopy, sendNotifications);
                    payloadStackDevADMIN = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
                    this.StackDevADMIN.SetPayloadData(payloadStackDevADMIN, isCopy, sendNotifications);

                    // Restores notifications and, in place of the suppressed per-field events,
                    // raises one "StackDev" event.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("StackDev");
                    }

                } //end try
                catch
                {
                    // Fields and children applied before the exception keep their new values, so a
                    // failed load can leave a partial update. Notifications are turned back on,
                    // but no "StackDev" event is raised.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    result = false;
                } //end catch
            } //end if
            else
            {
                result = false;
            }
            return (result);
            } //end method
        #endregion// --- C1Stream Methods ---

        #region --- EPA Methods ---

        /// <summary>
        /// Every config line shares the prefix "299,{ID},"; for ID 5 that is "299,5,". The same
        /// string is passed by reference to this object's own overload first and then to each
        /// child, in serialization order.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", 299, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
            _StackDevSYSTEM.GetEPAConfigString(configBeginning, ref configString);
            _StackDevNOTIFICATION.GetEPAConfigString(configBeginning, ref configString);
            _StackDevRSVD3.GetEPAConfigString(configBeginning, ref configString);
            _StackDevRSVD4.GetEPAConfigString(configBeginning, ref configString);
            _StackDevCLOCK.GetEPAConfigString(configBeginning, ref configString);
            _StackDevLOCATION.GetEPAConfigString(configBeginning, ref configString);
            _StackDevDISCOVERY.GetEPAConfigString(configBeginning, ref configString);
            _StackDevSMTP.GetEPAConfigString(configBeginning, ref configString);
            _StackDevADMIN.GetEPAConfigString(configBeginning, ref configString);
        } //end method

        /// <summary>
        /// Virtual hook for this level's own config entries; here it leaves configString unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        } //end method

        /// <summary>
        /// Replaces configString outright, and unlike the config prefix it has no trailing comma:
        /// ID 5 gives "299,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 299, this.ID);
        } //end method

        /// <summary>
        /// Builds "prefix,subBlock,parameter," (prefix "M", sub-block 3, parameter 7 gives
        /// "M,3,7,") and hands it to the child chosen by the sub-block. Sub-blocks 1 to 9 follow
        /// the same child order as the payload layout; any other number leaves macrostring
        /// unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
            case 1:
                _StackDevSYSTEM.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 2:
                _StackDevNOTIFICATION.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 3:
                _StackDevRSVD3.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 4:
                _StackDevRSVD4.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 5:
                _StackDevCLOCK.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 6:
                _StackDevLOCATION.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 7:
                _StackDevDISCOVERY.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 8:
                _StackDevSMTP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 9:
                _StackDevADMIN.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                break;
            default:
                break;
            } //end switch
        } //end method

        /// <summary>
        /// Writes ID_MaxParameterSize as text, which is currently "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint value = CStackDev.ID_MaxParameterSize;
            payloadLength = String.Format("{0}", value);
        } //end method

        public virtual void GetEPACommandPayload(ref string payload)
        {
        } //end method

        public virtual void SetEPACommandPayload(string payload)
        {
        } //end method

        #endregion // EPA Methods
        #region --- Protected Methods ---

        /// <summary>
        /// Checks the range first, then the step: the ID must be a multiple of ID_Increment, except
        /// that ID_Max is always allowed. With an increment of 1 the step test never rejects
        /// anything; for example 10 % 1 is 0.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;
            if (id < CStackDev.ID_Min || id > CStackDev.ID_Max)
            {
                result = false;
            }
            else if ((id % CStackDev.ID_Increment) != 0 && id != CStackDev.ID_Max)//Exception: IncludeMaxItem
            {
                result = false;
            }
            return (result);
        } //end method

        /// <summary>
        /// The length is counted in UTF-16 characters, not encoded bytes. Since Label_Min is 0, any
        /// non-null string of up to 255 characters is accepted, including the empty string.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool result = true;
            if (label == null || label.Length < CStackDev.Label_Min || label.Length > CStackDev.Label_Max)
            {
                result = false;
            }
            return (result);
        } //end method

        #endregion // Protected Methods
		
        #region --- Public Class Equals Methods ---

        /// <summary>
        /// These helpers compare one child against an external instance through that child's own
        /// Equals, without comparing the rest of this object.
        /// </summary>
        public bool StackDevSYSTEMEquals(CStackDevSYSTEM other)
        {
            return (this._StackDevSYSTEM.Equals(other));
        }

        public bool StackDevNOTIFICATIONEquals(CStackDevNOTIFICATION other)
        {
            return (this._StackDevNOTIFICATION.Equals(other));
        }

        public bool StackDevRSVD3Equals(CStackDevRSVD3 other)
        {
            return (this._StackDevRSVD3.Equals(other));
        }

        public bool StackDevRSVD4Equals(CStackDevRSVD4 other)
        {
            return (this._StackDevRSVD4.Equals(other));
        }

        public bool StackDevCLOCKEquals(CStackDevCLOCK other)
        {
            return (this._StackDevCLOCK.Equals(other));
        }

        public bool StackDevLOCATIONEquals(CStackDevLOCATION other)
        {
            return (this._StackDevLOCATION.Equals(other));
        }

        public bool StackDevDISCOVERYEquals(CStackDevDISCOVERY other)
        {
            return (this._StackDevDISCOVERY.Equals(other));
        }

        public bool StackDevSMTPEquals(CStackDevSMTP other)
        {
            return (this._StackDevSMTP.Equals(other));
        }

        public bool StackDevADMINEquals(CStackDevADMIN other)
        {
            return (this._StackDevADMIN.Equals(other));
        }
        #endregion

        #region --- Notification Methods ---
		
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing while no handler is attached or while _SendNotification is false. The
        /// handler is read through Interlocked.CompareExchange with null for both arguments, which
        /// returns the current delegate without changing it.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                var handler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged, null, null);
                handler.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion //Notification Methods
    } //end class
} //end namespace
