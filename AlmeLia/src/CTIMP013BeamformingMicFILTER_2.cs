/*
 * Holds the settings of one block: a type byte, three decimal values (FCY, GAIN and BW), an enable
 * byte, a short string ALL, a numeric ID and a label, and converts them to and from several binary
 * and text forms. Each property setter clamps numeric input to its static Min/Max, checks it with
 * a matching IsValid method, stores it in one private struct and raises PropertyChanged.
 * GetPayloadData and SetPayloadData write and read a binary C1Packet payload of type 0x52B in one
 * fixed field order. The EPA methods build comma-separated config and macro text and a fixed-width
 * command string. SetPayloadData can mute the per-property events through a shared flag and send
 * one summary event instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	/// <summary>
	/// Wraps the private struct so that writes through the public properties are validated and
	/// announced; the struct is the only storage, and Equals and the payload writer read it
	/// directly.
	/// </summary>
	public class CTIMP013BeamformingMicFILTER_2 : INotifyPropertyChanged
	{
		// Public interface of all changeable values of the block

		public CTIMP013BeamformingMicFILTER_2()
		{
            // Initialize the string values
            this._TIMP013BeamformingMicFILTER_2.FILTER_2_ALL = String.Empty;
            this._TIMP013BeamformingMicFILTER_2.Label = String.Empty;

            // Runs every setter with its default, so a new object starts with TYPE 0, FCY
            // 1000.000, GAIN 0.000, BW 0.330, ENABLE 0, ID 0 and empty strings; no listener can be
            // attached yet, so these events reach nobody.
            SetDefaultValues();
		}

        /// <summary>
        /// Chains to the parameterless constructor first, so defaults are in place before the
        /// source's values are copied over them through the setters.
        /// </summary>
        public CTIMP013BeamformingMicFILTER_2(CTIMP013BeamformingMicFILTER_2 timp013beamformingmicfilter_2) : this()
        {
            SetValues(timp013beamformingmicfilter_2);
        }

		~CTIMP013BeamformingMicFILTER_2()
		{
		}

		public byte FILTER_2_TYPE
		{
			get { return this._TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE; }
			set 
			{
                // Clamps first, then validates: 200 becomes 11, which passes IsValidFILTER_2_TYPE
                // and is stored. With a minimum of 0 and an increment of 1, every byte ends up
                // stored after clamping.
                byte val = value;
                if (val > FILTER_2_TYPE_Max)
                {
                    val = FILTER_2_TYPE_Max;
                }
                if (val < FILTER_2_TYPE_Min)
                {
                    val = FILTER_2_TYPE_Min;
                }
                if (IsValidFILTER_2_TYPE(val))
                {
					this._TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE = val;
                    OnPropertyChanged("FILTER_2_TYPE");
                }
			}
		}

		public Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_FCY
		{
			get { return this._TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_FCY; }
			set 
			{
                // Out-of-range input is clamped rather than rejected, so 25000 is stored as
                // 20000.000 and 5 as 20.000. An in-range value off the 0.010 grid fails the check
                // below and is dropped with no event: 1000.005 becomes 1000005 thousandths, and
                // 1000005 % 10 is 5.
                Decimal val = value;
                if (val > TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Max)
                {
                    val = TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Max;
                }
                if (val < TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Min)
                {
                    val = TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Min;
                }
                if (IsValidTIMP013BeamformingMicFILTER_2_FILTER_2_FCY(val))
                {
					this._TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_FCY = val;
                    OnPropertyChanged("TIMP013BeamformingMicFILTER_2_FILTER_2_FCY");
                }
			}
		}

		public Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN
		{
			get { return this._TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN; }
			set 
			{
                // The range is -15.000 to 15.000, so 20 is stored as 15.000; -0.015 is dropped
                // because -15 % 10 is -5, not zero.
                Decimal val = value;
                if (val > TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Max)
                {
                    val = TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Max;
                }
                if (val < TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Min)
                {
                    val = TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Min;
                }
                if (IsValidTIMP013BeamformingMicFILTER_2_FILTER_2_GAIN(val))
                {
					this._TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN = val;
                    OnPropertyChanged("TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN");
                }
			}
		}

		public Decimal FILTER_2_BW
		{
			get { return this._TIMP013BeamformingMicFILTER_2.FILTER_2_BW; }
			set 
			{
                // The range is 0.050 to 5.000 in steps of 0.001, so 0.0004 is clamped up to 0.050.
                // A value with more decimals, such as 0.3304, rounds to 330 thousandths inside the
                // check, passes, and is stored as given.
                Decimal val = value;
                if (val > FILTER_2_BW_Max)
                {
                    val = FILTER_2_BW_Max;
                }
                if (val < FILTER_2_BW_Min)
                {
                    val = FILTER_2_BW_Min;
                }
                if (IsValidFILTER_2_BW(val))
                {
					this._TIMP013BeamformingMicFILTER_2.FILTER_2_BW = val;
                    OnPropertyChanged("FILTER_2_BW");
                }
			}
		}

		public byte FILTER_2_ENABLE
		{
			get { return this._TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE; }
			set 
			{
                // Only 0, 1 and 2 can be stored; any larger byte is clamped to 2.
                byte val = value;
                if (val > FILTER_2_ENABLE_Max)
                {
                    val = FILTER_2_ENABLE_Max;
                }
                if (val < FILTER_2_ENABLE_Min)
                {
                    val = FILTER_2_ENABLE_Min;
                }
                if (IsValidFILTER_2_ENABLE(val))
                {
					this._TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE = val;
                    OnPropertyChanged("FILTER_2_ENABLE");
                }
			}
		}

		public String FILTER_2_ALL
		{
			get { return this._TIMP013BeamformingMicFILTER_2.FILTER_2_ALL; }
			set 
			{
                // Strings are not clamped: a null, or a string longer than three characters, fails
                // IsValidFILTER_2_ALL, and the old value stays with no event.
                String val = value;
                if (IsValidFILTER_2_ALL(val))
                {
					this._TIMP013BeamformingMicFILTER_2.FILTER_2_ALL = val;
                    OnPropertyChanged("FILTER_2_ALL");
                }
			}
		}

		public UInt32 ID
		{
			get { return this._TIMP013BeamformingMicFILTER_2.ID; }
			set 
			{
                // Values above 4294967040 are clamped to that maximum; every other value passes
                // because the increment is 1.
                UInt32 val = value;
                if (val > ID_Max)
                {
                    val = ID_Max;
                }
                if (val < ID_Min)
                {
                    val = ID_Min;
                }
                if (IsValidID(val))
                {
					this._TIMP013BeamformingMicFILTER_2.ID = val;
                    OnPropertyChanged("ID");
                }
			}
		}

		public String Label
		{
			get { return this._TIMP013BeamformingMicFILTER_2.Label; }
			set 
			{
                // A null label, or one longer than 255 characters, is ignored; the empty string is
                // accepted.
                String val = value;
                if (IsValidLabel(val))
                {
					this._TIMP013BeamformingMicFILTER_2.Label = val;
                    OnPropertyChanged("Label");
                }
			}
		}

		// All fields and properties automatically have constant static constraints exposed for each
		// one in the form of indididual properties. We can expand this list as needed.

		public static Byte FILTER_2_TYPE_Max { get{return 11; }}
		/// <summary>
		/// The setters and validators read each parameter's Min, Max and Increment. Its
		/// ParameterNumber matches the number used in the EPA config and macro strings, and its
		/// MaxParameterSize sets the field width in the EPA command payload and its length total.
		/// </summary>
		public static Byte FILTER_2_TYPE_Min { get{return 0; }}
		public static Byte FILTER_2_TYPE_Default { get{return 0; }}
		public static Byte FILTER_2_TYPE_Increment { get{return 1; }}
		public static Byte FILTER_2_TYPE_Precision { get{return 1; }}
		public static Boolean FILTER_2_TYPE_ReadOnly { get{return false; }}
		public static UInt32 FILTER_2_TYPE_ArrayCount { get{return 0; }}
		public static String FILTER_2_TYPE_Description { get{return "TYPE"; }}
		public static UInt32 FILTER_2_TYPE_ParameterNumber { get{return 1; }}
		public static UInt32 FILTER_2_TYPE_MaxParameterSize { get{return 3; }}
		public static UInt32 FILTER_2_TYPE_PropertyID { get{return 35; }}
		public static Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Max { get{return 20000.000M; }}
		public static Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Min { get{return 20.000M; }}
		public static Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Default { get{return 1000.000M; }}
		public static Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Increment { get{return 0.010M; }}
		public static Byte TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Precision { get{return 1; }}
		public static Boolean TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_ReadOnly { get{return false; }}
		public static UInt32 TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_ArrayCount { get{return 0; }}
		public static String TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Description { get{return "FCY"; }}
		public static UInt32 TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_ParameterNumber { get{return 2; }}
		public static UInt32 TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize { get{return 10; }}
		public static UInt32 TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_PropertyID { get{return 638; }}
		public static Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Max { get{return 15.000M; }}
		public static Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Min { get{return -15.000M; }}
		public static Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Default { get{return 0.000M; }}
		public static Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Increment { get{return 0.010M; }}
		public static Byte TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Precision { get{return 1; }}
		public static Boolean TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_ReadOnly { get{return false; }}
		public static UInt32 TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_ArrayCount { get{return 0; }}
		public static String TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Description { get{return "GAIN"; }}
		public static UInt32 TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_ParameterNumber { get{return 3; }}
		public static UInt32 TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize { get{return 7; }}
		public static UInt32 TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_PropertyID { get{return 639; }}
		public static Decimal FILTER_2_BW_Max { get{return 5.000M; }}
		public static Decimal FILTER_2_BW_Min { get{return 0.050M; }}
		public static Decimal FILTER_2_BW_Default { get{return 0.330M; }}
		public static Decimal FILTER_2_BW_Increment { get{return 0.001M; }}
		public static Byte FILTER_2_BW_Precision { get{return 2; }}
		public static Boolean FILTER_2_BW_ReadOnly { get{return false; }}
		public static UInt32 FILTER_2_BW_ArrayCount { get{return 0; }}
		public static String FILTER_2_BW_Description { get{return "BW"; }}
		public static UInt32 FILTER_2_BW_ParameterNumber { get{return 4; }}
		public static UInt32 FILTER_2_BW_MaxParameterSize { get{return 7; }}
		public static UInt32 FILTER_2_BW_PropertyID { get{return 38; }}
		public static Byte FILTER_2_ENABLE_Max { get{return 2; }}
		public static Byte FILTER_2_ENABLE_Min { get{return 0; }}
		public static Byte FILTER_2_ENABLE_Default { get{return 0; }}
		public static Byte FILTER_2_ENABLE_Increment { get{return 1; }}
		public static Byte FILTER_2_ENABLE_Precision { get{return 1; }}
		public static Boolean FILTER_2_ENABLE_ReadOnly { get{return false; }}
		public static UInt32 FILTER_2_ENABLE_ArrayCount { get{return 0; }}
		public static String FILTER_2_ENABLE_Description { get{return "ENABLE"; }}
		public static UInt32 FILTER_2_ENABLE_ParameterNumber { get{return 5; }}
		public static UInt32 FILTER_2_ENABLE_MaxParameterSize { get{return 6; }}
		public static UInt32 FILTER_2_ENABLE_PropertyID { get{return 39; }}
		public static UInt32 FILTER_2_ALL_Max { get{return 3; }}
		public static UInt32 FILTER_2_ALL_Min { get{return 0; }}
		public static UInt32 FILTER_2_ALL_Default { get{return 1; }}
		public static UInt32 FILTER_2_ALL_Increment { get{return 1; }}
		public static Byte FILTER_2_ALL_Precision { get{return 1; }}
		public static Boolean FILTER_2_ALL_ReadOnly { get{return false; }}
		public static UInt32 FILTER_2_ALL_ArrayCount { get{return 0; }}
		public static String FILTER_2_ALL_Description { get{return "ALL"; }}
		public static UInt32 FILTER_2_ALL_ParameterNumber { get{return 6; }}
		public static UInt32 FILTER_2_ALL_MaxParameterSize { get{return 3; }}
		public static UInt32 FILTER_2_ALL_PropertyID { get{return 40; }}
		public static UInt32 ID_Max { get{return 4294967040; }}
		public static UInt32 ID_Min { get{return 0; }}
		public static UInt32 ID_Default { get{return 0; }}
		public static UInt32 ID_Increment { get{return 1; }}
		public static Byte ID_Precision { get{return 1; }}
		public static Boolean ID_ReadOnly { get{return false; }}
		public static UInt32 ID_ArrayCount { get{return 0; }}
		public static String ID_Description { get{return ""; }}
		public static UInt32 ID_ParameterNumber { get{return 0; }}
		public static UInt32 ID_MaxParameterSize { get{return 0; }}
		public static UInt32 ID_PropertyID { get{return 1582; }}
		public static UInt32 Label_Max { get{return 255; }}
		public static UInt32 Label_Min { get{return 0; }}
		public static UInt32 Label_Default { get{return 0; }}
		public static UInt32 Label_Increment { get{return 1; }}
		public static Byte Label_Precision { get{return 1; }}
		public static Boolean Label_ReadOnly { get{return false; }}
		public static UInt32 Label_ArrayCount { get{return 0; }}
		public static String Label_Description { get{return ""; }}
		public static UInt32 Label_ParameterNumber { get{return 0; }}
		public static UInt32 Label_MaxParameterSize { get{return 0; }}
		public static UInt32 Label_PropertyID { get{return 65538; }}

		// Bulk operations

		public virtual void SetDefaultValues()
		{
			// Assigns through the setters, so each default is validated and raises PropertyChanged
			// if a listener is attached and the flag allows it; the two strings are set to an
			// empty literal.
			FILTER_2_TYPE = FILTER_2_TYPE_Default;
			TIMP013BeamformingMicFILTER_2_FILTER_2_FCY = TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Default;
			TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN = TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Default;
			FILTER_2_BW = FILTER_2_BW_Default;
			FILTER_2_ENABLE = FILTER_2_ENABLE_Default;
			FILTER_2_ALL = "";
			ID = ID_Default;
			Label = "";
		}

		public void SetValues(CTIMP013BeamformingMicFILTER_2 timp013beamformingmicfilter_2)
		{
			// Copies property by property through the setters rather than the struct, so values
			// are clamped and validated again and one event fires per property; the ID is copied
			// too. A null source throws NullReferenceException on this first read.
			FILTER_2_TYPE = timp013beamformingmicfilter_2.FILTER_2_TYPE;
			TIMP013BeamformingMicFILTER_2_FILTER_2_FCY = timp013beamformingmicfilter_2.TIMP013BeamformingMicFILTER_2_FILTER_2_FCY;
			TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN = timp013beamformingmicfilter_2.TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN;
			FILTER_2_BW = timp013beamformingmicfilter_2.FILTER_2_BW;
			FILTER_2_ENABLE = timp013beamformingmicfilter_2.FILTER_2_ENABLE;
			FILTER_2_ALL = timp013beamformingmicfilter_2.FILTER_2_ALL;
			ID = timp013beamformingmicfilter_2.ID;
			Label = timp013beamformingmicfilter_2.Label;
		}

        public override Boolean Equals(Object other)
        {
            // Compares all eight stored fields, reading the other object's private struct
            // directly; strings compare by content through ==, and the is test makes null or any
            // other type return false before a cast is tried.
            return other is CTIMP013BeamformingMicFILTER_2 && this._TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE && this._TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_FCY == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_FCY && this._TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN && this._TIMP013BeamformingMicFILTER_2.FILTER_2_BW == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.FILTER_2_BW && this._TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE && this._TIMP013BeamformingMicFILTER_2.FILTER_2_ALL == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.FILTER_2_ALL && this._TIMP013BeamformingMicFILTER_2.ID == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.ID && this._TIMP013BeamformingMicFILTER_2.Label == ((CTIMP013BeamformingMicFILTER_2)other)._TIMP013BeamformingMicFILTER_2.Label;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual Boolean IsValid()
        {
            return IsValidFILTER_2_TYPE(_TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE) || IsValidTIMP013BeamformingMicFILTER_2_FILTER_2_FCY(_TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_FCY) || IsValidTIMP013BeamformingMicFILTER_2_FILTER_2_GAIN(_TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN) || IsValidFILTER_2_BW(_TIMP013BeamformingMicFILTER_2.FILTER_2_BW) || IsValidFILTER_2_ENABLE(_TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE) || IsValidFILTER_2_ALL(_TIMP013BeamformingMicFILTER_2.FILTER_2_ALL) || IsValidID(_TIMP013BeamformingMicFILTER_2.ID) || IsValidLabel(_TIMP013BeamformingMicFILTER_2.Label);
        }

		// Property value to / from array conversion functions

        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            // Any exception below makes the method return false, and payload then keeps whatever
            // InitPayload and the partial writes left in it.
            Boolean success = true;
            C1Packet.InitPayload(out payload, 0x52B, 2);

            try
            {
                // Create the substrings
                C1Packet.SPayload FILTER_2_ALL_Payload = C1Packet.CreateStringPayload(this._TIMP013BeamformingMicFILTER_2.FILTER_2_ALL);
                C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(this._TIMP013BeamformingMicFILTER_2.Label);

                UInt32 position = 0;
                // The 50 bytes cover the fixed items: 1 for TYPE, three 16-byte slots for FCY,
                // GAIN and BW, and 1 for ENABLE (1 + 48 + 1). The 4 is the ID between the two
                // strings, and each string adds its own PayloadLength.
                UInt32 length = (UInt32)(50 +                       // Size of all non-string, non-array payload items 
                                           FILTER_2_ALL_Payload.Header.PayloadLength + 4 +   
                                           Label_Payload.Header.PayloadLength);
                payload.Payload = new Byte[length];

                // TYPE is written at offset 0. Each Decimal is then written as a 4-byte Single at
                // the start of a 16-byte slot, so FCY sits at offset 1, GAIN at 17 and BW at 33,
                // and ENABLE lands at 49.
                payload.Payload[position++] = this._TIMP013BeamformingMicFILTER_2.FILTER_2_TYPE;
                 
                BitConverter.GetBytes((Single)this._TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_FCY).CopyTo(payload.Payload, position);
                position += 16;
                 
                BitConverter.GetBytes((Single)this._TIMP013BeamformingMicFILTER_2.TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN).CopyTo(payload.Payload, position);
                position += 16;
                 
                BitConverter.GetBytes((Single)this._TIMP013BeamformingMicFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, position);
                position += 16;
                 
                payload.Payload[position++] = this._TIMP013BeamformingMicFILTER_2.FILTER_2_ENABLE;
                 
                // FILTER_2_ALL starts at offset 50; the offset then advances by the string
                // payload's PayloadLength, the same amount reserved for it in the buffer size.
                C1Packet.PayloadToByteArray(FILTER_2_ALL_Payload).CopyTo(payload.Payload, position);
                position += FILTER_2_ALL_Payload.Header.PayloadLength;
                 
                // The ID follows as 4 bytes in the machine's byte order, as BitConverter produces
                // them; the Label string fills the rest of the buffer.
                BitConverter.GetBytes(this._TIMP013BeamformingMicFILTER_2.ID).CopyTo(payload.Payload, position);
                position += 4;
                 
                C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, position);
                position += Label_Payload.Header.PayloadLength;
                 
                // Runs only after every field has been written, so it sees the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean success = true;

            // A payload of any type other than 0x52B is refused without touching the properties.
            if (payload.Header.PayloadType == 0x52B)
            {
                try
                {
					// With sendNotifications false, the shared flag silences OnPropertyChanged
					// while each setter runs. It is turned back on below, on the failure path as
					// well, so later edits notify again.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}

                    UInt32 position = 0;
                     
                    // Reads the fields in the same order and at the same offsets that
                    // GetPayloadData writes them, skipping 16 bytes after each Single. Values pass
                    // through the setters, so out-of-range numbers are clamped and off-step ones
                    // are ignored.
                    FILTER_2_TYPE = payload.Payload[position++];
                     
                    TIMP013BeamformingMicFILTER_2_FILTER_2_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)position);
                    position += 16;
                     
                    TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)position);
                    position += 16;
                     
                    FILTER_2_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)position);
                    position += 16;
                     
                    FILTER_2_ENABLE = payload.Payload[position++];

                    // ByteArrayToPayload advances position by reference past the embedded string,
                    // so the ID read that follows starts right after it.
                    C1Packet.SPayload FILTER_2_ALL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    FILTER_2_ALL = System.Text.Encoding.UTF8.GetString(FILTER_2_ALL_Payload.Payload);
                    
                    // When isCopy is true the current ID is kept, but the 4 ID bytes are still
                    // skipped, so the Label is read from the right offset.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)position);
                    }
                    position += 4;
                    
                    C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    Label = System.Text.Encoding.UTF8.GetString(Label_Payload.Payload);
                    
					// Restores the flag and sends one event named after the whole block in place
					// of the muted per-property events.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013BeamformingMicFILTER_2");
					}
                }
                catch
                {
                    // Restores the flag without sending an event. Fields read before the failure
                    // keep their new values, so a partial update is possible even though false is
                    // returned.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }

		public virtual void GetEPAConfigString(ref String configString)
		{
			// The prefix is the number 11 followed by the ID, for example "11,7," for ID 7.
			String configBeginning = String.Format("{0},{1},",
				11, ID);

			this.GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			// Appends one CRLF-terminated line for each numeric parameter from 1 to 5, numbered
			// like the ParameterNumber constants; ALL, ID and Label get no line. With the prefix
			// "11,7," and TYPE 3, the first line is "11,7,11,1,3".
			configString += String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning, 11, 1, FILTER_2_TYPE);

			// The decimal lines use InvariantCulture so the separator is always a period whatever
			// the machine's culture; FCY 1000.000 ends its line with "11,2,1000.000". The byte
			// lines have no fraction to localise.
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", 
				configBeginning, 11, 2, TIMP013BeamformingMicFILTER_2_FILTER_2_FCY);

			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", 
				configBeginning, 11, 3, TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN);

			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", 
				configBeginning, 11, 4, FILTER_2_BW);

			configString += String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning, 11, 5, FILTER_2_ENABLE);

		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// Overwrites configString instead of appending to it, giving only 11 and the ID, for
			// example "11,7".
			configString = String.Format("{0},{1}",
				11, ID);
		}

		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			// Only sub-block 11 is answered; for any other sub-block, or a parameter number
			// outside 1 to 6, macrostring is left unchanged.
			if (subBlockNumber == 11)
			{
				switch ((UInt32)parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}",
							prefix, FILTER_2_TYPE);
					break;
					case 2:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
							prefix, TIMP013BeamformingMicFILTER_2_FILTER_2_FCY);
					break;
					case 3:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
							prefix, TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN);
					break;
					case 4:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",
							prefix, FILTER_2_BW);
					break;
					case 5:
						macrostring = String.Format("{0},{1}",
							prefix, FILTER_2_ENABLE);
					break;
					case 6:
						macrostring = String.Format("{0},{1}",
							prefix, FILTER_2_ALL);
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Sums the fixed text widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label has no term here,
			// and ID contributes 0.
			UInt32 length =  
                         FILTER_2_TYPE_MaxParameterSize + 
                         TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize + 
                         TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize + 
                         FILTER_2_BW_MaxParameterSize + 
                         FILTER_2_ENABLE_MaxParameterSize + 
                         FILTER_2_ALL_MaxParameterSize + 
                         ID_MaxParameterSize + 
				0;

			payloadLength = String.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref String payload)
		{
            // Writes the five numbers and then ALL in the order SetEPACommandPayload reads them.
            // Each number is passed to C1Packet.ConvertNumberToString with its MaxParameterSize
            // and the length of the value's default text.
            payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013BeamformingMicFILTER_2_FILTER_2_FCY, TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize, TIMP013BeamformingMicFILTER_2_FILTER_2_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN, TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize, TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
            // This is padded with NUL characters to 3 characters. SetEPACommandPayload reads exactly 3
            // characters at this point.
            payload += FILTER_2_ALL.PadRight((Int32)FILTER_2_ALL_MaxParameterSize, '\0');
		}

		public virtual void SetEPACommandPayload(String payload)
		{
            Int32 position = 0;
            // Reads back with the same widths and order as GetEPACommandPayload, carrying the
            // running offset in position. TYPE and ENABLE go through Convert.ToByte, which throws
            // OverflowException for a number outside 0 to 255 before the setter can clamp it.
            FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_2_TYPE_MaxParameterSize));
			TIMP013BeamformingMicFILTER_2_FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref position, TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize);
			TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize);
			FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_2_BW_MaxParameterSize);
            FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_2_ENABLE_MaxParameterSize));
			// Takes exactly three characters and strips the NUL padding, so a 1 followed by two
			// NULs becomes "1". A payload shorter than position + 3 throws
			// ArgumentOutOfRangeException.
			FILTER_2_ALL = payload.Substring(position, 3).Trim(new Char[]{'\0'});
		}



        // Property validation functions

        protected bool IsValidFILTER_2_TYPE(Byte filter_2_type)
        {
            // The range check comes first. The step check exempts the maximum so that a Max off
            // the step grid still passes; with an increment of 1 it never fails.
            bool valid = true;
            if (filter_2_type < FILTER_2_TYPE_Min || 
                filter_2_type > FILTER_2_TYPE_Max)
            {
                valid = false;
            }
            else if ((filter_2_type % FILTER_2_TYPE_Increment != 0) &&
                (filter_2_type != FILTER_2_TYPE_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTIMP013BeamformingMicFILTER_2_FILTER_2_FCY(Decimal timp013beamformingmicfilter_2_filter_2_fcy)
        {
            bool valid = true;
            // Compares in thousandths as Int64 so Decimal values are checked on an integer grid.
            // Convert.ToInt64 rounds to the nearest whole number, so 1000.0004 counts as 1000000
            // and passes. The step is 0.010 × 1000 = 10, and Max is exempt.
            if (Convert.ToInt64(timp013beamformingmicfilter_2_filter_2_fcy * 1000) < Convert.ToInt64(TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Min * 1000) || 
                Convert.ToInt64(timp013beamformingmicfilter_2_filter_2_fcy * 1000) > Convert.ToInt64(TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Max * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp013beamformingmicfilter_2_filter_2_fcy * 1000) % Convert.ToInt64(TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Increment * 1000) != 0) &&
                (timp013beamformingmicfilter_2_filter_2_fcy != TIMP013BeamformingMicFILTER_2_FILTER_2_FCY_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTIMP013BeamformingMicFILTER_2_FILTER_2_GAIN(Decimal timp013beamformingmicfilter_2_filter_2_gain)
        {
            bool valid = true;
            // Uses the same thousandths scheme with a step of 10. Negative values work because C#
            // % keeps the dividend's sign, so any non-zero remainder, positive or negative,
            // rejects the value.
            if (Convert.ToInt64(timp013beamformingmicfilter_2_filter_2_gain * 1000) < Convert.ToInt64(TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Min * 1000) || 
                Convert.ToInt64(timp013beamformingmicfilter_2_filter_2_gain * 1000) > Convert.ToInt64(TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Max * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp013beamformingmicfilter_2_filter_2_gain * 1000) % Convert.ToInt64(TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Increment * 1000) != 0) &&
                (timp013beamformingmicfilter_2_filter_2_gain != TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidFILTER_2_BW(Decimal filter_2_bw)
        {
            bool valid = true;
            // A step of 0.001 becomes 1 thousandth, so only the range check can fail here.
            if (Convert.ToInt64(filter_2_bw * 1000) < Convert.ToInt64(FILTER_2_BW_Min * 1000) || 
                Convert.ToInt64(filter_2_bw * 1000) > Convert.ToInt64(FILTER_2_BW_Max * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(filter_2_bw * 1000) % Convert.ToInt64(FILTER_2_BW_Increment * 1000) != 0) &&
                (filter_2_bw != FILTER_2_BW_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidFILTER_2_ENABLE(Byte filter_2_enable)
        {
            bool valid = true;
            // Accepts only 0 to 2; the step test cannot fail with an increment of 1.
            if (filter_2_enable < FILTER_2_ENABLE_Min || 
                filter_2_enable > FILTER_2_ENABLE_Max)
            {
                valid = false;
            }
            else if ((filter_2_enable % FILTER_2_ENABLE_Increment != 0) &&
                (filter_2_enable != FILTER_2_ENABLE_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidFILTER_2_ALL(String filter_2_all)
        {
            bool valid = true;
            // The bounds apply to length, 0 to 3 characters; null is rejected before Length is
            // read.
            if (filter_2_all == null || filter_2_all.Length < FILTER_2_ALL_Min || filter_2_all.Length > FILTER_2_ALL_Max)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Only values above 4294967040 can fail, and the setter clamps those before calling
            // this.
            if (id < ID_Min || 
                id > ID_Max)
            {
                valid = false;
            }
            else if ((id % ID_Increment != 0) &&
                (id != ID_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidLabel(String label)
        {
            bool valid = true;
            // Checks length from 0 to 255 characters; null is rejected before Length is read.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }

            return valid;
        }

		// Events

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(String name)
		{
			// Events are raised only when a listener is attached and the flag that SetPayloadData
			// clears is set.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

        /// <summary>
        /// The only storage for all values. As a struct field it is held inline, and the setters
        /// change its fields in place.
        /// </summary>
        private CTIMP013BeamformingMicFILTER_2.STIMP013BeamformingMicFILTER_2 _TIMP013BeamformingMicFILTER_2;
        /// <summary>
        /// Shared with SetPayloadData, which clears it to mute events during a bulk load and sets
        /// it again afterwards.
        /// </summary>
        Boolean _SendNotification = true;

        /// <summary>
        /// Uses sequential layout with 1-byte packing, with fields in the same order as the
        /// properties and the binary payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013BeamformingMicFILTER_2
        {
			public Byte FILTER_2_TYPE;
			public Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_FCY;
			public Decimal TIMP013BeamformingMicFILTER_2_FILTER_2_GAIN;
			public Decimal FILTER_2_BW;
			public Byte FILTER_2_ENABLE;
			public String FILTER_2_ALL;
			public UInt32 ID;
			public String Label;
        }
	}
}
