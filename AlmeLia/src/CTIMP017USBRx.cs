/*
 * Holds a numeric ID, a text label and a nested CTIMP017USBRxLEVEL object, and keeps them in range
 * as they are assigned. Every setter change is reported through OnPropertyChanged, which a shared
 * _SendNotification flag can silence during bulk loads. GetPayloadData and SetPayloadData convert
 * the object to and from a C1Packet payload, so they must agree on one layout: a 4-byte ID, then a
 * label sub-payload, then a level sub-payload. The EPA methods build comma-separated strings that
 * begin with 14 and the ID, and pass the level object the same prefix. Static *_Max, *_Min and
 * *_Increment values supply the limits used by the setters and validators.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP017USBRx : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack=1 places the fields in declaration order with no padding
        /// between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
        private struct STIMP017USBRx
        {
            public UInt32 ID;
            public String Label;
        }
        
		/// <summary>
		/// A struct value rather than a reference, so the ID and Label fields live inside this
		/// object, and Label starts as null until the constructor sets it.
		/// </summary>
		private STIMP017USBRx _TIMP017USBRx;
		private CTIMP017USBRxLEVEL _TIMP017USBRxLEVEL = new CTIMP017USBRxLEVEL();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent load
        /// and then turns it back on.
        /// </summary>
        private bool _SendNotification = true;
        
        #region Constructor(s)
        public CTIMP017USBRx()
        {
            // Gives Label a non-null value before SetDefaultValues runs the setters.
            _TIMP017USBRx.Label = String.Empty;
            SetDefaultValues();
        }
        public CTIMP017USBRx(CTIMP017USBRx timp017usbrx)
			: this()
        {
            SetValues(timp017usbrx);
        }
        #endregion
        #region Destructor
        ~CTIMP017USBRx()
        {
        }
        #endregion

        #region Public Properties

        public UInt32 ID
        {
            get
            {
                return _TIMP017USBRx.ID;
            }
            set
            {
				// Values are clamped instead of rejected, so setting 4294967295 stores ID_Max
				// (4294967040), and the change is still announced.
				UInt32 _value = value;
				
				if (_value > CTIMP017USBRx.ID_Max)
					_value = CTIMP017USBRx.ID_Max;
				
				if (_value < CTIMP017USBRx.ID_Min)
					_value = CTIMP017USBRx.ID_Min;
					
                if (IsValidID(_value))
                {
				    _TIMP017USBRx.ID = _value;
				    OnPropertyChanged("ID");
                }
            }
        }
        
        
        public String Label
        {
            get
            {
                return _TIMP017USBRx.Label;
            }
            set
            {
				String _value = value;
				
                // A null label or one longer than Label_Max characters is dropped silently; the
                // old label stays and no notification is raised.
                if (IsValidLabel(_value))
                {
				    _TIMP017USBRx.Label = _value;
				    OnPropertyChanged("Label");
                }
            }
        }
        
        
        public CTIMP017USBRxLEVEL TIMP017USBRxLEVEL
        {
            get 
            {
                return _TIMP017USBRxLEVEL;
            }
            // Replaces the reference without a null check and without raising PropertyChanged.
            set
            {
                _TIMP017USBRxLEVEL = value;
            }
        }
        #endregion
        
        #region Public Property Attributes
        public static UInt32 ID_Max
        {
			get
			{
				// Upper bound used both for clamping in the ID setter and in IsValidID.
				return 4294967040;
			}
        }
        
        public static UInt32 ID_Min
        {
			get
			{
				return 0;
			}
        }
        
        public static UInt32 ID_Default
        {
			get
			{
				return 0;
			}
        }
        
        public static UInt32 ID_Increment
        {
			get
			{
				return 1;
			}
        }
        
        public static byte ID_Precision
        {
			get
			{
				return 1;
			}
        }
        
        public static bool ID_ReadOnly
        {
			get
			{
				return false;
			}
        }
        
        public static UInt32 ID_ArrayCount
        {
			get
			{
				return 0;
			}
        }
        
        public static String ID_Description
        {
			get
			{
				return "";
			}
        }
        
        public static UInt32 ID_ParameterNumber
        {
			get
			{
				return 0;
			}
        }
        
        public static UInt32 ID_MaxParameterSize
        {
			get
			{
				return 0;
			}
        }
        
        public static UInt32 ID_PropertyID
        {
			get
			{
				return 1582;
			}
        }
        
        
        public static UInt32 Label_Max
        {
			get
			{
				// Used by IsValidLabel as the maximum label length in characters, so 256
				// characters are rejected.
				return 255;
			}
        }
        
        public static UInt32 Label_Min
        {
			get
			{
				return 0;
			}
        }
        
        public static UInt32 Label_Default
        {
			get
			{
				return 0;
			}
        }
        
        public static UInt32 Label_Increment
        {
			get
			{
				return 1;
			}
        }
        
        public static byte Label_Precision
        {
			get
			{
				return 1;
			}
        }
        
        public static bool Label_ReadOnly
        {
			get
			{
				return false;
			}
        }
        
        public static UInt32 Label_ArrayCount
        {
			get
			{
				return 0;
			}
        }
        
        public static String Label_Description
        {
			get
			{
				return "";
			}
        }
        
        public static UInt32 Label_ParameterNumber
        {
			get
			{
				return 0;
			}
        }
        
        public static UInt32 Label_MaxParameterSize
        {
			get
			{
				return 0;
			}
        }
        
        public static UInt32 Label_PropertyID
        {
			get
			{
				return 65538;
			}
        }
        
        #endregion
        
        #region Public Methods
        public virtual void SetDefaultValues()
        {
            // These assignments go through the setters, so subscribers get ID and Label
            // notifications; during construction no handler is attached yet.
            ID = 0;
            Label = "";
            TIMP017USBRxLEVEL.SetDefaultValues();
            // The level's own defaults are applied first, then its ID is forced to 1.
            TIMP017USBRxLEVEL.ID = 1;
        }
        
        public void SetValues(CTIMP017USBRx timp017usbrx)
        {
            ID = timp017usbrx.ID;
            Label = timp017usbrx.Label;
            // Builds a new level object from the source's level instead of storing the source's
            // reference.
            TIMP017USBRxLEVEL = new CTIMP017USBRxLEVEL(timp017usbrx.TIMP017USBRxLEVEL);
        }
        public override bool Equals(object other)
        {
            if (!(other is CTIMP017USBRx))
                return false;
            
			// Equal only when the ID, the label and the nested level object all match.
			if (!(   _TIMP017USBRx.ID == ((CTIMP017USBRx)other)._TIMP017USBRx.ID
					 && _TIMP017USBRx.Label == ((CTIMP017USBRx)other)._TIMP017USBRx.Label
					 && _TIMP017USBRxLEVEL.Equals(((CTIMP017USBRx)other)._TIMP017USBRxLEVEL)))
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode() 
        { 
           return base.GetHashCode(); 
        }
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP017USBRx.ID) || IsValidLabel(_TIMP017USBRx.Label));
	    }
		
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            
            // The payload is initialised before the try block, so the out parameter is set even
            // when a later step throws.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017USBRx, 2);
            try
            {
                C1Packet.SPayload STIMP017USBRxLABELPayload = C1Packet.CreateStringPayload(_TIMP017USBRx.Label, (ushort)0);
                
                C1Packet.SPayload TIMP017USBRxLEVELPayload;
                _TIMP017USBRxLEVEL.GetPayloadData(out TIMP017USBRxLEVELPayload);
                
                uint totalBytes = 0;
                // Buffer size is 4 bytes for the ID plus each sub-payload's header PayloadLength.
                // For example, a label PayloadLength of 10 and a level PayloadLength of 20 give 34
                // bytes.
                uint payloadLength = (uint)(sizeof(UInt32) + STIMP017USBRxLABELPayload.Header.PayloadLength + TIMP017USBRxLEVELPayload.Header.PayloadLength);
                payload.Payload = new byte[payloadLength];//Use exactly the bytes we need.
                
                // BitConverter writes the ID in the machine's byte order at offset 0.
                // SetPayloadData reads it back from the same offset.
                BitConverter.GetBytes(_TIMP017USBRx.ID).CopyTo(payload.Payload, totalBytes);
                totalBytes += sizeof(UInt32);
                
                byte[] parameterArray = C1Packet.PayloadToByteArray(STIMP017USBRxLABELPayload);
                parameterArray.CopyTo(payload.Payload, totalBytes);
                // totalBytes moves past each block, so the label starts at offset 4 and the level
                // starts right after the label's PayloadLength.
                totalBytes += STIMP017USBRxLABELPayload.Header.PayloadLength;
                
                parameterArray = C1Packet.PayloadToByteArray(TIMP017USBRxLEVELPayload);
                parameterArray.CopyTo(payload.Payload, totalBytes);
                totalBytes += TIMP017USBRxLEVELPayload.Header.PayloadLength;
                
                // Lets C1Packet set the outer header length from the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }
        
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            
            // A payload of any other type returns false without changing any field.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017USBRx)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    
                    uint totalBytes = 0;
                    
                    // In copy mode the stored ID is kept. The offset still advances by 4 below, so
                    // the label and level reads stay aligned.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)totalBytes);
                    
                    totalBytes += sizeof(UInt32);
                    
                    // ByteArrayToPayload advances totalBytes by reference, so each call starts
                    // where the previous block ended.
                    C1Packet.SPayload STIMP017USBRxLABELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref totalBytes);
                    // Decoded as UTF-8 and passed through the Label setter, so an overlong label
                    // is ignored rather than raising an error.
                    Label = UTF8Encoding.UTF8.GetString(STIMP017USBRxLABELPayload.Payload);
                    
                    C1Packet.SPayload TIMP017USBRxLEVELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref totalBytes);
                    TIMP017USBRxLEVEL.SetPayloadData(TIMP017USBRxLEVELPayload, isCopy, sendNotifications);
                    
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // After a silent load, subscribers get one "TIMP017USBRx" notification
                        // instead of one per field.
                        OnPropertyChanged("TIMP017USBRx");
                    }
                }
                catch
                {
                    // Re-enables notifications on failure so a failed silent load does not leave
                    // the object muted.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }
                
            return success;
        }
        
        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 5 the prefix is "14,5,". The overload below adds nothing in this class, and
            // the level object appends its own part using the same prefix.
            String configBeginning = string.Format("{0},{1},",(UInt16)14, ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP017USBRxLEVEL.GetEPAConfigString(configBeginning, ref configString);
            
        }
        
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, and has no trailing comma, e.g.
            // "14,5".
            configString = string.Format("{0},{1}", (UInt16)14, ID);
        }
        
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // For prefix "P", sub-block 1 and parameter 3, the prefix becomes "P,1,3,".
            String currentprefix = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
            
            switch (subBlockNumber)
            {
            case 14:
                // Should never get a sub-block of this type or to this level
                break;
            // Only sub-block 1 is passed on, to the level object. Sub-block 14 and any other
            // number leave macrostring unchanged.
            case 1:
                _TIMP017USBRxLEVEL.GetEPAMacroString(currentprefix, subBlockNumber, parameterNumber, ref macrostring);
                break;
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 maxParameterSize = ID_MaxParameterSize;
            // ID_MaxParameterSize is 0, so this always writes "0".
            payloadLength = string.Format("{0}", maxParameterSize);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
		}
		
        public virtual void SetEPACommandPayload(string payload)
        {
		}
        #endregion

        #region Protected Methods
        protected bool IsValidID(UInt32 id)
        {
            bool validID = true;
            
            // The ID_Max value is exempt from the increment check. With ID_Increment at 1, id % 1
            // is always 0, so any ID from 0 through 4294967040 passes.
            if (id < CTIMP017USBRx.ID_Min || id > CTIMP017USBRx.ID_Max)
            {
                validID = false;
            }
            else if (id % CTIMP017USBRx.ID_Increment != 0 && id != CTIMP017USBRx.ID_Max)
            {
                validID = false;
            }
            return validID;
        }
        protected bool IsValidLabel(String label)
        {
            bool validLabel = true;
            
            // Label_Min is 0, so an empty string passes, while null is rejected before Length is
            // read.
            if (label == null || label.Length < CTIMP017USBRx.Label_Min || label.Length > CTIMP017USBRx.Label_Max)
            {
                validLabel = false;
            }
            return validLabel;
        }
        #endregion
        public bool TIMP017USBRxLEVELEquals(CTIMP017USBRxLEVEL other)
        {
            return (_TIMP017USBRxLEVEL.Equals(other));
        }
        
        #region INotifyPropertyChanged implementation
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion
        
        protected virtual void OnPropertyChanged(String name)
        {
            // Raises the event only when a handler is attached and notifications are not silenced.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
