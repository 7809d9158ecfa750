/*
 * Holds one output-reference crosspoint (a route flag, an input routable type, an input channel
 * ID, a crosspoint type and a nested CLocationID) and converts it to and from a flat byte payload.
 * The four scalar properties each clamp, validate, store into a packed private struct and raise
 * PropertyChanged. Defaults, copying and payload loading all write through those same setters.
 * GetPayloadData writes the scalars in declaration order followed by the location's record, and
 * SetPayloadData reads them back in that same order, so the two must change together. The shared
 * _SendNotification flag lets SetPayloadData silence per-property events and raise one summary
 * event instead.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System;

namespace RenneMex
{
    public class COutputRefCpt : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for the four scalar values. The payload code never writes this struct as
        /// a block; it writes each field separately with BitConverter, so the wire layout is set by
        /// GetPayloadData rather than by this attribute.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SOutputRefCpt 
        {
	        public bool				                Route;
	        public short  				            InputRoutableType;
	        public uint				                InputChannelID;
	        public ushort			                OutputRefCrosspointType;


                    
        }
        private SOutputRefCpt	                    _OutputRefCpt;
       	/// <summary>
       	/// Created eagerly so SetDefaultValues can reset it in place; SetValues replaces it with a
       	/// new instance instead.
       	/// </summary>
       	private CLocationID 			    	    _OutputRefPropsLocID = new CLocationID();
        /// <summary>
        /// When false, OnPropertyChanged drops events. Only SetPayloadData turns it off, and it
        /// turns it back on both after a finished load and in its catch block.
        /// </summary>
        private bool                                _SendNotification = true;       
        
        /// <summary>
        /// Goes through SetDefaultValues, so the initial values pass the same setters and checks as
        /// any later assignment.
        /// </summary>
        public COutputRefCpt()
        {
            SetDefaultValues();
        }       
        /// <summary>
        /// Chains to the default constructor first, so every field is initialized before SetValues
        /// overwrites it from the source. A null source throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public COutputRefCpt(COutputRefCpt outputrefcpt)
            : this()
        {
            SetValues(outputrefcpt);
        }
        ~COutputRefCpt()
        {
        }
        
        public bool Route
        {
            get { return _OutputRefCpt.Route; }
            // Route has no clamp, and IsValidRoute accepts both values, so the store and
            // notification follow every assignment.
            set
            {
                bool _value = value;
                if (IsValidRoute(_value))
                {
                    _OutputRefCpt.Route = _value;
                    OnPropertyChanged("Route");
                }
            }
        }
 public short InputRoutableType
        {
            get { return _OutputRefCpt.InputRoutableType; }
            set
            {
                // Clamps into 0..32000 before validating, so an out-of-range value is pinned
                // rather than rejected: 32767 becomes 32000 and -5 becomes 0.
                short _value = value;
                if (_value > 32000)
                {
                    _value = 32000;
                }
                if (_value < 0)
                {
                    _value = 0;
                }
                // The value is stored and PropertyChanged raised only when the check passes;
                // otherwise the previous value stays.
                if (IsValidInputRoutableType(_value))
                {
                    _OutputRefCpt.InputRoutableType = _value;
                    OnPropertyChanged("InputRoutableType");
                }
            }
        }
 public uint InputChannelID
        {
            get { return _OutputRefCpt.InputChannelID; }
            set
            {
                // Values above 4,000,000,000 are pinned to that ceiling, e.g. 4,100,000,000 is
                // stored as 4,000,000,000.
                uint _value = value;
                if (_value > 4000000000)
                {
                    _value = 4000000000;
                }
                if (_value < 0)
                {
                    _value = 0;
                }
                if (IsValidInputChannelID(_value))
                {
                    _OutputRefCpt.InputChannelID = _value;
                    OnPropertyChanged("InputChannelID");
                }
            }
        }
 public ushort OutputRefCrosspointType
        {
            get { return _OutputRefCpt.OutputRefCrosspointType; }
            set
            {
                // ushort values above 32000 are pinned to 32000, so 65535 is stored as 32000.
                ushort _value = value;
                if (_value > 32000)
                {
                    _value = 32000;
                }
                if (_value < 0)
                {
                    _value = 0;
                }
                if (IsValidOutputRefCrosspointType(_value))
                {
                    _OutputRefCpt.OutputRefCrosspointType = _value;
                    OnPropertyChanged("OutputRefCrosspointType");
                }
            }
        }
        public CLocationID OutputRefPropsLocID
        {
            get { return _OutputRefPropsLocID; }
            // Swaps the reference without validation or a PropertyChanged event; code still
            // holding the old CLocationID no longer sees this object's location.
            set
            {
                _OutputRefPropsLocID = value;
            }
        }         
        /// <summary>
        /// Static descriptors for each property: limits, default, step, precision, read-only flag,
        /// array count, description text and numeric property ID. The _Max and _Min values match
        /// the clamps in the setters.
        /// </summary>
        public static bool Route_Max { get {  return true; } }
        public static bool Route_Min { get { return false; } }
        public static bool Route_Default { get { return true; } }
        public static bool Route_Increment { get { return false; } }
        public static byte Route_Precision { get { return 1; } }
        public static bool Route_ReadOnly { get { return false; } }
        public static uint Route_ArrayCount { get { return 0; } }
        public static string Route_Description { get { return "True (default) this is to establish this route.  False = remove this route/exclusion"; } }
        public static uint Route_PropertyID { get { return 66102; } }
        public static short InputRoutableType_Max { get {  return 32000; } }
        public static short InputRoutableType_Min { get { return 0; } }
        public static short InputRoutableType_Default { get { return 0; } }
        public static short InputRoutableType_Increment { get { return 1; } }
        public static byte InputRoutableType_Precision { get { return 1; } }
        public static bool InputRoutableType_ReadOnly { get { return false; } }
        public static uint InputRoutableType_ArrayCount { get { return 0; } }
        public static string InputRoutableType_Description { get { return "ENUM: Routable type of the input (Mic or other input channel) the output ref is being linked to with this route"; } }
        public static uint InputRoutableType_PropertyID { get { return 66103; } }
        public static uint InputChannelID_Max { get {  return 4000000000; } }
        public static uint InputChannelID_Min { get { return 0; } }
        public static uint InputChannelID_Default { get { return 0; } }
        public static uint InputChannelID_Increment { get { return 1; } }
        public static byte InputChannelID_Precision { get { return 1; } }
        public static bool InputChannelID_ReadOnly { get { return false; } }
        public static uint InputChannelID_ArrayCount { get { return 0; } }
        public static string InputChannelID_Description { get { return "ID of the input channel associated through this route--either a mic (for MicRef type) or any input for exclusion list.  This will be the ID of the logical component"; } }
        public static uint InputChannelID_PropertyID { get { return 66104; } }
        public static ushort OutputRefCrosspointType_Max { get {  return 32000; } }
        public static ushort OutputRefCrosspointType_Min { get { return 0; } }
        public static ushort OutputRefCrosspointType_Default { get { return 0; } }
        public static ushort OutputRefCrosspointType_Increment { get { return 1; } }
        public static byte OutputRefCrosspointType_Precision { get { return 1; } }
        public static bool OutputRefCrosspointType_ReadOnly { get { return false; } }
        public static uint OutputRefCrosspointType_ArrayCount { get { return 0; } }
        public static string OutputRefCrosspointType_Description { get { return "Enum: Output Reference Crosspoint Type--either Microphone Ref or Exclusion List"; } }
        public static uint OutputRefCrosspointType_PropertyID { get { return 66105; } }

        /// <summary>
        /// Resets through the public setters, so while notifications are on, subscribers get a
        /// PropertyChanged for each of the four scalars. The location is reset in place, not
        /// replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Route = true;
            InputRoutableType = 0;
            InputChannelID = 0;
            OutputRefCrosspointType = 0;
            OutputRefPropsLocID.SetDefaultValues();   
        }
        /// <summary>
        /// Copies the scalars through the setters, so each is clamped and raises its own event. The
        /// object then gets a new CLocationID built from the source's location rather than sharing
        /// the source's instance.
        /// </summary>
        public void SetValues(COutputRefCpt outputrefcpt)
        {
            Route = outputrefcpt.Route;
            InputRoutableType = outputrefcpt.InputRoutableType;
            InputChannelID = outputrefcpt.InputChannelID;
            OutputRefCrosspointType = outputrefcpt.OutputRefCrosspointType;
            OutputRefPropsLocID = new CLocationID(outputrefcpt.OutputRefPropsLocID);    
        }

        /// <summary>
        /// Equal when the other object is a COutputRefCpt with the same four scalar values and a
        /// location that CLocationID.Equals accepts. Null or another type gives false.
        /// </summary>
        public override bool  Equals(object other)
        {
            return other is COutputRefCpt &&
 _OutputRefCpt.Route == ((COutputRefCpt)other)._OutputRefCpt.Route &&
 _OutputRefCpt.InputRoutableType == ((COutputRefCpt)other)._OutputRefCpt.InputRoutableType &&
 _OutputRefCpt.InputChannelID == ((COutputRefCpt)other)._OutputRefCpt.InputChannelID &&
 _OutputRefCpt.OutputRefCrosspointType == ((COutputRefCpt)other)._OutputRefCpt.OutputRefCrosspointType &&
	 _OutputRefPropsLocID.Equals(((COutputRefCpt)other)._OutputRefPropsLocID);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Joins the field checks with OR, so a single passing check makes the result true.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidRoute(_OutputRefCpt.Route) ||
 IsValidInputRoutableType(_OutputRefCpt.InputRoutableType) ||
 IsValidInputChannelID(_OutputRefCpt.InputChannelID) ||
 IsValidOutputRefCrosspointType(_OutputRefCpt.OutputRefCrosspointType);
        }

        /// <summary>
        /// Builds the wire form, with each value in the host byte order that BitConverter uses.
        /// Returns false if any step throws; payload is then initialized by InitPayload but its
        /// contents may be incomplete.
        /// </summary>
        public virtual bool GetPayloadData(out  C1Packet.SPayload payload)
        {
            bool retVal = true;

            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.OutputRefCpt, 7);

            try
            {
                // The location is serialized first because its length is needed to size the
                // buffer.
                C1Packet.SPayload LocationIDPayload;
                _OutputRefPropsLocID.GetPayloadData(out LocationIDPayload); 
				
                UInt32 countToAllocate = 0;

				// sizeof(bool) is 1 in C#, so the fixed part is 1+2+4+2 = 9 bytes. A location
				// record of, say, 20 bytes gives a 29-byte buffer.
				UInt32 size_OutputRefCpt = 
					sizeof(bool) +
 sizeof(short) +
 sizeof(uint) +
 sizeof(ushort) +
 LocationIDPayload.Header.PayloadLength; 

				UInt32 dataLen = size_OutputRefCpt;
				payload.Payload = new byte[dataLen];

                // Each write advances countToAllocate by the field's size, so the offsets run 0,
                // 1, 3 and 7, with the location record at 9.
                BitConverter.GetBytes(_OutputRefCpt.Route).CopyTo(payload.Payload, countToAllocate); countToAllocate += sizeof(bool);
                BitConverter.GetBytes(_OutputRefCpt.InputRoutableType).CopyTo(payload.Payload, countToAllocate); countToAllocate += sizeof(short);
                BitConverter.GetBytes(_OutputRefCpt.InputChannelID).CopyTo(payload.Payload, countToAllocate); countToAllocate += sizeof(uint);
                BitConverter.GetBytes(_OutputRefCpt.OutputRefCrosspointType).CopyTo(payload.Payload, countToAllocate); countToAllocate += sizeof(ushort);
				C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, countToAllocate); countToAllocate += LocationIDPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);           
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }
        /// <summary>
        /// Loads the fields from a payload laid out as GetPayloadData writes it. A payload of any
        /// other type is refused with false and nothing changes. isCopy is only passed on to the
        /// nested location.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.OutputRefCpt)
            {
                try
                {
                    // With notifications off, the setters below still clamp and validate but stay
                    // silent until the summary event at the end.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }
    
                    UInt32 countToRetrieve = 0;
    
                    // Reads in the exact order and widths GetPayloadData writes. A payload shorter
                    // than the 9-byte fixed part makes BitConverter throw, which the catch turns
                    // into false; values read before the failure stay applied.
                    Route = BitConverter.ToBoolean(payload.Payload, (int)countToRetrieve); countToRetrieve += sizeof(bool);
                    InputRoutableType = BitConverter.ToInt16(payload.Payload, (int)countToRetrieve); countToRetrieve += sizeof(short);
                    InputChannelID = BitConverter.ToUInt32(payload.Payload, (int)countToRetrieve); countToRetrieve += sizeof(uint);
                    OutputRefCrosspointType = BitConverter.ToUInt16(payload.Payload, (int)countToRetrieve); countToRetrieve += sizeof(ushort);

                    C1Packet.SPayload OutputRefPropsLocIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref countToRetrieve);
                    // Loads into the existing location instance, unlike SetValues, which replaces
                    // it.
                    OutputRefPropsLocID.SetPayloadData(OutputRefPropsLocIDPayload, isCopy, sendNotifications);             

                    // Re-enables events, then raises one "OutputRefCpt" event for the whole load.
                    // When sendNotifications was true, the individual property events have already
                    // fired instead.
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("OutputRefCpt");
                    }
                }
                catch
                {
                    // Restores the flag so a failed silent load does not leave the object muted
                    // for later changes.
                    _SendNotification = true;
                    retVal = false;
    
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }            

        
	protected bool IsValidRoute(bool route)
	{
        	bool retVal = true;
		
		return retVal;
	}
 /// <summary>
 /// Accepts 0 through 32000 inclusive, the same range the setter clamps to.
 /// </summary>
 protected bool IsValidInputRoutableType(short inputroutabletype)
{
	bool retVal = true;

	if(inputroutabletype < 0 ||
			inputroutabletype > 32000)
	{
		retVal = false;
	}
	else if (inputroutabletype % 1 != 0 && inputroutabletype != 32000)
	{
		retVal = false;
	}

	return retVal;
}
 /// <summary>
 /// Accepts 0 through 4,000,000,000 inclusive, matching InputChannelID_Max and the setter's
 /// ceiling.
 /// </summary>
 protected bool IsValidInputChannelID(uint inputchannelid)
{
	bool retVal = true;

	if(inputchannelid < 0 ||
			inputchannelid > 4000000000)
	{
		retVal = false;
	}
	else if (inputchannelid % 1 != 0 && inputchannelid != 4000000000)
	{
		retVal = false;
	}

	return retVal;
}
 /// <summary>
 /// Accepts 0 through 32000 inclusive, matching OutputRefCrosspointType_Max.
 /// </summary>
 protected bool IsValidOutputRefCrosspointType(ushort outputrefcrosspointtype)
{
	bool retVal = true;

	if(outputrefcrosspointtype < 0 ||
			outputrefcrosspointtype > 32000)
	{
		retVal = false;
	}
	else if (outputrefcrosspointtype % 1 != 0 && outputrefcrosspointtype != 32000)
	{
		retVal = false;
	}

	return retVal;
}

		         
        public bool OutputRefPropsLocIDEquals(CLocationID other)
        {
            return _OutputRefPropsLocID.Equals(other);
        }
        

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when someone is subscribed and _SendNotification is on. The null check keeps
        /// an object with no subscribers from throwing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs (name));
            }
        }
    }
}
