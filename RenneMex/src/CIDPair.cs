using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// A pair of IDs, each kept within 0 to 4000000000, serialized as two 4-byte values. Setters
    /// clamp their input, and a rejected value is dropped with no change event.
    /// </summary>
    public class CIDPair : IRRoomRObj, INotifyPropertyChanged
    {
        /* DECLARATIONS */

        /// <summary>
        /// Defines the C# structure representation of this packet/object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SIDPair
        {
            public UInt32 ID_One;
            public UInt32 ID_Two;
        };


        private SIDPair _IDPair;                                     /* The underlying structure that will hold the values for the properties. */

        private bool _SendNotification = true;

        /* CONSTRUCTORS/DESTRUCTOR */

        /// <summary>
        /// Constructor for an CIDPair object. 
        /// </summary>
        public CIDPair()
        {
            // There are no array fields, so setting the defaults is enough to initialize the
            // object.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor for an CIDPair object. 
        /// </summary>
        /// <param name="idpair">An CIDPair object that you would like to copy.</param>
        public CIDPair(CIDPair idpair)
            : this()
        {
            SetValues(idpair);
        }

        /// <summary>
        /// Destructor for the CIDPair object.
        /// </summary>
        ~CIDPair()
        {
        }


        /* PROPERTIES */

        /// <summary>
        /// First ID
        /// </summary>
        public UInt32 ID_One
        {
            set
            {
                UInt32 temp = value;

                // Values above 4000000000 are clamped, not rejected, so 4100000000 is stored as
                // 4000000000.
                if (temp > 4000000000)
                {
                    temp = 4000000000;
                }
                else if (temp < 0)
                {
                    temp = 0;
                }

                if (IsValidID_One(temp))
                {
                    _IDPair.ID_One = temp;

                    OnPropertyChanged("ID_One");
                }
            }
            get
            {
                return _IDPair.ID_One;
            }
        }

        /// <summary>
        /// Second ID in the set
        /// </summary>
        public UInt32 ID_Two
        {
            set
            {
                UInt32 temp = value;

                // Values above 4000000000 are clamped, not rejected, so 4100000000 is stored as
                // 4000000000.
                if (temp > 4000000000)
                {
                    temp = 4000000000;
                }
                else if (temp < 0)
                {
                    temp = 0;
                }

                if (IsValidID_Two(temp))
                {
                    _IDPair.ID_Two = temp;

                    OnPropertyChanged("ID_Two");
                }
            }
            get
            {
                return _IDPair.ID_Two;
            }
        }

        /*** Property Meta-Data ***/

        /// <summary>
        /// This variable returns the max value that this property can hold.
        /// </summary>
        public static UInt32 ID_One_Max
        {
            get { return 4000000000; }
        }

        /// <summary>
        /// This variable returns the min value that this property can hold.
        /// </summary>
        public static UInt32 ID_One_Min
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the default value that this property holds.
        /// </summary>
        public static UInt32 ID_One_Default
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the increment value that this property can hold.
        /// </summary>
        public static UInt32 ID_One_Increment
        {
            get { return (UInt32)1; }
        }

        /// <summary>
        /// This variable returns the number of decimal places to which this value will adhere.
        /// </summary>
        public static byte ID_One_Precision
        {
            get { return (byte)1; }
        }

        /// <summary>
        /// This variable returns whether or not you can write to this variable.
        /// </summary>
        public static bool ID_One_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// This variable returns the number of array objects that exist within this variable.
        /// </summary>
        public static UInt32 ID_One_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// This variable explains what the usage of this property is.
        /// </summary>
        public static string ID_One_Description
        {
            get { return "First ID"; }
        }

        /// <summary>
        /// This variable defines the PropertyID for this property. 
        /// </summary>
        public static UInt32 ID_One_PropertyID
        {
            // This is the property ID for ID_One and must not collide with ID_Two's ID.
            get { return (UInt32)66086; }
        }

        /// <summary>
        /// This variable returns the max value that this property can hold.
        /// </summary>
        public static UInt32 ID_Two_Max
        {
            get { return 4000000000; }
        }

        /// <summary>
        /// This variable returns the min value that this property can hold.
        /// </summary>
        public static UInt32 ID_Two_Min
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the default value that this property holds.
        /// </summary>
        public static UInt32 ID_Two_Default
        {
            get { return (UInt32)0; }
        }

        /// <summary>
        /// This variable returns the increment value that this property can hold.
        /// </summary>
        public static UInt32 ID_Two_Increment
        {
            get { return (UInt32)1; }
        }

        /// <summary>
        /// This variable returns the number of decimal places to which this value will adhere.
        /// </summary>
        public static byte ID_Two_Precision
        {
            get { return (byte)1; }
        }

        /// <summary>
        /// This variable returns whether or not you can write to this variable.
        /// </summary>
        public static bool ID_Two_ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// This variable returns the number of array objects that exist within this variable.
        /// </summary>
        public static UInt32 ID_Two_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// This variable explains what the usage of this property is.
        /// </summary>
        public static string ID_Two_Description
        {
            get { return "Second ID in the set"; }
        }

        /// <summary>
        /// This variable defines the PropertyID for this property. 
        /// </summary>
        public static UInt32 ID_Two_PropertyID
        {
            // This is the property ID for ID_Two, one above ID_One's.
            get { return (UInt32)66087; }
        }

        /* METHODS */

        /// <summary>
        /// This method sets the CIDPair's value back to its default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID_One = 0;
            ID_Two = 0;
        }

        /// <summary>
        /// Sets this objects values to the values of another object.
        /// </summary>
        /// <param name="idpair">The object from which to copy the values.</param>
        public void SetValues(CIDPair idpair)
        {
            ID_One = idpair.ID_One;
            ID_Two = idpair.ID_Two;
        }

        /// <summary>
        /// This operator is used to see if we are equal to a certain object.
        /// </summary>
        /// <param name="other">The object we would like to compare ourselves to.</param>
        /// <returns>Our equality to the other object.</returns>
        public override bool Equals(object other)
        {
            // Unlike the list and node types, every field is compared here.
            return other is CIDPair &&
                   _IDPair.ID_One == ((CIDPair)other)._IDPair.ID_One &&
                   _IDPair.ID_Two == ((CIDPair)other)._IDPair.ID_Two;
        }

        /// <summary>
        /// This operator is used as an efficient way to store data in data structures.
        /// </summary>
        /// <returns>A hash value that represents this object.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _IDPair.ID_One.GetHashCode();
                hash = hash * 31 + _IDPair.ID_Two.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// This method allows you to see if this packet/object/envelope has valid values.
        /// </summary>
        /// <returns>Whether or not this packet/object/envelope has valid default= values.</returns>
        public virtual bool IsValid()
        {
            return IsValidID_One(_IDPair.ID_One) || 
                   IsValidID_Two(_IDPair.ID_Two);
        }

        /// <summary>
        /// This method is used to get a payload of this object.
        /// </summary>
        /// <param name="payload">The payload that will contain the data of this object.</param>
        /// <returns>Whether the payload was filled or not.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;

            // SetPayloadData accepts only this exact type byte, so the two methods must use the
            // same type code.
            C1Packet.InitPayload(out payload, 
                                 (ushort)Constants.EDataType.IDPair, 
                                 7);

            try
            {
                UInt32 iPos = 0;

                // The body is always 8 bytes: ID_One at offset 0 and ID_Two at offset 4, each in
                // the machine's byte order.
                UInt32 length = (UInt32)(
                            4 + // You need to add in the physical length of ID_One
                            4); // You need to add in thephysical length of ID_Two

                payload.Payload = new byte[length];

                // Now we can proceed with assignment off properties to the payload.
                BitConverter.GetBytes(_IDPair.ID_One).CopyTo(payload.Payload, iPos);
                iPos += sizeof(UInt32);

                BitConverter.GetBytes(_IDPair.ID_Two).CopyTo(payload.Payload, iPos);
                iPos += sizeof(UInt32);

                // This runs last so the header length reflects the completed body.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// This method is used to set an object's properties using the data contained within a payload.
        /// </summary>
        /// <param name="payload">The payload that will contain the data of this object.</param>
        /// <param name="isCopy">Whether the object is a copy of not.</param>
        /// <returns>Whether the object was set using the payload successfully or not.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // The method returns false for any other type byte or when reading throws. A body of 4
            // to 7 bytes fails only after ID_One has already been set.
            var ret = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.IDPair)
            {

                try
                {
                    // With notifications off, per-property events are suppressed and a single
                    // "IDPair" event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    //For each property we need to extract the data at the current position.
                    UInt32 iPos = 0;
                    // Values read from the payload pass through the setter, so a value above
                    // 4000000000 is stored clamped.
                    ID_One = BitConverter.ToUInt32(payload.Payload, (int)iPos);
                    iPos += sizeof(UInt32);

                    ID_Two = BitConverter.ToUInt32(payload.Payload, (int)iPos);
                    iPos += sizeof(UInt32);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Per-property events were suppressed above, so listeners receive one
                        // summary event named "IDPair".
                        OnPropertyChanged("IDPair");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        /* HELPERS */

        /// <summary>
        /// This method evaluates a value to see if it is within this object's constraints.
        /// </summary>
        /// <param name="id_one">The value you would like to evaluate.</param>
        /// <returns>Whether the value is valid or not.</returns>
        protected bool IsValidID_One(UInt32 id_one)
        {
            bool ret = true;

            if (id_one < 0 ||
                id_one > 4000000000)
            {
                ret = false;
            }
            else if (((id_one % 1) != 0) &&
                     (id_one != 4000000000))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// This method evaluates a value to see if it is within this object's constraints.
        /// </summary>
        /// <param name="id_two">The value you would like to evaluate.</param>
        /// <returns>Whether the value is valid or not.</returns>
        protected bool IsValidID_Two(UInt32 id_two)
        {
            bool ret = true;

            if (id_two < 0 ||
                id_two > 4000000000)
            {
                ret = false;
            }
            else if (((id_two % 1) != 0) &&
                     (id_two != 4000000000))
            {
                ret = false;
            }

            return ret;
        }

        /* EVENTS */

        /// <summary>
        /// This is an event for when a value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // An event is raised only when a handler is subscribed and SetPayloadData has not
            // suspended notifications.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
