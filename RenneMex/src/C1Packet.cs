/*
 * Encodes and decodes a framed binary format. A packet is a 30-byte header followed by one
 * payload, and each payload is an 8-byte header (type, total length, version) followed by its
 * body. Writers fill the body, then call CalculatePacketLength or CalculatePayloadLength before
 * PacketToByteArray or PayloadToByteArray, because those allocate exactly the stored length.
 * Readers pass a shared ref index so nested payloads can be read one after another from the same
 * buffer. Helpers convert typed values to and from bytes, Base64 XML and padded number strings.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System;
using System.Linq;
using System.Text;

namespace RenneMex
{
	public class C1Packet
	{
		#region Constants (ArmIP Protocol)
		/// <summary>
		/// ByteArrayToPacket reads the rest of the header only when the first 8 bytes equal this
		/// value.
		/// </summary>
		public const ulong PacketSignature = 0xFEEDFEEDFEEDFEED;
		public const ushort PacketVersion = 7;
		#endregion
		#region Declarations (ArmIP Protocol)
		#region Structures
		/// <summary>
		/// Pack = 1 makes Marshal.SizeOf of the header 30 bytes (8+4+2+8+8), which
		/// CalculatePacketLength adds to the payload length.
		/// </summary>
		[SerializableAttribute, StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		public struct SPacket
		{
			public SPacketHeader Header;
			public SPayload Payload;
			
			/// <summary>
			/// Allocates a new body array rather than sharing other's buffer. other.Payload.Payload
			/// must not be null, or reading its Length throws NullReferenceException.
			/// </summary>
			public SPacket(SPacket other)
			{
				this.Header.PacketLength = other.Header.PacketLength;
				this.Header.PacketSignature = other.Header.PacketSignature;
				this.Header.PacketVersion = other.Header.PacketVersion;
				this.Header.Reserved1 = other.Header.Reserved1;
				this.Header.Reserved2 = other.Header.Reserved2;
				this.Payload.Header.PayloadLength = other.Payload.Header.PayloadLength;
				this.Payload.Header.PayloadType = other.Payload.Header.PayloadType;
				this.Payload.Header.PayloadVersion = other.Payload.Header.PayloadVersion;
				this.Payload.Payload = new byte[other.Payload.Payload.Length];
                other.Payload.Payload.CopyTo(this.Payload.Payload, 0);
			}
		}
		
		/// <summary>
		/// The field order is the wire order used by PacketToByteArray and ByteArrayToPacket.
		/// </summary>
		[SerializableAttribute, StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		public struct SPacketHeader
		{
			public ulong PacketSignature;
			public uint PacketLength;
			public ushort PacketVersion;
			public ulong Reserved1;
			public ulong Reserved2;  
		}
		
		[SerializableAttribute, StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		public struct SPayload
		{
			public SPayloadHeader Header;
			public byte[] Payload;
		}
		
		/// <summary>
		/// Packs to 8 bytes (2+4+2). PayloadLength counts these header bytes plus the body, so an
		/// empty body has PayloadLength 8.
		/// </summary>
		[SerializableAttribute, StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		public struct SPayloadHeader
		{
			public ushort PayloadType;
			public uint PayloadLength;
			public ushort PayloadVersion;
		}
		#endregion
		
		/// <summary>
		/// This map is the inverse of CLRTypeToRoomRTypeID, and the two must change together.
		/// UTF8_String has no entry, so indexer lookups for it throw KeyNotFoundException.
		/// </summary>
		public static Dictionary<Constants.EDataType, Type> RoomRTypeIDToCLRType = new Dictionary<Constants.EDataType, Type>()
		{
			{ Constants.EDataType.Boolean, typeof(bool) },
			{ Constants.EDataType.UInt_8, typeof(byte) },
			{ Constants.EDataType.UInt_16, typeof(ushort) },
			{ Constants.EDataType.UInt_32, typeof(uint) },
			{ Constants.EDataType.UInt_64, typeof(ulong) },
			{ Constants.EDataType.Int_16, typeof(short) },
			{ Constants.EDataType.Int_32, typeof(int) },
			{ Constants.EDataType.Int_64, typeof(long) },
			{ Constants.EDataType.Decimal, typeof(decimal) }
		};
		
		public static Dictionary<Type, Constants.EDataType> CLRTypeToRoomRTypeID = new Dictionary<Type, Constants.EDataType>()
		{
			{ typeof(bool), Constants.EDataType.Boolean },
			{ typeof(byte), Constants.EDataType.UInt_8 },
			{ typeof(ushort), Constants.EDataType.UInt_16 },
			{ typeof(uint), Constants.EDataType.UInt_32 },
			{ typeof(ulong), Constants.EDataType.UInt_64 },
			{ typeof(short), Constants.EDataType.Int_16 },
			{ typeof(int), Constants.EDataType.Int_32 },
			{ typeof(long), Constants.EDataType.Int_64 },
			{ typeof(decimal), Constants.EDataType.Decimal }
		};
		#endregion //Declarations (RoomR Protocol)
		#region Methods (ArmIP Protocol)
		/// <summary>
		/// Reads the header and body at index and leaves index just past the body. Example: at
		/// index 0 with PayloadLength 13, the header ends at 8, bytes 8 to 12 become the body, and
		/// index ends at 13. Byte order is the machine's, via BitConverter.
		/// </summary>
		public static SPayload ByteArrayToPayload(byte[] byteArray, ref uint index)
		{
			SPayload payload = new SPayload();
			payload.Header.PayloadType = BitConverter.ToUInt16(byteArray, (int)index);
			index += (uint)Marshal.SizeOf(payload.Header.PayloadType);
			payload.Header.PayloadLength = BitConverter.ToUInt32(byteArray, (int)index);
			index += (uint)Marshal.SizeOf(payload.Header.PayloadLength);
			payload.Header.PayloadVersion = BitConverter.ToUInt16(byteArray, (int)index);
			index += (uint)Marshal.SizeOf(payload.Header.PayloadVersion);
			// Rejects a length shorter than the header, which would underflow the unsigned
			// subtraction, and a body longer than the bytes that remain.
			uint header_length = (uint)Marshal.SizeOf(payload.Header);
			if(payload.Header.PayloadLength < header_length || payload.Header.PayloadLength - header_length > (uint)byteArray.Length - index)
				throw new ArgumentException("Payload length does not match the available data.", "byteArray");
			uint payload_length = (uint)(payload.Header.PayloadLength - header_length);
			
			payload.Payload = new byte[payload_length];
			for(int i = 0; i < payload_length; i++)
			{
				payload.Payload[i] = byteArray[index];
				index++;
			}
			return payload;
		}
		
		/// <summary>
		/// On a signature mismatch, returns only the read signature, leaves index unchanged and
		/// leaves Payload.Payload null. A short buffer makes BitConverter throw.
		/// </summary>
		public static SPacket ByteArrayToPacket(byte[] byteArray, ref uint index)
		{
			SPacket packet = new SPacket();
			
			packet.Header.PacketSignature = BitConverter.ToUInt64(byteArray, (int)index);
			
			if(packet.Header.PacketSignature == PacketSignature)
			{
				// Offsets from the packet start are: length at 8, version at 12, Reserved1 at 14,
				// Reserved2 at 22 and the payload at 30.
				index += sizeof(ulong);
				packet.Header.PacketLength = BitConverter.ToUInt32(byteArray, (int)index);
				index += sizeof(uint);
				packet.Header.PacketVersion = BitConverter.ToUInt16(byteArray, (int)index);
				index += sizeof(ushort);
				packet.Header.Reserved1 = BitConverter.ToUInt64(byteArray, (int)index);
				index += sizeof(ulong);
				packet.Header.Reserved2 = BitConverter.ToUInt64(byteArray, (int)index);
				index += sizeof(ulong);
				packet.Payload = ByteArrayToPayload(byteArray, ref index);
			}
			
			return packet;
		}
		
		/// <summary>
		/// The array is sized from PayloadLength, so that value must already equal 8 plus the body
		/// length. A smaller value makes CopyTo throw, and a larger one leaves trailing zero bytes.
		/// </summary>
		public static byte[] PayloadToByteArray(SPayload payload)
		{
			byte[] byteArray = new byte[payload.Header.PayloadLength];
			
			uint index = 0;
			BitConverter.GetBytes(payload.Header.PayloadType).CopyTo(byteArray, index);
			index += (uint)Marshal.SizeOf(payload.Header.PayloadType);
			BitConverter.GetBytes(payload.Header.PayloadLength).CopyTo(byteArray, index);
			index += (uint)Marshal.SizeOf(payload.Header.PayloadLength);
			BitConverter.GetBytes(payload.Header.PayloadVersion).CopyTo(byteArray, index);
			index += (uint)Marshal.SizeOf(payload.Header.PayloadVersion);
			payload.Payload.CopyTo(byteArray, index);
			index += (uint)payload.Payload.Length;
			
			return byteArray;
		}
		
		/// <summary>
		/// Call CalculatePacketLength first, because a freshly initialised packet has PacketLength
		/// 0 and the first CopyTo would throw.
		/// </summary>
		public static byte[] PacketToByteArray(SPacket packet)
		{
			byte[] byteArray = new byte[packet.Header.PacketLength];
			
			uint index = 0;
			BitConverter.GetBytes(packet.Header.PacketSignature).CopyTo(byteArray, index);
			index += (uint)Marshal.SizeOf(packet.Header.PacketSignature);
			BitConverter.GetBytes(packet.Header.PacketLength).CopyTo(byteArray, index);
			index += (uint)Marshal.SizeOf(packet.Header.PacketLength);
			BitConverter.GetBytes(packet.Header.PacketVersion).CopyTo(byteArray, index);
			index += (uint)Marshal.SizeOf(packet.Header.PacketVersion);
			BitConverter.GetBytes(packet.Header.Reserved1).CopyTo(byteArray, index);
			index += (uint)Marshal.SizeOf(packet.Header.Reserved1);
			BitConverter.GetBytes(packet.Header.Reserved2).CopyTo(byteArray, index);
			index += (uint)Marshal.SizeOf(packet.Header.Reserved2);
			BitConverter.GetBytes(packet.Payload.Header.PayloadType).CopyTo(byteArray, index);
			index += (uint)Marshal.SizeOf(packet.Payload.Header.PayloadType);
			BitConverter.GetBytes(packet.Payload.Header.PayloadLength).CopyTo(byteArray, index);
			index += (uint)Marshal.SizeOf(packet.Payload.Header.PayloadLength);
			BitConverter.GetBytes(packet.Payload.Header.PayloadVersion).CopyTo(byteArray, index);
			index += (uint)Marshal.SizeOf(packet.Payload.Header.PayloadVersion);
			packet.Payload.Payload.CopyTo(byteArray, index);
			index += (uint)packet.Payload.Payload.Length;
			
			return byteArray;
		}
		
		/// <summary>
		/// PayloadLength stays 0 until CalculatePayloadLength runs.
		/// </summary>
		public static void InitPayload(out SPayload payload, ushort payloadType, ushort payloadVersion)
		{
			payload = new SPayload();
			payload.Header.PayloadType = payloadType;
			payload.Header.PayloadVersion = payloadVersion;
			payload.Payload = new byte[0];
		}
		
		public static void InitPacket(out SPacket packet, ushort payloadType, ushort payloadVersion)
		{
			packet = new SPacket();
			packet.Header.PacketSignature = PacketSignature;
			packet.Header.PacketVersion = PacketVersion;
			InitPayload(out packet.Payload, payloadType, payloadVersion);
		}
		
		/// <summary>
		/// The payload is recalculated first because the packet length is derived from it. Example:
		/// a 5-byte body gives PayloadLength 13 and PacketLength 43.
		/// </summary>
		public static void CalculatePacketLength(ref SPacket packet)
		{
			CalculatePayloadLength(ref packet.Payload);
			packet.Header.PacketLength = (uint)(Marshal.SizeOf(packet.Header) + packet.Payload.Header.PayloadLength);
		}
		
		public static void CalculatePayloadLength(ref SPayload payload)
		{
			payload.Header.PayloadLength = (uint)(Marshal.SizeOf(payload.Header) + payload.Payload.Length);
		}
		
		/// <summary>
		/// Example: "abc" encodes to 3 bytes, giving PayloadLength 11. A null str makes GetBytes
		/// throw.
		/// </summary>
		public static SPayload CreateStringPayload(string str, ushort dataType)
		{
			SPayload payload = new SPayload();
			payload.Header.PayloadType = dataType;
			payload.Header.PayloadVersion = 1;
			payload.Payload = System.Text.Encoding.UTF8.GetBytes(str);
			payload.Header.PayloadLength = (uint)(Marshal.SizeOf(payload.Header) + payload.Payload.Length);
			return payload;
		}

		/// <summary>
		/// A text payload of type UTF8_String.
		/// </summary>
		public static SPayload CreateStringPayload(string str)
		{
			return CreateStringPayload(str, (ushort)Constants.EDataType.UTF8_String);
		}

		/// <summary>
		/// The DataLength attribute holds the byte count, which XElementToBinary checks when
		/// decoding.
		/// </summary>
		public static XElement BinaryToXElement(byte[] data)
		{
			string strData = Convert.ToBase64String(data);
			return new XElement("BinaryData", new XAttribute("Encoding", "Base64"), new XAttribute("DataLength", data.Length.ToString()), strData);
		}
		
		/// <summary>
		/// A length mismatch returns null. A missing DataLength attribute makes First throw, and
		/// bad Base64 or a non-numeric length makes Convert throw FormatException.
		/// </summary>
		public static byte[] XElementToBinary(XElement binElement)
		{
			XAttribute dataLengthAttr = binElement.Attributes("DataLength").First();
			byte[] data = Convert.FromBase64String(binElement.Value);
			
			if(Convert.ToInt32(dataLengthAttr.Value) == data.Length)
				return data;
			else
				return null;
		}
		
		/// <summary>
		/// Cuts the en-US text to at most min(padding, numberLength) characters and trims
		/// fractional zeros. It then left-pads with zeros placed after any minus sign. Example:
		/// 12.50 with padding 6 and numberLength 8 goes "12.50", then "12.5", then "0012.5"; -3
		/// with padding 4 gives "-003".
		/// </summary>
		public static string ConvertNumberToString(decimal number, uint padding, int numberLength)
		{
			string strNumber = string.Format(new System.Globalization.CultureInfo("en-US"), "{0}", number);
			strNumber = strNumber.Substring(0, (int)Math.Min(Math.Min(padding, numberLength), strNumber.Length));
			// The "." test keeps whole-number zeros: "100" stays as it is, while "10.0" becomes
			// "10".
			while(strNumber.Contains(".") && (strNumber[strNumber.Length-1] == '0' || strNumber[strNumber.Length-1] == '.'))
				strNumber = strNumber.Substring(0, strNumber.Length-1);
			int isNeg = number < 0 ? 1 : 0;
			while(strNumber.Length < padding)
				strNumber = strNumber.Insert(isNeg, "0");
			return strNumber;
		}
		
		/// <summary>
		/// Any of these letters marks a field as hex; digits alone are read as decimal, so "10" is
		/// ten.
		/// </summary>
		static char[] hexChars = { 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
		/// <summary>
		/// Reads length characters and advances index by length. Example: "00FF" gives 255 and
		/// "0012.5" gives 12.5. A hex field that fails TryParse yields 0, while non-numeric decimal
		/// text throws FormatException.
		/// </summary>
		public static decimal ConvertStringToNumber(string payload, ref int index, uint length)
		{
			decimal number = 0;
			// int plus uint evaluates as long, so this test holds exactly when length is nonzero;
			// a length of 0 returns 0 and leaves index unchanged.
			if(index < index + length){
				string strNumber = payload.Substring(index, (int)length);
				index += (int)length;
				if(strNumber.IndexOfAny(hexChars) != -1)
				{
					int intNumber = 0;
					if(int.TryParse(strNumber, System.Globalization.NumberStyles.HexNumber, new System.Globalization.CultureInfo("en-US"), out intNumber))
						number = Convert.ToDecimal(intNumber);
				}
				else
					number = Convert.ToDecimal(strNumber, new System.Globalization.CultureInfo("en-US"));
				
			}
			return number;
		}

		/// <summary>
		/// A one-byte array is widened from data[0]. Otherwise BitConverter reads from offset 0:
		/// UInt_8 keeps the low byte of 16 bits, and Int_64 or UInt_64 read only 32 bits when given
		/// 4 bytes. Decimal travels as a 4-byte float, so it keeps only single precision. Any other
		/// id returns null.
		/// </summary>
		public static object BytesToObject(Constants.EDataType datatype, byte[] data)
		{
			object value = null;
			switch(datatype)
			{
				case Constants.EDataType.Boolean:
					value = BitConverter.ToBoolean(data, 0);
					break;
				case Constants.EDataType.UInt_8:
					if(data.Length == 1)
						value = data[0];
					else if(data.Length == 4)
						value = (byte)BitConverter.ToUInt16(data, 0);
					else
						value = (byte)BitConverter.ToUInt16(data, 0);
					break;
				case Constants.EDataType.Int_16:
					if(data.Length == 1)
						value = (Int16)data[0];
					else if(data.Length == 4)
						value = BitConverter.ToInt16(data, 0);
					else
						value = BitConverter.ToInt16(data, 0);
					break;
				case Constants.EDataType.Int_32:
					if(data.Length == 1)
						value = (Int32)data[0];
					else if(data.Length == 4)
						value = BitConverter.ToInt32(data, 0);
					else
						value = BitConverter.ToInt32(data, 0);
					break;
				case Constants.EDataType.Int_64:
					if(data.Length == 1)
						value = (Int64)data[0];
					else if(data.Length == 4)
						value = (Int64)BitConverter.ToInt32(data, 0);
					else
						value = BitConverter.ToInt64(data, 0);
					break;
				case Constants.EDataType.UInt_16:
					if(data.Length == 1)
						value = (UInt16)data[0];
					else if(data.Length == 4)
						value = BitConverter.ToUInt16(data, 0);
					else
						value = BitConverter.ToUInt16(data, 0);
					break;
				case Constants.EDataType.UInt_32:
					if(data.Length == 1)
						value = (UInt32)data[0];
					else if(data.Length == 4)
						value = BitConverter.ToUInt32(data, 0);
					else
						value = BitConverter.ToUInt32(data, 0);
					break;
				case Constants.EDataType.UInt_64:
					if(data.Length == 1)
						value = (UInt64)data[0];
					else if(data.Length == 4)
						value = (UInt64)BitConverter.ToUInt32(data, 0);
					else
						value = BitConverter.ToUInt64(data, 0);
					break;
				case Constants.EDataType.Decimal:
					value = Convert.ToDecimal(BitConverter.ToSingle(data, 0));
					break;
				case Constants.EDataType.UTF8_String:
					value = System.Text.Encoding.UTF8.GetString(data, 0, data.Length);
					break;
			}
			return value;
		}
		
		/// <summary>
		/// These overloads only cast the id to EDataType.
		/// </summary>
		public static object BytesToObject(byte datatype, byte[] data)
		{
			return BytesToObject((Constants.EDataType)datatype, data);
		}
		
		public static object BytesToObject(ushort datatype, byte[] data)
		{
			return BytesToObject((Constants.EDataType)datatype, data);
		}
		
		public static object BytesToObject(uint datatype, byte[] data)
		{
			return BytesToObject((Constants.EDataType)datatype, data);
		}
		
		/// <summary>
		/// Each case unboxes obj to exactly its CLR type, so a boxed int passed for Int_16 throws
		/// InvalidCastException. Ids without a case return null.
		/// </summary>
		public static byte[] ObjectToBytes(Constants.EDataType datatype, object obj)
		{
			byte[] data = null;
			switch(datatype)
			{
				case Constants.EDataType.Boolean:
					data = BitConverter.GetBytes((bool)obj);
					break;
				case Constants.EDataType.UInt_8:
					data = new byte[]{(byte)obj};
					break;
				case Constants.EDataType.Int_16:
					data = BitConverter.GetBytes((Int16)obj);
					break;
				case Constants.EDataType.Int_32:
					data = BitConverter.GetBytes((Int32)obj);
					break;
				case Constants.EDataType.Int_64:
					data = BitConverter.GetBytes((Int64)obj);
					break;
				case Constants.EDataType.UInt_16:
					data = BitConverter.GetBytes((UInt16)obj);
					break;
				case Constants.EDataType.UInt_32:
					data = BitConverter.GetBytes((UInt32)obj);
					break;
				case Constants.EDataType.UInt_64:
					data = BitConverter.GetBytes((UInt64)obj);
					break;
				case Constants.EDataType.Decimal:
					data = BitConverter.GetBytes((float)(decimal)obj);
					break;
				case Constants.EDataType.UTF8_String:
					data = System.Text.Encoding.UTF8.GetBytes((string)obj);
					break;
			}
			return data;
		}
		
		public static byte[] ObjectToBytes(uint datatype, object obj)
		{
			return ObjectToBytes((Constants.EDataType)datatype, obj);
		}
		
		public static byte[] ObjectToBytes(byte datatype, object obj)
		{
			return ObjectToBytes((Constants.EDataType)datatype, obj);
		}
		
		public static byte[] ObjectToBytes(ushort datatype, object obj)
		{
			return ObjectToBytes((Constants.EDataType)datatype, obj);
		}

		#endregion //Methods (ArmIP Protocol)
	}
}
