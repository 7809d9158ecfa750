/*
 * Holds one record of an event number, a message length, a message string and an ID, and moves it
 * between typed properties and several external forms. Every property setter clamps to the field's
 * range, validates the value and raises PropertyChanged. The other members convert the four fields
 * to and from three forms: a binary payload (GetPayloadData/SetPayloadData), comma-separated
 * configuration and macro lines, and a flat command string. All of them read and write the one
 * private SGP struct. Static per-field metadata supplies the limits used by the setters and the
 * sizes summed in GetEPAPayloadLength.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    public class CGP : INotifyPropertyChanged
    {
        #region Data Members

        /// <summary>
        /// Backing storage for all four values, laid out sequentially with 1-byte packing; the
        /// properties, Equals and the payload code all read it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SGP
        {
            public decimal GP_EN;
            public decimal GP_MSGL;
            public string GP_MSG;
            public uint ID;
        }

        /// <summary>
        /// Single shared state of the instance; the setters write it only after a value passes
        /// validation.
        /// </summary>
        private SGP _GP;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// GP_MSG is set to an empty string first so the message is not null even if an override of
        /// SetDefaultValues leaves it unset.
        /// </summary>
        public CGP()
        {
            _GP.GP_MSG = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the defaults first, then copies through the setters, so the copied values are
        /// clamped and validated again.
        /// </summary>
        public CGP(CGP gp)
            : this()
        {
            SetValues(gp);
        }

        ~CGP()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter clamps before validating: 12000 becomes 9999.00 and -1500 becomes -999.00, so
        /// out-of-range input is never rejected, only limited.
        /// </summary>
        public decimal GP_EN
        {
            get { return _GP.GP_EN; }
            set
            {
                decimal _value = value;
                if (_value > GP_EN_Max)
                {
                    _value = GP_EN_Max;
                }
                if (_value < GP_EN_Min)
                {
                    _value = GP_EN_Min;
                }

                // The step check can still fail after clamping, for example 1.005 (1005 is not a
                // multiple of 10). The value is then dropped silently: the old value stays and no
                // event is raised.
                if (IsValidGP_EN(_value))
                {
                    _GP.GP_EN = _value;
                    OnPropertyChanged("GP_EN");
                }
            }
        }
        public decimal GP_MSGL
        {
            get { return _GP.GP_MSGL; }
            set
            {
                decimal _value = value;
                if (_value > GP_MSGL_Max)
                {
                    _value = GP_MSGL_Max;
                }
                if (_value < GP_MSGL_Min)
                {
                    _value = GP_MSGL_Min;
                }

                if (IsValidGP_MSGL(_value))
                {
                    _GP.GP_MSGL = _value;
                    OnPropertyChanged("GP_MSGL");
                }
            }
        }
        /// <summary>
        /// There is no clamping here; a null message or one longer than 8192 characters is ignored,
        /// and the previous message is kept.
        /// </summary>
        public string GP_MSG
        {
            get { return _GP.GP_MSG; }
            set
            {
                string _value = value;
                if (IsValidGP_MSG(_value))
                {
                    _GP.GP_MSG = _value;
                    OnPropertyChanged("GP_MSG");
                }
            }
        }
        /// <summary>
        /// Clamps to ID_Min..ID_Max before validating; because of the clamp, any uint input ends up
        /// stored.
        /// </summary>
        public uint ID
        {
            get { return _GP.ID; }
            set
            {
                uint _value = value;
                if (_value > ID_Max)
                {
                    _value = ID_Max;
                }
                if (_value < ID_Min)
                {
                    _value = ID_Min;
                }

                if (IsValidID(_value))
                {
                    _GP.ID = _value;
                    OnPropertyChanged("ID");
                }
            }
        }

        #endregion

        #region Complex set/get Properties

        #region GP_EN Properties

        /// <summary>
        /// These static members are fixed per-field metadata; the setters use the _Max/_Min values
        /// for clamping.
        /// </summary>
        public static decimal GP_EN_Max { get { return (decimal)9999.00; } }

        public static decimal GP_EN_Min { get { return (decimal)-999.00; } }

        public static decimal GP_EN_Default { get { return (decimal)0.00; } }

        public static decimal GP_EN_Increment { get { return (decimal)0.01; } }

        public static byte GP_EN_Precision { get { return 1; } }

        public static bool GP_EN_ReadOnly { get { return false; } }

        public static uint GP_EN_ArrayCount { get { return 0; } }

        public static string GP_EN_Description { get { return "Event Number"; } }

        public static uint GP_EN_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Summed with the other _MaxParameterSize values by GetEPAPayloadLength.
        /// </summary>
        public static uint GP_EN_MaxParameterSize { get { return (uint)4; } }

        public static uint GP_EN_PropertyID { get { return 200; } }

        #endregion

        #region GP_MSGL Properties

        public static decimal GP_MSGL_Max { get { return (decimal)9999.00; } }

        public static decimal GP_MSGL_Min { get { return (decimal)-999.00; } }

        public static decimal GP_MSGL_Default { get { return (decimal)0.00; } }

        public static decimal GP_MSGL_Increment { get { return (decimal)0.01; } }

        public static byte GP_MSGL_Precision { get { return 1; } }

        public static bool GP_MSGL_ReadOnly { get { return false; } }

        public static uint GP_MSGL_ArrayCount { get { return 0; } }

        public static string GP_MSGL_Description { get { return "Message Length"; } }

        public static uint GP_MSGL_ParameterNumber { get { return 1; } }

        public static uint GP_MSGL_MaxParameterSize { get { return (uint)4; } }

        public static uint GP_MSGL_PropertyID { get { return 201; } }

        #endregion

        #region GP_MSG Properties

        /// <summary>
        /// For the message this is a length limit in characters, matching the 8192 bound in
        /// IsValidGP_MSG.
        /// </summary>
        public static uint GP_MSG_Max { get { return (uint)8192; } }

        public static uint GP_MSG_Min { get { return (uint)0; } }

        public static uint GP_MSG_Default { get { return (uint)0; } }

        public static uint GP_MSG_Increment { get { return (uint)1; } }

        public static byte GP_MSG_Precision { get { return 1; } }

        public static bool GP_MSG_ReadOnly { get { return false; } }

        public static uint GP_MSG_ArrayCount { get { return 0; } }

        public static string GP_MSG_Description { get { return "Message"; } }

        public static uint GP_MSG_ParameterNumber { get { return 2; } }

        public static uint GP_MSG_MaxParameterSize { get { return (uint)0; } }

        public static uint GP_MSG_PropertyID { get { return 202; } }

        #endregion

        #region ID Properties

        public static uint ID_Max { get { return (uint)4294967040; } }

        public static uint ID_Min { get { return (uint)0; } }

        public static uint ID_Default { get { return (uint)0; } }

        public static uint ID_Increment { get { return (uint)1; } }

        public static byte ID_Precision { get { return 1; } }

        public static bool ID_ReadOnly { get { return false; } }

        public static uint ID_ArrayCount { get { return 0; } }

        public static string ID_Description { get { return ""; } }

        public static uint ID_ParameterNumber { get { return 0; } }

        public static uint ID_MaxParameterSize { get { return (uint)0; } }

        public static uint ID_PropertyID { get { return 322; } }

        #endregion

        #endregion

        #region Methods

        #region Base
        /// <summary>
        /// Assigns through the setters, so PropertyChanged fires for each field that has
        /// subscribers.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GP_EN = (decimal)0.00;
            GP_MSGL = (decimal)0.00;
            GP_MSG = "";
            ID = (uint)0;
        }

        /// <summary>
        /// Copies property by property, so every value is re-validated and raises its own
        /// notification.
        /// </summary>
        public void SetValues(CGP gp)
        {
            GP_EN = gp.GP_EN;
            GP_MSGL = gp.GP_MSGL;
            GP_MSG = gp.GP_MSG;
            ID = gp.ID;
        }

        /// <summary>
        /// Compares the raw struct fields, and the string with ordinal equality.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CGP))
            {
                return false;
            }

            return ((_GP.GP_EN == ((CGP)other)._GP.GP_EN) && (_GP.GP_MSGL == ((CGP)other)._GP.GP_MSGL) && (_GP.GP_MSG == ((CGP)other)._GP.GP_MSG) && (_GP.ID == ((CGP)other)._GP.ID));
        }

        /// <summary>
        /// Combines the same four fields Equals compares, using 17/31 mixing; unchecked lets the
        /// multiplication wrap instead of throwing, and a null message hashes as 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _GP.GP_EN.GetHashCode();
                hash = hash * 31 + _GP.GP_MSGL.GetHashCode();
                hash = hash * 31 + (_GP.GP_MSG == null ? 0 : _GP.GP_MSG.GetHashCode());
                hash = hash * 31 + _GP.ID.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Returns true as soon as any one of the four fields passes its own check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidGP_EN(_GP.GP_EN) || IsValidGP_MSGL(_GP.GP_MSGL) || IsValidGP_MSG(_GP.GP_MSG) || IsValidID(_GP.ID));
        }
        #endregion

        #region Payload
        /// <summary>
        /// Layout written, in order: GP_EN as a float, GP_MSGL as a float, the message as a nested
        /// string payload, then ID. Returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // The payload is initialised with the GP type before the try, so the out parameter is
            // assigned even when serialisation fails.
            C1Packet.InitPayload(out payload, (byte)Enum_EPPT_PayloadType.GP);

            try
            {
                // The message is wrapped as its own payload so that its length travels with it;
                // SetPayloadData reads it back with ByteArrayToPayload.
                C1Packet.SPayload mg_sp = C1Packet.CreateStringPayload(_GP.GP_MSG);

                uint index = 0;
                // Each slot is reserved as Marshal.SizeOf of its field, and the offsets below
                // advance by the same amounts, so the reader must use the same strides.
                uint size = (uint)(Marshal.SizeOf(_GP.GP_EN) + Marshal.SizeOf(_GP.GP_MSGL) + mg_sp.Header.PayloadLength + Marshal.SizeOf(_GP.ID));
                payload.Payload = new byte[size];

                // The decimals are narrowed to float for transport; SetPayloadData reads them back
                // with ToSingle.
                BitConverter.GetBytes((float)_GP.GP_EN).CopyTo(payload.Payload, index);
                index += (uint)Marshal.SizeOf(_GP.GP_EN);

                BitConverter.GetBytes((float)_GP.GP_MSGL).CopyTo(payload.Payload, index);
                index += (uint)Marshal.SizeOf(_GP.GP_MSGL);

                C1Packet.PayloadToByteArray(mg_sp).CopyTo(payload.Payload, index);
                index += mg_sp.Header.PayloadLength;

                BitConverter.GetBytes(_GP.ID).CopyTo(payload.Payload, index);
                index += (uint)Marshal.SizeOf(_GP.ID);

                // Called after the buffer is filled so the header length reflects the final byte
                // array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception makes the method return false, and the payload may be only partly
                // filled.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Mirrors GetPayloadData: it reads two floats, a nested string payload and a uint at the
        /// same offsets. isCopy keeps the current ID, and sendNotifications=false replaces the
        /// per-field events with one "GP" event.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Rejects payloads of any other type before anything is modified.
            if (payload.Header.PayloadType != (byte)Enum_EPPT_PayloadType.GP)
                return false;
            try
            {
                // Muting here suppresses the events that each setter below would otherwise raise.
                if (sendNotifications == false)
                    _SendNotification = false;

                uint index = 0;

                // Values go through the setters, so out-of-range numbers are clamped and invalid
                // steps are dropped exactly as for direct assignment.
                GP_EN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                index += (uint)Marshal.SizeOf(_GP.GP_EN);

                GP_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                index += (uint)Marshal.SizeOf(_GP.GP_MSGL);

                // ByteArrayToPayload advances index past the nested payload, which positions the
                // following ID read.
                C1Packet.SPayload mg_sp = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                GP_MSG = Encoding.UTF8.GetString(mg_sp.Payload);

                // With isCopy the ID bytes are skipped rather than applied, but the offset below
                // still advances.
                if(isCopy == false)
                    ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                index += (uint)Marshal.SizeOf(_GP.ID);
                // Re-enables notifications and reports the whole object as changed with the single
                // name "GP".
                if (sendNotifications == false)
                {
                    _SendNotification = true;
                    OnPropertyChanged("GP");
                }
            }
            catch
            {
                // Notifications are restored on failure; fields assigned before the exception keep
                // their new values.
                _SendNotification = true;
                success = false;
            }

            return success;
        }

        #endregion

        #region Configuration

        /// <summary>
        /// Builds the prefix from the sub-block and this instance's ID, then delegates, so each
        /// line starts "subblock,ID,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Specify Payload Type
            string prefix = String.Format("{0},{1},", (ushort)ePPT_GPSubBlockID.GP, ID);
            // The overload appends three lines, for GP_EN, GP_MSGL and GP_MSG; the ID appears only
            // in the prefix.
            GetEPAConfigString(prefix, ref configString);
        }

        /// <summary>
        /// This appends to configString, so the caller clears it. Values are formatted with the
        /// invariant culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // 	CGP.GP_EN
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)ePPT_GPSubBlockID.GP, (ushort)ePPT_GPPropertyID.GP_EN, GP_EN);

            // 	CGP.GP_MSGL
            configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)ePPT_GPSubBlockID.GP, (ushort)ePPT_GPPropertyID.GP_MSGL, GP_MSGL);

            // 	CGP.GP_MSG
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)ePPT_GPSubBlockID.GP, (ushort)ePPT_GPPropertyID.GP_MSG, GP_MSG);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)ePPT_GPSubBlockID.GP, ID);
        }
        #endregion

        #region Macros

        /// <summary>
        /// Sets macrostring to "prefix,value" only when the sub-block is GP and the parameter is
        /// one of the three data fields; otherwise macrostring is left unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string pnString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if ((ePPT_GPSubBlockID)subBlockNumber == ePPT_GPSubBlockID.GP)
            {
                switch ((ePPT_GPPropertyID)parameterNumber)
                {
                    case ePPT_GPPropertyID.GP_EN:
                        {
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GP_EN);
                            break;
                        }
                    case ePPT_GPPropertyID.GP_MSGL:
                        {
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GP_MSGL);
                            break;
                        }
                    case ePPT_GPPropertyID.GP_MSG:
                        {
                            macrostring = String.Format("{0},{1}", prefix, GP_MSG);
                            break;
                        }
                }
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// The total is the sum of the four MaxParameterSize values: 4 + 4 + 0 + 0 = 8, so
        /// payloadLength becomes "8".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint iGP_ENMaxParameterSize = GP_EN_MaxParameterSize;
            uint iGP_MSGLMaxParameterSize = GP_MSGL_MaxParameterSize;
            uint iGP_MSGMaxParameterSize = GP_MSG_MaxParameterSize;
            uint iIDMaxParameterSize = ID_MaxParameterSize;

            // Payload Length is the total
            uint totalLength = iGP_ENMaxParameterSize + iGP_MSGLMaxParameterSize + iGP_MSGMaxParameterSize + iIDMaxParameterSize;
            payloadLength = string.Format("{0}", totalLength);
        }

        /// <summary>
        /// Appends to payload: the two numbers formatted by C1Packet with their max parameter
        /// sizes, then the raw message.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(GP_EN, GP_EN_MaxParameterSize, GP_EN.ToString().Length);

            payload += C1Packet.ConvertNumberToString(GP_MSGL, GP_MSGL_MaxParameterSize, GP_MSGL.ToString().Length);

            // The message goes last with no length field; SetEPACommandPayload takes everything
            // remaining as the message.
            payload += GP_MSG;
        }

        /// <summary>
        /// Reads fields in the same order GetEPACommandPayload writes them; ConvertStringToNumber
        /// advances index past each number.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Point to the start of the payload
            int index = 0;

            GP_EN = C1Packet.ConvertStringToNumber(payload, ref index, GP_EN_MaxParameterSize);
            GP_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, GP_MSGL_MaxParameterSize);
            // Whatever follows the two numbers becomes the message, with NUL padding trimmed from
            // both ends.
            GP_MSG = payload.Substring(index).Trim('\0');
        }

        #endregion

        #endregion

        #region Implementation

        #region Common

        /// <summary>
        /// Works in thousandths: the range is -999000..9999000, and the value must be a multiple of
        /// 10, meaning 0.01. For example, 1.25 gives 1250, which is valid, and 1.005 gives 1005,
        /// which is rejected; the upper bound 9999.00 is exempt from the step test.
        /// </summary>
        protected bool IsValidGP_EN(decimal gp_en)
        {
            bool success = true;

            // Convert.ToInt64 on the scaled decimal rounds instead of truncating before the
            // comparison.
            if (Convert.ToInt64(gp_en * 1000) < Convert.ToInt64((decimal)-999.00 * 1000) || Convert.ToInt64(gp_en * 1000) > Convert.ToInt64((decimal)9999.00 * 1000))
            {
                success = false;
            }
            else if ((Convert.ToInt64(gp_en * 1000) % Convert.ToInt64((decimal)0.01 * 1000)) != 0 && gp_en != (decimal)9999.00)
            {
                success = false;
            }

            return success;
        }

        protected bool IsValidGP_MSGL(decimal gp_msgl)
        {
            bool success = true;

            if (Convert.ToInt64(gp_msgl * 1000) < Convert.ToInt64((decimal)-999.00 * 1000) || Convert.ToInt64(gp_msgl * 1000) > Convert.ToInt64((decimal)9999.00 * 1000))
            {
                success = false;
            }
            else if ((Convert.ToInt64(gp_msgl * 1000) % Convert.ToInt64((decimal)0.01 * 1000)) != 0 && gp_msgl != (decimal)9999.00)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Accepts any non-null string up to 8192 characters, including an empty one.
        /// </summary>
        protected bool IsValidGP_MSG(string gp_msg)
        {
            bool success = true;

            if (gp_msg == null || gp_msg.Length < 0 || gp_msg.Length > 8192)
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Accepts any id up to 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool success = true;

            if (id < 0 || id > 4294967040)
            {
                success = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                success = false;
            }

            return success;
        }
        #endregion

        #endregion

        #region Notifications

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when at least one handler is attached and notifications are not muted by
        /// SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Cleared only while SetPayloadData runs with sendNotifications=false, and set again at
        /// its end or on failure.
        /// </summary>
        private bool _SendNotification = true;

        #endregion
    }
}
