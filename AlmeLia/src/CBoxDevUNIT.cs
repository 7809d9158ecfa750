/*
 * Holds one unit record (IP, model, serial, MAC, DID, name, LED, ID and label) in a private
 * struct. Each field is exposed through a property whose setter clamps numbers to the static range
 * table, validates the value, stores it and raises PropertyChanged. The record is serialized two
 * ways. GetPayloadData and SetPayloadData write and read a binary C1Packet payload in a fixed
 * field order that both must share. The GetEPA* and SetEPACommandPayload methods build or parse
 * text keyed by the ParameterNumber values in the range table. SetPayloadData can mute per-field
 * events through the shared _SendNotification flag and raise one summary event instead.
 */
#pragma warning disable 108
using Common;
using System;
using System.ComponentModel;
using Microsoft.Win32;
using System.Text;
using System.Runtime.InteropServices;

using System.Collections.Generic;
namespace AlmeLia
{
	#region Data_Structures
    #region BoxDevUNIT_Block
    /// <summary>
    /// Field values live only in _BoxDevUNIT. Every public write goes through a validating setter,
    /// so a value that fails its IsValid check is dropped and the old value stays.
    /// </summary>
    public class CBoxDevUNIT : INotifyPropertyChanged
    {
        #region Constructor_Destructor

