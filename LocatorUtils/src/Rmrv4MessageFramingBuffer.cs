using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CalsaFen;
using RenneMex;
using Slf;

namespace LocatorUtils
{
	/// <summary>
	/// Holds its own copy of received bytes and splits them into packets that begin with the
	/// protocol signature. Extracting packets keeps only the bytes that follow the last whole
	/// packet, so a partial packet waits for the rest.
	/// </summary>
	public class Rmrv4MessageFramingBuffer : IMessageFramer
	{
		private byte[] _data;
		private uint _dataLength;
		private string _connectString;
		private C1LocatorCommon.EDeviceType _deviceType;

		//used for logging error
		private ILogger _logger;
		private int BYTES_NEEDED_FOR_HEADER;

		//the byte array is required to have an exact length for the packed structure unpacking, so we specify it and trim the original memory
		public Rmrv4MessageFramingBuffer(byte[] memory, uint length, string conString = "", C1LocatorCommon.EDeviceType devType = C1LocatorCommon.EDeviceType.NONE)
		{
			RenneMex.C1Packet.SPacketHeader temphead = new RenneMex.C1Packet.SPacketHeader();

			_deviceType = devType;
			_connectString = conString;
			_dataLength = length;
			_data = new byte[_dataLength];
			// Only the first length bytes are kept, so Data.Length equals length even when memory
			// is larger.
			Buffer.BlockCopy(memory, 0, _data, 0, (int)length);

			_logger = LoggerService.GetLogger();
			// The header size comes from the marshaled struct, so the "enough for a header" check
			// in ExtractMsgs follows the struct layout.
			BYTES_NEEDED_FOR_HEADER = Marshal.SizeOf(temphead);
		}

		public byte[] Data
		{
			get { return _data; }
		}

		public string ConnectString
		{
			get { return _connectString; }
		}

		public C1LocatorCommon.EDeviceType DeviceType
		{
			get { return _deviceType; }
		}

		public void PrependBuffer(byte[] oldMsg)
		{
			//update the array to the new size and add the old message to the beginning.
			//this should only be called when the last read left a partial msg.
			_dataLength += (uint)oldMsg.Length;
			byte[] newData = new byte[_dataLength];
			// The older bytes go first so that a partial packet from the previous read lines up
			// with its continuation.
			oldMsg.CopyTo(newData, 0);
			_data.CopyTo(newData, oldMsg.Length);
			_data = newData;
		}

		public void AppendBuffer(byte[] memory, uint length)
		{
			_dataLength += length;

			byte[] temp = _data;
			_data = new byte[_dataLength];
			Buffer.BlockCopy(temp, 0, _data, 0, temp.Length);
			// If length exceeds memory.Length, BlockCopy throws after _dataLength has already been
			// increased.
			Buffer.BlockCopy(memory, 0, _data, temp.Length, (int)length);
		}

		public bool StillHasData()
		{
			bool hasData = true;
			if (_data == null || _data.Length == 0)
				hasData = false;

			return hasData;
		}

		private bool IsDataRoomR(byte[] data)
		{
			bool isRm = false;

			UInt32 index = 0;

			RenneMex.C1Packet.SPacketHeader headerPacket = Rmrv4MessageFramingBuffer.ByteArrayToPacketHeader(data, ref index);

			if (headerPacket.PacketSignature == RenneMex.C1Packet.PacketSignature)
				isRm = true;

			return isRm;
		}

		//this method is static because it may be used elsewhere if we need to peek baseed on the new signature without doing the memcopy. (could be a memory pool rather then copy)
		public static RenneMex.C1Packet.SPacketHeader ByteArrayToPacketHeader(byte[] byteArray, ref UInt32 index)
		{
			C1Packet.SPacket localUnpackStruct = new C1Packet.SPacket();
			// A null array, an empty array or an index past the end yields signature 0 and length
			// 0. A signature mismatch fills only the signature field.
			if (byteArray != null && byteArray.Length != 0 && index < byteArray.Length)
			{
				// BitConverter reads in machine byte order. The fields start at offsets 0, 8, 12,
				// 14 and 22 from index, and the last one ends 30 bytes in. Fewer bytes throw
				// ArgumentException.
				localUnpackStruct.Header.PacketSignature = BitConverter.ToUInt64(byteArray, (int)index); //Signature

				if (localUnpackStruct.Header.PacketSignature == RenneMex.C1Packet.PacketSignature)
				{
					index += 8;
					localUnpackStruct.Header.PacketLength = BitConverter.ToUInt32(byteArray, (int)index); // PacketLength
					index += 4;

					localUnpackStruct.Header.PacketVersion = BitConverter.ToUInt16(byteArray, (int)index); // PacketVersion
					index += 2;

					localUnpackStruct.Header.Reserved1 = BitConverter.ToUInt64(byteArray, (int)index); // Reserved1
					index += 8;

					// index is left at the start of Reserved2, 22 bytes past where it began.
					localUnpackStruct.Header.Reserved2 = BitConverter.ToUInt64(byteArray, (int)index); // Reserved2
				}
			}
			else
			{
				localUnpackStruct.Header.PacketSignature = 0;
				localUnpackStruct.Header.PacketLength = 0;
			}

			return localUnpackStruct.Header;
		}

