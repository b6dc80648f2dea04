/*
 * Checks MessageQueue over loopback: one queue listens, the other connects, and each message the
 * server reads is offered to every dispatcher in a typed set, one of which also filters with a
 * predicate. Helpers pick a free port and wait up to about five seconds (500 polls of 10 ms) for a
 * queued message. The second test holds a port with a listener first, so Listen cannot bind it,
 * and checks that the queue does not end up a server even with AutoRelisten set.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GalsaNia.Network;
using GalsaNia.Network.Messages;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// Two MessageQueues joined over a loopback socket, the receiver routing by type through
    /// MessageDispatchers.
    /// </summary>
    public class NetworkTests
    {
        static int FreePort()
        {
            // Port 0 lets the system choose an unused port, read back from LocalEndpoint and
            // released by Stop for the queues to use.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        static ProtoMessage Next(MessageQueue queue)
        {
            // Receive is called even if the polling runs out without a message.
            for (int i = 0; i < 500 && !queue.HasNewMessages(); i++)
                Thread.Sleep(10);
            return queue.Receive();
        }

        [Fact]
        public void ACommandSentByOneQueueReachesTheHandlerOfItsTypeOnTheOther()
        {
            int port = FreePort();
            MessageQueue server = new MessageQueue { IP = IPAddress.Loopback, Port = port };
            MessageQueue client = new MessageQueue { IP = IPAddress.Loopback, Port = port };
            try
            {
                server.Listen();
                client.Connect();
                string played = null, stopped = null;
                GetAnimationResponse animation = null;
                IMessageDispatcher[] dispatchers = {
                    new MessageDispatcher<StopSequenceCommand>(msg => stopped = "stop"),
                    new MessageDispatcher<PlaySequenceCommand>(msg => played = msg.SequenceId, msg => msg.SequenceId != "ignored"),
                    new MessageDispatcher<ResponseMessage>(msg => animation = msg as GetAnimationResponse),
                };

                client.Send(new PlaySequenceCommand("ignored"));
                client.Send(new PlaySequenceCommand("seq_intro"));
                client.Send(new GetAnimationResponse { AssetId = "door", AnimationInfo = new AnimationDetails("open", 1.5f, new[] { new AnimationEventInfo { Time = 1f, Event = "creak" } }) });
                // A message counts as routed if any dispatcher accepts it. "ignored" matches only
                // the PlaySequenceCommand type, whose predicate refuses it, so its entry is
                // expected false.
                bool[] routed = new bool[3];
                for (int i = 0; i < 3; i++)
                {
                    ProtoMessage msg = Next(server);
                    foreach (IMessageDispatcher dispatcher in dispatchers)
                        routed[i] |= dispatcher.Dispatch(msg);
                }

                Assert.Equal(new[] { false, true, true }, routed);
                Assert.Equal("seq_intro", played);
                Assert.Null(stopped);
                Assert.Equal("open", animation.AnimationInfo.Name);
                Assert.Equal("creak", animation.AnimationInfo.Events[0].Event);
                Assert.True(server.IsServer && client.IsClient);

                // The peer leaving ends the server's read and resets it, with nothing queued.
                client.Kill();
                // Polls until the server notices the closed connection, for at most about five
                // seconds.
                for (int i = 0; i < 500 && server.IsConnected; i++)
                    Thread.Sleep(10);
                Assert.False(server.IsConnected);
                Assert.False(server.HasNewMessages());
            }
            finally
            {
                client.Kill();
                server.Kill();
            }
        }

        [Fact]
        public void AQueueThatCannotBindItsPortGivesUpInsteadOfListeningAgain()
        {
            TcpListener taken = new TcpListener(IPAddress.Loopback, 0);
            taken.Start();
            // The listener still holds this port, so the queue's bind fails.
            MessageQueue server = new MessageQueue { IP = IPAddress.Loopback, Port = ((IPEndPoint)taken.LocalEndpoint).Port, AutoRelisten = true };
            try
            {
                server.Listen();
                Assert.False(server.IsServer);
            }
            finally
            {
                server.Kill();
                taken.Stop();
            }
        }
    }
}
