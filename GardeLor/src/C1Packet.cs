/*
 * Builds, serializes and parses a two-level binary framing: a packet header followed by one
 * payload, where each payload is an 8-byte header plus raw data that may itself hold nested
 * payloads. Callers fill a struct through InitPacket or InitPayload, attach data bytes, then call
 * CalculatePacketLength or CalculatePayloadLength before PacketToByteArray or PayloadToByteArray,
 * because those size their output from the stored length fields. The readers advance a shared ref
 * index, so several items can be read one after another from one buffer. Other helpers convert
 * typed values to and from bytes, Base64 XML elements and fixed-width number text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;


namespace GardeLor
{
    public partial class C1Packet
    {
        #region Constants
        /// <summary>
        /// Written as the first 8 bytes of every packet by PacketToByteArray; ByteArrayToPacket
        /// parses further only when the 8 bytes at the index equal this value.
        /// </summary>
        public const ulong PacketSignature = (ulong)0xFEEDFEEDFEEDFEED;
        /// <summary>
        /// Stamped into new packets by InitPacket; the readers in this file do not compare it.
        /// </summary>
        public const ushort PacketVersion = (ushort)3;
        #endregion
        #region Types
        /// <summary>
        /// Payload header; with Pack = 1, Marshal.SizeOf gives 2 + 4 + 2 = 8 bytes, the header size
        /// used by every length calculation here. Field order matches the order the byte converters
        /// read and write. PayloadLength counts these 8 header bytes plus the data, not the data
        /// alone.
        /// </summary>
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public struct SPayloadHeader
        {
            public UInt16 PayloadType;
            public UInt32 PayloadLength;
            public UInt16 PayloadVersion;
        }

        /// <summary>
        /// A payload as held in memory: the header plus a managed data array. Only the header's
        /// marshalled size enters the length arithmetic; the data size is taken from the array's
        /// length.
        /// </summary>
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public struct SPayload
        {
            public SPayloadHeader Header;
            public Byte[] Payload;
        }

        /// <summary>
        /// Packet header; packed, it is 8 + 4 + 2 + 8 + 8 = 30 bytes. PacketLength covers this
        /// header plus the whole payload, including the payload's own header.
        /// </summary>
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public struct SPacketHeader
        {
            public UInt64 PacketSignature;
            public UInt32 PacketLength;
            public UInt16 PacketVersion;
            public UInt64 Reserved1;
            public UInt64 Reserved2;
        }

        /// <summary>
        /// A full packet: one header and exactly one top-level payload.
        /// </summary>
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public struct SPacket
        {
            public SPacketHeader Header;
            public SPayload Payload;
            /// <summary>
            /// Copy constructor that duplicates the data array, so changing the new packet's bytes
            /// leaves the source untouched. Requires other.Payload.Payload to be non-null, which is
            /// not the case for the default packet ByteArrayToPacket returns on a signature
            /// mismatch.
            /// </summary>
            public SPacket(SPacket other)
            {
                Header.PacketLength = other.Header.PacketLength;
                Header.PacketSignature = other.Header.PacketSignature;
                Header.PacketVersion = other.Header.PacketVersion;
                Header.Reserved1 = other.Header.Reserved1;
                Header.Reserved2 = other.Header.Reserved2;

                Payload.Header.PayloadLength = other.Payload.Header.PayloadLength;
                Payload.Header.PayloadType = other.Payload.Header.PayloadType;
                Payload.Header.PayloadVersion = other.Payload.Header.PayloadVersion;
                Payload.Payload = new byte[other.Payload.Payload.Length];
                other.Payload.Payload.CopyTo(Payload.Payload, 0);
            }
        }


        /// <summary>
        /// Maps a type identifier to the CLR type that BytesToObject produces for it; UTF8_String
        /// has no entry here, although the byte converters handle it.
        /// </summary>
        public static Dictionary<Constants.EDataType, System.Type> RoomRTypeIDToCLRType =
        new Dictionary<Constants.EDataType, System.Type> { { Constants.EDataType.Boolean, typeof(bool) },
                                                         { Constants.EDataType.UInt_8, typeof(byte) },
                                                         { Constants.EDataType.UInt_16, typeof(UInt16) },
                                                         { Constants.EDataType.UInt_32, typeof(UInt32) },
                                                         { Constants.EDataType.UInt_64, typeof(UInt64) },
                                                         { Constants.EDataType.Int_16, typeof(Int16) },
                                                         { Constants.EDataType.Int_32, typeof(Int32) },
                                                         { Constants.EDataType.Int_64, typeof(Int64) },
                                                         { Constants.EDataType.Decimal, typeof(Decimal) }};

        /// <summary>
        /// Reverse of RoomRTypeIDToCLRType with the same nine pairs, for finding the identifier to
        /// pass to ObjectToBytes from a value's runtime type.
        /// </summary>
        public static Dictionary<System.Type, Constants.EDataType> CLRTypeToRoomRTypeID =
        new Dictionary<System.Type, Constants.EDataType> { { typeof(bool), Constants.EDataType.Boolean },
                                                         { typeof(byte), Constants.EDataType.UInt_8 },
                                                         { typeof(UInt16), Constants.EDataType.UInt_16 },
                                                         { typeof(UInt32), Constants.EDataType.UInt_32 },
                                                         { typeof(UInt64), Constants.EDataType.UInt_64 },
                                                         { typeof(Int16), Constants.EDataType.Int_16 },
                                                         { typeof(Int32), Constants.EDataType.Int_32 },
                                                         { typeof(Int64), Constants.EDataType.Int_64 },
                                                         { typeof(Decimal), Constants.EDataType.Decimal }};
        #endregion
        #region Functions
        /// <summary>
        /// Reads one payload starting at index and leaves index just past its data, so the caller
        /// can read the next item from the same buffer. Fields are read in host byte order through
        /// BitConverter. Example: at index 0, a header with PayloadLength 11 followed by 3 data
        /// bytes leaves index at 11.
        /// </summary>
        public static SPayload ByteArrayToPayload(byte[] byteArray, ref uint index)
        {
            SPayload payload = new SPayload();

            payload.Header.PayloadType = BitConverter.ToUInt16(byteArray, (int)index);
            // Marshal.SizeOf of a UInt16 is 2, so each step advances by that field's width.
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(payload.Header.PayloadType);

            payload.Header.PayloadLength = BitConverter.ToUInt32(byteArray, (int)index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(payload.Header.PayloadLength);

            payload.Header.PayloadVersion = BitConverter.ToUInt16(byteArray, (int)index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(payload.Header.PayloadVersion);

            // 8 for the packed header.
            uint headerSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(payload.Header);
            // Rejects a length below the header size, for which the uint subtraction below would
            // wrap around. Also rejects a data count larger than what remains after index; the
            // test is written as a subtraction so it cannot overflow.
            if (payload.Header.PayloadLength < headerSize
                || payload.Header.PayloadLength - headerSize > (uint)byteArray.Length - index)
            {
                throw new ArgumentOutOfRangeException("byteArray", "Payload length does not match the available data.");
            }

            uint dataCount = payload.Header.PayloadLength - headerSize;
            payload.Payload = new byte[(UInt32)dataCount];
            // Copies byte by byte, moving the caller's index along with it.
            for (int i = 0; i < dataCount; ++i)
            {
                payload.Payload[i] = byteArray[index++];
            }

            return payload;
        }

        /// <summary>
        /// Parses a packet header at index, then its payload. If the first 8 bytes differ from
        /// PacketSignature, index is left unchanged and a default packet comes back, with all
        /// header fields zero and a null data array. Callers can detect that case by checking
        /// Header.PacketSignature. Each advance uses sizeof, totalling the 30-byte packed header.
        /// </summary>
        public static SPacket ByteArrayToPacket(byte[] byteArray, ref uint index)
        {
            SPacket packet = new SPacket();

            packet.Header.PacketSignature = BitConverter.ToUInt64(byteArray, (int)index);
            if (packet.Header.PacketSignature == PacketSignature)
            {
                index += sizeof(UInt64);

                packet.Header.PacketLength = BitConverter.ToUInt32(byteArray, (int)index);
                index += sizeof(UInt32);

                packet.Header.PacketVersion = BitConverter.ToUInt16(byteArray, (int)index);
                index += sizeof(UInt16);

                packet.Header.Reserved1 = BitConverter.ToUInt64(byteArray, (int)index);
                index += sizeof(UInt64);

                packet.Header.Reserved2 = BitConverter.ToUInt64(byteArray, (int)index);
                index += sizeof(UInt64);

                // The payload's own PayloadLength, not PacketLength, decides how many bytes are
                // consumed here.
                packet.Payload = C1Packet.ByteArrayToPayload(byteArray, ref index);
            }

            return packet;
        }

        /// <summary>
        /// Serializes into an array sized from Header.PayloadLength, so CalculatePayloadLength or
        /// CreateStringPayload must have set it first. A length shorter than 8 plus the data makes
        /// CopyTo throw; a longer one leaves trailing zero bytes. Example: 3 data bytes with
        /// PayloadLength 11 give 2 + 4 + 2 header bytes followed by the data.
        /// </summary>
        public static byte[] PayloadToByteArray(SPayload payload)
        {
            byte[] byteArray = new byte[payload.Header.PayloadLength];
            uint index = (uint)0;

            BitConverter.GetBytes(payload.Header.PayloadType).CopyTo(byteArray, index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(payload.Header.PayloadType);

            BitConverter.GetBytes(payload.Header.PayloadLength).CopyTo(byteArray, index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(payload.Header.PayloadLength);

            BitConverter.GetBytes(payload.Header.PayloadVersion).CopyTo(byteArray, index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(payload.Header.PayloadVersion);

            payload.Payload.CopyTo(byteArray, index);
            index += (uint)payload.Payload.Length;

            return byteArray;
        }

        /// <summary>
        /// Works like PayloadToByteArray for a whole packet: the array is PacketLength bytes, so
        /// CalculatePacketLength must run first. The 30-byte packet header is written first, then
        /// the payload header and data inline, which is the layout ByteArrayToPacket reads.
        /// </summary>
        public static byte[] PacketToByteArray(SPacket packet)
        {
            byte[] byteArray = new byte[packet.Header.PacketLength];
            uint index = (uint)0;

            BitConverter.GetBytes(packet.Header.PacketSignature).CopyTo(byteArray, index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(packet.Header.PacketSignature);

            BitConverter.GetBytes(packet.Header.PacketLength).CopyTo(byteArray, index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(packet.Header.PacketLength);

            BitConverter.GetBytes(packet.Header.PacketVersion).CopyTo(byteArray, index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(packet.Header.PacketVersion);

            BitConverter.GetBytes(packet.Header.Reserved1).CopyTo(byteArray, index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(packet.Header.Reserved1);

            BitConverter.GetBytes(packet.Header.Reserved2).CopyTo(byteArray, index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(packet.Header.Reserved2);

            BitConverter.GetBytes(packet.Payload.Header.PayloadType).CopyTo(byteArray, index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(packet.Payload.Header.PayloadType);

            BitConverter.GetBytes(packet.Payload.Header.PayloadLength).CopyTo(byteArray, index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(packet.Payload.Header.PayloadLength);

            BitConverter.GetBytes(packet.Payload.Header.PayloadVersion).CopyTo(byteArray, index);
            index += (uint)System.Runtime.InteropServices.Marshal.SizeOf(packet.Payload.Header.PayloadVersion);

            packet.Payload.Payload.CopyTo(byteArray, index);
            index += (uint)packet.Payload.Payload.Length;

            return byteArray;
        }

        /// <summary>
        /// Starts with an empty data array so CalculatePayloadLength works before any data is
        /// attached (it would give 8); PayloadLength stays 0 until then.
        /// </summary>
        public static void InitPayload(out SPayload payload, UInt16 payloadType, UInt16 payloadVersion)
        {
            payload = new SPayload();
            payload.Header.PayloadType = payloadType;
            payload.Header.PayloadVersion = payloadVersion;

            payload.Payload = new byte[0];
        }

        /// <summary>
        /// Sets signature and version and an empty payload of the given type; both length fields
        /// stay 0 until CalculatePacketLength runs.
        /// </summary>
        public static void InitPacket(out SPacket packet, UInt16 payloadType, UInt16 payloadVersion)
        {
            packet = new SPacket();
            packet.Header.PacketSignature = C1Packet.PacketSignature;
            packet.Header.PacketVersion = C1Packet.PacketVersion;

            C1Packet.InitPayload(out packet.Payload, payloadType, payloadVersion);
        }

        /// <summary>
        /// The payload length is recomputed first because the packet length adds it to the 30-byte
        /// header. Example: 3 data bytes give PayloadLength 11 and PacketLength 41.
        /// </summary>
        public static void CalculatePacketLength(ref SPacket packet)
        {
            CalculatePayloadLength(ref packet.Payload);
            packet.Header.PacketLength = (uint)System.Runtime.InteropServices.Marshal.SizeOf(packet.Header) + packet.Payload.Header.PayloadLength;
        }

        /// <summary>
        /// Header size 8 plus the data array length; the data array must be non-null.
        /// </summary>
        public static void CalculatePayloadLength(ref SPayload payload)
        {
            payload.Header.PayloadLength = (uint)System.Runtime.InteropServices.Marshal.SizeOf(payload.Header) + (uint)payload.Payload.Length;
        }

        /// <summary>
        /// Returns a payload ready to serialize: its data is the UTF-8 encoding of str, its version
        /// is fixed at 1 and PayloadLength is already set. The length counts bytes, not characters:
        /// "é" encodes to 2 bytes, so PayloadLength is 10.
        /// </summary>
        public static SPayload CreateStringPayload(string str, ushort dataType)
        {
            SPayload payload = new SPayload();
            payload.Header.PayloadType = dataType;
            payload.Header.PayloadVersion = (ushort)1;

            payload.Payload = Encoding.UTF8.GetBytes(str);
            payload.Header.PayloadLength = (uint)(System.Runtime.InteropServices.Marshal.SizeOf(payload.Header) + payload.Payload.Length);

            return payload;
        }

        /// <summary>
        /// Wraps bytes as a BinaryData element holding Base64 text and the original byte count, the
        /// form XElementToBinary reads back.
        /// </summary>
        public static XElement BinaryToXElement(Byte[] data)
        {
            String dataB64 = Convert.ToBase64String(data);

            XElement binElement = new XElement("BinaryData",
                                                new XAttribute("Encoding", "Base64"),
                                                new XAttribute("DataLength", data.Length.ToString()),
                                                dataB64);
            return binElement;
        }

        /// <summary>
        /// Decodes the element's Base64 text and checks it against the DataLength attribute.
        /// First() throws if that attribute is missing. A length mismatch fires Debug.Assert (debug
        /// builds only) and returns null. The Encoding attribute is not read.
        /// </summary>
        public static Byte[] XElementToBinary(XElement binElement)
        {
            XAttribute binElementDataLengthAttrib = binElement.Attributes("DataLength").First();
            Byte[] binaryData = Convert.FromBase64String(binElement.Value);

            if (Convert.ToInt32(binElementDataLengthAttrib.Value) == binaryData.Length)
            {
                return binaryData;
            }
            else
            {
                Debug.Assert(false, "Mismatched data lengths.");
                return null;
            }
        }

        //Command line functions
        static char[] hexChars = { 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };

        /// <summary>
        /// Renders a decimal as text exactly padding characters wide when it fits. The en-US format
        /// keeps '.' as the separator. The text is cut to min(padding, numberLength) characters,
        /// and trailing zeros or a dangling point are dropped while a '.' remains. Zeros are then
        /// inserted after any minus sign until padding is reached. Examples with padding 4: 2.50
        /// with numberLength 4 goes "2.50" → "2.5" → "02.5"; -5 with numberLength 2 gives "-005".
        /// </summary>
        public static string ConvertNumberToString(decimal number, uint padding, int numberLength)
        {
            String str = string.Format(new CultureInfo("en-US"), "{0}", number);

            //Remove decimal places
            str = str.Substring(0, (int)Math.Min(str.Length, Math.Min(padding, numberLength)));
            while (str.Contains(".") && (str[str.Length - 1] == '0' || str[str.Length - 1] == '.'))
            {
                str = str.Substring(0, (str.Length - 1));
            }

            // Zeros go after a leading minus sign so the sign stays first.
            int index = number < decimal.Zero ? 1 : 0;
            while (str.Length < padding)
            {
                str = str.Insert(index, "0");
            }
            return str;
        }

        /// <summary>
        /// Reads length characters at index as a number and always advances index by length, even
        /// when the result is 0. If any character in hexChars (a–f, A–F) appears, the text is
        /// parsed as a hexadecimal Int32, and a failed parse leaves 0. Otherwise Convert.ToDecimal
        /// applies en-US rules and throws on malformed text. Examples: "00FF" gives 255, "0010"
        /// gives 10, "02.5" gives 2.5. Substring throws if fewer than length characters remain.
        /// </summary>
        public static decimal ConvertStringToNumber(string payload, ref int index, uint length)
        {
            decimal number = new decimal();
            string strNumber = payload.Substring(index, (int)length);

            index += (int)length;

            if (strNumber.IndexOfAny(hexChars) != -1)
            {
                Int32 value = Int32.MinValue;
                if (Int32.TryParse(strNumber, NumberStyles.HexNumber, new CultureInfo("en-US"), out value))
                {
                    number = Convert.ToDecimal(value);
                }
            }
            else
            {
                number = Convert.ToDecimal(strNumber, new CultureInfo("en-US"));
            }

            return number;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Turns raw bytes into a boxed value of the type named by datatype; unknown identifiers
        /// give null. For integer types, data.Length chooses the reading. One byte is the value
        /// itself. Four bytes are read as a float for UInt_8, Int_16 and UInt_16, and as a 32-bit
        /// integer for the wider types. Any other length is read as 16 bits for UInt_8 and at the
        /// type's own width otherwise. Boolean looks only at the first byte.
        /// </summary>
        public static Object BytesToObject(Constants.EDataType datatype , byte[] data)
        {
            Object value = null;

            switch (datatype)
            {
                case Constants.EDataType.Boolean:
                    value = (Boolean)BitConverter.ToBoolean(data, 0);
                    break;
                case Constants.EDataType.UInt_8:
                    if (data.Length == 1)
                    {
                        value = (Byte)data[0];
                    }
                    else if (data.Length == 4)
                    {
                        // A 4-byte value here is a float, and the cast drops the fraction, e.g.
                        // 3.7f becomes 3.
                        value = (Byte)BitConverter.ToSingle(data, 0);
                    }
                    else //(data.Length == 2)
                    {
                        value = (Byte)BitConverter.ToUInt16(data, 0);
                    }
                    break;
                case Constants.EDataType.Int_16:
                    if (data.Length == 1)
                    {
                        value = (Int16)data[0];
                    }
                    else if (data.Length == 4)
                    {
                        value = (Int16)BitConverter.ToSingle(data, 0);
                    }
                    else //(data.Length == 2)
                    {
                        value = (Int16)BitConverter.ToInt16(data, 0);
                    }
                    break;
                case Constants.EDataType.Int_32: 
                    if (data.Length == 1)
                    {
                        value = (Int32)data[0];
                    }
                    else if (data.Length == 4)
                    {
                        value = (Int32)BitConverter.ToInt32(data, 0); 
                    }
                    else //(data.Length == 2)
                    {
                        value = (Int32)BitConverter.ToInt32(data, 0);
                    }
                    break;
                case Constants.EDataType.Int_64:
                    if (data.Length == 1)
                    {
                        value = (Int64)data[0];
                    }
                    else if (data.Length == 4)
                    {
                        value = (Int64)BitConverter.ToInt32(data, 0); 
                    }
                    else //(data.Length == 2)
                    {
                        value = (Int64)BitConverter.ToInt64(data, 0);
                    }
                    break;
                case Constants.EDataType.UInt_16:
                    if (data.Length == 1)
                    {
                        value = (UInt16)data[0];
                    }
                    else if (data.Length == 4)
                    {
                        value = (UInt16)BitConverter.ToSingle(data, 0);
                    }
                    else //(data.Length == 2)
                    {
                        value = (UInt16)BitConverter.ToUInt16(data, 0);
                    }
                    break;
                case Constants.EDataType.UInt_32:
                    if (data.Length == 1)
                    {
                        value = (UInt32)data[0];
                    }
                    else if (data.Length == 4)
                    {
                        value = (UInt32)BitConverter.ToUInt32(data, 0); 
                    }
                    else //(data.Length == 2)
                    {
                        value = (UInt32)BitConverter.ToUInt32(data, 0);
                    }
                    break;
                case Constants.EDataType.UInt_64:
                    if (data.Length == 1)
                    {
                        value = (UInt64)data[0];
                    }
                    else if (data.Length == 4)
                    {
                        value = (UInt64)BitConverter.ToUInt32(data, 0);  
                    }
                    else //(data.Length == 2)
                    {
                        value = (UInt64)BitConverter.ToUInt64(data, 0);
                    }
                    break;
                case Constants.EDataType.Decimal:
                    // Decimal travels as a 4-byte float, the form ObjectToBytes writes, so only
                    // float precision survives a round trip.
                    value = (Decimal)Convert.ToDecimal(BitConverter.ToSingle(data, 0));
                    break;
                case Constants.EDataType.UTF8_String:
                    // Decodes every byte of data as UTF-8.
                    value = (String)Encoding.UTF8.GetString(data, 0, data.Length); 
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// The numeric overloads cast the identifier to Constants.EDataType; a value matching no
        /// case yields null.
        /// </summary>
        public static Object BytesToObject(byte datatype, byte[] data)
        {
            return BytesToObject((Constants.EDataType)datatype, data);
        }

        public static Object BytesToObject(ushort datatype, byte[] data)
        {
            return BytesToObject((Constants.EDataType)datatype, data);
        }

        public static Object BytesToObject(uint datatype, byte[] data)
        {
            return BytesToObject((Constants.EDataType)datatype, data);
        }

        /// <summary>
        /// Inverse of BytesToObject at native width. Each integer type yields exactly its own byte
        /// count in host order, UInt_8 a single byte, Decimal a 4-byte float and UTF8_String its
        /// UTF-8 bytes; unknown identifiers give null. The casts unbox, so obj must be a boxed
        /// value of exactly the matching CLR type: a boxed Int32 passed as Int_16 throws
        /// InvalidCastException.
        /// </summary>
        public static byte[] ObjectToBytes(Constants.EDataType datatype, Object obj)
        {
            byte[] value = null;
            switch (datatype)
            {
                case Constants.EDataType.Boolean:
                    value = (byte[])BitConverter.GetBytes((Boolean)obj);
                    break;
                case Constants.EDataType.UInt_8:
                    value = new byte[1];
                    value[0] = (Byte)obj;
                    break;
                case Constants.EDataType.Int_16:
                    value = (byte[])BitConverter.GetBytes((Int16)obj);
                    break;
                case Constants.EDataType.Int_32:
                    value = (byte[])BitConverter.GetBytes((Int32)obj);
                    break;
                case Constants.EDataType.Int_64:
                    value = (byte[])BitConverter.GetBytes((Int64)obj);
                    break;
                case Constants.EDataType.UInt_16:
                    value = (byte[])BitConverter.GetBytes((UInt16)obj);
                    break;
                case Constants.EDataType.UInt_32:
                    value = (byte[])BitConverter.GetBytes((UInt32)obj);
                    break;
                case Constants.EDataType.UInt_64:
                    value = (byte[])BitConverter.GetBytes((UInt64)obj);
                    break;
                case Constants.EDataType.Decimal:
                    // Narrowed to a 4-byte float, matching the Decimal branch of BytesToObject;
                    // digits beyond float precision are lost.
                    value = (byte[])BitConverter.GetBytes(decimal.ToSingle((decimal)obj));
                    break;
                case Constants.EDataType.UTF8_String:
                    value = (byte[])Encoding.UTF8.GetBytes((String)obj);
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Same numeric-identifier overloads as for BytesToObject.
        /// </summary>
        public static byte[] ObjectToBytes(uint datatype, Object obj)
        {
            return ObjectToBytes((Constants.EDataType)datatype, obj);
        }

        public static byte[] ObjectToBytes(byte datatype, Object obj)
        {
            return ObjectToBytes((Constants.EDataType)datatype, obj);
        }

        public static byte[] ObjectToBytes(ushort datatype, Object obj)
        {
            return ObjectToBytes((Constants.EDataType)datatype, obj);
        }
        #endregion
    }
}
