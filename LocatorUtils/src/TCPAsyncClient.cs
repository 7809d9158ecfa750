using System;
using System.Net;
using System.Net.Sockets;

namespace LocatorUtils
{
    /// <summary>
    /// A TCP client that connects and reads asynchronously. Connected is raised once the connection
    /// stands, DataRead with each chunk read, and Disconnected when the connection fails, closes or
    /// is closed.
    /// </summary>
    public class TCPAsyncClient : IDisposable
    {
        private readonly IPAddress _address;
        private readonly int _port;
        private readonly byte[] _readBuffer;
        private readonly object _writeLock = new object();
        private TcpClient _client;
        private NetworkStream _stream;
        private bool _disconnected;

        public TCPAsyncClient(IPAddress address, int port, int bufferSize)
        {
            _address = address;
            _port = port;
            _readBuffer = new byte[bufferSize];
        }

        public event EventHandler Connected;
        public event EventHandler Disconnected;
        public event EventHandler<DataReadEventArgs> DataRead;

        public void Connect()
        {
            _disconnected = false;
            _client = new TcpClient(AddressFamily.InterNetwork);
            _client.BeginConnect(_address, _port, ConnectCallback, _client);
        }

        /// <summary>
        /// Writes the whole array; throws InvalidOperationException when not connected.
        /// </summary>
        public void Write(byte[] data)
        {
            lock (_writeLock)
            {
                if (_stream == null)
                {
                    throw new InvalidOperationException("Not connected.");
                }
                _stream.Write(data, 0, data.Length);
            }
        }

        public void Disconnect()
        {
            Close();
        }

        public void Dispose()
        {
            Connected = null;
            DataRead = null;
            Disconnected = null;
            Close();
        }

        private void ConnectCallback(IAsyncResult result)
        {
            TcpClient client = (TcpClient)result.AsyncState;
            try
            {
                client.EndConnect(result);
                _stream = client.GetStream();
            }
            catch (Exception)
            {
                Close();
                return;
            }
            Connected?.Invoke(this, EventArgs.Empty);
            BeginRead();
        }

        private void BeginRead()
        {
            try
            {
                _stream.BeginRead(_readBuffer, 0, _readBuffer.Length, ReadCallback, _stream);
            }
            catch (Exception)
            {
                Close();
            }
        }

        private void ReadCallback(IAsyncResult result)
        {
            int count;
            try
            {
                count = ((NetworkStream)result.AsyncState).EndRead(result);
            }
            catch (Exception)
            {
                count = 0;
            }
            if (count <= 0)
            {
                Close();
                return;
            }
            byte[] data = new byte[count];
            Buffer.BlockCopy(_readBuffer, 0, data, 0, count);
            DataRead?.Invoke(this, new DataReadEventArgs(data));
            BeginRead();
        }

        /// <summary>
        /// Closes the connection and raises Disconnected once, however many paths reach it.
        /// </summary>
        private void Close()
        {
            lock (_writeLock)
            {
                if (_disconnected)
                {
                    return;
                }
                _disconnected = true;
                _stream = null;
                if (_client != null)
                {
                    _client.Close();
                }
            }
            Disconnected?.Invoke(this, EventArgs.Empty);
        }
    }
}
