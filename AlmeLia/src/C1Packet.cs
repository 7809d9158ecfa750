/*
 * Builds, serializes and parses a binary packet format, and converts single typed values to and
 * from bytes, fixed-width text and XML. A packet is a 30-byte header followed by a payload that
 * has its own 8-byte header and a body. InitPacket or InitPayload creates the structures, the
 * caller fills Payload.Payload, and CalculatePacketLength or CalculatePayloadLength sets the
 * length fields; only then can PacketToByteArray or PayloadToByteArray run, because they allocate
 * exactly the stored length. ByteArrayToPacket and ByteArrayToPayload read the same layout back,
 * advancing a caller-owned index so reading can continue after them. BytesToObject and
 * ObjectToBytes turn an EDataType code into a boxed CLR value and back, and the two dictionaries
 * relate those codes to CLR types.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;


using Xml = System.Xml.Linq;

namespace AlmeLia
{
	public class C1Packet 
	{
		/// <summary>
		/// ByteArrayToPacket compares the first 8 bytes at the index with this value to decide
		/// whether a packet starts there, and InitPacket stamps it into new packets.
		/// </summary>
		public const UInt64 PacketSignature		= 18369618753251835629;
		/// <summary>
		/// Only InitPacket writes this; ByteArrayToPacket stores whatever version it reads without
		/// comparing it.
		/// </summary>
		public const UInt16 PacketVersion		= 2;	// Latest version of Packet.

		/// <summary>
		/// PayloadLength in Header counts the 8 header bytes plus the body, so an empty body still
		/// has PayloadLength 8.
		/// </summary>
		[Serializable]
		[StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
		public struct SPayload 
		{
			public SPayloadHeader	Header;
			/// <summary>
			/// Body bytes only, without the header; the serializers and length calculators expect a
			/// non-null array.
			/// </summary>
			public byte[]			Payload;
		}

		/// <summary>
		/// Pack = 1 makes Marshal.SizeOf report 8 bytes, the same as the three fields written one
		/// after another; default packing would insert padding and give 12, so every length
		/// computed from it would disagree with the bytes actually written.
		/// </summary>
		[Serializable]
		[StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
		public struct SPayloadHeader 
		{
			public UInt16		PayloadType;
			/// <summary>
			/// On the wire this comes after PayloadType and before PayloadVersion, and it includes
			/// the header itself.
			/// </summary>
			public UInt32		PayloadLength;
			public UInt16		PayloadVersion;
}

		/// <summary>
		/// Holds one packet in memory; the serialized form is the packet header, then the payload
		/// header, then the body, with no gaps.
		/// </summary>
		[Serializable]
		[StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
		public struct SPacket 
		{
			public SPacketHeader	Header;
			public SPayload			Payload;

			/// <summary>
			/// Copies every header field one by one and gives the copy its own body array.
			/// </summary>
			public SPacket( SPacket other )
			{
				this.Header.PacketLength	= other.Header.PacketLength;
				this.Header.PacketSignature	= other.Header.PacketSignature;
				this.Header.PacketVersion	= other.Header.PacketVersion;
				this.Header.Reserved1		= other.Header.Reserved1;
				this.Header.Reserved2		= other.Header.Reserved2;

				this.Payload.Header.PayloadLength	= other.Payload.Header.PayloadLength;
				this.Payload.Header.PayloadType		= other.Payload.Header.PayloadType;
				this.Payload.Header.PayloadVersion	= other.Payload.Header.PayloadVersion;

				// A fresh array keeps the copy from sharing the body buffer with the source, so
				// edits to one body do not show in the other; the source must have a non-null body
				// array.
				this.Payload.Payload		= new byte[ other.Payload.Payload.Length ];
				other.Payload.Payload.CopyTo( this.Payload.Payload, 0 );
			}
		}

		/// <summary>
		/// With Pack = 1 this is 30 bytes (8 + 4 + 2 + 8 + 8); default packing would make it 32 and
		/// break the PacketLength arithmetic.
		/// </summary>
		[Serializable]
		[StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
		public struct SPacketHeader 
		{
			public UInt64		PacketSignature;
			/// <summary>
			/// Set by CalculatePacketLength to 30 plus the payload's PayloadLength;
			/// PacketToByteArray allocates exactly this many bytes.
			/// </summary>
			public UInt32		PacketLength;
			public UInt16		PacketVersion;
			/// <summary>
			/// Both reserved fields are written and read like the others; InitPacket leaves them
			/// zero.
			/// </summary>
			public UInt64		Reserved1;
			public UInt64		Reserved2;
		}

		/// <summary>
		/// Reads an 8-byte payload header and then the body, starting at index and leaving index
		/// just past the body. Values come from BitConverter and so use the machine's byte order.
		/// </summary>
		public static SPayload ByteArrayToPayload( byte [] byteArray, ref UInt32 index )
		{
			SPayload payload			= new SPayload();

			payload.Header.PayloadType	= BitConverter.ToUInt16( byteArray, (int) index );
			index						+= (UInt32) Marshal.SizeOf( payload.Header.PayloadType );

			payload.Header.PayloadLength= BitConverter.ToUInt32( byteArray, (int) index );
			index						+= (UInt32) Marshal.SizeOf( payload.Header.PayloadLength );

			payload.Header.PayloadVersion = BitConverter.ToUInt16( byteArray, (int) index );
			index						+= (UInt32) Marshal.SizeOf( payload.Header.PayloadVersion );

			// This is 8 because of Pack = 1; PayloadLength minus this is the body size.
			int headerSize				= Marshal.SizeOf( payload.Header );
			// The check runs in long arithmetic so that a length below 8 or one larger than the
			// bytes left cannot wrap around. For example, with PayloadLength 20 and only 10 bytes
			// left after the header, 12 > 10 throws.
			if( payload.Header.PayloadLength < headerSize ||
				payload.Header.PayloadLength - headerSize > (long) byteArray.Length - index )
			{
				throw new ArgumentOutOfRangeException( "byteArray", "Payload length does not match the available data." );
			}

			// For example, PayloadLength 13 gives a 5-byte body, copied byte by byte while index
			// advances.
			UInt32 lengthRemaining		= (UInt32) ( payload.Header.PayloadLength - headerSize );
			payload.Payload				= new byte[ lengthRemaining ];
			for( int i = 0; i < lengthRemaining; i++ )
			{
				payload.Payload[ i ] = byteArray[ index++ ];
			}

			return payload;
		}

		/// <summary>
		/// Parses one packet at index. When the signature matches, index ends just past the payload
		/// body; otherwise index is left unchanged and the returned packet holds only the signature
		/// just read, with zero lengths and a null body array. The caller can tell the cases apart
		/// by comparing Header.PacketSignature with PacketSignature.
		/// </summary>
		public static SPacket ByteArrayToPacket( byte [] byteArray, ref UInt32 index )
		{
			SPacket packet				= new SPacket();

			// First read the signature
			packet.Header.PacketSignature	= BitConverter.ToUInt64( byteArray, (int) index );
			// BitConverter throws if fewer than 8 bytes remain at index, so a short buffer fails
			// here rather than returning the empty packet.
			if( packet.Header.PacketSignature == PacketSignature )
			{
				// These fixed steps match the field widths of SPacketHeader, 30 bytes in total.
				// PacketLength is kept as read; how much is consumed after the header is decided
				// by the payload's own length.
				index						+= 8;

				// Read the rest of the header
				packet.Header.PacketLength	= BitConverter.ToUInt32( byteArray, (int) index );
				index						+= 4;
				packet.Header.PacketVersion	= BitConverter.ToUInt16( byteArray, (int) index );
				index						+= 2;
				packet.Header.Reserved1		= BitConverter.ToUInt64( byteArray, (int) index );
				index						+= 8;
				packet.Header.Reserved2		= BitConverter.ToUInt64( byteArray, (int) index );
				index						+= 8;

				// Pull out the data payload
				packet.Payload				= ByteArrayToPayload( byteArray, ref index );
			}

			// The body of a packet that fails the signature check stays null.
			return packet;
		}

		/// <summary>
		/// Writes the payload header fields and the body in the same order ByteArrayToPayload reads
		/// them.
		/// </summary>
		public static byte[] PayloadToByteArray( SPayload payload )
		{
			// PayloadLength must already equal 8 plus the body length, as CalculatePayloadLength
			// sets it. If it is smaller, CopyTo throws; if it is larger, the extra bytes at the
			// end stay zero.
			byte [] data				= new byte[ payload.Header.PayloadLength ];
			UInt32 index				= 0;
			BitConverter.GetBytes( payload.Header.PayloadType ).CopyTo( data, (int) index );
			index						+= (UInt32) Marshal.SizeOf( payload.Header.PayloadType );
			BitConverter.GetBytes( payload.Header.PayloadLength ).CopyTo( data, (int) index );
			index						+= (UInt32) Marshal.SizeOf( payload.Header.PayloadLength );
			BitConverter.GetBytes( payload.Header.PayloadVersion ).CopyTo( data, (int) index );
			index						+= (UInt32) Marshal.SizeOf( payload.Header.PayloadVersion );
			payload.Payload.CopyTo( data, (int) index );
			index						+= (UInt32) payload.Payload.Length;

			return data;
		}

		/// <summary>
		/// Writes the packet header, the payload header and the body into one buffer in the order
		/// ByteArrayToPacket reads them. The payload is written inline here rather than through
		/// PayloadToByteArray.
		/// </summary>
		public static byte[] PacketToByteArray( SPacket packet )
		{
			// PacketLength must already be 30 + 8 + body length, as CalculatePacketLength sets it;
			// a 5-byte body needs 43 bytes.
			byte [] data				= new byte[ packet.Header.PacketLength ];
			UInt32 index				= 0;

			// Write the header signature
			BitConverter.GetBytes( packet.Header.PacketSignature ).CopyTo( data, (int) index );
			index						+= (UInt32) Marshal.SizeOf( packet.Header.PacketSignature );

			// Write the rest of the header
			BitConverter.GetBytes( packet.Header.PacketLength ).CopyTo( data, (int) index );
			index						+= (UInt32) Marshal.SizeOf( packet.Header.PacketLength );
			BitConverter.GetBytes( packet.Header.PacketVersion ).CopyTo( data, (int) index );
			index						+= (UInt32) Marshal.SizeOf( packet.Header.PacketVersion );
			BitConverter.GetBytes( packet.Header.Reserved1 ).CopyTo( data, (int) index );
			index						+= (UInt32) Marshal.SizeOf( packet.Header.Reserved1 );
			BitConverter.GetBytes( packet.Header.Reserved2 ).CopyTo( data, (int) index );
			index						+= (UInt32) Marshal.SizeOf( packet.Header.Reserved2 );

			// Write the payload
			BitConverter.GetBytes( ( packet.Payload.Header.PayloadType ) ).CopyTo( data, (int) index );
			index						+= (UInt32) Marshal.SizeOf( packet.Payload.Header.PayloadType );
			BitConverter.GetBytes( packet.Payload.Header.PayloadLength ).CopyTo( data, (int) index );
			index						+= (UInt32) Marshal.SizeOf( packet.Payload.Header.PayloadLength );
			BitConverter.GetBytes( packet.Payload.Header.PayloadVersion ).CopyTo( data, (int) index );
			index						+= (UInt32) Marshal.SizeOf( packet.Payload.Header.PayloadVersion );
			// The body goes last, right after the 8 payload header bytes that start at offset 30.
			packet.Payload.Payload.CopyTo( data, (int) index );
			index						+= (UInt32) packet.Payload.Payload.Length;

			return data;
		}

		/// <summary>
		/// Leaves PayloadLength at 0; CalculatePayloadLength or CalculatePacketLength must run
		/// after the body is filled in.
		/// </summary>
		public static void InitPayload( out SPayload payload, UInt32 payloadType, UInt32 payloadVersion ) 
		{			
			payload						= new SPayload();

			// Type and version are taken as UInt32 but stored as UInt16, so only the low 16 bits
			// are kept.
			payload.Header.PayloadType	= (UInt16) payloadType;
			payload.Header.PayloadVersion= (UInt16) payloadVersion;
			// An empty array rather than null lets the length calculators and serializers run on a
			// payload whose body has not been set.
			payload.Payload				= new byte[ 0 ];
		}

		/// <summary>
		/// Produces a packet with signature and version set, zero reserved fields, an empty body
		/// and zero lengths.
		/// </summary>
		public static void InitPacket( out SPacket packet, UInt16 payloadType, UInt16 payloadVersion )
		{
			packet						= new SPacket();
			packet.Header.PacketSignature = PacketSignature;
			packet.Header.PacketVersion	= PacketVersion;

			InitPayload( out packet.Payload, payloadType, payloadVersion );
		}

		/// <summary>
		/// The payload length has to be computed first, since the packet length is built from it.
		/// </summary>
		public static void CalculatePacketLength( ref SPacket packet )
		{
			CalculatePayloadLength( ref packet.Payload );

			// For example, a 5-byte body gives PayloadLength 8 + 5 = 13 and PacketLength 30 + 13 =
			// 43.
			packet.Header.PacketLength	= (UInt32) ( Marshal.SizeOf( packet.Header ) + packet.Payload.Header.PayloadLength );
		}

		public static void CalculatePayloadLength( ref SPayload payload )
		{
			// Header size 8 plus the body length; it must be called again after the body changes.
			payload.Header.PayloadLength= (UInt32) ( Marshal.SizeOf( payload.Header ) + payload.Payload.Length );
		}

		/// <summary>
		/// Unlike InitPayload, this sets PayloadLength itself and fixes the version at 1, so the
		/// result can go straight to PayloadToByteArray.
		/// </summary>
		public static SPayload CreateStringPayload( string str, UInt32 dataType = 0 )
		{
            SPayload payLoad            = new SPayload();            

		    payLoad.Header.PayloadType  = (UInt16) dataType;
			payLoad.Header.PayloadVersion= 1;
			payLoad.Payload				= Encoding.UTF8.GetBytes( str );
			// "abc" encodes to 3 UTF-8 bytes, giving PayloadLength 11; a non-ASCII character takes
			// more than one byte, so the length counts bytes, not characters.
			payLoad.Header.PayloadLength= (UInt32) ( Marshal.SizeOf( payLoad.Header ) + payLoad.Payload.Length );

			return payLoad;
		}

		/// <summary>
		/// Wraps bytes as Base64 text with the byte count kept in a DataLength attribute, which
		/// XElementToBinary checks on the way back.
		/// </summary>
		public static Xml.XElement BinaryToXElement( byte [] data )
		{
			Xml.XElement xippet = new Xml.XElement( "BinaryData",
				new Xml.XAttribute( "Encoding", "Base64" ),
				new Xml.XAttribute( "DataLength", data.Length ),
				Convert.ToBase64String( data ) );

			return xippet;
		}

		/// <summary>
		/// Returns the decoded bytes only when their count equals DataLength, and null when it does
		/// not. The Encoding attribute is not read.
		/// </summary>
		public static byte [] XElementToBinary( Xml.XElement binElement )
		{
			// First throws InvalidOperationException if the element has no DataLength attribute,
			// and FromBase64String throws FormatException on text that is not Base64.
			Xml.XAttribute lengthAttribute = binElement.Attributes( "DataLength" ).First();
			byte [] data = Convert.FromBase64String( binElement.Value );

			if( Convert.ToInt32( lengthAttribute.Value ) == data.Length )
				return data;

			return null;
		}

		/// <summary>
		/// Produces a field exactly padding characters wide. The en-US text is cut to at most
		/// padding and numberLength characters, trailing fractional zeros and a bare point are
		/// removed, and zeros are added after any minus sign. For example, 123.4500 with padding 8
		/// and numberLength 6 becomes "123.45" and then "00123.45".
		/// </summary>
		public static string ConvertNumberToString( decimal number, uint padding, int numberLength )
		{
            // en-US makes the decimal separator '.' and the sign '-', which the rest of the method
            // and ConvertStringToNumber rely on.
            string numStr               = String.Format( new CultureInfo( "en-US" ), "{0}", number );
            
			// The cut keeps the leading characters, so a number longer than the limit loses its
			// low-order digits; 1234.5 cut to 2 becomes "12".
			numStr						= numStr.Substring( 0, (int) Math.Min( numStr.Length, Math.Min( padding, numberLength ) ) );
			// Stripping only runs while a point remains: "12.000" loses its zeros, then the point,
			// and stops at "12". Text without a point keeps its trailing zeros, so "120" stays
			// "120".
			while( numStr.Contains( "." ) )
			{
				if( numStr[ numStr.Length - 1 ] == '0' || numStr[ numStr.Length - 1 ] == '.' )
				{
				    numStr              = numStr.Substring( 0, numStr.Length - 1 );
					continue;
				}

				break;
			}

			// For negatives the zeros go after the '-', so -5 with padding 4 becomes "-005".
			int index					= number < 0 ? 1 : 0;
			while( (uint) numStr.Length < padding )
			    numStr                  = numStr.Insert( index, "0" );

			return numStr;
		}

		/// <summary>
		/// The same, for callers that hold the padding or the length in another integer type.
		/// </summary>
		public static string ConvertNumberToString( decimal number, long padding, long numberLength )
		{
			return ConvertNumberToString( number, (uint) padding, (int) numberLength );
		}

		/// <summary>
		/// Any of these letters makes ConvertStringToNumber read the whole field as hexadecimal.
		/// </summary>
		static char [] hexChars         = new char[] { 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
		/// <summary>
		/// Reads a field of length characters at index and moves index past it. The result is 0
		/// when length is 0, when a hex parse fails or when the value does not fit.
		/// </summary>
		public static decimal ConvertStringToNumber( string payload, ref int index, uint length ) 
		{ 
			decimal result				= 0;

			// index + length is computed as long, so this is true exactly when length is greater
			// than 0.
			if( index < ( index + length ) ) 
			{
				string trimmedNumber	= payload.Substring( index, (int) length );
				// index moves before parsing, so the field counts as consumed even when parsing
				// fails or throws.
				index					+= (int) length;

				// Text made only of digits is read as decimal, so "10" gives 10 while "1F" gives
				// 31. A field such as "1E5" contains a hex letter and therefore gives 485.
				int indexOfHex			= trimmedNumber.IndexOfAny( hexChars );
				if( indexOfHex != -1 )
				{
					int intResult		= 0;
        			// HexNumber accepts no sign or prefix; a failed parse leaves result at 0
        			// instead of throwing, unlike the decimal branch.
        			if( Int32.TryParse( trimmedNumber, NumberStyles.HexNumber, new CultureInfo( "en-US" ), out intResult ) )
					{
            			result			= Convert.ToDecimal( intResult );
					}
				}
				else
				{
					// Without hex letters the field goes through Convert.ToDecimal, read as en-US like
					// the writer's.
					result				= Convert.ToDecimal( trimmedNumber, new CultureInfo( "en-US" ) );
				}
			} 

			return result; 
		}

        /// <summary>
        /// Nine codes map to CLR types; UTF8_String has no entry, so looking it up with the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<Constants.EDataType, Type> RoomRTypeIDToCLRType = new Dictionary<Constants.EDataType, Type>() 
        {
            { Constants.EDataType.Boolean,      typeof( Boolean ) },
            { Constants.EDataType.UInt_8,       typeof( Byte ) },
            { Constants.EDataType.UInt_16,      typeof( UInt16 ) },
            { Constants.EDataType.UInt_32,      typeof( UInt32 ) },
            { Constants.EDataType.UInt_64,      typeof( UInt64 ) },
            { Constants.EDataType.Int_16,       typeof( Int16 ) },
            { Constants.EDataType.Int_32,       typeof( Int32 ) },
            { Constants.EDataType.Int_64,       typeof( Int64 ) },
            { Constants.EDataType.Decimal,      typeof( Decimal ) },
        };

        /// <summary>
        /// The exact inverse of RoomRTypeIDToCLRType; it holds the CLR types that ObjectToBytes can
        /// unbox.
        /// </summary>
        public static Dictionary<Type, Constants.EDataType > CLRTypeToRoomRTypeID = new Dictionary<Type, Constants.EDataType>() 
        {
            { typeof( Boolean ),    Constants.EDataType.Boolean },
            { typeof( Byte ),       Constants.EDataType.UInt_8 },
            { typeof( UInt16 ),     Constants.EDataType.UInt_16 },
            { typeof( UInt32 ),     Constants.EDataType.UInt_32 },
            { typeof( UInt64 ),     Constants.EDataType.UInt_64 },
            { typeof( Int16 ),      Constants.EDataType.Int_16 },
            { typeof( Int32 ),      Constants.EDataType.Int_32 },
            { typeof( Int64 ),      Constants.EDataType.Int_64 },
            { typeof( Decimal ),    Constants.EDataType.Decimal },
        };

        /// <summary>
        /// Turns bytes into a value boxed as the CLR type matching datatype. Several integer codes
        /// look at data.Length to accept 1-byte and 4-byte encodings as well as their own width. A
        /// code with no case returns null.
        /// </summary>
        public static object BytesToObject( Constants.EDataType datatype, byte[] data )
        {
            object retVal           = null;

        	switch( datatype ) 
			{
				// Only the first byte is read; any nonzero value gives true.
				case Constants.EDataType.Boolean:		retVal = BitConverter.ToBoolean( data, 0 ); break;

				// One byte is taken as is, four bytes are read as a float and narrowed, and any
				// other length is read as a UInt16 and narrowed to a byte.
				case Constants.EDataType.UInt_8:		{
                                                                if( data.Length == 1 )
                                                                {
									                                retVal = data[ 0 ];
                                                                }
                                                                else if( data.Length == 4 )
                                                                {
									                                retVal = (byte) BitConverter.ToSingle( data, 0 );
                                                                }
                                                                else
                                                                {
									                                retVal = (byte) BitConverter.ToUInt16( data, 0 );
                                                                }
															}
															break;

				// A single byte is widened without a sign, so 0xFF becomes 255, not -1. Four bytes
				// are read as a float, so the integer 5 sent in four bytes would not come back as
				// 5.
				case Constants.EDataType.Int_16:		{
                                                                if( data.Length == 1 )
                                                                {
									                                retVal = ( (short) data[ 0 ] );
                                                                }
                                                                else if( data.Length == 4 )
                                                                {
									                                retVal = (short) BitConverter.ToSingle( data, 0 );
                                                                }
                                                                else
                                                                {
									                                retVal = (short) BitConverter.ToInt16( data, 0 );
                                                                }
															}
															break;

				// Both the 4-byte and the longer branch read the first four bytes as Int32; data
				// needs at least 4 bytes unless it is a single byte.
				case Constants.EDataType.Int_32:		{
                                                                if( data.Length == 1 )
                                                                {
									                                retVal = ( (int) data[ 0 ] );
                                                                }
                                                                else if( data.Length == 4 )
                                                                {
									                                retVal = (int) BitConverter.ToInt32( data, 0 );
                                                                }
                                                                else
                                                                {
									                                retVal = (int) BitConverter.ToInt32( data, 0 );
                                                                }
															}
															break;

				// Four bytes are read as a signed Int32 and widened, so 0xFFFFFFFF gives -1; other
				// lengths need 8 bytes.
				case Constants.EDataType.Int_64:		{
                                                                if( data.Length == 1 )
                                                                {
									                                retVal = ( (long) data[ 0 ] );
                                                                }
                                                                else if( data.Length == 4 )
                                                                {
									                                retVal = (long) BitConverter.ToInt32( data, 0 );
                                                                }
                                                                else
                                                                {
									                                retVal = (long) BitConverter.ToInt64( data, 0 );
                                                                }
															}
															break;

				// As with Int_16, a 4-byte value is read as a float, not as an integer.
				case Constants.EDataType.UInt_16:		{
                                                                if( data.Length == 1 )
                                                                {
									                                retVal = ( (UInt16) data[ 0 ] );
                                                                }
                                                                else if( data.Length == 4 )
                                                                {
									                                retVal = (UInt16) BitConverter.ToSingle( data, 0 );
                                                                }
                                                                else
                                                                {
									                                retVal = (UInt16) BitConverter.ToUInt16( data, 0 );
                                                                }
															}
															break;

				// Any length other than 1 is read as a UInt32 from the first four bytes.
				case Constants.EDataType.UInt_32:		{
                                                                if( data.Length == 1 )
                                                                {
									                                retVal = ( (UInt32) data[ 0 ] );
                                                                }
                                                                else if( data.Length == 4 )
                                                                {
									                                retVal = (UInt32) BitConverter.ToUInt32( data, 0 );
                                                                }
                                                                else
                                                                {
									                                retVal = (UInt32) BitConverter.ToUInt32( data, 0 );
                                                                }
															}
															break;

				// Four bytes are read as a UInt32 and widened, so they never give a negative
				// value.
				case Constants.EDataType.UInt_64:		{
                                                                if( data.Length == 1 )
                                                                {
									                                retVal = ( (UInt64) data[ 0 ] );
                                                                }
                                                                else if( data.Length == 4 )
                                                                {
									                                retVal = (UInt64) BitConverter.ToUInt32( data, 0 );
                                                                }
                                                                else
                                                                {
									                                retVal = (UInt64) BitConverter.ToUInt64( data, 0 );
                                                                }
															}
															break;

				// The value is stored as a 4-byte float, so it carries only single precision;
				// 123456789 written by ObjectToBytes comes back as 123456800.
				case Constants.EDataType.Decimal:		retVal = Convert.ToDecimal( BitConverter.ToSingle( data, 0 ) ); break;

				case Constants.EDataType.UTF8_String:	retVal = Encoding.UTF8.GetString( data, 0, data.Length ); break;
			}
			
			// Null means the code matched no case.
			return retVal;
        }

        /// <summary>
        /// The byte, UInt16 and UInt32 overloads cast the number straight to the enum; a number
        /// matching no case gives null.
        /// </summary>
        public static object BytesToObject( byte datatype, byte[] data )
        {
			return BytesToObject( (Constants.EDataType) datatype, data );
		}
	
        public static object BytesToObject( UInt16 datatype, byte[] data )
        {
			return BytesToObject( (Constants.EDataType) datatype, data );
		}
	
        public static object BytesToObject( UInt32 datatype, byte[] data )
        {
			return BytesToObject( (Constants.EDataType) datatype, data );
		}
	
		/// <summary>
		/// obj must be boxed as the exact CLR type for the code, as listed in CLRTypeToRoomRTypeID.
		/// Unboxing a boxed int as Int16 throws InvalidCastException, even when the value would
		/// fit. A code with no case returns null.
		/// </summary>
		public static byte[] ObjectToBytes( Constants.EDataType datatype, object obj )
		{
			byte [] retVal			= null;
			switch( datatype ) 
			{
				case Constants.EDataType.Boolean:		retVal = BitConverter.GetBytes( (Boolean) obj ); break;

				// The only integer form that is one byte; BytesToObject reads it back through its
				// single-byte branch.
				case Constants.EDataType.UInt_8:		retVal = new byte[] { (byte) obj }; break;
				case Constants.EDataType.Int_16:		retVal = BitConverter.GetBytes( (Int16) obj ); break;
				case Constants.EDataType.Int_32:		retVal = BitConverter.GetBytes( (Int32) obj ); break;
				case Constants.EDataType.Int_64:		retVal = BitConverter.GetBytes( (Int64) obj ); break;
				case Constants.EDataType.UInt_16:		retVal = BitConverter.GetBytes( (UInt16) obj ); break;
				case Constants.EDataType.UInt_32:		retVal = BitConverter.GetBytes( (UInt32) obj ); break;
				case Constants.EDataType.UInt_64:		retVal = BitConverter.GetBytes( (UInt64) obj ); break;

				// Narrowed to a 4-byte float, matching what BytesToObject reads for Decimal.
				case Constants.EDataType.Decimal:		retVal = BitConverter.GetBytes( Decimal.ToSingle( (Decimal) obj ) ); break;

				case Constants.EDataType.UTF8_String:	retVal = Encoding.UTF8.GetBytes( (string) obj ); break;
			}
			
			return retVal;
		}

		/// <summary>
		/// As with BytesToObject, these overloads only cast the numeric code to the enum before the
		/// switch.
		/// </summary>
		public static byte[] ObjectToBytes( UInt32 datatype, object obj )
		{
			return ObjectToBytes( (Constants.EDataType) datatype, obj );
		}

		public static byte[] ObjectToBytes( Byte datatype, object obj )
		{
			return ObjectToBytes( (Constants.EDataType) datatype, obj );
		}
		
		public static byte[] ObjectToBytes( UInt16 datatype, object obj )
		{
			return ObjectToBytes( (Constants.EDataType) datatype, obj );
		}
	}
}
