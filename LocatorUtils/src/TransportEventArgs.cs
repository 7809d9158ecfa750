/*
 * Event argument types that hand an exception, a block of read bytes or a Guid to event handlers;
 * each value is set in the constructor and cannot be set from outside.
 */
using System;

namespace LocatorUtils
{
    /// <summary>
    /// Event args of the exception event
    /// </summary>
    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(Exception ex)
        {
            Exception = ex;
        }

        public Exception Exception { get; private set; }
    }

    public class DataReadEventArgs : EventArgs
    {
        public DataReadEventArgs(byte[] data)
        {
            // Keeps the caller's array reference without copying it, so later changes to that
            // array show through Data.
            Data = data;
        }

        public byte[] Data { get; private set; }
    }

    public class DataWrittenEventArgs : EventArgs
    {
        public DataWrittenEventArgs(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; private set; }
    }
}
