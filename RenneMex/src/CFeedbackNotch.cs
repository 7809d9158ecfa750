/*
 * Holds an index byte, a fixed-or-dynamic flag and a nested CFilter, and converts them to and from
 * a payload of type 130. Property setters clamp and validate a value before storing it in a packed
 * private struct, and raise PropertyChanged unless notifications are muted. GetPayloadData writes
 * the index byte, one flag byte, and then the serialized filter payload. SetPayloadData reads
 * those fields back in the same order through the property setters and hands the nested payload to
 * the filter. The static members give each property's range, default, step and identifier.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace RenneMex
{
    public class CFeedbackNotch : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for Index and FixedNode; the filter lives outside it as a separate
        /// object.
        /// </summary>
        private SFeedbackNotch _FeedbackNotch;
        private CFilter _Filter = new CFilter();
        /// <summary>
        /// Cleared only during a SetPayloadData call made with sendNotifications false, so that one
        /// summary notification replaces the per-property ones.
        /// </summary>
        private bool _SendNotification = true;

        //
        // Constructors / Destructors
        //
        public CFeedbackNotch()
        {
            // Goes through the property setters, so a subscriber added later never sees these
            // initial changes, but validation still runs on the defaults.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so the filter is set to its defaults with ID 1
        /// before the source values overwrite it.
        /// </summary>
        public CFeedbackNotch(CFeedbackNotch feedbacknotch)
            : this()
        {
            // Throws NullReferenceException when feedbacknotch is null, because SetValues reads
            // its members directly.
            SetValues(feedbacknotch);
        }

        ~CFeedbackNotch()
        {
        }

        //
        // Properties
        //
        public byte Index
        {
            get
            {
                return _FeedbackNotch.Index;
            }
            set
            {
                // Clamps to Index_Min..Index_Max before validating; with the bounds 0 and 255
                // every byte is already in range.
                byte val = value;
                if (val > Index_Max)
                    val = Index_Max;
                if (val < Index_Min)
                    val = Index_Min;
                // An invalid value is dropped without an exception, and neither the field nor the
                // notification changes.
                if (IsValidIndex(val))
                {
                    _FeedbackNotch.Index = val;
                    OnPropertyChanged("Index");
                }
            }
        }

        public bool FixedNode
        {
            get
            {
                return _FeedbackNotch.FixedNode;
            }
            set
            {
                bool val = value;
                // IsValidFixedNode accepts both values, so every assignment is stored and
                // notified.
                if (IsValidFixedNode(val))
                {
                    _FeedbackNotch.FixedNode = val;
                    OnPropertyChanged("FixedNode");
                }
            }
        }

        public CFilter Filter
        {
            get
            {
                return _Filter;
            }
            set
            {
                // Stores the reference as given and raises no PropertyChanged, unlike the other
                // setters.
                _Filter = value;
            }
        }

        //
        // Maximums, Minimums, Defaults and Valid prototypes
        //
        public static byte Index_Max { get { return 255; } }
        public static byte Index_Min { get { return 0; } }
        public static byte Index_Default { get { return 0; } }
        public static byte Index_Increment { get { return 1; } }
        public static byte Index_Precision { get { return 1; } }
        public static bool Index_ReadOnly { get { return false; } }
        public static uint Index_ArrayCount { get { return 0; } }
        public static string Index_Description { get { return "Index is the value used to order a set of objects."; } }
        public static uint Index_PropertyID { get { return 153; } }

        /// <summary>
        /// FixedNode metadata treats the bool as the range false..true with default false; the
        /// validation method does not read these values.
        /// </summary>
        public static bool FixedNode_Max { get { return true; } }
        public static bool FixedNode_Min { get { return false; } }
        public static bool FixedNode_Default { get { return false; } }
        public static bool FixedNode_Increment { get { return true; } }
        public static byte FixedNode_Precision { get { return 1; } }
        public static bool FixedNode_ReadOnly { get { return false; } }
        public static uint FixedNode_ArrayCount { get { return 0; } }
        public static string FixedNode_Description { get { return "FixedNode will state whether the node is fixed (true) or dynamic (false)"; } }
        public static uint FixedNode_PropertyID { get { return 220; } }

        //
        // Methods
        //
        public virtual void SetDefaultValues()
        {
            this.Index = Index_Default;
            this.FixedNode = FixedNode_Default;
            // The filter keeps its own defaults except ID, which is then forced to 1.
            this.Filter.SetDefaultValues();
            this.Filter.ID = 1;
        }

        public void SetValues(CFeedbackNotch feedbacknotch)
        {
            this.Index = feedbacknotch.Index;
            this.FixedNode = feedbacknotch.FixedNode;
            // Builds a new CFilter from the source's filter, so the two objects hold different
            // filter instances rather than sharing one.
            this.Filter = new CFilter(feedbacknotch.Filter);
        }

        public override bool Equals(object other)
        {
            // Compares the struct fields directly and delegates the filter comparison to
            // CFilter.Equals; a non-CFeedbackNotch or null argument gives false.
            return other is CFeedbackNotch
                && _FeedbackNotch.Index == ((CFeedbackNotch)other)._FeedbackNotch.Index
                && _FeedbackNotch.FixedNode == ((CFeedbackNotch)other)._FeedbackNotch.FixedNode
                && _Filter.Equals(((CFeedbackNotch)other)._Filter);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Checks only the two struct fields; the nested filter's validity is not consulted.
            return (IsValidIndex(_FeedbackNotch.Index)
                && IsValidFixedNode(_FeedbackNotch.FixedNode));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Runs before the try block, so a caller that gets false still receives an initialized
            // payload whose type is 130, the same value SetPayloadData requires.
            C1Packet.InitPayload(out payload, 130, 7);
            try
            {
                C1Packet.SPayload tempPayload;
                _Filter.GetPayloadData(out tempPayload);
                uint Index = 0;
                uint totalSize = 0;
                // Two bytes for Index and FixedNode plus the filter's payload length; for example,
                // a 10-byte filter payload gives a 12-byte buffer.
                totalSize = 2 + tempPayload.Header.PayloadLength;
                payload.Payload = new byte[totalSize];

                payload.Payload[Index++] = (byte)_FeedbackNotch.Index;
                (BitConverter.GetBytes(_FeedbackNotch.FixedNode)).CopyTo(payload.Payload, Index); Index++;
                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, Index); Index += tempPayload.Header.PayloadLength;

                // The outer length is recomputed only after the whole buffer has been filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (Exception)
            {
                // Any exception while building the buffer is turned into a false result.
                success = false;
            }
            return success;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Any other payload type is rejected without touching the object.
            if (payload.Header.PayloadType == 130)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;
                    uint Index = 0;
                    // Values pass through the setters, so out-of-range or invalid data is clamped
                    // or dropped instead of being stored raw.
                    this.Index = payload.Payload[Index++];
                    // BitConverter.ToBoolean reads one byte, and any nonzero byte gives true.
                    FixedNode = BitConverter.ToBoolean(payload.Payload, (int)(Index)); Index++;
                    // Reads the nested filter payload starting at offset 2 and advances Index past
                    // it.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    Filter.SetPayloadData(tempPayload, isCopy, sendNotifications);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // After a muted update, one notification named "FeedbackNotch" stands in
                        // for the individual property changes.
                        OnPropertyChanged("FeedbackNotch");
                    }
                }
                catch (Exception)
                {
                    // Restores notifications on failure; values assigned before the exception keep
                    // their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
                success = false;

            return success;
        }

        //
        // Maximum, minimum, increment and valid methods
        //
        protected bool IsValidIndex(byte index)
        {
            bool valid = true;
            // Rejects values outside the bounds, then values off the increment grid unless the
            // value equals the maximum; with step 1 any byte passes, for example 37 % 1 == 0.
            if (index < Index_Min || index > Index_Max)
                valid = false;
            else if (((index) % (Index_Increment) != 0) && (index != Index_Max))
                valid = false;
            return valid;
        }

        protected bool IsValidFixedNode(bool fixednode)
        {
            return true;
        }

        /// <summary>
        /// This method is ONLY for testing EQUALS!!! Hashcode function can not be changed
        /// to check if object is assigned to a list BEFORE or BEFORE or AFTER values are set!!
        /// </summary>
        public bool FilterEquals(CFilter other)
        {
            return _Filter.Equals(other);
        }

        //
        // Notification methods
        //
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is subscribed and notifications are not muted.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        //
        // private structures
        //
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SFeedbackNotch
        {
            /// <summary>
            /// Pack = 1 with sequential layout keeps the two fields adjacent with no padding for
            /// marshaling.
            /// </summary>
            public byte Index;                       // Index
            public bool FixedNode;                       // FixedNode
        }
    }
}
