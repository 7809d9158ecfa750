/*
 * Holds four level parameters (gain, mute, maximum gain, minimum gain) plus an ID and a label for
 * one block, and converts them to and from a binary packet payload and several comma-separated
 * text formats. Every value setter first clamps into the static Min/Max range, then runs the
 * matching IsValid check. It stores the value and raises PropertyChanged only when that check
 * passes, so a rejected value leaves the old one in place with no error. The Label setter skips
 * clamping and only runs IsValidLabel. The constructors, SetValues, SetPayloadData and
 * SetEPACommandPayload all write through these setters, so every incoming value gets the same
 * treatment. The _SendNotification flag, shared by SetPayloadData and OnPropertyChanged, lets a
 * bulk payload load replace per-field events with one summary event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP014PLinkInLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every instance value; the properties read and write these fields
        /// directly, and Equals compares them field by field. Sequential layout with Pack = 1 keeps
        /// the fields in declared order without padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014PLinkInLEVEL
        {
            public decimal TIMP014PLinkInLEVEL_LEVEL_GAIN;
            public byte TIMP014PLinkInLEVEL_LEVEL_MUTE;
            public decimal TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN;
            public uint ID;
            public string Label;
        }

        /// <summary>
        /// Starts zeroed by the runtime, so Label is null here until the constructor assigns it.
        /// </summary>
        private STIMP014PLinkInLEVEL _TIMP014PLinkInLEVEL;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent bulk
        /// load and sets it back before firing its single summary event, or when reading fails.
        /// </summary>
        private bool _SendNotification = true;


        //TIMP014PLinkInLEVEL_LEVEL_GAIN
        public static decimal TIMP014PLinkInLEVEL_LEVEL_GAIN_Max
        {
            // Static metadata for the gain parameter: its clamp range, default, step, and the
            // number and width used by the EPA text methods. ParameterNumber 1 is the number
            // GetEPAConfigString writes and GetEPAMacroString matches, and MaxParameterSize 8 is
            // the width handed to the C1Packet number/string converters.
            get { return 20.000M; }
        }
        public static decimal TIMP014PLinkInLEVEL_LEVEL_GAIN_Min
        {
            get { return -65.000M; }
        }
        public static decimal TIMP014PLinkInLEVEL_LEVEL_GAIN_Default
        {
            get { return 0.000M; }
        }
        public static decimal TIMP014PLinkInLEVEL_LEVEL_GAIN_Increment
        {
            get { return 0.500M; }
        }
        public static byte TIMP014PLinkInLEVEL_LEVEL_GAIN_Precision
        {
            get { return 1; }
        }
        public static bool TIMP014PLinkInLEVEL_LEVEL_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static string TIMP014PLinkInLEVEL_LEVEL_GAIN_Description
        {
            get { return "GAIN"; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 8; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 858; }
        }


        //TIMP014PLinkInLEVEL_LEVEL_MUTE
        public static byte TIMP014PLinkInLEVEL_LEVEL_MUTE_Max
        {
            // Mute allows 0, 1 or 2; with an increment of 1, every value in that range passes the
            // step check.
            get { return 2; }
        }
        public static byte TIMP014PLinkInLEVEL_LEVEL_MUTE_Min
        {
            get { return 0; }
        }
        public static byte TIMP014PLinkInLEVEL_LEVEL_MUTE_Default
        {
            get { return 0; }
        }
        public static byte TIMP014PLinkInLEVEL_LEVEL_MUTE_Increment
        {
            get { return 1; }
        }
        public static byte TIMP014PLinkInLEVEL_LEVEL_MUTE_Precision
        {
            get { return 1; }
        }
        public static bool TIMP014PLinkInLEVEL_LEVEL_MUTE_ReadOnly
        {
            get { return false; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MUTE_ArrayCount
        {
            get { return 0; }
        }
        public static string TIMP014PLinkInLEVEL_LEVEL_MUTE_Description
        {
            get { return "MUTE"; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get { return 8; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MUTE_PropertyID
        {
            get { return 859; }
        }


        //TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN
        public static decimal TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Max
        {
            // Maximum gain shares the gain range and step but defaults to the top of the range,
            // and uses a 6-wide field in the EPA command payload.
            get { return 20.000M; }
        }
        public static decimal TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Min
        {
            get { return -65.000M; }
        }
        public static decimal TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Default
        {
            get { return 20.000M; }
        }
        public static decimal TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Increment
        {
            get { return 0.500M; }
        }
        public static byte TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Precision
        {
            get { return 1; }
        }
        public static bool TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static string TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Description
        {
            get { return "MAX_GAIN"; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 5; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 860; }
        }


        //TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN
        public static decimal TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Max
        {
            get { return 20.000M; }
        }
        public static decimal TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Min
        {
            get { return -65.000M; }
        }
        public static decimal TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Default
        {
            // Defaults put MIN_GAIN at -65 and MAX_GAIN at 20, the two ends of the range all three
            // gain parameters share.
            get { return -65.000M; }
        }
        public static decimal TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Increment
        {
            get { return 0.500M; }
        }
        public static byte TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Precision
        {
            get { return 1; }
        }
        public static bool TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_ReadOnly
        {
            get { return false; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_ArrayCount
        {
            get { return 0; }
        }
        public static string TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Description
        {
            get { return "MIN_GAIN"; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 861; }
        }


        //ID
        public static uint ID_Max
        {
            // The ID setter clamps anything above this to 4294967040; for example 4294967295 is
            // stored as 4294967040.
            get { return 4294967040U; }
        }
        public static uint ID_Min
        {
            get { return 0U; }
        }
        public static uint ID_Default
        {
            get { return 0U; }
        }
        public static uint ID_Increment
        {
            get { return 1U; }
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


        //Label
        public static uint Label_Max
        {
            // For Label, Min and Max are character counts checked by IsValidLabel: a string longer
            // than 255 characters is rejected, not truncated.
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
            get { return 0x10002; }
        }






        
        /// <summary>
        /// Setter trace: 25 clamps to 20 and is stored; -70 clamps to -65; 3.25 is in range but
        /// 3250 is not a multiple of 500, so the validity check fails and the old value stays with
        /// no event.
        /// </summary>
        public decimal TIMP014PLinkInLEVEL_LEVEL_GAIN
        {
            get { return _TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN; }
            set 
            {
                decimal val = value;
                if (val > CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN_Max)
                {
                    val = CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN_Max;
                }
                if (val < CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN_Min)
                {
                    val = CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN_Min;
                }
                if (IsValidTIMP014PLinkInLEVEL_LEVEL_GAIN(val))
                {
                    _TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN = val;
                    OnPropertyChanged("TIMP014PLinkInLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Values above 2 are clamped to 2, so a byte of 5 from a payload is stored as 2.
        /// </summary>
        public byte TIMP014PLinkInLEVEL_LEVEL_MUTE
        {
            get { return _TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE; }
            set 
            {
                byte val = value;
                if (val > CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE_Max)
                {
                    val = CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE_Max;
                }
                if (val < CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE_Min)
                {
                    val = CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE_Min;
                }
                if (IsValidTIMP014PLinkInLEVEL_LEVEL_MUTE(val))
                {
                    _TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE = val;
                    OnPropertyChanged("TIMP014PLinkInLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Clamps and validates against the MAX_GAIN constants exactly as the gain setter does; for
        /// example 19.5 is stored, while 19.7 is rejected because 19700 is not a multiple of 500.
        /// </summary>
        public decimal TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN; }
            set 
            {
                decimal val = value;
                if (val > CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Max)
                {
                    val = CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Max;
                }
                if (val < CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Min)
                {
                    val = CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Min;
                }
                if (IsValidTIMP014PLinkInLEVEL_LEVEL_MAX_GAIN(val))
                {
                    _TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN = val;
                    OnPropertyChanged("TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// -64.5 scales to -64500, a multiple of 500, so it is stored; -64.75 leaves a remainder of
        /// -250 and is rejected.
        /// </summary>
        public decimal TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN; }
            set 
            {
                decimal val = value;
                if (val > CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Max)
                {
                    val = CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Max;
                }
                if (val < CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Min)
                {
                    val = CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Min;
                }
                if (IsValidTIMP014PLinkInLEVEL_LEVEL_MIN_GAIN(val))
                {
                    _TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN = val;
                    OnPropertyChanged("TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Clamping to ID_Max runs before IsValidID, and with an increment of 1 the step check
        /// always passes, so any uint ends up stored.
        /// </summary>
        public uint ID
        {
            get { return _TIMP014PLinkInLEVEL.ID; }
            set 
            {
                uint val = value;
                if (val > CTIMP014PLinkInLEVEL.ID_Max)
                {
                    val = CTIMP014PLinkInLEVEL.ID_Max;
                }
                if (val < CTIMP014PLinkInLEVEL.ID_Min)
                {
                    val = CTIMP014PLinkInLEVEL.ID_Min;
                }
                if (IsValidID(val))
                {
                    _TIMP014PLinkInLEVEL.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// No clamping here: a null or over-long label is dropped by IsValidLabel and the previous
        /// label remains.
        /// </summary>
        public string Label
        {
            get { return _TIMP014PLinkInLEVEL.Label; }
            set 
            {
                string val = value;
                if (IsValidLabel(val))
                {
                    _TIMP014PLinkInLEVEL.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }

        public CTIMP014PLinkInLEVEL()
        {
            // SetDefaultValues is virtual, so assigning the field directly keeps Label non-null
            // even if an override does not set it.
            _TIMP014PLinkInLEVEL.Label = string.Empty;

            // Runs every setter once; PropertyChanged has no subscribers yet, so construction
            // raises no events.
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults via this(), then copies the source through the setters, so each
        /// value is re-clamped and re-validated; a null source throws at the first property read.
        /// </summary>
        public CTIMP014PLinkInLEVEL(CTIMP014PLinkInLEVEL timp014plinkinlevel) : this()
        {
            SetValues(timp014plinkinlevel);
        }

        ~CTIMP014PLinkInLEVEL()
        {

        }

        /// <summary>
        /// Writes each default through its setter; these literals equal the static _Default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			TIMP014PLinkInLEVEL_LEVEL_GAIN = 0.000M;
			TIMP014PLinkInLEVEL_LEVEL_MUTE = 0;
			TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN = 20.000M;
			TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN = -65.000M;
			ID = 0U;
			Label = "";
        }

        /// <summary>
        /// Copies in declaration order through the setters, raising one PropertyChanged per stored
        /// field when there are subscribers and notifications are on; ID is always copied here,
        /// unlike SetPayloadData with isCopy set.
        /// </summary>
        public void SetValues(CTIMP014PLinkInLEVEL timp014plinkinlevel)
        {
            			TIMP014PLinkInLEVEL_LEVEL_GAIN = timp014plinkinlevel.TIMP014PLinkInLEVEL_LEVEL_GAIN; 
			TIMP014PLinkInLEVEL_LEVEL_MUTE = timp014plinkinlevel.TIMP014PLinkInLEVEL_LEVEL_MUTE; 
			TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN = timp014plinkinlevel.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN; 
			TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN = timp014plinkinlevel.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN; 
			ID = timp014plinkinlevel.ID; 
			Label = timp014plinkinlevel.Label; 
        }

		public override bool Equals(object other)
		{
			// Compares the raw backing fields rather than going through the properties; Label uses
			// string equality, so two labels match when their characters match.
			return other is CTIMP014PLinkInLEVEL &&
				_TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN == ((CTIMP014PLinkInLEVEL)other)._TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN &&_TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE == ((CTIMP014PLinkInLEVEL)other)._TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE &&_TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN == ((CTIMP014PLinkInLEVEL)other)._TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN &&_TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN == ((CTIMP014PLinkInLEVEL)other)._TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN &&_TIMP014PLinkInLEVEL.ID == ((CTIMP014PLinkInLEVEL)other)._TIMP014PLinkInLEVEL.ID &&_TIMP014PLinkInLEVEL.Label == ((CTIMP014PLinkInLEVEL)other)._TIMP014PLinkInLEVEL.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        public virtual bool IsValid()
        {
			return this.IsValidTIMP014PLinkInLEVEL_LEVEL_GAIN(_TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN)|| this.IsValidTIMP014PLinkInLEVEL_LEVEL_MUTE(_TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE)|| this.IsValidTIMP014PLinkInLEVEL_LEVEL_MAX_GAIN(_TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN)|| this.IsValidTIMP014PLinkInLEVEL_LEVEL_MIN_GAIN(_TIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN)|| this.IsValidID(_TIMP014PLinkInLEVEL.ID)|| this.IsValidLabel(_TIMP014PLinkInLEVEL.Label);
        }

        /// <summary>
        /// Builds a binary payload tagged with the TIMP014PLinkInLEVEL data type. Layout: gain at
        /// 0, mute at 16, max gain at 17, min gain at 33, ID at 49, and the label sub-payload at
        /// 53. Each gain is written as a 4-byte float at the start of a slot of sizeof(decimal) =
        /// 16 bytes, leaving the other 12 bytes zero, which gives the fixed 16+1+16+16+4 = 53
        /// bytes. Returns false if any step inside the try throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) 
        {
            bool retval = true;
            C1Packet.SPayload tempPayload;
            // InitPayload runs before the try, so the out parameter is already set when a later
            // step fails and false is returned.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP014PLinkInLEVEL, 2);
            try
            {
                uint payloadOffset = 0;
			
                // The label is wrapped in its own string payload first because its encoded length,
                // read from that header, sets the total buffer size.
                tempPayload = C1Packet.CreateStringPayload(_TIMP014PLinkInLEVEL.Label, 0);
                uint payloadSize = 53 + tempPayload.Header.PayloadLength;
                payload.Payload = new byte[payloadSize];

                // Casting decimal to float keeps about seven significant digits; gains on the 0.5
                // grid between -65 and 20 convert exactly.
                BitConverter.GetBytes((float)TIMP014PLinkInLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += sizeof(decimal);
                payload.Payload[payloadOffset++] = TIMP014PLinkInLEVEL_LEVEL_MUTE;
                BitConverter.GetBytes((float)TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += sizeof(decimal);
                BitConverter.GetBytes((float)TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += sizeof(decimal);
                BitConverter.GetBytes(ID).CopyTo(payload.Payload, payloadOffset);
                payloadOffset += sizeof(uint);

            // The label sub-payload, header included, is appended after the fixed 53 bytes;
            // SetPayloadData reads it back with ByteArrayToPayload from the same offset.
            C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, payloadOffset);
            payloadOffset += tempPayload.Header.PayloadLength;

                // Runs last, once the buffer holds every field.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Reverses GetPayloadData's layout: same offsets, floats widened back to decimal, then the
        /// label sub-payload decoded as UTF-8. Each value goes through its setter, so out-of-range
        /// values are clamped and off-step values are silently skipped. Returns false for a payload
        /// of another type or when a read throws, for example on a buffer shorter than 53 bytes;
        /// fields set before the failure keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP014PLinkInLEVEL)
            {
                try
                {
                    // With sendNotifications false, per-field events are suppressed and replaced
                    // at the end by one event named after the whole type.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint payloadOffset = 0;
				TIMP014PLinkInLEVEL_LEVEL_GAIN = ((decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadOffset)));
				payloadOffset += sizeof(decimal);
				TIMP014PLinkInLEVEL_LEVEL_MUTE = payload.Payload[payloadOffset++];
				TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN = ((decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadOffset)));
				payloadOffset += sizeof(decimal);
				TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN = ((decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadOffset)));
				payloadOffset += sizeof(decimal);
				// isCopy keeps this object's own ID, but the offset still advances past the 4 ID
				// bytes so the label is read from offset 53.
				if (!isCopy)
				{
					ID = BitConverter.ToUInt32(payload.Payload, (int)payloadOffset);
				}
                payloadOffset += sizeof(uint);


	            // ByteArrayToPayload advances payloadOffset by ref past the label sub-payload.
	            C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
    	        Label = System.Text.Encoding.UTF8.GetString(tempPayload.Payload);
                    
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014PLinkInLEVEL");
                    }  
                }
                catch
                {
                    // Restores notifications on failure so a thrown read cannot leave events
                    // switched off; this path sends no summary event.
                    _SendNotification = true;
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }
            return retval;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "1,<ID>,"; with ID 7 and the default gain 0.000, the first line
            // appended becomes "1,7,1,1,0.000" followed by CRLF.
            string configBeginning = string.Format("{0},{1},", (UInt16)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// Each appended line is the prefix, sub-block 1, the parameter number (1, 2, 5 or 6,
			// matching the ParameterNumber constants), then the value; gains use the invariant
			// culture, so the decimal separator is a dot.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, TIMP014PLinkInLEVEL_LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, TIMP014PLinkInLEVEL_LEVEL_MUTE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)5, TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)6, TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN);
        } 

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Assigns rather than appends, replacing whatever configString held; for ID 7 the
			// result is "1,7".
			configString = string.Format("{0},{1}", (UInt16)1, ID);
        }

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string formatstr = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 1 with parameter 1, 2, 5 or 6 sets macrostring, to "prefix,value";
			// any other combination leaves it unchanged.
			if (subBlockNumber == (UInt16)1)
			{
				switch (parameterNumber)
				{
					case ((UInt16)1): { macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014PLinkInLEVEL_LEVEL_GAIN); break; }
					case ((UInt16)2): { macrostring = string.Format("{0},{1}", prefix, TIMP014PLinkInLEVEL_LEVEL_MUTE); break; }
					case ((UInt16)5): { macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN); break; }
					case ((UInt16)6): { macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN); break; }
				}
			}

		}


		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the per-field widths, 8 + 8 + 6 + 6 + 0 = 28, and returns it as the string
			// "28".
			uint length = CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize + CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize + CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + CTIMP014PLinkInLEVEL.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}


        public virtual void GetEPACommandPayload(ref string payload)
        {
				// Appends gain, mute, max gain and min gain in that order, each with its
				// MaxParameterSize and the length of its current string form; SetEPACommandPayload
				// reads them back in the same order and widths.
				payload += C1Packet.ConvertNumberToString((decimal)(TIMP014PLinkInLEVEL_LEVEL_GAIN), CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize, (TIMP014PLinkInLEVEL_LEVEL_GAIN.ToString()).Length);
				payload += C1Packet.ConvertNumberToString((decimal)((decimal)TIMP014PLinkInLEVEL_LEVEL_MUTE), CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize, (TIMP014PLinkInLEVEL_LEVEL_MUTE.ToString()).Length);
				payload += C1Packet.ConvertNumberToString((decimal)(TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN), CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, (TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN.ToString()).Length);
				payload += C1Packet.ConvertNumberToString((decimal)(TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN), CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, (TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN.ToString()).Length);

        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Each ConvertStringToNumber call advances startIndex by ref, so the fields are
            // consumed in sequence in the order GetEPACommandPayload writes them; ID and Label are
            // not part of this payload.
            int startIndex = 0;
			TIMP014PLinkInLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte rounds the decimal and throws OverflowException outside 0 to 255;
			// values from 3 to 255 reach the setter and are clamped to 2.
			TIMP014PLinkInLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }

        //Set Values Functions
        protected bool IsValidTIMP014PLinkInLEVEL_LEVEL_GAIN(decimal timp014plinkinlevel_level_gain)
        {
            // Scales to thousandths and rounds with Convert.ToInt64 so the step test works on
            // integers: the range -65..20 becomes -65000..20000 and the step 0.5 becomes 500. A
            // value equal to Max passes even when it is off-step.
            bool retval = true;
            if ((Convert.ToInt64(timp014plinkinlevel_level_gain * 1000) < Convert.ToInt64(CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN_Min * 1000)) ||
                (Convert.ToInt64(timp014plinkinlevel_level_gain * 1000) > Convert.ToInt64(CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN_Max * 1000)))
            {
                retval = false;
            }

            else if ((Convert.ToInt64(timp014plinkinlevel_level_gain * 1000) % Convert.ToInt64(CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN_Increment * 1000) != 0) && (timp014plinkinlevel_level_gain != CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_GAIN_Max))
            {
                retval = false;
            }
            return retval;
        }

        protected bool IsValidTIMP014PLinkInLEVEL_LEVEL_MUTE(byte timp014plinkinlevel_level_mute)
        {
            // Same range-then-step pattern on raw bytes; with an increment of 1, only the range
            // test can fail.
            bool retval = true;
            if ((timp014plinkinlevel_level_mute < CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE_Min) ||
                (timp014plinkinlevel_level_mute > CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE_Max))
            {
                retval = false;
            }

            else if ((timp014plinkinlevel_level_mute % CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE_Increment != 0) && (timp014plinkinlevel_level_mute != CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MUTE_Max))
            {
                retval = false;
            }
            return retval;
        }

        protected bool IsValidTIMP014PLinkInLEVEL_LEVEL_MAX_GAIN(decimal timp014plinkinlevel_level_max_gain)
        {
            // Same scaled check against the MAX_GAIN constants; for example -65 gives -65000,
            // which is in range and divisible by 500, so it passes.
            bool retval = true;
            if ((Convert.ToInt64(timp014plinkinlevel_level_max_gain * 1000) < Convert.ToInt64(CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Min * 1000)) ||
                (Convert.ToInt64(timp014plinkinlevel_level_max_gain * 1000) > Convert.ToInt64(CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Max * 1000)))
            {
                retval = false;
            }

            else if ((Convert.ToInt64(timp014plinkinlevel_level_max_gain * 1000) % Convert.ToInt64(CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Increment * 1000) != 0) && (timp014plinkinlevel_level_max_gain != CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MAX_GAIN_Max))
            {
                retval = false;
            }
            return retval;
        }

        protected bool IsValidTIMP014PLinkInLEVEL_LEVEL_MIN_GAIN(decimal timp014plinkinlevel_level_min_gain)
        {
            // The Max exemption here compares against MIN_GAIN_Max, which is 20, so 20 passes both
            // through the step test and through the equality test.
            bool retval = true;
            if ((Convert.ToInt64(timp014plinkinlevel_level_min_gain * 1000) < Convert.ToInt64(CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Min * 1000)) ||
                (Convert.ToInt64(timp014plinkinlevel_level_min_gain * 1000) > Convert.ToInt64(CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Max * 1000)))
            {
                retval = false;
            }

            else if ((Convert.ToInt64(timp014plinkinlevel_level_min_gain * 1000) % Convert.ToInt64(CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Increment * 1000) != 0) && (timp014plinkinlevel_level_min_gain != CTIMP014PLinkInLEVEL.TIMP014PLinkInLEVEL_LEVEL_MIN_GAIN_Max))
            {
                retval = false;
            }
            return retval;
        }

        protected bool IsValidID(UInt32 id)
        {
            // Only values above 4294967040 fail, and the ID setter clamps before calling this, so
            // a value that arrives through the setter always passes.
            bool retval = true;
            if ((id < CTIMP014PLinkInLEVEL.ID_Min) ||
                (id > CTIMP014PLinkInLEVEL.ID_Max))
            {
                retval = false;
            }

            else if ((id % CTIMP014PLinkInLEVEL.ID_Increment != 0) && (id != CTIMP014PLinkInLEVEL.ID_Max))
            {
                retval = false;
            }
            return retval;
        }

        protected bool IsValidLabel(string label)
        {
            // Null is tested first, so the Length reads never run on null; the Label_Min test of 0
            // holds for any string.
            bool retval = true;
            if ((label == null) || (label.Length < CTIMP014PLinkInLEVEL.Label_Min) || (label.Length > CTIMP014PLinkInLEVEL.Label_Max))
            {
                retval = false;
            }
            return retval;
        }



		/// <summary>
		/// Raised once per field by each setter that stores a value, and once with the name
		/// "TIMP014PLinkInLEVEL" after a silent SetPayloadData.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
            // Needs both a subscriber and the _SendNotification flag; the handlers run
            // synchronously on the thread that called the setter.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
