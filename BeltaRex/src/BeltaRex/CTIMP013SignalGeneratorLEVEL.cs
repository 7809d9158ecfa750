using RenneMex;
namespace BeltaRex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    ///This class is used for LEVEL IV2 Type Generator
    ///</summary>
    public class CTIMP013SignalGeneratorLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// The struct is a value type, so its fields hold 0 and null until the constructor sets
        /// them.
        /// </summary>
        private CTIMP013SignalGeneratorLEVEL.STIMP013SignalGeneratorLEVEL _TIMP013SignalGeneratorLEVEL;
        private bool _SendNotification = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP013SignalGeneratorLEVEL()
        {
            // The struct field starts out null. SetDefaultValues is virtual and an override may
            // skip RmrLabel, so this keeps the label non-null either way.
            this._TIMP013SignalGeneratorLEVEL.RmrLabel = string.Empty;
            // Every default goes through its setter, so each one is clamped, validated and raises
            // PropertyChanged. An override in a derived class runs here, before the derived
            // constructor body.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="timp013signalgeneratorlevel"></param>
        public CTIMP013SignalGeneratorLEVEL(CTIMP013SignalGeneratorLEVEL timp013signalgeneratorlevel): this()
        {
            // The defaults are set first, then each field is copied through its setter and
            // re-clamped. A null argument throws NullReferenceException.
            this.SetValues(timp013signalgeneratorlevel);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP013SignalGeneratorLEVEL()
        {
        }

        /// <summary>
        /// Property LEVEL setting.
        /// </summary>
        public byte TIMP013SignalGeneratorLEVEL_LEVEL_TYPE
        {
            get
            {
                return this._TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE;
            }
            set
            {
                byte localValue = value;
                // Values are clamped into 1..5 before validation, so an out-of-range byte is
                // stored as the nearest bound instead of being refused.
                if (localValue > 5)
                {
                    localValue = 5;
                }

                if (localValue < 1)
                {
                    localValue = 1;
                }

                if (this.IsValidTIMP013SignalGeneratorLEVEL_LEVEL_TYPE(localValue))
                {
                    this._TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE = localValue;
                    // Raised for every accepted set, even when the new value equals the old one.
                    this.OnPropertyChanged("TIMP013SignalGeneratorLEVEL_LEVEL_TYPE");
                }
            }
        }

        /// <summary>
        /// Property LEVEL_FCY setting.
        /// </summary>
        public ushort LEVEL_FCY
        {
            get
            {
                return this._TIMP013SignalGeneratorLEVEL.LEVEL_FCY;
            }
            set
            {
                ushort localValue = value;
                // 30000 becomes 24000 and 5 becomes 20.
                if (localValue > 24000)
                {
                    localValue = 24000;
                }

                if (localValue < 20)
                {
                    localValue = 20;
                }

                if (this.IsValidLEVEL_FCY(localValue))
                {
                    this._TIMP013SignalGeneratorLEVEL.LEVEL_FCY = localValue;
                    this.OnPropertyChanged("LEVEL_FCY");
                }
            }
        }

        /// <summary>
        /// Property LEVEL_ENABLE setting.
        /// </summary>
        public byte LEVEL_ENABLE
        {
            get
            {
                return this._TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE;
            }
            set
            {
                byte localValue = value;
                // Values above 2 are stored as 2.
                if (localValue > 2)
                {
                    localValue = 2;
                }

                if (localValue < 0)
                {
                    localValue = 0;
                }

                if (this.IsValidLEVEL_ENABLE(localValue))
                {
                    this._TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE = localValue;
                    this.OnPropertyChanged("LEVEL_ENABLE");
                }
            }
        }

        /// <summary>
        /// Property LEVEL setting.
        /// </summary>
        public decimal TIMP013SignalGeneratorLEVEL_LEVEL_GAIN
        {
            get
            {
                return this._TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN;
            }
            set
            {
                decimal localValue = value;
                // Out-of-range gains are clamped rather than rejected, so 25 becomes 20 and -70
                // becomes -65 before the step test runs.
                if (localValue > 20.000M)
                {
                    localValue = 20.000M;
                }

                if (localValue < -65.000M)
                {
                    localValue = -65.000M;
                }

                // A gain that is in range but off the 0.5 step is rejected. The old gain is kept
                // and no notification is raised, so setting 3.2 leaves the previous value while
                // 3.5 is stored.
                if (this.IsValidTIMP013SignalGeneratorLEVEL_LEVEL_GAIN(localValue))
                {
                    this._TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN = localValue;
                    this.OnPropertyChanged("TIMP013SignalGeneratorLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Property ID setting.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._TIMP013SignalGeneratorLEVEL.ID;
            }
            set
            {
                uint localValue = value;
                // Values above 4294967040 are stored as 4294967040.
                if (localValue > 4294967040U)
                {
                    localValue = 4294967040U;
                }

                if (localValue < 0)
                {
                    localValue = 0;
                }

                if (this.IsValidID(localValue))
                {
                    this._TIMP013SignalGeneratorLEVEL.ID = localValue;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Property RmrLabel setting.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return this._TIMP013SignalGeneratorLEVEL.RmrLabel;
            }
            set
            {
                string localValue = value;
                // There is no clamping here. A null label or one longer than 255 characters is
                // refused, and the previous label is kept.
                if (this.IsValidRmrLabel(localValue))
                {
                    this._TIMP013SignalGeneratorLEVEL.RmrLabel = localValue;
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Property LEVEL Sub-Block Parameter Number.
        /// </summary>
        public static uint TIMP013SignalGeneratorLEVEL_LEVEL_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Property LEVEL Sub-Block Maximum Parameter Size.
        /// </summary>
        public static uint TIMP013SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Property LEVEL Sub-Block Property ID.
        /// </summary>
        public static uint TIMP013SignalGeneratorLEVEL_LEVEL_TYPE_PropertyID
        {
            get
            {
                return 426;
            }
        }

        /// <summary>
        /// Property LEVEL_FCY Sub-Block Parameter Number.
        /// </summary>
        public static uint LEVEL_FCY_ParameterNumber
        {
            get
            {
                // This number is the second field of the matching configuration line, "1,2,<FCY>".
                return 2;
            }
        }

        /// <summary>
        /// Property LEVEL_FCY Sub-Block Maximum Parameter Size.
        /// </summary>
        public static uint LEVEL_FCY_MaxParameterSize
        {
            get
            {
                // This is the width passed for FCY when the command payload is built and read
                // back.
                return 10;
            }
        }

        /// <summary>
        /// Property LEVEL_FCY Sub-Block Property ID.
        /// </summary>
        public static uint LEVEL_FCY_PropertyID
        {
            get
            {
                return 427;
            }
        }

        /// <summary>
        /// Property LEVEL_ENABLE Sub-Block Parameter Number.
        /// </summary>
        public static uint LEVEL_ENABLE_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Property LEVEL_ENABLE Sub-Block Maximum Parameter Size.
        /// </summary>
        public static uint LEVEL_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Property LEVEL_ENABLE Sub-Block Property ID.
        /// </summary>
        public static uint LEVEL_ENABLE_PropertyID
        {
            get
            {
                return 428;
            }
        }

        /// <summary>
        /// Property LEVEL Sub-Block Parameter Number.
        /// </summary>
        public static uint TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Property LEVEL Sub-Block Maximum Parameter Size.
        /// </summary>
        public static uint TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Property LEVEL Sub-Block Property ID.
        /// </summary>
        public static uint TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 429;
            }
        }

        /// <summary>
        /// Property ID Sub-Block Parameter Number.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // A size of 0 keeps ID out of the payload total and out of the command payload.
                return 0;
            }
        }

        /// <summary>
        /// Property ID Sub-Block Maximum Parameter Size.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Property ID Sub-Block Property ID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 1041;
            }
        }

        /// <summary>
        /// Property RmrLabel Sub-Block Parameter Number.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                // Like ID, the label has no parameter number or size, so it is not part of the
                // config or payload strings.
                return 0;
            }
        }

        /// <summary>
        /// Property RmrLabel Sub-Block Maximum Parameter Size.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Property RmrLabel Sub-Block Property ID.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }


        /// <summary>
        /// Set all the fields in the generator to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default lies within its range and on its step, so every setter accepts it.
            this.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE = 1;
            this.LEVEL_FCY = 1000;
            this.LEVEL_ENABLE = 0;
            this.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN = 0.000M;
            this.ID = 0;
            // The empty label passes IsValidRmrLabel, which only refuses null and labels over 255
            // characters.
            this.RmrLabel = "";
        }

        /// <summary>
        /// Set all the fields in the generator to the values of the specified generator.
        /// </summary>
        public void SetValues(CTIMP013SignalGeneratorLEVEL timp013signalgeneratorlevel)
        {
            // The source's values pass through this object's setters, so they are clamped and
            // validated again and PropertyChanged fires for each one.
            this.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE = timp013signalgeneratorlevel.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE;
            this.LEVEL_FCY = timp013signalgeneratorlevel.LEVEL_FCY;
            this.LEVEL_ENABLE = timp013signalgeneratorlevel.LEVEL_ENABLE;
            this.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN = timp013signalgeneratorlevel.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN;
            this.ID = timp013signalgeneratorlevel.ID;
            this.RmrLabel = timp013signalgeneratorlevel.RmrLabel;
        }

        /// <summary>
        /// Method determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other"></param>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly. Null or any other type gives false, and the
            // labels are compared by content.
            return other is CTIMP013SignalGeneratorLEVEL && this._TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE == ((CTIMP013SignalGeneratorLEVEL)other)._TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE && this._TIMP013SignalGeneratorLEVEL.LEVEL_FCY == ((CTIMP013SignalGeneratorLEVEL)other)._TIMP013SignalGeneratorLEVEL.LEVEL_FCY && this._TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE == ((CTIMP013SignalGeneratorLEVEL)other)._TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE && this._TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN == ((CTIMP013SignalGeneratorLEVEL)other)._TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN && this._TIMP013SignalGeneratorLEVEL.ID == ((CTIMP013SignalGeneratorLEVEL)other)._TIMP013SignalGeneratorLEVEL.ID && this._TIMP013SignalGeneratorLEVEL.RmrLabel == ((CTIMP013SignalGeneratorLEVEL)other)._TIMP013SignalGeneratorLEVEL.RmrLabel;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Is the value for each field in the generator valid?  This method does not check the 
        /// Min and Max range fields, since they are not defined in all fields.  The setter 
        /// for each property already checks the Min and Max only while setting the values.  
        /// This method should only be used to check fields that do not use Min and Max.
        /// </summary>
        /// <returns>True if all the fields have a valid value.</returns>
        public virtual bool IsValid()
        {
            return this.IsValidTIMP013SignalGeneratorLEVEL_LEVEL_TYPE(this._TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE)
                 || this.IsValidLEVEL_FCY(this._TIMP013SignalGeneratorLEVEL.LEVEL_FCY)
                 || this.IsValidLEVEL_ENABLE(this._TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE)
                 || this.IsValidTIMP013SignalGeneratorLEVEL_LEVEL_GAIN(this._TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN)
                 || this.IsValidID(this._TIMP013SignalGeneratorLEVEL.ID)
                 || this.IsValidRmrLabel(this._TIMP013SignalGeneratorLEVEL.RmrLabel);
        }

        /// <summary>
        /// Retrieves the Sub-Block portion of the EPA configuration string for the specified instance of LEVEL.
        /// </summary>
        /// <param name="configString">The configuration string we are building up.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // First, get the begining of the string that is specific to a Sub-Blockner.
            // We need to prepend this to each Sub-Block parameter string.
            string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
            // Builds the prefix "1,<ID>," for each line, so with ID 7 the prefix is "1,7,".
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Retrieves the Sub-Block portion of the EPA configuration string for the specified instance of LEVEL based on the configBeginning.
        /// </summary>
        /// <param name="configBeginning">String to prepend parameters with (Probe, RM2, Ch1, etc).</param>
        /// <param name="configString">The configuration string we are building up.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended to configString and never cleared, in parameter order 1 to 4. ID
            // and RmrLabel are not emitted. For example, ID 7 and FCY 1000 give
            // "1,7,1,2,1000\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, this.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, this.LEVEL_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, this.LEVEL_ENABLE);
            // string.Format uses the invariant culture and keeps the decimal's scale. The default
            // gain 0.000M is written as "0.000".
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, this.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN);
        }

        /// <summary>
        /// Retrieves the Block and Sub-Block portion of the EPA configuration string for the specified instance of LEVEL.
        /// </summary>
        /// <param name="configString">The configuration string we are building up.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending to it, and has no trailing comma. ID 7
            // gives "1,7".
            configString = string.Format("{0},{1}", (ushort)1, this.ID);
        }

        /// <summary>
        /// Retreives only the specified parameter of the Sub-Block as a string with 
        /// the specified prefix.
        /// </summary>
        /// <param name="prefix">String to prepend parameters with (Probe, RM2, Ch1, etc), must
        /// include the ending',' if one is required.</param>
        /// <param name="subBlockNumber">Sub-Block number to retrieve.</param>
        /// <param name="parameterNumber">Parameter number to retrieve.</param>
        /// <param name="macrostring">String to receive the result out parameter.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 1 with parameters 1 to 4 sets macrostring. Any other combination
            // leaves it unchanged.
            if (subBlockNumber == 1)
            {
                switch(parameterNumber)
                {
                    case 1:
                        // The result is the prefix and the value only, so prefix "P" with FCY 1000
                        // gives "P,1000".
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.LEVEL_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.LEVEL_ENABLE);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Retrieves the payload length of the command representing the generator.
        /// </summary>
        /// <param name="payloadLength">The payload length we are building up.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 3 + 10 + 3 + 7 + 0 = 23. ID adds nothing, and RmrLabel is left out of
            // the sum.
            uint totalLength = TIMP013SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize 
                             + LEVEL_FCY_MaxParameterSize 
                             + LEVEL_ENABLE_MaxParameterSize 
                             + TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize 
                             + ID_MaxParameterSize;
            // Overwrites payloadLength rather than appending to it.
            payloadLength = string.Format("{0}", totalLength);
        }

        /// <summary>
        /// Retrieves the C1 command payload string that represents
        /// the Sub-Block.
        /// </summary>
        /// <param name="payload">the payload string we are building up.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in parameter-number order, each with its maximum size and the
            // length of its own text. For example an FCY of 1000 passes 10 and 4.
            payload += C1Packet.ConvertNumberToString(this.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE, TIMP013SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize, this.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.LEVEL_FCY, LEVEL_FCY_MaxParameterSize, this.LEVEL_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.LEVEL_ENABLE, LEVEL_ENABLE_MaxParameterSize, this.LEVEL_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN, TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN.ToString().Length);
        }

        /// <summary>
        /// Sets all the Sub-Block payload fields with the data in the parameter.
        /// </summary>
        /// <param name="payload">The C1 command reponse string to the response we need to parse.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Each ConvertStringToNumber call advances start by reference. The four reads must
            // therefore stay in the same order and use the same sizes as GetEPACommandPayload, or
            // every later field is read from the wrong offset.
            int start = 0;
            // Convert.ToByte throws OverflowException for a value outside 0..255. A value inside
            // that range still passes through the setter, so a type of 9 is stored as 5.
            this.TIMP013SignalGeneratorLEVEL_LEVEL_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP013SignalGeneratorLEVEL_LEVEL_TYPE_MaxParameterSize));
            this.LEVEL_FCY = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref start, LEVEL_FCY_MaxParameterSize));
            this.LEVEL_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, LEVEL_ENABLE_MaxParameterSize));
            // The gain goes through the same setter, so a response value off the 0.5 step leaves
            // the previous gain in place.
            this.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize);
        }

        /// <summary>
        /// Checks if the value of the specified LEVEL field in the specified LEVEL type is valid.
        /// </summary>
        /// <param name="timp013signalgeneratorlevel_level_type">The value to check.</param>
        protected bool IsValidTIMP013SignalGeneratorLEVEL_LEVEL_TYPE(byte timp013signalgeneratorlevel_level_type)
        {
            bool valid = true;
            // Any whole value from 1 to 5 is accepted, since a step of 1 admits every integer in
            // range.
            if(timp013signalgeneratorlevel_level_type < 1 || timp013signalgeneratorlevel_level_type > 5)
            {
                valid = false;
            }
            else if((timp013signalgeneratorlevel_level_type - 1) % 1 != 0 && timp013signalgeneratorlevel_level_type != 5)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks if the value of the specified LEVEL field in the specified LEVEL type is valid.
        /// </summary>
        /// <param name="level_fcy">The value to check.</param>
        protected bool IsValidLEVEL_FCY(ushort level_fcy)
        {
            bool valid = true;
            // Any whole value from 20 to 24000 is accepted.
            if(level_fcy < 20 || level_fcy > 24000)
            {
                valid = false;
            }
            else if((level_fcy - 20) % 1 != 0 && level_fcy != 24000)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks if the value of the specified LEVEL field in the specified LEVEL type is valid.
        /// </summary>
        /// <param name="level_enable">The value to check.</param>
        protected bool IsValidLEVEL_ENABLE(byte level_enable)
        {
            bool valid = true;
            // Accepts 0, 1 or 2.
            if(level_enable < 0 || level_enable > 2)
            {
                valid = false;
            }
            else if(level_enable % 1 != 0 && level_enable != 2)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks if the value of the specified LEVEL field in the specified LEVEL type is valid.
        /// </summary>
        /// <param name="timp013signalgeneratorlevel_level_gain">The value to check.</param>
        protected bool IsValidTIMP013SignalGeneratorLEVEL_LEVEL_GAIN(decimal timp013signalgeneratorlevel_level_gain)
        {
            bool valid = true;
            // Convert.ToInt64 rounds the product to the nearest whole thousandth before the range
            // and step tests. The setter has already clamped to -65..20, so here the range test
            // only matters for direct callers.
            if(Convert.ToInt64(timp013signalgeneratorlevel_level_gain * 1000) < Convert.ToInt64(-65 * 1000) || Convert.ToInt64(timp013signalgeneratorlevel_level_gain * 1000) > Convert.ToInt64(20 * 1000))
            {
                valid = false;
            }
            else if(Convert.ToInt64(timp013signalgeneratorlevel_level_gain * 1000) % 500 != 0 && timp013signalgeneratorlevel_level_gain != 20)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks if the value of the specified ID field in the specified LEVEL type is valid.
        /// </summary>
        /// <param name="id">The value to check.</param>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Any value up to 4294967040 is accepted.
            if(id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if(id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks if the value of the specified RmrLabel field in the specified LEVEL type is valid.
        /// </summary>
        /// <param name="rmrlabel">The value to check.</param>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Null or more than 255 characters is invalid. The empty string is valid.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// PropertyChanged event notifies listeners of changed properties.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Used to construct the PropertyChanged event.
        /// </summary>
        /// <param name="name">Name of this object.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only while _SendNotification is true and at least one handler is
            // attached.
            if (this.PropertyChanged != null && this._SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        
        /// <summary>
        /// This structure contains all the fields in the generator.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013SignalGeneratorLEVEL
        {
            public byte TIMP013SignalGeneratorLEVEL_LEVEL_TYPE;
            public ushort LEVEL_FCY;
            public byte LEVEL_ENABLE;
            public decimal TIMP013SignalGeneratorLEVEL_LEVEL_GAIN;
            public uint ID;
            public string RmrLabel;
        }
    }
}
