/*
 * Holds one annotation record (an ID, a title, body text, a numeric type and the ID of a related
 * object) in a private struct behind setters that drop values failing the matching IsValid* check
 * and raise PropertyChanged for values they accept. The static *_Max, *_Min and *_Increment
 * properties supply the limits those checks read. GetPayloadData and SetPayloadData turn the
 * record into a C1Packet payload tagged 116, and back again, using one fixed field order, so the
 * two methods must change together. SetPayloadData can hold back the per-field events through the
 * shared _SendNotification flag and raise one combined event instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
    public class CFVAnnotation : IRRoomRObj, INotifyPropertyChanged
    {
        #region Constructor and Destructor

        /// <summary>
        /// Backing store for every public property. The getters and Equals read it directly.
        /// Outside the constructor it is written only through the validating setters.
        /// </summary>
        SFVAnnotation _FVAnnotation;

        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it while decoding with
        /// notifications off, and sets it back to true on both its success path and its failure
        /// path, since a flag left false would silence every later event.
        /// </summary>
        bool _SendNotification = true;

        /// <summary>
        /// Establish the common constructor stuff
        /// </summary>
        public CFVAnnotation()
        {
            // A struct's string fields start as null. Setting them here keeps Title and Content
            // non-null even if an override of the virtual SetDefaultValues leaves them alone.
            _FVAnnotation.Title = string.Empty;
            _FVAnnotation.Content = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each field through the validating
        /// setters. No handler can be attached yet, so the events raised during the copy reach no
        /// one.
        /// </summary>
        public CFVAnnotation(CFVAnnotation fvannotation)
            : this()
        {
            SetValues(fvannotation);
        }

        ~CFVAnnotation()
        {
        }

        #endregion

        #region Public Properties

        public uint ID
        {
            get { return _FVAnnotation.ID; }
            // A value rejected by IsValidID is dropped without an error or an event, so the
            // previous ID stays in place.
            set
            {
                uint dataValue;

                dataValue = value;

                if (dataValue > uint.MaxValue)
                    dataValue = uint.MaxValue;

                if (dataValue < 0)
                    dataValue = 0;

                if (IsValidID(dataValue))
                {
                    _FVAnnotation.ID = dataValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Title
        {
            get { return _FVAnnotation.Title; }
            // A null title, or one longer than Title_Max (256) characters, is dropped. For
            // example, assigning a 300-character string keeps the old title and raises no event.
            set
            {
                string dataValue;

                dataValue = value;

                if (IsValidTitle(dataValue))
                {
                    _FVAnnotation.Title = dataValue;
                    OnPropertyChanged("Title");
                }
            }
        }

        public string Content
        {
            get { return _FVAnnotation.Content; }
            // Follows the same pattern as Title, with a cap of 10,000 characters taken from
            // Content_Max. A null value is also ignored.
            set
            {
                string dataValue;

                dataValue = value;

                if (IsValidContent(dataValue))
                {
                    _FVAnnotation.Content = dataValue;
                    OnPropertyChanged("Content");
                }
            }
        }

        public UInt16 AnnotationType
        {
            get { return _FVAnnotation.AnnotationType; }
            // Values above 32000 are clamped before validation instead of being rejected. Setting
            // 40000 stores 32000 and raises PropertyChanged for AnnotationType. The same clamp
            // applies to values decoded by SetPayloadData.
            set
            {
                UInt16 dataValue;

                dataValue = value;

                if (dataValue > 32000)
                    dataValue = 32000;

                if (dataValue < 0)
                    dataValue = 0;

                if (IsValidAnnotationType(dataValue))
                {
                    _FVAnnotation.AnnotationType = dataValue;
                    OnPropertyChanged("AnnotationType");
                }
            }
        }

        public uint RelatedObjectID
        {
            get { return _FVAnnotation.RelatedObjectID; }
            // Checked like ID, against the RelatedObjectID_* limits. A rejected value is dropped
            // without an event.
            set
            {
                uint dataValue;

                dataValue = value;

                if (dataValue > uint.MaxValue)
                    dataValue = uint.MaxValue;

                if (dataValue < 0)
                    dataValue = 0;

                if (IsValidRelatedObjectID(dataValue))
                {
                    _FVAnnotation.RelatedObjectID = dataValue;
                    OnPropertyChanged("RelatedObjectID");
                }
            }
        }

        #endregion

        #region Public Structures

        /// <summary>
        /// The layout attributes matter only for interop marshaling. GetPayloadData writes each
        /// field by hand, so the wire order is set there and not by this declaration.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SFVAnnotation
        {
            public UInt32 ID;
            public string Title;
            public string Content;
            public UInt16 AnnotationType;
            public uint RelatedObjectID;
        }

        #endregion

        #region ID Constants

        /// <summary>
        /// Limits read by IsValidID. With a minimum of 0, a maximum of uint.MaxValue and a step of
        /// 1, every uint value passes.
        /// </summary>
        public static uint ID_Max
        {
            get { return uint.MaxValue; }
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
            get { return "ID is a value that will uniquely identify an object."; }
        }

        public static uint ID_PropertyID
        {
            get { return 154; }
        }

        #endregion

        #region Title Constants

        /// <summary>
        /// IsValidTitle compares these bounds with title.Length, so they count characters, not
        /// encoded bytes.
        /// </summary>
        public static uint Title_Max
        {
            get { return 256; }
        }

        public static uint Title_Min
        {
            get { return 0; }
        }

        public static uint Title_Default
        {
            get { return 0; }
        }

        public static uint Title_Increment
        {
            get { return 1; }
        }

        public static byte Title_Precision
        {
            get { return 1; }
        }

        public static bool Title_ReadOnly
        {
            get { return false; }
        }

        public static uint Title_ArrayCount
        {
            get { return 0; }
        }

        public static string Title_Description
        {
            get { return "Title of the annotation"; }
        }

        public static uint Title_PropertyID
        {
            get { return 66058; }
        }

        #endregion

        #region Content Constants

        /// <summary>
        /// Character limit read by IsValidContent. Content_Description states the same 10,000 cap.
        /// </summary>
        public static uint Content_Max
        {
            get { return 10000; }
        }

        public static uint Content_Min
        {
            get { return 0; }
        }

        public static uint Content_Default
        {
            get { return 0; }
        }

        public static uint Content_Increment
        {
            get { return 1; }
        }

        public static byte Content_Precision
        {
            get { return 1; }
        }

        public static bool Content_ReadOnly
        {
            get { return false; }
        }

        public static uint Content_ArrayCount
        {
            get { return 0; }
        }

        public static string Content_Description
        {
            get { return "Content of the annotation comment.  Max 10,000 characters"; }
        }

        public static uint Content_PropertyID
        {
            get { return 66059; }
        }

        #endregion

        #region AnnotationType Constants

        /// <summary>
        /// The AnnotationType setter also clamps to the literal 32000, so that literal and this
        /// maximum must change together.
        /// </summary>
        public static UInt16 AnnotationType_Max
        {
            get { return 32000; }
        }

        public static UInt16 AnnotationType_Min
        {
            get { return 0; }
        }

        public static UInt16 AnnotationType_Default
        {
            get { return 0; }
        }

        public static UInt16 AnnotationType_Increment
        {
            get { return 1; }
        }

        public static byte AnnotationType_Precision
        {
            get { return 1; }
        }

        public static bool AnnotationType_ReadOnly
        {
            get { return false; }
        }

        public static uint AnnotationType_ArrayCount
        {
            get { return 0; }
        }

        public static string AnnotationType_Description
        {
            get { return "Annotation type"; }
        }

        public static uint AnnotationType_PropertyID
        {
            get { return 66060; }
        }

        #endregion

        #region RelatedObjectID Constants

        /// <summary>
        /// Limits read by IsValidRelatedObjectID. They equal the ID limits, so every uint value
        /// passes here too.
        /// </summary>
        public static uint RelatedObjectID_Max
        {
            get { return uint.MaxValue; }
        }

        public static uint RelatedObjectID_Min
        {
            get { return 0; }
        }

        public static uint RelatedObjectID_Default
        {
            get { return 0; }
        }

        public static uint RelatedObjectID_Increment
        {
            get { return 1; }
        }

        public static byte RelatedObjectID_Precision
        {
            get { return 1; }
        }

        public static bool RelatedObjectID_ReadOnly
        {
            get { return false; }
        }

        public static uint RelatedObjectID_ArrayCount
        {
            get { return 0; }
        }

        public static string RelatedObjectID_Description
        {
            get { return "ID of the object this annotation is tied to"; }
        }

        public static uint RelatedObjectID_PropertyID
        {
            get { return 66061; }
        }

        #endregion

        #region Public PropertyModel Methods

        /// <summary>
        /// Sets default values for all Properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so every default must pass validation, and
            // each one raises PropertyChanged if a handler is attached.
            ID = 0;
            Title = "";
            Content = "";
            AnnotationType = 0;
            RelatedObjectID = 0;
        }

        /// <summary>
        /// Sets object values from one instance to another.
        /// </summary>
        /// <param name="FVAnnotation">Source Object.</param>
        public void SetValues(CFVAnnotation fvannotation)
        {
            // Copies through the setters, so the source's values are validated again and each
            // raises its own event. The source's properties are read directly, so a null source
            // throws.
            ID = fvannotation.ID;
            Title = fvannotation.Title;
            Content = fvannotation.Content;
            AnnotationType = fvannotation.AnnotationType;
            RelatedObjectID = fvannotation.RelatedObjectID;
        }

        public override bool Equals(object other)
        {
            // Compares all five struct fields, with strings compared by value through ==. Null, or
            // an object of another type, fails the type test and yields false.
            if ((other is CFVAnnotation) &&
            (this._FVAnnotation.ID == ((CFVAnnotation)other)._FVAnnotation.ID) &&
            (this._FVAnnotation.Title == ((CFVAnnotation)other)._FVAnnotation.Title) &&
            (this._FVAnnotation.Content == ((CFVAnnotation)other)._FVAnnotation.Content) &&
            (this._FVAnnotation.AnnotationType == ((CFVAnnotation)other)._FVAnnotation.AnnotationType) &&
            (this._FVAnnotation.RelatedObjectID == ((CFVAnnotation)other)._FVAnnotation.RelatedObjectID))
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Verifies that the data contained in an instance of this class is valid.
        /// </summary>
        public virtual bool IsValid()
        {
            return
            IsValidID(_FVAnnotation.ID) ||
            IsValidTitle(_FVAnnotation.Title) ||
            IsValidContent(_FVAnnotation.Content) ||
            IsValidAnnotationType(_FVAnnotation.AnnotationType) ||
            IsValidRelatedObjectID(_FVAnnotation.RelatedObjectID);
        }

        /// <summary>
        /// Method converts global data values to a payload and returns the payload instance.
        /// Key-payloadClass criteria for value.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retValue = true;
            // The payload is initialized before the try because an out parameter must be assigned
            // on every path, including the one where building the body throws.
            C1Packet.InitPayload(out payload, 116, 7);

            try
            {
                uint packetIndex = 0;
                // Title and Content become nested sub-payloads, which SetPayloadData unwraps with
                // ByteArrayToPayload in the same order.
                C1Packet.SPayload TitlePayload = C1Packet.CreateStringPayload(_FVAnnotation.Title, 0);
                C1Packet.SPayload ContentPayload = C1Packet.CreateStringPayload(_FVAnnotation.Content, 0);
                // Body layout: a 4-byte ID, the Title sub-payload, the Content sub-payload, a
                // 2-byte AnnotationType and a 4-byte RelatedObjectID. With sub-payload lengths of
                // 20 and 30, the buffer is 4 + 20 + 30 + 2 + 4 = 60 bytes. The offset then
                // advances by those same Header.PayloadLength values, so the fields land back to
                // back.
                uint length = sizeof(UInt32) + TitlePayload.Header.PayloadLength + ContentPayload.Header.PayloadLength + sizeof(UInt16) + sizeof(uint);
                payload.Payload = new byte[length];
                // BitConverter writes in the machine's byte order, and SetPayloadData reads with
                // the same converter.
                BitConverter.GetBytes(_FVAnnotation.ID).CopyTo(payload.Payload, (int)packetIndex);
                packetIndex += sizeof(UInt32);
                C1Packet.PayloadToByteArray(TitlePayload).CopyTo(payload.Payload, (int)packetIndex);
                packetIndex += TitlePayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ContentPayload).CopyTo(payload.Payload, (int)packetIndex);
                packetIndex += ContentPayload.Header.PayloadLength;
                BitConverter.GetBytes(_FVAnnotation.AnnotationType).CopyTo(payload.Payload, (int)packetIndex);
                packetIndex += sizeof(UInt16);
                BitConverter.GetBytes(_FVAnnotation.RelatedObjectID).CopyTo(payload.Payload, (int)packetIndex);
                packetIndex += sizeof(uint);
                // Called only after the whole body buffer is filled, so it works on the final
                // contents.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building leaves the payload with its initialized header and
                // whatever body had been assigned, and the method reports false.
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Method gets payload information and converts into class data.
        /// Key-convert from payload to data and populate data
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retValue = true;

            // Only type 116, the tag GetPayloadData writes, is decoded. Any other type returns
            // false without touching the fields.
            if (payload.Header.PayloadType == 116)
            {
                try
                {
                    // With notifications off, each setter below still validates and stores its
                    // value but raises no event until the flag is restored.
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint packetIndex = 0;

                    // When isCopy is true, the stored ID is kept, but the index still skips the 4
                    // ID bytes so the later fields line up.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)packetIndex);

                    packetIndex += sizeof(UInt32);
                    // The index is passed by ref and not advanced here, so ByteArrayToPayload
                    // itself moves it past the Title sub-payload to where Content begins.
                    C1Packet.SPayload TitlePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetIndex);
                    // The text is decoded as UTF-8 and assigned through the setter, so a title
                    // over 256 characters is dropped and the previous title kept.
                    Title = Encoding.UTF8.GetString(TitlePayload.Payload);
                    C1Packet.SPayload ContentPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref packetIndex);
                    Content = Encoding.UTF8.GetString(ContentPayload.Payload);
                    // Read at the offset that the Content sub-payload left behind.
                    AnnotationType = BitConverter.ToUInt16(payload.Payload, (int)packetIndex);
                    packetIndex += sizeof(UInt16);
                    RelatedObjectID = BitConverter.ToUInt32(payload.Payload, (int)packetIndex);
                    packetIndex += sizeof(uint);

                    // One FVAnnotation event stands in for the per-field events that were held
                    // back. It is raised only when they were held back.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("FVAnnotation");
                    }
                }
                catch
                {
                    // Restores notifications after a failed read. Fields assigned before the
                    // exception keep their new values, so a short or malformed buffer can leave a
                    // partial update.
                    _SendNotification = true;
                    retValue = false;
                }
            }
            else
            {
                retValue = false;
            }

            return retValue;
        }
        #endregion

        #region Private PropertyModel Methods


        #region Validation Methods

        /// <summary>
        /// Rejects values outside ID_Min..ID_Max, then rejects values that are not a multiple of
        /// ID_Increment unless they equal ID_Max. With a step of 1 the second test never rejects
        /// anything.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retValue = true;

            if (id < ID_Min || id > ID_Max)
            {
                retValue = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// The null test runs before Length is read, so this check cannot throw.
        /// </summary>
        protected bool IsValidTitle(string title)
        {
            bool retValue = true;

            if (title == null || title.Length < Title_Min || title.Length > Title_Max)
            {
                retValue = false;
            }

            return retValue;
        }

        protected bool IsValidContent(string content)
        {
            bool retValue = true;

            if (content == null || content.Length < Content_Min || content.Length > Content_Max)
            {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Applies the same range-and-step rule as IsValidID: 32000 passes and 32001 fails,
        /// although the setter clamps before it calls this check.
        /// </summary>
        protected bool IsValidAnnotationType(UInt16 annotationtype)
        {
            bool retValue = true;

            if (annotationtype < AnnotationType_Min || annotationtype > AnnotationType_Max)
            {
                retValue = false;
            }
            else if (annotationtype % AnnotationType_Increment != 0 && annotationtype != AnnotationType_Max)
            {
                retValue = false;
            }

            return retValue;
        }

        protected bool IsValidRelatedObjectID(UInt32 relatedobjectid)
        {
            bool retValue = true;

            if (relatedobjectid < RelatedObjectID_Min || relatedobjectid > RelatedObjectID_Max)
            {
                retValue = false;
            }
            else if (relatedobjectid % RelatedObjectID_Increment != 0 && relatedobjectid != RelatedObjectID_Max)
            {
                retValue = false;
            }

            return retValue;
        }

        #endregion

        #endregion

        // ApplicationSpecificMethods
        #region Public ApplicationSpecific Methods
        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Event tied to the INotifyPropertyChanged interface
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Generates an OnPropertyChanged Event
        /// </summary>
        /// <param name="name">Name of the Property that has changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // An event needs both a subscriber and the _SendNotification flag. While
            // SetPayloadData has the flag cleared, events are dropped, not queued.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
