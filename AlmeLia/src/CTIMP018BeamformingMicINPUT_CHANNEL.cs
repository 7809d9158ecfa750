/*
 * Holds a start channel and a channel count, each clamped to 1..20, along with a numeric ID and a
 * text label, and raises PropertyChanged when a property is set. Every write goes through the
 * property setters, including defaults, copies and decoded payloads, so clamping and validation
 * apply the same way everywhere. GetPayloadData and SetPayloadData convert to and from a packet
 * payload of type 1395 with a fixed byte order. The EPA methods build or parse comma-separated
 * config lines, macro strings and fixed-width command strings that address START and COUNT as
 * sub-block 8, parameters 1 and 2. _SendNotification lets SetPayloadData apply many fields and
 * then raise a single notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AlmeLia
{
    public class CTIMP018BeamformingMicINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// Sequential, 1-byte packed struct that backs all four properties; payloads are built
        /// field by field in GetPayloadData, not copied from this layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP018BeamformingMicINPUT_CHANNEL
        {
            public byte INPUT_CHANNEL_START;
            public byte INPUT_CHANNEL_COUNT;
            public uint ID;
            public string Label;
        }
        private STIMP018BeamformingMicINPUT_CHANNEL _TIMP018BeamformingMicINPUT_CHANNEL;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it while decoding
        /// and sets it back to true on both success and failure.
        /// </summary>
        private bool _SendNotification = true;

        #endregion Private Members

        #region Public Members

        // The void constructor
        public CTIMP018BeamformingMicINPUT_CHANNEL()
        {

            // Gives Label a non-null value even if an override of SetDefaultValues leaves it
            // alone.
            _TIMP018BeamformingMicINPUT_CHANNEL.Label = string.Empty;

            // SetDefaultValues assigns 0 to START and COUNT, which the setters clamp to 1, so a
            // new object holds START=1, COUNT=1, ID=0 and Label="". No handler can be attached
            // yet, so nothing is raised.
            SetDefaultValues();
        }

        // The copy constructor
        public CTIMP018BeamformingMicINPUT_CHANNEL(CTIMP018BeamformingMicINPUT_CHANNEL timp018beamformingmicinput_channel)
            : this()
        {
            // this() first resets to defaults, then SetValues copies through the setters; a null
            // source throws NullReferenceException when SetValues reads it.
            SetValues(timp018beamformingmicinput_channel);
        }

        // The destructor
        ~CTIMP018BeamformingMicINPUT_CHANNEL()
        {
        }


        /// START
        public byte INPUT_CHANNEL_START
        {
            get
            {
                return _TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START;
            }
            // Out-of-range input is clamped rather than rejected: 0 becomes 1 and 35 becomes 20.
            // The validity check below therefore always passes, and PropertyChanged fires on every
            // assignment, even when the value does not change.
            set
            {
                byte newValue = value;

				if (newValue > 20)
				{
					newValue = 20;
				}
				if (newValue < 1)
				{
					newValue = 1;
				}

                // Check if newValue is valid
                if (IsValidINPUT_CHANNEL_START(newValue))
                {
					// Set the new INPUT_CHANNEL_START
					_TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START = newValue;
					OnPropertyChanged("INPUT_CHANNEL_START");
				}
            }
        }

        /// COUNT
        public byte INPUT_CHANNEL_COUNT
        {
            get
            {
                return _TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT;
            }
            // Same clamping as START; nothing here relates START to COUNT, so for example START 15
            // with COUNT 10 is accepted.
            set
            {
                byte newValue = value;

				if (newValue > 20)
				{
					newValue = 20;
				}
				if (newValue < 1)
				{
					newValue = 1;
				}

                // Check if newValue is valid
                if (IsValidINPUT_CHANNEL_COUNT(newValue))
                {
					// Set the new INPUT_CHANNEL_COUNT
					_TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT = newValue;
					OnPropertyChanged("INPUT_CHANNEL_COUNT");
				}
            }
        }

        /// ID
        public uint ID
        {
            get
            {
                return _TIMP018BeamformingMicINPUT_CHANNEL.ID;
            }
            // Values above ID_Max are clamped to it, so every uint assignment is stored and
            // notified.
            set
            {
                uint newValue = value;

				if (newValue > 4294967040)
				{
					newValue = 4294967040;
				}
				if (newValue < 0)
				{
					newValue = 0;
				}

                // Check if newValue is valid
                if (IsValidID(newValue))
                {
					// Set the new ID
					_TIMP018BeamformingMicINPUT_CHANNEL.ID = newValue;
					OnPropertyChanged("ID");
				}
            }
        }

        /// Label
        public string Label
        {
            get
            {
                return _TIMP018BeamformingMicINPUT_CHANNEL.Label;
            }
            // Label is not clamped: null or a string longer than 255 characters is dropped
            // silently, the old label is kept and no notification is raised.
            set
            {
                string newValue = value;

                // Check if newValue is valid
                if (IsValidLabel(newValue))
                {
					// Set the new Label
					_TIMP018BeamformingMicINPUT_CHANNEL.Label = newValue;
					OnPropertyChanged("Label");
				}
            }
        }

        #region Parameter Definitions
        // min and max constants for START
        public static byte INPUT_CHANNEL_START_Max { get { return 20; } }
        /// <summary>
        /// The setters and IsValidINPUT_CHANNEL_START hard-code the same 1 and 20 bounds, so
        /// changing these properties alone changes neither clamping nor validation.
        /// </summary>
        public static byte INPUT_CHANNEL_START_Min { get { return 1; } }

        // default value constant for START
        public static byte INPUT_CHANNEL_START_Default { get { return 0; } }
        // element increment for START
        public static byte INPUT_CHANNEL_START_Increment { get { return 1; } }
        // Precision for START
        public static byte INPUT_CHANNEL_START_Precision { get { return 1; } }
        // ReadOnly of START
        public static bool INPUT_CHANNEL_START_ReadOnly { get { return false; } }
        // Array Count for START
        public static uint INPUT_CHANNEL_START_ArrayCount { get { return 0; } }
        // Description for START
        public static string INPUT_CHANNEL_START_Description { get { return "START"; } }
        // Parse Paramter Number for START
        public static uint INPUT_CHANNEL_START_ParameterNumber { get { return 1; } }
        // Max Parameter Size for START
        public static uint INPUT_CHANNEL_START_MaxParameterSize { get { return 6; } }
        // Property ID for START
        public static uint INPUT_CHANNEL_START_PropertyID { get { return 515; } }

        // min and max constants for COUNT
        public static byte INPUT_CHANNEL_COUNT_Max { get { return 20; } }
        /// <summary>
        /// The ParameterNumber values, 1 for START and 2 for COUNT, match the literal parameter
        /// numbers in GetEPAConfigString and GetEPAMacroString. MaxParameterSize 6 is the field
        /// width read by the EPA command payload methods and summed by GetEPAPayloadLength.
        /// </summary>
        public static byte INPUT_CHANNEL_COUNT_Min { get { return 1; } }

        // default value constant for COUNT
        public static byte INPUT_CHANNEL_COUNT_Default { get { return 0; } }
        // element increment for COUNT
        public static byte INPUT_CHANNEL_COUNT_Increment { get { return 1; } }
        // Precision for COUNT
        public static byte INPUT_CHANNEL_COUNT_Precision { get { return 1; } }
        // ReadOnly of COUNT
        public static bool INPUT_CHANNEL_COUNT_ReadOnly { get { return false; } }
        // Array Count for COUNT
        public static uint INPUT_CHANNEL_COUNT_ArrayCount { get { return 0; } }
        // Description for COUNT
        public static string INPUT_CHANNEL_COUNT_Description { get { return "COUNT"; } }
        // Parse Paramter Number for COUNT
        public static uint INPUT_CHANNEL_COUNT_ParameterNumber { get { return 2; } }
        // Max Parameter Size for COUNT
        public static uint INPUT_CHANNEL_COUNT_MaxParameterSize { get { return 6; } }
        // Property ID for COUNT
        public static uint INPUT_CHANNEL_COUNT_PropertyID { get { return 516; } }

        // min and max constants for ID
        public static uint ID_Max { get { return 4294967040; } }
        /// <summary>
        /// The ID setter and IsValidID hard-code the same upper bound rather than reading ID_Max.
        /// </summary>
        public static uint ID_Min { get { return 0; } }

        // default value constant for ID
        public static uint ID_Default { get { return 0; } }
        // element increment for ID
        public static uint ID_Increment { get { return 1; } }
        // Precision for ID
        public static byte ID_Precision { get { return 1; } }
        // ReadOnly of ID
        public static bool ID_ReadOnly { get { return false; } }
        // Array Count for ID
        public static uint ID_ArrayCount { get { return 0; } }
        // Description for ID
        public static string ID_Description { get { return  ""; } }
        // Parse Paramter Number for ID
        public static uint ID_ParameterNumber { get { return 0; } }
        // Max Parameter Size for ID
        public static uint ID_MaxParameterSize { get { return 0; } }
        // Property ID for ID
        public static uint ID_PropertyID { get { return 1582; } }

        // min and max constants for Label
        public static uint Label_Max { get { return 255; } }
        /// <summary>
        /// 255 matches the literal length limit in IsValidLabel.
        /// </summary>
        public static uint Label_Min { get { return 0; } }

        // default value constant for Label
        public static uint Label_Default { get { return 0; } }
        // element increment for Label
        public static uint Label_Increment { get { return 1; } }
        // Precision for Label
        public static byte Label_Precision { get { return 1; } }
        // ReadOnly of Label
        public static bool Label_ReadOnly { get { return false; } }
        // Array Count for Label
        public static uint Label_ArrayCount { get { return 0; } }
        // Description for Label
        public static string Label_Description { get { return  ""; } }
        // Parse Paramter Number for Label
        public static uint Label_ParameterNumber { get { return 0; } }
        // Max Parameter Size for Label
        public static uint Label_MaxParameterSize { get { return 0; } }
        // Property ID for Label
        public static uint Label_PropertyID { get { return 65538; } }
        #endregion Parameter Definitions

        // Set all values back to default        
        public virtual void SetDefaultValues()
        {

            // Each assignment goes through its setter, so START and COUNT end at 1, not 0, and one
            // PropertyChanged per property is raised if handlers are attached.
            INPUT_CHANNEL_START = 0;
            INPUT_CHANNEL_COUNT = 0;
            ID = 0;
            Label = "";

        }


        // Set the values from another object
        public void SetValues(CTIMP018BeamformingMicINPUT_CHANNEL timp018beamformingmicinput_channel)
        {

            // Unlike SetPayloadData with isCopy, this copies the ID too; each value is checked
            // again by its setter and raises its own notification.
            INPUT_CHANNEL_START = timp018beamformingmicinput_channel.INPUT_CHANNEL_START;
            INPUT_CHANNEL_COUNT = timp018beamformingmicinput_channel.INPUT_CHANNEL_COUNT;
            ID = timp018beamformingmicinput_channel.ID;
            Label = timp018beamformingmicinput_channel.Label;
        }


        // Equal operator
        public override bool Equals(object other)
        {
            // A null or differently typed argument gives false; the fields are compared by value,
            // Label by string content, and subscribers and _SendNotification are ignored.
            if (!(other is CTIMP018BeamformingMicINPUT_CHANNEL))
            {
                return false;
            }
            if (_TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START != ((CTIMP018BeamformingMicINPUT_CHANNEL)other)._TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START)
            {
                return false;
            }
            if (_TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT != ((CTIMP018BeamformingMicINPUT_CHANNEL)other)._TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT)
            {
                return false;
            }
            if (_TIMP018BeamformingMicINPUT_CHANNEL.ID != ((CTIMP018BeamformingMicINPUT_CHANNEL)other)._TIMP018BeamformingMicINPUT_CHANNEL.ID)
            {
                return false;
            }
            if (_TIMP018BeamformingMicINPUT_CHANNEL.Label != ((CTIMP018BeamformingMicINPUT_CHANNEL)other)._TIMP018BeamformingMicINPUT_CHANNEL.Label)
            {
                return false;
            }
            return true;
        }


        // GetHashCode override
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        // Determine if any of the properties in this object are valid
        public virtual bool IsValid()
        {

            // The checks are joined with ||, so the result is true as soon as one field passes,
            // and the remaining checks are skipped.
            return IsValidINPUT_CHANNEL_START(_TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START)
                || IsValidINPUT_CHANNEL_COUNT(_TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT)
                || IsValidID(_TIMP018BeamformingMicINPUT_CHANNEL.ID)
                || IsValidLabel(_TIMP018BeamformingMicINPUT_CHANNEL.Label);
        }


        // Returns a packet payload of all settings in the CTIMP018BeamformingMicINPUT_CHANNEL object.
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // 1395 is the type SetPayloadData requires in Header.PayloadType, so the two methods
            // pair up.
            C1Packet.InitPayload(out payload, 1395, 2);
            try
            {
                C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP018BeamformingMicINPUT_CHANNEL.Label, 0);
                uint i = 0;
                // The fixed part is 6 bytes: START at offset 0, COUNT at 1 and ID at 2..5; the
                // label block follows at offset 6.
                uint totalPayloadLength = 6 + payloadLabel.Header.PayloadLength ;

                payload.Payload = new byte[totalPayloadLength];

                payload.Payload[i++] = _TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START;
                payload.Payload[i++] = _TIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT;
                // BitConverter uses the machine's byte order, matched by BitConverter.ToUInt32 in
                // SetPayloadData; on little-endian hardware START=3, COUNT=4, ID=7 gives the bytes
                // 3,4,7,0,0,0 followed by the label.
                BitConverter.GetBytes(_TIMP018BeamformingMicINPUT_CHANNEL.ID).CopyTo(payload.Payload, i);
                i += 4;
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, i);
                i += payloadLabel.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building yields false; payload keeps whatever InitPayload
                // and the partial copy left in it.
                success = false;
            }
            return success;
        }


        // Sets the data in the CTIMP018BeamformingMicINPUT_CHANNEL Class from a payload.
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == 1395)
            {
                try
                {
                    // Suppresses per-property events, so the setters below raise nothing while
                    // decoding.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint i = 0;
                    // Decoded bytes pass through the setters, so a 0 becomes 1 and a 25 becomes
                    // 20.
                    INPUT_CHANNEL_START = payload.Payload[i++];
                    INPUT_CHANNEL_COUNT = payload.Payload[i++];
                    // With isCopy the stored ID is kept, but i still moves past the 4 ID bytes, so
                    // the label is read from offset 6.
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)i); }
                    i += 4;
                    C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // The label bytes are decoded as UTF-8; a result longer than 255 characters is
                    // ignored by the setter, keeping the previous label.
                    Label = Encoding.UTF8.GetString(payloadLabel.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One notification with the class-level name replaces the suppressed
                        // per-property ones; when sendNotifications is true, each setter has
                        // already raised its own.
                        OnPropertyChanged("TIMP018BeamformingMicINPUT_CHANNEL");
                    }
                }
                catch
                {
                    // Notifications are restored even after a failure partway through; fields
                    // assigned before the failure keep their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                // A payload of any other type changes nothing and returns false.
                success = false;
            }
            return success;
        }


        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "8,<ID>,"; with ID 5, START 3 and COUNT 4 the appended lines are
            // "8,5,8,1,3\r\n" and "8,5,8,2,4\r\n".
            string configBeginning = string.Format("{0},{1},", (ushort)8, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }


        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so a caller can collect lines into one string; 8 is
            // the sub-block, and 1 and 2 are the parameter numbers that GetEPAMacroString also
            // matches.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, INPUT_CHANNEL_START);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, INPUT_CHANNEL_COUNT);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config-string methods, this overwrites configString, and the result has
            // no trailing comma, for example "8,5".
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }


        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 8 with parameter 1 or 2 sets macrostring, to "prefix,value", for
            // example prefix "M", parameter 2 and COUNT 4 give "M,4"; any other combination leaves
            // it as passed in.
            if (subBlockNumber == 8)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, INPUT_CHANNEL_START);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, INPUT_CHANNEL_COUNT);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 6 + 6 + 0 gives "12", matching the two 6-wide fields written by
            // GetEPACommandPayload; Label adds nothing.
            uint length = INPUT_CHANNEL_START_MaxParameterSize +
            INPUT_CHANNEL_COUNT_MaxParameterSize +
            ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to the incoming string instead of replacing it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // START is written before COUNT, each with a maximum size of 6.
            // SetEPACommandPayload reads the same sizes in the same order, so both methods
            // must change together.
            payload = payload + C1Packet.ConvertNumberToString(INPUT_CHANNEL_START, AlmeLia.CTIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START_MaxParameterSize, INPUT_CHANNEL_START.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(INPUT_CHANNEL_COUNT, AlmeLia.CTIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT_MaxParameterSize, INPUT_CHANNEL_COUNT.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadReadingIndex = 0;
            // START is read first and COUNT second, with the shared index passed by ref.
            // Convert.ToByte throws on a number that does not fit a byte, and the exception
            // escapes, possibly after START was already set. Numbers that do fit are clamped to
            // 1..20 by the setters.
            INPUT_CHANNEL_START = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadReadingIndex, AlmeLia.CTIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_START_MaxParameterSize));
            INPUT_CHANNEL_COUNT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadReadingIndex, AlmeLia.CTIMP018BeamformingMicINPUT_CHANNEL.INPUT_CHANNEL_COUNT_MaxParameterSize));
        }
        #endregion

        #region Protected Members

        // Determine if input_channel_start is a valid value for START
		protected bool IsValidINPUT_CHANNEL_START(byte input_channel_start)
		{
			bool success = true;

		    // Only the range test can reject: with an increment of 1, (x - 1) % 1 is 0 for every
		    // integer.
		    if( input_channel_start < 1 || input_channel_start > 20 )
	    	{
				success = false;
			}
			else if( ((input_channel_start - 1) % 1) != 0 && input_channel_start != INPUT_CHANNEL_START_Max )
			{
				success = false;
            }
            return success;
        }


		// Determine if input_channel_count is a valid value for COUNT
		protected bool IsValidINPUT_CHANNEL_COUNT(byte input_channel_count)
		{
			bool success = true;

		    // Same rule as START: only values outside 1..20 fail.
		    if( input_channel_count < 1 || input_channel_count > 20 )
	    	{
				success = false;
			}
			else if( ((input_channel_count - 1) % 1) != 0 && input_channel_count != INPUT_CHANNEL_COUNT_Max )
			{
				success = false;
            }
            return success;
        }


		// Determine if id is a valid value for ID
		protected bool IsValidID(uint id)
		{
			bool success = true;

		    // IDs above 4294967040 fail; the ID setter clamps first, so every value it passes in
		    // is valid.
		    if( id < 0 || id > 4294967040 )
	    	{
				success = false;
			}
			else if( ((id - 0) % 1) != 0 && id != ID_Max )
			{
				success = false;
            }
            return success;
        }


		// Determine if label is a valid value for Label
		protected bool IsValidLabel(string label)
		{
			bool success = true;

		    // Null and strings over 255 characters fail; the empty string passes, so Label can be
		    // cleared.
		    if( label == null || label.Length < 0 || label.Length > 255 )
	    	{
				success = false;
			}
            return success;
        }


        #endregion Protected Members

        #region INotifyPropertyChanged Implementation
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only with subscribers and notifications enabled; the name is a property name,
            // or the class-level name sent by SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion INotifyPropertyChanged Implementation
    }
}
