using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    ///     GARDENIA Reference 
    /// </summary>
    public class CTIMP014GARDENIAReference : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// This holds all the data, and is the only member variable that moves around the system tied to this object.
        /// </summary>
        private STIMP014GARDENIAReference _TIMP014GARDENIAReference;

        /// <summary>
        /// Used to prevent sending a notification for property changing during custom load, etc.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// Creates a new instance of CTIMP014GARDENIAReference class with default values.
        /// </summary>
        public CTIMP014GARDENIAReference()
        {
			// Sets the struct's string field before SetDefaultValues runs, because that method is
			// virtual and an override may not assign Label. Without this line, Label would start
			// as null.
			_TIMP014GARDENIAReference.Label = string.Empty;
            // This is a virtual call from the constructor, so an override runs before the body of
            // a derived class constructor.
            SetDefaultValues();
        }

        /// <summary>
        /// Creates a new instance of CTIMP014GARDENIAReference class 
        /// as a copy of another CTIMP014GARDENIAReference.
        /// </summary>
        /// <param name="timp014aecreference">The source object.</param>
        public CTIMP014GARDENIAReference(CTIMP014GARDENIAReference timp014aecreference)
            : this()
        {
            // this() has already applied the defaults. The source values then pass through the
            // setters, so they are validated again, and the ID is copied as well.
            SetValues(timp014aecreference);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CTIMP014GARDENIAReference()
        {
        }

        #endregion

        #region Properties

        /// <value>
        /// The ID value.<br />
        /// No units.<br />
        /// Valid ranges: [0, 4294967040].
        /// </value>
        public UInt32 ID
        {
            get { return _TIMP014GARDENIAReference.ID; }
            set
            {
                UInt32 value2 = value;

                // IDs in the top 255 values of UInt32 cannot be stored. For example, 4294967295 is
                // stored as 4294967040.
                if (value2 > 4294967040)
                    value2 = 4294967040;

                if (value2 < 0)
                    value2 = 0;

                // A value that fails validation is dropped silently: the stored ID stays and no
                // notification is raised.
                if (IsValidID(value2))
                {
                    _TIMP014GARDENIAReference.ID = value2;
                    // Raised on every accepted assignment, even when the ID is unchanged.
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <value>
        /// The Label value.<br />
        /// No units.<br />
        /// Valid ranges: [0, 255].
        /// </value>
        public string Label
        {
            get { return _TIMP014GARDENIAReference.Label; }
            set
            {
                string value2 = value;
                
                // A null label, or one longer than 255 UTF-16 characters, is ignored and the
                // previous label kept. An empty label is accepted.
                if (IsValidLabel(value2))
                {
                    _TIMP014GARDENIAReference.Label = value2;
                    OnPropertyChanged("Label");
                }
            }
        }


        /// <summary>
        /// Gets the maximum value for ID.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 4294967040; }
        }
        /// <summary>
        /// Gets the minimum value for ID.
        /// </summary>
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the default value for ID.
        /// </summary>
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the increment value for ID.
        /// </summary>
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets the precision value for ID.
        /// </summary>
        public static Byte ID_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets if the property is read only ID.
        /// </summary>
        public static Boolean ID_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Gets the maximum array count ID.
        /// </summary>
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description ID.
        /// </summary>
        public static string ID_Description
        {
            get { return ""; }
        }
        /// <summary>
        /// Gets the parameter number for ID.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the maximum parameter size for ID.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            // Zero, so GetEPAPayloadLength always reports "0" for this block.
            get { return 0; }
        }
        /// <summary>
        /// Gets the PropertyID for ID.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// Gets the maximum value for Label.
        /// </summary>
        public static UInt32 Label_Max
        {
            get { return 255; }
        }
        /// <summary>
        /// Gets the minimum value for Label.
        /// </summary>
        public static UInt32 Label_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the default value for Label.
        /// </summary>
        public static UInt32 Label_Default
        {
            // This numeric default is not used for the string property; SetDefaultValues assigns
            // an empty string instead.
            get { return 0; }
        }
        /// <summary>
        /// Gets the increment value for Label.
        /// </summary>
        public static UInt32 Label_Increment
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets the precision value for Label.
        /// </summary>
        public static Byte Label_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Gets if the property is read only Label.
        /// </summary>
        public static Boolean Label_ReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Gets the maximum array count Label.
        /// </summary>
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the description Label.
        /// </summary>
        public static string Label_Description
        {
            get { return ""; }
        }
        /// <summary>
        /// Gets the parameter number for Label.
        /// </summary>
        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the maximum parameter size for Label.
        /// </summary>
        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Gets the PropertyID for Label.
        /// </summary>
        public static UInt32 Label_PropertyID
        {
            get { return 65538; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the member variables of this instantiated object instance to the TIMP014GARDENIAReference defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each property raises its own change notification.
            ID = CTIMP014GARDENIAReference.ID_Default;
            Label = "";
        }

        /// <summary>
        /// Sets the member variables of this instantiated object instance to the values of another (source) CTIMP014GARDENIAReference instance.
        /// </summary>
        /// <param name="timp014aecreference">An instance of a CTIMP014GARDENIAReference object to use as the source of the data.</param>
        public void SetValues(CTIMP014GARDENIAReference timp014aecreference)
        {
            // The source must not be null: the first read would throw a NullReferenceException.
            // The ID is copied too, unlike SetPayloadData with isCopy set.
            ID = timp014aecreference.ID;
            Label = timp014aecreference.Label;
        }

        /// <summary>
        /// Compares the member variables of this instance to the given object's variables to check for equality.
        /// </summary>
        /// <param name="other">The other object to base the equality comparison on.</param>
        /// <returns>True if the given parameter is an instance of this object, and all of this instance's member variables are the same as the given parameter's member variables.</returns>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly, with an ordinal comparison for Label. Instances
            // of derived classes also pass the type test.
            return
                (other is CTIMP014GARDENIAReference) &&
				(this._TIMP014GARDENIAReference.ID == ((CTIMP014GARDENIAReference)other)._TIMP014GARDENIAReference.ID) &&
				(this._TIMP014GARDENIAReference.Label == ((CTIMP014GARDENIAReference)other)._TIMP014GARDENIAReference.Label);
        }

        /// <summary>
        /// Not implemented.  Therefore, this object should not be used
        /// in any hashtables.  Use of hashtables can result in 
        /// unpredictable results as two different objects may have the
        /// same hashcode.
        /// </summary>
        /// <returns>The base object hashcode.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Validates the contents of the object for acceptable values.
        /// </summary>
        /// <returns>
        /// <list type="bullet">
        /// <item>
        /// <description>True: No problems with the data.</description>
        /// </item>
        /// <item>
        /// <description>False: Some data is invalid.</description>
        /// </item>
        /// </list>
        /// </returns>
        public virtual bool IsValid()
        {
            return
                IsValidID(_TIMP014GARDENIAReference.ID) ||
                IsValidLabel(_TIMP014GARDENIAReference.Label);
        }
        /// <summary>
        /// Gets the payload data structure representing TIMP014GARDENIAReference.
        /// </summary>
        /// <param name="payload">The SPayload structure to receive the payload data.</param>
        /// <returns>True on success, false on error.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Payload type 206 identifies this block, and SetPayloadData accepts only that type.
            C1Packet.InitPayload(out payload, 206, 2);

            try
            {
				C1Packet.SPayload Label_payload;

				Label_payload = C1Packet.CreateStringPayload(_TIMP014GARDENIAReference.Label, 0);

				UInt32 index = 0;
				// The fixed part is the 4-byte ID. The label sub-payload follows at offset 4.
				UInt32 totalPayloadSize = 
				    4 +  Label_payload.Header.PayloadLength +
				    0;

				payload.Payload = new Byte[totalPayloadSize];
				// BitConverter writes in machine byte order. The field order here must stay in
				// step with SetPayloadData.
				BitConverter.GetBytes(_TIMP014GARDENIAReference.ID).CopyTo(payload.Payload, index);
					index += 4;
				C1Packet.PayloadToByteArray(Label_payload).CopyTo(payload.Payload, index);
					index += Label_payload.Header.PayloadLength;

				// Must run last, after Payload is fully filled, so the header length matches the
				// buffer.
				C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception gives false; the payload may then be only partly filled.
                success = false;
            }

            return success;
        }


        /// <summary>
        /// Sets the members of TIMP014GARDENIAReference.
        /// </summary>
        /// <param name="payload">The SPayload holding the payload data.</param>
        /// <param name="isCopy">True if copying over an existing control; the ID is then left unchanged.</param>
        /// <param name="sendNotifications">Flag to send notifications.</param>
        /// <returns>True on success, false on error.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            bool success = true;

            // A payload of any other type returns false without touching any field.
            if (payload.Header.PayloadType == 206)
            {
                try
                {
                    // Suppresses per-property notifications while loading; one combined
                    // notification is sent at the end.
                    if (!sendNotifications)
                       _SendNotification = false;

                    UInt32 index = 0;
    
                    // With isCopy set, the object keeps its own ID. The index still advances 4
                    // bytes, so the label is still read from offset 4.
                    if (!isCopy)
    				   ID = Convert.ToUInt32(BitConverter.ToUInt32(payload.Payload, (int)index));
                    index += 4;
    				// ByteArrayToPayload advances index past the label sub-payload.
    				C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
    				// Decodes as UTF-8. A decoded label longer than 255 characters is rejected by
    				// the setter, and the old label stays.
    				Label = ASCIIEncoding.UTF8.GetString(Label_payload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // The single notification carries the block name rather than a property
                        // name.
                        OnPropertyChanged("TIMP014GARDENIAReference");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // An ID assigned before the exception keeps its new value.
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Gets the configuration string for this block.
        /// </summary>
        /// <param name="configString">This will receive the configuration string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is block code 17 followed by the ID, for example "17,3,". The overload below
            // appends nothing, so configString comes back unchanged.
            string baseBeginning = string.Format("{0},{1},", (UInt16)17, ID);
            GetEPAConfigString(baseBeginning, ref configString);
        }
        /// <summary>
        /// Gets the configuration string for this block.
        /// </summary>
        /// <param name="configBeginning">Some of the beginning of the configuration string, i.e. "17,12,".</param>
        /// <param name="configString">This will receive the configuration string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Gets the configuration string for this block for group send/receive.
        /// </summary>
        /// <param name="configString">This will receive the configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending, with no trailing comma. For example, ID
            // 3 gives "17,3".
            configString = string.Format("{0},{1}", (UInt16)17, ID);
        }
        /// <summary>
        /// Gets an EPA device macro string.
        /// </summary>
        /// <param name="prefix">The prefix to use for the returned string.</param>
        /// <param name="subBlockNumber">The Block # for the macro.</param>
        /// <param name="parameterNumber">The Paramter # for the macro.</param>
        /// <param name="macrostring">The returned macro string for the device.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // This block has no macro parameters; macrostring is left unchanged.
            string buildString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        }

		/// <summary>
		/// Gets the EPAPayloadLength string for this control.
		/// </summary>
		/// <param name="payloadLength">This will receive the config string.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
            // Only the ID size counts, and it is zero, so the result is always "0".
            UInt32 length = 
				ID_MaxParameterSize + 
				0;

			payloadLength = string.Format("{0}", length);
		}

        /// <summary>
        /// Gets the EPACommandPayload value.
        /// </summary>
        /// <param name="payload">This will receive the EPA payload values.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        /// <summary>
        /// Sets the EPAMap values from a payload string sent by an EPA device.
        /// </summary>
        /// <param name="payload">The string containing the EPA values.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
        }


		/// <summary>
		/// Valid checker.
		/// </summary>
		/// <param name="id">The value to check for validity.</param>
		/// <returns>Returns true if the value is valid.</returns>
		protected Boolean IsValidID(UInt32 id)
 		{
            Boolean retVal = true;

            // Range check.
			if ((id < 0) || (id > 4294967040))
            {
                retVal = false;
            }

            // Increment Check
			else if ((id % 1 != 0) && (id != 4294967040))
            {
                retVal = false;
            }

     		return retVal;
		}
		/// <summary>
		/// Valid checker.
		/// </summary>
		/// <param name="label">The value to check for validity.</param>
		/// <returns>Returns true if the value is valid.</returns>
		protected Boolean IsValidLabel(string label)
 		{
            Boolean retVal = true;

            // Range check.
			if (label == null || label.Length < 0 || label.Length > 255)
            {
                // Empty strings are valid; null and anything over 255 characters are not.
                retVal = false;
            }
     		return retVal;
		}
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // While _SendNotification is false, which happens during SetPayloadData with
            // sendNotifications false, no event is raised.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Structs

        /// <summary>
        /// The STIMP014GARDENIAReference struct holds all the member variable structures and declarations
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
        private struct STIMP014GARDENIAReference
        {
			/// <summary>
			/// The ID member variable.
			/// </summary>
			public UInt32 ID;
			/// <summary>
			/// The Label member variable.
			/// </summary>
			public string Label;
        }
        #endregion
    }
}
