/*
 * Unit checks of the packet classes, run without the program: SSDataClass's pipe and JSON text
 * forms, and SSStateClass.Set queuing a State packet.
 */
using System;
using LantaNo;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.LantaNo
{
    public class SSMessageClassTests
    {
        [Fact]
        public void PipeLeavesUnsetFieldsOutAndJsonCarriesTheSame()
        {
            SSDataClass data = new SSDataClass { Feed = "Gain", Type = "Feed", Symbol = "ESZ0", Last = 4500.25, Volume = 12, UpdateTime = new DateTime(2026, 12, 14, 15, 4, 5) };
            // Only the fields that were set appear, in this order, with the time written to the
            // millisecond.
            Assert.Equal("Feed=Gain|Type=Feed|Symbol=ESZ0|Last=4500.25|Volume=12|UpdateTime=2026-12-14 15:04:05.000", data.ToString());
            Assert.Equal(data.ToString(), data.ToString(SSEnums.ToStringType.Pipe));

            JObject json = JObject.Parse(data.ToString(SSEnums.ToStringType.Json));
            Assert.Equal(4500.25, (double)json["Last"]);
            // The JSON form likewise leaves out unset fields such as Bid and Message.
            Assert.Null(json["Bid"]);
            Assert.Null(json["Message"]);
        }

        [Fact]
        public void StateSetQueuesAStatePacket()
        {
            global::GarvaNor.SSQueue queue = new global::GarvaNor.SSQueue("Feed");
            SSStateClass state = new SSStateClass(SSEnums.Vendors.Gain, queue, null);
            state.Set("Connect()", SSEnums.ConnectionState.Connecting);
            Assert.Equal(SSEnums.ConnectionState.Connecting, state.State);
            // Caller names SendState, Message carries the new state and Body carries Set's first
            // argument.
            Assert.Equal("Feed=Gain|Type=State|Caller=LantaNo.SSStateClass.SendState|Message=Connecting|Body=Connect()", queue.Dequeue());
        }
    }
}