		public static ushort PacketVersionOfByteArray(byte[] data)
		{
			ushort version = 0;
			// The version follows the 8-byte signature and the 4-byte length, so it sits at offset
			// 8 + 4 = 12.
			int idx = 12;

			try
			{
				// A null array or one shorter than 14 bytes throws here, and the method then
				// returns 0.
				version = BitConverter.ToUInt16(data, idx);
			}
			catch (Exception)
			{
				//i guess we aren't a valid packet
			}

			return version;
		}

		//the third party app should be inside a while loop on the connected socket polling for incoming messages via this method
		public List<byte[]> ExtractMsgs()
		{
			ILogger logger = LoggerService.GetLogger();
			List<byte[]> ret = new List<byte[]>();
			//Full message version
			byte[] workingDataPacket = _data;

			int index = 0;
			int cpLen = 0;
			uint indexUint = 0;
			// Where the bytes not yet taken start: a partial packet, or too few bytes for a header.
			int keepFrom = _data.Length;

			bool shouldContinue = true;

			while (shouldContinue)
			{
				indexUint = (uint)index;
				try
				{
					// Scanning stops once fewer than a header's worth of bytes remain, and those
					// trailing bytes are not returned.
					if (_data.Length < indexUint + this.BYTES_NEEDED_FOR_HEADER)
					{
						keepFrom = index;
						index++;
						shouldContinue = false;

						logger.Warn("[RMRMessageFramer] Potential loss of packet being on the edge boundary of the buffer.");
						continue;
					}

					RenneMex.C1Packet.SPacketHeader settings = ByteArrayToPacketHeader(_data, ref indexUint);

					//valid packet - this rebuilding trick could be done for legacy packets but at a much larger processing cost.  The 3rd party application should be upgraded to RMRv3 to handle packets and use this code.
					if (settings.PacketSignature == RenneMex.C1Packet.PacketSignature && settings.PacketLength > 0)
					{
						//buffer doesn't have enough data yet, so continue accumulating.  logically cannot be partial with the signature at the end of it.
						if ((long)workingDataPacket.Length - index >= settings.PacketLength)
						{
							cpLen = index + (int)settings.PacketLength;
							int msgLen = cpLen - index;

							byte[] dataPacket = new byte[msgLen];

							try
							{
								if (index + msgLen > workingDataPacket.Length)
								{
									shouldContinue = false;
								}
								else
									Buffer.BlockCopy(workingDataPacket, index, dataPacket, 0, msgLen);

							}
							catch (Exception ex)
							{
								logger.Error("[MessageFramer][ExtractMsgs] Error {0} ", ex.ToString());
								shouldContinue = false;
							}

							if (shouldContinue)
							{
								ret.Add(dataPacket);

								// The next search starts on the byte right after this packet.
								index = cpLen;

								//done consuming data, set the flag to exit
								if (cpLen == workingDataPacket.Length)
									shouldContinue = false;
							}
						}
						else //dont' have enough data yet
						{
							keepFrom = index;
							shouldContinue = false;
						}
					}
					else
					{
						// No valid header at this byte, so slide one byte to find the next
						// signature.
						index++;
						if (index >= _data.Length)
						{
							shouldContinue = false;
						}

					}
				}
				catch
				{
					// A header read that throws because too few bytes remain is handled the same
					// way as a non-matching byte.
					index++;
					if (index >= _data.Length)
					{
						shouldContinue = false;
					}
				}
			}

			byte[] rest = new byte[_data.Length - keepFrom];
			Buffer.BlockCopy(_data, keepFrom, rest, 0, rest.Length);
			_data = rest;
			_dataLength = (uint)rest.Length;
			return ret;
		}
	}
}
