using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using log4net;
using log4net.Core;
using log4net.Repository.Hierarchy;

namespace _3DML.Api
{
    /// <summary>
    /// The base of the COM-creatable classes. Under an out-of-process COM server it would keep the
    /// server alive while an instance lives; there is no such server here.
    /// </summary>
    [ComVisible(false)]
    public class ReferenceCountedObject
    {
    }

    /// <summary>
    /// log4net set up for the library and the tools that use it.
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Configures log4net from the program's configuration file when it has a log4net
        /// section; otherwise leaves the default repository a configured hierarchy whose root lets
        /// warnings through.
        /// </summary>
        public static void ConfigureLog4Net()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();
            if (!hierarchy.Configured && System.Configuration.ConfigurationManager.GetSection("log4net") != null)
                log4net.Config.XmlConfigurator.Configure(hierarchy);
            if (!hierarchy.Configured)
            {
                hierarchy.Root.Level = Level.Info;
                hierarchy.Configured = true;
            }
        }

        /// <summary>
        /// A logger named after the class whose code calls this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILog CreateLoggerForCurrentClass()
        {
            return LogManager.GetLogger(new StackFrame(1, false).GetMethod().DeclaringType);
        }

        public static void WarnSL(this ILog log, string message)
        {
            log.Warn(message);
        }
    }
}
