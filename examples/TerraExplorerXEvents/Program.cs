// Example for the viewer interop (004): this program plays the host's part for the 3D window's
// event provider. Like a control, it offers a connection point that the provider advises when a
// handler is added; it fires one keyboard event, then disposes the provider.
namespace TerraExplorerXEvents
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using TerraExplorerX;

    /// <summary>A control's side of the event connection: one connection point per source interface.</summary>
    public class EventSource : IConnectionPointContainer, IConnectionPoint
    {
        readonly Guid sourceInterface;
        int nextCookie = 1;

        public EventSource(Type source) { sourceInterface = source.GUID; }

        /// <summary>The sinks advised now, by cookie.</summary>
        public Dictionary<int, object> Sinks { get; } = new Dictionary<int, object>();

        /// <summary>Creates the managed event object for this source, as the runtime does for a control.</summary>
        public TEvents CreateEvents<TEvents>()
        {
            var provider = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (TEvents)Activator.CreateInstance(provider, this);
        }

        /// <summary>Calls every advised sink through the source interface.</summary>
        public void Fire<TSource>(Action<TSource> call)
        {
            foreach (object sink in new List<object>(Sinks.Values))
                call((TSource)sink);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != sourceInterface)
                throw new COMException("No such connection point", unchecked((int)0x80040200));
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void GetConnectionInterface(out Guid pIID) { pIID = sourceInterface; }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = nextCookie++;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
                throw new COMException("Not advised", unchecked((int)0x80040200));
        }

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }

    static class Program
    {
        static void Main()
        {
            var window = new EventSource(typeof(_ITE3DWindowEvents));
            var events = window.CreateEvents<_ITE3DWindowEvents_Event>();
            events.add_OnKeyboardMessage((int msg, int vkey, int flags, ref object processed) =>
            {
                Console.WriteLine($"handler ran: message 0x{msg:X}, key {vkey}");
                processed = true;
            });
            Console.WriteLine($"sinks advised: {window.Sinks.Count}");
            object handled = false;
            window.Fire<_ITE3DWindowEvents>(sink => sink.OnKeyboardMessage(0x100, 65, 0, ref handled));
            Console.WriteLine($"processed, as the control sees it: {handled}");
            ((IDisposable)events).Dispose();
            Console.WriteLine($"provider disposed, sinks advised: {window.Sinks.Count}");
        }
    }
}
