/*
 * Holds one device location record, made of ten text fields and a numeric ID, and converts it
 * between in-memory properties and several device formats. All state lives in the private struct
 * _BoxDevLOCATION. Every public property writes to that struct only after the matching IsValid*
 * check passes, and then raises PropertyChanged through OnPropertyChanged unless _SendNotification
 * has been turned off. GetPayloadData and SetPayloadData pack and unpack a type-43 binary payload
 * through the C1Packet helpers. The GetEPA* methods build comma-separated config, group, macro and
 * length strings, and the EPA command pair writes and reads a fixed-width, NUL-padded text block.
 * The static *_Max, *_Min, *_ParameterNumber and *_MaxParameterSize properties supply the limits,
 * offsets and numbers those routines depend on.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;

namespace GardeLor
{
	/// <summary>
	/// This class is the SOLRORA 3.X representation of the
	/// C# struct CBoxDevLOCATION.
	/// </summary>
	public class CBoxDevLOCATION : INotifyPropertyChanged
    {
        /// <summary>
		/// This is the C# representation of the SOLRORA 3.X
		/// struct SBoxDevLOCATION.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		private struct SBoxDevLOCATION
		{
			/// <summary>
			/// Each SizeConst equals the matching *_Max property: 50 for the eight name fields, 100
			/// for the discovery ID and 11 for the virtual DID. Keep these sizes and the validation
			/// limits in step when changing either one.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=50)]
			public string	LOCATION_COUNTRY;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=50)]
			public string	LOCATION_STATE;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=50)]
			public string	LOCATION_CITY;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=50)]
			public string	LOCATION_COMPANY;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=50)]
			public string	LOCATION_BUILDING;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=50)]
			public string	LOCATION_ROOM;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=50)]
			public string	LOCATION_REGION;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=50)]
			public string	LOCATION_SITE_NAME;
			/// <summary>
			/// The discovery ID is the only 100-character field. GetEPAPayloadLength and
			/// SetEPACommandPayload both count it at that width.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=100)]
			public string	LOCATION_DISCOVERY_ID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=11)]
			public string	LOCATION_VIRTUAL_DID;
			/// <summary>
			/// With Pack=1 the ID follows the strings with no padding. It is the only numeric
			/// member. It travels as 4 bytes in the binary payload but is left out of the EPA
			/// command block.
			/// </summary>
			public uint		ID;
		};

		/// <summary>
		/// This is the single backing store for all eleven values. Equals and GetHashCode read it
		/// directly instead of going through the properties.
		/// </summary>
		private SBoxDevLOCATION _BoxDevLOCATION;
		/// <summary>
		/// OnPropertyChanged reads this gate. Only SetPayloadData clears it, and both its normal
		/// restore and its catch block set it back to true.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// This is the constructor for the CBoxDevLOCATION class.
		/// </summary>
		public CBoxDevLOCATION()
        {
            // Every string is given a non-null value before SetDefaultValues runs. GetHashCode
            // calls GetHashCode on each string, so this keeps it working even if an override of
            // the virtual SetDefaultValues leaves some fields unset.
            _BoxDevLOCATION.LOCATION_COUNTRY = string.Empty;
            _BoxDevLOCATION.LOCATION_STATE = string.Empty;
            _BoxDevLOCATION.LOCATION_CITY = string.Empty;
            _BoxDevLOCATION.LOCATION_COMPANY = string.Empty;
            _BoxDevLOCATION.LOCATION_BUILDING = string.Empty;
            _BoxDevLOCATION.LOCATION_ROOM = string.Empty;
            _BoxDevLOCATION.LOCATION_REGION = string.Empty;
            _BoxDevLOCATION.LOCATION_SITE_NAME = string.Empty;
            _BoxDevLOCATION.LOCATION_DISCOVERY_ID = string.Empty;
            _BoxDevLOCATION.LOCATION_VIRTUAL_DID = string.Empty;
			// SetDefaultValues is virtual and is called from this constructor. A derived override
			// therefore runs before the derived constructor's body and must not rely on anything
			// that body sets up.
			SetDefaultValues();
		}

		/// <summary>
		/// This method sets the member variables of the class to their default
		/// values.  This method is called from the class constructor.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through the property setter, so it is validated and raises
			// PropertyChanged. An empty string passes because every *_Min is 0. A newly built
			// object normally has no subscribers yet, so nothing is observed.
			LOCATION_COUNTRY = "";
			LOCATION_STATE = "";
			LOCATION_CITY = "";
			LOCATION_COMPANY = "";
			LOCATION_BUILDING = "";
			LOCATION_ROOM = "";
			LOCATION_REGION = "";
			LOCATION_SITE_NAME = "";
			LOCATION_DISCOVERY_ID = "";
			LOCATION_VIRTUAL_DID = "";
			// 0 lies between ID_Min and ID_Max, and (0 - 0) % 1 is 0, so IsValidID accepts it and
			// the ID becomes 0.
			ID = 0;
		}

		/// <summary>
		/// This is an overloaded constructor for the CBoxDevLOCATION
		/// class.  It allows this class to be initialized to the specified
		/// CBoxDevLOCATION value.
		/// </summary>
		/// <param name="boxdevlocation">the initial value</param>
		public CBoxDevLOCATION(CBoxDevLOCATION boxdevlocation) : this()
		{
			// this() has already filled every field with defaults, so any value that SetValues
			// rejects leaves the default in place. A null argument throws at the first property
			// read.
			SetValues(boxdevlocation);
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		~CBoxDevLOCATION()
		{}

		/// <summary>
		/// This property allows the caller to set the class equal to the
		/// specified CBoxDevLOCATION value.
		/// </summary>
		/// <param name="boxdevlocation">the new value</param>
		public void SetValues(CBoxDevLOCATION boxdevlocation)
		{
			// Values are copied through the public setters rather than straight into the struct.
			// Each value is therefore revalidated, and each accepted assignment raises its own
			// event, up to eleven per call when notifications are on. Passing null throws before
			// any field changes.
			LOCATION_COUNTRY = boxdevlocation.LOCATION_COUNTRY;
			LOCATION_STATE = boxdevlocation.LOCATION_STATE;
			LOCATION_CITY = boxdevlocation.LOCATION_CITY;
			LOCATION_COMPANY = boxdevlocation.LOCATION_COMPANY;
			LOCATION_BUILDING = boxdevlocation.LOCATION_BUILDING;
			LOCATION_ROOM = boxdevlocation.LOCATION_ROOM;
			LOCATION_REGION = boxdevlocation.LOCATION_REGION;
			LOCATION_SITE_NAME = boxdevlocation.LOCATION_SITE_NAME;
			LOCATION_DISCOVERY_ID = boxdevlocation.LOCATION_DISCOVERY_ID;
			LOCATION_VIRTUAL_DID = boxdevlocation.LOCATION_VIRTUAL_DID;
			// The ID setter clamps and then revalidates, so the copied ID follows the same rules
			// as any other assignment.
			ID = boxdevlocation.ID;
		}

		/// <summary>
		/// This method compares the current object to a given object to
		/// see if they are the same.
		/// </summary>
		/// <param name="other">the object to compare to</param>
		/// <returns>True if the objects have the same values</returns>
		override public bool Equals(object other)
		{
			// `is` also accepts subclasses, so a derived instance with equal fields compares
			// equal. Strings are compared with ==, which is ordinal and case-sensitive, so "Paris"
			// and "paris" are different.
			return ((other is CBoxDevLOCATION) &&
				(_BoxDevLOCATION.LOCATION_COUNTRY == ((CBoxDevLOCATION)other)._BoxDevLOCATION.LOCATION_COUNTRY) &&
				(_BoxDevLOCATION.LOCATION_STATE == ((CBoxDevLOCATION)other)._BoxDevLOCATION.LOCATION_STATE) &&
				(_BoxDevLOCATION.LOCATION_CITY == ((CBoxDevLOCATION)other)._BoxDevLOCATION.LOCATION_CITY) &&
				(_BoxDevLOCATION.LOCATION_COMPANY == ((CBoxDevLOCATION)other)._BoxDevLOCATION.LOCATION_COMPANY) &&
				(_BoxDevLOCATION.LOCATION_BUILDING == ((CBoxDevLOCATION)other)._BoxDevLOCATION.LOCATION_BUILDING) &&
				(_BoxDevLOCATION.LOCATION_ROOM == ((CBoxDevLOCATION)other)._BoxDevLOCATION.LOCATION_ROOM) &&
				(_BoxDevLOCATION.LOCATION_REGION == ((CBoxDevLOCATION)other)._BoxDevLOCATION.LOCATION_REGION) &&
				(_BoxDevLOCATION.LOCATION_SITE_NAME == ((CBoxDevLOCATION)other)._BoxDevLOCATION.LOCATION_SITE_NAME) &&
				(_BoxDevLOCATION.LOCATION_DISCOVERY_ID == ((CBoxDevLOCATION)other)._BoxDevLOCATION.LOCATION_DISCOVERY_ID) &&
				(_BoxDevLOCATION.LOCATION_VIRTUAL_DID == ((CBoxDevLOCATION)other)._BoxDevLOCATION.LOCATION_VIRTUAL_DID) &&
				(_BoxDevLOCATION.ID == ((CBoxDevLOCATION)other)._BoxDevLOCATION.ID));
		}

		/// <summary>
		/// This method returns a unique number for the object.
		/// </summary>
		/// <returns>the hash code</returns>
		override public int GetHashCode()
		{
			// unchecked lets the multiply-and-add wrap around on int overflow instead of throwing,
			// even when the project is compiled with overflow checking on.
			unchecked
			{
				// The hash mixes the same eleven fields that Equals compares, in a fixed order, so
				// two equal objects always get the same hash. Seed 17 and multiplier 31 make field
				// order count: swapping the country and state values generally changes the result.
				// Different objects can still share a hash. Every property is settable, so an
				// instance whose fields change after it has been stored as a dictionary key or in
				// a HashSet will no longer be found there.
				int hash = 17;
				hash = hash * 31 + _BoxDevLOCATION.LOCATION_COUNTRY.GetHashCode();
				hash = hash * 31 + _BoxDevLOCATION.LOCATION_STATE.GetHashCode();
				hash = hash * 31 + _BoxDevLOCATION.LOCATION_CITY.GetHashCode();
				hash = hash * 31 + _BoxDevLOCATION.LOCATION_COMPANY.GetHashCode();
				hash = hash * 31 + _BoxDevLOCATION.LOCATION_BUILDING.GetHashCode();
				hash = hash * 31 + _BoxDevLOCATION.LOCATION_ROOM.GetHashCode();
				hash = hash * 31 + _BoxDevLOCATION.LOCATION_REGION.GetHashCode();
				hash = hash * 31 + _BoxDevLOCATION.LOCATION_SITE_NAME.GetHashCode();
				hash = hash * 31 + _BoxDevLOCATION.LOCATION_DISCOVERY_ID.GetHashCode();
				hash = hash * 31 + _BoxDevLOCATION.LOCATION_VIRTUAL_DID.GetHashCode();
				hash = hash * 31 + _BoxDevLOCATION.ID.GetHashCode();
				return hash;
			}
		}

		/// <summary>
		/// This method determines if the current object is valid.
		/// </summary>
		/// <returns>True if the current object is valid</returns>
		public virtual bool IsValid()
		{
			// The eleven checks are joined with ||, so the method returns true as soon as one
			// field passes and evaluates nothing further. Because every *_Min is 0, a freshly
			// constructed object already returns true from the first check.
			return ( 
				IsValidLOCATION_COUNTRY(_BoxDevLOCATION.LOCATION_COUNTRY) ||
				IsValidLOCATION_STATE(_BoxDevLOCATION.LOCATION_STATE) ||
				IsValidLOCATION_CITY(_BoxDevLOCATION.LOCATION_CITY) ||
				IsValidLOCATION_COMPANY(_BoxDevLOCATION.LOCATION_COMPANY) ||
				IsValidLOCATION_BUILDING(_BoxDevLOCATION.LOCATION_BUILDING) ||
				IsValidLOCATION_ROOM(_BoxDevLOCATION.LOCATION_ROOM) ||
				IsValidLOCATION_REGION(_BoxDevLOCATION.LOCATION_REGION) ||
				IsValidLOCATION_SITE_NAME(_BoxDevLOCATION.LOCATION_SITE_NAME) ||
				IsValidLOCATION_DISCOVERY_ID(_BoxDevLOCATION.LOCATION_DISCOVERY_ID) ||
				IsValidLOCATION_VIRTUAL_DID(_BoxDevLOCATION.LOCATION_VIRTUAL_DID) ||
				IsValidID(_BoxDevLOCATION.ID));
		}
		
		/// <summary>
		/// This method gets the payload data of the object that can be
		/// sent to a device.
		/// </summary>
		/// <param name="payload">the payload array</param>
		/// <returns>True if successful</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// The result starts as true; only an exception from the packing steps below turns it
			// false.
			bool result = true;

			// This sets up the outgoing header with type 43, the same type SetPayloadData requires
			// on input. It runs before the try block, so payload is initialised even when packing
			// fails later.
			C1Packet.InitPayload(out payload, (ushort)43, (ushort)3);
			
			try
			{
				// Each string becomes its own sub-payload, in the same order that SetPayloadData
				// reads them back. Changing the order on only one side breaks the round trip.
				C1Packet.SPayload LOCATION_COUNTRYPayload = C1Packet.CreateStringPayload(_BoxDevLOCATION.LOCATION_COUNTRY, 0);
				C1Packet.SPayload LOCATION_STATEPayload = C1Packet.CreateStringPayload(_BoxDevLOCATION.LOCATION_STATE, 0);
				C1Packet.SPayload LOCATION_CITYPayload = C1Packet.CreateStringPayload(_BoxDevLOCATION.LOCATION_CITY, 0);
				C1Packet.SPayload LOCATION_COMPANYPayload = C1Packet.CreateStringPayload(_BoxDevLOCATION.LOCATION_COMPANY, 0);
				C1Packet.SPayload LOCATION_BUILDINGPayload = C1Packet.CreateStringPayload(_BoxDevLOCATION.LOCATION_BUILDING, 0);
				C1Packet.SPayload LOCATION_ROOMPayload = C1Packet.CreateStringPayload(_BoxDevLOCATION.LOCATION_ROOM, 0);
				C1Packet.SPayload LOCATION_REGIONPayload = C1Packet.CreateStringPayload(_BoxDevLOCATION.LOCATION_REGION, 0);
				C1Packet.SPayload LOCATION_SITE_NAMEPayload = C1Packet.CreateStringPayload(_BoxDevLOCATION.LOCATION_SITE_NAME, 0);
				C1Packet.SPayload LOCATION_DISCOVERY_IDPayload = C1Packet.CreateStringPayload(_BoxDevLOCATION.LOCATION_DISCOVERY_ID, 0);
				C1Packet.SPayload LOCATION_VIRTUAL_DIDPayload = C1Packet.CreateStringPayload(_BoxDevLOCATION.LOCATION_VIRTUAL_DID, 0);
				
				uint byteCount = 0;
				// The buffer size is the sum of the ten sub-payload lengths plus 4 bytes for the
				// uint ID. For example, ten sub-payloads of 12 bytes each give 10 × 12 + 4 = 124
				// bytes.
				uint arrayLength =
					LOCATION_COUNTRYPayload.Header.PayloadLength+
					LOCATION_STATEPayload.Header.PayloadLength+
					LOCATION_CITYPayload.Header.PayloadLength+
					LOCATION_COMPANYPayload.Header.PayloadLength+
					LOCATION_BUILDINGPayload.Header.PayloadLength+
					LOCATION_ROOMPayload.Header.PayloadLength+
					LOCATION_REGIONPayload.Header.PayloadLength+
					LOCATION_SITE_NAMEPayload.Header.PayloadLength+
					LOCATION_DISCOVERY_IDPayload.Header.PayloadLength+
					LOCATION_VIRTUAL_DIDPayload.Header.PayloadLength+
					4;
				
				payload.Payload = new byte[arrayLength];

				// byteCount advances by each sub-payload's own PayloadLength, so each one starts
				// where the previous one ended. This relies on PayloadToByteArray returning
				// exactly PayloadLength bytes; otherwise CopyTo overruns the buffer and throws, or
				// leaves gaps.
				C1Packet.PayloadToByteArray(LOCATION_COUNTRYPayload).CopyTo(payload.Payload, byteCount);
				byteCount += LOCATION_COUNTRYPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LOCATION_STATEPayload).CopyTo(payload.Payload, byteCount);
				byteCount += LOCATION_STATEPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LOCATION_CITYPayload).CopyTo(payload.Payload, byteCount);
				byteCount += LOCATION_CITYPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LOCATION_COMPANYPayload).CopyTo(payload.Payload, byteCount);
				byteCount += LOCATION_COMPANYPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LOCATION_BUILDINGPayload).CopyTo(payload.Payload, byteCount);
				byteCount += LOCATION_BUILDINGPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LOCATION_ROOMPayload).CopyTo(payload.Payload, byteCount);
				byteCount += LOCATION_ROOMPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LOCATION_REGIONPayload).CopyTo(payload.Payload, byteCount);
				byteCount += LOCATION_REGIONPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LOCATION_SITE_NAMEPayload).CopyTo(payload.Payload, byteCount);
				byteCount += LOCATION_SITE_NAMEPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LOCATION_DISCOVERY_IDPayload).CopyTo(payload.Payload, byteCount);
				byteCount += LOCATION_DISCOVERY_IDPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(LOCATION_VIRTUAL_DIDPayload).CopyTo(payload.Payload, byteCount);
				byteCount += LOCATION_VIRTUAL_DIDPayload.Header.PayloadLength;
				// The ID is written last, as 4 bytes in BitConverter's machine byte order, at the
				// offset equal to the sum of the ten sub-payload lengths. In the 124-byte example
				// it fills bytes 120 to 123.
				BitConverter.GetBytes(_BoxDevLOCATION.ID).CopyTo(payload.Payload, byteCount);
				byteCount += 4;
				
				// This is called only after the byte array is complete, so the header is computed
				// from the final buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception, whether from a C1Packet helper or from a CopyTo overrun, is
				// swallowed. The caller sees false, and payload may hold a partly filled array.
				result = false;
			}

			return result;
		}


		/// <summary>
		/// This method sets the CBoxDevLOCATION data based on a
		/// payload array received from a device.
		/// </summary>
		/// <param name="payload">the payload array</param>
		/// <param name="isCopy">indicates if payload is a copy; true for a copy</param>
		/// <param name="sendNotifications">indicates if property changed notifications should be sent</param>
		/// <returns>True if successful</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
		{
			// The result starts as true and turns false either for a wrong payload type or for any
			// exception raised while decoding.
			bool result = true;

			// Payloads of any other type are rejected without touching any field or the
			// notification flag.
			if(payload.Header.PayloadType == 43)
			{				
				try
				{
					// With notifications off, each setter below still validates and stores its
					// value but OnPropertyChanged stays silent. One summary event is raised at the
					// end instead.
					if (!sendNotifications)
					{// ...Suppress notifications
						_SendNotification = false;
					}

					uint byteCount = 0;
					// ByteArrayToPayload takes byteCount by ref. Per GetPayloadData's layout, it
					// leaves byteCount at the start of the next sub-payload, so these reads must
					// stay in the same order as the writes there.
					C1Packet.SPayload LOCATION_COUNTRYPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					// The bytes are decoded as UTF-8 and assigned through the setter. If the
					// decoded text is longer than 50 characters, IsValidLOCATION_COUNTRY rejects
					// it, the old value is kept, and decoding carries on with the next field.
					LOCATION_COUNTRY = System.Text.Encoding.UTF8.GetString(LOCATION_COUNTRYPayload.Payload);
					
					C1Packet.SPayload LOCATION_STATEPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					LOCATION_STATE = System.Text.Encoding.UTF8.GetString(LOCATION_STATEPayload.Payload);
					
					C1Packet.SPayload LOCATION_CITYPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					LOCATION_CITY = System.Text.Encoding.UTF8.GetString(LOCATION_CITYPayload.Payload);
					
					C1Packet.SPayload LOCATION_COMPANYPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					LOCATION_COMPANY = System.Text.Encoding.UTF8.GetString(LOCATION_COMPANYPayload.Payload);
					
					C1Packet.SPayload LOCATION_BUILDINGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					LOCATION_BUILDING = System.Text.Encoding.UTF8.GetString(LOCATION_BUILDINGPayload.Payload);
					
					C1Packet.SPayload LOCATION_ROOMPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					LOCATION_ROOM = System.Text.Encoding.UTF8.GetString(LOCATION_ROOMPayload.Payload);
					
					C1Packet.SPayload LOCATION_REGIONPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					LOCATION_REGION = System.Text.Encoding.UTF8.GetString(LOCATION_REGIONPayload.Payload);
					
					C1Packet.SPayload LOCATION_SITE_NAMEPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					LOCATION_SITE_NAME = System.Text.Encoding.UTF8.GetString(LOCATION_SITE_NAMEPayload.Payload);
					
					C1Packet.SPayload LOCATION_DISCOVERY_IDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					// Here the setter limit is 100 characters, and for the virtual DID below it is
					// 11. Longer decoded text leaves the previous value untouched.
					LOCATION_DISCOVERY_ID = System.Text.Encoding.UTF8.GetString(LOCATION_DISCOVERY_IDPayload.Payload);
					
					C1Packet.SPayload LOCATION_VIRTUAL_DIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteCount);
					LOCATION_VIRTUAL_DID = System.Text.Encoding.UTF8.GetString(LOCATION_VIRTUAL_DIDPayload.Payload);
					
					// When isCopy is true, the ID bytes are not read and the object keeps its
					// current ID while all ten text fields are still replaced. Because nothing is
					// read there, a payload that ends right after the last string does not throw.
					if(!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (Int32)byteCount);
						
					byteCount += 4;
					
					if (!sendNotifications)
					{// ...Restore notifications
						_SendNotification = true;
						// The summary event uses the name "BoxDevLOCATION" rather than any
						// property name. Listeners that filter by property name must handle this
						// name separately to notice a bulk update.
						OnPropertyChanged("BoxDevLOCATION");
					}
				}
				catch
				{
					// This re-enables notifications because the failure path skips the normal
					// restore. Fields decoded before the exception keep their new values, and no
					// summary event is sent.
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
		/// This method returns the EPA configuration string that can be
		/// sent to a device.
		/// </summary>
		/// <param name="configString">the EPA configuration string</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds a prefix of the form "4,<ID>,", for example "4,7," for ID 7. The overload
			// below puts this prefix at the start of every line.
			string configBeginning = string.Format("{0},{1},", (UInt16)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// This method returns the EPA configuration string that can be
		/// sent to a device.
		/// </summary>
		/// <param name="configBeginning">the configuration string starting data</param>
		/// <param name="configString">the EPA configuration string</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		// Text is appended, so anything already in configString is kept. Each field becomes one
		// CRLF-terminated line made of the prefix, 4, its ParameterNumber and its raw value. With
		// prefix "4,7," and country "France", the first line is "4,7,4,1,France\r\n". Values are
		// neither quoted nor escaped, so a comma inside a value is written as is. The ID gets no
		// line of its own.
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)LOCATION_COUNTRY_ParameterNumber, LOCATION_COUNTRY);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)LOCATION_STATE_ParameterNumber, LOCATION_STATE);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)LOCATION_CITY_ParameterNumber, LOCATION_CITY);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)LOCATION_COMPANY_ParameterNumber, LOCATION_COMPANY);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)LOCATION_BUILDING_ParameterNumber, LOCATION_BUILDING);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)LOCATION_ROOM_ParameterNumber, LOCATION_ROOM);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)LOCATION_REGION_ParameterNumber, LOCATION_REGION);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)LOCATION_SITE_NAME_ParameterNumber, LOCATION_SITE_NAME);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)LOCATION_DISCOVERY_ID_ParameterNumber, LOCATION_DISCOVERY_ID);
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)LOCATION_VIRTUAL_DID_ParameterNumber, LOCATION_VIRTUAL_DID);
		}
		
		/// <summary>
		/// This method returns the EPA group configuration string that can be
		/// sent to a device.
		/// </summary>
		/// <param name="configString">the EPA configuration string</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString. For ID 7 it becomes "4,7",
			// with no trailing comma or line break.
			configString = string.Format("{0},{1}", (UInt16)4, ID);
		}
		
		/// <summary>
		/// This method returns the EPA macro string to append to the macro name
		/// so that it can be sent to a device.
		/// </summary>
		/// <param name="macrostring">the EPA configuration string</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 4 is handled, and parameter numbers 1 to 10 match the
			// *_ParameterNumber values. Any other combination leaves macrostring unchanged. For
			// example, prefix "SET", sub-block 4, parameter 3 and city "Lyon" give "SET,Lyon".
			switch (subBlockNumber)
			{
			case 4:
				switch (parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, LOCATION_COUNTRY);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, LOCATION_STATE);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, LOCATION_CITY);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, LOCATION_COMPANY);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, LOCATION_BUILDING);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, LOCATION_ROOM);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, LOCATION_REGION);
					break;
				case 8:
					macrostring = string.Format("{0},{1}", prefix, LOCATION_SITE_NAME);
					break;
				case 9:
					macrostring = string.Format("{0},{1}", prefix, LOCATION_DISCOVERY_ID);
					break;
				case 10:
					macrostring = string.Format("{0},{1}", prefix, LOCATION_VIRTUAL_DID);
					break;
				}
				break;
			}			
		}
		
		/// <summary>
		/// This method returns the EPA payload length string that can be
		/// sent to a device.
		/// </summary>
		/// <param name="payloadLength">the EPA payload length string</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums each field's MaxParameterSize: eight fields of 50, 100 for the discovery ID, 11
			// for the virtual DID and 0 for the ID, so 400 + 100 + 11 + 0 = 511. The total is a
			// fixed maximum and does not depend on the current values.
			uint totalLength =
			LOCATION_COUNTRY_MaxParameterSize+
			LOCATION_STATE_MaxParameterSize+
			LOCATION_CITY_MaxParameterSize+
			LOCATION_COMPANY_MaxParameterSize+
			LOCATION_BUILDING_MaxParameterSize+
			LOCATION_ROOM_MaxParameterSize+
			LOCATION_REGION_MaxParameterSize+
			LOCATION_SITE_NAME_MaxParameterSize+
			LOCATION_DISCOVERY_ID_MaxParameterSize+
			LOCATION_VIRTUAL_DID_MaxParameterSize+
			ID_MaxParameterSize+			
			0;
		
			// The total is returned as a decimal string, "511" with the current sizes. It matches
			// the width that GetEPACommandPayload produces and SetEPACommandPayload consumes,
			// because for every text field MaxParameterSize equals Max.
			payloadLength = string.Format("{0}", totalLength);
		}

		/// <summary>
		/// This method gets the Command Payload data of the object that can be sent to a 
		/// device.
		/// </summary>
		/// <param name="payload">Reference to string to hold the payload</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are padded with NUL to their widths, with no separator, in the order
			// SetEPACommandPayload reads them. The ID is not included.
			payload += LOCATION_COUNTRY.PadRight((int)LOCATION_COUNTRY_Max, '\0');
			// PadRight never truncates, and the setters keep each value within its Max, so each
			// segment is exactly Max characters wide. For example, "Texas" becomes 5 letters
			// followed by 45 NULs. The text is appended to whatever payload already holds.
			payload += LOCATION_STATE.PadRight((int)LOCATION_STATE_Max, '\0');
			payload += LOCATION_CITY.PadRight((int)LOCATION_CITY_Max, '\0');
			payload += LOCATION_COMPANY.PadRight((int)LOCATION_COMPANY_Max, '\0');
			payload += LOCATION_BUILDING.PadRight((int)LOCATION_BUILDING_Max, '\0');
			payload += LOCATION_ROOM.PadRight((int)LOCATION_ROOM_Max, '\0');
			payload += LOCATION_REGION.PadRight((int)LOCATION_REGION_Max, '\0');
			payload += LOCATION_SITE_NAME.PadRight((int)LOCATION_SITE_NAME_Max, '\0');
			payload += LOCATION_DISCOVERY_ID.PadRight((int)LOCATION_DISCOVERY_ID_Max, '\0');
			payload += LOCATION_VIRTUAL_DID.PadRight((int)LOCATION_VIRTUAL_DID_Max, '\0');
		}

		/// <summary>
		/// This method sets the command payload based on a string received from a device.
		/// </summary>
		/// <param name="payload">Command string</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Offsets are fixed: country at 0, state at 50, city at 100, company at 150, building
			// at 200, room at 250, region at 300, site name at 350, discovery ID at 400 and
			// virtual DID at 500. The input must therefore be at least 511 characters long.
			// Otherwise Substring throws ArgumentOutOfRangeException, and the fields read before
			// that point are already updated.
			int startIndex = 0;

			// Trim('\0') strips NULs from both ends only, so any NULs inside the text remain. The
			// trimmed text is at most Max long and goes through the setter, which validates it and
			// raises PropertyChanged. The ID is never read from this block.
			LOCATION_COUNTRY = payload.Substring(startIndex, (int)LOCATION_COUNTRY_Max).Trim('\0');
			startIndex += (int)LOCATION_COUNTRY_Max;
			LOCATION_STATE = payload.Substring(startIndex, (int)LOCATION_STATE_Max).Trim('\0');
			startIndex += (int)LOCATION_STATE_Max;
			LOCATION_CITY = payload.Substring(startIndex, (int)LOCATION_CITY_Max).Trim('\0');
			startIndex += (int)LOCATION_CITY_Max;
			LOCATION_COMPANY = payload.Substring(startIndex, (int)LOCATION_COMPANY_Max).Trim('\0');
			startIndex += (int)LOCATION_COMPANY_Max;
			LOCATION_BUILDING = payload.Substring(startIndex, (int)LOCATION_BUILDING_Max).Trim('\0');
			startIndex += (int)LOCATION_BUILDING_Max;
			LOCATION_ROOM = payload.Substring(startIndex, (int)LOCATION_ROOM_Max).Trim('\0');
			startIndex += (int)LOCATION_ROOM_Max;
			LOCATION_REGION = payload.Substring(startIndex, (int)LOCATION_REGION_Max).Trim('\0');
			startIndex += (int)LOCATION_REGION_Max;
			LOCATION_SITE_NAME = payload.Substring(startIndex, (int)LOCATION_SITE_NAME_Max).Trim('\0');
			startIndex += (int)LOCATION_SITE_NAME_Max;
			LOCATION_DISCOVERY_ID = payload.Substring(startIndex, (int)LOCATION_DISCOVERY_ID_Max).Trim('\0');
			startIndex += (int)LOCATION_DISCOVERY_ID_Max;
			LOCATION_VIRTUAL_DID = payload.Substring(startIndex, (int)LOCATION_VIRTUAL_DID_Max).Trim('\0');
			startIndex += (int)LOCATION_VIRTUAL_DID_Max;
		}
		
		/// <summary>
		/// All ten string validators share one rule: reject null, and reject any length outside the
		/// field's Min..Max range. With Min at 0, an empty string is accepted. Length counts UTF-16
		/// characters, not encoded bytes.
		/// </summary>
		protected bool IsValidLOCATION_COUNTRY(string location_country)
		{
			bool Valid = true;
		
			if((location_country == null) || (location_country.Length < LOCATION_COUNTRY_Min) || (location_country.Length > LOCATION_COUNTRY_Max))
			{
				Valid = false;
			}
		
			return Valid;
		}
		
		protected bool IsValidLOCATION_STATE(string location_state)
		{
			bool Valid = true;
		
			if((location_state == null) || (location_state.Length < LOCATION_STATE_Min) || (location_state.Length > LOCATION_STATE_Max))
			{
				Valid = false;
			}
		
			return Valid;
		}
		
		protected bool IsValidLOCATION_CITY(string location_city)
		{
			bool Valid = true;
		
			if((location_city == null) || (location_city.Length < LOCATION_CITY_Min) || (location_city.Length > LOCATION_CITY_Max))
			{
				Valid = false;
			}
		
			return Valid;
		}
		
		protected bool IsValidLOCATION_COMPANY(string location_company)
		{
			bool Valid = true;
		
			if((location_company == null) || (location_company.Length < LOCATION_COMPANY_Min) || (location_company.Length > LOCATION_COMPANY_Max))
			{
				Valid = false;
			}
		
			return Valid;
		}
		
		protected bool IsValidLOCATION_BUILDING(string location_building)
		{
			bool Valid = true;
		
			if((location_building == null) || (location_building.Length < LOCATION_BUILDING_Min) || (location_building.Length > LOCATION_BUILDING_Max))
			{
				Valid = false;
			}
		
			return Valid;
		}
		
		protected bool IsValidLOCATION_ROOM(string location_room)
		{
			bool Valid = true;
		
			if((location_room == null) || (location_room.Length < LOCATION_ROOM_Min) || (location_room.Length > LOCATION_ROOM_Max))
			{
				Valid = false;
			}
		
			return Valid;
		}
		
		protected bool IsValidLOCATION_REGION(string location_region)
		{
			bool Valid = true;
		
			if((location_region == null) || (location_region.Length < LOCATION_REGION_Min) || (location_region.Length > LOCATION_REGION_Max))
			{
				Valid = false;
			}
		
			return Valid;
		}
		
		protected bool IsValidLOCATION_SITE_NAME(string location_site_name)
		{
			bool Valid = true;
		
			if((location_site_name == null) || (location_site_name.Length < LOCATION_SITE_NAME_Min) || (location_site_name.Length > LOCATION_SITE_NAME_Max))
			{
				Valid = false;
			}
		
			return Valid;
		}
		
		/// <summary>
		/// The same rule applies here, with the discovery ID's 100-character limit.
		/// </summary>
		protected bool IsValidLOCATION_DISCOVERY_ID(string location_discovery_id)
		{
			bool Valid = true;
		
			if((location_discovery_id == null) || (location_discovery_id.Length < LOCATION_DISCOVERY_ID_Min) || (location_discovery_id.Length > LOCATION_DISCOVERY_ID_Max))
			{
				Valid = false;
			}
		
			return Valid;
		}
		
		/// <summary>
		/// The same rule applies with an 11-character limit: "ABCDEFGHIJK" (11 characters) passes,
		/// while any 12-character value fails.
		/// </summary>
		protected bool IsValidLOCATION_VIRTUAL_DID(string location_virtual_did)
		{
			bool Valid = true;
		
			if((location_virtual_did == null) || (location_virtual_did.Length < LOCATION_VIRTUAL_DID_Min) || (location_virtual_did.Length > LOCATION_VIRTUAL_DID_Max))
			{
				Valid = false;
			}
		
			return Valid;
		}
		
		/// <summary>
		/// Accepts values from ID_Min to ID_Max that fall on a step of ID_Increment counted from
		/// ID_Min; ID_Max itself is accepted even when off-step. With Min 0 and Increment 1, (id -
		/// 0) % 1 is always 0, so every in-range value passes, for example 5.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool Valid = true;

			if((id < ID_Min) || (id > ID_Max))
			{
				Valid = false;
			}
			else if(((id-ID_Min)%ID_Increment != 0) && (id != ID_Max))
			{
				Valid = false;
			}

			return Valid;
		}

        /// <summary>
        /// Each field has the same fixed set of static constant properties. In this class, Max and
        /// Min feed the validators and the command-payload widths, ParameterNumber numbers the
        /// lines of GetEPAConfigString, and MaxParameterSize feeds GetEPAPayloadLength. These
        /// values must stay in step with the struct's SizeConst and with the macro switch.
        /// </summary>
        public static uint LOCATION_COUNTRY_Max
        {
        	get { return 50; }
        }
        public static uint LOCATION_COUNTRY_Min
        {
        	get { return 0; }
        }
        public static uint LOCATION_COUNTRY_Default
        {
        	get { return 1; }
        }
        public static uint LOCATION_COUNTRY_Increment
        {
        	get { return 1; }
        }
        public static byte LOCATION_COUNTRY_Precision
        {
        	get { return 1; }
        }
        public static bool LOCATION_COUNTRY_ReadOnly
        {
        	get { return false; }
        }
        public static uint LOCATION_COUNTRY_ArrayCount
        {
        	get { return 0; }
        }
        
        public static string LOCATION_COUNTRY_Description
        {
        	get { return "COUNTRY"; }
        }
        /// <summary>
        /// ParameterNumber 1 here, and 2 to 10 for the following fields, match the cases of
        /// GetEPAMacroString and the field order in every payload.
        /// </summary>
        public static uint LOCATION_COUNTRY_ParameterNumber
        {
        	get { return 1; }
        }
        public static uint LOCATION_COUNTRY_MaxParameterSize
        {
        	get { return 50; }
        }
        public static uint LOCATION_COUNTRY_PropertyID
        {
        	get { return 87; }
        }
        public static uint LOCATION_STATE_Max
        {
        	get { return 50; }
        }
        public static uint LOCATION_STATE_Min
        {
        	get { return 0; }
        }
        public static uint LOCATION_STATE_Default
        {
        	get { return 1; }
        }
        public static uint LOCATION_STATE_Increment
        {
        	get { return 1; }
        }
        public static byte LOCATION_STATE_Precision
        {
        	get { return 1; }
        }
        public static bool LOCATION_STATE_ReadOnly
        {
        	get { return false; }
        }
        public static uint LOCATION_STATE_ArrayCount
        {
        	get { return 0; }
        }
        
        public static string LOCATION_STATE_Description
        {
        	get { return "STATE"; }
        }
        public static uint LOCATION_STATE_ParameterNumber
        {
        	get { return 2; }
        }
        public static uint LOCATION_STATE_MaxParameterSize
        {
        	get { return 50; }
        }
        public static uint LOCATION_STATE_PropertyID
        {
        	get { return 88; }
        }
        public static uint LOCATION_CITY_Max
        {
        	get { return 50; }
        }
        public static uint LOCATION_CITY_Min
        {
        	get { return 0; }
        }
        public static uint LOCATION_CITY_Default
        {
        	get { return 1; }
        }
        public static uint LOCATION_CITY_Increment
        {
        	get { return 1; }
        }
        public static byte LOCATION_CITY_Precision
        {
        	get { return 1; }
        }
        public static bool LOCATION_CITY_ReadOnly
        {
        	get { return false; }
        }
        public static uint LOCATION_CITY_ArrayCount
        {
        	get { return 0; }
        }
        
        public static string LOCATION_CITY_Description
        {
        	get { return "CITY"; }
        }
        public static uint LOCATION_CITY_ParameterNumber
        {
        	get { return 3; }
        }
        public static uint LOCATION_CITY_MaxParameterSize
        {
        	get { return 50; }
        }
        public static uint LOCATION_CITY_PropertyID
        {
        	get { return 89; }
        }
        public static uint LOCATION_COMPANY_Max
        {
        	get { return 50; }
        }
        public static uint LOCATION_COMPANY_Min
        {
        	get { return 0; }
        }
        public static uint LOCATION_COMPANY_Default
        {
        	get { return 1; }
        }
        public static uint LOCATION_COMPANY_Increment
        {
        	get { return 1; }
        }
        public static byte LOCATION_COMPANY_Precision
        {
        	get { return 1; }
        }
        public static bool LOCATION_COMPANY_ReadOnly
        {
        	get { return false; }
        }
        public static uint LOCATION_COMPANY_ArrayCount
        {
        	get { return 0; }
        }
        
        public static string LOCATION_COMPANY_Description
        {
        	get { return "COMPANY"; }
        }
        public static uint LOCATION_COMPANY_ParameterNumber
        {
        	get { return 4; }
        }
        public static uint LOCATION_COMPANY_MaxParameterSize
        {
        	get { return 50; }
        }
        public static uint LOCATION_COMPANY_PropertyID
        {
        	get { return 90; }
        }
        public static uint LOCATION_BUILDING_Max
        {
        	get { return 50; }
        }
        public static uint LOCATION_BUILDING_Min
        {
        	get { return 0; }
        }
        public static uint LOCATION_BUILDING_Default
        {
        	get { return 1; }
        }
        public static uint LOCATION_BUILDING_Increment
        {
        	get { return 1; }
        }
        public static byte LOCATION_BUILDING_Precision
        {
        	get { return 1; }
        }
        public static bool LOCATION_BUILDING_ReadOnly
        {
        	get { return false; }
        }
        public static uint LOCATION_BUILDING_ArrayCount
        {
        	get { return 0; }
        }
        
        public static string LOCATION_BUILDING_Description
        {
        	get { return "BUILDING"; }
        }
        public static uint LOCATION_BUILDING_ParameterNumber
        {
        	get { return 5; }
        }
        public static uint LOCATION_BUILDING_MaxParameterSize
        {
        	get { return 50; }
        }
        public static uint LOCATION_BUILDING_PropertyID
        {
        	get { return 91; }
        }
        public static uint LOCATION_ROOM_Max
        {
        	get { return 50; }
        }
        public static uint LOCATION_ROOM_Min
        {
        	get { return 0; }
        }
        public static uint LOCATION_ROOM_Default
        {
        	get { return 1; }
        }
        public static uint LOCATION_ROOM_Increment
        {
        	get { return 1; }
        }
        public static byte LOCATION_ROOM_Precision
        {
        	get { return 1; }
        }
        public static bool LOCATION_ROOM_ReadOnly
        {
        	get { return false; }
        }
        public static uint LOCATION_ROOM_ArrayCount
        {
        	get { return 0; }
        }
        
        public static string LOCATION_ROOM_Description
        {
        	get { return "ROOM"; }
        }
        public static uint LOCATION_ROOM_ParameterNumber
        {
        	get { return 6; }
        }
        public static uint LOCATION_ROOM_MaxParameterSize
        {
        	get { return 50; }
        }
        public static uint LOCATION_ROOM_PropertyID
        {
        	get { return 92; }
        }
        public static uint LOCATION_REGION_Max
        {
        	get { return 50; }
        }
        public static uint LOCATION_REGION_Min
        {
        	get { return 0; }
        }
        public static uint LOCATION_REGION_Default
        {
        	get { return 1; }
        }
        public static uint LOCATION_REGION_Increment
        {
        	get { return 1; }
        }
        public static byte LOCATION_REGION_Precision
        {
        	get { return 1; }
        }
        public static bool LOCATION_REGION_ReadOnly
        {
        	get { return false; }
        }
        public static uint LOCATION_REGION_ArrayCount
        {
        	get { return 0; }
        }
        
        public static string LOCATION_REGION_Description
        {
        	get { return "REGION"; }
        }
        public static uint LOCATION_REGION_ParameterNumber
        {
        	get { return 7; }
        }
        public static uint LOCATION_REGION_MaxParameterSize
        {
        	get { return 50; }
        }
        public static uint LOCATION_REGION_PropertyID
        {
        	get { return 93; }
        }
        public static uint LOCATION_SITE_NAME_Max
        {
        	get { return 50; }
        }
        public static uint LOCATION_SITE_NAME_Min
        {
        	get { return 0; }
        }
        public static uint LOCATION_SITE_NAME_Default
        {
        	get { return 1; }
        }
        public static uint LOCATION_SITE_NAME_Increment
        {
        	get { return 1; }
        }
        public static byte LOCATION_SITE_NAME_Precision
        {
        	get { return 1; }
        }
        public static bool LOCATION_SITE_NAME_ReadOnly
        {
        	get { return false; }
        }
        public static uint LOCATION_SITE_NAME_ArrayCount
        {
        	get { return 0; }
        }
        
        public static string LOCATION_SITE_NAME_Description
        {
        	get { return "SITE_NAME"; }
        }
        public static uint LOCATION_SITE_NAME_ParameterNumber
        {
        	get { return 8; }
        }
        public static uint LOCATION_SITE_NAME_MaxParameterSize
        {
        	get { return 50; }
        }
        public static uint LOCATION_SITE_NAME_PropertyID
        {
        	get { return 94; }
        }
        public static uint LOCATION_DISCOVERY_ID_Max
        {
        	// The discovery ID is the one field with a 100-character limit, so both its Max and
        	// its MaxParameterSize are 100.
        	get { return 100; }
        }
        public static uint LOCATION_DISCOVERY_ID_Min
        {
        	get { return 0; }
        }
        public static uint LOCATION_DISCOVERY_ID_Default
        {
        	get { return 1; }
        }
        public static uint LOCATION_DISCOVERY_ID_Increment
        {
        	get { return 1; }
        }
        public static byte LOCATION_DISCOVERY_ID_Precision
        {
        	get { return 1; }
        }
        public static bool LOCATION_DISCOVERY_ID_ReadOnly
        {
        	get { return false; }
        }
        public static uint LOCATION_DISCOVERY_ID_ArrayCount
        {
        	get { return 0; }
        }
        
        public static string LOCATION_DISCOVERY_ID_Description
        {
        	get { return "DISCOVERY_ID"; }
        }
        public static uint LOCATION_DISCOVERY_ID_ParameterNumber
        {
        	get { return 9; }
        }
        public static uint LOCATION_DISCOVERY_ID_MaxParameterSize
        {
        	get { return 100; }
        }
        public static uint LOCATION_DISCOVERY_ID_PropertyID
        {
        	get { return 95; }
        }
        public static uint LOCATION_VIRTUAL_DID_Max
        {
        	// 11 matches the SizeConst on LOCATION_VIRTUAL_DID. It is also the width of the last
        	// command-payload segment, characters 500 to 510.
        	get { return 11; }
        }
        public static uint LOCATION_VIRTUAL_DID_Min
        {
        	get { return 0; }
        }
        public static uint LOCATION_VIRTUAL_DID_Default
        {
        	get { return 1; }
        }
        public static uint LOCATION_VIRTUAL_DID_Increment
        {
        	get { return 1; }
        }
        public static byte LOCATION_VIRTUAL_DID_Precision
        {
        	get { return 1; }
        }
        public static bool LOCATION_VIRTUAL_DID_ReadOnly
        {
        	get { return false; }
        }
        public static uint LOCATION_VIRTUAL_DID_ArrayCount
        {
        	get { return 0; }
        }
        
        public static string LOCATION_VIRTUAL_DID_Description
        {
        	get { return "VIRTUAL_DID"; }
        }
        public static uint LOCATION_VIRTUAL_DID_ParameterNumber
        {
        	get { return 10; }
        }
        public static uint LOCATION_VIRTUAL_DID_MaxParameterSize
        {
        	get { return 11; }
        }
        public static uint LOCATION_VIRTUAL_DID_PropertyID
        {
        	get { return 96; }
        }
        /// <summary>
        /// This is the same ceiling that the ID setter clamps to, and IsValidID accepts it even
        /// when it is not on an Increment step.
        /// </summary>
        public static uint ID_Max
        {
        	get { return 4294967040; }
        }
        public static uint ID_Min
        {
        	get { return 0; }
        }
        public static uint ID_Default
        {
        	get { return 0; }
        }
        public static uint ID_Increment
        {
        	get { return 1; }
        }
        public static byte ID_Precision
        {
        	get { return 1; }
        }
        public static bool ID_ReadOnly
        {
        	get { return false; }
        }
        public static uint ID_ArrayCount
        {
        	get { return 0; }
        }
        
        public static string ID_Description
        {
        	get { return ""; }
        }
        /// <summary>
        /// With ParameterNumber 0 and MaxParameterSize 0, the ID has no parameter line in the EPA
        /// strings and adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber
        {
        	get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
        	get { return 0; }
        }
        public static uint ID_PropertyID
        {
        	get { return 322; }
        }
        #region INotifyPropertyChanged Members

		/// <summary>
		/// This event notifies the listeners that the CBoxDevLOCATION
		/// has changed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This method is called when the BoxDevLOCATION has changed.
		/// </summary>
		/// <param name="name">the name of the changed property</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// The event is raised only when at least one handler is attached and SetPayloadData
			// has not suppressed notifications.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this,new PropertyChangedEventArgs(name));
			}
		}
		
		

		/// <summary>
		/// The ten text properties share one setter pattern. A value that fails validation (null or
		/// too long) is ignored with no exception and no event, so the caller gets no sign that
		/// nothing changed. A valid value raises PropertyChanged even when it equals the current
		/// value.
		/// </summary>
		public string LOCATION_COUNTRY
		{
			get
			{
				return _BoxDevLOCATION.LOCATION_COUNTRY;
			}
			set
			{
				string temp = value;
				if (IsValidLOCATION_COUNTRY(temp))
				{
					_BoxDevLOCATION.LOCATION_COUNTRY = temp;
					// The event name must match the property name exactly, or listeners keyed on
					// that name will not react. Renaming the property means updating this string
					// too.
					OnPropertyChanged("LOCATION_COUNTRY");
				}
			}
		}
		
		public string LOCATION_STATE
		{
			get
			{
				return _BoxDevLOCATION.LOCATION_STATE;
			}
			set
			{
				string temp = value;
				if (IsValidLOCATION_STATE(temp))
				{
					_BoxDevLOCATION.LOCATION_STATE = temp;
					OnPropertyChanged("LOCATION_STATE");
				}
			}
		}
		
		public string LOCATION_CITY
		{
			get
			{
				return _BoxDevLOCATION.LOCATION_CITY;
			}
			set
			{
				string temp = value;
				if (IsValidLOCATION_CITY(temp))
				{
					_BoxDevLOCATION.LOCATION_CITY = temp;
					OnPropertyChanged("LOCATION_CITY");
				}
			}
		}
		
		public string LOCATION_COMPANY
		{
			get
			{
				return _BoxDevLOCATION.LOCATION_COMPANY;
			}
			set
			{
				string temp = value;
				if (IsValidLOCATION_COMPANY(temp))
				{
					_BoxDevLOCATION.LOCATION_COMPANY = temp;
					OnPropertyChanged("LOCATION_COMPANY");
				}
			}
		}
		
		public string LOCATION_BUILDING
		{
			get
			{
				return _BoxDevLOCATION.LOCATION_BUILDING;
			}
			set
			{
				string temp = value;
				if (IsValidLOCATION_BUILDING(temp))
				{
					_BoxDevLOCATION.LOCATION_BUILDING = temp;
					OnPropertyChanged("LOCATION_BUILDING");
				}
			}
		}
		
		public string LOCATION_ROOM
		{
			get
			{
				return _BoxDevLOCATION.LOCATION_ROOM;
			}
			set
			{
				string temp = value;
				if (IsValidLOCATION_ROOM(temp))
				{
					_BoxDevLOCATION.LOCATION_ROOM = temp;
					OnPropertyChanged("LOCATION_ROOM");
				}
			}
		}
		
		public string LOCATION_REGION
		{
			get
			{
				return _BoxDevLOCATION.LOCATION_REGION;
			}
			set
			{
				string temp = value;
				if (IsValidLOCATION_REGION(temp))
				{
					_BoxDevLOCATION.LOCATION_REGION = temp;
					OnPropertyChanged("LOCATION_REGION");
				}
			}
		}
		
		public string LOCATION_SITE_NAME
		{
			get
			{
				return _BoxDevLOCATION.LOCATION_SITE_NAME;
			}
			set
			{
				string temp = value;
				if (IsValidLOCATION_SITE_NAME(temp))
				{
					_BoxDevLOCATION.LOCATION_SITE_NAME = temp;
					OnPropertyChanged("LOCATION_SITE_NAME");
				}
			}
		}
		
		/// <summary>
		/// This property accepts up to 100 characters, twice the limit of the eight name fields
		/// above.
		/// </summary>
		public string LOCATION_DISCOVERY_ID
		{
			get
			{
				return _BoxDevLOCATION.LOCATION_DISCOVERY_ID;
			}
			set
			{
				string temp = value;
				if (IsValidLOCATION_DISCOVERY_ID(temp))
				{
					_BoxDevLOCATION.LOCATION_DISCOVERY_ID = temp;
					OnPropertyChanged("LOCATION_DISCOVERY_ID");
				}
			}
		}
		
		/// <summary>
		/// Only values of up to 11 characters are stored; a 12-character value leaves the old one
		/// in place.
		/// </summary>
		public string LOCATION_VIRTUAL_DID
		{
			get
			{
				return _BoxDevLOCATION.LOCATION_VIRTUAL_DID;
			}
			set
			{
				string temp = value;
				if (IsValidLOCATION_VIRTUAL_DID(temp))
				{
					_BoxDevLOCATION.LOCATION_VIRTUAL_DID = temp;
					OnPropertyChanged("LOCATION_VIRTUAL_DID");
				}
			}
		}
		
        
		
		public uint ID
		{
			get
			{
				return _BoxDevLOCATION.ID;
			}
			set
			{
				// Values above the ID_Max ceiling are clamped down to it rather than rejected; for
				// example, 4294967295 is stored as 4294967040. After clamping, every value is in
				// range and passes IsValidID, so every assignment is stored and raises "ID".
				UInt32 temp = value;
				if (temp > 4294967040)
				{
					temp = 4294967040;
				}
				if (temp < 0)
				{
					temp = 0;
				}
				if (IsValidID(temp))
				{
					_BoxDevLOCATION.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}
		#endregion
	}
    
}
