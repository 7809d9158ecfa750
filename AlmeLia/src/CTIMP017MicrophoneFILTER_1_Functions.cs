/*
 * Implements defaults, copying, value equality and conversion of the filter settings to and from
 * three encodings. GetPayloadData and SetPayloadData write and read a binary payload of type 460
 * built with C1Packet helpers. GetEPAConfigString, GetEPAMacroString and the EPA command payload
 * pair produce or parse text keyed by sub-block 7 and parameter numbers 1 to 6. Every write to a
 * setting here goes through the public setters, so decoded values are clamped and validated like
 * any other input by the per-field IsValid methods.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    public partial class CTIMP017MicrophoneFILTER_1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Each default goes through its setter, so a subscriber receives one PropertyChanged per
        /// property; the two strings reset to empty, which their length checks accept.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_1_TYPE = FILTER_1_TYPE_Default;
            this.FILTER_1_FCY = FILTER_1_FCY_Default;
            this.FILTER_1_GAIN = FILTER_1_GAIN_Default;
            this.FILTER_1_BW = FILTER_1_BW_Default;
            this.FILTER_1_ENABLE = FILTER_1_ENABLE_Default;
            this.FILTER_1_ALL = "";
            this.ID = ID_Default;
            this.Label = "";
        }
        /// <summary>
        /// Copies field by field through the setters, so each source value is checked again against
        /// the same bounds it already passed.
        /// </summary>
        public void SetValues(CTIMP017MicrophoneFILTER_1 timp017microphonefilter_1)
        {
            this.FILTER_1_TYPE = timp017microphonefilter_1.FILTER_1_TYPE;
            this.FILTER_1_FCY = timp017microphonefilter_1.FILTER_1_FCY;
            this.FILTER_1_GAIN = timp017microphonefilter_1.FILTER_1_GAIN;
            this.FILTER_1_BW = timp017microphonefilter_1.FILTER_1_BW;
            this.FILTER_1_ENABLE = timp017microphonefilter_1.FILTER_1_ENABLE;
            this.FILTER_1_ALL = timp017microphonefilter_1.FILTER_1_ALL;
            this.ID = timp017microphonefilter_1.ID;
            this.Label = timp017microphonefilter_1.Label;
        }
        public override bool Equals(object other)
        {
            // Value equality over all eight backing fields; strings compare by content with ==,
            // and any other type, including null, gives false.
            return other is CTIMP017MicrophoneFILTER_1 && this._TIMP017MicrophoneFILTER_1.FILTER_1_TYPE == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_TYPE && this._TIMP017MicrophoneFILTER_1.FILTER_1_FCY == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_FCY && this._TIMP017MicrophoneFILTER_1.FILTER_1_GAIN == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_GAIN && this._TIMP017MicrophoneFILTER_1.FILTER_1_BW == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_BW && this._TIMP017MicrophoneFILTER_1.FILTER_1_ENABLE == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_ENABLE && this._TIMP017MicrophoneFILTER_1.FILTER_1_ALL == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.FILTER_1_ALL && this._TIMP017MicrophoneFILTER_1.ID == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.ID && this._TIMP017MicrophoneFILTER_1.Label == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.Label;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidFILTER_1_TYPE(this._TIMP017MicrophoneFILTER_1.FILTER_1_TYPE) || IsValidFILTER_1_FCY(this._TIMP017MicrophoneFILTER_1.FILTER_1_FCY) || IsValidFILTER_1_GAIN(this._TIMP017MicrophoneFILTER_1.FILTER_1_GAIN) || IsValidFILTER_1_BW(this._TIMP017MicrophoneFILTER_1.FILTER_1_BW) || IsValidFILTER_1_ENABLE(this._TIMP017MicrophoneFILTER_1.FILTER_1_ENABLE) || IsValidFILTER_1_ALL(this._TIMP017MicrophoneFILTER_1.FILTER_1_ALL) || IsValidID(this._TIMP017MicrophoneFILTER_1.ID) || IsValidLabel(this._TIMP017MicrophoneFILTER_1.Label);
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool response = true;
            // Type 460 is the same number SetPayloadData requires before it decodes anything.
            C1Packet.InitPayload(out payload, 460, 2);
            try
            {
                // Strings are wrapped as nested payloads first so their encoded lengths are known
                // before the outer buffer is sized.
                C1Packet.SPayload tempPayload__FILTER_1_ALL = C1Packet.CreateStringPayload(this._TIMP017MicrophoneFILTER_1.FILTER_1_ALL, 0);
                C1Packet.SPayload tempPayload_Label = C1Packet.CreateStringPayload(this._TIMP017MicrophoneFILTER_1.Label, 0);
                uint payloadIndex = 0;
                // The fixed part is 50 = 1 for TYPE + 16 + 16 + 16 for the FCY, GAIN and BW slots
                // + 1 for ENABLE, and 4 is the ID. Example: if both strings encode to 10 bytes,
                // the buffer is 50 + 10 + 4 + 10 = 74 bytes.
                uint payloadLength = 50 + tempPayload__FILTER_1_ALL.Header.PayloadLength + 4 + tempPayload_Label.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                payload.Payload[payloadIndex++] = this._TIMP017MicrophoneFILTER_1.FILTER_1_TYPE;
                // Each decimal is narrowed to a 4-byte float at the start of a 16-byte slot; the
                // rest of the slot stays zero from the new array, and the 16-byte stride matches
                // the one SetPayloadData reads with.
                BitConverter.GetBytes((float)this._TIMP017MicrophoneFILTER_1.FILTER_1_FCY).CopyTo(payload.Payload, payloadIndex); payloadIndex += 16;
                BitConverter.GetBytes((float)this._TIMP017MicrophoneFILTER_1.FILTER_1_GAIN).CopyTo(payload.Payload, payloadIndex); payloadIndex += 16;
                BitConverter.GetBytes((float)this._TIMP017MicrophoneFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, payloadIndex); payloadIndex += 16;
                payload.Payload[payloadIndex++] = this._TIMP017MicrophoneFILTER_1.FILTER_1_ENABLE;
                C1Packet.PayloadToByteArray(tempPayload__FILTER_1_ALL).CopyTo(payload.Payload, payloadIndex); payloadIndex += (uint)tempPayload__FILTER_1_ALL.Header.PayloadLength;
                BitConverter.GetBytes(this._TIMP017MicrophoneFILTER_1.ID).CopyTo(payload.Payload, payloadIndex); payloadIndex += 4;
                C1Packet.PayloadToByteArray(tempPayload_Label).CopyTo(payload.Payload, payloadIndex); payloadIndex += (uint)tempPayload_Label.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception only turns the result to false; payload keeps whatever was written
                // before the failure.
                response = false;
            }
            return response;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool response = true;
            // A payload of any other type is refused without touching the settings.
            if (payload.Header.PayloadType == 460)
            {
				try
				{
					// With notifications off, the per-property events are suppressed and replaced
					// by one event named TIMP017MicrophoneFILTER_1 once every field has loaded.
					if(!sendNotifications)
					{
						this._SendNotification = false;
					}
					uint payloadIndex = 0;
					this.FILTER_1_TYPE = payload.Payload[payloadIndex++];
					// The float is read from the start of its 16-byte slot and widened to decimal,
					// which keeps about seven significant digits; a float near 0.33 therefore
					// becomes 0.33M and fits BW's step. The setter then clamps and validates, and
					// a value off the step grid is dropped.
					this.FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;
					this.FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;
					this.FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;
					this.FILTER_1_ENABLE = payload.Payload[payloadIndex++];
					// The ref index is moved past the nested string payload, which is how the
					// following ID offset is found.
					C1Packet.SPayload tempPayload__FILTER_1_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					this.FILTER_1_ALL = System.Text.Encoding.UTF8.GetString(tempPayload__FILTER_1_ALL.Payload);
					// With isCopy the receiver keeps its own ID, but the four ID bytes are still
					// skipped so the Label is read from the right offset.
					if (!isCopy)
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
					payloadIndex += 4;
					C1Packet.SPayload tempPayload_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					this.Label = System.Text.Encoding.UTF8.GetString(tempPayload_Label.Payload);
					if(!sendNotifications)
					{
						this._SendNotification = true;
						OnPropertyChanged("TIMP017MicrophoneFILTER_1");
					}
				}
				catch
				{
					// Notifications come back on without the summary event, and fields decoded
					// before the exception keep their new values.
					_SendNotification = true;
					response = false;
				}
			}
			else
			{
				response = false;
			}
			return response;
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// 7 is the sub-block number that GetEPAMacroString accepts. Example: ID 12 gives
			// the beginning "7,12,".
			string tempConfigBeginning = string.Format("{0},{1},", (ushort)7, this.ID);
			GetEPAConfigString(tempConfigBeginning, ref configString);
		}
		/// <summary>
		/// Appends one CRLF-terminated line for each of parameters 1 to 5: the beginning, sub-block
		/// 7, the parameter number, then the value, with decimals in invariant culture so the
		/// separator is a dot. Example with beginning "7,12," and the default FCY:
		/// "7,12,7,2,1000.000".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 1, this.FILTER_1_TYPE);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 2, this.FILTER_1_FCY);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 3, this.FILTER_1_GAIN);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 4, this.FILTER_1_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 5, this.FILTER_1_ENABLE);
		}
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Unlike GetEPAConfigString this replaces configString instead of appending; ID 12
			// gives "7,12".
			configString = string.Format("{0},{1}", (ushort)7, this.ID);
        }
        /// <summary>
        /// Only sub-block 7 with parameters 1 to 6 writes macrostring; any other combination leaves
        /// it unchanged. Example: prefix "P", parameter 3 and the default gain give "P,0.000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			switch (subBlockNumber)
			{
				case 7:
				{
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_TYPE);
							break;
						case 2:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_1_FCY);
							break;
						case 3:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_1_GAIN);
							break;
						case 4:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_1_BW);
							break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_ENABLE);
							break;
						case 6:
							macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_ALL);
							break;
					}
				}
				break;
			}
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed text widths used by GetEPACommandPayload: 3 + 10 + 7 + 7 + 6 + 3,
            // plus 0 for ID, gives "36".
            uint value = FILTER_1_TYPE_MaxParameterSize + FILTER_1_FCY_MaxParameterSize + FILTER_1_GAIN_MaxParameterSize + FILTER_1_BW_MaxParameterSize + FILTER_1_ENABLE_MaxParameterSize + FILTER_1_ALL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", value);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fixed-width fields in this order: TYPE 3, FCY 10, GAIN 7, BW 7, ENABLE 6, then ALL
            // padded with NUL. SetEPACommandPayload reads them back in the same order and widths.
            payload += C1Packet.ConvertNumberToString(this.FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, this.FILTER_1_TYPE.ToString().Length);
            // The third argument is the length of the value's own text; the default FCY 1000.000
            // is 8 characters for its 10-character field.
            payload += C1Packet.ConvertNumberToString(this.FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, this.FILTER_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_1_GAIN, FILTER_1_GAIN_MaxParameterSize, this.FILTER_1_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_1_BW, FILTER_1_BW_MaxParameterSize, this.FILTER_1_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, this.FILTER_1_ENABLE.ToString().Length);
            // The setter caps FILTER_1_ALL at 3 characters, so padding always yields exactly the 3
            // characters SetEPACommandPayload reads back.
            payload += this.FILTER_1_ALL.PadRight((int)FILTER_1_ALL_MaxParameterSize, '\0');
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // ConvertStringToNumber moves payloadIndex through its ref argument, so the fields
            // must be read in the same order and widths they were written.
            int payloadIndex = 0;
            this.FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_TYPE_MaxParameterSize));
            this.FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_FCY_MaxParameterSize);
            this.FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_GAIN_MaxParameterSize);
            this.FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_BW_MaxParameterSize);
            this.FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_ENABLE_MaxParameterSize));
            // Takes exactly 3 characters and strips NUL padding from both ends; a payload too
            // short for this makes Substring throw.
            this.FILTER_1_ALL = payload.Substring(payloadIndex, (int)FILTER_1_ALL_MaxParameterSize).Trim( new char[] { '\0' });
            payloadIndex += (int)FILTER_1_ALL_MaxParameterSize;
        }
        /// <summary>
        /// The step is measured from Min, and a value equal to Max passes even when it is off the
        /// step grid; with Increment 1 every value from 0 to 11 passes.
        /// </summary>
        protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
        {
            bool response = true;
            if (filter_1_type < FILTER_1_TYPE_Min || filter_1_type > FILTER_1_TYPE_Max)
            {
                response = false;
            }
            else if(((filter_1_type - FILTER_1_TYPE_Min) % FILTER_1_TYPE_Increment) != 0 && filter_1_type != FILTER_1_TYPE_Max)
            {
                response = false;
            }
            return response;
        }
        protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy)
        {
            bool response = true;
            // Values are scaled by 1000 and compared as whole numbers, so bounds and steps resolve
            // to 0.001, and the remainder is taken of the value itself rather than its distance
            // from Min. Example: 1000.005 scales to 1000005 and the 0.01 step to 10, leaving
            // remainder 5, so it is rejected; 1000.01 gives 1000010 and passes.
            if (Convert.ToInt64(filter_1_fcy * 1000) < Convert.ToInt64(FILTER_1_FCY_Min * 1000) || Convert.ToInt64(filter_1_fcy * 1000) > Convert.ToInt64(FILTER_1_FCY_Max * 1000))
            {
                response = false;
            }
            else if((Convert.ToInt64(filter_1_fcy * 1000) % Convert.ToInt64(FILTER_1_FCY_Increment * 1000)) != 0 && filter_1_fcy != FILTER_1_FCY_Max)
            {
                response = false;
            }
            return response;
        }
        protected bool IsValidFILTER_1_GAIN(decimal filter_1_gain)
        {
            bool response = true;
            // C# % keeps the sign, so negative gains work the same way: -1.23 gives -1230 % 10 = 0
            // and passes, while -1.235 gives remainder -5 and is rejected.
            if (Convert.ToInt64(filter_1_gain * 1000) < Convert.ToInt64(FILTER_1_GAIN_Min * 1000) || Convert.ToInt64(filter_1_gain * 1000) > Convert.ToInt64(FILTER_1_GAIN_Max * 1000))
            {
                response = false;
            }
            else if((Convert.ToInt64(filter_1_gain * 1000) % Convert.ToInt64(FILTER_1_GAIN_Increment * 1000)) != 0 && filter_1_gain != FILTER_1_GAIN_Max)
            {
                response = false;
            }
            return response;
        }
        protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
        {
            bool response = true;
            // BW's scaled step is 1, so any value with at most three decimals leaves remainder 0
            // and only the 0.05 to 5 range decides.
            if (Convert.ToInt64(filter_1_bw * 1000) < Convert.ToInt64(FILTER_1_BW_Min * 1000) || Convert.ToInt64(filter_1_bw * 1000) > Convert.ToInt64(FILTER_1_BW_Max * 1000))
            {
                response = false;
            }
            else if((Convert.ToInt64(filter_1_bw * 1000) % Convert.ToInt64(FILTER_1_BW_Increment * 1000)) != 0 && filter_1_bw != FILTER_1_BW_Max)
            {
                response = false;
            }
            return response;
        }
        protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
        {
            bool response = true;
            if (filter_1_enable < FILTER_1_ENABLE_Min || filter_1_enable > FILTER_1_ENABLE_Max)
            {
                response = false;
            }
            else if(((filter_1_enable - FILTER_1_ENABLE_Min) % FILTER_1_ENABLE_Increment) != 0 && filter_1_enable != FILTER_1_ENABLE_Max)
            {
                response = false;
            }
            return response;
        }
        protected bool IsValidFILTER_1_ALL(string filter_1_all)
        {
            bool response = true;
            // The bounds apply to the character count, 0 to 3, and null always fails.
            if (filter_1_all == null || filter_1_all.Length < FILTER_1_ALL_Min || filter_1_all.Length > FILTER_1_ALL_Max)
            {
                response = false;
            }
            return response;
        }
        /// <summary>
        /// With step 1 only the range matters, and id - ID_Min cannot wrap because id &gt;= ID_Min
        /// has already been checked.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool response = true;
            if (id < ID_Min || id > ID_Max)
            {
                response = false;
            }
            else if(((id - ID_Min) % ID_Increment) != 0 && id != ID_Max)
            {
                response = false;
            }
            return response;
        }
        protected bool IsValidLabel(string label)
        {
            bool response = true;
            // The empty string passes; the limit is 255 characters.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                response = false;
            }
            return response;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when there is no subscriber, and nothing while SetPayloadData has
            // notifications paused.
            if (this.PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
