/*
 * Holds a phone book of fifty CPhoneBookEntry slots, an ID, an opaque FutureData byte block with
 * its own recorded length, and a CLocationID path, and converts the whole object to and from a
 * C1Packet payload. GetPayloadData writes the ID, the FutureData sub-payload, the length, each
 * entry's payload in index order and then the location payload into one buffer, and SetPayloadData
 * reads them back in that same order, so the writer and the reader must change together.
 * SetLocationNodes builds this book's path by appending its own node to the parent's path and
 * passes the result to every entry. GetLocalObject, SetLocalObject, GetValue and SetValue use such
 * paths to find this book or one of its entries and read or write a property by its numeric ID.
 * Property setters clamp and validate before storing and raise PropertyChanged, and the
 * _SendNotification flag lets a payload load silence those events and send one "PhoneBook" event
 * at the end.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace RenneMex
{
    /// <summary>
    /// Implements IRRoomRObj and INotifyPropertyChanged. The slot count of fifty is set by the
    /// array allocation and repeated as the literal 50 in the index checks and in the unrolled
    /// per-slot code of the constructor, SetDefaultValues, SetValues, Equals and both payload
    /// methods, so changing it means changing all of those places together.
    /// </summary>
    public class CPhoneBook : IRRoomRObj, INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Scalar state kept in one struct field; the properties read and write through it, and
        /// because it is a value-type field, assignments such as _PhoneBook.ID = temp change this
        /// object's own copy in place.
        /// </summary>
        SPhoneBook _PhoneBook;
        /// <summary>
        /// Fixed table of entries; slot i is also the ID that SetDefaultValues gives the entry in
        /// it. Only the PhoneBookEntry setter replaces the array, and it keeps the length at fifty.
        /// Most methods index every slot, so a null slot makes Equals, SetLocationNodes and the
        /// child lookups throw, and it makes GetPayloadData return false.
        /// </summary>
        CPhoneBookEntry[] _PhoneBookEntry = new CPhoneBookEntry[50];
        /// <summary>
        /// Path of this object through the hierarchy; it is created here, so LocationID is non-null
        /// after construction unless a caller assigns null through the setter.
        /// </summary>
        CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and that
        /// method sets it back to true both on success and in its catch block, so a failed load
        /// does not leave events switched off.
        /// </summary>
        Boolean _SendNotification = true;

        /// <summary>
        /// Sequential layout with one-byte packing; GetPayloadData and SetPayloadData still write
        /// and read each field by hand, so this layout does not decide the wire order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SPhoneBook
        {
            /// <summary>
            /// Backing value for ID, written as the first four bytes of the payload.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Opaque bytes carried along. The FutureData setter stores the caller's array
            /// reference, while SetValues copies the bytes into a new array.
            /// </summary>
            public Byte[] FutureData;
            /// <summary>
            /// Recorded length kept beside FutureData. It is serialized as its own four-byte field
            /// after the FutureData sub-payload, and nothing forces it to equal FutureData.Length.
            /// </summary>
            public UInt32 FutureDataLength;
        } 

        #endregion //Members

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CPhoneBook()
        {
            // Starts with a zero length and an empty array, so the struct's array is non-null
            // before any property or validation code reads FutureData.Length.
            _PhoneBook.FutureDataLength = 0;
            _PhoneBook.FutureData = new Byte[_PhoneBook.FutureDataLength];
            // Each slot gets its own instance here. SetDefaultValues would also create any missing
            // one, but in addition it resets every entry and numbers the entries 0 to 49.
            _PhoneBookEntry[0] = new CPhoneBookEntry();
            _PhoneBookEntry[1] = new CPhoneBookEntry();
            _PhoneBookEntry[2] = new CPhoneBookEntry();
            _PhoneBookEntry[3] = new CPhoneBookEntry();
            _PhoneBookEntry[4] = new CPhoneBookEntry();
            _PhoneBookEntry[5] = new CPhoneBookEntry();
            _PhoneBookEntry[6] = new CPhoneBookEntry();
            _PhoneBookEntry[7] = new CPhoneBookEntry();
            _PhoneBookEntry[8] = new CPhoneBookEntry();
            _PhoneBookEntry[9] = new CPhoneBookEntry();
            _PhoneBookEntry[10] = new CPhoneBookEntry();
            _PhoneBookEntry[11] = new CPhoneBookEntry();
            _PhoneBookEntry[12] = new CPhoneBookEntry();
            _PhoneBookEntry[13] = new CPhoneBookEntry();
            _PhoneBookEntry[14] = new CPhoneBookEntry();
            _PhoneBookEntry[15] = new CPhoneBookEntry();
            _PhoneBookEntry[16] = new CPhoneBookEntry();
            _PhoneBookEntry[17] = new CPhoneBookEntry();
            _PhoneBookEntry[18] = new CPhoneBookEntry();
            _PhoneBookEntry[19] = new CPhoneBookEntry();
            _PhoneBookEntry[20] = new CPhoneBookEntry();
            _PhoneBookEntry[21] = new CPhoneBookEntry();
            _PhoneBookEntry[22] = new CPhoneBookEntry();
            _PhoneBookEntry[23] = new CPhoneBookEntry();
            _PhoneBookEntry[24] = new CPhoneBookEntry();
            _PhoneBookEntry[25] = new CPhoneBookEntry();
            _PhoneBookEntry[26] = new CPhoneBookEntry();
            _PhoneBookEntry[27] = new CPhoneBookEntry();
            _PhoneBookEntry[28] = new CPhoneBookEntry();
            _PhoneBookEntry[29] = new CPhoneBookEntry();
            _PhoneBookEntry[30] = new CPhoneBookEntry();
            _PhoneBookEntry[31] = new CPhoneBookEntry();
            _PhoneBookEntry[32] = new CPhoneBookEntry();
            _PhoneBookEntry[33] = new CPhoneBookEntry();
            _PhoneBookEntry[34] = new CPhoneBookEntry();
            _PhoneBookEntry[35] = new CPhoneBookEntry();
            _PhoneBookEntry[36] = new CPhoneBookEntry();
            _PhoneBookEntry[37] = new CPhoneBookEntry();
            _PhoneBookEntry[38] = new CPhoneBookEntry();
            _PhoneBookEntry[39] = new CPhoneBookEntry();
            _PhoneBookEntry[40] = new CPhoneBookEntry();
            _PhoneBookEntry[41] = new CPhoneBookEntry();
            _PhoneBookEntry[42] = new CPhoneBookEntry();
            _PhoneBookEntry[43] = new CPhoneBookEntry();
            _PhoneBookEntry[44] = new CPhoneBookEntry();
            _PhoneBookEntry[45] = new CPhoneBookEntry();
            _PhoneBookEntry[46] = new CPhoneBookEntry();
            _PhoneBookEntry[47] = new CPhoneBookEntry();
            _PhoneBookEntry[48] = new CPhoneBookEntry();
            _PhoneBookEntry[49] = new CPhoneBookEntry();
            // Runs only after all slots exist. Because SetDefaultValues is virtual and called from
            // the constructor, an override in a derived class runs before that class's constructor
            // body.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="phonebook"></param>
        public CPhoneBook(CPhoneBook phonebook) : this()
        {
            // The chained this() has already built fifty default entries and a default LocationID.
            // SetValues then replaces each entry and the LocationID with new objects constructed
            // from the source, so the source's own entry objects are not placed in this book. A
            // null phonebook throws when its ID is read.
            SetValues(phonebook);
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~CPhoneBook() 
        {

        }
        
        #endregion //Constructors

        #region Properties

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get { return _PhoneBook.ID; }
            // ID_Max is UInt32.MaxValue and ID_Min is 0, so neither clamp can change a UInt32 and
            // the value passes through as given; the same Max/Min pattern in FutureDataLength does
            // change values.
            set { UInt32 temp = value;
                if (temp > ID_Max) temp = ID_Max;
                if (temp < ID_Min) temp = ID_Min;
                // IsValidID with an increment of 1 accepts every value, so each assignment stores
                // the value and raises an ID event, even when it equals the current ID.
                if (IsValidID(temp))
                {
                    _PhoneBook.ID = temp;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// FutureData will hold envelopes of a version
        /// newer than the current version of object that
        /// contains this data so there is no data loss
        /// </summary>
        public Byte[] FutureData
        {
            get { return _PhoneBook.FutureData; }
            set { Byte[] temp = value;
                // The array is accepted only if its length does not exceed the FutureDataLength
                // currently stored, or FutureDataLength_Max. Otherwise the assignment is dropped
                // with no event and no exception. Example: with FutureDataLength 8, a 10-byte
                // array is ignored and an 8-byte array is stored, so to grow the data, raise
                // FutureDataLength first. A null array throws when IsValidFutureData reads its
                // Length.
                if (IsValidFutureData(temp))
                {
                    // Stores the caller's array reference, so later changes the caller makes to
                    // that array show up here.
                    _PhoneBook.FutureData = temp;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        /// <summary>
        /// FutureDataLength is the length of the data that is
        /// contained within FutureData.
        /// </summary>
        public UInt32 FutureDataLength
        {
            get { return _PhoneBook.FutureDataLength; }
            set { UInt32 temp = value;
                // Values above 0x1400000 are lowered to 0x1400000 before validation, so an
                // oversized length is clamped rather than rejected. The Min clamp cannot change a
                // UInt32 because the minimum is 0.
                if (temp > FutureDataLength_Max) temp = FutureDataLength_Max;
                if (temp < FutureDataLength_Min) temp = FutureDataLength_Min;
                // After clamping, the value is always in range and the increment of 1 divides it,
                // so this check passes and the event is raised. Lowering the length does not trim
                // an array already held in FutureData.
                if (IsValidFutureDataLength(temp))
                {
                    _PhoneBook.FutureDataLength = temp;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }

        /// <summary>
        /// Phonebook entry 
        /// </summary>
        public CPhoneBookEntry[] PhoneBookEntry
        {
            // Returns the internal array itself, so a caller can replace slots or set them to null
            // directly, and no event is raised.
            get { return _PhoneBookEntry; }
            // Copies the given array's references into a fresh array of the current length, which
            // is fifty. A longer array makes Array.CopyTo throw and a null one throws too. A
            // shorter array leaves the trailing slots null until SetDefaultValues refills them.
            // The entry objects are shared with the caller's array, and no event is raised.
            set { _PhoneBookEntry = new CPhoneBookEntry[_PhoneBookEntry.Length]; value.CopyTo(_PhoneBookEntry, 0); }
        }
        /// <summary>
        /// Returns the PhoneBookEntry value at the specified index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public CPhoneBookEntry GetPhoneBookEntry(UInt32 index)
        {
            CPhoneBookEntry phonebookentry = null;
            // index is unsigned, so the >= 0 test always holds and only the upper bound matters.
            // Index 50 or more returns null, and so does an in-range slot that holds null.
            if (index >= 0 && index < 50)
                phonebookentry = _PhoneBookEntry[index];
            return phonebookentry;
        }
        /// <summary>
        /// Set the PhoneBookEntry value at the specified index
        /// </summary>
        /// <param name="index"></param>
        /// <param name="phonebookentry"></param>
        /// <returns></returns>
        public Boolean SetPhoneBookEntry(UInt32 index, CPhoneBookEntry phonebookentry)
        {
            Boolean result = false;
            // Same upper bound as GetPhoneBookEntry. The reference is stored as given, including
            // null, and no event is raised. The method returns false only when index is 50 or
            // more, and a slot set to null here is restored only by SetDefaultValues.
            if (index >= 0 && index < 50)
            {
                _PhoneBookEntry[index] = phonebookentry;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Location ID of an object, which specifies
        /// the path through the hierarchy servers of
        /// the object.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Keeps the caller's object without copying it and raises no event; SetValues, by
            // contrast, assigns a new CLocationID built from the source.
            set { _LocationID = value; }
        }

        #endregion //Properties
                
        #region Properties Static Constants

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_Min { get { return 0; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_Default { get { return 0; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_Increment { get { return 1; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static Byte ID_Precision { get { return 1; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static Boolean ID_ReadOnly { get { return false; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_ArrayCount { get { return 0; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static String ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 154; } }
        /// <summary>
        /// FutureData will hold envelopes of a version
        /// newer than the current version of object that
        /// contains this data so there is no data loss
        /// </summary>
        public static UInt32 FutureData_Max { get { return 0x1400000; } }
        /// <summary>
        /// FutureData will hold envelopes of a version
        /// newer than the current version of object that
        /// contains this data so there is no data loss
        /// </summary>
        public static UInt32 FutureData_Min { get { return 0; } }
        /// <summary>
        /// FutureData will hold envelopes of a version
        /// newer than the current version of object that
        /// contains this data so there is no data loss
        /// </summary>
        public static UInt32 FutureData_Default { get { return 0; } }
        /// <summary>
        /// FutureData will hold envelopes of a version
        /// newer than the current version of object that
        /// contains this data so there is no data loss
        /// </summary>
        public static UInt32 FutureData_Increment { get { return 1; } }
        /// <summary>
        /// FutureData will hold envelopes of a version
        /// newer than the current version of object that
        /// contains this data so there is no data loss
        /// </summary>
        public static Byte FutureData_Precision { get { return 1; } }
        /// <summary>
        /// FutureData will hold envelopes of a version
        /// newer than the current version of object that
        /// contains this data so there is no data loss
        /// </summary>
        public static Boolean FutureData_ReadOnly { get { return false; } }
        /// <summary>
        /// FutureData will hold envelopes of a version
        /// newer than the current version of object that
        /// contains this data so there is no data loss
        /// </summary>
        public static UInt32 FutureData_ArrayCount { get { return 0; } }
        /// <summary>
        /// FutureData will hold envelopes of a version
        /// newer than the current version of object that
        /// contains this data so there is no data loss
        /// </summary>
        public static String FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        /// <summary>
        /// FutureData will hold envelopes of a version
        /// newer than the current version of object that
        /// contains this data so there is no data loss
        /// </summary>
        public static UInt32 FutureData_PropertyID { get { return 203; } }
        /// <summary>
        /// FutureDataLength is the length of the data that is
        /// contained within FutureData.
        /// </summary>
        public static UInt32 FutureDataLength_Max { get { return 0x1400000; } }
        /// <summary>
        /// FutureDataLength is the length of the data that is
        /// contained within FutureData.
        /// </summary>
        public static UInt32 FutureDataLength_Min { get { return 0; } }
        /// <summary>
        /// FutureDataLength is the length of the data that is
        /// contained within FutureData.
        /// </summary>
        public static UInt32 FutureDataLength_Default { get { return 0; } }
        /// <summary>
        /// FutureDataLength is the length of the data that is
        /// contained within FutureData.
        /// </summary>
        public static UInt32 FutureDataLength_Increment { get { return 1; } }
        /// <summary>
        /// FutureDataLength is the length of the data that is
        /// contained within FutureData.
        /// </summary>
        public static Byte FutureDataLength_Precision { get { return 1; } }
        /// <summary>
        /// FutureDataLength is the length of the data that is
        /// contained within FutureData.
        /// </summary>
        public static Boolean FutureDataLength_ReadOnly { get { return false; } }
        /// <summary>
        /// FutureDataLength is the length of the data that is
        /// contained within FutureData.
        /// </summary>
        public static UInt32 FutureDataLength_ArrayCount { get { return 0; } }
        /// <summary>
        /// FutureDataLength is the length of the data that is
        /// contained within FutureData.
        /// </summary>
        public static String FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        /// <summary>
        /// FutureDataLength is the length of the data that is
        /// contained within FutureData.
        /// </summary>
        public static UInt32 FutureDataLength_PropertyID { get { return 204; } }

        #endregion //Properties Static Constants

        #region Methods - public
        
        /// <summary>
        /// Sets all of the properties to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the ID setter, so subscribers get an ID event unless _SendNotification
            // is false.
            ID = 0;
            // An empty array passes IsValidFutureData whatever length is stored, so this
            // assignment always takes effect.
            FutureData = new Byte[0];
            FutureDataLength = 0;
            // Re-creates a slot only if it is null, so existing entry objects are reset in place
            // and references held by callers stay attached to this book.
            if (_PhoneBookEntry[0] == null)
            {
                _PhoneBookEntry[0] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[0].SetDefaultValues();
            // Uses the PhoneBookEntry getter, which returns the same array, so this writes the
            // same object as the line above. The index is written after the entry's own
            // SetDefaultValues, so whatever that call puts in the entry's ID is replaced by the
            // slot number, and entry k ends with ID k for k from 0 to 49.
            PhoneBookEntry[0].ID = 0;
            if (_PhoneBookEntry[1] == null)
            {
                _PhoneBookEntry[1] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[1].SetDefaultValues();
            PhoneBookEntry[1].ID = 1;
            if (_PhoneBookEntry[2] == null)
            {
                _PhoneBookEntry[2] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[2].SetDefaultValues();
            PhoneBookEntry[2].ID = 2;
            if (_PhoneBookEntry[3] == null)
            {
                _PhoneBookEntry[3] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[3].SetDefaultValues();
            PhoneBookEntry[3].ID = 3;
            if (_PhoneBookEntry[4] == null)
            {
                _PhoneBookEntry[4] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[4].SetDefaultValues();
            PhoneBookEntry[4].ID = 4;
            if (_PhoneBookEntry[5] == null)
            {
                _PhoneBookEntry[5] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[5].SetDefaultValues();
            PhoneBookEntry[5].ID = 5;
            if (_PhoneBookEntry[6] == null)
            {
                _PhoneBookEntry[6] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[6].SetDefaultValues();
            PhoneBookEntry[6].ID = 6;
            if (_PhoneBookEntry[7] == null)
            {
                _PhoneBookEntry[7] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[7].SetDefaultValues();
            PhoneBookEntry[7].ID = 7;
            if (_PhoneBookEntry[8] == null)
            {
                _PhoneBookEntry[8] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[8].SetDefaultValues();
            PhoneBookEntry[8].ID = 8;
            if (_PhoneBookEntry[9] == null)
            {
                _PhoneBookEntry[9] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[9].SetDefaultValues();
            PhoneBookEntry[9].ID = 9;
            if (_PhoneBookEntry[10] == null)
            {
                _PhoneBookEntry[10] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[10].SetDefaultValues();
            PhoneBookEntry[10].ID = 10;
            if (_PhoneBookEntry[11] == null)
            {
                _PhoneBookEntry[11] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[11].SetDefaultValues();
            PhoneBookEntry[11].ID = 11;
            if (_PhoneBookEntry[12] == null)
            {
                _PhoneBookEntry[12] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[12].SetDefaultValues();
            PhoneBookEntry[12].ID = 12;
            if (_PhoneBookEntry[13] == null)
            {
                _PhoneBookEntry[13] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[13].SetDefaultValues();
            PhoneBookEntry[13].ID = 13;
            if (_PhoneBookEntry[14] == null)
            {
                _PhoneBookEntry[14] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[14].SetDefaultValues();
            PhoneBookEntry[14].ID = 14;
            if (_PhoneBookEntry[15] == null)
            {
                _PhoneBookEntry[15] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[15].SetDefaultValues();
            PhoneBookEntry[15].ID = 15;
            if (_PhoneBookEntry[16] == null)
            {
                _PhoneBookEntry[16] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[16].SetDefaultValues();
            PhoneBookEntry[16].ID = 16;
            if (_PhoneBookEntry[17] == null)
            {
                _PhoneBookEntry[17] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[17].SetDefaultValues();
            PhoneBookEntry[17].ID = 17;
            if (_PhoneBookEntry[18] == null)
            {
                _PhoneBookEntry[18] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[18].SetDefaultValues();
            PhoneBookEntry[18].ID = 18;
            if (_PhoneBookEntry[19] == null)
            {
                _PhoneBookEntry[19] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[19].SetDefaultValues();
            PhoneBookEntry[19].ID = 19;
            if (_PhoneBookEntry[20] == null)
            {
                _PhoneBookEntry[20] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[20].SetDefaultValues();
            PhoneBookEntry[20].ID = 20;
            if (_PhoneBookEntry[21] == null)
            {
                _PhoneBookEntry[21] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[21].SetDefaultValues();
            PhoneBookEntry[21].ID = 21;
            if (_PhoneBookEntry[22] == null)
            {
                _PhoneBookEntry[22] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[22].SetDefaultValues();
            PhoneBookEntry[22].ID = 22;
            if (_PhoneBookEntry[23] == null)
            {
                _PhoneBookEntry[23] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[23].SetDefaultValues();
            PhoneBookEntry[23].ID = 23;
            if (_PhoneBookEntry[24] == null)
            {
                _PhoneBookEntry[24] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[24].SetDefaultValues();
            PhoneBookEntry[24].ID = 24;
            if (_PhoneBookEntry[25] == null)
            {
                _PhoneBookEntry[25] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[25].SetDefaultValues();
            PhoneBookEntry[25].ID = 25;
            if (_PhoneBookEntry[26] == null)
            {
                _PhoneBookEntry[26] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[26].SetDefaultValues();
            PhoneBookEntry[26].ID = 26;
            if (_PhoneBookEntry[27] == null)
            {
                _PhoneBookEntry[27] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[27].SetDefaultValues();
            PhoneBookEntry[27].ID = 27;
            if (_PhoneBookEntry[28] == null)
            {
                _PhoneBookEntry[28] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[28].SetDefaultValues();
            PhoneBookEntry[28].ID = 28;
            if (_PhoneBookEntry[29] == null)
            {
                _PhoneBookEntry[29] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[29].SetDefaultValues();
            PhoneBookEntry[29].ID = 29;
            if (_PhoneBookEntry[30] == null)
            {
                _PhoneBookEntry[30] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[30].SetDefaultValues();
            PhoneBookEntry[30].ID = 30;
            if (_PhoneBookEntry[31] == null)
            {
                _PhoneBookEntry[31] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[31].SetDefaultValues();
            PhoneBookEntry[31].ID = 31;
            if (_PhoneBookEntry[32] == null)
            {
                _PhoneBookEntry[32] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[32].SetDefaultValues();
            PhoneBookEntry[32].ID = 32;
            if (_PhoneBookEntry[33] == null)
            {
                _PhoneBookEntry[33] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[33].SetDefaultValues();
            PhoneBookEntry[33].ID = 33;
            if (_PhoneBookEntry[34] == null)
            {
                _PhoneBookEntry[34] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[34].SetDefaultValues();
            PhoneBookEntry[34].ID = 34;
            if (_PhoneBookEntry[35] == null)
            {
                _PhoneBookEntry[35] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[35].SetDefaultValues();
            PhoneBookEntry[35].ID = 35;
            if (_PhoneBookEntry[36] == null)
            {
                _PhoneBookEntry[36] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[36].SetDefaultValues();
            PhoneBookEntry[36].ID = 36;
            if (_PhoneBookEntry[37] == null)
            {
                _PhoneBookEntry[37] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[37].SetDefaultValues();
            PhoneBookEntry[37].ID = 37;
            if (_PhoneBookEntry[38] == null)
            {
                _PhoneBookEntry[38] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[38].SetDefaultValues();
            PhoneBookEntry[38].ID = 38;
            if (_PhoneBookEntry[39] == null)
            {
                _PhoneBookEntry[39] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[39].SetDefaultValues();
            PhoneBookEntry[39].ID = 39;
            if (_PhoneBookEntry[40] == null)
            {
                _PhoneBookEntry[40] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[40].SetDefaultValues();
            PhoneBookEntry[40].ID = 40;
            if (_PhoneBookEntry[41] == null)
            {
                _PhoneBookEntry[41] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[41].SetDefaultValues();
            PhoneBookEntry[41].ID = 41;
            if (_PhoneBookEntry[42] == null)
            {
                _PhoneBookEntry[42] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[42].SetDefaultValues();
            PhoneBookEntry[42].ID = 42;
            if (_PhoneBookEntry[43] == null)
            {
                _PhoneBookEntry[43] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[43].SetDefaultValues();
            PhoneBookEntry[43].ID = 43;
            if (_PhoneBookEntry[44] == null)
            {
                _PhoneBookEntry[44] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[44].SetDefaultValues();
            PhoneBookEntry[44].ID = 44;
            if (_PhoneBookEntry[45] == null)
            {
                _PhoneBookEntry[45] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[45].SetDefaultValues();
            PhoneBookEntry[45].ID = 45;
            if (_PhoneBookEntry[46] == null)
            {
                _PhoneBookEntry[46] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[46].SetDefaultValues();
            PhoneBookEntry[46].ID = 46;
            if (_PhoneBookEntry[47] == null)
            {
                _PhoneBookEntry[47] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[47].SetDefaultValues();
            PhoneBookEntry[47].ID = 47;
            if (_PhoneBookEntry[48] == null)
            {
                _PhoneBookEntry[48] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[48].SetDefaultValues();
            PhoneBookEntry[48].ID = 48;
            if (_PhoneBookEntry[49] == null)
            {
                _PhoneBookEntry[49] = new CPhoneBookEntry();
            }
            _PhoneBookEntry[49].SetDefaultValues();
            PhoneBookEntry[49].ID = 49;
            // Resets the existing LocationID object in place; if a caller has assigned null
            // through the LocationID setter, this call throws.
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Sets all of the properties to the values contained in phonebook.
        /// </summary>
        /// <param name="phonebook"></param>
        public void SetValues(CPhoneBook phonebook)
        {
            // ID goes through its setter and so raises an event; a null phonebook throws here
            // before anything changes.
            ID = phonebook.ID;
            // Writes the backing field directly and skips the FutureData setter. The bytes are
            // copied into a new array of the source's length, so no length check applies and no
            // FutureData event is raised, and later changes to the source array do not reach this
            // book.
            _PhoneBook.FutureData = new Byte[phonebook.FutureData.Length];
            phonebook.FutureData.CopyTo(FutureData, 0);
            // Set after the array, through the clamping setter; the copied length and the copied
            // array are not checked against each other.
            FutureDataLength = phonebook.FutureDataLength;
            // Each slot is replaced by a new CPhoneBookEntry built from the source slot with the
            // same index, and the write goes into the internal array returned by the getter. All
            // fifty source positions are read, and references callers held to the old entries no
            // longer belong to this book.
            PhoneBookEntry[0] = new CPhoneBookEntry(phonebook.PhoneBookEntry[0]);
            PhoneBookEntry[1] = new CPhoneBookEntry(phonebook.PhoneBookEntry[1]);
            PhoneBookEntry[2] = new CPhoneBookEntry(phonebook.PhoneBookEntry[2]);
            PhoneBookEntry[3] = new CPhoneBookEntry(phonebook.PhoneBookEntry[3]);
            PhoneBookEntry[4] = new CPhoneBookEntry(phonebook.PhoneBookEntry[4]);
            PhoneBookEntry[5] = new CPhoneBookEntry(phonebook.PhoneBookEntry[5]);
            PhoneBookEntry[6] = new CPhoneBookEntry(phonebook.PhoneBookEntry[6]);
            PhoneBookEntry[7] = new CPhoneBookEntry(phonebook.PhoneBookEntry[7]);
            PhoneBookEntry[8] = new CPhoneBookEntry(phonebook.PhoneBookEntry[8]);
            PhoneBookEntry[9] = new CPhoneBookEntry(phonebook.PhoneBookEntry[9]);
            PhoneBookEntry[10] = new CPhoneBookEntry(phonebook.PhoneBookEntry[10]);
            PhoneBookEntry[11] = new CPhoneBookEntry(phonebook.PhoneBookEntry[11]);
            PhoneBookEntry[12] = new CPhoneBookEntry(phonebook.PhoneBookEntry[12]);
            PhoneBookEntry[13] = new CPhoneBookEntry(phonebook.PhoneBookEntry[13]);
            PhoneBookEntry[14] = new CPhoneBookEntry(phonebook.PhoneBookEntry[14]);
            PhoneBookEntry[15] = new CPhoneBookEntry(phonebook.PhoneBookEntry[15]);
            PhoneBookEntry[16] = new CPhoneBookEntry(phonebook.PhoneBookEntry[16]);
            PhoneBookEntry[17] = new CPhoneBookEntry(phonebook.PhoneBookEntry[17]);
            PhoneBookEntry[18] = new CPhoneBookEntry(phonebook.PhoneBookEntry[18]);
            PhoneBookEntry[19] = new CPhoneBookEntry(phonebook.PhoneBookEntry[19]);
            PhoneBookEntry[20] = new CPhoneBookEntry(phonebook.PhoneBookEntry[20]);
            PhoneBookEntry[21] = new CPhoneBookEntry(phonebook.PhoneBookEntry[21]);
            PhoneBookEntry[22] = new CPhoneBookEntry(phonebook.PhoneBookEntry[22]);
            PhoneBookEntry[23] = new CPhoneBookEntry(phonebook.PhoneBookEntry[23]);
            PhoneBookEntry[24] = new CPhoneBookEntry(phonebook.PhoneBookEntry[24]);
            PhoneBookEntry[25] = new CPhoneBookEntry(phonebook.PhoneBookEntry[25]);
            PhoneBookEntry[26] = new CPhoneBookEntry(phonebook.PhoneBookEntry[26]);
            PhoneBookEntry[27] = new CPhoneBookEntry(phonebook.PhoneBookEntry[27]);
            PhoneBookEntry[28] = new CPhoneBookEntry(phonebook.PhoneBookEntry[28]);
            PhoneBookEntry[29] = new CPhoneBookEntry(phonebook.PhoneBookEntry[29]);
            PhoneBookEntry[30] = new CPhoneBookEntry(phonebook.PhoneBookEntry[30]);
            PhoneBookEntry[31] = new CPhoneBookEntry(phonebook.PhoneBookEntry[31]);
            PhoneBookEntry[32] = new CPhoneBookEntry(phonebook.PhoneBookEntry[32]);
            PhoneBookEntry[33] = new CPhoneBookEntry(phonebook.PhoneBookEntry[33]);
            PhoneBookEntry[34] = new CPhoneBookEntry(phonebook.PhoneBookEntry[34]);
            PhoneBookEntry[35] = new CPhoneBookEntry(phonebook.PhoneBookEntry[35]);
            PhoneBookEntry[36] = new CPhoneBookEntry(phonebook.PhoneBookEntry[36]);
            PhoneBookEntry[37] = new CPhoneBookEntry(phonebook.PhoneBookEntry[37]);
            PhoneBookEntry[38] = new CPhoneBookEntry(phonebook.PhoneBookEntry[38]);
            PhoneBookEntry[39] = new CPhoneBookEntry(phonebook.PhoneBookEntry[39]);
            PhoneBookEntry[40] = new CPhoneBookEntry(phonebook.PhoneBookEntry[40]);
            PhoneBookEntry[41] = new CPhoneBookEntry(phonebook.PhoneBookEntry[41]);
            PhoneBookEntry[42] = new CPhoneBookEntry(phonebook.PhoneBookEntry[42]);
            PhoneBookEntry[43] = new CPhoneBookEntry(phonebook.PhoneBookEntry[43]);
            PhoneBookEntry[44] = new CPhoneBookEntry(phonebook.PhoneBookEntry[44]);
            PhoneBookEntry[45] = new CPhoneBookEntry(phonebook.PhoneBookEntry[45]);
            PhoneBookEntry[46] = new CPhoneBookEntry(phonebook.PhoneBookEntry[46]);
            PhoneBookEntry[47] = new CPhoneBookEntry(phonebook.PhoneBookEntry[47]);
            PhoneBookEntry[48] = new CPhoneBookEntry(phonebook.PhoneBookEntry[48]);
            PhoneBookEntry[49] = new CPhoneBookEntry(phonebook.PhoneBookEntry[49]);
            // Replaces LocationID with a new object built from the source's path, so after
            // SetValues this book reports the source's location rather than its former one;
            // SetLocalObject goes through this method and so takes on that path too.
            LocationID = new CLocationID(phonebook.LocationID);
        }
        /// <summary>
        /// Checks to see if the CPhoneBook is equal to this.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override Boolean Equals(object other)
        {
            // The 'is' test comes first, so a null or foreign object returns false before any
            // cast. The method then compares ID, FutureDataLength, the fifty entries by position
            // through each entry's Equals, and LocationID. The FutureData bytes themselves are not
            // compared, so two books whose blocks differ but whose recorded lengths match count as
            // equal. A null slot in this book throws.
            return other is CPhoneBook &&
            _PhoneBook.ID == ((CPhoneBook)other)._PhoneBook.ID &&
            _PhoneBook.FutureDataLength == ((CPhoneBook)other)._PhoneBook.FutureDataLength &&
            _PhoneBookEntry[0].Equals(((CPhoneBook)other)._PhoneBookEntry[0]) &&
            _PhoneBookEntry[1].Equals(((CPhoneBook)other)._PhoneBookEntry[1]) &&
            _PhoneBookEntry[2].Equals(((CPhoneBook)other)._PhoneBookEntry[2]) &&
            _PhoneBookEntry[3].Equals(((CPhoneBook)other)._PhoneBookEntry[3]) &&
            _PhoneBookEntry[4].Equals(((CPhoneBook)other)._PhoneBookEntry[4]) &&
            _PhoneBookEntry[5].Equals(((CPhoneBook)other)._PhoneBookEntry[5]) &&
            _PhoneBookEntry[6].Equals(((CPhoneBook)other)._PhoneBookEntry[6]) &&
            _PhoneBookEntry[7].Equals(((CPhoneBook)other)._PhoneBookEntry[7]) &&
            _PhoneBookEntry[8].Equals(((CPhoneBook)other)._PhoneBookEntry[8]) &&
            _PhoneBookEntry[9].Equals(((CPhoneBook)other)._PhoneBookEntry[9]) &&
            _PhoneBookEntry[10].Equals(((CPhoneBook)other)._PhoneBookEntry[10]) &&
            _PhoneBookEntry[11].Equals(((CPhoneBook)other)._PhoneBookEntry[11]) &&
            _PhoneBookEntry[12].Equals(((CPhoneBook)other)._PhoneBookEntry[12]) &&
            _PhoneBookEntry[13].Equals(((CPhoneBook)other)._PhoneBookEntry[13]) &&
            _PhoneBookEntry[14].Equals(((CPhoneBook)other)._PhoneBookEntry[14]) &&
            _PhoneBookEntry[15].Equals(((CPhoneBook)other)._PhoneBookEntry[15]) &&
            _PhoneBookEntry[16].Equals(((CPhoneBook)other)._PhoneBookEntry[16]) &&
            _PhoneBookEntry[17].Equals(((CPhoneBook)other)._PhoneBookEntry[17]) &&
            _PhoneBookEntry[18].Equals(((CPhoneBook)other)._PhoneBookEntry[18]) &&
            _PhoneBookEntry[19].Equals(((CPhoneBook)other)._PhoneBookEntry[19]) &&
            _PhoneBookEntry[20].Equals(((CPhoneBook)other)._PhoneBookEntry[20]) &&
            _PhoneBookEntry[21].Equals(((CPhoneBook)other)._PhoneBookEntry[21]) &&
            _PhoneBookEntry[22].Equals(((CPhoneBook)other)._PhoneBookEntry[22]) &&
            _PhoneBookEntry[23].Equals(((CPhoneBook)other)._PhoneBookEntry[23]) &&
            _PhoneBookEntry[24].Equals(((CPhoneBook)other)._PhoneBookEntry[24]) &&
            _PhoneBookEntry[25].Equals(((CPhoneBook)other)._PhoneBookEntry[25]) &&
            _PhoneBookEntry[26].Equals(((CPhoneBook)other)._PhoneBookEntry[26]) &&
            _PhoneBookEntry[27].Equals(((CPhoneBook)other)._PhoneBookEntry[27]) &&
            _PhoneBookEntry[28].Equals(((CPhoneBook)other)._PhoneBookEntry[28]) &&
            _PhoneBookEntry[29].Equals(((CPhoneBook)other)._PhoneBookEntry[29]) &&
            _PhoneBookEntry[30].Equals(((CPhoneBook)other)._PhoneBookEntry[30]) &&
            _PhoneBookEntry[31].Equals(((CPhoneBook)other)._PhoneBookEntry[31]) &&
            _PhoneBookEntry[32].Equals(((CPhoneBook)other)._PhoneBookEntry[32]) &&
            _PhoneBookEntry[33].Equals(((CPhoneBook)other)._PhoneBookEntry[33]) &&
            _PhoneBookEntry[34].Equals(((CPhoneBook)other)._PhoneBookEntry[34]) &&
            _PhoneBookEntry[35].Equals(((CPhoneBook)other)._PhoneBookEntry[35]) &&
            _PhoneBookEntry[36].Equals(((CPhoneBook)other)._PhoneBookEntry[36]) &&
            _PhoneBookEntry[37].Equals(((CPhoneBook)other)._PhoneBookEntry[37]) &&
            _PhoneBookEntry[38].Equals(((CPhoneBook)other)._PhoneBookEntry[38]) &&
            _PhoneBookEntry[39].Equals(((CPhoneBook)other)._PhoneBookEntry[39]) &&
            _PhoneBookEntry[40].Equals(((CPhoneBook)other)._PhoneBookEntry[40]) &&
            _PhoneBookEntry[41].Equals(((CPhoneBook)other)._PhoneBookEntry[41]) &&
            _PhoneBookEntry[42].Equals(((CPhoneBook)other)._PhoneBookEntry[42]) &&
            _PhoneBookEntry[43].Equals(((CPhoneBook)other)._PhoneBookEntry[43]) &&
            _PhoneBookEntry[44].Equals(((CPhoneBook)other)._PhoneBookEntry[44]) &&
            _PhoneBookEntry[45].Equals(((CPhoneBook)other)._PhoneBookEntry[45]) &&
            _PhoneBookEntry[46].Equals(((CPhoneBook)other)._PhoneBookEntry[46]) &&
            _PhoneBookEntry[47].Equals(((CPhoneBook)other)._PhoneBookEntry[47]) &&
            _PhoneBookEntry[48].Equals(((CPhoneBook)other)._PhoneBookEntry[48]) &&
            _PhoneBookEntry[49].Equals(((CPhoneBook)other)._PhoneBookEntry[49]) &&
            _LocationID.Equals(((CPhoneBook)other)._LocationID);
        }

        /// <summary>
        /// Gets the HashCode value for the object.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Returns the base class hash, which is computed without the fields that Equals
            // compares.
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks to see if this instance of CPhoneBook is valid.
        /// </summary>
        /// <returns></returns>
        public virtual Boolean IsValid()
        {
            // True when any one of the three checks passes. IsValidID accepts every UInt32, so the
            // first operand is always true and the other two checks are short-circuited.
            return (IsValidID(_PhoneBook.ID) ||
            IsValidFutureData(_PhoneBook.FutureData) ||
            IsValidFutureDataLength(_PhoneBook.FutureDataLength));
        }

        /// <summary>
        /// Returns the library's data in a payload.
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            // Stays true unless an exception is caught below; the return values of the nested
            // GetPayloadData calls are not inspected.
            Boolean result = true;
            // Initialised before the try, so the out payload is assigned even when serialization
            // fails; in that case it may hold only what was set before the exception.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.PhoneBook, 7);

            try
            {
                // Running write offset into payload.Payload. After each part is copied, the offset
                // advances by the length recorded in that part's header.
                int temp = 0;

                //FutureData
                C1Packet.SPayload FutureData;
                // FutureData goes out as a nested payload of type BinaryBlob that wraps the stored
                // array itself. Its header's PayloadLength, read after CalculatePayloadLength(ref
                // FutureData), is the value that the size sum and the offset arithmetic below use.
                C1Packet.InitPayload(out FutureData, (ushort)Constants.EDataType.BinaryBlob, 01);
                FutureData.Payload = _PhoneBook.FutureData;
                C1Packet.CalculatePayloadLength(ref FutureData);

                //PhoneBookEntry
                C1Packet.SPayload PhoneBookEntry_0;
                // Each entry serializes itself in slot order 0 to 49. SetPayloadData reads the
                // entries back in this same order, so reordering here without changing the reader
                // shifts every later field. A null slot throws, and the catch turns that into a
                // false result.
                _PhoneBookEntry[0].GetPayloadData(out PhoneBookEntry_0);
                C1Packet.SPayload PhoneBookEntry_1;
                _PhoneBookEntry[1].GetPayloadData(out PhoneBookEntry_1);
                C1Packet.SPayload PhoneBookEntry_2;
                _PhoneBookEntry[2].GetPayloadData(out PhoneBookEntry_2);
                C1Packet.SPayload PhoneBookEntry_3;
                _PhoneBookEntry[3].GetPayloadData(out PhoneBookEntry_3);
                C1Packet.SPayload PhoneBookEntry_4;
                _PhoneBookEntry[4].GetPayloadData(out PhoneBookEntry_4);
                C1Packet.SPayload PhoneBookEntry_5;
                _PhoneBookEntry[5].GetPayloadData(out PhoneBookEntry_5);
                C1Packet.SPayload PhoneBookEntry_6;
                _PhoneBookEntry[6].GetPayloadData(out PhoneBookEntry_6);
                C1Packet.SPayload PhoneBookEntry_7;
                _PhoneBookEntry[7].GetPayloadData(out PhoneBookEntry_7);
                C1Packet.SPayload PhoneBookEntry_8;
                _PhoneBookEntry[8].GetPayloadData(out PhoneBookEntry_8);
                C1Packet.SPayload PhoneBookEntry_9;
                _PhoneBookEntry[9].GetPayloadData(out PhoneBookEntry_9);
                C1Packet.SPayload PhoneBookEntry_10;
                _PhoneBookEntry[10].GetPayloadData(out PhoneBookEntry_10);
                C1Packet.SPayload PhoneBookEntry_11;
                _PhoneBookEntry[11].GetPayloadData(out PhoneBookEntry_11);
                C1Packet.SPayload PhoneBookEntry_12;
                _PhoneBookEntry[12].GetPayloadData(out PhoneBookEntry_12);
                C1Packet.SPayload PhoneBookEntry_13;
                _PhoneBookEntry[13].GetPayloadData(out PhoneBookEntry_13);
                C1Packet.SPayload PhoneBookEntry_14;
                _PhoneBookEntry[14].GetPayloadData(out PhoneBookEntry_14);
                C1Packet.SPayload PhoneBookEntry_15;
                _PhoneBookEntry[15].GetPayloadData(out PhoneBookEntry_15);
                C1Packet.SPayload PhoneBookEntry_16;
                _PhoneBookEntry[16].GetPayloadData(out PhoneBookEntry_16);
                C1Packet.SPayload PhoneBookEntry_17;
                _PhoneBookEntry[17].GetPayloadData(out PhoneBookEntry_17);
                C1Packet.SPayload PhoneBookEntry_18;
                _PhoneBookEntry[18].GetPayloadData(out PhoneBookEntry_18);
                C1Packet.SPayload PhoneBookEntry_19;
                _PhoneBookEntry[19].GetPayloadData(out PhoneBookEntry_19);
                C1Packet.SPayload PhoneBookEntry_20;
                _PhoneBookEntry[20].GetPayloadData(out PhoneBookEntry_20);
                C1Packet.SPayload PhoneBookEntry_21;
                _PhoneBookEntry[21].GetPayloadData(out PhoneBookEntry_21);
                C1Packet.SPayload PhoneBookEntry_22;
                _PhoneBookEntry[22].GetPayloadData(out PhoneBookEntry_22);
                C1Packet.SPayload PhoneBookEntry_23;
                _PhoneBookEntry[23].GetPayloadData(out PhoneBookEntry_23);
                C1Packet.SPayload PhoneBookEntry_24;
                _PhoneBookEntry[24].GetPayloadData(out PhoneBookEntry_24);
                C1Packet.SPayload PhoneBookEntry_25;
                _PhoneBookEntry[25].GetPayloadData(out PhoneBookEntry_25);
                C1Packet.SPayload PhoneBookEntry_26;
                _PhoneBookEntry[26].GetPayloadData(out PhoneBookEntry_26);
                C1Packet.SPayload PhoneBookEntry_27;
                _PhoneBookEntry[27].GetPayloadData(out PhoneBookEntry_27);
                C1Packet.SPayload PhoneBookEntry_28;
                _PhoneBookEntry[28].GetPayloadData(out PhoneBookEntry_28);
                C1Packet.SPayload PhoneBookEntry_29;
                _PhoneBookEntry[29].GetPayloadData(out PhoneBookEntry_29);
                C1Packet.SPayload PhoneBookEntry_30;
                _PhoneBookEntry[30].GetPayloadData(out PhoneBookEntry_30);
                C1Packet.SPayload PhoneBookEntry_31;
                _PhoneBookEntry[31].GetPayloadData(out PhoneBookEntry_31);
                C1Packet.SPayload PhoneBookEntry_32;
                _PhoneBookEntry[32].GetPayloadData(out PhoneBookEntry_32);
                C1Packet.SPayload PhoneBookEntry_33;
                _PhoneBookEntry[33].GetPayloadData(out PhoneBookEntry_33);
                C1Packet.SPayload PhoneBookEntry_34;
                _PhoneBookEntry[34].GetPayloadData(out PhoneBookEntry_34);
                C1Packet.SPayload PhoneBookEntry_35;
                _PhoneBookEntry[35].GetPayloadData(out PhoneBookEntry_35);
                C1Packet.SPayload PhoneBookEntry_36;
                _PhoneBookEntry[36].GetPayloadData(out PhoneBookEntry_36);
                C1Packet.SPayload PhoneBookEntry_37;
                _PhoneBookEntry[37].GetPayloadData(out PhoneBookEntry_37);
                C1Packet.SPayload PhoneBookEntry_38;
                _PhoneBookEntry[38].GetPayloadData(out PhoneBookEntry_38);
                C1Packet.SPayload PhoneBookEntry_39;
                _PhoneBookEntry[39].GetPayloadData(out PhoneBookEntry_39);
                C1Packet.SPayload PhoneBookEntry_40;
                _PhoneBookEntry[40].GetPayloadData(out PhoneBookEntry_40);
                C1Packet.SPayload PhoneBookEntry_41;
                _PhoneBookEntry[41].GetPayloadData(out PhoneBookEntry_41);
                C1Packet.SPayload PhoneBookEntry_42;
                _PhoneBookEntry[42].GetPayloadData(out PhoneBookEntry_42);
                C1Packet.SPayload PhoneBookEntry_43;
                _PhoneBookEntry[43].GetPayloadData(out PhoneBookEntry_43);
                C1Packet.SPayload PhoneBookEntry_44;
                _PhoneBookEntry[44].GetPayloadData(out PhoneBookEntry_44);
                C1Packet.SPayload PhoneBookEntry_45;
                _PhoneBookEntry[45].GetPayloadData(out PhoneBookEntry_45);
                C1Packet.SPayload PhoneBookEntry_46;
                _PhoneBookEntry[46].GetPayloadData(out PhoneBookEntry_46);
                C1Packet.SPayload PhoneBookEntry_47;
                _PhoneBookEntry[47].GetPayloadData(out PhoneBookEntry_47);
                C1Packet.SPayload PhoneBookEntry_48;
                _PhoneBookEntry[48].GetPayloadData(out PhoneBookEntry_48);
                C1Packet.SPayload PhoneBookEntry_49;
                _PhoneBookEntry[49].GetPayloadData(out PhoneBookEntry_49);

                //LocationID
                C1Packet.SPayload LocationID;
                // The location path is serialized last, and it is also the last part
                // SetPayloadData reads.
                _LocationID.GetPayloadData(out LocationID);
                // Buffer size is the sum of the two fixed four-byte fields and each nested part's
                // header PayloadLength. Example: if FutureData's part is 10 bytes, each entry's
                // part is 20 and LocationID's part is 30, size = 4 + 10 + 4 + 50 × 20 + 30 = 1048.
                // The sum is unchecked UInt32 arithmetic, so a total past UInt32.MaxValue would
                // wrap.
                UInt32 size = 
                    4 + //ID
                    FutureData.Header.PayloadLength + //FutureData
                    4 + //FutureDataLength
                    PhoneBookEntry_0.Header.PayloadLength + //PhoneBookEntry[0]
                    PhoneBookEntry_1.Header.PayloadLength + //PhoneBookEntry[1]
                    PhoneBookEntry_2.Header.PayloadLength + //PhoneBookEntry[2]
                    PhoneBookEntry_3.Header.PayloadLength + //PhoneBookEntry[3]
                    PhoneBookEntry_4.Header.PayloadLength + //PhoneBookEntry[4]
                    PhoneBookEntry_5.Header.PayloadLength + //PhoneBookEntry[5]
                    PhoneBookEntry_6.Header.PayloadLength + //PhoneBookEntry[6]
                    PhoneBookEntry_7.Header.PayloadLength + //PhoneBookEntry[7]
                    PhoneBookEntry_8.Header.PayloadLength + //PhoneBookEntry[8]
                    PhoneBookEntry_9.Header.PayloadLength + //PhoneBookEntry[9]
                    PhoneBookEntry_10.Header.PayloadLength + //PhoneBookEntry[10]
                    PhoneBookEntry_11.Header.PayloadLength + //PhoneBookEntry[11]
                    PhoneBookEntry_12.Header.PayloadLength + //PhoneBookEntry[12]
                    PhoneBookEntry_13.Header.PayloadLength + //PhoneBookEntry[13]
                    PhoneBookEntry_14.Header.PayloadLength + //PhoneBookEntry[14]
                    PhoneBookEntry_15.Header.PayloadLength + //PhoneBookEntry[15]
                    PhoneBookEntry_16.Header.PayloadLength + //PhoneBookEntry[16]
                    PhoneBookEntry_17.Header.PayloadLength + //PhoneBookEntry[17]
                    PhoneBookEntry_18.Header.PayloadLength + //PhoneBookEntry[18]
                    PhoneBookEntry_19.Header.PayloadLength + //PhoneBookEntry[19]
                    PhoneBookEntry_20.Header.PayloadLength + //PhoneBookEntry[20]
                    PhoneBookEntry_21.Header.PayloadLength + //PhoneBookEntry[21]
                    PhoneBookEntry_22.Header.PayloadLength + //PhoneBookEntry[22]
                    PhoneBookEntry_23.Header.PayloadLength + //PhoneBookEntry[23]
                    PhoneBookEntry_24.Header.PayloadLength + //PhoneBookEntry[24]
                    PhoneBookEntry_25.Header.PayloadLength + //PhoneBookEntry[25]
                    PhoneBookEntry_26.Header.PayloadLength + //PhoneBookEntry[26]
                    PhoneBookEntry_27.Header.PayloadLength + //PhoneBookEntry[27]
                    PhoneBookEntry_28.Header.PayloadLength + //PhoneBookEntry[28]
                    PhoneBookEntry_29.Header.PayloadLength + //PhoneBookEntry[29]
                    PhoneBookEntry_30.Header.PayloadLength + //PhoneBookEntry[30]
                    PhoneBookEntry_31.Header.PayloadLength + //PhoneBookEntry[31]
                    PhoneBookEntry_32.Header.PayloadLength + //PhoneBookEntry[32]
                    PhoneBookEntry_33.Header.PayloadLength + //PhoneBookEntry[33]
                    PhoneBookEntry_34.Header.PayloadLength + //PhoneBookEntry[34]
                    PhoneBookEntry_35.Header.PayloadLength + //PhoneBookEntry[35]
                    PhoneBookEntry_36.Header.PayloadLength + //PhoneBookEntry[36]
                    PhoneBookEntry_37.Header.PayloadLength + //PhoneBookEntry[37]
                    PhoneBookEntry_38.Header.PayloadLength + //PhoneBookEntry[38]
                    PhoneBookEntry_39.Header.PayloadLength + //PhoneBookEntry[39]
                    PhoneBookEntry_40.Header.PayloadLength + //PhoneBookEntry[40]
                    PhoneBookEntry_41.Header.PayloadLength + //PhoneBookEntry[41]
                    PhoneBookEntry_42.Header.PayloadLength + //PhoneBookEntry[42]
                    PhoneBookEntry_43.Header.PayloadLength + //PhoneBookEntry[43]
                    PhoneBookEntry_44.Header.PayloadLength + //PhoneBookEntry[44]
                    PhoneBookEntry_45.Header.PayloadLength + //PhoneBookEntry[45]
                    PhoneBookEntry_46.Header.PayloadLength + //PhoneBookEntry[46]
                    PhoneBookEntry_47.Header.PayloadLength + //PhoneBookEntry[47]
                    PhoneBookEntry_48.Header.PayloadLength + //PhoneBookEntry[48]
                    PhoneBookEntry_49.Header.PayloadLength + //PhoneBookEntry[49]
                    LocationID.Header.PayloadLength //LocationID
                    ;
                // Allocated to exactly the computed size, so the bytes each part writes must match
                // its recorded PayloadLength for every part to land at the offset the reader
                // expects.
                payload.Payload = new Byte[size];

                // ID is written with BitConverter, which uses the machine's byte order, and
                // SetPayloadData reads it back with BitConverter.ToUInt32 at offset 0. Continuing
                // the example, the layout is: ID at 0, FutureData at 4, FutureDataLength at 14,
                // entry 0 at 18, entry k at 18 + 20k, and LocationID at 1018.
                Buffer.BlockCopy(BitConverter.GetBytes(_PhoneBook.ID), 0, payload.Payload, temp, 4);
                temp += 4;
                C1Packet.PayloadToByteArray(FutureData).CopyTo(payload.Payload, temp);
                // Advances by the header length, not by the length of the array just copied, which
                // matches the size sum above.
                temp += (int)FutureData.Header.PayloadLength;
                // The stored FutureDataLength is written as its own field, so a reader gets both
                // the blob and the length value as last set, even when the two disagree.
                Buffer.BlockCopy(BitConverter.GetBytes(_PhoneBook.FutureDataLength), 0, payload.Payload, temp, 4);
                temp += 4;
                C1Packet.PayloadToByteArray(PhoneBookEntry_0).CopyTo(payload.Payload, temp);
                // temp now points at the start of entry 1; in the example, 18 + 20 = 38.
                temp += (int)PhoneBookEntry_0.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_1).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_2).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_3).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_3.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_4).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_4.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_5).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_5.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_6).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_6.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_7).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_7.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_8).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_8.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_9).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_9.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_10).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_10.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_11).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_11.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_12).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_12.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_13).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_13.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_14).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_14.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_15).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_15.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_16).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_16.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_17).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_17.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_18).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_18.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_19).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_19.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_20).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_20.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_21).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_21.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_22).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_22.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_23).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_23.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_24).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_24.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_25).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_25.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_26).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_26.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_27).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_27.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_28).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_28.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_29).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_29.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_30).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_30.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_31).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_31.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_32).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_32.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_33).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_33.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_34).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_34.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_35).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_35.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_36).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_36.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_37).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_37.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_38).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_38.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_39).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_39.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_40).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_40.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_41).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_41.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_42).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_42.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_43).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_43.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_44).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_44.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_45).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_45.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_46).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_46.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_47).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_47.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_48).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_48.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PhoneBookEntry_49).CopyTo(payload.Payload, temp);
                temp += (int)PhoneBookEntry_49.Header.PayloadLength;
                // LocationID fills the remaining bytes. In the example it starts at 1018, and temp
                // reaches 1048 afterwards, equal to size when every part's bytes matched its
                // recorded length.
                C1Packet.PayloadToByteArray(LocationID).CopyTo(payload.Payload, temp);
                temp += (int)LocationID.Header.PayloadLength;
                // Runs only after the whole buffer is filled, so whatever it derives from
                // payload.Payload sees the final contents.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as one from a null slot or a part that overruns the buffer,
                // ends serialization here. The caller sees false, and the payload may be
                // incomplete.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Sets the library's data from a payload.
        /// </summary>
        /// <param name="payload"></param>
        /// <param name="isCopy"></param>
        /// <param name="sendNotifications"></param>
        /// <returns></returns>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            // Stays true unless the type check fails or an exception is caught; the results of the
            // nested SetPayloadData calls are ignored.
            Boolean result = true;
            // Only a payload tagged as PhoneBook is read. Any other type returns false without
            // touching this object or the notification flag.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.PhoneBook)
            { 
                try
                {
                    // With sendNotifications false, every setter call below stays silent and one
                    // "PhoneBook" event is raised at the end instead. The flag is also forwarded
                    // to each entry and to LocationID, which handle their own events.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    
                    // Read offset into payload.Payload. ByteArrayToPayload takes it by ref and
                    // moves it past each nested part, while the fixed four-byte fields are skipped
                    // by hand.
                    UInt32 temp = 0;
                    // When isCopy is true the stored ID is kept, but the offset still moves past
                    // the four ID bytes so later fields stay aligned.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)temp);
                    temp += 4;
        
                    //FutureData
                    C1Packet.SPayload futureData = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    // The length is set to the incoming array's length before the array is
                    // assigned, because the FutureData setter rejects an array longer than the
                    // current FutureDataLength. Example: with a current length of 0 and a 12-byte
                    // blob, assigning the blob first would be dropped since 12 > 0; with the
                    // length raised to 12 first, the blob is stored.
                    FutureDataLength = (UInt32)futureData.Payload.Length;
                    // Keeps the array produced by ByteArrayToPayload as it is, without copying it.
                    FutureData = futureData.Payload;

                    // The explicit four-byte length from the payload then replaces the provisional
                    // one, still through the clamping setter, and it is not compared with the
                    // array just stored.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)temp);
                    // Skips the four length bytes, so the next byte starts entry 0's nested
                    // payload.
                    temp += 4;

                    //PhoneBookEntry
                    C1Packet.SPayload PhoneBookEntry_0 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    // Each nested part is handed to the existing entry object in the same slot, so
                    // entries are updated in place rather than replaced; isCopy and
                    // sendNotifications pass through unchanged.
                    PhoneBookEntry[0].SetPayloadData(PhoneBookEntry_0, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[1].SetPayloadData(PhoneBookEntry_1, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[2].SetPayloadData(PhoneBookEntry_2, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[3].SetPayloadData(PhoneBookEntry_3, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[4].SetPayloadData(PhoneBookEntry_4, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_5 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[5].SetPayloadData(PhoneBookEntry_5, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_6 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[6].SetPayloadData(PhoneBookEntry_6, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_7 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[7].SetPayloadData(PhoneBookEntry_7, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_8 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[8].SetPayloadData(PhoneBookEntry_8, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_9 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[9].SetPayloadData(PhoneBookEntry_9, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_10 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[10].SetPayloadData(PhoneBookEntry_10, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_11 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[11].SetPayloadData(PhoneBookEntry_11, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_12 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[12].SetPayloadData(PhoneBookEntry_12, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_13 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[13].SetPayloadData(PhoneBookEntry_13, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_14 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[14].SetPayloadData(PhoneBookEntry_14, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_15 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[15].SetPayloadData(PhoneBookEntry_15, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_16 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[16].SetPayloadData(PhoneBookEntry_16, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_17 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[17].SetPayloadData(PhoneBookEntry_17, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_18 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[18].SetPayloadData(PhoneBookEntry_18, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_19 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[19].SetPayloadData(PhoneBookEntry_19, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_20 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[20].SetPayloadData(PhoneBookEntry_20, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_21 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[21].SetPayloadData(PhoneBookEntry_21, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_22 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[22].SetPayloadData(PhoneBookEntry_22, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_23 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[23].SetPayloadData(PhoneBookEntry_23, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_24 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[24].SetPayloadData(PhoneBookEntry_24, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_25 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[25].SetPayloadData(PhoneBookEntry_25, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_26 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[26].SetPayloadData(PhoneBookEntry_26, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_27 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[27].SetPayloadData(PhoneBookEntry_27, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_28 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[28].SetPayloadData(PhoneBookEntry_28, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_29 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[29].SetPayloadData(PhoneBookEntry_29, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_30 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[30].SetPayloadData(PhoneBookEntry_30, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_31 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[31].SetPayloadData(PhoneBookEntry_31, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_32 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[32].SetPayloadData(PhoneBookEntry_32, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_33 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[33].SetPayloadData(PhoneBookEntry_33, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_34 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[34].SetPayloadData(PhoneBookEntry_34, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_35 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[35].SetPayloadData(PhoneBookEntry_35, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_36 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[36].SetPayloadData(PhoneBookEntry_36, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_37 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[37].SetPayloadData(PhoneBookEntry_37, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_38 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[38].SetPayloadData(PhoneBookEntry_38, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_39 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[39].SetPayloadData(PhoneBookEntry_39, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_40 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[40].SetPayloadData(PhoneBookEntry_40, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_41 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[41].SetPayloadData(PhoneBookEntry_41, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_42 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[42].SetPayloadData(PhoneBookEntry_42, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_43 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[43].SetPayloadData(PhoneBookEntry_43, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_44 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[44].SetPayloadData(PhoneBookEntry_44, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_45 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[45].SetPayloadData(PhoneBookEntry_45, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_46 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[46].SetPayloadData(PhoneBookEntry_46, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_47 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[47].SetPayloadData(PhoneBookEntry_47, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_48 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[48].SetPayloadData(PhoneBookEntry_48, isCopy, sendNotifications);
                    C1Packet.SPayload PhoneBookEntry_49 = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    PhoneBookEntry[49].SetPayloadData(PhoneBookEntry_49, isCopy, sendNotifications);

                    //LocationID
                    C1Packet.SPayload LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref temp);
                    if (!isCopy)
                        _LocationID.SetPayloadData(LocationID, isCopy, sendNotifications);

                    // Restores notifications and sends a single event named "PhoneBook" in place
                    // of the per-property events that were suppressed. When sendNotifications is
                    // true, the individual events have already been raised and nothing more is
                    // sent.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("PhoneBook");
                    }
                }
                catch
                {
                    // A failure part way through, such as a payload shorter than the layout
                    // expects, leaves the fields already read in place. Only the notification flag
                    // is restored, and false is returned.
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
        /// Set the LocationID data on this object and its sub objects.
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="addNode"></param>
        public virtual void SetLocationNodes(CIDNode[] nodes, Boolean addNode = true)
        {
            // With addNode false, this book's LocationID is left alone and only the entries are
            // updated from it.
            if (addNode)
            {
                // This book's own node carries its current ID and the PhoneBook type, so ID must
                // be set before this call; a later ID change does not update the path.
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (ushort)Constants.EDataType.PhoneBook;
                // Copies the parent's path and appends this node. Example: a parent path of 2
                // nodes gives a 3-node array with this book's node at index 2. A null nodes array
                // throws here.
                CIDNode[] tempnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempnodes[i] = nodes[i];
                }
                tempnodes[tempnodes.Length - 1] = node;
                // The version is set to 1, and Count is cast to byte, so a path longer than 255
                // nodes would wrap its count.
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)tempnodes.Length;
                LocationID.IDNode = tempnodes;
                C1Packet.SPayload locationid;
                // LocationID is serialized after VersionNumber, Count and IDNode are set, so
                // TotalSize reflects the new path.
                LocationID.GetPayloadData(out locationid);
                LocationID.TotalSize = locationid.Header.PayloadLength;
            }
            // Every slot receives this book's node array, the same array instance for all fifty,
            // so each entry builds its path from this book's path; a null slot throws.
            for (int i = 0; i < _PhoneBookEntry.Length; i++)
            {
                _PhoneBookEntry[i].SetLocationNodes(LocationID.IDNode);
            }
        }
        /// <summary>
        /// Gets the local object from this or from one of its children
        /// based on the locationid.  Will return null if no object found.
        /// </summary>
        /// <param name="locationid"></param>
        /// <returns></returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            // Resolves a path by prefix: this book matches when its own path is a leading part of
            // locationid.
            CLocationID myLocationID = LocationID;
            // A target path shorter than this book's cannot name this book or anything under it,
            // so null is returned.
            if (myLocationID.Count <= locationid.Count)
            {
                Boolean found = true;
                // Compares this book's nodes with the target's nodes one by one using
                // CIDNode.Equals, and stops at the first difference.
                for (ushort i = 0; i < myLocationID.Count; i++)
                {
                    if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    // Example: with this book at [A, B], target [A, B] returns this book, target
                    // [A, B, C] asks the entries, and target [A, X, C] returns null.
                    if (locationid.Count > myLocationID.Count)
                    {
                        // May still be null when no entry claims the longer path.
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }
            return obj;
        }
        /// <summary>
        /// Sets the local object at locationid to value
        /// </summary>
        /// <param name="locationid"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public virtual Boolean SetLocalObject(CLocationID locationid, object obj)
        {
            Boolean result = false;
            CLocationID myLocationID = LocationID;
            // Uses the same prefix match as GetLocalObject: a longer target is passed to the
            // entries, and an exact match is handled here.
            if (myLocationID.Count <= locationid.Count)
            {
                Boolean found = true;
                for (ushort i = 0; i < myLocationID.Count; i++)
                {
                    if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    if (locationid.Count > myLocationID.Count)
                    {
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // At an exact match only a CPhoneBook is accepted, and its values are
                        // copied into this instance through SetValues, so the object at this path
                        // keeps its identity. Any other type gives false.
                        if (obj is CPhoneBook)
                        {
                            this.SetValues((CPhoneBook)obj);
                            result = true;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Get the specified value from this object at the end
        /// of the specified locationid.
        /// </summary>
        /// <param name="locationid"></param>
        /// <param name="propertyid"></param>
        /// <returns></returns>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object result = null;
            // Finds the target first; a path that matches neither this book nor any entry yields
            // null.
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                // When the target is a CPhoneBook, the property is read from this instance. The
                // case numbers match ID_PropertyID (154), FutureData_PropertyID (203) and
                // FutureDataLength_PropertyID (204), and any other propertyid leaves the result
                // null.
                if (obj is CPhoneBook)
                {
                    switch (propertyid)
                    {
                        case 154:
                            result = this.ID;
                            break;
                        case 203:
                            // Returns the internal array reference, not a copy.
                            result = this.FutureData;
                            break;
                        case 204:
                            result = this.FutureDataLength;
                            break;
                    }
                }
                else if (obj is CPhoneBookEntry)
                {
                    // For an entry, the same full path and propertyid are passed on, so the entry
                    // resolves its own property IDs.
                    result = ((CPhoneBookEntry)obj).GetValue(locationid, propertyid);
                }
            }
            return result;
        }
        /// <summary>
        /// Set the specified value on this object at the end of the
        /// specified locationid.  Returns false if locationid/propertyid
        /// doesn't exist.
        /// </summary>
        /// <param name="locationid"></param>
        /// <param name="propertyid"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual Boolean SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            Boolean result = false;
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CPhoneBook)
                {
                    switch (propertyid)
                    {
                        case 154:
                            // Convert.ToUInt32 throws for values it cannot convert, such as a
                            // negative number or non-numeric text. Nothing here catches the
                            // exception, so it reaches the caller.
                            ID = Convert.ToUInt32(value);
                            break;
                        case 203:
                            // A value of another type throws InvalidCastException, and a byte
                            // array longer than the stored FutureDataLength is silently ignored by
                            // the setter.
                            FutureData = (Byte[])value;
                            break;
                        case 204:
                            FutureDataLength = Convert.ToUInt32(value);
                            break;
                    }
                    // Set once the target is this book, whatever the propertyid and whether or not
                    // the setter kept the value, so true means only that the path matched.
                    result = true;
                }
                else if (obj is CPhoneBookEntry)
                {
                    // For an entry, the result is whatever that entry's SetValue reports.
                    result = ((CPhoneBookEntry)obj).SetValue(locationid, propertyid, value);
                }
            }
            return result;
        }

        #endregion //Methods - public

        #region Methods - protected

        /// <summary>
        /// Checks to see if id is within the range
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean result = true;
            // Rejects values outside [ID_Min, ID_Max] and values that are not a multiple of
            // ID_Increment, with ID_Max itself exempt from the multiple rule. With bounds of 0 and
            // UInt32.MaxValue and an increment of 1, both tests are false for every UInt32, so the
            // result stays true.
            if (id < ID_Min || id > ID_Max)
            {
                result = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Checks to see if futuredata is within the range
        /// </summary>
        /// <param name="futuredata"></param>
        /// <returns></returns>
        protected Boolean IsValidFutureData(Byte[] futuredata)
        {
            Boolean result = true;
            // Checks the array length against the length currently stored in the struct, not
            // against any length being assigned alongside it, and against FutureDataLength_Max.
            // Example: a stored length of 8 accepts arrays of 0 to 8 bytes and rejects arrays of 9
            // or more; an empty array is always accepted.
            if (futuredata.Length > _PhoneBook.FutureDataLength || futuredata.Length > FutureDataLength_Max)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Checks to see if futuredatalength is within the range
        /// </summary>
        /// <param name="futuredatalength"></param>
        /// <returns></returns>
        protected Boolean IsValidFutureDataLength(UInt32 futuredatalength)
        {
            Boolean result = true;
            // Same range-and-increment rule as IsValidID, with bounds 0 and 0x1400000. The setter
            // clamps first, so through the setter this check always passes; a direct call with a
            // value above 0x1400000 returns false.
            if (futuredatalength < FutureDataLength_Min || futuredatalength > FutureDataLength_Max)
            {
                result = false;
            }
            else if (futuredatalength % FutureDataLength_Increment != 0 && futuredatalength != FutureDataLength_Max)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks to see if the array of PhoneBookEntry are equal
        /// to the current array of PhoneBookEntry.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public Boolean PhoneBookEntryEquals(CPhoneBookEntry[] other)
        {
            Boolean result = true;
            // Arrays of different length are unequal. This book always holds fifty slots, so any
            // other length returns false, and a null other throws.
            if (_PhoneBookEntry.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                // Compares the slots by position using each entry's Equals and stops at the first
                // mismatch; a null slot in this book throws.
                result = _PhoneBookEntry[i].Equals(other[i]);
                if (!result)
                    break;
            }
            return result;
        }
        /// <summary>
        /// Checks to see if LocationID is equal to the
        /// other LocationID passed as a parameter.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public Boolean LocationIDEquals(CLocationID other)
        {
            // Delegates to the stored object's Equals, and throws if LocationID was set to null.
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Gets the local object from one of its children
        /// based on the locationid.  Will return null if no object found.
        /// </summary>
        /// <param name="locationid"></param>
        /// <returns></returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;
            // obj is always null at this point, so the loop always runs. Entries are asked in
            // index order and the first non-null answer wins, so if two entries match the same
            // path, the one with the lower index is returned; a null slot throws.
            if (obj == null)
            {
                for (int i = 0; i < _PhoneBookEntry.Length; i++)
                {
                    obj = _PhoneBookEntry[i].GetLocalObject(locationid);
                    if (obj != null)
                        break;
                }
            }
            return obj;
        }
        /// <summary>
        /// Sets the local object at locationid to value
        /// </summary>
        /// <param name="locationid"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            Boolean result = false;
            if (!result)
            {
                // Tries the entries in index order and stops at the first one that reports
                // success; if none does, the result is false.
                for (int i = 0; i < _PhoneBookEntry.Length; i++)
                {
                    result = _PhoneBookEntry[i].SetLocalObject(locationid, obj);
                    if (result)
                        break;
                }
            }
            return result;
        }

        #endregion //Methods - protected

        #region Events

        /// <summary>
        /// Notifies the user that a property has been changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies the user that a property has been changed.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            // Raises the event only when there is at least one subscriber and notifications are
            // enabled; SetPayloadData turns notifications off while it loads silently.
            if (PropertyChanged != null && _SendNotification)
            {
                // The sender is always this book, including for the single "PhoneBook" event sent
                // after a silent load.
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion //Events

    }
}
