/*
 * Holds one table record of four decimal values and a message string, plus a numeric ID. The
 * values live in a private struct and are exposed through properties whose setters clamp numbers
 * to static limits, validate them, store them and raise PropertyChanged. Static properties publish
 * each field's limits, default, step, description, parameter number, width and property ID. The
 * record is converted to and from a binary payload with C1Packet helpers, and to text in the
 * config, macro and command payload formats; each reader must consume fields in the same order its
 * writer emits them. A flag shared with SetPayloadData lets a bulk load raise one combined
 * notification instead of one per property.
 */
namespace GardeLor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Class used for passing packet data to and from the .exe
    /// Contains only properties and is therfore serializable
    /// Reference included SLF library file when creating new projects
    /// </summary>
    public class CVBOXTABLE : INotifyPropertyChanged
    {
        #region private fields
        /// <summary>
        /// Backing store for all six property values; Equals compares these fields directly, and
        /// the getters return them without further checks.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SVBOXTABLE
        {
            public decimal VBOXTABLE_BT;
            public decimal VBOXTABLE_DID;
            public decimal VBOXTABLE_BL;
            public decimal VBOXTABLE_MSGL;
            public string VBOXTABLE_MSG;
            public uint ID;
        }

		/// <summary>
		/// Instance of local structure defined above to be used
		/// to copy all variables into.
		/// </summary>
		private SVBOXTABLE _VBOXTABLE;

		/// <summary>
		/// Gate checked by OnPropertyChanged; only SetPayloadData turns it off, and it sets it back
		/// to true after a quiet load and in its catch block.
		/// </summary>
		private bool _SendNotification = true;
        #endregion

        #region constructor
        public CVBOXTABLE()
        {
            // Gives the message a non-null value before the virtual SetDefaultValues runs, so an
            // override that skips the message still leaves the getter returning an empty string
            // rather than null.
            _VBOXTABLE.VBOXTABLE_MSG = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each value through the setters, so
        /// copied values are clamped and validated again; a null argument throws inside SetValues.
        /// </summary>
        public CVBOXTABLE(CVBOXTABLE vboxtable) : this()
        {
            SetValues(vboxtable);
        }

        ~CVBOXTABLE()
        {
        }
        #endregion

        #region properties
		/// <summary>
		/// Box Type
		/// </summary>
		public Decimal VBOXTABLE_BT
		{
			get
			{
				return _VBOXTABLE.VBOXTABLE_BT;
			}
			set
			{
                // Out-of-range input is clamped, not rejected: setting 150 stores 99 and setting
                // -20 stores -9.
                Decimal temp = value;
                //check to see if value is outside of valid range
                //note: this check is added because max String.Format("{0:0.0}", Decimal.MaxValue) is 9999999999999999999999999999
                //  this applies to all possible float parameter types
                if (temp > VBOXTABLE_BT_Max) { temp = VBOXTABLE_BT_Max; }
                if (temp < VBOXTABLE_BT_Min) { temp = VBOXTABLE_BT_Min; }

				// After clamping, the range branches of IsValidVBOXTABLE_BT cannot fail, so only
				// the two-decimal step check decides; a value such as 1.255 is dropped silently,
				// keeping the old value and raising no event.
				if (IsValidVBOXTABLE_BT(temp))
				{
					_VBOXTABLE.VBOXTABLE_BT = temp;
					OnPropertyChanged("VBOXTABLE_BT");
				}
			}
		}

		/// <summary>
		/// Device Identity Number
		/// </summary>
		public Decimal VBOXTABLE_DID
		{
			get
			{
				return _VBOXTABLE.VBOXTABLE_DID;
			}
			set
			{
                // Same clamp and step check as VBOXTABLE_BT, against -999 to 9999: setting 12000
                // stores 9999.
                Decimal temp = value;
                //check to see if value is outside of valid range
                //note: this check is added because max String.Format("{0:0.0}", Decimal.MaxValue) is 9999999999999999999999999999
                //  this applies to all possible float parameter types
                if (temp > VBOXTABLE_DID_Max) { temp = VBOXTABLE_DID_Max; }
                if (temp < VBOXTABLE_DID_Min) { temp = VBOXTABLE_DID_Min; }

				if (IsValidVBOXTABLE_DID(temp))
				{
					_VBOXTABLE.VBOXTABLE_DID = temp;
					OnPropertyChanged("VBOXTABLE_DID");
				}
			}
		}

		/// <summary>
		/// Box Label
		/// </summary>
		public Decimal VBOXTABLE_BL
		{
			get
			{
				return _VBOXTABLE.VBOXTABLE_BL;
			}
			set
			{
                // Same clamp to -999 to 9999 and two-decimal check as VBOXTABLE_DID.
                Decimal temp = value;
                //check to see if value is outside of valid range
                //note: this check is added because max String.Format("{0:0.0}", Decimal.MaxValue) is 9999999999999999999999999999
                //  this applies to all possible float parameter types
                if (temp > VBOXTABLE_BL_Max) { temp = VBOXTABLE_BL_Max; }
                if (temp < VBOXTABLE_BL_Min) { temp = VBOXTABLE_BL_Min; }

				if (IsValidVBOXTABLE_BL(temp))
				{
					_VBOXTABLE.VBOXTABLE_BL = temp;
					OnPropertyChanged("VBOXTABLE_BL");
				}
			}
		}

		/// <summary>
		/// Message Length
		/// </summary>
		public Decimal VBOXTABLE_MSGL
		{
			get
			{
				return _VBOXTABLE.VBOXTABLE_MSGL;
			}
			set
			{
                // Same clamp to -999 to 9999 and two-decimal check as VBOXTABLE_DID.
                Decimal temp = value;
                //check to see if value is outside of valid range
                //note: this check is added because max String.Format("{0:0.0}", Decimal.MaxValue) is 9999999999999999999999999999
                //  this applies to all possible float parameter types
                if (temp > VBOXTABLE_MSGL_Max) { temp = VBOXTABLE_MSGL_Max; }
                if (temp < VBOXTABLE_MSGL_Min) { temp = VBOXTABLE_MSGL_Min; }

				if (IsValidVBOXTABLE_MSGL(temp))
				{
					_VBOXTABLE.VBOXTABLE_MSGL = temp;
					OnPropertyChanged("VBOXTABLE_MSGL");
				}
			}
		}

		/// <summary>
		/// Message
		/// </summary>
		public String VBOXTABLE_MSG
		{
			get
			{
				return _VBOXTABLE.VBOXTABLE_MSG;
			}
			set
			{
                // Strings are not clamped or trimmed: a null or a message longer than 8192
                // characters fails IsValidVBOXTABLE_MSG and is ignored, leaving the previous
                // message in place.
                String temp = value;

				if (IsValidVBOXTABLE_MSG(temp))
				{
					_VBOXTABLE.VBOXTABLE_MSG = temp;
					OnPropertyChanged("VBOXTABLE_MSG");
				}
			}
		}

		public UInt32 ID
		{
			get
			{
				return _VBOXTABLE.ID;
			}
			set
			{
                // Clamps to ID_Max before validation, so an input above it is stored as ID_Max
                // rather than refused.
                UInt32 temp = value;
                //check to see if value is outside of valid range
                //note: this check is added because max String.Format("{0:0.0}", Decimal.MaxValue) is 9999999999999999999999999999
                //  this applies to all possible float parameter types
                if (temp > ID_Max) { temp = ID_Max; }
                if (temp < ID_Min) { temp = ID_Min; }

				if (IsValidID(temp))
				{
					_VBOXTABLE.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}

		#region parameter properties 
		/// <summary>
		/// Static limits and metadata for VBOXTABLE_BT; the setter clamps against Max and Min, and
		/// SetDefaultValues assigns the same 0.00 as Default. The 0.01 increment matches the
		/// two-decimal check in IsValidVBOXTABLE_BT.
		/// </summary>
		public static Decimal VBOXTABLE_BT_Max
		{
			get { return 99.00m; }
		}

		public static Decimal VBOXTABLE_BT_Min
		{
			get { return -9.00m; }
		}

		public static Decimal VBOXTABLE_BT_Default
		{
			get { return 0.00m; }
		}

		public static Decimal VBOXTABLE_BT_Increment
		{
			get { return 0.01m; }
		}

		public static Byte VBOXTABLE_BT_Precision
		{
			get { return 1; }
		}

		public static Boolean VBOXTABLE_BT_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 VBOXTABLE_BT_ArrayCount
		{
			get { return 0; }
		}

		public static String VBOXTABLE_BT_Description
		{
			get { return "Box Type"; }
		}

		public static UInt32 VBOXTABLE_BT_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		/// Width used by GetEPAPayloadLength and by the number conversions in GetEPACommandPayload
		/// and SetEPACommandPayload.
		/// </summary>
		public static UInt32 VBOXTABLE_BT_MaxParameterSize
		{
			get { return 2; }
		}

		public static UInt32 VBOXTABLE_BT_PropertyID
		{
			get { return 242; }
		}

		/// <summary>
		/// DID shares the -999 to 9999 limits and 0.01 step with BL and MSGL; its parameter number
		/// 1 is the index written by GetEPAConfigString and matched by GetEPAMacroString.
		/// </summary>
		public static Decimal VBOXTABLE_DID_Max
		{
			get { return 9999.00m; }
		}

		public static Decimal VBOXTABLE_DID_Min
		{
			get { return -999.00m; }
		}

		public static Decimal VBOXTABLE_DID_Default
		{
			get { return 0.00m; }
		}

		public static Decimal VBOXTABLE_DID_Increment
		{
			get { return 0.01m; }
		}

		public static Byte VBOXTABLE_DID_Precision
		{
			get { return 1; }
		}

		public static Boolean VBOXTABLE_DID_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 VBOXTABLE_DID_ArrayCount
		{
			get { return 0; }
		}

		public static String VBOXTABLE_DID_Description
		{
			get { return "Device Identity Number"; }
		}

		public static UInt32 VBOXTABLE_DID_ParameterNumber
		{
			get { return 1; }
		}

		public static UInt32 VBOXTABLE_DID_MaxParameterSize
		{
			get { return 4; }
		}

		public static UInt32 VBOXTABLE_DID_PropertyID
		{
			get { return 243; }
		}

		public static Decimal VBOXTABLE_BL_Max
		{
			get { return 9999.00m; }
		}

		public static Decimal VBOXTABLE_BL_Min
		{
			get { return -999.00m; }
		}

		public static Decimal VBOXTABLE_BL_Default
		{
			get { return 0.00m; }
		}

		public static Decimal VBOXTABLE_BL_Increment
		{
			get { return 0.01m; }
		}

		public static Byte VBOXTABLE_BL_Precision
		{
			get { return 1; }
		}

		public static Boolean VBOXTABLE_BL_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 VBOXTABLE_BL_ArrayCount
		{
			get { return 0; }
		}

		public static String VBOXTABLE_BL_Description
		{
			get { return "Box Label"; }
		}

		public static UInt32 VBOXTABLE_BL_ParameterNumber
		{
			get { return 2; }
		}

		public static UInt32 VBOXTABLE_BL_MaxParameterSize
		{
			get { return 4; }
		}

		public static UInt32 VBOXTABLE_BL_PropertyID
		{
			get { return 244; }
		}

		public static Decimal VBOXTABLE_MSGL_Max
		{
			get { return 9999.00m; }
		}

		public static Decimal VBOXTABLE_MSGL_Min
		{
			get { return -999.00m; }
		}

		public static Decimal VBOXTABLE_MSGL_Default
		{
			get { return 0.00m; }
		}

		public static Decimal VBOXTABLE_MSGL_Increment
		{
			get { return 0.01m; }
		}

		public static Byte VBOXTABLE_MSGL_Precision
		{
			get { return 1; }
		}

		public static Boolean VBOXTABLE_MSGL_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 VBOXTABLE_MSGL_ArrayCount
		{
			get { return 0; }
		}

		public static String VBOXTABLE_MSGL_Description
		{
			get { return "Message Length"; }
		}

		public static UInt32 VBOXTABLE_MSGL_ParameterNumber
		{
			get { return 3; }
		}

		public static UInt32 VBOXTABLE_MSGL_MaxParameterSize
		{
			get { return 4; }
		}

		public static UInt32 VBOXTABLE_MSGL_PropertyID
		{
			get { return 245; }
		}

		/// <summary>
		/// For the message these limits are character counts rather than values;
		/// IsValidVBOXTABLE_MSG checks the 8192 maximum directly.
		/// </summary>
		public static UInt32 VBOXTABLE_MSG_Max
		{
			get { return 8192; }
		}

		public static UInt32 VBOXTABLE_MSG_Min
		{
			get { return 0; }
		}

		public static UInt32 VBOXTABLE_MSG_Default
		{
			get { return 0; }
		}

		public static UInt32 VBOXTABLE_MSG_Increment
		{
			get { return 1; }
		}

		public static Byte VBOXTABLE_MSG_Precision
		{
			get { return 1; }
		}

		public static Boolean VBOXTABLE_MSG_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 VBOXTABLE_MSG_ArrayCount
		{
			get { return 0; }
		}

		public static String VBOXTABLE_MSG_Description
		{
			get { return "Message"; }
		}

		public static UInt32 VBOXTABLE_MSG_ParameterNumber
		{
			get { return 4; }
		}

		/// <summary>
		/// A width of 0 means the message adds nothing to the total from GetEPAPayloadLength; in
		/// the command text it is appended with no fixed width.
		/// </summary>
		public static UInt32 VBOXTABLE_MSG_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 VBOXTABLE_MSG_PropertyID
		{
			get { return 246; }
		}

		/// <summary>
		/// Ceiling used both by the ID setter's clamp and by the upper bound in IsValidID.
		/// </summary>
		public static UInt32 ID_Max
		{
			get { return 4294967040; }
		}

		public static UInt32 ID_Min
		{
			get { return 0; }
		}

		public static UInt32 ID_Default
		{
			get { return 0; }
		}

		public static UInt32 ID_Increment
		{
			get { return 1; }
		}

		public static Byte ID_Precision
		{
			get { return 1; }
		}

		public static Boolean ID_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 ID_ArrayCount
		{
			get { return 0; }
		}

		public static String ID_Description
		{
			get { return ""; }
		}

		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 322; }
		}
		#endregion

		#endregion

		#region public methods
        /// <summary>
        /// Sets each property and data member to the defined default value
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so defaults are validated and raise
            // PropertyChanged like any other change.
            VBOXTABLE_BT = 0.00m;
            VBOXTABLE_DID = 0.00m;
            VBOXTABLE_BL = 0.00m;
            VBOXTABLE_MSGL = 0.00m;
            VBOXTABLE_MSG = String.Empty;
            ID = 0;
            
        }

		/// <summary>
		/// Sets each property and data member to the passed vboxtable value
		/// </summary>
		public void SetValues(CVBOXTABLE vboxtable)
		{
			// Copies through the setters in a fixed order, including the source's ID, raising
			// PropertyChanged for each value that passes validation.
			VBOXTABLE_BT = vboxtable.VBOXTABLE_BT;
			VBOXTABLE_DID = vboxtable.VBOXTABLE_DID;
			VBOXTABLE_BL = vboxtable.VBOXTABLE_BL;
			VBOXTABLE_MSGL = vboxtable.VBOXTABLE_MSGL;
			VBOXTABLE_MSG = vboxtable.VBOXTABLE_MSG;
			ID = vboxtable.ID;
		}

		/// <summary>
		/// Returns true if the other object equals this object
		/// </summary>
		public override bool Equals(Object other)
		{
			// Compares the stored fields rather than the properties; the message comparison is
			// string value equality, so two distinct but equal strings match, and any object of
			// another type gives false.
			return other is CVBOXTABLE &&
				_VBOXTABLE.VBOXTABLE_BT == ((CVBOXTABLE)other)._VBOXTABLE.VBOXTABLE_BT &&
				_VBOXTABLE.VBOXTABLE_DID == ((CVBOXTABLE)other)._VBOXTABLE.VBOXTABLE_DID &&
				_VBOXTABLE.VBOXTABLE_BL == ((CVBOXTABLE)other)._VBOXTABLE.VBOXTABLE_BL &&
				_VBOXTABLE.VBOXTABLE_MSGL == ((CVBOXTABLE)other)._VBOXTABLE.VBOXTABLE_MSGL &&
				_VBOXTABLE.VBOXTABLE_MSG == ((CVBOXTABLE)other)._VBOXTABLE.VBOXTABLE_MSG &&
				_VBOXTABLE.ID == ((CVBOXTABLE)other)._VBOXTABLE.ID;
		}

        /// <summary>
        /// Returns default hash code
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true if any property is within valid range
        /// </summary>
        public virtual bool IsValid()
        {
            // Returns true as soon as one stored field passes its check, evaluating left to right.
            return (IsValidVBOXTABLE_BT(_VBOXTABLE.VBOXTABLE_BT) || 
                IsValidVBOXTABLE_DID(_VBOXTABLE.VBOXTABLE_DID) || 
                IsValidVBOXTABLE_BL(_VBOXTABLE.VBOXTABLE_BL) || 
                IsValidVBOXTABLE_MSGL(_VBOXTABLE.VBOXTABLE_MSGL) || 
                IsValidVBOXTABLE_MSG(_VBOXTABLE.VBOXTABLE_MSG) || 
                IsValidID(_VBOXTABLE.ID));
        }

        /// <summary>
        /// Creates an SPayload structure from this object
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			Boolean rtval = true;
			// Initializes the out payload before the try block, so it is assigned even when the
			// method returns false.
			C1Packet.InitPayload(out payload, (byte)C1Packet.EPayloadType.PT_VBOXTABLE, (UInt16)3);
			try
			{
				// The message is wrapped as its own nested payload, whose header length is counted
				// in the buffer size and used to advance the index.
				C1Packet.SPayload param4 = C1Packet.CreateStringPayload(_VBOXTABLE.VBOXTABLE_MSG);
				UInt32 index = 0;
				// Buffer size is the sum of each field's marshaled size plus the nested message
				// payload length; the write offsets below advance by the same amounts, so size and
				// offsets stay in step.
				UInt32 payloadsize = (UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_BT)) + (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_DID))) + (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_BL))) + (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_MSGL))) + param4.Header.PayloadLength + (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.ID)));
				payload.Payload = new Byte[payloadsize];
				// Numbers are narrowed to Single and written with BitConverter in the machine's
				// byte order; SetPayloadData reads them back with ToSingle at the same offsets.
				BitConverter.GetBytes((Single)(_VBOXTABLE.VBOXTABLE_BT)).CopyTo(payload.Payload, index);
				index += (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_BT)));
				BitConverter.GetBytes((Single)(_VBOXTABLE.VBOXTABLE_DID)).CopyTo(payload.Payload, index);
				index += (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_DID)));
				BitConverter.GetBytes((Single)(_VBOXTABLE.VBOXTABLE_BL)).CopyTo(payload.Payload, index);
				index += (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_BL)));
				BitConverter.GetBytes((Single)(_VBOXTABLE.VBOXTABLE_MSGL)).CopyTo(payload.Payload, index);
				index += (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_MSGL)));
				// The message sits between the four numbers and the ID, so a reader must parse it
				// as a nested payload to find where the ID starts.
				C1Packet.PayloadToByteArray(param4).CopyTo(payload.Payload, index);
				index += param4.Header.PayloadLength;
				BitConverter.GetBytes(_VBOXTABLE.ID).CopyTo(payload.Payload, index);
				index += (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.ID)));
				// Sets the header length from the filled buffer; any exception above, including
				// from the C1Packet helpers, is swallowed and reported as false.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				rtval = false;
			}
			return rtval;
		}
        
        /// <summary>
        /// Sets all properties from the SPayload structure
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			Boolean rtval = true;
			// A payload of any other type is rejected without touching the current values.
			if (payload.Header.PayloadType == (byte)C1Packet.EPayloadType.PT_VBOXTABLE)
			{
				try
				{
                    // With notifications off, each setter below still validates and stores but
                    // raises nothing; one combined "VBOXTABLE" event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

					UInt32 index = 0;
					// Reads fields in the same order and at the same offsets GetPayloadData writes
					// them; each value passes through its setter, so an out-of-range value is
					// clamped and one with extra decimals is ignored.
					VBOXTABLE_BT = (Decimal)(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_BT)));
					VBOXTABLE_DID = (Decimal)(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_DID)));
					VBOXTABLE_BL = (Decimal)(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_BL)));
					VBOXTABLE_MSGL = (Decimal)(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.VBOXTABLE_MSGL)));
					// ByteArrayToPayload advances index past the nested message payload, which is
					// how the ID offset is found; the message bytes are decoded as UTF-8.
					C1Packet.SPayload param4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					VBOXTABLE_MSG = System.Text.Encoding.UTF8.GetString(param4.Payload);
					// When isCopy is true the existing ID is kept, yet the index still advances
					// past the ID bytes.
					if(!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
					}
					index += (UInt32)((UInt32)(Marshal.SizeOf(_VBOXTABLE.ID)));

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("VBOXTABLE");
                    }
                }
				catch
				{
					// Restores notifications so a failed quiet load cannot leave them switched
					// off; values set before the failure keep their new values.
					_SendNotification = true;
					rtval = false;
				}
			}
			else
			{
				rtval = false;
			}
			return rtval;
		}

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "0," then the ID and a comma; for ID 5 and default values the first line
            // becomes "0,5,0,0,0.00" followed by CRLF.
            string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line per field with parameter numbers 0 to 4; the ID appears only in the
            // prefix. Numbers use invariant culture so the decimal separator is always a dot.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, VBOXTABLE_BT);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, VBOXTABLE_DID);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, VBOXTABLE_BL);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, VBOXTABLE_MSGL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, VBOXTABLE_MSG);
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it.
            configString = string.Format("{0},{1}", (UInt16)0, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 0 is handled; any other sub-block, or a parameter number outside 0 to
            // 4, leaves macrostring as passed in.
            if (subBlockNumber == 0)
            {
                 switch (parameterNumber)
                {
                    case 0: //VBOXTABLE.VBOXTABLE_BT
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VBOXTABLE_BT);
                        break;
                    case 1: //VBOXTABLE.VBOXTABLE_DID
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VBOXTABLE_DID);
                        break;
                    case 2: //VBOXTABLE.VBOXTABLE_BL
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VBOXTABLE_BL);
                        break;
                    case 3: //VBOXTABLE.VBOXTABLE_MSGL
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, VBOXTABLE_MSGL);
                        break;
                    case 4: //VBOXTABLE.VBOXTABLE_MSG
                        macrostring = string.Format("{0},{1}", prefix, VBOXTABLE_MSG);
                        break;
                    default:
                        break;
                }
            }

        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the static widths: 2 + 4 + 4 + 4 + 0 + 0 = 14, so payloadLength becomes "14"
            // whatever the current values are.
            uint len = VBOXTABLE_BT_MaxParameterSize + VBOXTABLE_DID_MaxParameterSize + VBOXTABLE_BL_MaxParameterSize + VBOXTABLE_MSGL_MaxParameterSize + VBOXTABLE_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", len);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is converted with its fixed width from the MaxParameterSize properties
            // and the length of its current text form; the message is appended last with no width,
            // so it must stay at the end.
            payload = payload + C1Packet.ConvertNumberToString(VBOXTABLE_BT, VBOXTABLE_BT_MaxParameterSize, VBOXTABLE_BT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(VBOXTABLE_DID, VBOXTABLE_DID_MaxParameterSize, VBOXTABLE_DID.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(VBOXTABLE_BL, VBOXTABLE_BL_MaxParameterSize, VBOXTABLE_BL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(VBOXTABLE_MSGL, VBOXTABLE_MSGL_MaxParameterSize, VBOXTABLE_MSGL.ToString().Length);
            payload = payload + VBOXTABLE_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
		
            // ConvertStringToNumber advances index through the same widths in the same order
            // GetEPACommandPayload writes them; whatever remains is the message, with NUL
            // characters trimmed from both ends.
            int index = 0;
            VBOXTABLE_BT = C1Packet.ConvertStringToNumber(payload, ref index, VBOXTABLE_BT_MaxParameterSize);
            VBOXTABLE_DID = C1Packet.ConvertStringToNumber(payload, ref index, VBOXTABLE_DID_MaxParameterSize);
            VBOXTABLE_BL = C1Packet.ConvertStringToNumber(payload, ref index, VBOXTABLE_BL_MaxParameterSize);
            VBOXTABLE_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, VBOXTABLE_MSGL_MaxParameterSize);
            VBOXTABLE_MSG = payload.Substring(index).Trim('\0');
        }
        #endregion

        #region private methods
        /// <summary>
        /// Range of values: (-9 to 99)
        /// </summary>
        protected bool IsValidVBOXTABLE_BT(Decimal vboxtable_bt)
        {
            // Scales by 1000 and converts to Int64 to compare whole numbers: 1.25 becomes 1250,
            // which is within -9000 to 99000 and divisible by 10, so it passes; 1.255 becomes 1255
            // and fails the step check.
            Boolean rtval = true;

            if (Convert.ToInt64(vboxtable_bt * 1000) < Convert.ToInt64((Decimal)(-9000)))
            {
                rtval = false;
            }
            else if (Convert.ToInt64(vboxtable_bt * 1000) > Convert.ToInt64((Decimal)99000))
            {
                rtval = false;
            }
            else if (Convert.ToInt64(vboxtable_bt * 1000) % Convert.ToInt64((Decimal)10) != 0)
            {
                if (vboxtable_bt != 99)
                {
                    rtval = false;
                }
            }

            return rtval;
        }
        /// <summary>
        /// Range of values: (-999 to 9999)
        /// </summary>
        protected bool IsValidVBOXTABLE_DID(Decimal vboxtable_did)
        {
            // Same scaled check against -999000 to 9999000: 9999.00 becomes 9999000 and passes,
            // while 10000 becomes 10000000 and fails.
            Boolean rtval = true;

            if (Convert.ToInt64(vboxtable_did * 1000) < Convert.ToInt64((Decimal)(-999000)))
            {
                rtval = false;
            }
            else if (Convert.ToInt64(vboxtable_did * 1000) > Convert.ToInt64((Decimal)9999000))
            {
                rtval = false;
            }
            else if (Convert.ToInt64(vboxtable_did * 1000) % Convert.ToInt64((Decimal)10) != 0)
            {
                if (vboxtable_did != 9999)
                {
                    rtval = false;
                }
            }

            return rtval;
        }
        /// <summary>
        /// Range of values: (-999 to 9999)
        /// </summary>
        protected bool IsValidVBOXTABLE_BL(Decimal vboxtable_bl)
        {
            // Same scaled range and two-decimal check as IsValidVBOXTABLE_DID, matching the BL
            // Min, Max and Increment values.
            Boolean rtval = true;

            if (Convert.ToInt64(vboxtable_bl * 1000) < Convert.ToInt64((Decimal)(-999000)))
            {
                rtval = false;
            }
            else if (Convert.ToInt64(vboxtable_bl * 1000) > Convert.ToInt64((Decimal)9999000))
            {
                rtval = false;
            }
            else if (Convert.ToInt64(vboxtable_bl * 1000) % Convert.ToInt64((Decimal)10) != 0)
            {
                if (vboxtable_bl != 9999)
                {
                    rtval = false;
                }
            }

            return rtval;
        }
        /// <summary>
        /// Range of values: (-999 to 9999)
        /// </summary>
        protected bool IsValidVBOXTABLE_MSGL(Decimal vboxtable_msgl)
        {
            // Same scaled range and two-decimal check as IsValidVBOXTABLE_DID, matching the MSGL
            // Min, Max and Increment values.
            Boolean rtval = true;

            if (Convert.ToInt64(vboxtable_msgl * 1000) < Convert.ToInt64((Decimal)(-999000)))
            {
                rtval = false;
            }
            else if (Convert.ToInt64(vboxtable_msgl * 1000) > Convert.ToInt64((Decimal)9999000))
            {
                rtval = false;
            }
            else if (Convert.ToInt64(vboxtable_msgl * 1000) % Convert.ToInt64((Decimal)10) != 0)
            {
                if (vboxtable_msgl != 9999)
                {
                    rtval = false;
                }
            }

            return rtval;
        }
        /// <summary>
        /// Range of values: (0 to 8192)
        /// </summary>
        protected bool IsValidVBOXTABLE_MSG(String vboxtable_msg)
        {
            // Null fails; otherwise only the character count matters, so an empty message is valid
            // and any content up to 8192 characters is accepted.
            Boolean rtval = true;

            if (vboxtable_msg == null)
            {
                rtval = false;
            }
            else if (vboxtable_msg.Length < 0 || vboxtable_msg.Length > 8192)
            {
                rtval = false;
            }

            return rtval;
        }
        /// <summary>
        /// Range of values: (0 to 4294967040)
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            Boolean rtval = true;

            if (id < (UInt32)0)
            {
                rtval = false;
            }
            else if (id > (UInt32)4294967040)
            {
                rtval = false;
            }
            else if (id % 1 != 0)
            {
                if (id != 4294967040)
                {
                    rtval = false;
                }
            }

            return rtval;
        }
        #endregion

        #region public events
        public virtual event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region protected methods
        /// <summary>
        /// Raises the event only when there is a subscriber and _SendNotification is true; the name
        /// is the property name, or "VBOXTABLE" after a quiet load.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
