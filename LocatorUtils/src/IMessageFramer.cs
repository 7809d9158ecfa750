using System.Collections.Generic;

namespace LocatorUtils
{
	/// <summary>
	/// This interface describes the behavior of classes responsible for framing binary
	/// messages of one type.
	/// </summary>
	public interface IMessageFramer
	{
		/// <summary>
		/// Pull all messages out of the internal buffer, and return them
		/// as a list of byte arrays, with a null byte array ending the list.
		/// The messages should not be terminated with a newline or other
		/// artist of the protocol being framed.
		/// </summary>
		List<byte[]> ExtractMsgs();

		/// <summary>
		/// Prepend a buffer to the message framer
		/// </summary>
		void PrependBuffer(byte[] oldMsg);

		/// <summary>
		/// Append the length of bytes from data buffer to the end
		/// of its internal buffer.
		/// </summary>
		void AppendBuffer(byte[] d, uint len);

		/// <summary>
		/// Returns true if the read buffer contains any number of unprocessed bytes.
		/// </summary>
		bool StillHasData();

		/// <summary>
		/// Exposes the internal buffer; callers should not assume it is a copy or that it still
		/// matches after further append or extract calls.
		/// </summary>
		byte[] Data { get; }
	}
}
