/*
 * Checks the event path from the multicaster to OnNewFrame. Two NewFrame calls must reach the
 * handler in order, each with the control as sender, its own timestamp and a separate event
 * object.
 */
using System;
using System.Collections.Generic;
using AxPririLia;
using Xunit;

namespace Tests
{
    public class VideoControlTests
    {
        [Fact]
        public void EachNewFrameRaisesOnNewFrameWithTheControlAndItsTimeStamp()
        {
            AxEvdelixSonyNSRVideo control = new AxEvdelixSonyNSRVideo();
            List<object> senders = new List<object>();
            List<_DEvdelixSonyNSRVideoEvents_NewFrameEvent> frames = new List<_DEvdelixSonyNSRVideoEvents_NewFrameEvent>();
            control.OnNewFrame += (sender, e) => { senders.Add(sender); frames.Add(e); };

            // The multicaster is built directly around the control, standing in for the connection
            // point.
            AxEvdelixSonyNSRVideoEventMulticaster multicaster = new AxEvdelixSonyNSRVideoEventMulticaster(control);
            DateTime first = new DateTime(2026, 12, 13, 10, 0, 0);
            // The two timestamps differ by 40 ms, so a swapped or repeated frame would fail the
            // comparison at the end.
            DateTime second = first.AddMilliseconds(40);
            multicaster.NewFrame(first);
            multicaster.NewFrame(second);

            // The sender is the wrapper control itself on both calls.
            Assert.Equal(new object[] { control, control }, senders);
            Assert.Equal(new[] { first, second }, new[] { frames[0].timeStamp, frames[1].timeStamp });
            // Each call must create a new event object rather than reusing one.
            Assert.NotSame(frames[0], frames[1]);
        }
    }
}
