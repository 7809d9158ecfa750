using System;
using System.Collections.Generic;
using System.Collections.ObjectModel; // Used for ObservableCollection
using System.ComponentModel; // Used for INotifyPropertyChanged
using System.Text; // Allows StringBuilder use
using System.Xml.Linq; // Support for XElement manipulation
using System.Runtime.InteropServices;

namespace AlmeLia
{
    public class CTIMP017MicrophoneAGC : INotifyPropertyChanged
    {
        #region Private Variables

        private STIMP017MicrophoneAGC _TIMP017MicrophoneAGC;
        private bool _SendNotification = true;
        #endregion

        #region Structures

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017MicrophoneAGC
        {
            public Decimal AGC_GAIN; // AGC_GAIN (in dB) description     //parameter number 1
            public Decimal AGC_TARGET_LEVEL; // AGC_TARGET_LEVEL description     //parameter number 2
            public UInt16 AGC_RESPONSE_TIME; // AGC_RESPONSE_TIME (in ms) description     //parameter number 3
            public Decimal AGC_THRESHOLD; // AGC_THRESHOLD description     //parameter number 4
            public UInt32 ID; // reserved
            public String Label; // reserved
        }

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CTIMP017MicrophoneAGC()
        {
            _TIMP017MicrophoneAGC.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param>timp017microphoneagc</param>
        public CTIMP017MicrophoneAGC(CTIMP017MicrophoneAGC timp017microphoneagc)
            : this()
        {
            SetValues(timp017microphoneagc);
        }

        ~CTIMP017MicrophoneAGC()
        { }
        #endregion

        #region Public Properties

        //AGC_GAIN (in dB) description
        public decimal AGC_GAIN
        {
            get { return _TIMP017MicrophoneAGC.AGC_GAIN; }
            set
            {
                Decimal agc_gain = value;
                // Ensure that parameter is in valid range
                if (agc_gain > AGC_GAIN_Max) // Range test
                    agc_gain = AGC_GAIN_Max; // Max 
                if (agc_gain < AGC_GAIN_Min) // Range test
                    agc_gain = AGC_GAIN_Min; // Min 
                // Check if new parameter is valid
                if (IsValidAGC_GAIN(agc_gain) == true)
                {
                    _TIMP017MicrophoneAGC.AGC_GAIN = agc_gain; // Update parameter in structure
                    OnPropertyChanged("AGC_GAIN");
                }
            }
        }

        //AGC_TARGET_LEVEL description
        public decimal AGC_TARGET_LEVEL
        {
            get { return _TIMP017MicrophoneAGC.AGC_TARGET_LEVEL; }
            set
            {
                Decimal agc_target_level = value;
                // Ensure that parameter is in valid range
                if (agc_target_level > AGC_TARGET_LEVEL_Max) // Range test
                    agc_target_level = AGC_TARGET_LEVEL_Max; // Max 
                if (agc_target_level < AGC_TARGET_LEVEL_Min) // Range test
                    agc_target_level = AGC_TARGET_LEVEL_Min; // Min 
                // Check if new parameter is valid
                if (IsValidAGC_TARGET_LEVEL(agc_target_level) == true)
                {
                    _TIMP017MicrophoneAGC.AGC_TARGET_LEVEL = agc_target_level; // Update parameter in structure
                    OnPropertyChanged("AGC_TARGET_LEVEL");
                }
            }
        }

        //AGC_RESPONSE_TIME (in ms) description
        public UInt16 AGC_RESPONSE_TIME
        {
            get { return _TIMP017MicrophoneAGC.AGC_RESPONSE_TIME; }
            set
            {
                UInt16 agc_response_time = value;
                // Ensure that parameter is in valid range
                if (agc_response_time > AGC_RESPONSE_TIME_Max) // Range test
                    agc_response_time = AGC_RESPONSE_TIME_Max; // Max 
                if (agc_response_time < AGC_RESPONSE_TIME_Min) // Range test
                    agc_response_time = AGC_RESPONSE_TIME_Min; // Min 
                // Check if new parameter is valid
                if (IsValidAGC_RESPONSE_TIME(agc_response_time) == true)
                {
                    _TIMP017MicrophoneAGC.AGC_RESPONSE_TIME = agc_response_time; // Update parameter in structure
                    OnPropertyChanged("AGC_RESPONSE_TIME");
                }
            }
        }

        //AGC_THRESHOLD description
        public decimal AGC_THRESHOLD
        {
            get { return _TIMP017MicrophoneAGC.AGC_THRESHOLD; }
            set
            {
                Decimal agc_threshold = value;
                // Ensure that parameter is in valid range
                if (agc_threshold > AGC_THRESHOLD_Max) // Range test
                    agc_threshold = AGC_THRESHOLD_Max; // Max 
                if (agc_threshold < AGC_THRESHOLD_Min) // Range test
                    agc_threshold = AGC_THRESHOLD_Min; // Min 
                // Check if new parameter is valid
                if (IsValidAGC_THRESHOLD(agc_threshold) == true)
                {
                    _TIMP017MicrophoneAGC.AGC_THRESHOLD = agc_threshold; // Update parameter in structure
                    OnPropertyChanged("AGC_THRESHOLD");
                }
            }
        }

        //reserved
        public UInt32 ID
        {
            get { return _TIMP017MicrophoneAGC.ID; }
            set
            {
                UInt32 id = value;
                // Ensure that parameter is in valid range
                if (id > ID_Max) // Range test
                    id = ID_Max; // Max 
                if (id < ID_Min) // Range test
                    id = ID_Min; // Min 
                // Check if new parameter is valid
                if (IsValidID(id) == true)
                {
                    _TIMP017MicrophoneAGC.ID = id; // Update parameter in structure
                    OnPropertyChanged("ID");
                }
            }
        }

        //reserved
        public String Label
        {
            get { return _TIMP017MicrophoneAGC.Label; }
            set
            {
                String label = value;
                // Check if new parameter is valid
                if (IsValidLabel(label) == true)
                {
                    _TIMP017MicrophoneAGC.Label = label; // Update parameter in structure
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Allowable maximum value for parameter AGC_GAIN
        /// </summary>
        public static Decimal AGC_GAIN_Max
        {
            get { return 18.000M; }
        }
        /// <summary>
        /// Allowable minimum value for parameter AGC_GAIN
        /// </summary>
        public static Decimal AGC_GAIN_Min
        {
            get { return 0.000M; }
        }
        /// <summary>
        /// Factory default value for parameter AGC_GAIN
        /// </summary>
        public static Decimal AGC_GAIN_Default
        {
            get { return 6.000M; }
        }
        /// <summary>
        /// Allowable increment value for parameter AGC_GAIN
        /// </summary>
        public static Decimal AGC_GAIN_Increment
        {
            get { return 0.500M; }
        }
        /// <summary>
        /// Fractional digits for parameter AGC_GAIN
        /// </summary>
        public static Byte AGC_GAIN_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// If true, then parameter AGC_GAIN is read-only
        /// </summary>
        public static Boolean AGC_GAIN_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Allowable array size for parameter AGC_GAIN
        /// </summary>
        public static UInt32 AGC_GAIN_ArrayCount
        {
            get { return 0; }
        }
        /// <summary>
        /// Parameter description for AGC_GAIN
        /// </summary>
        public static String AGC_GAIN_Description
        {
            get { return "GAIN"; }
        }
        /// <summary>
        /// Parameter number for AGC_GAIN
        /// </summary>
        public static UInt32 AGC_GAIN_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Largest parameter size for parameter AGC_GAIN
        /// </summary>
        public static UInt32 AGC_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        /// <summary>
        /// EPA Property ID for parameter AGC_GAIN
        /// </summary>
        public static UInt32 AGC_GAIN_PropertyID
        {
            get { return 13; }
        }

        /// <summary>
        /// Allowable maximum value for parameter AGC_TARGET_LEVEL
        /// </summary>
        public static Decimal AGC_TARGET_LEVEL_Max
        {
            get { return 20.000M; }
        }
        /// <summary>
        /// Allowable minimum value for parameter AGC_TARGET_LEVEL
        /// </summary>
        public static Decimal AGC_TARGET_LEVEL_Min
        {
            get { return -30.000M; }
        }
        /// <summary>
        /// Factory default value for parameter AGC_TARGET_LEVEL
        /// </summary>
        public static Decimal AGC_TARGET_LEVEL_Default
        {
            get { return 0.000M; }
        }
        /// <summary>
        /// Allowable increment value for parameter AGC_TARGET_LEVEL
        /// </summary>
        public static Decimal AGC_TARGET_LEVEL_Increment
        {
            get { return 0.500M; }
        }
        /// <summary>
        /// Fractional digits for parameter AGC_TARGET_LEVEL
        /// </summary>
        public static Byte AGC_TARGET_LEVEL_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// If true, then parameter AGC_TARGET_LEVEL is read-only
        /// </summary>
        public static Boolean AGC_TARGET_LEVEL_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Allowable array size for parameter AGC_TARGET_LEVEL
        /// </summary>
        public static UInt32 AGC_TARGET_LEVEL_ArrayCount
        {
            get { return 0; }
        }
        /// <summary>
        /// Parameter description for AGC_TARGET_LEVEL
        /// </summary>
        public static String AGC_TARGET_LEVEL_Description
        {
            get { return "TARGET_LEVEL"; }
        }
        /// <summary>
        /// Parameter number for AGC_TARGET_LEVEL
        /// </summary>
        public static UInt32 AGC_TARGET_LEVEL_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// Largest parameter size for parameter AGC_TARGET_LEVEL
        /// </summary>
        public static UInt32 AGC_TARGET_LEVEL_MaxParameterSize
        {
            get { return 7; }
        }
        /// <summary>
        /// EPA Property ID for parameter AGC_TARGET_LEVEL
        /// </summary>
        public static UInt32 AGC_TARGET_LEVEL_PropertyID
        {
            get { return 14; }
        }

        /// <summary>
        /// Allowable maximum value for parameter AGC_RESPONSE_TIME
        /// </summary>
        public static UInt16 AGC_RESPONSE_TIME_Max
        {
            get { return 10000; }
        }
        /// <summary>
        /// Allowable minimum value for parameter AGC_RESPONSE_TIME
        /// </summary>
        public static UInt16 AGC_RESPONSE_TIME_Min
        {
            get { return 100; }
        }
        /// <summary>
        /// Factory default value for parameter AGC_RESPONSE_TIME
        /// </summary>
        public static UInt16 AGC_RESPONSE_TIME_Default
        {
            get { return 2000; }
        }
        /// <summary>
        /// Allowable increment value for parameter AGC_RESPONSE_TIME
        /// </summary>
        public static UInt16 AGC_RESPONSE_TIME_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// Fractional digits for parameter AGC_RESPONSE_TIME
        /// </summary>
        public static Byte AGC_RESPONSE_TIME_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// If true, then parameter AGC_RESPONSE_TIME is read-only
        /// </summary>
        public static Boolean AGC_RESPONSE_TIME_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Allowable array size for parameter AGC_RESPONSE_TIME
        /// </summary>
        public static UInt32 AGC_RESPONSE_TIME_ArrayCount
        {
            get { return 0; }
        }
        /// <summary>
        /// Parameter description for AGC_RESPONSE_TIME
        /// </summary>
        public static String AGC_RESPONSE_TIME_Description
        {
            get { return "RESPONSE_TIME"; }
        }
        /// <summary>
        /// Parameter number for AGC_RESPONSE_TIME
        /// </summary>
        public static UInt32 AGC_RESPONSE_TIME_ParameterNumber
        {
            get { return 3; }
        }
        /// <summary>
        /// Largest parameter size for parameter AGC_RESPONSE_TIME
        /// </summary>
        public static UInt32 AGC_RESPONSE_TIME_MaxParameterSize
        {
            get { return 7; }
        }
        /// <summary>
        /// EPA Property ID for parameter AGC_RESPONSE_TIME
        /// </summary>
        public static UInt32 AGC_RESPONSE_TIME_PropertyID
        {
            get { return 15; }
        }

        /// <summary>
        /// Allowable maximum value for parameter AGC_THRESHOLD
        /// </summary>
        public static Decimal AGC_THRESHOLD_Max
        {
            get { return 0.000M; }
        }
        /// <summary>
        /// Allowable minimum value for parameter AGC_THRESHOLD
        /// </summary>
        public static Decimal AGC_THRESHOLD_Min
        {
            get { return -50.000M; }
        }
        /// <summary>
        /// Factory default value for parameter AGC_THRESHOLD
        /// </summary>
        public static Decimal AGC_THRESHOLD_Default
        {
            get { return -25.000M; }
        }
        /// <summary>
        /// Allowable increment value for parameter AGC_THRESHOLD
        /// </summary>
        public static Decimal AGC_THRESHOLD_Increment
        {
            get { return 0.500M; }
        }
        /// <summary>
        /// Fractional digits for parameter AGC_THRESHOLD
        /// </summary>
        public static Byte AGC_THRESHOLD_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// If true, then parameter AGC_THRESHOLD is read-only
        /// </summary>
        public static Boolean AGC_THRESHOLD_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Allowable array size for parameter AGC_THRESHOLD
        /// </summary>
        public static UInt32 AGC_THRESHOLD_ArrayCount
        {
            get { return 0; }
        }
        /// <summary>
        /// Parameter description for AGC_THRESHOLD
        /// </summary>
        public static String AGC_THRESHOLD_Description
        {
            get { return "THRESHOLD"; }
        }
        /// <summary>
        /// Parameter number for AGC_THRESHOLD
        /// </summary>
        public static UInt32 AGC_THRESHOLD_ParameterNumber
        {
            get { return 4; }
        }
        /// <summary>
        /// Largest parameter size for parameter AGC_THRESHOLD
        /// </summary>
        public static UInt32 AGC_THRESHOLD_MaxParameterSize
        {
            get { return 7; }
        }
        /// <summary>
        /// EPA Property ID for parameter AGC_THRESHOLD
        /// </summary>
        public static UInt32 AGC_THRESHOLD_PropertyID
        {
            get { return 16; }
        }

        /// <summary>
        /// Allowable maximum value for parameter ID
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 4294967040; }
        }
        /// <summary>
        /// Allowable minimum value for parameter ID
        /// </summary>
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// Factory default value for parameter ID
        /// </summary>
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        /// <summary>
        /// Allowable increment value for parameter ID
        /// </summary>
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// Fractional digits for parameter ID
        /// </summary>
        public static Byte ID_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// If true, then parameter ID is read-only
        /// </summary>
        public static Boolean ID_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Allowable array size for parameter ID
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        /// <summary>
        /// Parameter description for ID
        /// </summary>
        public static String ID_Description
        {
            get { return ""; }
        }
        /// <summary>
        /// Parameter number for ID
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Largest parameter size for parameter ID
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// EPA Property ID for parameter ID
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// Allowable maximum value for parameter Label
        /// </summary>
        public static UInt32 Label_Max
        {
            get { return 255; }
        }
        /// <summary>
        /// Allowable minimum value for parameter Label
        /// </summary>
        public static UInt32 Label_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// Factory default value for parameter Label
        /// </summary>
        public static UInt32 Label_Default
        {
            get { return 0; }
        }
        /// <summary>
        /// Allowable increment value for parameter Label
        /// </summary>
        public static UInt32 Label_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// Fractional digits for parameter Label
        /// </summary>
        public static Byte Label_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// If true, then parameter Label is read-only
        /// </summary>
        public static Boolean Label_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Allowable array size for parameter Label
        /// </summary>
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }
        /// <summary>
        /// Parameter description for Label
        /// </summary>
        public static String Label_Description
        {
            get { return ""; }
        }
        /// <summary>
        /// Parameter number for Label
        /// </summary>
        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Largest parameter size for parameter Label
        /// </summary>
        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// EPA Property ID for parameter Label
        /// </summary>
        public static UInt32 Label_PropertyID
        {
            get { return 65538; }
        }

        #endregion
        #region Set Values & Defaults

        public virtual void SetDefaultValues()
        {
            AGC_GAIN = 6.000M;
            AGC_TARGET_LEVEL = 0.000M;
            AGC_RESPONSE_TIME = 2000;
            AGC_THRESHOLD = -25.000M;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies values from the specified timp017microphoneagc object into this object.
        /// </summary>
        /// <param>timp017microphoneagc</param>
        /// <returns>void</returns>
        public void SetValues(CTIMP017MicrophoneAGC timp017microphoneagc)
        {
            AGC_GAIN = timp017microphoneagc.AGC_GAIN;
            AGC_TARGET_LEVEL = timp017microphoneagc.AGC_TARGET_LEVEL;
            AGC_RESPONSE_TIME = timp017microphoneagc.AGC_RESPONSE_TIME;
            AGC_THRESHOLD = timp017microphoneagc.AGC_THRESHOLD;
            ID = timp017microphoneagc.ID;
            Label = timp017microphoneagc.Label;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Compares this object to the specified system object
        /// </summary>
        /// <param name="other">
        /// Object to compare against
        /// </param>
        /// <returns>
        /// true	if objects are equal
        /// false	if objects are not equal
        /// </returns>
        public override Boolean Equals(Object other)
        {
            return (
                (other is CTIMP017MicrophoneAGC) &&
                (_TIMP017MicrophoneAGC.AGC_GAIN == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.AGC_GAIN) &&
                (_TIMP017MicrophoneAGC.AGC_TARGET_LEVEL == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.AGC_TARGET_LEVEL) &&
                (_TIMP017MicrophoneAGC.AGC_RESPONSE_TIME == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.AGC_RESPONSE_TIME) &&
                (_TIMP017MicrophoneAGC.AGC_THRESHOLD == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.AGC_THRESHOLD) &&
                (_TIMP017MicrophoneAGC.ID == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.ID) &&
                (_TIMP017MicrophoneAGC.Label == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.Label) &&
                true
                );
        }
        /// <summary>
        /// Serves as hash function for a particular type
        /// </summary>
        /// <returns>
        /// 	A hash code for the current object
        /// </returns>
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns true if any member of this structure is valid
        /// </summary>
        /// <returns></returns>
        public virtual Boolean IsValid()
        {
            return (
                IsValidAGC_GAIN(_TIMP017MicrophoneAGC.AGC_GAIN) ||
                IsValidAGC_TARGET_LEVEL(_TIMP017MicrophoneAGC.AGC_TARGET_LEVEL) ||
                IsValidAGC_RESPONSE_TIME(_TIMP017MicrophoneAGC.AGC_RESPONSE_TIME) ||
                IsValidAGC_THRESHOLD(_TIMP017MicrophoneAGC.AGC_THRESHOLD) ||
                IsValidID(_TIMP017MicrophoneAGC.ID) ||
                IsValidLabel(_TIMP017MicrophoneAGC.Label) ||
                false);
        }

        /// <summary>
        /// Returns the data from this payload as an EPA payload specified by the argument.
        /// </summary>
        /// <param>payload</param>
        /// <returns>bool.</returns>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean result = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017MicrophoneAGC, 2);

            try
            {
                C1Packet.SPayload stringPayload = C1Packet.CreateStringPayload(_TIMP017MicrophoneAGC.Label, 0);
                UInt32 index = 0;
                UInt32 numBytes = 54 + stringPayload.Header.PayloadLength;
                payload.Payload = new Byte[numBytes];
                /// Fill in AGC_GAIN
                BitConverter.GetBytes((float)_TIMP017MicrophoneAGC.AGC_GAIN).CopyTo(payload.Payload, index);
                index += 16;
                /// Fill in AGC_TARGET_LEVEL
                BitConverter.GetBytes((float)_TIMP017MicrophoneAGC.AGC_TARGET_LEVEL).CopyTo(payload.Payload, index);
                index += 16;
                /// Fill in AGC_RESPONSE_TIME
                BitConverter.GetBytes(_TIMP017MicrophoneAGC.AGC_RESPONSE_TIME).CopyTo(payload.Payload, index);
                index += 2;
                /// Fill in AGC_THRESHOLD
                BitConverter.GetBytes((float)_TIMP017MicrophoneAGC.AGC_THRESHOLD).CopyTo(payload.Payload, index);
                index += 16;
                /// Fill in ID
                BitConverter.GetBytes(_TIMP017MicrophoneAGC.ID).CopyTo(payload.Payload, index);
                index += 4;
                /// Fill in Label
                C1Packet.PayloadToByteArray(stringPayload).CopyTo(payload.Payload, index);
                index += stringPayload.Header.PayloadLength;
                /// Update the length field in the payload
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Updates this structure with values that are in the SPayload struct.
        /// </summary>
        /// <param>payload</param>
        /// <returns>bool</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            Boolean result = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017MicrophoneAGC)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;
                    /// Update AGC_GAIN
                    AGC_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    /// Update AGC_TARGET_LEVEL
                    AGC_TARGET_LEVEL = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    /// Update AGC_RESPONSE_TIME
                    AGC_RESPONSE_TIME = BitConverter.ToUInt16(payload.Payload, (int)index);
                    index += 2;
                    /// Update AGC_THRESHOLD
                    AGC_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    /// Update Label
                    C1Packet.SPayload stringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = System.Text.Encoding.UTF8.GetString(stringPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017MicrophoneAGC");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Returns the EPA configuration string for all the members of this structure.
        /// </summary>
        /// <param>configString</param>
        /// <returns>void.</returns>
        public virtual void GetEPAConfigString(ref String configString)
        {
            string configBeginning = string.Format
                (
                "{0},{1},",
                (ushort)4, ID
                );
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Returns the EPA configuration string for all the members of this structure.
        /// </summary>
        /// <param>configString</param>
        /// <returns>void.</returns>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            configString += string.Format
                (
                System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, // Start of string
                (ushort)4, (ushort)1, // Sub-Block Number - Parameter Number
                AGC_GAIN // value               
                );
            configString += string.Format
                (
                System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, // Start of string
                (ushort)4, (ushort)2, // Sub-Block Number - Parameter Number
                AGC_TARGET_LEVEL // value               
                );
            configString += string.Format
                (
                "{0}{1},{2},{3}\r\n",
                configBeginning, // Start of string
                (ushort)4, (ushort)3, // Sub-Block Number - Parameter Number
                AGC_RESPONSE_TIME // value               
                );
            configString += string.Format
                (
                System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning, // Start of string
                (ushort)4, (ushort)4, // Sub-Block Number - Parameter Number
                AGC_THRESHOLD // value               
                );
        }
        /// <summary>
        /// Returns the EPA configuration string for grouping together all members of this structure.
        /// </summary>
        /// <param>configString</param>
        /// <returns>void.</returns>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = string.Format
            (
                "{0},{1}",
                (ushort)4, ID
            );
        }

        /// <summary>
        /// Returns a macro string. Input a prefix (should include the macroType and the structValueNum), the structValueNum, and the value.
        /// </summary>
        /// <param>ID value, macroString</param>
        /// <returns>void</returns>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string beginMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case (uint)4:
                    switch (parameterNumber)
                    {
                        case (uint)1:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_GAIN);
                            break;
                        case (uint)2:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_TARGET_LEVEL);
                            break;
                        case (uint)3:
                            macrostring = string.Format("{0},{1}", prefix, AGC_RESPONSE_TIME);
                            break;
                        case (uint)4:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_THRESHOLD);
                            break;
                    } break;
                default: break;
            }
        }

