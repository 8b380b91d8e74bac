/*
 * A log4net appender that passes warning-level events to the static OnWarning event as the
 * rendered message, a newline and an exception message. Other levels are dropped.
 */
using System;
using log4net.Appender;
using log4net.Core;

namespace _3DML.Api
{
    public class _3DMLLoggerAppender : AppenderSkeleton
    {
        /// <summary>
        /// Because the event is static, every appender instance raises the same one. The empty
        /// default handler removes the need for a null check.
        /// </summary>
        public static event Action<string> OnWarning = (_) => { };

        protected override void Append(LoggingEvent loggingEvent)
        {
            try
            {
                string message = loggingEvent.RenderedMessage;
                string exceptionMessage = GetExceptionMessage(loggingEvent);
                // Levels are compared for equality, so Error and Fatal events are not forwarded.
                if (loggingEvent.Level == Level.Warn)
                {
                    OnWarning.Invoke(message + Environment.NewLine + exceptionMessage);
                }
            }
            catch (Exception ex)
            {
                // Failures go to log4net's error handler instead of propagating into the logging
                // call.
                ErrorHandler.Error("An error occurred while adding new server message.", ex);
            }
        }

        private static string GetExceptionMessage(LoggingEvent loggingEvent)
        {
            string exceptionMessage = string.Empty;
            if (loggingEvent.ExceptionObject != null)
            {
                exceptionMessage = loggingEvent.ExceptionObject.Message;
                // An inner exception's message replaces the outer one, and deeper nesting is not
                // followed.
                if (loggingEvent.ExceptionObject.InnerException != null)
                {
                    exceptionMessage = loggingEvent.ExceptionObject.InnerException.Message;
                }
            }
            return exceptionMessage;
        }
    }
}
