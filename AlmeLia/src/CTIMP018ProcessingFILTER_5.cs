/*
 * Holds one filter block's eight values (a type byte, three decimal settings, an enable byte, a
 * short text, a numeric ID and a label) and moves them between this object, a binary C1 payload,
 * and comma-separated and fixed-width text forms. All values live in one private struct. Every
 * public setter clamps numbers to the static Min/Max, checks the value with the matching IsValid
 * method, stores it only if it passes, and then raises PropertyChanged. The static metadata gives
 * those limits and also the field widths used by the text forms. GetPayloadData and SetPayloadData
 * share one byte layout, and GetEPACommandPayload and SetEPACommandPayload share one field order
 * and width, so each pair must be changed together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Xml.XPath;

namespace AlmeLia
{
	/// It is a C# class which represents the IXDEZO block CTIMP018ProcessingFILTER_5 data.
    public class CTIMP018ProcessingFILTER_5 : INotifyPropertyChanged
    {
        #region Public Member Methods

        /// Constructor

		public CTIMP018ProcessingFILTER_5()
        {_TIMP018ProcessingFILTER_5.FILTER_5_ALL = String.Empty; 
// The two strings are written straight into the struct so they are never null, not even before
// SetDefaultValues runs; a new struct starts with both string fields null.
_TIMP018ProcessingFILTER_5.Label = String.Empty;
        // No handler can be attached yet, so the setters called from here raise no PropertyChanged
        // events.
        SetDefaultValues();
        }
        /// Copy Constructor
		public CTIMP018ProcessingFILTER_5(CTIMP018ProcessingFILTER_5 timp018processingfilter_5)
            : this()
        {
        	// By now this() has filled in defaults, and SetValues overwrites them through the
        	// setters. The source must not be null, since its properties are read directly.
        	SetValues(timp018processingfilter_5);
        }
        /// Destructor
        ~CTIMP018ProcessingFILTER_5()
        {
        }
        #endregion

		#region Public Properties

    /// <summary>
    /// Sequential, one-byte packing for the struct that holds every value. The binary payload does
    /// not come from this layout; GetPayloadData builds it field by field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	private struct STIMP018ProcessingFILTER_5
	{
		public byte FILTER_5_TYPE; 
public decimal FILTER_5_FCY; 
public decimal FILTER_5_GAIN; 
public decimal FILTER_5_BW; 
public byte FILTER_5_ENABLE; 
public string FILTER_5_ALL; 
public uint ID; 
public string Label; 

	}
	/// <summary>
	/// The only storage for the eight values. The properties read and write it in place, while
	/// Equals, IsValid and GetPayloadData read it directly without going through the setters.
	/// </summary>
	private STIMP018ProcessingFILTER_5 _TIMP018ProcessingFILTER_5; 

	/// <summary>
	/// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and it sets it
	/// back to true both after a successful read and in its catch block.
	/// </summary>
	private bool _SendNotification = true;

		public byte FILTER_5_TYPE
        {
            get { return _TIMP018ProcessingFILTER_5.FILTER_5_TYPE; }
            set
            {
				// Out-of-range values are clamped rather than rejected, so 15 becomes 11. With an
				// increment of 1, IsValidFILTER_5_TYPE then always passes, so every assignment
				// stores a value in 0..11 and calls OnPropertyChanged, even when the value is
				// unchanged.
				if (value > FILTER_5_TYPE_Max)
				{
					value = FILTER_5_TYPE_Max;
				}
				if (value < FILTER_5_TYPE_Min)
				{
					value = FILTER_5_TYPE_Min;
				}
                if (IsValidFILTER_5_TYPE(value))
                {
                     _TIMP018ProcessingFILTER_5.FILTER_5_TYPE = value;
                    OnPropertyChanged("FILTER_5_TYPE");
                }
            }
        }
		public decimal FILTER_5_FCY
        {
            get { return _TIMP018ProcessingFILTER_5.FILTER_5_FCY; }
            set
            {
				// Clamping puts the value in 20..20000, so 25000 becomes 20000 and 5 becomes 20.
				// The step check can still reject it: 100.005 is 100005 thousandths, which is not
				// a multiple of 10. In that case the assignment is dropped silently, the old value
				// stays and no event fires.
				if (value > FILTER_5_FCY_Max)
				{
					value = FILTER_5_FCY_Max;
				}
				if (value < FILTER_5_FCY_Min)
				{
					value = FILTER_5_FCY_Min;
				}
                if (IsValidFILTER_5_FCY(value))
                {
                     _TIMP018ProcessingFILTER_5.FILTER_5_FCY = value;
                    OnPropertyChanged("FILTER_5_FCY");
                }
            }
        }
		public decimal FILTER_5_GAIN
        {
            get { return _TIMP018ProcessingFILTER_5.FILTER_5_GAIN; }
            set
            {
				// Same clamp-then-check scheme over -15..15 with a 0.01 step; -20 is clamped to
				// -15 and then stored.
				if (value > FILTER_5_GAIN_Max)
				{
					value = FILTER_5_GAIN_Max;
				}
				if (value < FILTER_5_GAIN_Min)
				{
					value = FILTER_5_GAIN_Min;
				}
                if (IsValidFILTER_5_GAIN(value))
                {
                     _TIMP018ProcessingFILTER_5.FILTER_5_GAIN = value;
                    OnPropertyChanged("FILTER_5_GAIN");
                }
            }
        }
		public decimal FILTER_5_BW
        {
            get { return _TIMP018ProcessingFILTER_5.FILTER_5_BW; }
            set
            {
				// Clamped to 0.05..5.0. In IsValidFILTER_5_BW the step works out to 1 thousandth,
				// so every clamped value passes and 0.3345 is stored as given.
				if (value > FILTER_5_BW_Max)
				{
					value = FILTER_5_BW_Max;
				}
				if (value < FILTER_5_BW_Min)
				{
					value = FILTER_5_BW_Min;
				}
                if (IsValidFILTER_5_BW(value))
                {
                     _TIMP018ProcessingFILTER_5.FILTER_5_BW = value;
                    OnPropertyChanged("FILTER_5_BW");
                }
            }
        }
		public byte FILTER_5_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_5.FILTER_5_ENABLE; }
            set
            {
				// Values above 2 are clamped to 2, so 7 stores 2. With a step of 1, every clamped
				// byte is accepted.
				if (value > FILTER_5_ENABLE_Max)
				{
					value = FILTER_5_ENABLE_Max;
				}
				if (value < FILTER_5_ENABLE_Min)
				{
					value = FILTER_5_ENABLE_Min;
				}
                if (IsValidFILTER_5_ENABLE(value))
                {
                     _TIMP018ProcessingFILTER_5.FILTER_5_ENABLE = value;
                    OnPropertyChanged("FILTER_5_ENABLE");
                }
            }
        }
		public string FILTER_5_ALL
        {
            get { return _TIMP018ProcessingFILTER_5.FILTER_5_ALL; }
            set
            {
                // Text is not clamped. Null, or anything longer than 3 characters, is ignored and
                // the old text kept, so the stored value is always a string of at most 3
                // characters.
                if (IsValidFILTER_5_ALL(value))
                {
                     _TIMP018ProcessingFILTER_5.FILTER_5_ALL = value;
                    OnPropertyChanged("FILTER_5_ALL");
                }
            }
        }
		public uint ID
        {
            get { return _TIMP018ProcessingFILTER_5.ID; }
            set
            {
				// Clamped to 0..0xFFFFFF00, so 0xFFFFFFFF becomes 0xFFFFFF00; every clamped value
				// then passes.
				if (value > ID_Max)
				{
					value = ID_Max;
				}
				if (value < ID_Min)
				{
					value = ID_Min;
				}
                if (IsValidID(value))
                {
                     _TIMP018ProcessingFILTER_5.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
		public string Label
        {
            get { return _TIMP018ProcessingFILTER_5.Label; }
            set
            {
                // Same rule as FILTER_5_ALL with a limit of 255 characters. Null or longer text is
                // dropped, not truncated.
                if (IsValidLabel(value))
                {
                     _TIMP018ProcessingFILTER_5.Label = value;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// The static members below describe each value. Min, Max and Increment feed the setters
        /// and IsValid checks, and MaxParameterSize is a field's fixed width in the command payload
        /// text. ParameterNumber matches the literal parameter numbers 1 to 6 written in
        /// GetEPAConfigString and GetEPAMacroString.
        /// </summary>
        public static byte FILTER_5_TYPE_Max
        {
            get { return 11; }
        }
        public static byte FILTER_5_TYPE_Min
        {
            get { return 0; }
        }
        public static byte FILTER_5_TYPE_Default
        {
            get { return 0; }
        }
        public static byte FILTER_5_TYPE_Increment
        {
            get { return 1; }
        }
        public static byte FILTER_5_TYPE_Precision
        {
            get { return 1; }
        }
        public static bool FILTER_5_TYPE_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_5_TYPE_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_5_TYPE_Description
        {
            get { return "TYPE"; }
        }
        public static UInt32 FILTER_5_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 FILTER_5_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 FILTER_5_TYPE_PropertyID
        {
            get { return 0x144; }
        }
        public static decimal FILTER_5_FCY_Max
        {
            get { return 20000; }
        }
        public static decimal FILTER_5_FCY_Min
        {
            get { return (decimal)20; }
        }
        public static decimal FILTER_5_FCY_Default
        {
            get { return (decimal)1000; }
        }
        public static decimal FILTER_5_FCY_Increment
        {
            get { return (decimal)0.01; }
        }
        public static byte FILTER_5_FCY_Precision
        {
            get { return 2; }
        }
        public static bool FILTER_5_FCY_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_5_FCY_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_5_FCY_Description
        {
            get { return "FCY"; }
        }
        public static UInt32 FILTER_5_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 FILTER_5_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static UInt32 FILTER_5_FCY_PropertyID
        {
            get { return 0x145; }
        }
        public static decimal FILTER_5_GAIN_Max
        {
            get { return 15; }
        }
        public static decimal FILTER_5_GAIN_Min
        {
            get { return (decimal)(-15); }
        }
        public static decimal FILTER_5_GAIN_Default
        {
            get { return (decimal)0.0; }
        }
        public static decimal FILTER_5_GAIN_Increment
        {
            get { return (decimal)0.01; }
        }
        public static byte FILTER_5_GAIN_Precision
        {
            get { return 2; }
        }
        public static bool FILTER_5_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_5_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_5_GAIN_Description
        {
            get { return "GAIN"; }
        }
        public static UInt32 FILTER_5_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 FILTER_5_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 FILTER_5_GAIN_PropertyID
        {
            get { return 0x146; }
        }
        public static decimal FILTER_5_BW_Max
        {
            get { return (decimal)5.0; }
        }
        public static decimal FILTER_5_BW_Min
        {
            get { return (decimal)0.05; }
        }
        public static decimal FILTER_5_BW_Default
        {
            get { return (decimal)0.33; }
        }
        public static decimal FILTER_5_BW_Increment
        {
            get { return (decimal)0.001; }
        }
        public static byte FILTER_5_BW_Precision
        {
            get { return 2; }
        }
        public static bool FILTER_5_BW_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_5_BW_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_5_BW_Description
        {
            get { return "BW"; }
        }
        public static UInt32 FILTER_5_BW_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 FILTER_5_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 FILTER_5_BW_PropertyID
        {
            get { return 0x147; }
        }
        public static byte FILTER_5_ENABLE_Max
        {
            get { return 2; }
        }
        public static byte FILTER_5_ENABLE_Min
        {
            get { return 0; }
        }
        public static byte FILTER_5_ENABLE_Default
        {
            get { return 0; }
        }
        public static byte FILTER_5_ENABLE_Increment
        {
            get { return 1; }
        }
        public static byte FILTER_5_ENABLE_Precision
        {
            get { return 1; }
        }
        public static bool FILTER_5_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_5_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_5_ENABLE_Description
        {
            get { return "ENABLE"; }
        }
        public static UInt32 FILTER_5_ENABLE_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 FILTER_5_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 FILTER_5_ENABLE_PropertyID
        {
            get { return 0x148; }
        }
        /// <summary>
        /// For FILTER_5_ALL, Min and Max bound the text length in characters, not a number. The 3
        /// in MaxParameterSize is also its width in the command payload.
        /// </summary>
        public static UInt32 FILTER_5_ALL_Max
        {
            get { return 3; }
        }
        public static UInt32 FILTER_5_ALL_Min
        {
            get { return 0; }
        }
        public static UInt32 FILTER_5_ALL_Default
        {
            get { return 1; }
        }
        public static UInt32 FILTER_5_ALL_Increment
        {
            get { return 1; }
        }
        public static byte FILTER_5_ALL_Precision
        {
            get { return 1; }
        }
        public static bool FILTER_5_ALL_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 FILTER_5_ALL_ArrayCount
        {
            get { return 0; }
        }
        public static string FILTER_5_ALL_Description
        {
            get { return "ALL"; }
        }
        public static UInt32 FILTER_5_ALL_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 FILTER_5_ALL_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 FILTER_5_ALL_PropertyID
        {
            get { return 0x149; }
        }
        /// <summary>
        /// ID has a width of 0, so it adds nothing to GetEPAPayloadLength, and it never appears in
        /// the command payload text.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 0xFFFFFF00; }
        }
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        public static UInt32 ID_Increment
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
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return ""; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 0x62E; }
        }
        /// <summary>
        /// Label_Max is a length limit of 255 characters. Label is left out of GetEPAPayloadLength
        /// and of both command payload methods.
        /// </summary>
        public static UInt32 Label_Max
        {
            get { return 255; }
        }
        public static UInt32 Label_Min
        {
            get { return 0; }
        }
        public static UInt32 Label_Default
        {
            get { return 0; }
        }
        public static UInt32 Label_Increment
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
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }
        public static string Label_Description
        {
            get { return ""; }
        }
        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 Label_PropertyID
        {
            get { return 0x10002; }
        }
        #endregion

		#region Public Properties
        /// Set default values to the class properties.		
        public virtual void SetDefaultValues()
        {FILTER_5_TYPE = 0;
// Every default goes through its setter and passes validation, so this resets all eight values.
// Each assignment raises PropertyChanged when a handler is attached.
FILTER_5_FCY = (decimal)1000;
FILTER_5_GAIN = (decimal)0.0;
FILTER_5_BW = (decimal)0.33;
FILTER_5_ENABLE = 0;
FILTER_5_ALL = (string)"";
// ID is reset here too, whereas SetPayloadData with isCopy keeps the current ID.
ID = 0;
Label = (string)"";
        }
        /// Set the properties to the class properties from other class instance.
        /// <params name="CTIMP018ProcessingFILTER_5">other class object instance</params>
        public void SetValues(CTIMP018ProcessingFILTER_5 timp018processingfilter_5)
        {
        	// Each value is copied through its setter, so the copy raises one event per field,
        	// eight in all, when handlers are attached and notifications are on.
        	FILTER_5_TYPE = timp018processingfilter_5.FILTER_5_TYPE;
    		FILTER_5_FCY = timp018processingfilter_5.FILTER_5_FCY;
    		FILTER_5_GAIN = timp018processingfilter_5.FILTER_5_GAIN;
    		FILTER_5_BW = timp018processingfilter_5.FILTER_5_BW;
    		FILTER_5_ENABLE = timp018processingfilter_5.FILTER_5_ENABLE;
    		FILTER_5_ALL = timp018processingfilter_5.FILTER_5_ALL;
    		ID = timp018processingfilter_5.ID;
    		Label = timp018processingfilter_5.Label;
        }
        /// Compare this class with other and will return true if all members are same else returns false.
        /// <params name="other">Other object which should be compared with this object.</params>
        public override bool Equals(object other)
        {
            // Two objects are equal when all eight stored values match. Strings compare by content
            // and decimals by value, so 1000 and 1000.00 count as equal.
            return ((other is CTIMP018ProcessingFILTER_5) &&
        		(this._TIMP018ProcessingFILTER_5.FILTER_5_TYPE == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.FILTER_5_TYPE)&&
        		(this._TIMP018ProcessingFILTER_5.FILTER_5_FCY == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.FILTER_5_FCY)&&
        		(this._TIMP018ProcessingFILTER_5.FILTER_5_GAIN == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.FILTER_5_GAIN)&&
        		(this._TIMP018ProcessingFILTER_5.FILTER_5_BW == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.FILTER_5_BW)&&
        		(this._TIMP018ProcessingFILTER_5.FILTER_5_ENABLE == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.FILTER_5_ENABLE)&&
        		(this._TIMP018ProcessingFILTER_5.FILTER_5_ALL == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.FILTER_5_ALL)&&
        		(this._TIMP018ProcessingFILTER_5.ID == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.ID)&&
        		(this._TIMP018ProcessingFILTER_5.Label == ((CTIMP018ProcessingFILTER_5)other)._TIMP018ProcessingFILTER_5.Label));
        }
        // override object.GetHashCode
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        //Check whether the class datas are valid and returns true if any of them is correct else false
        public virtual bool IsValid()
        {
            return (IsValidFILTER_5_TYPE(_TIMP018ProcessingFILTER_5.FILTER_5_TYPE) ||
        		IsValidFILTER_5_FCY(_TIMP018ProcessingFILTER_5.FILTER_5_FCY) ||
        		IsValidFILTER_5_GAIN(_TIMP018ProcessingFILTER_5.FILTER_5_GAIN) ||
        		IsValidFILTER_5_BW(_TIMP018ProcessingFILTER_5.FILTER_5_BW) ||
        		IsValidFILTER_5_ENABLE(_TIMP018ProcessingFILTER_5.FILTER_5_ENABLE) ||
        		IsValidFILTER_5_ALL(_TIMP018ProcessingFILTER_5.FILTER_5_ALL) ||
        		IsValidID(_TIMP018ProcessingFILTER_5.ID) ||
        		IsValidLabel(_TIMP018ProcessingFILTER_5.Label));
        }
        //Calculates the payload and retuns a C1 packet.
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // The header is set up with this block's data type before the try, so an exception
            // here is not caught. Later failures only make the method return false, leaving a
            // partly filled payload.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP018ProcessingFILTER_5, 2);
            try
            {
                // The two strings are wrapped as nested string payloads first, because their
                // encoded sizes, read from their headers, are needed to size the buffer.
                C1Packet.SPayload FILTER_5_ALLService = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_5.FILTER_5_ALL, 0);
C1Packet.SPayload LabelService = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_5.Label, 0);

                UInt32 index = 0;
                UInt32 payloadLength = 0;
                // The fixed part is 1 type byte, three 16-byte slots for FCY, GAIN and BW, 1
                // enable byte and 4 ID bytes, 54 bytes in all, plus the two nested string
                // payloads.
                payloadLength = 1 + 16 + 16 + 16 + 1 + FILTER_5_ALLService.Header.PayloadLength + 4 + LabelService.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];

                payload.Payload[index] = _TIMP018ProcessingFILTER_5.FILTER_5_TYPE;
                index = index + 1;

                // The decimal is narrowed to a 4-byte float, so only the first 4 bytes of the
                // 16-byte slot are written and the other 12 stay zero from the new array. A value
                // like 0.33 becomes the nearest float, and BitConverter uses the machine's byte
                // order.
                BitConverter.GetBytes((Single)_TIMP018ProcessingFILTER_5.FILTER_5_FCY).CopyTo(payload.Payload, index);
                index = index + 16;

                BitConverter.GetBytes((Single)_TIMP018ProcessingFILTER_5.FILTER_5_GAIN).CopyTo(payload.Payload, index);
                index = index + 16;

                BitConverter.GetBytes((Single)_TIMP018ProcessingFILTER_5.FILTER_5_BW).CopyTo(payload.Payload, index);
                index = index + 16;

                payload.Payload[index] = _TIMP018ProcessingFILTER_5.FILTER_5_ENABLE;
                index = index + 1;

                C1Packet.PayloadToByteArray(FILTER_5_ALLService).CopyTo(payload.Payload, index);
index = index + FILTER_5_ALLService.Header.PayloadLength;

                // The 4 ID bytes sit between the two nested payloads, and SetPayloadData reads
                // them at the same place.
                BitConverter.GetBytes(_TIMP018ProcessingFILTER_5.ID).CopyTo(payload.Payload, index);
                index = index + 4;

                C1Packet.PayloadToByteArray(LabelService).CopyTo(payload.Payload, index);
index = index + LabelService.Header.PayloadLength;

                // The finished payload is passed by ref, so this call works on the final buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }
        //Sets the class data values from a given C1 payload.
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // A payload of any other data type is refused without touching any value.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP018ProcessingFILTER_5)
            {
                try
                {
                    // With notifications off, the setters below change values silently, and one
                    // summary event is raised at the end instead.
                    if (sendNotifications == false)
					{
						this._SendNotification = false;
					}
                    UInt32 index = 0;
                    // Reading mirrors GetPayloadData offset for offset. Values pass through the
                    // setters, so out-of-range numbers are clamped, and values failing a check are
                    // skipped while the method still reports success.
                    FILTER_5_TYPE = payload.Payload[index];
                    index = index + 1;

                    // Only the first 4 bytes of each 16-byte slot are read as a float. Casting a
                    // NaN, infinite or oversized float to decimal throws OverflowException, and so
                    // does a buffer too short for the read; either lands in the catch and returns
                    // false.
                    FILTER_5_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index = index + 16;

                    FILTER_5_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index = index + 16;

                    FILTER_5_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index = index + 16;

                    FILTER_5_ENABLE = payload.Payload[index];
                    index = index + 1;

                    // ByteArrayToPayload takes index by ref, and the ID is then read at the index
                    // it returns. Decoded text longer than 3 characters is dropped by the setter.
                    C1Packet.SPayload FILTER_5_ALLService = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    FILTER_5_ALL = Encoding.UTF8.GetString(FILTER_5_ALLService.Payload);

                    // With isCopy set, the current ID is kept, but index still moves past the 4 ID
                    // bytes so the label is read from the right offset.
                    if (isCopy == false)
                    {
                        ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index = index + 4;

                    C1Packet.SPayload LabelService = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(LabelService.Payload);
					// Only the call that turned notifications off turns them back on. It then
					// raises a single event named after the block instead of one per field.
					if (sendNotifications == false)
					{
						this._SendNotification = true;
						OnPropertyChanged("TIMP018ProcessingFILTER_5");
					}

                }
                catch
                {
                    // Notifications are turned back on even after a failure, but no summary event
                    // is raised. Values set before the error stay changed.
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
            string configBeginning;
            // Builds the prefix "8,ID," for the overload. With ID 42 and default values, its first
            // two lines read "8,42,8,1,0" and "8,42,8,2,1000".
            configBeginning = string.Format("{0},{1},", (UInt16)8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each numeric parameter gets one line: block number, ID, 8, parameter number 1 to 5,
            // then value, ending in "\r\n". FILTER_5_ALL, ID and Label get no line of their own.
            // Text is appended, so one string can collect several blocks. Decimals are formatted
            // with the invariant culture.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)8, (UInt16)1, FILTER_5_TYPE);
configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (UInt16)8, (UInt16)2, FILTER_5_FCY);
configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (UInt16)8, (UInt16)3, FILTER_5_GAIN);
configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (UInt16)8, (UInt16)4, FILTER_5_BW);
configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)8, (UInt16)5, FILTER_5_ENABLE);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, and has no trailing comma: ID 42 gives
            // "8,42".
            configString = string.Format("{0},{1}", (UInt16)8, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string queryMacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 8 with parameters 1 to 6 writes macrostring, as "prefix,value". For
            // example, prefix "P", parameter 4 and the default bandwidth give "P,0.33". Any other
            // pair leaves macrostring as it was.
            switch (subBlockNumber)
            {
            case (UInt32)8:
                switch (parameterNumber)
                {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_5_TYPE);
                    break;
                case 2:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_FCY);
                    break;
                case 3:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_GAIN);
                    break;
                case 4:
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_5_BW);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_5_ENABLE);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, FILTER_5_ALL);
                    break;
                }
                break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the fixed widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, returned as the string
            // "36". Label has no width here and is not counted.
            UInt32 length = FILTER_5_TYPE_MaxParameterSize + FILTER_5_FCY_MaxParameterSize + FILTER_5_GAIN_MaxParameterSize + FILTER_5_BW_MaxParameterSize + FILTER_5_ENABLE_MaxParameterSize + FILTER_5_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in the order SetEPACommandPayload reads them. Their widths
            // 3, 10, 7, 7 and 6 come from the _MaxParameterSize values.
            payload = payload + C1Packet.ConvertNumberToString((decimal)FILTER_5_TYPE, FILTER_5_TYPE_MaxParameterSize, FILTER_5_TYPE.ToString().Length);
payload = payload + C1Packet.ConvertNumberToString((decimal)FILTER_5_FCY, FILTER_5_FCY_MaxParameterSize, FILTER_5_FCY.ToString().Length);
payload = payload + C1Packet.ConvertNumberToString((decimal)FILTER_5_GAIN, FILTER_5_GAIN_MaxParameterSize, FILTER_5_GAIN.ToString().Length);
payload = payload + C1Packet.ConvertNumberToString((decimal)FILTER_5_BW, FILTER_5_BW_MaxParameterSize, FILTER_5_BW.ToString().Length);
// ENABLE is the last numeric field, 6 characters wide. The text after it is always exactly 3
// characters, because the FILTER_5_ALL setter never stores more than 3 and PadRight fills the
// rest.
payload = payload + C1Packet.ConvertNumberToString((decimal)FILTER_5_ENABLE, FILTER_5_ENABLE_MaxParameterSize, FILTER_5_ENABLE.ToString().Length);
// FILTER_5_ALL is padded with NUL characters to its 3-character width.
payload = payload + FILTER_5_ALL.PadRight((int)FILTER_5_ALL_MaxParameterSize, '\0');
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Fields are read back in the order and widths GetEPACommandPayload writes them, with
            // index carried by ref from one read to the next. Convert.ToByte throws if the number
            // does not fit a byte. Nothing here is caught, so values read before an error stay
            // set.
            FILTER_5_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_5_TYPE_MaxParameterSize));
FILTER_5_FCY = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_5_FCY_MaxParameterSize);
FILTER_5_GAIN = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_5_GAIN_MaxParameterSize);
FILTER_5_BW = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, FILTER_5_BW_MaxParameterSize);
FILTER_5_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_5_ENABLE_MaxParameterSize));
// Three characters are taken at the current index and NUL padding is trimmed from both ends, so
// "A\0\0" yields "A". A payload shorter than index plus 3 makes Substring throw
// ArgumentOutOfRangeException.
FILTER_5_ALL = payload.Substring(index, (int)FILTER_5_ALL_MaxParameterSize).Trim('\0');
index = index + (int)FILTER_5_ALL_MaxParameterSize;
        }
        #endregion

		#region Public Members

        /// Event which will be raised on change of any value.
        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

		#region Protected Members
        protected bool IsValidFILTER_5_TYPE(byte filter_5_type)
        {
			bool success = true;
			// A value outside the range fails. The step test below exempts Max, and with an
			// increment of 1 it never fails.
			if (filter_5_type < FILTER_5_TYPE_Min || filter_5_type > FILTER_5_TYPE_Max)
			{
				success = false;
			}
			else if (filter_5_type % FILTER_5_TYPE_Increment != 0 && filter_5_type != FILTER_5_TYPE_Max)
			{
				success = false;
			}
            return success;
        }
        protected bool IsValidFILTER_5_FCY(decimal filter_5_fcy)
        {
			bool success = true;
			// Compares in whole thousandths so the decimal step can be checked with integer
			// modulo: 1000.01 becomes 1000010, a multiple of 10 (0.01 × 1000), and passes.
			// Convert.ToInt64 rounds to the nearest whole number, so 1000.0104 also becomes
			// 1000010 and passes.
			if (Convert.ToInt64(filter_5_fcy*1000) < Convert.ToInt64(FILTER_5_FCY_Min*1000) || Convert.ToInt64(filter_5_fcy*1000) > Convert.ToInt64(FILTER_5_FCY_Max*1000))
			{
				success = false;
			}
			else if (Convert.ToInt64(filter_5_fcy*1000) % Convert.ToInt64(FILTER_5_FCY_Increment*1000) != 0 && filter_5_fcy != FILTER_5_FCY_Max)
			{
				success = false;
			}
            return success;
        }
        protected bool IsValidFILTER_5_GAIN(decimal filter_5_gain)
        {
			bool success = true;
			// Same thousandths test for GAIN. The sign carries through the modulo, so -7.25 gives
			// -7250 and passes, while -7.255 gives -7255 % 10 = -5 and fails.
			if (Convert.ToInt64(filter_5_gain*1000) < Convert.ToInt64(FILTER_5_GAIN_Min*1000) || Convert.ToInt64(filter_5_gain*1000) > Convert.ToInt64(FILTER_5_GAIN_Max*1000))
			{
				success = false;
			}
			else if (Convert.ToInt64(filter_5_gain*1000) % Convert.ToInt64(FILTER_5_GAIN_Increment*1000) != 0 && filter_5_gain != FILTER_5_GAIN_Max)
			{
				success = false;
			}
            return success;
        }
        protected bool IsValidFILTER_5_BW(decimal filter_5_bw)
        {
			bool success = true;
			// With an increment of 0.001 the divisor is 1, so every in-range value passes and the
			// range test alone decides.
			if (Convert.ToInt64(filter_5_bw*1000) < Convert.ToInt64(FILTER_5_BW_Min*1000) || Convert.ToInt64(filter_5_bw*1000) > Convert.ToInt64(FILTER_5_BW_Max*1000))
			{
				success = false;
			}
			else if (Convert.ToInt64(filter_5_bw*1000) % Convert.ToInt64(FILTER_5_BW_Increment*1000) != 0 && filter_5_bw != FILTER_5_BW_Max)
			{
				success = false;
			}
            return success;
        }
        protected bool IsValidFILTER_5_ENABLE(byte filter_5_enable)
        {
			bool success = true;
			// Range 0..2 with step 1, so only the range test can fail, and the setter has already
			// clamped the value before calling this.
			if (filter_5_enable < FILTER_5_ENABLE_Min || filter_5_enable > FILTER_5_ENABLE_Max)
			{
				success = false;
			}
			else if (filter_5_enable % FILTER_5_ENABLE_Increment != 0 && filter_5_enable != FILTER_5_ENABLE_Max)
			{
				success = false;
			}
            return success;
        }
        protected bool IsValidFILTER_5_ALL(string filter_5_all)
        {
			bool success = true;
			// Lengths count UTF-16 characters. An empty string is valid; null is not.
			if (filter_5_all == null || filter_5_all.Length < FILTER_5_ALL_Min || filter_5_all.Length > FILTER_5_ALL_Max)
			{
				success = false;
			}
            return success;
        }
        protected bool IsValidID(UInt32 id)
        {
			bool success = true;
			// Every value from 0 to 0xFFFFFF00 is valid, since a step of 1 lets all of them
			// through.
			if (id < ID_Min || id > ID_Max)
			{
				success = false;
			}
			else if (id % ID_Increment != 0 && id != ID_Max)
			{
				success = false;
			}
            return success;
        }
        protected bool IsValidLabel(string label)
        {
			bool success = true;
			// Same rule as IsValidFILTER_5_ALL with a 255-character limit.
			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				success = false;
			}
            return success;
        }
        protected virtual void OnPropertyChanged(string name)
        {
            // An event needs both an attached handler and the flag set. The name is a property
            // name, or the block name for the summary event from SetPayloadData.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
