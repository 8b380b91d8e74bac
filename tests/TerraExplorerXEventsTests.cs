/*
 * Checks the events provider that EventSource.CreateEvents returns. Each added handler is expected
 * to advise a sink of its own on the source, and fired events should reach the handlers. Removing
 * handlers or disposing the provider should unadvise the sinks.
 */
namespace Suite.Tests {
    using System;
    using TerraExplorerX;
    using TerraExplorerXEvents;
    using Xunit;

    public class TerraExplorerXEventsTests {
        /// <summary>
        /// A handler that does nothing, used where only the number of sinks matters.
        /// </summary>
        static readonly _ITE3DWindowEvents_OnKeyboardMessageEventHandler Ignore = (int msg, int vkey, int flags, ref object processed) => { };

        [Fact]
        public void Provider_advises_a_sink_per_handler_forwards_events_and_unadvises_them_all_on_Dispose() {
            var window = new EventSource(typeof(_ITE3DWindowEvents));
            var events = window.CreateEvents<_ITE3DWindowEvents_Event>();
            int keys = 0;
            _ITE3DWindowEvents_OnKeyboardMessageEventHandler count = (int msg, int vkey, int flags, ref object processed) => { keys += vkey; processed = true; };
            events.add_OnKeyboardMessage(count);
            events.add_OnKeyboardMessage(Ignore);
            // Two handlers give two sinks, even for the same event.
            Assert.Equal(2, window.Sinks.Count);

            object handled = false;
            // handled goes by ref, so the count handler's processed = true shows up here, and keys
            // receives vkey 65.
            window.Fire<_ITE3DWindowEvents>(sink => sink.OnKeyboardMessage(0x100, 65, 0, ref handled));
            Assert.Equal(65, keys);
            Assert.Equal(true, handled);

            // Removing one of two handlers unadvises only that handler's sink.
            events.remove_OnKeyboardMessage(count);
            Assert.Single(window.Sinks);
            ((IDisposable)events).Dispose();
            Assert.Empty(window.Sinks);
        }

        [Fact]
        public void Removing_the_last_handler_unadvises_its_sink() {
            var window = new EventSource(typeof(_ITE3DWindowEvents));
            var events = window.CreateEvents<_ITE3DWindowEvents_Event>();
            events.add_OnKeyboardMessage(Ignore);
            // The provider then releases the connection point as a COM object; this host's is a
            // managed object, which the runtime refuses to release.
            Assert.IsType<ArgumentException>(Record.Exception(() => events.remove_OnKeyboardMessage(Ignore)));
            // Even though the release throws, the sink has already been removed.
            Assert.Empty(window.Sinks);
        }
    }
}
