/*
 * Holds an application identifier limited to 0..500000 together with nested CVersion and CKernel
 * objects, and converts them to and from a packet of type 26. GetPacketData writes four identifier
 * bytes, then the version payload, then the kernel payload. SetPacketData reads them back in that
 * same order, advancing one shared offset through the buffer. The ApplicationID setter clamps and
 * validates before storing in a packed private struct and raises PropertyChanged when a handler is
 * subscribed. Copying builds new CVersion and CKernel instances from the source.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace RenneMex
{
    public class CFileContainer : IRCommand, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for ApplicationID only; Version and Kernel are separate objects held by
        /// reference.
        /// </summary>
        private SFileContainer _FileContainer;
        private CVersion _Version = new CVersion();
        private CKernel _Kernel = new CKernel();
        private bool _SendNotification = true;

        //
        // Constructors / Destructors
        //
        public CFileContainer()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults run first, then every field is overwritten from the source; a null argument
        /// throws when SetValues reads it.
        /// </summary>
        public CFileContainer(CFileContainer filecontainer)
            : this()
        {
            SetValues(filecontainer);
        }

        ~CFileContainer()
        {
        }

        //
        // Properties
        //
        public uint ApplicationID
        {
            get
            {
                return _FileContainer.ApplicationID;
            }
            set
            {
                uint val = value;
                // Clamps large values to the upper bound, so for example 600000 is stored as
                // 500000 instead of being rejected.
                if (val > 500000)
                    val = 500000;
                if (val < 0)
                    val = 0;
                if (IsValidApplicationID(val))
                {
                    _FileContainer.ApplicationID = val;
                    OnPropertyChanged("ApplicationID");
                }
            }
        }

        public CVersion Version
        {
            get
            {
                return _Version;
            }
            set
            {
                // Replaces the reference without validation or notification.
                _Version = value;
            }
        }

        public CKernel Kernel
        {
            get
            {
                return _Kernel;
            }
            set
            {
                // Replaces the reference without validation or notification.
                _Kernel = value;
            }
        }

        //
        // Methods
        //
        public virtual void SetDefaultValues()
        {
            this.ApplicationID = 0;
            this.Version.SetDefaultValues();
            // Each nested object keeps its own defaults except ID, which is forced to 1.
            this.Version.ID = 1;
            this.Kernel.SetDefaultValues();
            this.Kernel.ID = 1;
        }

        public void SetValues(CFileContainer filecontainer)
        {
            this.ApplicationID = filecontainer.ApplicationID;
            // New instances built from the source's objects, so the copy does not share its
            // Version or Kernel with the source.
            this.Version = new CVersion(filecontainer.Version);
            this.Kernel = new CKernel(filecontainer.Kernel);
        }

        public override bool Equals(object other)
        {
            // Compares the identifier directly and delegates the nested comparisons to
            // CVersion.Equals and CKernel.Equals.
            return other is CFileContainer
                && _FileContainer.ApplicationID == ((CFileContainer)other)._FileContainer.ApplicationID
                && _Version.Equals(((CFileContainer)other)._Version)
                && _Kernel.Equals(((CFileContainer)other)._Kernel);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Checks only ApplicationID; the nested version and kernel are not validated here.
            return IsValidApplicationID(_FileContainer.ApplicationID);
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Type 26 is the value SetPacketData checks for when reading a packet back.
            C1Packet.InitPacket(out packet, 26, 7);

            C1Packet.SPayload tempPayload;
            _Version.GetPayloadData(out tempPayload);
            C1Packet.SPayload tempPayload2;
            _Kernel.GetPayloadData(out tempPayload2);

            uint Index = 0;
            uint totalSize = 0;
            // Four bytes for the identifier plus both nested payload lengths; for example,
            // payloads of 6 and 20 bytes give a 30-byte buffer.
            totalSize = 4 + tempPayload.Header.PayloadLength + tempPayload2.Header.PayloadLength;
            packet.Payload.Payload = new byte[totalSize];

            (BitConverter.GetBytes(_FileContainer.ApplicationID)).CopyTo(packet.Payload.Payload, Index); Index += 4;
            C1Packet.PayloadToByteArray(tempPayload).CopyTo(packet.Payload.Payload, Index); Index += tempPayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(tempPayload2).CopyTo(packet.Payload.Payload, Index); Index += tempPayload2.Header.PayloadLength;

            // Unlike CFeedbackNotch.GetPayloadData, there is no try block here, so exceptions from
            // the nested objects reach the caller.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            if (packet.Payload.Header.PayloadType == 26)
            {
                try
                {
                    uint Index = 0;
                    // Goes through the setter, so an identifier above 500000 is clamped rather
                    // than stored as read.
                    ApplicationID = BitConverter.ToUInt32(packet.Payload.Payload, (int)Index); Index += 4;
                    // Reads the version payload at offset 4; the shared Index then points at the
                    // kernel payload.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref Index);
                    // Always passes isCopy false and sendNotifications true, and the boolean
                    // result of each nested call is not checked.
                    Version.SetPayloadData(tempPayload, false, true);
                    C1Packet.SPayload tempPayload2 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref Index);
                    Kernel.SetPayloadData(tempPayload2, false, true);
                }
                catch (Exception)
                {
                    // Any exception yields false, but fields already assigned before the failure
                    // keep their new values.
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
        protected bool IsValidApplicationID(uint applicationid)
        {
            bool valid = true;
            // With step 1 every in-range value passes the increment test, so only values above
            // 500000 are invalid.
            if (applicationid < 0 || applicationid > 500000)
                valid = false;
            else if (((applicationid) % (1) != 0) && (applicationid != 500000))
                valid = false;
            return valid;
        }

        /// <summary>
        /// This method is ONLY for testing EQUALS!!! Hashcode function can not be changed
        /// to check if object is assigned to a list BEFORE or BEFORE or AFTER values are set!!
        /// </summary>
        public bool VersionEquals(CVersion other)
        {
            return _Version.Equals(other);
        }

        /// <summary>
        /// This method is ONLY for testing EQUALS!!! Hashcode function can not be changed
        /// to check if object is assigned to a list BEFORE or BEFORE or AFTER values are set!!
        /// </summary>
        public bool KernelEquals(CKernel other)
        {
            return _Kernel.Equals(other);
        }

        //
        // Notification methods
        //
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is subscribed and notifications are enabled.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        //
        // private structures
        //
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SFileContainer
        {
            /// <summary>
            /// Four bytes under Pack = 1, matching the four bytes the packet reserves for the
            /// identifier.
            /// </summary>
            public uint ApplicationID;               // ApplicationID
        }
    }
}
