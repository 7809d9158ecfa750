/*
 * Represents a microphone as its own numeric ID plus six child parameter objects: LEVEL, AGC and
 * FILTER_1 to FILTER_4. Defaults, copying, binary payloads and EPA strings are all handled by
 * doing this object's own part and then delegating to each child in a fixed order. GetPayloadData
 * writes a type-11 payload of a 4-byte ID followed by the six child payloads. SetPayloadData must
 * read them back in exactly that order, because each read advances a shared index. Macro requests
 * are routed to a child by sub-block number, and change events can be muted across the whole tree
 * during a payload load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace GardeLor
{
    public class CCM1Microphone : INotifyPropertyChanged
    {
        #region Declare Struct
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SCM1Microphone
        {
            public uint ID;
        }
        #endregion Declare Struct

        #region Variables
        /// <summary>
        /// Holds only the microphone ID. The child objects are kept in the separate fields below.
        /// </summary>
        private SCM1Microphone _CM1Microphone;
        /// <summary>
        /// Field initializers create every child before the constructor body runs, so
        /// SetDefaultValues can call into them right away.
        /// </summary>
        private CCM1MicrophoneLEVEL 	_CM1MicrophoneLEVEL = new CCM1MicrophoneLEVEL();
        private CCM1MicrophoneAGC 	_CM1MicrophoneAGC = new CCM1MicrophoneAGC();
        private CCM1MicrophoneFILTER_1 	_CM1MicrophoneFILTER_1 = new CCM1MicrophoneFILTER_1();
        private CCM1MicrophoneFILTER_2 	_CM1MicrophoneFILTER_2 = new CCM1MicrophoneFILTER_2();
        private CCM1MicrophoneFILTER_3 	_CM1MicrophoneFILTER_3 = new CCM1MicrophoneFILTER_3();
        private CCM1MicrophoneFILTER_4 	_CM1MicrophoneFILTER_4 = new CCM1MicrophoneFILTER_4();
        /// <summary>
        /// Muted by SetPayloadData when the caller asks for no per-property events, and restored
        /// before that method returns.
        /// </summary>
        private bool _SendNotification = true;
        #endregion Variables

        #region Public Methods
        public uint ID
        {
            get { return _CM1Microphone.ID; }
            // Values above ID_Max are clamped to ID_Max before validation, so an oversized ID is
            // stored as ID_Max.
            set
            {
                if (value > ID_Max)
                {
                    value = ID_Max;
                }
                if (value < 0)
                {
                    value = 0;
                }
                if (IsValidID(value))
                {
                    _CM1Microphone.ID = value;
                    OnPropertyChanged("ID");
                }
            } // set
        }

		/// <summary>
		/// The child setters accept any instance, including null, and raise no change event.
		/// Handlers attached to the replaced child stay with that old instance.
		/// </summary>
		public CCM1MicrophoneLEVEL CM1MicrophoneLEVEL
        {
            get { return _CM1MicrophoneLEVEL; }
            set { _CM1MicrophoneLEVEL = value; }
        }

		public CCM1MicrophoneAGC CM1MicrophoneAGC
        {
            get { return _CM1MicrophoneAGC; }
            set { _CM1MicrophoneAGC = value; }
        }

		public CCM1MicrophoneFILTER_1 CM1MicrophoneFILTER_1
        {
            get { return _CM1MicrophoneFILTER_1; }
            set { _CM1MicrophoneFILTER_1 = value; }
        }

		public CCM1MicrophoneFILTER_2 CM1MicrophoneFILTER_2
        {
            get { return _CM1MicrophoneFILTER_2; }
            set { _CM1MicrophoneFILTER_2 = value; }
        }

		public CCM1MicrophoneFILTER_3 CM1MicrophoneFILTER_3
        {
            get { return _CM1MicrophoneFILTER_3; }
            set { _CM1MicrophoneFILTER_3 = value; }
        }

		public CCM1MicrophoneFILTER_4 CM1MicrophoneFILTER_4
        {
            get { return _CM1MicrophoneFILTER_4; }
            set { _CM1MicrophoneFILTER_4 = value; }
        }
        #endregion Public Methods
        
        #region Constants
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
            get { return 0; } // zero represents not an array parameter
        }

        public static string ID_Description
        {
            get { return ""; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// This is the only size GetEPAPayloadLength reports for the microphone, so the result is
        /// "0". Child sizes are not included.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 322; }
        }
        #endregion Constants

        #region Constructors
        public CCM1Microphone()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then replaces the defaults with the source's ID and
        /// copies of its children.
        /// </summary>
        public CCM1Microphone(CCM1Microphone cm1microphone) : this()
        {
            SetValues(cm1microphone);
        }
		#endregion Constructors

        #region Destructor
        ~CCM1Microphone()
        {
        }
        #endregion Destructor

        #region Methods
        /// <summary>
        /// Each child is reset to its defaults and then given the ID 1, whatever its own default ID
        /// is.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
			CM1MicrophoneLEVEL.SetDefaultValues();
			CM1MicrophoneLEVEL.ID = 1;
			CM1MicrophoneAGC.SetDefaultValues();
			CM1MicrophoneAGC.ID = 1;
			CM1MicrophoneFILTER_1.SetDefaultValues();
			CM1MicrophoneFILTER_1.ID = 1;
			CM1MicrophoneFILTER_2.SetDefaultValues();
			CM1MicrophoneFILTER_2.ID = 1;
			CM1MicrophoneFILTER_3.SetDefaultValues();
			CM1MicrophoneFILTER_3.ID = 1;
			CM1MicrophoneFILTER_4.SetDefaultValues();
			CM1MicrophoneFILTER_4.ID = 1;
        }

        /// <summary>
        /// Each child is rebuilt through its copy constructor, so this object and the source do not
        /// share child instances afterwards.
        /// </summary>
        public void SetValues(CCM1Microphone cm1microphone)
        {
            ID = cm1microphone.ID;
			CM1MicrophoneLEVEL = new CCM1MicrophoneLEVEL(cm1microphone.CM1MicrophoneLEVEL);
			CM1MicrophoneAGC = new CCM1MicrophoneAGC(cm1microphone.CM1MicrophoneAGC);
			CM1MicrophoneFILTER_1 = new CCM1MicrophoneFILTER_1(cm1microphone.CM1MicrophoneFILTER_1);
			CM1MicrophoneFILTER_2 = new CCM1MicrophoneFILTER_2(cm1microphone.CM1MicrophoneFILTER_2);
			CM1MicrophoneFILTER_3 = new CCM1MicrophoneFILTER_3(cm1microphone.CM1MicrophoneFILTER_3);
			CM1MicrophoneFILTER_4 = new CCM1MicrophoneFILTER_4(cm1microphone.CM1MicrophoneFILTER_4);
		}

        #region Overrides
        public override bool Equals(object other)
        {
            // Equal only when the IDs match and every child compares equal, in turn, through the
            // child's own Equals.
            return other is CCM1Microphone &&
                _CM1Microphone.ID == ((CCM1Microphone)other)._CM1Microphone.ID &&
				_CM1MicrophoneLEVEL.Equals(((CCM1Microphone)other)._CM1MicrophoneLEVEL) &&
				_CM1MicrophoneAGC.Equals(((CCM1Microphone)other)._CM1MicrophoneAGC) &&
				_CM1MicrophoneFILTER_1.Equals(((CCM1Microphone)other)._CM1MicrophoneFILTER_1) &&
				_CM1MicrophoneFILTER_2.Equals(((CCM1Microphone)other)._CM1MicrophoneFILTER_2) &&
				_CM1MicrophoneFILTER_3.Equals(((CCM1Microphone)other)._CM1MicrophoneFILTER_3) &&
				_CM1MicrophoneFILTER_4.Equals(((CCM1Microphone)other)._CM1MicrophoneFILTER_4);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion Overrides

        /// <summary>
        /// Checks only this object's ID. The children are not validated here.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(_CM1Microphone.ID);
        }

        /// <summary>
        /// The children's payloads are built first so their header lengths can size the buffer. The
        /// ID goes at offsets 0 to 3, and the children follow in LEVEL, AGC, FILTER_1 to FILTER_4
        /// order. For example, if LEVEL reports 13 bytes, AGC starts at offset 4 + 13 = 17.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // SetPayloadData accepts only payloads of type 11.
            C1Packet.InitPayload(out payload, 11, 3);

            try
            {
				C1Packet.SPayload payloadCM1MicrophoneLEVEL;
				_CM1MicrophoneLEVEL.GetPayloadData(out payloadCM1MicrophoneLEVEL);
				C1Packet.SPayload payloadCM1MicrophoneAGC;
				_CM1MicrophoneAGC.GetPayloadData(out payloadCM1MicrophoneAGC);
				C1Packet.SPayload payloadCM1MicrophoneFILTER_1;
				_CM1MicrophoneFILTER_1.GetPayloadData(out payloadCM1MicrophoneFILTER_1);
				C1Packet.SPayload payloadCM1MicrophoneFILTER_2;
				_CM1MicrophoneFILTER_2.GetPayloadData(out payloadCM1MicrophoneFILTER_2);
				C1Packet.SPayload payloadCM1MicrophoneFILTER_3;
				_CM1MicrophoneFILTER_3.GetPayloadData(out payloadCM1MicrophoneFILTER_3);
				C1Packet.SPayload payloadCM1MicrophoneFILTER_4;
				_CM1MicrophoneFILTER_4.GetPayloadData(out payloadCM1MicrophoneFILTER_4);

				uint index = 0;
				uint length = 4 +
				payloadCM1MicrophoneLEVEL.Header.PayloadLength +
				payloadCM1MicrophoneAGC.Header.PayloadLength +
				payloadCM1MicrophoneFILTER_1.Header.PayloadLength +
				payloadCM1MicrophoneFILTER_2.Header.PayloadLength +
				payloadCM1MicrophoneFILTER_3.Header.PayloadLength +
				payloadCM1MicrophoneFILTER_4.Header.PayloadLength;
				payload.Payload = new byte[length];

                BitConverter.GetBytes(_CM1Microphone.ID).CopyTo(payload.Payload, index);
                index += 4;

                C1Packet.PayloadToByteArray(payloadCM1MicrophoneLEVEL).CopyTo(payload.Payload, index);
                index += payloadCM1MicrophoneLEVEL.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadCM1MicrophoneAGC).CopyTo(payload.Payload, index);
                index += payloadCM1MicrophoneAGC.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadCM1MicrophoneFILTER_1).CopyTo(payload.Payload, index);
                index += payloadCM1MicrophoneFILTER_1.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadCM1MicrophoneFILTER_2).CopyTo(payload.Payload, index);
                index += payloadCM1MicrophoneFILTER_2.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadCM1MicrophoneFILTER_3).CopyTo(payload.Payload, index);
                index += payloadCM1MicrophoneFILTER_3.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadCM1MicrophoneFILTER_4).CopyTo(payload.Payload, index);
                index += payloadCM1MicrophoneFILTER_4.Header.PayloadLength;

                // Called only after every child's bytes are in the buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Parses the ID, then the six children in the same order GetPayloadData wrote them. Each
        /// ByteArrayToPayload call moves index to the start of the next child. A payload of any
        /// other type returns false without changing state.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool success = true;
            if (payload.Header.PayloadType == 11)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    
                    uint index = 0;

                    // When isCopy is true, this object's ID is kept, but index still skips the 4
                    // ID bytes so the child offsets line up.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;

                    C1Packet.SPayload payloadCM1MicrophoneLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // isCopy and sendNotifications are passed down, so each child follows the same
                    // ID-skip and muting rules as this object.
                    CM1MicrophoneLEVEL.SetPayloadData(payloadCM1MicrophoneLEVEL, isCopy, sendNotifications);
                    C1Packet.SPayload payloadCM1MicrophoneAGC = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CM1MicrophoneAGC.SetPayloadData(payloadCM1MicrophoneAGC, isCopy, sendNotifications);
                    C1Packet.SPayload payloadCM1MicrophoneFILTER_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CM1MicrophoneFILTER_1.SetPayloadData(payloadCM1MicrophoneFILTER_1, isCopy, sendNotifications);
                    C1Packet.SPayload payloadCM1MicrophoneFILTER_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CM1MicrophoneFILTER_2.SetPayloadData(payloadCM1MicrophoneFILTER_2, isCopy, sendNotifications);
                    C1Packet.SPayload payloadCM1MicrophoneFILTER_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CM1MicrophoneFILTER_3.SetPayloadData(payloadCM1MicrophoneFILTER_3, isCopy, sendNotifications);
                    C1Packet.SPayload payloadCM1MicrophoneFILTER_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    CM1MicrophoneFILTER_4.SetPayloadData(payloadCM1MicrophoneFILTER_4, isCopy, sendNotifications);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // After a muted load, a single "CM1Microphone" event replaces the
                        // suppressed ID event.
                        OnPropertyChanged("CM1Microphone");
                    }
                }
                catch
                {
                    // Restores notifications on failure. Children parsed before the exception keep
                    // their new values.
                    _SendNotification = true;
                    success = false;
                }
            } // payload type
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Every child line is built with this microphone's group prefix, so each line carries the
        /// microphone's ID rather than the child's. The children are appended in the same fixed
        /// order as the payload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)EPALib.EPACtrlType.ctGroup, ID);

            // In this class the two-argument overload adds nothing. Because it is virtual, a
            // derived class can add its own lines here before the children's.
            GetEPAConfigString(configBeginning, ref configString);

            _CM1MicrophoneLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _CM1MicrophoneAGC.GetEPAConfigString(configBeginning, ref configString);
            _CM1MicrophoneFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _CM1MicrophoneFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _CM1MicrophoneFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _CM1MicrophoneFILTER_4.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning,ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)EPALib.EPACtrlType.ctGroup, ID);
        }

        /// <summary>
        /// Sub-block 1 goes to LEVEL, 4 to AGC, and 7 to 10 to FILTER_1 through FILTER_4. Any other
        /// number leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Becomes the child's prefix. For example, prefix "M" with sub-block 7 and parameter 2
            // gives FILTER_1 the prefix "M,7,2,".
            string addressBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber,parameterNumber);

            switch (subBlockNumber)
            {
				case 1:
					_CM1MicrophoneLEVEL.GetEPAMacroString(addressBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 4:
					_CM1MicrophoneAGC.GetEPAMacroString(addressBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 7:
					_CM1MicrophoneFILTER_1.GetEPAMacroString(addressBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 8:
					_CM1MicrophoneFILTER_2.GetEPAMacroString(addressBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 9:
					_CM1MicrophoneFILTER_3.GetEPAMacroString(addressBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 10:
					_CM1MicrophoneFILTER_4.GetEPAMacroString(addressBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 len = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", len);
        }

        /// <summary>
        /// Contributes nothing. The payload string is left as passed.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        #region Bounded Checks
        /// <summary>
        /// Rejects IDs above the same bound that ID_Max returns. The ID setter clamps to that bound
        /// first.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }
        #endregion Bounded Checks

		/// <summary>
		/// Compares the stored LEVEL child with the given object using the child's own Equals. The
		/// five helpers below do the same for the other children.
		/// </summary>
		public bool CM1MicrophoneLEVELEquals(CCM1MicrophoneLEVEL other)
		{
			return _CM1MicrophoneLEVEL.Equals(other);
		}

		public bool CM1MicrophoneAGCEquals(CCM1MicrophoneAGC other)
		{
			return _CM1MicrophoneAGC.Equals(other);
		}

		public bool CM1MicrophoneFILTER_1Equals(CCM1MicrophoneFILTER_1 other)
		{
			return _CM1MicrophoneFILTER_1.Equals(other);
		}

		public bool CM1MicrophoneFILTER_2Equals(CCM1MicrophoneFILTER_2 other)
		{
			return _CM1MicrophoneFILTER_2.Equals(other);
		}

		public bool CM1MicrophoneFILTER_3Equals(CCM1MicrophoneFILTER_3 other)
		{
			return _CM1MicrophoneFILTER_3.Equals(other);
		}

		public bool CM1MicrophoneFILTER_4Equals(CCM1MicrophoneFILTER_4 other)
		{
			return _CM1MicrophoneFILTER_4.Equals(other);
		}

       #endregion Methods

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when a handler is attached and notifications are not muted. Events raised by
        /// the children are not routed through here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Events
    }
}
