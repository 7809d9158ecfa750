/*
 * Holds a project note, made of a numeric ID and author, text and timestamp strings, behind
 * validating properties that raise PropertyChanged, and converts it to and from a C1Packet
 * payload. Each setter checks the incoming value with its matching IsValid method and quietly
 * keeps the old value when the check fails. GetPayloadData writes the ID as four bytes followed by
 * three nested string payloads, and SetPayloadData reads them back in that same order through the
 * setters. The _SendNotification flag is shared by SetPayloadData and OnPropertyChanged, so a bulk
 * load can hold back per-field events and raise one "ProjectNote" event at the end. Static members
 * publish each property's limits, default, description and property number.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace RenneMex
{
    public class CProjectNote : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// All four values live in this struct. Its strings are null until the constructor assigns
        /// them, and Equals and GetHashCode read the struct directly rather than the properties.
        /// </summary>
        private SProjectNote _ProjectNote;
        /// <summary>
        /// While this is false, OnPropertyChanged raises nothing. SetPayloadData clears it for a
        /// silent load and always sets it back to true, on success and on exception.
        /// </summary>
        private bool _SendNotification = true;
        public CProjectNote()
        {
            // The strings are assigned straight to the struct, bypassing the setters, so they are
            // already empty rather than null before SetDefaultValues runs its validated
            // assignments.
            _ProjectNote.Author = string.Empty;
            _ProjectNote.NoteText = string.Empty;
            _ProjectNote.NoteDateTime = string.Empty;

            // SetDefaultValues is virtual, so an override runs here before any derived constructor
            // body has run.
            SetDefaultValues();
        }
        /// <summary>
        /// The this() call applies defaults first, then SetValues copies each field through the
        /// setters, so the copy gets the same validation. A null argument throws when SetValues
        /// reads its properties.
        /// </summary>
        public CProjectNote(CProjectNote projectnote) : this()
        {
            SetValues(projectnote);
        }
        ~CProjectNote()
        {
        }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public uint ID
        {
            get
            {
                return _ProjectNote.ID;
            }
            set
            {
                uint value2 = value;
                if (value2 > 4294967295u) value2 = 4294967295u;
                if (value2 < 0u) value2 = 0u;
                // IsValidID returns true for every uint, so this assignment always happens.
                // PropertyChanged fires on each assignment, even when the value is unchanged.
                if (IsValidID(value2))
                {
                    _ProjectNote.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Author of the note
        /// </summary>
        public string Author
        {
            get
            {
                return _ProjectNote.Author;
            }
            set
            {
                string value2 = value;
                // A null Author, or one longer than 64 characters, is rejected without an
                // exception. The previous value stays and no event fires; for example, a
                // 65-character name leaves Author as it was.
                if (IsValidAuthor(value2))
                {
                    _ProjectNote.Author = value2;
                    OnPropertyChanged("Author");
                }
            }
        }
        /// <summary>
        /// Text of the note
        /// </summary>
        public string NoteText
        {
            get
            {
                return _ProjectNote.NoteText;
            }
            set
            {
                string value2 = value;
                // The limit is 1,000,000 characters, counted as .NET string length, not bytes.
                if (IsValidNoteText(value2))
                {
                    _ProjectNote.NoteText = value2;
                    OnPropertyChanged("NoteText");
                }
            }
        }
        /// <summary>
        /// Date and time of when the note was made
        /// </summary>
        public string NoteDateTime
        {
            get
            {
                return _ProjectNote.NoteDateTime;
            }
            set
            {
                string value2 = value;
                // Only null and length are checked, so any text of up to 64 characters is
                // accepted, whether or not it looks like a date.
                if (IsValidNoteDateTime(value2))
                {
                    _ProjectNote.NoteDateTime = value2;
                    OnPropertyChanged("NoteDateTime");
                }
            }
        }
        /// <summary>
        /// The IsValid methods in this class do not read these static limits; they repeat the same
        /// numbers as literals. A changed limit must therefore be edited in both places to stay
        /// consistent.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967295u;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0u;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0u;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 1u;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ID_ArrayCount
        {
            get
            {
                return 0u;
            }
        }
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 154u;
            }
        }
        /// <summary>
        /// For string properties the Max and Min values are character counts: 64 here matches the
        /// check in IsValidAuthor.
        /// </summary>
        public static uint Author_Max
        {
            get
            {
                return 64u;
            }
        }
        public static uint Author_Min
        {
            get
            {
                return 0u;
            }
        }
        public static uint Author_Default
        {
            get
            {
                return 0u;
            }
        }
        public static uint Author_Increment
        {
            get
            {
                return 1u;
            }
        }
        public static byte Author_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Author_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Author_ArrayCount
        {
            get
            {
                return 0u;
            }
        }
        public static string Author_Description
        {
            get
            {
                return "Author of the note";
            }
        }
        public static uint Author_PropertyID
        {
            get
            {
                return 66051u;
            }
        }
        public static uint NoteText_Max
        {
            get
            {
                return 1000000u;
            }
        }
        public static uint NoteText_Min
        {
            get
            {
                return 0u;
            }
        }
        public static uint NoteText_Default
        {
            get
            {
                return 0u;
            }
        }
        public static uint NoteText_Increment
        {
            get
            {
                return 1u;
            }
        }
        public static byte NoteText_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool NoteText_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint NoteText_ArrayCount
        {
            get
            {
                return 0u;
            }
        }
        public static string NoteText_Description
        {
            get
            {
                return "Text of the note";
            }
        }
        public static uint NoteText_PropertyID
        {
            get
            {
                return 66052u;
            }
        }
        public static uint NoteDateTime_Max
        {
            get
            {
                return 64u;
            }
        }
        public static uint NoteDateTime_Min
        {
            get
            {
                return 0u;
            }
        }
        public static uint NoteDateTime_Default
        {
            get
            {
                return 0u;
            }
        }
        public static uint NoteDateTime_Increment
        {
            get
            {
                return 1u;
            }
        }
        public static byte NoteDateTime_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool NoteDateTime_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint NoteDateTime_ArrayCount
        {
            get
            {
                return 0u;
            }
        }
        public static string NoteDateTime_Description
        {
            get
            {
                return "";
            }
        }
        public static uint NoteDateTime_PropertyID
        {
            get
            {
                return 66054u;
            }
        }
        /// <summary>
        /// Sets the member variables of the struct to their defaults
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These go through the setters, so each one raises PropertyChanged if a handler is
            // attached. During construction no handler can be attached yet.
            ID = 0u;
            Author = "";
            NoteText = "";
            NoteDateTime = "";
        }
        /// <summary>
        /// Sets the values of the member variables based off another CProjectNote object
        /// </summary>
        /// <param name="projectnote">CProjectNote object that will be copied from</param>
        public void SetValues(CProjectNote projectnote)
        {
            // ID is copied too, so a copy made by the copy constructor compares equal to its
            // source under Equals. Strings are immutable, so sharing the references is harmless.
            ID = projectnote.ID;
            Author = projectnote.Author;
            NoteText = projectnote.NoteText;
            NoteDateTime = projectnote.NoteDateTime;
        }
        public override bool Equals(object other)
        {
            // Compares all four struct fields. String == compares content, so two distinct
            // instances with the same values are equal.
            return other is CProjectNote && _ProjectNote.ID == ((CProjectNote)other)._ProjectNote.ID && _ProjectNote.Author == ((CProjectNote)other)._ProjectNote.Author && _ProjectNote.NoteText == ((CProjectNote)other)._ProjectNote.NoteText && _ProjectNote.NoteDateTime == ((CProjectNote)other)._ProjectNote.NoteDateTime;
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same four fields that Equals compares, so equal objects get equal
                // hashes. unchecked lets the multiply-and-add wrap on overflow instead of
                // throwing. Because every field is settable, changing a property after the object
                // is used as a dictionary key or set member changes its hash and it will no longer
                // be found.
                int hash = 17;
                hash = hash * 31 + _ProjectNote.ID.GetHashCode();
                hash = hash * 31 + (_ProjectNote.Author == null ? 0 : _ProjectNote.Author.GetHashCode());
                hash = hash * 31 + (_ProjectNote.NoteText == null ? 0 : _ProjectNote.NoteText.GetHashCode());
                hash = hash * 31 + (_ProjectNote.NoteDateTime == null ? 0 : _ProjectNote.NoteDateTime.GetHashCode());
                return hash;
            }
        }
        /// <summary>
        /// Checks all of the member variables to see whether or not they have been set.
        /// </summary>
        /// <returns>true: Some variables have been set.
        /// false: No variables have been set.</returns>
        public virtual bool IsValid()
        {
            // Returns true as soon as any one field passes its check. Since IsValidID accepts
            // every uint, this returns true for every instance.
            return this.IsValidID(_ProjectNote.ID) || this.IsValidAuthor(_ProjectNote.Author) || this.IsValidNoteText(_ProjectNote.NoteText) || this.IsValidNoteDateTime(_ProjectNote.NoteDateTime);
        }
        /// <summary>
        /// Builds the payload from the data from the message
        /// </summary>
        /// <param name="payload">Payload containing the data from the message sent across the network</param>
        /// <returns>true: Successful in building the payload from the message data. 
        /// false: Unsuccessful in building the payload from the message data.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            // The payload type 115 set here is the value SetPayloadData requires before it will
            // read a payload.
            C1Packet.InitPayload(out payload, 115, 7);
            try
            {
                C1Packet.SPayload temp1;
                C1Packet.SPayload temp2;
                C1Packet.SPayload temp3;
                // Each string becomes its own sub-payload whose header carries its length, which
                // is what lets ByteArrayToPayload find where one string ends and the next begins.
                temp1 = C1Packet.CreateStringPayload(_ProjectNote.Author);
                temp2 = C1Packet.CreateStringPayload(_ProjectNote.NoteText);
                temp3 = C1Packet.CreateStringPayload(_ProjectNote.NoteDateTime);
                uint placeholder = 0u;
                // Total size is the 4-byte ID plus the three serialized sub-payloads. Each
                // sub-payload's header PayloadLength is used both for sizing and for advancing the
                // write offset, so those two must agree.
                uint payloadLength = 4u + temp1.Header.PayloadLength + temp2.Header.PayloadLength + temp3.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                // BitConverter uses the machine's byte order, and SetPayloadData reads the value
                // back with BitConverter.ToUInt32 in the same order.
                BitConverter.GetBytes(_ProjectNote.ID).CopyTo(payload.Payload, placeholder);
                placeholder += 4u;
                C1Packet.PayloadToByteArray(temp1).CopyTo(payload.Payload, placeholder);
                placeholder += temp1.Header.PayloadLength;
                C1Packet.PayloadToByteArray(temp2).CopyTo(payload.Payload, placeholder);
                placeholder += temp2.Header.PayloadLength;
                C1Packet.PayloadToByteArray(temp3).CopyTo(payload.Payload, placeholder);
                placeholder += temp3.Header.PayloadLength;
                // Runs last, after Payload holds its final bytes, so the outer header length
                // matches the array just built.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception gives false. The payload is still initialised but may be only
                // partly filled.
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// Builds the message from the data from the payload
        /// </summary>
        /// <param name="payload">Payload containing the data that is going to be sent across the network</param>
        /// <param name="isCopy">true: Payload is being using to create a copy.
        /// false: Payload is not being used to create a copy.</param>
        /// <param name="sendNotifications">true: Will send OnPropertyChanged notifications to the GUI to update
        /// false: Will not send OnPropertyChanged notifications</param>
        /// <returns>true: Successful in building the message from the payload
        /// false: Unsuccessful in building the message from the payload</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            // A payload of another type returns false before any field is touched.
            if (payload.Header.PayloadType == 115u)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint placeholder = 0u;
                    // With isCopy the current ID is kept. The offset still moves past the four ID
                    // bytes so the strings are read from the right place.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)placeholder);
                    }
                    placeholder += 4u;
                    // ByteArrayToPayload advances placeholder past each sub-payload, so the three
                    // reads must stay in the order GetPayloadData wrote them.
                    C1Packet.SPayload temp1 = C1Packet.ByteArrayToPayload(payload.Payload, ref placeholder);
                    // The bytes are decoded as UTF-8. If the decoded text exceeds the setter's
                    // limit, the old value silently stays and the method still returns true.
                    Author = Encoding.UTF8.GetString(temp1.Payload);
                    C1Packet.SPayload temp2 = C1Packet.ByteArrayToPayload(payload.Payload, ref placeholder);
                    NoteText = Encoding.UTF8.GetString(temp2.Payload);
                    C1Packet.SPayload temp3 = C1Packet.ByteArrayToPayload(payload.Payload, ref placeholder);
                    NoteDateTime = Encoding.UTF8.GetString(temp3.Payload);
                    // Events are turned back on and a single "ProjectNote" event replaces the
                    // per-field events that were suppressed.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ProjectNote");
                    }
                }
                catch
                {
                    // The flag is restored so later edits notify again. Fields assigned before the
                    // failure keep their new values.
                    _SendNotification = true;
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }
        /// <summary>
        /// Checks to see if the ID variable has a valid value
        /// </summary>
        protected bool IsValidID(uint id)
        {
            // For a uint neither branch below can be taken (it is never below 0 or above
            // 4294967295, and any value mod 1 is 0), so this returns true for every ID.
            bool retVal = true;
            if (id < 0u || id > 4294967295u)
            {
                retVal = false;
            }
            else if (id % 1u != 0u && id != 4294967295u)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the Author variable has a valid value
        /// </summary>
        protected bool IsValidAuthor(string author)
        {
            bool retVal = true;
            if (author == null || author.Length < 0 || author.Length > 64)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the NoteText variable has a valid value
        /// </summary>
        protected bool IsValidNoteText(string notetext)
        {
            bool retVal = true;
            if (notetext == null || notetext.Length < 0 || notetext.Length > 1000000)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the NoteDateTime variable has a valid value
        /// </summary>
        protected bool IsValidNoteDateTime(string notedatetime)
        {
            bool retVal = true;
            if (notedatetime == null || notedatetime.Length < 0 || notedatetime.Length > 64)
            {
                retVal = false;
            }
            return retVal;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An event is raised only when a handler is attached and notifications are not currently
        /// suppressed by SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Payload bytes are written field by field in GetPayloadData, not copied from this
        /// struct's memory, so its layout attributes do not shape what is sent.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SProjectNote
        {
            public uint ID;
            public string Author;
            public string NoteText;
            public string NoteDateTime;
        }
    }
}
