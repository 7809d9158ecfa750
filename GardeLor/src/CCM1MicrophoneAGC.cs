/*
 * Holds one set of automatic gain control settings (enable, gain, target level, response time,
 * threshold) plus an ID, and converts them to and from a binary C1Packet payload and
 * comma-separated EPA text strings. Each public setter clamps the incoming value to its static
 * Min/Max, checks it against its step grid, and stores it only if that check passes, raising
 * PropertyChanged with the property name. The static metadata properties supply the defaults, the
 * parameter numbers and the field widths used by the text formats. Loading from a payload or from
 * another instance goes through the same setters. The _SendNotification flag lets SetPayloadData
 * mute the per-property events and raise one combined event instead.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;

namespace GardeLor
{
    /// <summary>
    /// Implements INotifyPropertyChanged so listeners see each accepted change. A value the setter
    /// rejects leaves the old value in place and raises nothing.
    /// </summary>
    public class CCM1MicrophoneAGC : INotifyPropertyChanged
    {
        /// <summary>
        /// The defaults are assigned through the setters, so each one is also clamped and
        /// grid-checked. No handler can be attached yet, so no events fire here.
        /// </summary>
        public CCM1MicrophoneAGC()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first applies the defaults, then SetValues copies each field
        /// from the source through the setters. A null source throws NullReferenceException on the
        /// first read.
        /// </summary>
        public CCM1MicrophoneAGC(CCM1MicrophoneAGC cm1microphoneagc) : this()
        {
            SetValues(cm1microphoneagc);
        }

        ~CCM1MicrophoneAGC()
        {
        }

        /// <summary>
        /// Backing storage for all six values. Equals, IsValid, GetPayloadData and the EPA methods
        /// read these fields directly, bypassing the property getters. Sequential layout with Pack
        /// = 1 keeps the declaration order with no padding when marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SCM1MicrophoneAGC
        {
            public byte AGC_ENABLE;
            public Decimal AGC_GAIN;
            public Decimal AGC_TARGET_LEVEL;
            public UInt16 AGC_RESPONSE_TIME;
            public Decimal AGC_THRESHOLD;
            public UInt32 ID;
        }

        private SCM1MicrophoneAGC _CM1MicrophoneAGC;

        /// <summary>
        /// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and that
        /// method sets it back to true on both its success path and its exception path.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Every byte value ends up stored. Values above 2 are clamped to 2 before the check, so
        /// setting 5 stores 2, and 0, 1 and 2 all sit on the step of 1.
        /// </summary>
        public Byte AGC_ENABLE
        {
            get
            {
                return this._CM1MicrophoneAGC.AGC_ENABLE;
            }
            set
            {
                Byte setValue = value;

                if (setValue > 2)
                    setValue = 2;

                if (setValue < 0)
                    setValue = 0;

                if (this.IsValidAGC_ENABLE(setValue))
                {
                    this._CM1MicrophoneAGC.AGC_ENABLE = setValue;
                    this.OnPropertyChanged("AGC_ENABLE");
                }
            }
        }

        /// <summary>
        /// Min, Max and Default mirror the bounds used by the setter and IsValidAGC_ENABLE.
        /// ParameterNumber 1 is the number written before this value in the EPA strings, and
        /// MaxParameterSize 3 is the width passed for it when building the EPA command payload.
        /// </summary>
        public static Byte AGC_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }

        public static Byte AGC_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }

        public static Byte AGC_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }

        public static Byte AGC_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }

        public static Byte AGC_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }

        public static Boolean AGC_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 AGC_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String AGC_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }

        public static UInt32 AGC_ENABLE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static UInt32 AGC_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 AGC_ENABLE_PropertyID
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Returns true for 0, 1 and 2, and false for anything above 2.
        /// </summary>
        protected Boolean IsValidAGC_ENABLE(Byte agc_enable)
        {
            bool blnRetVal = true;

            if ((agc_enable < 0) || (agc_enable > 2))
            {
                blnRetVal = false;
            }
            else if ((agc_enable % 1 != 0) && (agc_enable != 2))
            {
                blnRetVal = false;
            }

            return blnRetVal;
        }

        /// <summary>
        /// Clamps to 0–18, then requires a multiple of 0.5. An off-grid value is dropped silently,
        /// keeping the old value and raising no event. Example: 25 becomes 18 and is stored, while
        /// 7.3 gives 7300 and 7300 % 500 = 300, so 7.3 is rejected.
        /// </summary>
        public Decimal AGC_GAIN
        {
            get
            {
                return this._CM1MicrophoneAGC.AGC_GAIN;
            }
            set
            {
                Decimal setValue = value;

                if (setValue > 18.00M)
                    setValue = 18.00M;

                if (setValue < 0.00M)
                    setValue = 0.00M;

                if (this.IsValidAGC_GAIN(setValue))
                {
                    this._CM1MicrophoneAGC.AGC_GAIN = setValue;
                    this.OnPropertyChanged("AGC_GAIN");
                }
            }
        }

        /// <summary>
        /// Range 0–18 in steps of 0.5 with default 6. ParameterNumber 2 tags this value in the EPA
        /// strings, and MaxParameterSize 6 is its width in the EPA command payload and its share of
        /// GetEPAPayloadLength.
        /// </summary>
        public static Decimal AGC_GAIN_Max
        {
            get
            {
                return 18.00M;
            }
        }

        public static Decimal AGC_GAIN_Min
        {
            get
            {
                return 0.00M;
            }
        }

        public static Decimal AGC_GAIN_Default
        {
            get
            {
                return 6.00M;
            }
        }

        public static Decimal AGC_GAIN_Increment
        {
            get
            {
                return .50M;
            }
        }

        public static Byte AGC_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }

        public static Boolean AGC_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 AGC_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String AGC_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }

        public static UInt32 AGC_GAIN_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static UInt32 AGC_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static UInt32 AGC_GAIN_PropertyID
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Multiplies by 1000 and converts to Int64 so that the range and the 0.5 step (500) are
        /// tested as integers. Convert.ToInt64 rounds to the nearest integer, so any fraction finer
        /// than thousandths is rounded away before the modulo. Max is exempt from the step test,
        /// though 18000 is itself a multiple of 500.
        /// </summary>
        protected Boolean IsValidAGC_GAIN(Decimal agc_gain)
        {
            bool blnRetVal = true;

            if ((Convert.ToInt64(agc_gain * 1000) < Convert.ToInt64(0.00M)) || (Convert.ToInt64(agc_gain * 1000) > Convert.ToInt64(18000.00M)))
            {
                blnRetVal = false;
            }
            else if ((Convert.ToInt64(agc_gain * 1000) % Convert.ToInt64(500.00M) != 0) && (agc_gain != 18.00M))
            {
                blnRetVal = false;
            }

            return blnRetVal;
        }

        /// <summary>
        /// Clamps to -30–20, then requires a multiple of 0.5. For example, 25 stores 20 and -40
        /// stores -30, while 1.2 gives 1200 % 500 = 200 and is rejected, leaving the prior value.
        /// </summary>
        public Decimal AGC_TARGET_LEVEL
        {
            get
            {
                return this._CM1MicrophoneAGC.AGC_TARGET_LEVEL;
            }
            set
            {
                Decimal setValue = value;

                if (setValue > 20.00M)
                    setValue = 20.00M;

                if (setValue < -30.00M)
                    setValue = -30.00M;

                if (this.IsValidAGC_TARGET_LEVEL(setValue))
                {
                    this._CM1MicrophoneAGC.AGC_TARGET_LEVEL = setValue;
                    this.OnPropertyChanged("AGC_TARGET_LEVEL");
                }
            }
        }

        /// <summary>
        /// Range -30–20 in steps of 0.5 with default 0. ParameterNumber 3 tags it in the EPA
        /// strings, and MaxParameterSize 7 is its EPA command payload width.
        /// </summary>
        public static Decimal AGC_TARGET_LEVEL_Max
        {
            get
            {
                return 20.00M;
            }
        }

        public static Decimal AGC_TARGET_LEVEL_Min
        {
            get
            {
                return -30.00M;
            }
        }

        public static Decimal AGC_TARGET_LEVEL_Default
        {
            get
            {
                return 0.00M;
            }
        }

        public static Decimal AGC_TARGET_LEVEL_Increment
        {
            get
            {
                return .50M;
            }
        }

        public static Byte AGC_TARGET_LEVEL_Precision
        {
            get
            {
                return 1;
            }
        }

        public static Boolean AGC_TARGET_LEVEL_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 AGC_TARGET_LEVEL_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String AGC_TARGET_LEVEL_Description
        {
            get
            {
                return "TARGET_LEVEL";
            }
        }

        public static UInt32 AGC_TARGET_LEVEL_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 AGC_TARGET_LEVEL_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 AGC_TARGET_LEVEL_PropertyID
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Same scaled integer check as the gain, with bounds -30000 and 20000. An on-grid negative
        /// value still leaves a zero remainder, e.g. -12.5 gives -12500 % 500 = 0.
        /// </summary>
        protected Boolean IsValidAGC_TARGET_LEVEL(Decimal agc_target_level)
        {
            bool blnRetVal = true;

            if ((Convert.ToInt64(agc_target_level * 1000) < Convert.ToInt64(-30000.00M)) || (Convert.ToInt64(agc_target_level * 1000) > Convert.ToInt64(20000.00M)))
            {
                blnRetVal = false;
            }
            else if ((Convert.ToInt64(agc_target_level * 1000) % Convert.ToInt64(500.00M) != 0) && (agc_target_level != 20.00M))
            {
                blnRetVal = false;
            }

            return blnRetVal;
        }

        /// <summary>
        /// Clamps to 100–10000, then requires steps of 10 counted from 100. For example, 50 is
        /// raised to 100 and 20000 lowered to 10000, while 2005 gives (2005 - 100) % 10 = 5 and is
        /// rejected.
        /// </summary>
        public UInt16 AGC_RESPONSE_TIME
        {
            get
            {
                return this._CM1MicrophoneAGC.AGC_RESPONSE_TIME;
            }
            set
            {
                UInt16 setValue = value;

                if (setValue > 10000)
                    setValue = 10000;

                if (setValue < 100)
                    setValue = 100;

                if (this.IsValidAGC_RESPONSE_TIME(setValue))
                {
                    this._CM1MicrophoneAGC.AGC_RESPONSE_TIME = setValue;
                    this.OnPropertyChanged("AGC_RESPONSE_TIME");
                }
            }
        }

        /// <summary>
        /// Range 100–10000 in steps of 10 with default 2000. ParameterNumber 4 tags it in the EPA
        /// strings, and MaxParameterSize 7 is its EPA command payload width.
        /// </summary>
        public static UInt16 AGC_RESPONSE_TIME_Max
        {
            get
            {
                return 10000;
            }
        }

        public static UInt16 AGC_RESPONSE_TIME_Min
        {
            get
            {
                return 100;
            }
        }

        public static UInt16 AGC_RESPONSE_TIME_Default
        {
            get
            {
                return 2000;
            }
        }

        public static UInt16 AGC_RESPONSE_TIME_Increment
        {
            get
            {
                return 10;
            }
        }

        public static Byte AGC_RESPONSE_TIME_Precision
        {
            get
            {
                return 1;
            }
        }

        public static Boolean AGC_RESPONSE_TIME_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 AGC_RESPONSE_TIME_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String AGC_RESPONSE_TIME_Description
        {
            get
            {
                return "RESPONSE_TIME";
            }
        }

        public static UInt32 AGC_RESPONSE_TIME_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static UInt32 AGC_RESPONSE_TIME_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 AGC_RESPONSE_TIME_PropertyID
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// The subtraction happens in int and only after the range test, so it cannot go below
        /// zero. Because 100 is itself a multiple of 10, the grid matches a plain multiple-of-10
        /// test.
        /// </summary>
        protected Boolean IsValidAGC_RESPONSE_TIME(UInt16 agc_response_time)
        {
            bool blnRetVal = true;

            if ((agc_response_time < 100) || (agc_response_time > 10000))
            {
                blnRetVal = false;
            }
            else if (((agc_response_time - 100) % 10 != 0) && (agc_response_time != 10000))
            {
                blnRetVal = false;
            }

            return blnRetVal;
        }

        /// <summary>
        /// Clamps to -50–0, then requires a multiple of 0.5. Any positive input becomes 0 and -60
        /// becomes -50, while -25.3 gives -25300 % 500 = -300, which is nonzero, so it is rejected.
        /// </summary>
        public Decimal AGC_THRESHOLD
        {
            get
            {
                return this._CM1MicrophoneAGC.AGC_THRESHOLD;
            }
            set
            {
                Decimal setValue = value;

                if (setValue > 0.00M)
                    setValue = 0.00M;

                if (setValue < -50.00M)
                    setValue = -50.00M;

                if (this.IsValidAGC_THRESHOLD(setValue))
                {
                    this._CM1MicrophoneAGC.AGC_THRESHOLD = setValue;
                    this.OnPropertyChanged("AGC_THRESHOLD");
                }
            }
        }

        /// <summary>
        /// Range -50–0 in steps of 0.5 with default -25. ParameterNumber 5 tags it in the EPA
        /// strings, and MaxParameterSize 7 is its EPA command payload width.
        /// </summary>
        public static Decimal AGC_THRESHOLD_Max
        {
            get
            {
                return 0.00M;
            }
        }

        public static Decimal AGC_THRESHOLD_Min
        {
            get
            {
                return -50.00M;
            }
        }

        public static Decimal AGC_THRESHOLD_Default
        {
            get
            {
                return -25.00M;
            }
        }

        public static Decimal AGC_THRESHOLD_Increment
        {
            get
            {
                return .50M;
            }
        }

        public static Byte AGC_THRESHOLD_Precision
        {
            get
            {
                return 1;
            }
        }

        public static Boolean AGC_THRESHOLD_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 AGC_THRESHOLD_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static String AGC_THRESHOLD_Description
        {
            get
            {
                return "THRESHOLD";
            }
        }

        public static UInt32 AGC_THRESHOLD_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static UInt32 AGC_THRESHOLD_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static UInt32 AGC_THRESHOLD_PropertyID
        {
            get
            {
                return 9;
            }
        }

        /// <summary>
        /// In C# the remainder takes the sign of the dividend. An on-grid negative value therefore
        /// yields 0 and an off-grid one a negative remainder, and the != 0 test catches both.
        /// </summary>
        protected Boolean IsValidAGC_THRESHOLD(Decimal agc_threshold)
        {
            bool blnRetVal = true;

            if ((Convert.ToInt64(agc_threshold * 1000) < Convert.ToInt64(-50000.00M)) || (Convert.ToInt64(agc_threshold * 1000) > Convert.ToInt64(0.00M)))
            {
                blnRetVal = false;
            }
            else if ((Convert.ToInt64(agc_threshold * 1000) % Convert.ToInt64(500.00M) != 0) && (agc_threshold != 0.00M))
            {
                blnRetVal = false;
            }

            return blnRetVal;
        }

        /// <summary>
        /// Values above ID_Max are clamped to it, and every value from 0 through ID_Max is then
        /// accepted. ID is not one of the EPA parameter lines: it appears only in the prefix built
        /// by GetEPAConfigString(ref) and in GetEPAGroupConfigString. SetPayloadData skips it when
        /// isCopy is true.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return this._CM1MicrophoneAGC.ID;
            }
            set
            {
                UInt32 setValue = value;

                if (setValue > 4294967040)
                    setValue = 4294967040;

                if (setValue < 0)
                    setValue = 0;

                if (this.IsValidID(setValue))
                {
                    this._CM1MicrophoneAGC.ID = setValue;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ParameterNumber 0 and MaxParameterSize 0 mean ID adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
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

        public static Byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static Boolean ID_ReadOnly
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
                return 322;
            }
        }

        /// <summary>
        /// Accepts 0 through ID_Max. With a step of 1, every integer in that range passes.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            bool blnRetVal = true;

            if ((id < 0) || (id > 4294967040))
            {
                blnRetVal = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                blnRetVal = false;
            }

            return blnRetVal;
        }

        /// <summary>
        /// Assigns through the setters, so each default is clamped, validated and announced to any
        /// subscribers. It is virtual, so a derived type can replace the defaults, including when
        /// the constructor calls it.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.AGC_ENABLE = CCM1MicrophoneAGC.AGC_ENABLE_Default;
            this.AGC_GAIN = CCM1MicrophoneAGC.AGC_GAIN_Default;
            this.AGC_TARGET_LEVEL = CCM1MicrophoneAGC.AGC_TARGET_LEVEL_Default;
            this.AGC_RESPONSE_TIME = CCM1MicrophoneAGC.AGC_RESPONSE_TIME_Default;
            this.AGC_THRESHOLD = CCM1MicrophoneAGC.AGC_THRESHOLD_Default;
            this.ID = CCM1MicrophoneAGC.ID_Default;
        }

        /// <summary>
        /// Copies through the public getters and setters, so each value is revalidated and each
        /// accepted change raises PropertyChanged. Unlike SetPayloadData with isCopy, this always
        /// copies ID.
        /// </summary>
        public void SetValues(CCM1MicrophoneAGC cm1microphoneagc)
        {
            this.AGC_ENABLE = cm1microphoneagc.AGC_ENABLE;
            this.AGC_GAIN = cm1microphoneagc.AGC_GAIN;
            this.AGC_TARGET_LEVEL = cm1microphoneagc.AGC_TARGET_LEVEL;
            this.AGC_RESPONSE_TIME = cm1microphoneagc.AGC_RESPONSE_TIME;
            this.AGC_THRESHOLD = cm1microphoneagc.AGC_THRESHOLD;
            this.ID = cm1microphoneagc.ID;
        }

        /// <summary>
        /// Compares all six backing fields, ID included. A null argument or any object that is not
        /// a CCM1MicrophoneAGC returns false. Decimal equality ignores scale, so a stored 6.00
        /// equals 6.
        /// </summary>
        public override bool Equals(object other)
        {
            bool blnRetVal = false;

            if (other is CCM1MicrophoneAGC)
            {
                blnRetVal = ((this._CM1MicrophoneAGC.AGC_ENABLE == ((CCM1MicrophoneAGC)other)._CM1MicrophoneAGC.AGC_ENABLE) &&
                             (this._CM1MicrophoneAGC.AGC_GAIN == ((CCM1MicrophoneAGC)other)._CM1MicrophoneAGC.AGC_GAIN) && 
                             (this._CM1MicrophoneAGC.AGC_TARGET_LEVEL == ((CCM1MicrophoneAGC)other)._CM1MicrophoneAGC.AGC_TARGET_LEVEL) && 
                             (this._CM1MicrophoneAGC.AGC_RESPONSE_TIME == ((CCM1MicrophoneAGC)other)._CM1MicrophoneAGC.AGC_RESPONSE_TIME) && 
                             (this._CM1MicrophoneAGC.AGC_THRESHOLD == ((CCM1MicrophoneAGC)other)._CM1MicrophoneAGC.AGC_THRESHOLD) && 
                             (this._CM1MicrophoneAGC.ID == ((CCM1MicrophoneAGC)other)._CM1MicrophoneAGC.ID));
            }

            return blnRetVal;
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The per-field checks are joined with ||, so this returns true as soon as any one stored
        /// field passes its own check.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (this.IsValidAGC_ENABLE(this._CM1MicrophoneAGC.AGC_ENABLE) ||
                    this.IsValidAGC_GAIN(this._CM1MicrophoneAGC.AGC_GAIN) ||
                    this.IsValidAGC_TARGET_LEVEL(this._CM1MicrophoneAGC.AGC_TARGET_LEVEL) ||
                    this.IsValidAGC_RESPONSE_TIME(this._CM1MicrophoneAGC.AGC_RESPONSE_TIME) ||
                    this.IsValidAGC_THRESHOLD(this._CM1MicrophoneAGC.AGC_THRESHOLD) ||
                    this.IsValidID(this._CM1MicrophoneAGC.ID));
        }

        /// <summary>
        /// Fills a payload initialised with type 16, the same type SetPayloadData requires. It
        /// returns false if any step throws.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            bool blnRetVal = true;

            C1Packet.InitPayload(out payload, 16, 3);

            try
            {
                UInt32 ParameterIndex = 0;

                // 55 = 1 (enable) + 16 (gain) + 16 (target level) + 2 (response time) + 16
                // (threshold) + 4 (ID), matching the index advances below.
                UInt32 Index = 55;
                payload.Payload = new Byte[Index];

                payload.Payload[ParameterIndex++] = this._CM1MicrophoneAGC.AGC_ENABLE;
                // The decimal is narrowed to a 4-byte Single written at offset 1, and the index
                // then advances by 16, so bytes 5–16 stay zero from the new array. The resulting
                // offsets are: gain 1, target level 17, response time 33, threshold 35, ID 51.
                BitConverter.GetBytes((Single)this._CM1MicrophoneAGC.AGC_GAIN).CopyTo(payload.Payload, ParameterIndex);
                ParameterIndex += 16;
                BitConverter.GetBytes((Single)this._CM1MicrophoneAGC.AGC_TARGET_LEVEL).CopyTo(payload.Payload, ParameterIndex);
                ParameterIndex += 16;
                // BitConverter writes in the host's byte order. SetPayloadData reads with the same
                // converter, so the two agree on one machine.
                BitConverter.GetBytes(this._CM1MicrophoneAGC.AGC_RESPONSE_TIME).CopyTo(payload.Payload, ParameterIndex);
                ParameterIndex += 2;
                BitConverter.GetBytes((Single)this._CM1MicrophoneAGC.AGC_THRESHOLD).CopyTo(payload.Payload, ParameterIndex);
                ParameterIndex += 16;
                BitConverter.GetBytes(this._CM1MicrophoneAGC.ID).CopyTo(payload.Payload, ParameterIndex);
                ParameterIndex += 4;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                blnRetVal = false;
            }

            return blnRetVal;
        }

        /// <summary>
        /// Decodes the layout written by GetPayloadData, at the same offsets, through the setters,
        /// so clamping and grid checks apply. Values on the 0.5 grid survive the Single round trip
        /// exactly. Any payload type other than 16 returns false without touching a field.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool blnRetVal = true;

            if (payload.Header.PayloadType == 16)
            {
                try
                {
                    // With sendNotifications false, per-property events are muted. A single
                    // "CM1MicrophoneAGC" event is raised once all fields are set.
                    if (!sendNotifications)
                        this._SendNotification = false;

                    UInt32 ParameterIndex = 0;

                    this.AGC_ENABLE = payload.Payload[ParameterIndex++];
                    // Converting a Single back to decimal drops trailing zeros, so a gain stored
                    // as 6.00 comes back as 6, and the EPA strings then show "6" instead of
                    // "6.00".
                    this.AGC_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)ParameterIndex);
                    ParameterIndex += 16;
                    this.AGC_TARGET_LEVEL = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)ParameterIndex);
                    ParameterIndex += 16;
                    this.AGC_RESPONSE_TIME = BitConverter.ToUInt16(payload.Payload, (Int32)ParameterIndex);
                    ParameterIndex += 2;
                    this.AGC_THRESHOLD = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)ParameterIndex);
                    ParameterIndex += 16;
                    // With isCopy, this instance keeps its own ID while taking every other setting
                    // from the payload.
                    if (!isCopy) this.ID = BitConverter.ToUInt32(payload.Payload, (Int32)ParameterIndex);
                    ParameterIndex += 4;

                    if (!sendNotifications)
                    {
                        this._SendNotification = true;
                        this.OnPropertyChanged("CM1MicrophoneAGC");
                    }
                }
                catch
                {
                    // Reached when a read throws, for example on a payload array that is null or
                    // shorter than 55 bytes. Fields already assigned keep their new values,
                    // notifications are re-enabled, and false is returned.
                    _SendNotification = true;
                    blnRetVal = false;
                }
            }
            else
                blnRetVal = false;

            return blnRetVal;
        }

        /// <summary>
        /// Builds the prefix "4,&lt;ID&gt;," for each line. For example, ID 12 with the default
        /// enable 0 gives the first line "4,12,4,1,0".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            string configBeginning = String.Format("{0},{1},", 4, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 1, AGC_ENABLE);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 4, 2, AGC_GAIN);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 4, 3, AGC_TARGET_LEVEL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 4, AGC_RESPONSE_TIME);
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 4, 5, AGC_THRESHOLD);
        }

        /// <summary>
        /// Overwrites the string rather than appending to it, giving e.g. "4,12" for ID 12.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", 4, this.ID);
        }

        /// <summary>
        /// Only sub-block 4 with parameter 1–5 sets macrostring, to "&lt;prefix&gt;,&lt;value&gt;".
        /// For example, prefix "M" with parameter 2 and a gain of 6.00 gives "M,6.00". Any other
        /// combination leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            string configString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if ((subBlockNumber == 4))
            {
                if (parameterNumber == 1)
                {
                    macrostring = String.Format("{0},{1}", prefix, AGC_ENABLE);
                    return;
                }

                if (parameterNumber == 2)
                {
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_GAIN);
                    return;
                }

                if (parameterNumber == 3)
                {
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_TARGET_LEVEL);
                    return;
                }

                if (parameterNumber == 4)
                {
                    macrostring = String.Format("{0},{1}", prefix, AGC_RESPONSE_TIME);
                    return;
                }

                if (parameterNumber == 5)
                {
                    macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_THRESHOLD);
                }
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize values, 3 + 6 + 7 + 7 + 7 + 0 = 30, so the result is always
        /// "30".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 payload = (UInt32)(AGC_ENABLE_MaxParameterSize + AGC_GAIN_MaxParameterSize + AGC_TARGET_LEVEL_MaxParameterSize + AGC_RESPONSE_TIME_MaxParameterSize + AGC_THRESHOLD_MaxParameterSize + ID_MaxParameterSize);

            payloadLength = String.Format("{0}", payload);
        }

        /// <summary>
        /// Appends parameters 1–5 in order, passing each value with its MaxParameterSize and the
        /// length of its current-culture ToString. ID is not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += C1Packet.ConvertNumberToString(this.AGC_ENABLE, AGC_ENABLE_MaxParameterSize, this.AGC_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.AGC_GAIN, AGC_GAIN_MaxParameterSize, this.AGC_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.AGC_TARGET_LEVEL, AGC_TARGET_LEVEL_MaxParameterSize, this.AGC_TARGET_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.AGC_RESPONSE_TIME, AGC_RESPONSE_TIME_MaxParameterSize, this.AGC_RESPONSE_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.AGC_THRESHOLD, AGC_THRESHOLD_MaxParameterSize, this.AGC_THRESHOLD.ToString().Length);
        }

        /// <summary>
        /// Reads the five values back in the order and widths used by GetEPACommandPayload, with
        /// index carried from call to call by ref. Values go through the setters, so off-grid
        /// numbers are silently ignored. Convert.ToByte and Convert.ToUInt16 throw
        /// OverflowException for out-of-range numbers, and nothing here catches it.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int index = 0;

            AGC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, (uint)AGC_ENABLE_MaxParameterSize));
            AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, (uint)AGC_GAIN_MaxParameterSize);
            AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref index, (uint)AGC_TARGET_LEVEL_MaxParameterSize);
            AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, (uint)AGC_RESPONSE_TIME_MaxParameterSize));
            AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref index, (uint)AGC_THRESHOLD_MaxParameterSize);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and SetPayloadData has not muted
        /// notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((this.PropertyChanged != null) && (this._SendNotification))
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