        /// <summary>
        /// Returns the length of this object when stored in binary format
        /// </summary>
        /// <param name="payloadLength"></param>
        /// <returns></returns>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint byteLength = AGC_GAIN_MaxParameterSize + AGC_TARGET_LEVEL_MaxParameterSize + AGC_RESPONSE_TIME_MaxParameterSize + AGC_THRESHOLD_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", byteLength);
        }


        /// <summary>
        /// Appends the EPA command settings of this structure to the payload
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            /// Convert AGC_GAIN from a number to an ASCII string.
            payload += C1Packet.ConvertNumberToString(AGC_GAIN, AGC_GAIN_MaxParameterSize, AGC_GAIN.ToString().Length);
            /// Convert AGC_TARGET_LEVEL from a number to an ASCII string.
            payload += C1Packet.ConvertNumberToString(AGC_TARGET_LEVEL, AGC_TARGET_LEVEL_MaxParameterSize, AGC_TARGET_LEVEL.ToString().Length);
            /// Convert AGC_RESPONSE_TIME from a number to an ASCII string.
            payload += C1Packet.ConvertNumberToString(AGC_RESPONSE_TIME, AGC_RESPONSE_TIME_MaxParameterSize, AGC_RESPONSE_TIME.ToString().Length);
            /// Convert AGC_THRESHOLD from a number to an ASCII string.
            payload += C1Packet.ConvertNumberToString(AGC_THRESHOLD, AGC_THRESHOLD_MaxParameterSize, AGC_THRESHOLD.ToString().Length);
        }

        /// <summary>
        /// Updates this structure with EPA command settings
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            /// Convert AGC_GAIN from an ASCII string to a number.
            AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, AGC_GAIN_MaxParameterSize);
            /// Convert AGC_TARGET_LEVEL from an ASCII string to a number.
            AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, AGC_TARGET_LEVEL_MaxParameterSize);
            /// Convert AGC_RESPONSE_TIME from an ASCII string to a number.
            AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, AGC_RESPONSE_TIME_MaxParameterSize));
            /// Convert AGC_THRESHOLD from an ASCII string to a number.
            AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, AGC_THRESHOLD_MaxParameterSize);
        }


        #endregion
        #region Data Check Methods

        /// <summary>
        /// Returns true if the member is valid.
        /// </summary>
        /// <param name="Agc_Gain">
        /// Parameter value to check.
        /// </param>
        /// <returns>
        /// If true, then the value is valid
        /// </returns>
        protected Boolean IsValidAGC_GAIN(Decimal agc_gain)
        {
            Boolean isValid = true;
            // Test for range
            if (Convert.ToInt64(agc_gain * 1000) < Convert.ToInt64(0.000M) ||
                Convert.ToInt64(agc_gain * 1000) > Convert.ToInt64(18000.000M))
            {
                isValid = false;
            }
            // Test for step
            else if ((Convert.ToInt64(agc_gain * 1000) % Convert.ToInt64(500.000M) != 0) &&
                     agc_gain != 18.000M) // Max value does not have to be on a step
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Returns true if the member is valid.
        /// </summary>
        /// <param name="Agc_Target_Level">
        /// Parameter value to check.
        /// </param>
        /// <returns>
        /// If true, then the value is valid
        /// </returns>
        protected Boolean IsValidAGC_TARGET_LEVEL(Decimal agc_target_level)
        {
            Boolean isValid = true;
            // Test for range
            if (Convert.ToInt64(agc_target_level * 1000) < Convert.ToInt64(-30000.000M) ||
                Convert.ToInt64(agc_target_level * 1000) > Convert.ToInt64(20000.000M))
            {
                isValid = false;
            }
            // Test for step
            else if ((Convert.ToInt64(agc_target_level * 1000) % Convert.ToInt64(500.000M) != 0) &&
                     agc_target_level != 20.000M) // Max value does not have to be on a step
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Returns true if the member is valid.
        /// </summary>
        /// <param name="Agc_Response_Time">
        /// Parameter value to check.
        /// </param>
        /// <returns>
        /// If true, then the value is valid
        /// </returns>
        protected Boolean IsValidAGC_RESPONSE_TIME(UInt16 agc_response_time)
        {
            Boolean isValid = true;
            // Test for range
            if (agc_response_time < 100 ||
                agc_response_time > 10000)
            {
                isValid = false;
            }
            // Test for step
            else if ((agc_response_time - 100) % 1 != 0 &&
                     agc_response_time != 10000) // Max value does not have to be on a step
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Returns true if the member is valid.
        /// </summary>
        /// <param name="Agc_Threshold">
        /// Parameter value to check.
        /// </param>
        /// <returns>
        /// If true, then the value is valid
        /// </returns>
        protected Boolean IsValidAGC_THRESHOLD(Decimal agc_threshold)
        {
            Boolean isValid = true;
            // Test for range
            if (Convert.ToInt64(agc_threshold * 1000) < Convert.ToInt64(-50000.000M) ||
                Convert.ToInt64(agc_threshold * 1000) > Convert.ToInt64(0.000M))
            {
                isValid = false;
            }
            // Test for step
            else if ((Convert.ToInt64(agc_threshold * 1000) % Convert.ToInt64(500.000M) != 0) &&
                     agc_threshold != 0.000M) // Max value does not have to be on a step
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Returns true if the member is valid.
        /// </summary>
        /// <param name="ID">
        /// Parameter value to check.
        /// </param>
        /// <returns>
        /// If true, then the value is valid
        /// </returns>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean isValid = true;
            // Test for range
            if (id < 0 ||
                id > 4294967040)
            {
                isValid = false;
            }
            // Test for step
            else if ((id - 0) % 1 != 0 &&
                     id != 4294967040) // Max value does not have to be on a step
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Returns true if the member is valid.
        /// </summary>
        /// <param name="Label">
        /// Parameter value to check.
        /// </param>
        /// <returns>
        /// If true, then the value is valid
        /// </returns>
        protected Boolean IsValidLabel(String label)
        {
            Boolean isValid = true;
            // Test for range
            if (label == null ||
                label.Length < 0 ||
                label.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

    }
}
