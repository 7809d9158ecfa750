using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using Slf;

namespace Common
{
    /// <summary>
    /// This Trace Listener detects binding errors and redirects them to SLF, which
    /// can be configured to take some action, such as marking the message added
    /// as an error and sending an alert page.
    /// </summary>
    public class BindingErrorTraceListener : DefaultTraceListener
    {
        /// <summary>
        /// The constructor is private, so SetTrace is the only way to create the listener and at
        /// most one is attached to the binding trace source.
        /// </summary>
        BindingErrorTraceListener() { }

        static BindingErrorTraceListener _Listener = null;

        static Slf.ILogger _logger = null;

        StringBuilder _Message = new StringBuilder( );

        /// <summary>
        /// Starts the trace with the Error Source Level and no Trace Options.
        /// </summary>
        public static void SetTrace()
        {
            // Set the Level to Error and No Trace Options.
            SetTrace(SourceLevels.Error, TraceOptions.None);

            // WriteLine logs through this field, and CloseTrace clears it.
            _logger = LoggerService.GetLogger();
        }

        /// <summary>
        /// This method starts binding error tracing.  If you
        /// do not call this method, binding errors will not be
        /// caught.
        /// </summary>
        /// <param name="level"> Which level of error to produce </param>
        /// <param name="options"> Which options to use for the trace</param>
        public static void SetTrace(SourceLevels level, TraceOptions options)
        {
            // Repeated calls reuse the existing listener so it is not added to the Listeners
            // collection twice; only the options and level change.
            if (_Listener == null)
            {
                _Listener = new BindingErrorTraceListener( );
                PresentationTraceSources.DataBindingSource.Listeners.Add(_Listener);
            }

            _Listener.TraceOutputOptions = options;
            // The switch belongs to the shared DataBindingSource, so this level applies to every
            // listener on it.
            PresentationTraceSources.DataBindingSource.Switch.Level = level;
        }


        /// <summary>
        /// Call this method to end binding error tracing.
        /// </summary>
        public static void CloseTrace( )
        {
            // CloseTrace may be called even if tracing never started.
            _logger = null;
            if (_Listener == null)
            {
                return;
            }

            _Listener.Flush( );
            _Listener.Close( );

            // Removing and clearing the listener lets a later SetTrace attach a new one.
            PresentationTraceSources.DataBindingSource.Listeners.Remove(_Listener);
            _Listener = null;
        }

        // This class takes in a string of characters and writes them to the logger.
        public override void Write(string message)
        {
            // Output can arrive in pieces, so Write only buffers it and each error is logged whole
            // when WriteLine arrives.
            _Message.Append(message);

        }

        // This method will take a string and send it to the logger as an error.
        public override void WriteLine(string message)
        {
            _Message.Append(message);

            string msg = _Message.ToString( );
            // Clearing the length empties the buffer for the next message.
            _Message.Length = 0;

            _logger.Error( msg );
        }
    }
}
