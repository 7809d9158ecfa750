using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    //! Class for generating and parsing TIMP018ProcessingFILTER_3 packets, and accessing its data 
    /*!
        \ingroup TIMP018ProcessingFILTER_3

        Contains properties for accessing parameters for Processing Biquad 3
    */
    public class CTIMP018ProcessingFILTER_3 : INotifyPropertyChanged
    {
        #region Private Fields

        /// <summary>
        /// The property getters and setters read and write this struct. Equals and GetPayloadData
        /// read it directly, bypassing the setters.
        /// </summary>
        STIMP018ProcessingFILTER_3 _TIMP018ProcessingFILTER_3;
		//! Determines whether to send notifications when properties are changed
        bool _SendNotification = true;

        #endregion

        #region Construction

        //! Constructor for class that set values to defaults
        public CTIMP018ProcessingFILTER_3()
        {
            // The struct's string fields start as null. They are set here because SetDefaultValues
            // is virtual and an override need not assign them.
            _TIMP018ProcessingFILTER_3.FILTER_3_ALL = string.Empty;
            _TIMP018ProcessingFILTER_3.Label = string.Empty;

            // An override of SetDefaultValues in a derived class runs here, before that class's
            // own constructor body.
            SetDefaultValues();
        }

        //! Constructor for class that sets all values to another object's
        /*!
            /param ctimp018processingfilter_3 The object wtih values to copy to this object
        */
        public CTIMP018ProcessingFILTER_3(CTIMP018ProcessingFILTER_3 timp018processingfilter_3)
            : this()
        {
            // this() applies the defaults first. The copy then goes through each setter, so the
            // source's values are clamped and validated again. A null argument throws
            // NullReferenceException in SetValues.
            SetValues(timp018processingfilter_3);
        }

        //! Destructor
        ~CTIMP018ProcessingFILTER_3()
        {
        }

        #endregion

        #region Properties

		//! Filter type	
        public byte FILTER_3_TYPE
		{
			get { return _TIMP018ProcessingFILTER_3.FILTER_3_TYPE; }
			set
			{
				// The value is clamped to 0..11. With an increment of 1, every clamped value
				// passes validation, so a set always stores and notifies.
				byte tempValue = value;

		        if (tempValue > FILTER_3_TYPE_Max)
		        {
		          tempValue = FILTER_3_TYPE_Max;
		        }

		        if (tempValue < FILTER_3_TYPE_Min)
		        {
		          tempValue = FILTER_3_TYPE_Min;
		        }

                if (IsValidFILTER_3_TYPE(tempValue))
				{
					_TIMP018ProcessingFILTER_3.FILTER_3_TYPE = tempValue;
					// The event fires on every accepted set, even when the new value equals the
					// old one.
					OnPropertyChanged("FILTER_3_TYPE");
				}
			}
		}

		//! Cutoff frequency	
        public decimal FILTER_3_FCY
		{
			get { return _TIMP018ProcessingFILTER_3.FILTER_3_FCY; }
			set
			{
				// Out-of-range input is clamped first, so the range check in IsValidFILTER_3_FCY
				// always passes here and only the increment check can reject. A rejected value
				// keeps the old one, raises no event and throws nothing. For example, 25000
				// becomes 20000.000.
				decimal tempValue = value;

		        if (tempValue > FILTER_3_FCY_Max)
		        {
		          tempValue = FILTER_3_FCY_Max;
		        }

		        if (tempValue < FILTER_3_FCY_Min)
		        {
		          tempValue = FILTER_3_FCY_Min;
		        }

                if (IsValidFILTER_3_FCY(tempValue))
				{
					_TIMP018ProcessingFILTER_3.FILTER_3_FCY = tempValue;
					OnPropertyChanged("FILTER_3_FCY");
				}
			}
		}

		//! Gain	
        public decimal FILTER_3_GAIN
		{
			get { return _TIMP018ProcessingFILTER_3.FILTER_3_GAIN; }
			set
			{
				// The value is clamped to -15..15, so -20 becomes -15.000. Only a third decimal
				// place can still cause rejection.
				decimal tempValue = value;

		        if (tempValue > FILTER_3_GAIN_Max)
		        {
		          tempValue = FILTER_3_GAIN_Max;
		        }

		        if (tempValue < FILTER_3_GAIN_Min)
		        {
		          tempValue = FILTER_3_GAIN_Min;
		        }

                if (IsValidFILTER_3_GAIN(tempValue))
				{
					_TIMP018ProcessingFILTER_3.FILTER_3_GAIN = tempValue;
					OnPropertyChanged("FILTER_3_GAIN");
				}
			}
		}

		//! Bandwidth	
        public decimal FILTER_3_BW
		{
			get { return _TIMP018ProcessingFILTER_3.FILTER_3_BW; }
			set
			{
				// The value is clamped to 0.05..5. Since every in-range value passes validation,
				// the clamped value is always stored.
				decimal tempValue = value;

		        if (tempValue > FILTER_3_BW_Max)
		        {
		          tempValue = FILTER_3_BW_Max;
		        }

		        if (tempValue < FILTER_3_BW_Min)
		        {
		          tempValue = FILTER_3_BW_Min;
		        }

                if (IsValidFILTER_3_BW(tempValue))
				{
					_TIMP018ProcessingFILTER_3.FILTER_3_BW = tempValue;
					OnPropertyChanged("FILTER_3_BW");
				}
			}
		}

		//! Enable	
        public byte FILTER_3_ENABLE
		{
			get { return _TIMP018ProcessingFILTER_3.FILTER_3_ENABLE; }
			set
			{
				// The value is clamped to 0..2, so 7 becomes 2.
				byte tempValue = value;

		        if (tempValue > FILTER_3_ENABLE_Max)
		        {
		          tempValue = FILTER_3_ENABLE_Max;
		        }

		        if (tempValue < FILTER_3_ENABLE_Min)
		        {
		          tempValue = FILTER_3_ENABLE_Min;
		        }

                if (IsValidFILTER_3_ENABLE(tempValue))
				{
					_TIMP018ProcessingFILTER_3.FILTER_3_ENABLE = tempValue;
					OnPropertyChanged("FILTER_3_ENABLE");
				}
			}
		}

		//! ALL	
        public string FILTER_3_ALL
		{
			get { return _TIMP018ProcessingFILTER_3.FILTER_3_ALL; }
			set
			{
                // Strings are not clamped: null or more than 3 characters is rejected and the old
                // text kept.
                string tempValue = value;

                if (IsValidFILTER_3_ALL(tempValue))
				{
					_TIMP018ProcessingFILTER_3.FILTER_3_ALL = tempValue;
					OnPropertyChanged("FILTER_3_ALL");
				}
			}
		}

		//! ID	
        public uint ID
		{
			get { return _TIMP018ProcessingFILTER_3.ID; }
			set
			{
                // Values above 4294967040 are clamped to it, so uint.MaxValue is stored as
                // 4294967040.
                uint tempValue = value;

		        if (tempValue > ID_Max)
		        {
		          tempValue = ID_Max;
		        }

		        if (tempValue < ID_Min)
		        {
		          tempValue = ID_Min;
		        }

                if (IsValidID(tempValue))
				{
					_TIMP018ProcessingFILTER_3.ID = tempValue;
					OnPropertyChanged("ID");
				}
			}
		}

		//! Label	
        public string Label
		{
			get { return _TIMP018ProcessingFILTER_3.Label; }
			set
			{
                // Null or more than 255 characters is rejected and the old text kept.
                string tempValue = value;

                if (IsValidLabel(tempValue))
				{
					_TIMP018ProcessingFILTER_3.Label = tempValue;
					OnPropertyChanged("Label");
				}
			}
		}

        #endregion
        #region Static Properties

        //! Maximum value for static FILTER_3_TYPE_Max
        public static byte FILTER_3_TYPE_Max {get {return 11;} }
        //! Minimum value for static FILTER_3_TYPE_Min
        public static byte FILTER_3_TYPE_Min {get {return 0;} }
        //! Default value for static FILTER_3_TYPE_Default
        public static byte FILTER_3_TYPE_Default {get {return 0;} }
        //! Increment value for static FILTER_3_TYPE_Increment
        public static byte FILTER_3_TYPE_Increment {get {return 1;} }
        //! Precision value for static FILTER_3_TYPE_Precision
        /*!
            Number of digits after the decimal point for a number
            */
        public static byte FILTER_3_TYPE_Precision {get {return 1;} }
        //! Read only value for static FILTER_3_TYPE_ReadOnly
        /*!
            If true, parameter can only be read from the slave, it cannot be written
            */
        public static bool FILTER_3_TYPE_ReadOnly {get {return false;} }
        //! Array count value for static FILTER_3_TYPE_ArrayCount
        public static uint FILTER_3_TYPE_ArrayCount {get {return 0;} }
        //! Description value for static FILTER_3_TYPE_Description
        public static string FILTER_3_TYPE_Description {get {return "TYPE";} }
        //! Parameter number value for static FILTER_3_TYPE_ParameterNumber
        public static uint FILTER_3_TYPE_ParameterNumber {get {return 1;} }
        //! Max parameter size value for static FILTER_3_TYPE_MaxParameterSize
        public static uint FILTER_3_TYPE_MaxParameterSize {get {return 3;} }
        //! Property ID for static FILTER_3_TYPE_PropertyID
        public static uint FILTER_3_TYPE_PropertyID {get {return 41;} }

        //! Maximum value for static FILTER_3_FCY_Max
        public static decimal FILTER_3_FCY_Max {get {return 20000.000M;} }
        //! Minimum value for static FILTER_3_FCY_Min
        public static decimal FILTER_3_FCY_Min {get {return 20.000M;} }
        //! Default value for static FILTER_3_FCY_Default
        public static decimal FILTER_3_FCY_Default {get {return 1000.000M;} }
        //! Increment value for static FILTER_3_FCY_Increment
        public static decimal FILTER_3_FCY_Increment {get {return 0.010M;} }
        //! Precision value for static FILTER_3_FCY_Precision
        /*!
            Number of digits after the decimal point for a number
            */
        public static byte FILTER_3_FCY_Precision {get {return 2;} }
        //! Read only value for static FILTER_3_FCY_ReadOnly
        /*!
            If true, parameter can only be read from the slave, it cannot be written
            */
        public static bool FILTER_3_FCY_ReadOnly {get {return false;} }
        //! Array count value for static FILTER_3_FCY_ArrayCount
        public static uint FILTER_3_FCY_ArrayCount {get {return 0;} }
        //! Description value for static FILTER_3_FCY_Description
        public static string FILTER_3_FCY_Description {get {return "FCY";} }
        //! Parameter number value for static FILTER_3_FCY_ParameterNumber
        public static uint FILTER_3_FCY_ParameterNumber {get {return 2;} }
        //! Max parameter size value for static FILTER_3_FCY_MaxParameterSize
        public static uint FILTER_3_FCY_MaxParameterSize {get {return 10;} }
        //! Property ID for static FILTER_3_FCY_PropertyID
        public static uint FILTER_3_FCY_PropertyID {get {return 42;} }

        //! Maximum value for static FILTER_3_GAIN_Max
        public static decimal FILTER_3_GAIN_Max {get {return 15.000M;} }
        //! Minimum value for static FILTER_3_GAIN_Min
        public static decimal FILTER_3_GAIN_Min {get {return -15.000M;} }
        //! Default value for static FILTER_3_GAIN_Default
        public static decimal FILTER_3_GAIN_Default {get {return 0.000M;} }
        //! Increment value for static FILTER_3_GAIN_Increment
        public static decimal FILTER_3_GAIN_Increment {get {return 0.010M;} }
        //! Precision value for static FILTER_3_GAIN_Precision
        /*!
            Number of digits after the decimal point for a number
            */
        public static byte FILTER_3_GAIN_Precision {get {return 2;} }
        //! Read only value for static FILTER_3_GAIN_ReadOnly
        /*!
            If true, parameter can only be read from the slave, it cannot be written
            */
        public static bool FILTER_3_GAIN_ReadOnly {get {return false;} }
        //! Array count value for static FILTER_3_GAIN_ArrayCount
        public static uint FILTER_3_GAIN_ArrayCount {get {return 0;} }
        //! Description value for static FILTER_3_GAIN_Description
        public static string FILTER_3_GAIN_Description {get {return "GAIN";} }
        //! Parameter number value for static FILTER_3_GAIN_ParameterNumber
        public static uint FILTER_3_GAIN_ParameterNumber {get {return 3;} }
        //! Max parameter size value for static FILTER_3_GAIN_MaxParameterSize
        public static uint FILTER_3_GAIN_MaxParameterSize {get {return 7;} }
        //! Property ID for static FILTER_3_GAIN_PropertyID
        public static uint FILTER_3_GAIN_PropertyID {get {return 43;} }

        //! Maximum value for static FILTER_3_BW_Max
        public static decimal FILTER_3_BW_Max {get {return 5.000M;} }
        //! Minimum value for static FILTER_3_BW_Min
        public static decimal FILTER_3_BW_Min {get {return 0.050M;} }
        //! Default value for static FILTER_3_BW_Default
        public static decimal FILTER_3_BW_Default {get {return 0.330M;} }
        //! Increment value for static FILTER_3_BW_Increment
        public static decimal FILTER_3_BW_Increment {get {return 0.001M;} }
        //! Precision value for static FILTER_3_BW_Precision
        /*!
            Number of digits after the decimal point for a number
            */
        public static byte FILTER_3_BW_Precision {get {return 2;} }
        //! Read only value for static FILTER_3_BW_ReadOnly
        /*!
            If true, parameter can only be read from the slave, it cannot be written
            */
        public static bool FILTER_3_BW_ReadOnly {get {return false;} }
        //! Array count value for static FILTER_3_BW_ArrayCount
        public static uint FILTER_3_BW_ArrayCount {get {return 0;} }
        //! Description value for static FILTER_3_BW_Description
        public static string FILTER_3_BW_Description {get {return "BW";} }
        //! Parameter number value for static FILTER_3_BW_ParameterNumber
        public static uint FILTER_3_BW_ParameterNumber {get {return 4;} }
        //! Max parameter size value for static FILTER_3_BW_MaxParameterSize
        public static uint FILTER_3_BW_MaxParameterSize {get {return 7;} }
        //! Property ID for static FILTER_3_BW_PropertyID
        public static uint FILTER_3_BW_PropertyID {get {return 44;} }

        //! Maximum value for static FILTER_3_ENABLE_Max
        public static byte FILTER_3_ENABLE_Max {get {return 2;} }
        //! Minimum value for static FILTER_3_ENABLE_Min
        public static byte FILTER_3_ENABLE_Min {get {return 0;} }
        //! Default value for static FILTER_3_ENABLE_Default
        public static byte FILTER_3_ENABLE_Default {get {return 0;} }
        //! Increment value for static FILTER_3_ENABLE_Increment
        public static byte FILTER_3_ENABLE_Increment {get {return 1;} }
        //! Precision value for static FILTER_3_ENABLE_Precision
        /*!
            Number of digits after the decimal point for a number
            */
        public static byte FILTER_3_ENABLE_Precision {get {return 1;} }
        //! Read only value for static FILTER_3_ENABLE_ReadOnly
        /*!
            If true, parameter can only be read from the slave, it cannot be written
            */
        public static bool FILTER_3_ENABLE_ReadOnly {get {return false;} }
        //! Array count value for static FILTER_3_ENABLE_ArrayCount
        public static uint FILTER_3_ENABLE_ArrayCount {get {return 0;} }
        //! Description value for static FILTER_3_ENABLE_Description
        public static string FILTER_3_ENABLE_Description {get {return "ENABLE";} }
        //! Parameter number value for static FILTER_3_ENABLE_ParameterNumber
        public static uint FILTER_3_ENABLE_ParameterNumber {get {return 5;} }
        //! Max parameter size value for static FILTER_3_ENABLE_MaxParameterSize
        public static uint FILTER_3_ENABLE_MaxParameterSize {get {return 6;} }
        //! Property ID for static FILTER_3_ENABLE_PropertyID
        public static uint FILTER_3_ENABLE_PropertyID {get {return 45;} }

        //! Maximum value for static FILTER_3_ALL_Max
        public static uint FILTER_3_ALL_Max {get {return 3;} }
        //! Minimum value for static FILTER_3_ALL_Min
        public static uint FILTER_3_ALL_Min {get {return 0;} }
        //! Default value for static FILTER_3_ALL_Default
        public static uint FILTER_3_ALL_Default {get {return 1;} }
        //! Increment value for static FILTER_3_ALL_Increment
        public static uint FILTER_3_ALL_Increment {get {return 1;} }
        //! Precision value for static FILTER_3_ALL_Precision
        /*!
            Number of digits after the decimal point for a number
            */
        public static byte FILTER_3_ALL_Precision {get {return 1;} }
        //! Read only value for static FILTER_3_ALL_ReadOnly
        /*!
            If true, parameter can only be read from the slave, it cannot be written
            */
        public static bool FILTER_3_ALL_ReadOnly {get {return false;} }
        //! Array count value for static FILTER_3_ALL_ArrayCount
        public static uint FILTER_3_ALL_ArrayCount {get {return 0;} }
        //! Description value for static FILTER_3_ALL_Description
        public static string FILTER_3_ALL_Description {get {return "ALL";} }
        //! Parameter number value for static FILTER_3_ALL_ParameterNumber
        public static uint FILTER_3_ALL_ParameterNumber {get {return 6;} }
        //! Max parameter size value for static FILTER_3_ALL_MaxParameterSize
        public static uint FILTER_3_ALL_MaxParameterSize {get {return 3;} }
        //! Property ID for static FILTER_3_ALL_PropertyID
        public static uint FILTER_3_ALL_PropertyID {get {return 46;} }

        //! Maximum value for static ID_Max
        public static uint ID_Max {get {return 4294967040;} }
        //! Minimum value for static ID_Min
        public static uint ID_Min {get {return 0;} }
        //! Default value for static ID_Default
        public static uint ID_Default {get {return 0;} }
        //! Increment value for static ID_Increment
        public static uint ID_Increment {get {return 1;} }
        //! Precision value for static ID_Precision
        /*!
            Number of digits after the decimal point for a number
            */
        public static byte ID_Precision {get {return 1;} }
        //! Read only value for static ID_ReadOnly
        /*!
            If true, parameter can only be read from the slave, it cannot be written
            */
        public static bool ID_ReadOnly {get {return false;} }
        //! Array count value for static ID_ArrayCount
        public static uint ID_ArrayCount {get {return 0;} }
        //! Description value for static ID_Description
        public static string ID_Description {get {return "";} }
        //! Parameter number value for static ID_ParameterNumber
        public static uint ID_ParameterNumber {get {return 0;} }
        //! Max parameter size value for static ID_MaxParameterSize
        public static uint ID_MaxParameterSize {get {return 0;} }
        //! Property ID for static ID_PropertyID
        public static uint ID_PropertyID {get {return 1582;} }

        //! Maximum value for static Label_Max
        public static uint Label_Max {get {return 255;} }
        //! Minimum value for static Label_Min
        public static uint Label_Min {get {return 0;} }
        //! Default value for static Label_Default
        public static uint Label_Default {get {return 0;} }
        //! Increment value for static Label_Increment
        public static uint Label_Increment {get {return 1;} }
        //! Precision value for static Label_Precision
        /*!
            Number of digits after the decimal point for a number
            */
        public static byte Label_Precision {get {return 1;} }
        //! Read only value for static Label_ReadOnly
        /*!
            If true, parameter can only be read from the slave, it cannot be written
            */
        public static bool Label_ReadOnly {get {return false;} }
        //! Array count value for static Label_ArrayCount
        public static uint Label_ArrayCount {get {return 0;} }
        //! Description value for static Label_Description
        public static string Label_Description {get {return "";} }
        //! Parameter number value for static Label_ParameterNumber
        public static uint Label_ParameterNumber {get {return 0;} }
        //! Max parameter size value for static Label_MaxParameterSize
        public static uint Label_MaxParameterSize {get {return 0;} }
        //! Property ID for static Label_PropertyID
        public static uint Label_PropertyID {get {return 65538;} }

        #endregion

        #region Public Methods

        //! Method that sets class properties to default values
        /*!
            Sets the public properties of this class to defalut values.
            */
        public virtual void SetDefaultValues()
        {
            // The literals for TYPE, FCY, GAIN, BW, ENABLE and ID repeat the matching *_Default
            // statics; change both together. Each assignment goes through its setter and raises
            // its own PropertyChanged.
            FILTER_3_TYPE = (byte)0; //default val from xml
            FILTER_3_FCY = 1000.000M; //default val from xml
            FILTER_3_GAIN = 0.000M; //default val from xml
            FILTER_3_BW = 0.330M; //default val from xml
            FILTER_3_ENABLE = (byte)0; //default val from xml
            FILTER_3_ALL = "";
            ID = (uint)0; //default val from xml
            Label = "";
        }

        //! Set all values to values of another object
        /*!
            /param timp018processingfilter_3 The object wtih values to copy to this object
        */
        public void SetValues(CTIMP018ProcessingFILTER_3 timp018processingfilter_3)
        {
            // Assigns through the setters, so each value is validated and raises its own
            // PropertyChanged. A null argument throws NullReferenceException.
            FILTER_3_TYPE = timp018processingfilter_3.FILTER_3_TYPE;
            FILTER_3_FCY = timp018processingfilter_3.FILTER_3_FCY;
            FILTER_3_GAIN = timp018processingfilter_3.FILTER_3_GAIN;
            FILTER_3_BW = timp018processingfilter_3.FILTER_3_BW;
            FILTER_3_ENABLE = timp018processingfilter_3.FILTER_3_ENABLE;
            FILTER_3_ALL = timp018processingfilter_3.FILTER_3_ALL;
            ID = timp018processingfilter_3.ID;
            Label = timp018processingfilter_3.Label;
        }
        //! Compares with another object
        /*!
            /param other Object to compare to this
            */
        public override bool Equals(object other)
        {
            bool isEqual = false;

            // Compares the backing fields directly, without the setters. Decimal == ignores scale,
            // so 1000.0M equals 1000.000M; strings compare by content. Null or any other type
            // gives false.
            if (other is CTIMP018ProcessingFILTER_3)
            {
                isEqual = ((_TIMP018ProcessingFILTER_3.FILTER_3_TYPE == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.FILTER_3_TYPE) &&
                           (_TIMP018ProcessingFILTER_3.FILTER_3_FCY == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.FILTER_3_FCY) &&
                           (_TIMP018ProcessingFILTER_3.FILTER_3_GAIN == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.FILTER_3_GAIN) &&
                           (_TIMP018ProcessingFILTER_3.FILTER_3_BW == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.FILTER_3_BW) &&
                           (_TIMP018ProcessingFILTER_3.FILTER_3_ENABLE == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.FILTER_3_ENABLE) &&
                           (_TIMP018ProcessingFILTER_3.FILTER_3_ALL == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.FILTER_3_ALL) &&
                           (_TIMP018ProcessingFILTER_3.ID == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.ID) &&
                           (_TIMP018ProcessingFILTER_3.Label == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.Label));
            }
            return isEqual;
        }

        //! Return this object's hash code
        /*!
            Important when overriding Equals
            */
        public override int GetHashCode()
        {
            // Uses the reference-based hash from object, which does not depend on the stored
            // values.
            return base.GetHashCode();
        }
        //! Returns true if class contains valid data
        /*!
            Tests all properties to see if they are valid.
            */
        public virtual bool IsValid()
        {
            /*
             * Is any property valid. Otherwise return default false
             */
            return (IsValidFILTER_3_TYPE(_TIMP018ProcessingFILTER_3.FILTER_3_TYPE) ||
                IsValidFILTER_3_FCY(_TIMP018ProcessingFILTER_3.FILTER_3_FCY) ||
                IsValidFILTER_3_GAIN(_TIMP018ProcessingFILTER_3.FILTER_3_GAIN) ||
                IsValidFILTER_3_BW(_TIMP018ProcessingFILTER_3.FILTER_3_BW) ||
                IsValidFILTER_3_ENABLE(_TIMP018ProcessingFILTER_3.FILTER_3_ENABLE) ||
                IsValidFILTER_3_ALL(_TIMP018ProcessingFILTER_3.FILTER_3_ALL) ||
                IsValidID(_TIMP018ProcessingFILTER_3.ID) ||
                IsValidLabel(_TIMP018ProcessingFILTER_3.Label));
        }



        //! Generates payload from this object's members
        /*!
            Sets payload to the values of this object's members

            /param payload Reference to an SPayload struct
            */
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retval = true;

            // InitPayload runs before the try, so an exception from it reaches the caller instead
            // of becoming false.
            C1Packet.InitPayload(out payload, 1087, 2);
            try
            {
                C1Packet.SPayload filter_3_all_Payload = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_3.FILTER_3_ALL, 0);
                C1Packet.SPayload label_Payload = C1Packet.CreateStringPayload(_TIMP018ProcessingFILTER_3.Label, 0);

                uint bytesWritten = 0;

                // The fixed part is 1 + 16 + 16 + 16 + 1 + 4 = 54 bytes, plus the lengths of the
                // two nested string payloads. The sum must cover every write below, or CopyTo
                // throws and the method returns false.
                uint byteCount = (sizeof(byte) + //FILTER_3_TYPE
                                (4 * sizeof(float)) + //FILTER_3_FCY
                                (4 * sizeof(float)) + //FILTER_3_GAIN
                                (4 * sizeof(float)) + //FILTER_3_BW
                                sizeof(byte) + //FILTER_3_ENABLE
                                filter_3_all_Payload.Header.PayloadLength + //FILTER_3_ALL
                                sizeof(uint) + //ID
                                label_Payload.Header.PayloadLength + //Label
                                0);

                payload.Payload = new byte[byteCount];

                payload.Payload[bytesWritten++] = _TIMP018ProcessingFILTER_3.FILTER_3_TYPE;
                // The decimal is narrowed to a 4-byte float in the machine's byte order, so the
                // packet carries only float precision.
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_3.FILTER_3_FCY).CopyTo(payload.Payload, bytesWritten);
                // Each float field takes a 16-byte slot (4 * sizeof(float)), but BitConverter
                // writes only its first 4 bytes; the other 12 stay zero from the new array.
                // SetPayloadData advances by the same 16, so the two strides must change together.
                bytesWritten += 4 * sizeof(float);
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_3.FILTER_3_GAIN).CopyTo(payload.Payload, bytesWritten);
                bytesWritten += 4 * sizeof(float);
                BitConverter.GetBytes((float)_TIMP018ProcessingFILTER_3.FILTER_3_BW).CopyTo(payload.Payload, bytesWritten);
                bytesWritten += 4 * sizeof(float);
                payload.Payload[bytesWritten++] = _TIMP018ProcessingFILTER_3.FILTER_3_ENABLE;
                C1Packet.PayloadToByteArray(filter_3_all_Payload).CopyTo(payload.Payload, bytesWritten);
                bytesWritten += filter_3_all_Payload.Header.PayloadLength;
                BitConverter.GetBytes(_TIMP018ProcessingFILTER_3.ID).CopyTo(payload.Payload, bytesWritten);
                bytesWritten += sizeof(uint);
                C1Packet.PayloadToByteArray(label_Payload).CopyTo(payload.Payload, bytesWritten);
                bytesWritten += label_Payload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch 
            { 
                // Any exception yields false; payload may already hold a partly filled array.
                retval = false; 
            }

            return retval;
        }

        //! Sets members of this class from a payload
        /*!
            Sets data of this class from payload.

            /param payload Reference to an SPayload struct
            /param isCopy Enables setting the ID from payload data. Make sure to set this to false unless copying a complete object
            */
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;

            // Only payload type 1087, the type GetPayloadData writes, is accepted. Anything else
            // returns false and leaves every field unchanged.
            if (payload.Header.PayloadType == 1087)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // The setters below still run, but their individual events are suppressed;
                        // one aggregate event is raised at the end instead.
                        _SendNotification = false;
                    }

                    uint bytesRead = 0;
                    // Reads follow the write order in GetPayloadData. Decoded values pass through
                    // the setters, so out-of-range ones are clamped and ones that fail the
                    // increment check leave the old value. If a read throws partway, for example
                    // on a short array, fields already set keep their new values and false is
                    // returned.
                    FILTER_3_TYPE = ((byte)payload.Payload[bytesRead++]);
                    FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)bytesRead);
                    bytesRead += 4 * sizeof(float);
                    FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)bytesRead);
                    bytesRead += 4 * sizeof(float);
                    FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)bytesRead);
                    bytesRead += 4 * sizeof(float);
                    FILTER_3_ENABLE = ((byte)payload.Payload[bytesRead++]);
                    // bytesRead goes by ref so the call can move it past the nested payload; the
                    // ID read below uses that position.
                    C1Packet.SPayload filter_3_all_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref bytesRead);
                    // Text longer than 3 characters is rejected by the setter and the old value
                    // stays.
                    FILTER_3_ALL = System.Text.Encoding.UTF8.GetString(filter_3_all_Payload.Payload);
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)bytesRead);
                    }
                    // The offset moves past the 4 ID bytes even when isCopy skips the read, so the
                    // Label payload that follows is still read from the right place.
                    bytesRead += sizeof(uint);
                    C1Packet.SPayload label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref bytesRead);
                    Label = System.Text.Encoding.UTF8.GetString(label_Payload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Raised once for the whole update, with the class name rather than a
                        // property name.
                        OnPropertyChanged("TIMP018ProcessingFILTER_3");
                    }
                }
                catch
                {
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

        //! Get configuration information to send to EPA
        /*!
            Generates a string of configuration information for EPA for use with setting up a macro that 
            will contain a block of EPA commands to setup a device. This method will not specify the type of 
            device that is being configured. For example the string will not say this is EPA Processing data.
            It will only say what the data is, what parameters apply to that data, and what parameter attributes
            are used for various operations.

            /param configString string to append data to
        */
        public virtual void GetEPAConfigString(ref string configString)
        {
            //template config string definition
            string configBeginning = string.Format("{0},{1},",
                (ushort)6,
                ID);

            // With ID 0 and the default frequency this yields lines like "6,0,6,2,1000.000": block
            // type, ID, then 6, the parameter number and the value.
            GetEPAConfigString(configBeginning, ref configString);
        }

        //! Get configuration information to send to EPA
        /*!
            Generates a string of configuration information for EPA for use with setting up a macro that 
            will contain a block of EPA commands to setup a device. This method will not specify the type of 
            device that is being configured. For example the string will not say this is EPA Processing data.
            It will only say what the data is, what parameters apply to that data, and their current values.

            /param configBeginning string to start the config string with. This will contain the BlockID for the 
                processing object and Payload Type information
            /param configString string to append data to
        */
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Only TYPE, FCY, GAIN, BW and ENABLE are written; ALL, ID and Label are not.
            // string.Format uses the invariant culture, so the decimal separator of FCY, GAIN and BW
            // is '.'. Each line ends in CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, FILTER_3_TYPE_ParameterNumber, FILTER_3_TYPE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, FILTER_3_FCY_ParameterNumber, FILTER_3_FCY);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, FILTER_3_GAIN_ParameterNumber, FILTER_3_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, FILTER_3_BW_ParameterNumber, FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, FILTER_3_ENABLE_ParameterNumber, FILTER_3_ENABLE);
        }

        //! Get configuration information to send to EPA
        /*!
            Generates a string of configuration information for EPA for use with setting up a macro that 
            will contain a block of EPA commands to setup a device. This method will list the type of 
            device and block ID that is being configured.

            /param configString string to append data to
        */
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This assigns rather than appends, so earlier content of configString is replaced.
            // For example, ID 0 gives "6,0".
            configString = string.Format(
                "{0},{1}",
                (ushort)6,
                ID);
        }

        //! Get specific configuration information regarding macro commands for a specific parameter
        /*!
            Generates a string of configuration information for EPA for use with setting up a macro that 
            will contain a block of EPA commands to setup a device. This method will list the 
            the macro command to execute (EPA allows for user defined commands 0-3999), and the value of
            the parameter number that is being modified.

            \param prefix the macro command for this parameter with no set parameters
            \param subBlockNumber Payload type of the device (in this case 6 for processing)
            \param parameterNumber Parameter number of this device
            \param macrostring the string to have the macro command added to it
        */
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Any other sub-block number, and parameter numbers outside 1..6, leave macrostring
            // unchanged. The case numbers match the *_ParameterNumber statics. For example, prefix
            // "100", parameter 3 and gain -3.25M give "100,-3.25".
            if (subBlockNumber == 6)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_3_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_ENABLE);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_3_ALL);
                        break;
                    default:
                        return;
                }
            }
        }

        //! Get configuration information regarding the length of the payload for this object
        /*!
            Generates a string of configuration information for EPA for use with setting up a macro that 
            will contain a block of EPA commands to setup a device. This method will list the 
            payload length of the base devicefor setting the data for all parameters that are defined in the config string
            that is created with there specific payload lengths.

            \param payloadLength the string that contains the payload length for this object
        */
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize statics: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36. Label is not
            // counted, and the result replaces payloadLength instead of being appended.
            uint length = (FILTER_3_TYPE_MaxParameterSize + //FILTER_3_TYPE
                            FILTER_3_FCY_MaxParameterSize + //FILTER_3_FCY
                            FILTER_3_GAIN_MaxParameterSize + //FILTER_3_GAIN
                            FILTER_3_BW_MaxParameterSize + //FILTER_3_BW
                            FILTER_3_ENABLE_MaxParameterSize + //FILTER_3_ENABLE
                            FILTER_3_ALL_MaxParameterSize + //FILTER_3_ALL
                            ID_MaxParameterSize + //ID
                            0);
            payloadLength = string.Format("{0}",
                            length);
        }

        //! Sets the Command Payload member
        /*!
            /param payload A string that will have appended the payload of this object for use with 
                                a command for EPA
        */
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The field order must match SetEPACommandPayload, which reads the same fields with
            // the same MaxParameterSize values.
            payload += C1Packet.ConvertNumberToString(FILTER_3_TYPE, FILTER_3_TYPE_MaxParameterSize, FILTER_3_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_3_FCY, FILTER_3_FCY_MaxParameterSize, FILTER_3_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_3_GAIN, FILTER_3_GAIN_MaxParameterSize, FILTER_3_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)FILTER_3_BW, FILTER_3_BW_MaxParameterSize, FILTER_3_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILTER_3_ENABLE, FILTER_3_ENABLE_MaxParameterSize, FILTER_3_ENABLE.ToString().Length);
            // FILTER_3_ALL is padded with NUL characters to 3.
            payload += FILTER_3_ALL.PadRight(3, '\0');
        }

        //! Gets an EPA command payload for this object
        /*!
            /param payload The A string that contains the payload of this object created from an EPA command
        */
        public virtual void SetEPACommandPayload(string payload)
        {
            // payloadPosition is shared by ref across the calls below, so each read can start
            // where the previous one ended.
            int payloadPosition = 0;

            // Each parsed number goes through its setter, so it is clamped and validated like any
            // other assignment.
            FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_3_TYPE_MaxParameterSize));
            FILTER_3_FCY = (decimal)(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_3_FCY_MaxParameterSize));
            FILTER_3_GAIN = (decimal)(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_3_GAIN_MaxParameterSize));
            FILTER_3_BW = (decimal)(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_3_BW_MaxParameterSize));
            FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, FILTER_3_ENABLE_MaxParameterSize));
            // Exactly 3 characters are taken after the numeric fields, so the payload must have at
            // least that many left or Substring throws. '\0' characters at either end are removed.
            FILTER_3_ALL = (payload.Substring(payloadPosition,3).Trim('\0'));
        }
        #endregion

        #region Private Methods

        //! validation for FILTER_3_TYPE
        protected bool IsValidFILTER_3_TYPE(byte filter_3_type)
        {
            bool valid = true;

	        if (filter_3_type < FILTER_3_TYPE_Min ||
		        filter_3_type > FILTER_3_TYPE_Max)
	        {
			        valid = false;
	        }

	        // With an increment of 1 the remainder is always 0, so only the range check can fail;
	        // the same holds for ENABLE and ID.
	        if ((filter_3_type % FILTER_3_TYPE_Increment != 0) &&
                filter_3_type != FILTER_3_TYPE_Max)
			        valid = false;

            return valid;
        }

        //! validation for FILTER_3_FCY
        protected bool IsValidFILTER_3_FCY(decimal filter_3_fcy)
        {
            bool valid = true;

	        if (Convert.ToInt64(filter_3_fcy * 1000) < Convert.ToInt64(FILTER_3_FCY_Min * 1000) ||
		        Convert.ToInt64(filter_3_fcy * 1000) > Convert.ToInt64(FILTER_3_FCY_Max * 1000))
	        {
			        valid = false;
	        }

	        // Values are scaled to thousandths and rounded by Convert.ToInt64 (to nearest, ties to
	        // even), then must be a multiple of 10, i.e. at most two decimals. 1000.005 gives
	        // 1000005, remainder 5, so it is rejected. 1000.0004 rounds to 1000000 and passes, and
	        // the setter stores 1000.0004 unrounded. The maximum is accepted whatever its
	        // remainder.
	        if ((Convert.ToInt64(filter_3_fcy * 1000) % Convert.ToInt64(FILTER_3_FCY_Increment * 1000) != 0) &&
                filter_3_fcy != FILTER_3_FCY_Max)
			        valid = false;

            return valid;
        }

        //! validation for FILTER_3_GAIN
        protected bool IsValidFILTER_3_GAIN(decimal filter_3_gain)
        {
            bool valid = true;

	        if (Convert.ToInt64(filter_3_gain * 1000) < Convert.ToInt64(FILTER_3_GAIN_Min * 1000) ||
		        Convert.ToInt64(filter_3_gain * 1000) > Convert.ToInt64(FILTER_3_GAIN_Max * 1000))
	        {
			        valid = false;
	        }

	        // The same rule applies as for the frequency: gain must round to a multiple of 0.01.
	        // -3.255 gives -3255, remainder -5, so it is rejected and the old gain stays.
	        if ((Convert.ToInt64(filter_3_gain * 1000) % Convert.ToInt64(FILTER_3_GAIN_Increment * 1000) != 0) &&
                filter_3_gain != FILTER_3_GAIN_Max)
			        valid = false;

            return valid;
        }

        //! validation for FILTER_3_BW
        protected bool IsValidFILTER_3_BW(decimal filter_3_bw)
        {
            bool valid = true;

	        if (Convert.ToInt64(filter_3_bw * 1000) < Convert.ToInt64(FILTER_3_BW_Min * 1000) ||
		        Convert.ToInt64(filter_3_bw * 1000) > Convert.ToInt64(FILTER_3_BW_Max * 1000))
	        {
			        valid = false;
	        }

	        // The increment scales to 1, so the remainder is always 0 and any in-range bandwidth
	        // passes. For example, 0.3333 gives 333 and is kept as given.
	        if ((Convert.ToInt64(filter_3_bw * 1000) % Convert.ToInt64(FILTER_3_BW_Increment * 1000) != 0) && 
                    filter_3_bw != FILTER_3_BW_Max)
			        valid = false;

            return valid;
        }

        //! validation for FILTER_3_ENABLE
        protected bool IsValidFILTER_3_ENABLE(byte filter_3_enable)
        {
            bool valid = true;

	        if (filter_3_enable < FILTER_3_ENABLE_Min ||
		        filter_3_enable > FILTER_3_ENABLE_Max)
	        {
			        valid = false;
	        }

	        if ((filter_3_enable % FILTER_3_ENABLE_Increment != 0) &&
                filter_3_enable != FILTER_3_ENABLE_Max)
			        valid = false;

            return valid;
        }

        //! validation for FILTER_3_ALL
        protected bool IsValidFILTER_3_ALL(string filter_3_all)
        {
            bool valid = true;

	        // Length counts UTF-16 characters; an empty string is valid.
	        if (filter_3_all == null ||
		        filter_3_all.Length < FILTER_3_ALL_Min ||
		        filter_3_all.Length > FILTER_3_ALL_Max)
	        {
			        valid = false;
	        }

            return valid;
        }

        //! validation for ID
        protected bool IsValidID(uint id)
        {
            bool valid = true;

	        if (id < ID_Min ||
		        id > ID_Max)
	        {
			        valid = false;
	        }

	        if ((id % ID_Increment != 0) &&
                id != ID_Max)
			        valid = false;

            return valid;
        }

        //! validation for Label
        protected bool IsValidLabel(string label)
        {
            bool valid = true;

	        if (label == null ||
		        label.Length < Label_Min ||
		        label.Length > Label_Max)
	        {
			        valid = false;
	        }

            return valid;
        }


        #endregion

        #region INotifyPropertyChanged Members

        //! Implements INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;

        //! The property that has a new value is evaluated here.
        /*!
	        This function is called every time a set function is called.
        */
        protected virtual void OnPropertyChanged(string name)
        {
            // Events are skipped while _SendNotification is false, which SetPayloadData sets
            // during a bulk update.
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        //! Helper structure that holds the classes data properties
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018ProcessingFILTER_3
        {
		    //! Filter type	
            public byte FILTER_3_TYPE;
		    //! Cutoff frequency	
            public decimal FILTER_3_FCY;
		    //! Gain	
            public decimal FILTER_3_GAIN;
		    //! Bandwidth	
            public decimal FILTER_3_BW;
		    //! Enable	
            public byte FILTER_3_ENABLE;
		    //! ALL	
            public string FILTER_3_ALL;
		    //! ID	
            public uint ID;
		    //! Label	
            public string Label;
        }

        #endregion
    }
}
