/*
 * Holds one set of filter parameters (a type code, FCY, GAIN, BW, an enable code, a short ALL
 * string, an ID and a Label) in a private struct and converts it to and from three external forms.
 * Every property setter clamps numeric input to its static Min and Max, checks it with the
 * matching IsValid method, and only then stores it and raises PropertyChanged, so a rejected value
 * is dropped without error and the previous value stays. GetPayloadData and SetPayloadData write
 * and read a binary payload of type 683 through C1Packet, with the fields in one fixed order. The
 * EPA methods emit comma-separated config and macro text keyed by sub-block 4 and the
 * ParameterNumber values, plus a fixed-width command string whose field widths come from the
 * MaxParameterSize properties. SetPayloadData can mute per-property events through the shared
 * _SendNotification flag and raise one aggregate event at the end instead.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    /// <summary>
    /// CTIMP014OutputLineFILTER_3 class
    /// </summary>
    public class CTIMP014OutputLineFILTER_3 : INotifyPropertyChanged
    {
        //Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP014OutputLineFILTER_3()
        {
            //Initialize the string types to string.empty in case they are never written to and then read by the system.
            _TIMP014OutputLineFILTER_3.FILTER_3_ALL = string.Empty;
            _TIMP014OutputLineFILTER_3.Label = string.Empty;
            // Because SetDefaultValues is virtual, an override in a derived class runs here,
            // before that derived class's own constructor body has run.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy Constructor
        /// </summary>
        public CTIMP014OutputLineFILTER_3(CTIMP014OutputLineFILTER_3 timp014outputlinefilter_3)
            : this()
        {
            // this() has already applied the defaults. SetValues then copies through the setters,
            // so every value is checked again; values the source already holds passed the same
            // checks, so they are stored. No handler can be attached to the new instance yet, so
            // the events raised here go nowhere.
            SetValues(timp014outputlinefilter_3);
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014OutputLineFILTER_3()
        {
        }
        ///<summary>
        ///Sets all the class member variables to their default values.
        ///</summary>
        public virtual void SetDefaultValues()
        {
            // The numeric values set here equal the matching _Default properties, for example FCY
            // 1000.000 and BW 0.330. Each assignment goes through a setter, so each raises
            // PropertyChanged if a handler is attached.
            FILTER_3_TYPE = 0;//FILTER-TYPE    Description: TYPE
            FILTER_3_FCY = 1000.000M;//FILTER-FCY    Description: FCY
            FILTER_3_GAIN = 0.000M;//FILTER-GAIN    Description: GAIN
            TIMP014OutputLineFILTER_3_FILTER_3_BW = 0.330M;//TIMP014-OutputLine-FILTER_3-FILTER_3_BW    Description: BW
            FILTER_3_ENABLE = 0;//FILTER-ENABLE    Description: ENABLE
            FILTER_3_ALL = "";//FILTER-ALL    Description: ALL
            // 0 equals ID_Min, so IsValidID accepts it.
            ID = 0;//
            Label = "";//
        }
        ///<summary>
        ///Copies the values of the passed in timp014outputlinefilter_3.
        ///</summary>
        public void SetValues(CTIMP014OutputLineFILTER_3 timp014outputlinefilter_3)
        {
            // Copying through the setters, rather than copying the struct, clamps and validates
            // each value again and raises one PropertyChanged per field.
            FILTER_3_TYPE = timp014outputlinefilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp014outputlinefilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp014outputlinefilter_3.FILTER_3_GAIN;
            TIMP014OutputLineFILTER_3_FILTER_3_BW = timp014outputlinefilter_3.TIMP014OutputLineFILTER_3_FILTER_3_BW;
            FILTER_3_ENABLE = timp014outputlinefilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = timp014outputlinefilter_3.FILTER_3_ALL;
            // The ID is always copied here. SetPayloadData with isCopy true is the path that keeps
            // the receiver's own ID.
            ID = timp014outputlinefilter_3.ID;
            Label = timp014outputlinefilter_3.Label;
        }
        ///<summary>
        ///Compares this to another CTIMP014OutputLineFILTER_3 to determine equality.
        ///</summary>
        public override bool Equals(Object other)
        {
            //Make sure it is the same Type
            if (!(other is CTIMP014OutputLineFILTER_3))
                return false;
            //Compares its own members for equality.
            return
                (this._TIMP014OutputLineFILTER_3.FILTER_3_TYPE == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_TYPE) &&
                (this._TIMP014OutputLineFILTER_3.FILTER_3_FCY == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_FCY) &&
                (this._TIMP014OutputLineFILTER_3.FILTER_3_GAIN == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_GAIN) &&
                (this._TIMP014OutputLineFILTER_3.TIMP014OutputLineFILTER_3_FILTER_3_BW == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.TIMP014OutputLineFILTER_3_FILTER_3_BW) &&
                (this._TIMP014OutputLineFILTER_3.FILTER_3_ENABLE == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_ENABLE) &&
                (this._TIMP014OutputLineFILTER_3.FILTER_3_ALL == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.FILTER_3_ALL) &&
                (this._TIMP014OutputLineFILTER_3.ID == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.ID) &&
                (this._TIMP014OutputLineFILTER_3.Label == ((CTIMP014OutputLineFILTER_3)other)._TIMP014OutputLineFILTER_3.Label);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //Check if any values are different from their default
        /// <summary>
        /// Check if any values are different from their default
        /// </summary>
        public virtual bool IsValid()
        {
            //return true if any value is different from default
            return (
                (IsValidFILTER_3_TYPE(_TIMP014OutputLineFILTER_3.FILTER_3_TYPE)) ||
                (IsValidFILTER_3_FCY(_TIMP014OutputLineFILTER_3.FILTER_3_FCY)) ||
                (IsValidFILTER_3_GAIN(_TIMP014OutputLineFILTER_3.FILTER_3_GAIN)) ||
                (IsValidTIMP014OutputLineFILTER_3_FILTER_3_BW(_TIMP014OutputLineFILTER_3.TIMP014OutputLineFILTER_3_FILTER_3_BW)) ||
                (IsValidFILTER_3_ENABLE(_TIMP014OutputLineFILTER_3.FILTER_3_ENABLE)) ||
                (IsValidFILTER_3_ALL(_TIMP014OutputLineFILTER_3.FILTER_3_ALL)) ||
                (IsValidID(_TIMP014OutputLineFILTER_3.ID)) ||
                (IsValidLabel(_TIMP014OutputLineFILTER_3.Label)));
        }
        //GetPayloadData
        /// <summary>
        /// GetPayloadData
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // ret stays true unless something inside the try throws.
            bool ret = true;
            // index is the write cursor into payload.Payload. Each write is followed by an advance
            // of the width that SetPayloadData later skips by.
            uint index = 0;
            // 683 is the same payload type that SetPayloadData requires. This call sits before the
            // try, so an exception from it is not caught by the catch below.
            C1Packet.InitPayload(out payload, 683, 2);
            try
            {
                // create payload for string parameters
                C1Packet.SPayload spFILTER_3_ALL = C1Packet.CreateStringPayload(this._TIMP014OutputLineFILTER_3.FILTER_3_ALL, 0);
                // Both strings are wrapped into their own sub-payloads first, so their encoded
                // lengths are known when the buffer is sized.
                C1Packet.SPayload spLabel = C1Packet.CreateStringPayload(this._TIMP014OutputLineFILTER_3.Label, 0);
                // allocate memory for payload
                payload.Payload = new byte[1 + 16 + 16 + 16 + 1 + spFILTER_3_ALL.Header.PayloadLength + 4 + spLabel.Header.PayloadLength];
                // The buffer allocated above has 54 fixed bytes: 1 for TYPE, three 16-byte slots
                // for FCY, GAIN and BW, 1 for ENABLE and 4 for ID. The two string sub-payload
                // lengths are added to that. TYPE goes at offset 0.
                payload.Payload[index++] = _TIMP014OutputLineFILTER_3.FILTER_3_TYPE;
                // The decimal is narrowed to a 4-byte Single in the machine's byte order. Only the
                // first 4 bytes of its 16-byte slot are written; the other 12 keep the zero that a
                // new byte array starts with.
                BitConverter.GetBytes((Single)_TIMP014OutputLineFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, index);
                // This 16-byte step must match the 16 used in the buffer size and the 16 that
                // SetPayloadData skips, or every later field shifts.
                index += 16;
                BitConverter.GetBytes((Single)_TIMP014OutputLineFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)_TIMP014OutputLineFILTER_3.TIMP014OutputLineFILTER_3_FILTER_3_BW).CopyTo(payload.Payload, index);
                index += 16;
                // With three 16-byte slots at offsets 1, 17 and 33, ENABLE lands at offset 49.
                payload.Payload[index++] = _TIMP014OutputLineFILTER_3.FILTER_3_ENABLE;
                // The ALL sub-payload starts at offset 50. index then advances by that
                // sub-payload's length, so ID follows it directly.
                C1Packet.PayloadToByteArray(spFILTER_3_ALL).CopyTo(payload.Payload, index);
                index += spFILTER_3_ALL.Header.PayloadLength;
                // ID is written as 4 bytes at offset 50 plus the length of the ALL sub-payload.
                BitConverter.GetBytes(_TIMP014OutputLineFILTER_3.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);
                // Label is written last, so the filled buffer ends where the Label sub-payload
                // ends.
                C1Packet.PayloadToByteArray(spLabel).CopyTo(payload.Payload, index);
                index += spLabel.Header.PayloadLength;
                
                // This is called only after every byte is in place, so the header is computed from
                // the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // the string contained an invalid letter, return false
                ret = false;
            }
            // On false the payload may be partly filled, so callers should check the result before
            // sending it.
            return ret;
        }

        //SetPayloadData
        /// <summary>
        /// SetPayloadData
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            bool ret = true;
            // Only payload type 683 is accepted. Any other type returns false without touching a
            // field.
            if (payload.Header.PayloadType == 683)
            {
                try
                {
                    // When the caller asks for no notifications, per-property events are muted for
                    // the whole read. A single aggregate event replaces them at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                // The reads below use the same offsets and order as GetPayloadData.
                uint index = 0;
                // Values pass through the setters, so an out-of-range value is clamped and an
                // off-increment value is dropped, keeping the old one.
                FILTER_3_TYPE = (byte)(payload.Payload[index++]);
                // ToSingle reads only the first 4 bytes of the 16-byte slot at offset 1. Casting a
                // NaN or infinite Single to decimal throws OverflowException, which the catch
                // below turns into false.
                FILTER_3_FCY = (decimal)(BitConverter.ToSingle(payload.Payload, (Int32)index));
                index += 16;
                FILTER_3_GAIN = (decimal)(BitConverter.ToSingle(payload.Payload, (Int32)index));
                index += 16;
                TIMP014OutputLineFILTER_3_FILTER_3_BW = (decimal)(BitConverter.ToSingle(payload.Payload, (Int32)index));
                index += 16;
                FILTER_3_ENABLE = (byte)(payload.Payload[index++]);
                // ByteArrayToPayload moves index past the ALL sub-payload through the ref
                // argument.
                C1Packet.SPayload spFILTER_3_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                // The bytes are decoded as UTF-8. A result longer than 3 characters is rejected by
                // the setter, and the old ALL stays.
                FILTER_3_ALL = Encoding.UTF8.GetString(spFILTER_3_ALL.Payload);
                if (!isCopy)
                {
                    // BitConverter.ToUInt32 throws if fewer than 4 bytes remain at index; the
                    // catch below handles it.
                    ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                }
                index += sizeof(UInt32);
                C1Packet.SPayload spLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                Label = Encoding.UTF8.GetString(spLabel.Payload);
                
                    // This runs only on the muted path. It reopens notifications first, because
                    // OnPropertyChanged drops events while the flag is false, then raises one
                    // event named after the whole group.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014OutputLineFILTER_3");
                    }
                }
                catch
                {
                    // The flag is reset on failure so that one bad payload cannot leave events
                    // muted for good. No aggregate event is raised here, and fields assigned
                    // before the exception keep their new values.
                    _SendNotification = true;
                    // the string contained an invalid letter, return false
                    ret = false;
                }
            }
            else
            {
                // A wrong payload type gives false with every field left as it was.
                ret = false;
            }
            return ret;
        }
        //GetEPAConfigString
        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block 4 followed by the ID, for example "4,7," when ID is 7.
            string configPrefix = "";
            configPrefix = String.Format("{0},{1},", (ushort)4, ID);
            // The overload below appends the parameter lines using this prefix.
            GetEPAConfigString(configPrefix, ref configString);
        }
        //GetEPAConfigString
        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, then sub-block 4, then the parameter number, then the
            // value. With prefix "4,7," and TYPE 3 this gives "4,7,4,1,3" followed by CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, FILTER_3_TYPE);
            // Invariant culture keeps "." as the decimal separator. A decimal prints with its
            // stored scale, so the default FCY of 1000.000M gives "4,7,4,2,1000.000".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, FILTER_3_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, FILTER_3_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, TIMP014OutputLineFILTER_3_FILTER_3_BW);
            // TYPE and ENABLE are bytes, so culture does not change their text. ALL and Label are
            // not emitted. Every line is appended with +=, so text already in configString is
            // kept.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, FILTER_3_ENABLE);
        }
        //GetEPAGroupConfigString
        /// <summary>
        /// GetEPAGroupConfigString
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods this overwrites configString instead of appending; ID 7
            // gives "4,7".
            configString = string.Format("{0},{1}", (ushort)4, ID);
        }
        //GetEPAMacroString
        /// <summary>
        /// GetEPAMacroString
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Any sub-block other than 4 leaves macrostring exactly as the caller passed it.
            if (subBlockNumber == 4)
            {
                // The case numbers match the _ParameterNumber properties. A parameter number
                // outside 1 to 6 also leaves macrostring unchanged.
                switch (parameterNumber)
                {
                    case 1:
                    {
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_TYPE);
                        break;
                    }
                    case 2:
                    {
                        // The decimal cases use invariant culture so that "." is always the
                        // separator.
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_FCY);
                        break;
                    }
                    case 3:
                    {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_GAIN);
                        break;
                    }
                    case 4:
                    {
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014OutputLineFILTER_3_FILTER_3_BW);
                        break;
                    }
                    case 5:
                    {
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                        break;
                    }
                    case 6:
                    {
                        // ALL is inserted as it is; an empty ALL yields the prefix followed by a
                        // bare comma.
                        macrostring = String.Format("{0},{1}", prefix, FILTER_3_ALL);
                        break;
                    }
                }
            }
        }
        //GetEPAPayloadLength
        /// <summary>
        /// GetEPAPayloadLength
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the current sizes the sum is 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label has no term
            // here.
            uint length = FILTER_3_TYPE_MaxParameterSize +
                          FILTER_3_FCY_MaxParameterSize +
                          FILTER_3_GAIN_MaxParameterSize +
                          TIMP014OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize +
                          FILTER_3_ENABLE_MaxParameterSize +
                          FILTER_3_ALL_MaxParameterSize +
                          ID_MaxParameterSize;
            // The length is returned as decimal text, for example "36".
            payloadLength = string.Format("{0}", length);
        }
        //GetEPACommandPayload
        /// <summary>
        /// GetEPACommandPayload
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Numeric fields are written in parameter order using their MaxParameterSize values:
            // 3, 10, 7, 7 and 6. ALL is padded with NUL afterwards, and SetEPACommandPayload
            // expects it there as 3 characters.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            // The third argument is the length of the value's default ToString text, for example 8
            // for the default FCY "1000.000".
            payload += C1Packet.ConvertNumberToString(FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014OutputLineFILTER_3_FILTER_3_BW, TIMP014OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize, TIMP014OutputLineFILTER_3_FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            // The ALL setter keeps ALL at 3 characters or fewer, so PadRight always yields exactly
            // 3 characters. An empty ALL becomes three NULs.
            payload += FILTER_3_ALL.PadRight(3, '\0');
        }
        //SetEPACommandPayload
        /// <summary>
        /// SetEPACommandPayload
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // i is the read cursor; each ConvertStringToNumber call advances it by ref, so the
            // fields must be read in the order GetEPACommandPayload wrote them.
            int i = 0;
            // Convert.ToByte rounds the decimal to the nearest whole number and throws
            // OverflowException outside 0 to 255. Nothing here catches it, so the caller sees the
            // exception and fields already set keep their new values.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_3_TYPE_MaxParameterSize));
            // The setters clamp or drop the parsed numbers just as they do for direct assignment.
            FILTER_3_FCY = (C1Packet.ConvertStringToNumber(payload, ref i, FILTER_3_FCY_MaxParameterSize));
            FILTER_3_GAIN = (C1Packet.ConvertStringToNumber(payload, ref i, FILTER_3_GAIN_MaxParameterSize));
            TIMP014OutputLineFILTER_3_FILTER_3_BW = (C1Packet.ConvertStringToNumber(payload, ref i, TIMP014OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize));
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_3_ENABLE_MaxParameterSize));
            // Substring throws if fewer than 3 characters remain at i. Trim removes NULs from both
            // ends, so three NULs give an empty ALL. ID and Label are not read from this string.
            FILTER_3_ALL = payload.Substring(i, 3).Trim('\0');
            i += 3;
        }

        //IsValidXXX(newValue)
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool ret = true;
	        // For example, TYPE 12 fails the range test. Every byte from 0 to 11 is a multiple of
	        // the increment 1, so in practice only the range matters.
	        if (filter_3_type < FILTER_3_TYPE_Min || filter_3_type > FILTER_3_TYPE_Max)
            {
                ret = false;
            }
            else
            {
                // The != Max clause lets the top value pass even when it is not on the increment
                // grid.
                if (((filter_3_type) % (byte)(FILTER_3_TYPE_Increment) != 0)  &&
                    (filter_3_type != FILTER_3_TYPE_Max))
                {
                    ret = false;
                }
            }
            return ret;
        }
        protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
        {
            bool ret = true;
	        // Values are compared in thousandths as Int64. Convert.ToInt64 rounds to the nearest
	        // integer, with ties to even, so digits past the third decimal are rounded away first;
	        // for example 1000.0104 becomes 1000010 and passes.
	        if (Convert.ToInt64(filter_3_fcy * 1000) < Convert.ToInt64(FILTER_3_FCY_Min * 1000) || 
                Convert.ToInt64(filter_3_fcy * 1000) > Convert.ToInt64(FILTER_3_FCY_Max * 1000))
            {
                ret = false;
            }
            else
            {
                // The increment 0.010 scales to 10. So 1000.005 gives 1000005 % 10 = 5 and is
                // rejected, while 1000.01 gives 1000010 % 10 = 0 and is accepted.
                if ((Convert.ToInt64(filter_3_fcy* 1000) % Convert.ToInt64(FILTER_3_FCY_Increment * 1000) != 0) &&
                    (filter_3_fcy != FILTER_3_FCY_Max))
                {
                    ret = false;
                }
            }
            return ret;
        }
        protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
        {
            bool ret = true;
	        // In thousandths the accepted GAIN range is -15000 to 15000.
	        if (Convert.ToInt64(filter_3_gain * 1000) < Convert.ToInt64(FILTER_3_GAIN_Min * 1000) || 
                Convert.ToInt64(filter_3_gain * 1000) > Convert.ToInt64(FILTER_3_GAIN_Max * 1000))
            {
                ret = false;
            }
            else
            {
                // C# % keeps the sign of the dividend, so -0.005 gives -5 % 10 = -5 and is
                // rejected, while -2.5 gives -2500 % 10 = 0 and is accepted.
                if ((Convert.ToInt64(filter_3_gain* 1000) % Convert.ToInt64(FILTER_3_GAIN_Increment * 1000) != 0) &&
                    (filter_3_gain != FILTER_3_GAIN_Max))
                {
                    ret = false;
                }
            }
            return ret;
        }
        protected bool IsValidTIMP014OutputLineFILTER_3_FILTER_3_BW(decimal timp014outputlinefilter_3_filter_3_bw)
        {
            bool ret = true;
	        // In thousandths the accepted BW range is 0 to 5000.
	        if (Convert.ToInt64(timp014outputlinefilter_3_filter_3_bw * 1000) < Convert.ToInt64(TIMP014OutputLineFILTER_3_FILTER_3_BW_Min * 1000) || 
                Convert.ToInt64(timp014outputlinefilter_3_filter_3_bw * 1000) > Convert.ToInt64(TIMP014OutputLineFILTER_3_FILTER_3_BW_Max * 1000))
            {
                ret = false;
            }
            else
            {
                // The increment 0.001 scales to 1, so every rounded value is a multiple of it and
                // only the range test can reject a BW value.
                if ((Convert.ToInt64(timp014outputlinefilter_3_filter_3_bw* 1000) % Convert.ToInt64(TIMP014OutputLineFILTER_3_FILTER_3_BW_Increment * 1000) != 0) &&
                    (timp014outputlinefilter_3_filter_3_bw != TIMP014OutputLineFILTER_3_FILTER_3_BW_Max))
                {
                    ret = false;
                }
            }
            return ret;
        }
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool ret = true;
	        // Only 0, 1 and 2 pass, because the increment is 1.
	        if (filter_3_enable < FILTER_3_ENABLE_Min || filter_3_enable > FILTER_3_ENABLE_Max)
            {
                ret = false;
            }
            else
            {
                if (((filter_3_enable) % (byte)(FILTER_3_ENABLE_Increment) != 0)  &&
                    (filter_3_enable != FILTER_3_ENABLE_Max))
                {
                    ret = false;
                }
            }
            return ret;
        }
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool ret = true;
            // A null string is rejected. An empty string passes because the minimum length is 0. A
            // 4-character value such as "ABCD" fails the maximum of 3.
            if ((filter_3_all == null) ||
                 (filter_3_all.Length < FILTER_3_ALL_Min) ||
                 (filter_3_all.Length > FILTER_3_ALL_Max))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidID(uint id)
        {
            bool ret = true;
	        // ID_Min is 0, so the lower-bound test can never fail for a uint.
	        if (id < ID_Min || id > ID_Max)
            {
                ret = false;
            }
            else
            {
                // With increment 1 only the upper bound matters; for example 4294967041 is
                // rejected.
                if (((id) % (uint)(ID_Increment) != 0)  &&
                    (id != ID_Max))
                {
                    ret = false;
                }
            }
            return ret;
        }
        protected bool IsValidLabel(string label)
        {
            bool ret = true;
            // The length is string.Length in UTF-16 code units, checked against 0 to 255; a null
            // label is rejected.
            if ((label == null) ||
                 (label.Length < Label_Min) ||
                 (label.Length > Label_Max))
            {
                ret = false;
            }
            return ret;
        }
        #region PROPERTIES

        //Properties
        //FILTER_3_TYPE
        /// <summary>
        /// FILTER_3_TYPE
        /// </summary>
        public byte FILTER_3_TYPE
        {
            get { return _TIMP014OutputLineFILTER_3.FILTER_3_TYPE; }
            set
            {
                // Setting 200 clamps to 11, which is then stored. An event is raised even when the
                // stored value does not change.
                byte filter_3_type = value;
                if (filter_3_type > FILTER_3_TYPE_Max)
                {
                    filter_3_type = FILTER_3_TYPE_Max;
                }
                if (filter_3_type < FILTER_3_TYPE_Min)
                {
                    filter_3_type = FILTER_3_TYPE_Min;
                }
                // After clamping, the range test always passes, so only the increment test could
                // reject a value, and with increment 1 it never does for TYPE.
                if (IsValidFILTER_3_TYPE(filter_3_type))
                {
                    _TIMP014OutputLineFILTER_3.FILTER_3_TYPE = filter_3_type;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }
        //FILTER_3_FCY
        /// <summary>
        /// FILTER_3_FCY
        /// </summary>
        public decimal FILTER_3_FCY
        {
            get { return _TIMP014OutputLineFILTER_3.FILTER_3_FCY; }
            set
            {
                // For example, 25000 clamps to 20000, which passes as the maximum, and 5 clamps to
                // 20.
                decimal filter_3_fcy = value;
                if (filter_3_fcy > FILTER_3_FCY_Max)
                {
                    filter_3_fcy = FILTER_3_FCY_Max;
                }
                if (filter_3_fcy < FILTER_3_FCY_Min)
                {
                    filter_3_fcy = FILTER_3_FCY_Min;
                }
                // A value such as 20.005 is in range but off the 0.01 grid, so it is dropped with
                // no event and the previous FCY stays.
                if (IsValidFILTER_3_FCY(filter_3_fcy))
                {
                    _TIMP014OutputLineFILTER_3.FILTER_3_FCY = filter_3_fcy;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }
        //FILTER_3_GAIN
        /// <summary>
        /// FILTER_3_GAIN
        /// </summary>
        public decimal FILTER_3_GAIN
        {
            get { return _TIMP014OutputLineFILTER_3.FILTER_3_GAIN; }
            set
            {
                // For example, -20 clamps to -15 and 20 clamps to 15.
                decimal filter_3_gain = value;
                if (filter_3_gain > FILTER_3_GAIN_Max)
                {
                    filter_3_gain = FILTER_3_GAIN_Max;
                }
                if (filter_3_gain < FILTER_3_GAIN_Min)
                {
                    filter_3_gain = FILTER_3_GAIN_Min;
                }
                // An off-grid GAIN such as 1.005 is dropped here without an event.
                if (IsValidFILTER_3_GAIN(filter_3_gain))
                {
                    _TIMP014OutputLineFILTER_3.FILTER_3_GAIN = filter_3_gain;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }
        //TIMP014OutputLineFILTER_3_FILTER_3_BW
        /// <summary>
        /// TIMP014OutputLineFILTER_3_FILTER_3_BW
        /// </summary>
        public decimal TIMP014OutputLineFILTER_3_FILTER_3_BW
        {
            get { return _TIMP014OutputLineFILTER_3.TIMP014OutputLineFILTER_3_FILTER_3_BW; }
            set
            {
                // BW outside 0 to 5 is clamped to the nearer end. With the 0.001 grid and
                // three-decimal rounding in the validator, every clamped value is stored.
                decimal timp014outputlinefilter_3_filter_3_bw = value;
                if (timp014outputlinefilter_3_filter_3_bw > TIMP014OutputLineFILTER_3_FILTER_3_BW_Max)
                {
                    timp014outputlinefilter_3_filter_3_bw = TIMP014OutputLineFILTER_3_FILTER_3_BW_Max;
                }
                if (timp014outputlinefilter_3_filter_3_bw < TIMP014OutputLineFILTER_3_FILTER_3_BW_Min)
                {
                    timp014outputlinefilter_3_filter_3_bw = TIMP014OutputLineFILTER_3_FILTER_3_BW_Min;
                }
                if (IsValidTIMP014OutputLineFILTER_3_FILTER_3_BW(timp014outputlinefilter_3_filter_3_bw))
                {
                    _TIMP014OutputLineFILTER_3.TIMP014OutputLineFILTER_3_FILTER_3_BW = timp014outputlinefilter_3_filter_3_bw;
                    OnPropertyChanged("TIMP014OutputLineFILTER_3_FILTER_3_BW");
                }
            }
        }
        //FILTER_3_ENABLE
        /// <summary>
        /// FILTER_3_ENABLE
        /// </summary>
        public byte FILTER_3_ENABLE
        {
            get { return _TIMP014OutputLineFILTER_3.FILTER_3_ENABLE; }
            set
            {
                // For example, 7 clamps to 2 and is stored.
                byte filter_3_enable = value;
                if (filter_3_enable > FILTER_3_ENABLE_Max)
                {
                    filter_3_enable = FILTER_3_ENABLE_Max;
                }
                if (filter_3_enable < FILTER_3_ENABLE_Min)
                {
                    filter_3_enable = FILTER_3_ENABLE_Min;
                }
                if (IsValidFILTER_3_ENABLE(filter_3_enable))
                {
                    _TIMP014OutputLineFILTER_3.FILTER_3_ENABLE = filter_3_enable;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }
        //FILTER_3_ALL
        /// <summary>
        /// FILTER_3_ALL
        /// </summary>
        public string FILTER_3_ALL
        {
            get { return _TIMP014OutputLineFILTER_3.FILTER_3_ALL; }
            set
            {
                string filter_3_all = value;
                // Strings are not clamped or truncated: null, or a value longer than 3 characters,
                // is ignored without any signal to the caller.
                if (IsValidFILTER_3_ALL(filter_3_all))
                {
                    _TIMP014OutputLineFILTER_3.FILTER_3_ALL = filter_3_all;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }
        //ID
        /// <summary>
        /// ID
        /// </summary>
        public uint ID
        {
            get { return _TIMP014OutputLineFILTER_3.ID; }
            set
            {
                uint id = value;
                // For example, 4294967295 clamps to 4294967040.
                if (id > ID_Max)
                {
                    id = ID_Max;
                }
                // This can never be true for a uint, because ID_Min is 0.
                if (id < ID_Min)
                {
                    id = ID_Min;
                }
                if (IsValidID(id))
                {
                    _TIMP014OutputLineFILTER_3.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }
        //Label
        /// <summary>
        /// Label
        /// </summary>
        public string Label
        {
            get { return _TIMP014OutputLineFILTER_3.Label; }
            set
            {
                string label = value;
                // A null label, or one longer than 255 characters, is ignored and the old Label
                // stays.
                if (IsValidLabel(label))
                {
                    _TIMP014OutputLineFILTER_3.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }
        //FILTER_3_TYPE_Max
        /// <summary>
        /// FILTER_3_TYPE_Max
        /// </summary>
        static public byte FILTER_3_TYPE_Max
        {
            // Both the setter's clamp and IsValidFILTER_3_TYPE read this bound, so changing it
            // moves both.
            get { return 11; }
        }
        //FILTER_3_TYPE_Min
        /// <summary>
        /// FILTER_3_TYPE_Min
        /// </summary>
        static public byte FILTER_3_TYPE_Min
        {
            get { return 0; }
        }
        //FILTER_3_TYPE_Default
        /// <summary>
        /// FILTER_3_TYPE_Default
        /// </summary>
        static public byte FILTER_3_TYPE_Default
        {
            get { return 0; }
        }
        //FILTER_3_TYPE_Increment
        /// <summary>
        /// FILTER_3_TYPE_Increment
        /// </summary>
        static public byte FILTER_3_TYPE_Increment
        {
            // An increment of 1 makes every in-range byte valid.
            get { return 1; }
        }
        //FILTER_3_TYPE_Precision
        /// <summary>
        /// FILTER_3_TYPE_Precision
        /// </summary>
        static public byte FILTER_3_TYPE_Precision
        {
            get { return 1; }
        }
        //FILTER_3_TYPE_ReadOnly
        /// <summary>
        /// FILTER_3_TYPE_ReadOnly
        /// </summary>
        static public bool FILTER_3_TYPE_ReadOnly
        {
            get { return false; }
        }
        //FILTER_3_TYPE_ArrayCount
        /// <summary>
        /// FILTER_3_TYPE_ArrayCount
        /// </summary>
        static public uint FILTER_3_TYPE_ArrayCount
        {
            get { return 0; }
        }
        //FILTER_3_TYPE_Description
        /// <summary>
        /// FILTER_3_TYPE_Description
        /// </summary>
        static public string FILTER_3_TYPE_Description
        {
            get { return "TYPE"; }
        }
        //FILTER_3_TYPE_ParameterNumber
        /// <summary>
        /// FILTER_3_TYPE_ParameterNumber
        /// </summary>
        static public uint FILTER_3_TYPE_ParameterNumber
        {
            // 1 is the parameter number that the EPA config and macro methods use for TYPE.
            get { return 1; }
        }

        //FILTER_3_TYPE_MaxParameterSize
        /// <summary>
        /// FILTER_3_TYPE_MaxParameterSize
        /// </summary>
        static public uint FILTER_3_TYPE_MaxParameterSize
        {
            // This is the TYPE width in GetEPACommandPayload and its term in GetEPAPayloadLength.
            get { return 3; }
        }
        static public uint FILTER_3_TYPE_PropertyID
        {
            get { return 41; }
        }
        //FILTER_3_FCY_Max
        /// <summary>
        /// FILTER_3_FCY_Max
        /// </summary>
        static public decimal FILTER_3_FCY_Max
        {
            // The validator compares this as 20000000 thousandths; the setter clamps to it
            // directly.
            get { return 20000.000M; }
        }
        //FILTER_3_FCY_Min
        /// <summary>
        /// FILTER_3_FCY_Min
        /// </summary>
        static public decimal FILTER_3_FCY_Min
        {
            // Values below 20 are clamped up to it, so 20000 thousandths is the lowest FCY ever
            // stored.
            get { return 20.000M; }
        }
        //FILTER_3_FCY_Default
        /// <summary>
        /// FILTER_3_FCY_Default
        /// </summary>
        static public decimal FILTER_3_FCY_Default
        {
            get { return 1000.000M; }
        }
        //FILTER_3_FCY_Increment
        /// <summary>
        /// FILTER_3_FCY_Increment
        /// </summary>
        static public decimal FILTER_3_FCY_Increment
        {
            // Scaled by 1000 this is 10, the modulus used in IsValidFILTER_3_FCY.
            get { return 0.010M; }
        }
        //FILTER_3_FCY_Precision
        /// <summary>
        /// FILTER_3_FCY_Precision
        /// </summary>
        static public byte FILTER_3_FCY_Precision
        {
            get { return 2; }
        }
        //FILTER_3_FCY_ReadOnly
        /// <summary>
        /// FILTER_3_FCY_ReadOnly
        /// </summary>
        static public bool FILTER_3_FCY_ReadOnly
        {
            get { return false; }
        }
        //FILTER_3_FCY_ArrayCount
        /// <summary>
        /// FILTER_3_FCY_ArrayCount
        /// </summary>
        static public uint FILTER_3_FCY_ArrayCount
        {
            get { return 0; }
        }
        //FILTER_3_FCY_Description
        /// <summary>
        /// FILTER_3_FCY_Description
        /// </summary>
        static public string FILTER_3_FCY_Description
        {
            get { return "FCY"; }
        }
        //FILTER_3_FCY_ParameterNumber
        /// <summary>
        /// FILTER_3_FCY_ParameterNumber
        /// </summary>
        static public uint FILTER_3_FCY_ParameterNumber
        {
            // 2 is the FCY parameter number in the EPA config lines and in the macro switch.
            get { return 2; }
        }

        //FILTER_3_FCY_MaxParameterSize
        /// <summary>
        /// FILTER_3_FCY_MaxParameterSize
        /// </summary>
        static public uint FILTER_3_FCY_MaxParameterSize
        {
            // This is the FCY width in the command payload and its term in the 36-character total.
            get { return 10; }
        }
        static public uint FILTER_3_FCY_PropertyID
        {
            get { return 42; }
        }
        //FILTER_3_GAIN_Max
        /// <summary>
        /// FILTER_3_GAIN_Max
        /// </summary>
        static public decimal FILTER_3_GAIN_Max
        {
            // GAIN is clamped to at most 15, which is 15000 in thousandths.
            get { return 15.000M; }
        }
        //FILTER_3_GAIN_Min
        /// <summary>
        /// FILTER_3_GAIN_Min
        /// </summary>
        static public decimal FILTER_3_GAIN_Min
        {
            // The only negative minimum in this class; the sign rule of % in IsValidFILTER_3_GAIN
            // applies below zero.
            get { return -15.000M; }
        }
        //FILTER_3_GAIN_Default
        /// <summary>
        /// FILTER_3_GAIN_Default
        /// </summary>
        static public decimal FILTER_3_GAIN_Default
        {
            get { return 0.000M; }
        }
        //FILTER_3_GAIN_Increment
        /// <summary>
        /// FILTER_3_GAIN_Increment
        /// </summary>
        static public decimal FILTER_3_GAIN_Increment
        {
            // Scaled by 1000 this is 10, so GAIN must sit on a 0.01 grid.
            get { return 0.010M; }
        }
        //FILTER_3_GAIN_Precision
        /// <summary>
        /// FILTER_3_GAIN_Precision
        /// </summary>
        static public byte FILTER_3_GAIN_Precision
        {
            get { return 2; }
        }
        //FILTER_3_GAIN_ReadOnly
        /// <summary>
        /// FILTER_3_GAIN_ReadOnly
        /// </summary>
        static public bool FILTER_3_GAIN_ReadOnly
        {
            get { return false; }
        }
        //FILTER_3_GAIN_ArrayCount
        /// <summary>
        /// FILTER_3_GAIN_ArrayCount
        /// </summary>
        static public uint FILTER_3_GAIN_ArrayCount
        {
            get { return 0; }
        }
        //FILTER_3_GAIN_Description
        /// <summary>
        /// FILTER_3_GAIN_Description
        /// </summary>
        static public string FILTER_3_GAIN_Description
        {
            get { return "GAIN"; }
        }
        //FILTER_3_GAIN_ParameterNumber
        /// <summary>
        /// FILTER_3_GAIN_ParameterNumber
        /// </summary>
        static public uint FILTER_3_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        //FILTER_3_GAIN_MaxParameterSize
        /// <summary>
        /// FILTER_3_GAIN_MaxParameterSize
        /// </summary>
        static public uint FILTER_3_GAIN_MaxParameterSize
        {
            // This is the GAIN width in the command payload and its term in GetEPAPayloadLength.
            get { return 7; }
        }
        static public uint FILTER_3_GAIN_PropertyID
        {
            get { return 43; }
        }
        //TIMP014OutputLineFILTER_3_FILTER_3_BW_Max
        /// <summary>
        /// TIMP014OutputLineFILTER_3_FILTER_3_BW_Max
        /// </summary>
        static public decimal TIMP014OutputLineFILTER_3_FILTER_3_BW_Max
        {
            // BW is clamped to at most 5, which is 5000 in thousandths.
            get { return 5.000M; }
        }
        //TIMP014OutputLineFILTER_3_FILTER_3_BW_Min
        /// <summary>
        /// TIMP014OutputLineFILTER_3_FILTER_3_BW_Min
        /// </summary>
        static public decimal TIMP014OutputLineFILTER_3_FILTER_3_BW_Min
        {
            get { return 0.000M; }
        }
        //TIMP014OutputLineFILTER_3_FILTER_3_BW_Default
        /// <summary>
        /// TIMP014OutputLineFILTER_3_FILTER_3_BW_Default
        /// </summary>
        static public decimal TIMP014OutputLineFILTER_3_FILTER_3_BW_Default
        {
            get { return 0.330M; }
        }
        //TIMP014OutputLineFILTER_3_FILTER_3_BW_Increment
        /// <summary>
        /// TIMP014OutputLineFILTER_3_FILTER_3_BW_Increment
        /// </summary>
        static public decimal TIMP014OutputLineFILTER_3_FILTER_3_BW_Increment
        {
            // Scaled by 1000 this is 1, so the BW increment test always passes.
            get { return 0.001M; }
        }
        //TIMP014OutputLineFILTER_3_FILTER_3_BW_Precision
        /// <summary>
        /// TIMP014OutputLineFILTER_3_FILTER_3_BW_Precision
        /// </summary>
        static public byte TIMP014OutputLineFILTER_3_FILTER_3_BW_Precision
        {
            get { return 2; }
        }
        //TIMP014OutputLineFILTER_3_FILTER_3_BW_ReadOnly
        /// <summary>
        /// TIMP014OutputLineFILTER_3_FILTER_3_BW_ReadOnly
        /// </summary>
        static public bool TIMP014OutputLineFILTER_3_FILTER_3_BW_ReadOnly
        {
            get { return false; }
        }
        //TIMP014OutputLineFILTER_3_FILTER_3_BW_ArrayCount
        /// <summary>
        /// TIMP014OutputLineFILTER_3_FILTER_3_BW_ArrayCount
        /// </summary>
        static public uint TIMP014OutputLineFILTER_3_FILTER_3_BW_ArrayCount
        {
            get { return 0; }
        }
        //TIMP014OutputLineFILTER_3_FILTER_3_BW_Description
        /// <summary>
        /// TIMP014OutputLineFILTER_3_FILTER_3_BW_Description
        /// </summary>
        static public string TIMP014OutputLineFILTER_3_FILTER_3_BW_Description
        {
            get { return "BW"; }
        }
        //TIMP014OutputLineFILTER_3_FILTER_3_BW_ParameterNumber
        /// <summary>
        /// TIMP014OutputLineFILTER_3_FILTER_3_BW_ParameterNumber
        /// </summary>
        static public uint TIMP014OutputLineFILTER_3_FILTER_3_BW_ParameterNumber
        {
            // 4 is both the BW parameter number and, separately, the sub-block number written
            // ahead of every parameter.
            get { return 4; }
        }

        //TIMP014OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize
        /// <summary>
        /// TIMP014OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize
        /// </summary>
        static public uint TIMP014OutputLineFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            // This is the BW width in the command payload and its term in the 36-character total.
            get { return 7; }
        }
        static public uint TIMP014OutputLineFILTER_3_FILTER_3_BW_PropertyID
        {
            get { return 245; }
        }
        //FILTER_3_ENABLE_Max
        /// <summary>
        /// FILTER_3_ENABLE_Max
        /// </summary>
        static public byte FILTER_3_ENABLE_Max
        {
            // ENABLE is clamped to at most 2, so only 0, 1 and 2 can be stored.
            get { return 2; }
        }
        //FILTER_3_ENABLE_Min
        /// <summary>
        /// FILTER_3_ENABLE_Min
        /// </summary>
        static public byte FILTER_3_ENABLE_Min
        {
            get { return 0; }
        }
        //FILTER_3_ENABLE_Default
        /// <summary>
        /// FILTER_3_ENABLE_Default
        /// </summary>
        static public byte FILTER_3_ENABLE_Default
        {
            get { return 0; }
        }
        //FILTER_3_ENABLE_Increment
        /// <summary>
        /// FILTER_3_ENABLE_Increment
        /// </summary>
        static public byte FILTER_3_ENABLE_Increment
        {
            get { return 1; }
        }
        //FILTER_3_ENABLE_Precision
        /// <summary>
        /// FILTER_3_ENABLE_Precision
        /// </summary>
        static public byte FILTER_3_ENABLE_Precision
        {
            get { return 1; }
        }
        //FILTER_3_ENABLE_ReadOnly
        /// <summary>
        /// FILTER_3_ENABLE_ReadOnly
        /// </summary>
        static public bool FILTER_3_ENABLE_ReadOnly
        {
            get { return false; }
        }
        //FILTER_3_ENABLE_ArrayCount
        /// <summary>
        /// FILTER_3_ENABLE_ArrayCount
        /// </summary>
        static public uint FILTER_3_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        //FILTER_3_ENABLE_Description
        /// <summary>
        /// FILTER_3_ENABLE_Description
        /// </summary>
        static public string FILTER_3_ENABLE_Description
        {
            get { return "ENABLE"; }
        }
        //FILTER_3_ENABLE_ParameterNumber
        /// <summary>
        /// FILTER_3_ENABLE_ParameterNumber
        /// </summary>
        static public uint FILTER_3_ENABLE_ParameterNumber
        {
            // 5 is the ENABLE parameter number in the EPA config lines and in the macro switch.
            get { return 5; }
        }

        //FILTER_3_ENABLE_MaxParameterSize
        /// <summary>
        /// FILTER_3_ENABLE_MaxParameterSize
        /// </summary>
        static public uint FILTER_3_ENABLE_MaxParameterSize
        {
            // This is the ENABLE width in the command payload and its term in GetEPAPayloadLength.
            get { return 6; }
        }
        static public uint FILTER_3_ENABLE_PropertyID
        {
            get { return 45; }
        }
        //FILTER_3_ALL_Max
        /// <summary>
        /// FILTER_3_ALL_Max
        /// </summary>
        static public uint FILTER_3_ALL_Max
        {
            // This caps the ALL length in the setter, which is why the 3-character field in the
            // command payload always fits.
            get { return 3; }
        }
        //FILTER_3_ALL_Min
        /// <summary>
        /// FILTER_3_ALL_Min
        /// </summary>
        static public uint FILTER_3_ALL_Min
        {
            // A minimum of 0 allows an empty ALL, which the command payload sends as three NULs.
            get { return 0; }
        }
        //FILTER_3_ALL_Default
        /// <summary>
        /// FILTER_3_ALL_Default
        /// </summary>
        static public uint FILTER_3_ALL_Default
        {
            get { return 1; }
        }
        //FILTER_3_ALL_Increment
        /// <summary>
        /// FILTER_3_ALL_Increment
        /// </summary>
        static public uint FILTER_3_ALL_Increment
        {
            get { return 1; }
        }
        //FILTER_3_ALL_Precision
        /// <summary>
        /// FILTER_3_ALL_Precision
        /// </summary>
        static public byte FILTER_3_ALL_Precision
        {
            get { return 1; }
        }
        //FILTER_3_ALL_ReadOnly
        /// <summary>
        /// FILTER_3_ALL_ReadOnly
        /// </summary>
        static public bool FILTER_3_ALL_ReadOnly
        {
            get { return false; }
        }
        //FILTER_3_ALL_ArrayCount
        /// <summary>
        /// FILTER_3_ALL_ArrayCount
        /// </summary>
        static public uint FILTER_3_ALL_ArrayCount
        {
            get { return 0; }
        }
        //FILTER_3_ALL_Description
        /// <summary>
        /// FILTER_3_ALL_Description
        /// </summary>
        static public string FILTER_3_ALL_Description
        {
            get { return "ALL"; }
        }
        //FILTER_3_ALL_ParameterNumber
        /// <summary>
        /// FILTER_3_ALL_ParameterNumber
        /// </summary>
        static public uint FILTER_3_ALL_ParameterNumber
        {
            // 6 is reached only through the macro switch; the config lines stop at parameter 5.
            get { return 6; }
        }

        //FILTER_3_ALL_MaxParameterSize
        /// <summary>
        /// FILTER_3_ALL_MaxParameterSize
        /// </summary>
        static public uint FILTER_3_ALL_MaxParameterSize
        {
            // This is the ALL term in GetEPAPayloadLength; it matches the 3 characters that
            // GetEPACommandPayload and SetEPACommandPayload use.
            get { return 3; }
        }
        static public uint FILTER_3_ALL_PropertyID
        {
            get { return 46; }
        }
        //ID_Max
        /// <summary>
        /// ID_Max
        /// </summary>
        static public uint ID_Max
        {
            // This is 255 below uint.MaxValue; the ID setter clamps anything larger down to it.
            get { return 4294967040; }
        }
        //ID_Min
        /// <summary>
        /// ID_Min
        /// </summary>
        static public uint ID_Min
        {
            get { return 0; }
        }
        //ID_Default
        /// <summary>
        /// ID_Default
        /// </summary>
        static public uint ID_Default
        {
            get { return 0; }
        }
        //ID_Increment
        /// <summary>
        /// ID_Increment
        /// </summary>
        static public uint ID_Increment
        {
            get { return 1; }
        }
        //ID_Precision
        /// <summary>
        /// ID_Precision
        /// </summary>
        static public byte ID_Precision
        {
            get { return 1; }
        }
        //ID_ReadOnly
        /// <summary>
        /// ID_ReadOnly
        /// </summary>
        static public bool ID_ReadOnly
        {
            get { return false; }
        }
        //ID_ArrayCount
        /// <summary>
        /// ID_ArrayCount
        /// </summary>
        static public uint ID_ArrayCount
        {
            get { return 0; }
        }
        //ID_Description
        /// <summary>
        /// ID_Description
        /// </summary>
        static public string ID_Description
        {
            get { return ""; }
        }
        //ID_ParameterNumber
        /// <summary>
        /// ID_ParameterNumber
        /// </summary>
        static public uint ID_ParameterNumber
        {
            get { return 0; }
        }

        //ID_MaxParameterSize
        /// <summary>
        /// ID_MaxParameterSize
        /// </summary>
        static public uint ID_MaxParameterSize
        {
            // Being 0, ID adds nothing to the GetEPAPayloadLength total.
            get { return 0; }
        }
        static public uint ID_PropertyID
        {
            get { return 1582; }
        }
        //Label_Max
        /// <summary>
        /// Label_Max
        /// </summary>
        static public uint Label_Max
        {
            // This caps the Label length in IsValidLabel.
            get { return 255; }
        }
        //Label_Min
        /// <summary>
        /// Label_Min
        /// </summary>
        static public uint Label_Min
        {
            get { return 0; }
        }
        //Label_Default
        /// <summary>
        /// Label_Default
        /// </summary>
        static public uint Label_Default
        {
            get { return 0; }
        }
        //Label_Increment
        /// <summary>
        /// Label_Increment
        /// </summary>
        static public uint Label_Increment
        {
            get { return 1; }
        }
        //Label_Precision
        /// <summary>
        /// Label_Precision
        /// </summary>
        static public byte Label_Precision
        {
            get { return 1; }
        }
        //Label_ReadOnly
        /// <summary>
        /// Label_ReadOnly
        /// </summary>
        static public bool Label_ReadOnly
        {
            get { return false; }
        }
        //Label_ArrayCount
        /// <summary>
        /// Label_ArrayCount
        /// </summary>
        static public uint Label_ArrayCount
        {
            get { return 0; }
        }
        //Label_Description
        /// <summary>
        /// Label_Description
        /// </summary>
        static public string Label_Description
        {
            get { return ""; }
        }
        //Label_ParameterNumber
        /// <summary>
        /// Label_ParameterNumber
        /// </summary>
        static public uint Label_ParameterNumber
        {
            get { return 0; }
        }

        //Label_MaxParameterSize
        /// <summary>
        /// Label_MaxParameterSize
        /// </summary>
        static public uint Label_MaxParameterSize
        {
            get { return 0; }
        }
        static public uint Label_PropertyID
        {
            get { return 65538; }
        }


        #endregion //PROPERTIES



        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order with no padding for any
        /// marshalling. Within this class the struct serves as the backing storage that the
        /// getters, setters and Equals read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014OutputLineFILTER_3
        {
            public byte FILTER_3_TYPE;//TYPE
            public decimal FILTER_3_FCY;//FILTER-FCY
            public decimal FILTER_3_GAIN;//FILTER-GAIN
            public decimal TIMP014OutputLineFILTER_3_FILTER_3_BW;//BW
            public byte FILTER_3_ENABLE;//ENABLE
            public string FILTER_3_ALL;//Filter 3 Filter Control State
            public uint ID;//Unique number for each instance of Filter 3
            public string Label;//Array Associated with Filter 3 that can be used for naming Filter 3
        }

        /// <summary>
        /// This is the only storage for the field values. It is a struct field, so the setters
        /// write into it in place.
        /// </summary>
        private STIMP014OutputLineFILTER_3 _TIMP014OutputLineFILTER_3;

        #region EVENT_HANDLERS

        /// <summary>
        /// True by default. SetPayloadData clears it for a muted read and always sets it back, both
        /// on success and in its catch.
        /// </summary>
        private bool _SendNotification = true;
        //Event Handlers
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An event is dropped when no handler is attached or when _SendNotification is false.
        /// Dropped events are not queued, so a muted caller must raise its own summary event, as
        /// SetPayloadData does.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        #endregion //EVENT_HANDLERS
    } 
}
