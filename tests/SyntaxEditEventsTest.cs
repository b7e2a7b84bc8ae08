/*
 * Checks that _DSyntaxEditEvents_EventProvider attaches to a control through COM connection points
 * and forwards the control's calls on the advised sink to .NET event subscribers, until disposal
 * detaches it.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using XtremeSyntaxEdit;
using Xunit;

namespace WordCleaner4.Tests
{
    public class SyntaxEditEventsTest
    {
        // Plays the control's side: one connection point that keeps the advised sink.
        private class FakeControl : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Records the interface ID the provider asked for, so the test can check it requested
            /// _DSyntaxEditEvents.
            /// </summary>
            public Guid FoundIid;
            public object Sink;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { FoundIid = riid; ppCP = this; }
            /// <summary>
            /// Cookie 42 is arbitrary. Unadvise clears the sink only when given that same cookie,
            /// so Sink becomes null only if the provider returns what Advise gave it.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie) { Sink = pUnkSink; pdwCookie = 42; }
            public void Unadvise(int dwCookie) { if (dwCookie == 42) Sink = null; }
            /// <summary>
            /// The provider is not meant to call these members, and each throws, so any such call
            /// surfaces as an exception.
            /// </summary>
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }

        [Fact]
        public void ControlEventsReachSubscribersUntilDisposed()
        {
            var control = new FakeControl();
            var provider = new _DSyntaxEditEvents_EventProvider(control);
            int row = 0, col = 0, clicks = 0;
            provider.CurPosChanged += (r, c) => { row = r; col = c; };
            provider.DblClick += () => clicks++;
            // keyCode is passed by ref, so a handler can change the key the control receives.
            provider.KeyDown += (ref short keyCode, short shift) => keyCode = 0;

            // By this point handlers are subscribed, so the provider has found the connection
            // point and advised a sink.
            Assert.Equal(typeof(_DSyntaxEditEvents).GUID, control.FoundIid);
            var sink = (_DSyntaxEditEvents)control.Sink;
            sink.CurPosChanged(3, 7);
            sink.DblClick();
            Assert.Equal(3, row);
            Assert.Equal(7, col);
            Assert.Equal(1, clicks);
            short key = 13;
            // 13 goes in, and the handler's 0 comes back through the ref argument.
            sink.KeyDown(ref key, 0);
            Assert.Equal(0, key);

            // Disposing must unadvise with Advise's cookie, which FakeControl checks before
            // clearing Sink.
            provider.Dispose();
            Assert.Null(control.Sink);
        }
    }
}