        /// <summary>
        /// Struct strings are set to empty first so no field is null even if an overriding
        /// SetDefaultValues skips some setters. SetDefaultValues is virtual, so a derived override
        /// runs here before the derived constructor body. No event can reach anyone yet because no
        /// handler is attached.
        /// </summary>
        public CBoxDevUNIT()
        {
            _BoxDevUNIT.UNIT_IP = String.Empty;
            _BoxDevUNIT.UNIT_MODEL = String.Empty;
            _BoxDevUNIT.UNIT_SN = String.Empty;
            _BoxDevUNIT.UNIT_MAC = String.Empty;
            _BoxDevUNIT.UNIT_NAME = String.Empty;
            _BoxDevUNIT.Label = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copies through the public setters after the default constructor has run, so every value
        /// is re-validated and clamped; a value the checks reject leaves the default in place.
        /// </summary>
        public CBoxDevUNIT(CBoxDevUNIT boxdevunit) : this()
        {
            SetValues(boxdevunit);
        }
        ~CBoxDevUNIT()
        {
        }
        #endregion
        #region PropertyChanged methods

        #endregion
        #region Standard_Property_Changed_Methods
        /// <summary>
        /// A write that fails validation is dropped silently, with no exception, no event and the
        /// old value kept; the other string properties follow the same pattern with their own
        /// validators.
        /// </summary>
        public string UNIT_IP
        {
            get { return _BoxDevUNIT.UNIT_IP;}
            set 
            {
                String tempValue = value;
                if (IsValidUNIT_IP(tempValue))
                {
                    _BoxDevUNIT.UNIT_IP = tempValue;
                    OnPropertyChanged("UNIT_IP");
                }
            }
        }
        public string UNIT_MODEL
        {
            get { return _BoxDevUNIT.UNIT_MODEL;}
            set 
            {
                String tempValue = value;
                if (IsValidUNIT_MODEL(tempValue))
                {
                    _BoxDevUNIT.UNIT_MODEL = tempValue;
                    OnPropertyChanged("UNIT_MODEL");
                }
            }
        }
        public string UNIT_SN
        {
            get { return _BoxDevUNIT.UNIT_SN;}
            set 
            {
                String tempValue = value;
                if (IsValidUNIT_SN(tempValue))
                {
                    _BoxDevUNIT.UNIT_SN = tempValue;
                    OnPropertyChanged("UNIT_SN");
                }
            }
        }
        public string UNIT_MAC
        {
            get { return _BoxDevUNIT.UNIT_MAC;}
            set 
            {
                String tempValue = value;
                if (IsValidUNIT_MAC(tempValue))
                {
                    _BoxDevUNIT.UNIT_MAC = tempValue;
                    OnPropertyChanged("UNIT_MAC");
                }
            }
        }
        /// <summary>
        /// Out-of-range values are clamped, not rejected: setting 200 stores 15 (UNIT_DID_Max). The
        /// Min check cannot change a byte while UNIT_DID_Min is 0, and after clamping
        /// IsValidUNIT_DID always passes, so every write stores a value and raises UNIT_DID.
        /// </summary>
        public byte UNIT_DID
        {
            get { return _BoxDevUNIT.UNIT_DID;}
            set 
            {
                byte tempValue = value;
                if (tempValue > UNIT_DID_Max)
                {
                    tempValue = UNIT_DID_Max;
                }
                if (tempValue < UNIT_DID_Min)
                {
                    tempValue = UNIT_DID_Min;
                }
                if (IsValidUNIT_DID(tempValue))
                {
                    _BoxDevUNIT.UNIT_DID = tempValue;
                    OnPropertyChanged("UNIT_DID");
                }
            }
        }
        public string UNIT_NAME
        {
            get { return _BoxDevUNIT.UNIT_NAME;}
            set 
            {
                String tempValue = value;
                if (IsValidUNIT_NAME(tempValue))
                {
                    _BoxDevUNIT.UNIT_NAME = tempValue;
                    OnPropertyChanged("UNIT_NAME");
                }
            }
        }
        /// <summary>
        /// Clamped into 0..1 the same way, so writing 7 stores 1 and raises UNIT_LED.
        /// </summary>
        public byte UNIT_LED
        {
            get { return _BoxDevUNIT.UNIT_LED;}
            set 
            {
                byte tempValue = value;
                if (tempValue > UNIT_LED_Max)
                {
                    tempValue = UNIT_LED_Max;
                }
                if (tempValue < UNIT_LED_Min)
                {
                    tempValue = UNIT_LED_Min;
                }
                if (IsValidUNIT_LED(tempValue))
                {
                    _BoxDevUNIT.UNIT_LED = tempValue;
                    OnPropertyChanged("UNIT_LED");
                }
            }
        }
        #endregion
        #region System_Defined_Pointer_Properties
        /// <summary>
        /// Clamped to ID_Max, so writing 0xFFFFFFFF stores 0xFFFFFF00. ID is serialized as four
        /// bytes in the binary payload and is the second number in the EPA config strings.
        /// </summary>
        public uint ID
        {
            get { return _BoxDevUNIT.ID; }
            set
            {
                uint tempValue = value;
                if (tempValue > ID_Max)
                {
                    tempValue = ID_Max;
                }
                if (tempValue < ID_Min)
                {
                    tempValue = ID_Min;
                }
                if (IsValidID(tempValue))
                {
                    _BoxDevUNIT.ID = tempValue; OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Accepts any non-null string of up to 255 characters, the empty string included; a null
        /// or longer value is ignored.
        /// </summary>
        public string Label
        {
            get { return _BoxDevUNIT.Label;}
            set 
            {
                string tempValue = value;
                if (IsValidLabel(tempValue))
                {
                    _BoxDevUNIT.Label = tempValue; OnPropertyChanged("Label"); 
                }
            }
        }
        #endregion
        #region Range_Properties
        #region UNIT_IP_Range_Properties
        /// <summary>
        /// Each field has a static block of Max, Min, Default, Increment, Precision, ReadOnly,
        /// ArrayCount, Description, ParameterNumber, MaxParameterSize and PropertyID. Setters and
        /// validators read Max, Min and Increment, and the EPA text methods read MaxParameterSize.
        /// For string fields Max and Min are 0, the same length bound the string validators use.
        /// </summary>
        public static uint UNIT_IP_Max
        {
            get { return 0; }
        }
        public static uint UNIT_IP_Min
        {
            get { return 0; }
        }
        public static uint UNIT_IP_Default
        {
            get { return 1; }
        }
        public static uint UNIT_IP_Increment
        {
            get { return 1; }
        }
        public static byte UNIT_IP_Precision
        {
            get { return 1; }
        }
        public static bool UNIT_IP_ReadOnly
        {
            get { return true; }
        }
        public static uint UNIT_IP_ArrayCount
        {
            get { return 0; }
        }
        public static string UNIT_IP_Description
        {
            get { return "IP"; }
        }
        /// <summary>
        /// ParameterNumber runs 1 to 7 across the seven UNIT_ fields in declaration order;
        /// GetEPAMacroString switches on these numbers, and GetEPAConfigString writes 7, the LED
        /// number.
        /// </summary>
        public static uint UNIT_IP_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Every MaxParameterSize in this table is 0, so GetEPAPayloadLength reports "0" and the
        /// number conversions in the EPA command methods are given a size of 0.
        /// </summary>
        public static uint UNIT_IP_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint UNIT_IP_PropertyID
        {
            get { return 1047; }
        }
        #endregion
        #region UNIT_MODEL_Range_Properties
        public static uint UNIT_MODEL_Max
        {
            get { return 0; }
        }
        public static uint UNIT_MODEL_Min
        {
            get { return 0; }
        }
        public static uint UNIT_MODEL_Default
        {
            get { return 1; }
        }
        public static uint UNIT_MODEL_Increment
        {
            get { return 1; }
        }
        public static byte UNIT_MODEL_Precision
        {
            get { return 1; }
        }
        public static bool UNIT_MODEL_ReadOnly
        {
            get { return true; }
        }
        public static uint UNIT_MODEL_ArrayCount
        {
            get { return 0; }
        }
        public static string UNIT_MODEL_Description
        {
            get { return "MODEL"; }
        }
        public static uint UNIT_MODEL_ParameterNumber
        {
            get { return 2; }
        }
        public static uint UNIT_MODEL_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint UNIT_MODEL_PropertyID
        {
            get { return 1048; }
        }
        #endregion
        #region UNIT_SN_Range_Properties
        public static uint UNIT_SN_Max
        {
            get { return 0; }
        }
        public static uint UNIT_SN_Min
        {
            get { return 0; }
        }
        public static uint UNIT_SN_Default
        {
            get { return 1; }
        }
        public static uint UNIT_SN_Increment
        {
            get { return 1; }
        }
        public static byte UNIT_SN_Precision
        {
            get { return 1; }
        }
        public static bool UNIT_SN_ReadOnly
        {
            get { return true; }
        }
        public static uint UNIT_SN_ArrayCount
        {
            get { return 0; }
        }
        public static string UNIT_SN_Description
        {
            get { return "SN"; }
        }
        public static uint UNIT_SN_ParameterNumber
        {
            get { return 3; }
        }
        public static uint UNIT_SN_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint UNIT_SN_PropertyID
        {
            get { return 1049; }
        }
        #endregion
        #region UNIT_MAC_Range_Properties
        public static uint UNIT_MAC_Max
        {
            get { return 0; }
        }
        public static uint UNIT_MAC_Min
        {
            get { return 0; }
        }
        public static uint UNIT_MAC_Default
        {
            get { return 1; }
        }
        public static uint UNIT_MAC_Increment
        {
            get { return 1; }
        }
        public static byte UNIT_MAC_Precision
        {
            get { return 1; }
        }
        public static bool UNIT_MAC_ReadOnly
        {
            get { return true; }
        }
        public static uint UNIT_MAC_ArrayCount
        {
            get { return 0; }
        }
        public static string UNIT_MAC_Description
        {
            get { return "MAC"; }
        }
        public static uint UNIT_MAC_ParameterNumber
        {
            get { return 4; }
        }
        public static uint UNIT_MAC_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint UNIT_MAC_PropertyID
        {
            get { return 1050; }
        }
        #endregion
        #region UNIT_DID_Range_Properties
        /// <summary>
        /// Upper clamp for UNIT_DID; because SetPayloadData also assigns through the setter, the
        /// stored DID never exceeds 15.
        /// </summary>
        public static byte UNIT_DID_Max
        {
            get { return 15; }
        }
        public static byte UNIT_DID_Min
        {
            get { return 0; }
        }
        public static byte UNIT_DID_Default
        {
            get { return 0; }
        }
        public static byte UNIT_DID_Increment
        {
            get { return 1; }
        }
        public static byte UNIT_DID_Precision
        {
            get { return 1; }
        }
        public static bool UNIT_DID_ReadOnly
        {
            get { return true; }
        }
        public static uint UNIT_DID_ArrayCount
        {
            get { return 0; }
        }
        public static string UNIT_DID_Description
        {
            get { return "DID"; }
        }
        public static uint UNIT_DID_ParameterNumber
        {
            get { return 5; }
        }
        public static uint UNIT_DID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint UNIT_DID_PropertyID
        {
            get { return 1051; }
        }
        #endregion
        #region UNIT_NAME_Range_Properties
        public static uint UNIT_NAME_Max
        {
            get { return 0; }
        }
        public static uint UNIT_NAME_Min
        {
            get { return 0; }
        }
        public static uint UNIT_NAME_Default
        {
            get { return 1; }
        }
        public static uint UNIT_NAME_Increment
        {
            get { return 1; }
        }
        public static byte UNIT_NAME_Precision
        {
            get { return 1; }
        }
        public static bool UNIT_NAME_ReadOnly
        {
            get { return true; }
        }
        public static uint UNIT_NAME_ArrayCount
        {
            get { return 0; }
        }
        public static string UNIT_NAME_Description
        {
            get { return "NAME"; }
        }
        public static uint UNIT_NAME_ParameterNumber
        {
            get { return 6; }
        }
        public static uint UNIT_NAME_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint UNIT_NAME_PropertyID
        {
            get { return 1052; }
        }
        #endregion
        #region UNIT_LED_Range_Properties
        public static byte UNIT_LED_Max
        {
            get { return 1; }
        }
        public static byte UNIT_LED_Min
        {
            get { return 0; }
        }
        public static byte UNIT_LED_Default
        {
            get { return 0; }
        }
        public static byte UNIT_LED_Increment
        {
            get { return 1; }
        }
        public static byte UNIT_LED_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// LED is the only UNIT_ field not marked read-only, and it is the only field
        /// GetEPAConfigString writes.
        /// </summary>
        public static bool UNIT_LED_ReadOnly
        {
            get { return false; }
        }
        public static uint UNIT_LED_ArrayCount
        {
            get { return 0; }
        }
        public static string UNIT_LED_Description
        {
            get { return "LED"; }
        }
        public static uint UNIT_LED_ParameterNumber
        {
            get { return 7; }
        }
        public static uint UNIT_LED_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint UNIT_LED_PropertyID
        {
            get { return 1053; }
        }
        #endregion
        #region ID_Range_Properties
        /// <summary>
        /// Upper clamp used by the ID setter and IsValidID; the top 255 values of a uint are
        /// unreachable through the property.
        /// </summary>
        public static uint ID_Max
        {
            get { return 0xFFFFFF00; }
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
            get { return 1582; }
        }
        #endregion
        #region Label_Range_Properties
        /// <summary>
        /// IsValidLabel uses the literal 255 rather than this property, so changing one needs the
        /// other changed to match.
        /// </summary>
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
            get { return 65538; }
        }
        #endregion
        #endregion
			#region Inherited_Methods
        /// <summary>
        /// Resets every field through its setter, so each reset raises PropertyChanged when a
        /// handler is attached and notifications are on. Literal values are written rather than the
        /// *_Default properties, which for the string fields hold 1. Empty strings and zeros are
        /// all values the validators accept.
        /// </summary>
        public virtual void SetDefaultValues()
        {
				UNIT_IP = "";
				UNIT_MODEL = "";
				UNIT_SN = "";
				UNIT_MAC = "";
				UNIT_DID = 0;
				UNIT_NAME = "";
				UNIT_LED = 0;
				ID = 0;
				Label = "";
        }
        /// <summary>
        /// Copies field by field through the setters, so this object raises one event per accepted
        /// field. A null source throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CBoxDevUNIT boxdevunit)
        {
				UNIT_IP = boxdevunit.UNIT_IP;
				UNIT_MODEL = boxdevunit.UNIT_MODEL;
				UNIT_SN = boxdevunit.UNIT_SN;
				UNIT_MAC = boxdevunit.UNIT_MAC;
				UNIT_DID = boxdevunit.UNIT_DID;
				UNIT_NAME = boxdevunit.UNIT_NAME;
				UNIT_LED = boxdevunit.UNIT_LED;
				ID = boxdevunit.ID;
				Label = boxdevunit.Label;
        }
        #region Equals and GetHashCode implementation
        /// <summary>
        /// Compares all nine stored fields by value, strings by content, reading the other object's
        /// private struct directly; null or any object that is not a CBoxDevUNIT compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CBoxDevUNIT &&
					this._BoxDevUNIT.UNIT_IP == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_IP &&
					this._BoxDevUNIT.UNIT_MODEL == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_MODEL &&
					this._BoxDevUNIT.UNIT_SN == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_SN &&
					this._BoxDevUNIT.UNIT_MAC == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_MAC &&
					this._BoxDevUNIT.UNIT_DID == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_DID &&
					this._BoxDevUNIT.UNIT_NAME == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_NAME &&
					this._BoxDevUNIT.UNIT_LED == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_LED &&
					this._BoxDevUNIT.ID == ((CBoxDevUNIT)other)._BoxDevUNIT.ID &&
					this._BoxDevUNIT.Label == ((CBoxDevUNIT)other)._BoxDevUNIT.Label;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
        /// <summary>
        /// The nine checks are joined with ||, so the result is true as soon as one field passes
        /// its check and false only when all nine fail.
        /// </summary>
        public virtual bool IsValid()
		{
            return IsValidUNIT_IP(_BoxDevUNIT.UNIT_IP)
				|| IsValidUNIT_MODEL(_BoxDevUNIT.UNIT_MODEL)
				|| IsValidUNIT_SN(_BoxDevUNIT.UNIT_SN)
				|| IsValidUNIT_MAC(_BoxDevUNIT.UNIT_MAC)
				|| IsValidUNIT_DID(_BoxDevUNIT.UNIT_DID)
				|| IsValidUNIT_NAME(_BoxDevUNIT.UNIT_NAME)
				|| IsValidUNIT_LED(_BoxDevUNIT.UNIT_LED)
				|| IsValidID(_BoxDevUNIT.ID)
				|| IsValidLabel(_BoxDevUNIT.Label)
			;				
		}
        /// <summary>
        /// Builds a payload typed BoxDevUNIT whose body is, in order: IP, MODEL, SN and MAC as
        /// nested string payloads, DID as one byte, NAME nested, LED as one byte, ID as four bytes,
        /// then Label nested. SetPayloadData reads back in exactly this order, so a field added or
        /// moved here must be moved there too. Any exception yields false with the payload
        /// initialized but possibly only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool valid = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.BoxDevUNIT, 2);
            try
            {
            // Strings become nested payloads first so their lengths are known before the outer
            // buffer is allocated.
            C1Packet.SPayload UNIT_IPPayload = C1Packet.CreateStringPayload(_BoxDevUNIT.UNIT_IP,0);
            C1Packet.SPayload UNIT_MODELPayload = C1Packet.CreateStringPayload(_BoxDevUNIT.UNIT_MODEL,0);
            C1Packet.SPayload UNIT_SNPayload = C1Packet.CreateStringPayload(_BoxDevUNIT.UNIT_SN,0);
            C1Packet.SPayload UNIT_MACPayload = C1Packet.CreateStringPayload(_BoxDevUNIT.UNIT_MAC,0);
            C1Packet.SPayload UNIT_NAMEPayload = C1Packet.CreateStringPayload(_BoxDevUNIT.UNIT_NAME,0);
            C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_BoxDevUNIT.Label,0);
            uint itemPosition = 0;
            // Size is the sum of the six nested payload lengths plus 1 + 1 + 4 for DID, LED and
            // ID. With six nested payloads of 10 bytes each the buffer is 66 bytes: DID sits at
            // 40, NAME at 41, LED at 51, ID at 52 to 55 and Label at 56.
            uint payloadLength = UNIT_IPPayload.Header.PayloadLength + UNIT_MODELPayload.Header.PayloadLength + UNIT_SNPayload.Header.PayloadLength + UNIT_MACPayload.Header.PayloadLength + sizeof(byte) + UNIT_NAMEPayload.Header.PayloadLength + sizeof(byte) + sizeof(UInt32) + LabelPayload.Header.PayloadLength;
            payload.Payload = new byte[payloadLength];
            // Each copy advances itemPosition by the same Header.PayloadLength used to size the
            // buffer, keeping offsets and total size in step.
            C1Packet.PayloadToByteArray(UNIT_IPPayload).CopyTo(payload.Payload, itemPosition);
            itemPosition += UNIT_IPPayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(UNIT_MODELPayload).CopyTo(payload.Payload, itemPosition);
            itemPosition += UNIT_MODELPayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(UNIT_SNPayload).CopyTo(payload.Payload, itemPosition);
            itemPosition += UNIT_SNPayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(UNIT_MACPayload).CopyTo(payload.Payload, itemPosition);
            itemPosition += UNIT_MACPayload.Header.PayloadLength;
            payload.Payload[itemPosition++] = (byte)_BoxDevUNIT.UNIT_DID;
            C1Packet.PayloadToByteArray(UNIT_NAMEPayload).CopyTo(payload.Payload, itemPosition);
            itemPosition += UNIT_NAMEPayload.Header.PayloadLength;
            payload.Payload[itemPosition++] = (byte)_BoxDevUNIT.UNIT_LED;
            // BitConverter uses the machine's byte order; SetPayloadData reads with
            // BitConverter.ToUInt32, which matches when both sides share that byte order.
            BitConverter.GetBytes(_BoxDevUNIT.ID).CopyTo(payload.Payload, itemPosition);
            itemPosition += sizeof(UInt32);
            C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, itemPosition);
            itemPosition += LabelPayload.Header.PayloadLength;
            C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Returns false without touching any field when the payload type is not BoxDevUNIT.
        /// Otherwise fields are assigned through their setters as they are parsed, so stored values
        /// are validated and clamped. If parsing throws partway, fields already read keep their new
        /// values and false is returned. isCopy keeps the current ID.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool valid = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.BoxDevUNIT)
            {
                try
                {
                    // Muting works through the shared _SendNotification flag that
                    // OnPropertyChanged checks, so it has to be restored on every exit, which both
                    // the success path and the catch do.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint itemPosition = 0;
            // The one cursor itemPosition is passed by ref from read to read, so the reads must
            // follow GetPayloadData's write order exactly.
            C1Packet.SPayload UNIT_IPPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref itemPosition);
            UNIT_IP = Encoding.UTF8.GetString(UNIT_IPPayload.Payload);
            C1Packet.SPayload UNIT_MODELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref itemPosition);
            UNIT_MODEL = Encoding.UTF8.GetString(UNIT_MODELPayload.Payload);
            C1Packet.SPayload UNIT_SNPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref itemPosition);
            UNIT_SN = Encoding.UTF8.GetString(UNIT_SNPayload.Payload);
            C1Packet.SPayload UNIT_MACPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref itemPosition);
            UNIT_MAC = Encoding.UTF8.GetString(UNIT_MACPayload.Payload);
            // DID and LED are single raw bytes between nested payloads, read by index with a
            // post-increment. A byte above range is clamped by the setter, so a byte of 40 stores
            // 15.
            UNIT_DID = (byte)payload.Payload[itemPosition++];
            C1Packet.SPayload UNIT_NAMEPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref itemPosition);
            UNIT_NAME = Encoding.UTF8.GetString(UNIT_NAMEPayload.Payload);
            UNIT_LED = (byte)payload.Payload[itemPosition++];
                    // With isCopy the ID bytes are skipped but the cursor still advances four
                    // bytes below, keeping Label aligned; the object takes the other record's
                    // contents while keeping its own ID.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)itemPosition);
                    }
                    itemPosition += sizeof(UInt32);
            C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref itemPosition);
            Label = Encoding.UTF8.GetString(LabelPayload.Payload);
            // Notifications are re-enabled here, and in the catch below, only when the caller had
            // turned them off.
            if (!sendNotifications)
            {
                _SendNotification = true;
                // One event named after the whole record stands in for the per-field events that
                // were muted.
                OnPropertyChanged("BoxDevUNIT");
            }
                }
            catch
            {
                // On failure notifications are restored but no summary event is raised, even
                // though some fields may already have changed.
                if (!sendNotifications)
                {
                    _SendNotification = true;
                }
                valid = false;
            }
            }
            else
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Starts the line with 1 and the record's ID and delegates to the two-argument overload;
        /// with ID 5 and LED 1 the text appended is "1,5,1,7,1" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);

        }
        /// <summary>
        /// Appends rather than replaces, so callers can accumulate lines. Only LED is written, as
        /// parameter 7 of sub-block 1, matching UNIT_LED_ParameterNumber.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)1, (ushort)7, UNIT_LED);
        }
        /// <summary>
        /// Unlike GetEPAConfigString this overwrites configString; with ID 5 it becomes "1,5" with
        /// no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)1, ID);
        }
        /// <summary>
        /// Only sub-block 1 is handled, and parameterNumber selects a field by its ParameterNumber,
        /// 1 for IP through 7 for LED. Any other sub-block or parameter leaves macrostring
        /// unchanged. The result is prefix, a comma and the value, so prefix "M" with parameter 5
        /// and DID 3 gives "M,3".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
		        {
			        case 1 :
                        macrostring = String.Format("{0},{1}", prefix, UNIT_IP);
					    break;
			        case 2 :
                        macrostring = String.Format("{0},{1}", prefix, UNIT_MODEL);
					    break;
			        case 3 :
                        macrostring = String.Format("{0},{1}", prefix, UNIT_SN);
					    break;
			        case 4 :
                        macrostring = String.Format("{0},{1}", prefix, UNIT_MAC);
					    break;
			        case 5 :
                        macrostring = String.Format("{0},{1}", prefix, UNIT_DID);
					    break;
			        case 6 :
                        macrostring = String.Format("{0},{1}", prefix, UNIT_NAME);
					    break;
			        case 7 :
                        macrostring = String.Format("{0},{1}", prefix, UNIT_LED);
					    break;
		        }
            }
        }
        /// <summary>
        /// Sums the MaxParameterSize of the seven UNIT_ fields and ID, leaving out Label; with the
        /// current table every term is 0, so payloadLength becomes "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = UNIT_IP_MaxParameterSize + UNIT_MODEL_MaxParameterSize + UNIT_SN_MaxParameterSize + UNIT_MAC_MaxParameterSize + UNIT_DID_MaxParameterSize + UNIT_NAME_MaxParameterSize + UNIT_LED_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }
        /// <summary>
        /// Appends to the existing string in the order IP, MODEL, SN, MAC, DID, NAME, LED, with no
        /// separators or lengths between strings. The two numbers go through ConvertNumberToString
        /// with their MaxParameterSize and digit count, so DID 12 passes 2. ID and Label are not
        /// included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + UNIT_IP;
            payload = payload + UNIT_MODEL;
            payload = payload + UNIT_SN;
            payload = payload + UNIT_MAC;
			payload = payload + C1Packet.ConvertNumberToString((decimal)UNIT_DID, UNIT_DID_MaxParameterSize, UNIT_DID.ToString().Length);
            payload = payload + UNIT_NAME;
			payload = payload + C1Packet.ConvertNumberToString((decimal)UNIT_LED, UNIT_LED_MaxParameterSize, UNIT_LED.ToString().Length);
        }
        /// <summary>
        /// Parses only DID then LED, starting at index 0 and sharing one index that
        /// ConvertStringToNumber advances by ref; the string fields written ahead of DID by
        /// GetEPACommandPayload are not read back. Convert.ToByte throws if the parsed number does
        /// not fit a byte, and nothing here catches it. Values that fit are then clamped by the
        /// setters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            UNIT_DID= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, UNIT_DID_MaxParameterSize));
            UNIT_LED= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, UNIT_LED_MaxParameterSize));
        }
        #region IsValid_Block
        /// <summary>
        /// Rejects null and any length above 0, the same bound as UNIT_IP_Max, so only the empty
        /// string passes. The MODEL, SN, MAC and NAME checks repeat this rule.
        /// </summary>
        protected bool IsValidUNIT_IP(string unit_ip)
        {
            bool valid = true;
            if (unit_ip == null || unit_ip.Length < 0 || unit_ip.Length > 0)
            {
				valid = false;
            }
            return valid;
        }
        protected bool IsValidUNIT_MODEL(string unit_model)
        {
            bool valid = true;
            if (unit_model == null || unit_model.Length < 0 || unit_model.Length > 0)
            {
				valid = false;
            }
            return valid;
        }
        protected bool IsValidUNIT_SN(string unit_sn)
        {
            bool valid = true;
            if (unit_sn == null || unit_sn.Length < 0 || unit_sn.Length > 0)
            {
				valid = false;
            }
            return valid;
        }
        protected bool IsValidUNIT_MAC(string unit_mac)
        {
            bool valid = true;
            if (unit_mac == null || unit_mac.Length < 0 || unit_mac.Length > 0)
            {
				valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Range check against UNIT_DID_Min and UNIT_DID_Max, then a step check that the value is a
        /// multiple of UNIT_DID_Increment, with Max allowed even when off-step. With Increment 1
        /// the step test never fails, so 9 passes and 16 fails.
        /// </summary>
        protected bool IsValidUNIT_DID(byte unit_did)
        {
            bool valid = true;
            if (unit_did < UNIT_DID_Min || unit_did > UNIT_DID_Max) 
			{
				valid = false;
			
			}
			else if (unit_did % UNIT_DID_Increment != 0 && unit_did != UNIT_DID_Max)
			{
			    valid = false;
			}
			return valid;
        }
        protected bool IsValidUNIT_NAME(string unit_name)
        {
            bool valid = true;
            if (unit_name == null || unit_name.Length < 0 || unit_name.Length > 0)
            {
				valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Same range-then-step rule as IsValidUNIT_DID, with bounds 0 and 1.
        /// </summary>
        protected bool IsValidUNIT_LED(byte unit_led)
        {
            bool valid = true;
            if (unit_led < UNIT_LED_Min || unit_led > UNIT_LED_Max) 
			{
				valid = false;
			
			}
			else if (unit_led % UNIT_LED_Increment != 0 && unit_led != UNIT_LED_Max)
			{
			    valid = false;
			}
			return valid;
        }
        /// <summary>
        /// Same rule with bounds 0 and 0xFFFFFF00; the ID setter clamps first, so a value reaching
        /// this check from the setter is always in range.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < ID_Min || id > ID_Max) 
			{
				valid = false;
			
			}
			else if (id % ID_Increment != 0 && id != ID_Max)
			{
			    valid = false;
			}
			return valid;
        }
        /// <summary>
        /// An empty label passes; null or more than 255 characters fails.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            if (label == null || label.Length < 0 || label.Length > 255)
            {
				valid = false;
            }
            return valid;
        }
        #endregion
			#endregion
        #region PropertyChanged_Notification_Methods
        /// <summary>
        /// Handlers receive single field names from the setters, or the name BoxDevUNIT once after
        /// a muted SetPayloadData succeeds.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing while _SendNotification is false, which is how SetPayloadData batches a
        /// whole record into one event.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
             
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region Data

        /// <summary>
        /// Sequential layout with Pack = 1 and CharSet.Auto. Its members are in the same order as
        /// the binary payload written by GetPayloadData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SBoxDevUNIT
        {
			public string UNIT_IP;
			public string UNIT_MODEL;
			public string UNIT_SN;
			public string UNIT_MAC;
			public byte UNIT_DID;
			public string UNIT_NAME;
			public byte UNIT_LED;
			public UInt32 ID;
			public string Label;
        };
        /// <summary>
        /// Held by value; the properties assign its members directly through this field, so updates
        /// change the stored record in place.
        /// </summary>
        private SBoxDevUNIT _BoxDevUNIT;
        /// <summary>
        /// True by default; SetPayloadData turns it off only for a muted update and turns it back
        /// on whether parsing succeeds or fails.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
    }


    #endregion
	#endregion
    #region Packet_Structures
    #endregion
}
