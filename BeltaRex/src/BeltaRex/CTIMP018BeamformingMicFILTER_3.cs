/*
 * Holds one set of filter settings and keeps them consistent as they move between the user
 * interface, text config lines and a fixed-width command payload. The settings are a type byte
 * (0–11), five text fields capped at 10, 7, 7, 3 and 7 characters, an enable byte (0–2), an ID and
 * a label. They live in one private struct, and every write goes through a property setter that
 * clamps or validates before storing and raising PropertyChanged. The constructor fills the
 * struct's strings and then applies defaults through those same setters. The EPA methods turn
 * parameters 1–7 into comma-separated lines, macro strings or a padded payload, and
 * SetEPACommandPayload reads that payload back in the same field order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP018BeamformingMicFILTER_3 : INotifyPropertyChanged
    {
        /// <summary>
        /// Single store for all nine values. The setters write here, Equals compares these fields
        /// directly, and the EPA methods read them back through the getters.
        /// </summary>
        private CTIMP018BeamformingMicFILTER_3.STIMP018BeamformingMicFILTER_3 _TIMP018BeamformingMicFILTER_3;
        /// <summary>
        /// Starts true and gates OnPropertyChanged. When false, setters still store values but no
        /// event is raised.
        /// </summary>
        private bool _SendNotification = true;
        
        public CTIMP018BeamformingMicFILTER_3()
        {
            // A struct's string fields start as null, so these lines make every text field empty
            // before SetDefaultValues runs the validating setters.
            this._TIMP018BeamformingMicFILTER_3.FILTER_3_FCY = string.Empty;
            this._TIMP018BeamformingMicFILTER_3.FILTER_3_GAIN = string.Empty;
            this._TIMP018BeamformingMicFILTER_3.FILTER_3_SLOPE = string.Empty;
            this._TIMP018BeamformingMicFILTER_3.FILTER_3_SFT = string.Empty;
            this._TIMP018BeamformingMicFILTER_3.FILTER_3_BW = string.Empty;
            this._TIMP018BeamformingMicFILTER_3.RmrLabel = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that derived class's constructor body.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() applies the defaults first, then SetValues copies each value
        /// through the setters so it is revalidated. A null argument throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMP018BeamformingMicFILTER_3(CTIMP018BeamformingMicFILTER_3 timp018beamformingmicfilter_3)
          : this()
        {
            this.SetValues(timp018beamformingmicfilter_3);
        }

        ~CTIMP018BeamformingMicFILTER_3()
        {
        }

        public byte FILTER_3_TYPE
        {
            get
            {
                return this._TIMP018BeamformingMicFILTER_3.FILTER_3_TYPE;
            }
            set
            {
                // Values above 11 are clamped rather than rejected. For example, setting 200
                // stores 11, which passes IsValidFILTER_3_TYPE, and raises the event.
                byte filtertype = value;
                if ((int) filtertype > 11)
                    filtertype = (byte) 11;
                if ((int) filtertype < 0)
                    filtertype = (byte) 0;
                if (!this.IsValidFILTER_3_TYPE(filtertype))
                    return;
                this._TIMP018BeamformingMicFILTER_3.FILTER_3_TYPE = filtertype;
                // The event is raised after every accepted write, even when the new value equals
                // the old one.
                this.OnPropertyChanged("FILTER_3_TYPE");
            }
        }

        public string FILTER_3_FCY
        {
            get
            {
                return this._TIMP018BeamformingMicFILTER_3.FILTER_3_FCY;
            }
            set
            {
                // Text setters never truncate. A null value or one longer than the field's limit
                // is silently ignored, the old value stays, and no event is raised. For example,
                // an 11-character FCY is dropped, while an empty string is accepted.
                string filter3fcy = value;
                if (!this.IsValidFILTER_3_FCY(filter3fcy))
                    return;
                this._TIMP018BeamformingMicFILTER_3.FILTER_3_FCY = filter3fcy;
                this.OnPropertyChanged("FILTER_3_FCY");
            }
        }

        public string FILTER_3_GAIN
        {
            get
            {
                return this._TIMP018BeamformingMicFILTER_3.FILTER_3_GAIN;
            }
            set
            {
                string filter3gain = value;
                if (!this.IsValidFILTER_3_GAIN(filter3gain))
                    return;
                this._TIMP018BeamformingMicFILTER_3.FILTER_3_GAIN = filter3gain;
                this.OnPropertyChanged("FILTER_3_GAIN");
            }
        }

        public string FILTER_3_SLOPE
        {
            get
            {
                return this._TIMP018BeamformingMicFILTER_3.FILTER_3_SLOPE;
            }
            set
            {
                string filter3slope = value;
                if (!this.IsValidFILTER_3_SLOPE(filter3slope))
                    return;
                this._TIMP018BeamformingMicFILTER_3.FILTER_3_SLOPE = filter3slope;
                this.OnPropertyChanged("FILTER_3_SLOPE");
            }
        }

        public string FILTER_3_SFT
        {
            get
            {
                return this._TIMP018BeamformingMicFILTER_3.FILTER_3_SFT;
            }
            set
            {
                string filter3sft = value;
                if (!this.IsValidFILTER_3_SFT(filter3sft))
                    return;
                this._TIMP018BeamformingMicFILTER_3.FILTER_3_SFT = filter3sft;
                this.OnPropertyChanged("FILTER_3_SFT");
            }
        }

        public string FILTER_3_BW
        {
            get
            {
                return this._TIMP018BeamformingMicFILTER_3.FILTER_3_BW;
            }
            set
            {
                string filter3bw = value;
                if (!this.IsValidFILTER_3_BW(filter3bw))
                    return;
                this._TIMP018BeamformingMicFILTER_3.FILTER_3_BW = filter3bw;
                this.OnPropertyChanged("FILTER_3_BW");
            }
        }

        public byte FILTER_3_ENABLE
        {
            get
            {
                return this._TIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE;
            }
            set
            {
                // Same clamping pattern as FILTER_3_TYPE with an upper bound of 2, so setting 5
                // stores 2.
                byte filter3enable = value;
                if ((int) filter3enable > 2)
                    filter3enable = (byte) 2;
                if ((int) filter3enable < 0)
                    filter3enable = (byte) 0;
                if (!this.IsValidFILTER_3_ENABLE(filter3enable))
                    return;
                this._TIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE = filter3enable;
                this.OnPropertyChanged("FILTER_3_ENABLE");
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP018BeamformingMicFILTER_3.ID;
            }
            set
            {
                // IDs above 4294967040 are clamped to that bound. For example, uint.MaxValue is
                // stored as 4294967040.
                uint id = value;
                if (id > 4294967040U)
                    id = 4294967040U;
                if (id < 0U)
                    id = 0U;
                if (!this.IsValidID(id))
                    return;
                this._TIMP018BeamformingMicFILTER_3.ID = id;
                this.OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP018BeamformingMicFILTER_3.RmrLabel;
            }
            set
            {
                // The label accepts up to 255 characters, including empty. Longer or null values
                // are ignored with no event.
                string rmrlabel = value;
                if (!this.IsValidRmrLabel(rmrlabel))
                    return;
                this._TIMP018BeamformingMicFILTER_3.RmrLabel = rmrlabel;
                this.OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding.
        /// Because the class holds it as a struct field, the setters modify it in place through
        /// that field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018BeamformingMicFILTER_3
        {
            public byte FILTER_3_TYPE;
            public string FILTER_3_FCY;
            public string FILTER_3_GAIN;
            public string FILTER_3_SLOPE;
            public string FILTER_3_SFT;
            public string FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public uint ID;
            public string RmrLabel;
        }

        /// <summary>
        /// The static metadata ties each property to its wire format. ParameterNumber is the index
        /// used in config lines and in the macro switch. MaxParameterSize is the fixed width in
        /// GetEPACommandPayload and the term summed in GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1U;
            }
        }

        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                return 3U;
            }
        }

        public static uint FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 44U;
            }
        }

        /// <summary>
        /// For the text fields, MaxParameterSize (10, 7, 7, 3, 7) matches both the setter length
        /// limit and the PadRight width in the payload, so the three must change together.
        /// </summary>
        public static uint FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2U;
            }
        }

        public static uint FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                return 10U;
            }
        }

        public static uint FILTER_3_FCY_PropertyID
        {
            get
            {
                return 45U;
            }
        }

        public static uint FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3U;
            }
        }

        public static uint FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }

        public static uint FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 46U;
            }
        }

        public static uint FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4U;
            }
        }

        public static uint FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }

        public static uint FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 47U;
            }
        }

        public static uint FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5U;
            }
        }

        public static uint FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3U;
            }
        }

        public static uint FILTER_3_SFT_PropertyID
        {
            get
            {
                return 48U;
            }
        }

        public static uint FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6U;
            }
        }

        public static uint FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }

        public static uint FILTER_3_BW_PropertyID
        {
            get
            {
                return 49U;
            }
        }

        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7U;
            }
        }

        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                return 6U;
            }
        }

        public static uint FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 50U;
            }
        }

        /// <summary>
        /// ID and RmrLabel have parameter number 0 and size 0. They are not written to config
        /// lines, macro strings or the command payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 1041U;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538U;
            }
        }

        /// <summary>
        /// Each assignment goes through its setter, so subscribers get one PropertyChanged per
        /// property, nine in all.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_3_TYPE = (byte) 0;
            this.FILTER_3_FCY = "";
            this.FILTER_3_GAIN = "";
            this.FILTER_3_SLOPE = "";
            this.FILTER_3_SFT = "";
            this.FILTER_3_BW = "";
            this.FILTER_3_ENABLE = (byte) 0;
            this.ID = 0U;
            this.RmrLabel = "";
        }

        /// <summary>
        /// Copies in a fixed order through the setters, raising one event per property. The
        /// source's values were already validated when it stored them, so each is accepted here.
        /// </summary>
        public void SetValues(CTIMP018BeamformingMicFILTER_3 timp018beamformingmicfilter_3)
        {
            this.FILTER_3_TYPE = timp018beamformingmicfilter_3.FILTER_3_TYPE;
            this.FILTER_3_FCY = timp018beamformingmicfilter_3.FILTER_3_FCY;
            this.FILTER_3_GAIN = timp018beamformingmicfilter_3.FILTER_3_GAIN;
            this.FILTER_3_SLOPE = timp018beamformingmicfilter_3.FILTER_3_SLOPE;
            this.FILTER_3_SFT = timp018beamformingmicfilter_3.FILTER_3_SFT;
            this.FILTER_3_BW = timp018beamformingmicfilter_3.FILTER_3_BW;
            this.FILTER_3_ENABLE = timp018beamformingmicfilter_3.FILTER_3_ENABLE;
            this.ID = timp018beamformingmicfilter_3.ID;
            this.RmrLabel = timp018beamformingmicfilter_3.RmrLabel;
        }

        /// <summary>
        /// Compares all nine stored fields. Strings use ==, so the comparison is ordinal and by
        /// value. The result is false for null or any other type.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018BeamformingMicFILTER_3 && this._TIMP018BeamformingMicFILTER_3.FILTER_3_TYPE == ((CTIMP018BeamformingMicFILTER_3) other)._TIMP018BeamformingMicFILTER_3.FILTER_3_TYPE && (this._TIMP018BeamformingMicFILTER_3.FILTER_3_FCY == ((CTIMP018BeamformingMicFILTER_3) other)._TIMP018BeamformingMicFILTER_3.FILTER_3_FCY && this._TIMP018BeamformingMicFILTER_3.FILTER_3_GAIN == ((CTIMP018BeamformingMicFILTER_3) other)._TIMP018BeamformingMicFILTER_3.FILTER_3_GAIN) && this._TIMP018BeamformingMicFILTER_3.FILTER_3_SLOPE == ((CTIMP018BeamformingMicFILTER_3) other)._TIMP018BeamformingMicFILTER_3.FILTER_3_SLOPE && (this._TIMP018BeamformingMicFILTER_3.FILTER_3_SFT == ((CTIMP018BeamformingMicFILTER_3) other)._TIMP018BeamformingMicFILTER_3.FILTER_3_SFT && this._TIMP018BeamformingMicFILTER_3.FILTER_3_BW == ((CTIMP018BeamformingMicFILTER_3) other)._TIMP018BeamformingMicFILTER_3.FILTER_3_BW) && this._TIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE == ((CTIMP018BeamformingMicFILTER_3) other)._TIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE && this._TIMP018BeamformingMicFILTER_3.ID == ((CTIMP018BeamformingMicFILTER_3) other)._TIMP018BeamformingMicFILTER_3.ID && this._TIMP018BeamformingMicFILTER_3.RmrLabel == ((CTIMP018BeamformingMicFILTER_3) other)._TIMP018BeamformingMicFILTER_3.RmrLabel;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return this.IsValidFILTER_3_TYPE(this._TIMP018BeamformingMicFILTER_3.FILTER_3_TYPE) || this.IsValidFILTER_3_FCY(this._TIMP018BeamformingMicFILTER_3.FILTER_3_FCY) || (this.IsValidFILTER_3_GAIN(this._TIMP018BeamformingMicFILTER_3.FILTER_3_GAIN) || this.IsValidFILTER_3_SLOPE(this._TIMP018BeamformingMicFILTER_3.FILTER_3_SLOPE)) || (this.IsValidFILTER_3_SFT(this._TIMP018BeamformingMicFILTER_3.FILTER_3_SFT) || this.IsValidFILTER_3_BW(this._TIMP018BeamformingMicFILTER_3.FILTER_3_BW) || this.IsValidFILTER_3_ENABLE(this._TIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE)) || this.IsValidID(this._TIMP018BeamformingMicFILTER_3.ID) || this.IsValidRmrLabel(this._TIMP018BeamformingMicFILTER_3.RmrLabel);
        }

        /// <summary>
        /// Builds the prefix "12,&lt;ID&gt;," and delegates to the overload. For example, with ID 5
        /// and type 0 the first appended line is "12,5,12,1,0\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            this.GetEPAConfigString(string.Format("{0},{1},", (object) (ushort) 12, (object) this.ID), ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line for each of parameters 1–7, in the form prefix, 12,
        /// parameter number, value. Existing text is kept, and a null configString is treated as
        /// empty by string concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", (object) configBeginning, (object) (ushort) 12, (object) (ushort) 1, (object) this.FILTER_3_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", (object) configBeginning, (object) (ushort) 12, (object) (ushort) 2, (object) this.FILTER_3_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", (object) configBeginning, (object) (ushort) 12, (object) (ushort) 3, (object) this.FILTER_3_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", (object) configBeginning, (object) (ushort) 12, (object) (ushort) 4, (object) this.FILTER_3_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", (object) configBeginning, (object) (ushort) 12, (object) (ushort) 5, (object) this.FILTER_3_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", (object) configBeginning, (object) (ushort) 12, (object) (ushort) 6, (object) this.FILTER_3_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", (object) configBeginning, (object) (ushort) 12, (object) (ushort) 7, (object) this.FILTER_3_ENABLE);
        }

        /// <summary>
        /// Unlike the other config method, this assigns rather than appends: the result is just
        /// "12,&lt;ID&gt;", and any previous content is replaced.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (object) (ushort) 12, (object) this.ID);
        }

        /// <summary>
        /// Only subBlockNumber 12 with parameterNumber 1–7 produces output, in the form
        /// "prefix,value". Any other combination leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string.Format("{0},{1},{2},", (object) prefix, (object) subBlockNumber, (object) parameterNumber);
            if ((int) subBlockNumber != 12)
                return;
            switch (parameterNumber)
            {
                case 1:
                    macrostring = string.Format("{0},{1}", (object) prefix, (object) this.FILTER_3_TYPE);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", (object) prefix, (object) this.FILTER_3_FCY);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", (object) prefix, (object) this.FILTER_3_GAIN);
                    break;
                case 4:
                    macrostring = string.Format("{0},{1}", (object) prefix, (object) this.FILTER_3_SLOPE);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", (object) prefix, (object) this.FILTER_3_SFT);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", (object) prefix, (object) this.FILTER_3_BW);
                    break;
                case 7:
                    macrostring = string.Format("{0},{1}", (object) prefix, (object) this.FILTER_3_ENABLE);
                    break;
            }
        }

        /// <summary>
        /// Adds the fixed widths 3+10+7+7+3+7+6+0, which gives "43" whatever the current values
        /// are. It has to stay in step with the widths used in GetEPACommandPayload.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint num = (CTIMP018BeamformingMicFILTER_3.FILTER_3_TYPE_MaxParameterSize + CTIMP018BeamformingMicFILTER_3.FILTER_3_FCY_MaxParameterSize + CTIMP018BeamformingMicFILTER_3.FILTER_3_GAIN_MaxParameterSize + CTIMP018BeamformingMicFILTER_3.FILTER_3_SLOPE_MaxParameterSize + CTIMP018BeamformingMicFILTER_3.FILTER_3_SFT_MaxParameterSize + CTIMP018BeamformingMicFILTER_3.FILTER_3_BW_MaxParameterSize + CTIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE_MaxParameterSize  + CTIMP018BeamformingMicFILTER_3.ID_MaxParameterSize);
            payloadLength = string.Format("{0}", (object) num);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Field order here is the wire order and must match SetEPACommandPayload. The
            // result is appended to the existing payload, not assigned to it.
            payload = payload + C1Packet.ConvertNumberToString((decimal) this.FILTER_3_TYPE, CTIMP018BeamformingMicFILTER_3.FILTER_3_TYPE_MaxParameterSize, this.FILTER_3_TYPE.ToString().Length);
            // Text fields are padded with '\0' to their fixed width. For example, FCY "1000"
            // becomes "1000" plus six '\0'. Setter length limits keep each field within its width,
            // so every field lands at a fixed offset.
            payload = payload + this.FILTER_3_FCY.PadRight(10, '\0');
            payload = payload + this.FILTER_3_GAIN.PadRight(7, '\0');
            payload = payload + this.FILTER_3_SLOPE.PadRight(7, '\0');
            payload = payload + this.FILTER_3_SFT.PadRight(3, '\0');
            payload = payload + this.FILTER_3_BW.PadRight(7, '\0');
            // ENABLE is written through the same numeric helper and width constant as TYPE, and it
            // closes the payload.
            payload = payload + C1Packet.ConvertNumberToString((decimal) this.FILTER_3_ENABLE, CTIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE_MaxParameterSize, this.FILTER_3_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int start = 0;
            // Fields are read in the same order GetEPACommandPayload writes them. Start is
            // advanced by the numeric reader, so TYPE must be read before the text fields that
            // follow it.
            this.FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP018BeamformingMicFILTER_3.FILTER_3_TYPE_MaxParameterSize));
            // new char[1] holds one '\0', so Trim removes the '\0' padding added by PadRight. A
            // payload shorter than the next field makes Substring throw
            // ArgumentOutOfRangeException, leaving the fields read so far already stored.
            this.FILTER_3_FCY = payload.Substring(start, 10).Trim(new char[1]);
            // Substring does not move the cursor, so each text field advances start by its own
            // width: 10, 7, 7, 3 and then 7 again.
            start += 10;
            this.FILTER_3_GAIN = payload.Substring(start, 7).Trim(new char[1]);
            start += 7;
            this.FILTER_3_SLOPE = payload.Substring(start, 7).Trim(new char[1]);
            start += 7;
            this.FILTER_3_SFT = payload.Substring(start, 3).Trim(new char[1]);
            start += 3;
            this.FILTER_3_BW = payload.Substring(start, 7).Trim(new char[1]);
            start += 7;
            // The parsed value goes through the setter, so anything above 2 is clamped to 2 and
            // invalid text fields from earlier lines are ignored rather than stored.
            this.FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP018BeamformingMicFILTER_3.FILTER_3_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Accepts 0 through 11 inclusive. The TYPE setter clamps before calling this, so a clamped
        /// value always passes.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool flag = true;
            if ((int) filter_3_type < 0 || (int) filter_3_type > 11)
                flag = false;
            else if ((int) filter_3_type % 1 != 0 && (int) filter_3_type != 11)
                flag = false;
            return flag;
        }

        protected bool IsValidFILTER_3_FCY(string filter_3_fcy)
        {
            bool flag = true;
            // Null and strings longer than 10 characters fail. Empty strings pass, which is why ""
            // works as the default.
            if (filter_3_fcy == null || filter_3_fcy.Length < 0L || filter_3_fcy.Length > 10L)
                flag = false;
            return flag;
        }

        protected bool IsValidFILTER_3_GAIN(string filter_3_gain)
        {
            bool flag = true;
            // Same rule as FCY with a 7-character limit, matching FILTER_3_GAIN_MaxParameterSize.
            if (filter_3_gain == null || filter_3_gain.Length < 0L || filter_3_gain.Length > 7L)
                flag = false;
            return flag;
        }

        protected bool IsValidFILTER_3_SLOPE(string filter_3_slope)
        {
            bool flag = true;
            // Same rule with a 7-character limit, matching the SLOPE payload width.
            if (filter_3_slope == null || filter_3_slope.Length < 0L || filter_3_slope.Length > 7L)
                flag = false;
            return flag;
        }

        protected bool IsValidFILTER_3_SFT(string filter_3_sft)
        {
            bool flag = true;
            // Same rule with a 3-character limit, the narrowest text field in the payload.
            if (filter_3_sft == null || filter_3_sft.Length < 0L || filter_3_sft.Length > 3L)
                flag = false;
            return flag;
        }

        protected bool IsValidFILTER_3_BW(string filter_3_bw)
        {
            bool flag = true;
            // Same rule with a 7-character limit, matching the BW payload width.
            if (filter_3_bw == null || filter_3_bw.Length < 0L || filter_3_bw.Length > 7L)
                flag = false;
            return flag;
        }

        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool flag = true;
            // Accepts 0 through 2 inclusive. Values above 2 never reach here from the setter
            // because it clamps first.
            if ((int) filter_3_enable < 0 || (int) filter_3_enable > 2)
                flag = false;
            else if ((int) filter_3_enable % 1 != 0 && (int) filter_3_enable != 2)
                flag = false;
            return flag;
        }

        protected bool IsValidID(uint id)
        {
            bool flag = true;
            // Accepts up to 4294967040. The ID setter clamps to that same bound, so a setter value
            // is never rejected here.
            if (id < 0U || id > 4294967040U)
                flag = false;
            else if (id % 1U != 0U && id != 4294967040U)
                flag = false;
            return flag;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool flag = true;
            // Accepts null-free labels of up to 255 characters. There is no fixed payload width to
            // match because the label is never serialized.
            if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Virtual event, so a derived class may override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised with this instance as sender and the property name as given by each setter.
        /// Nothing is raised when there are no subscribers or when _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged == null || !this._SendNotification)
                return;
            this.PropertyChanged((object) this, new PropertyChangedEventArgs(name));
        }
    }
}
