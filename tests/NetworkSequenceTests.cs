using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;
using GalsaNia.CSharpDataBinding;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Network;
using GalsaNia.Network.Messages;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GameApplications;
using GalsaNia.UnityPlugins.Game.Network;
using UnityEngine;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// The remote tool as a MessageQueue connected over loopback to the provider the network
    /// manager listens with once it is initialized.
    /// </summary>
    public class NetworkSequenceTests : EngineTest
    {
        [Fact]
        public void AReconnectedRemoteToolPlaysThePooledSequenceAndTheToolIsLeftWhenTheGameQuits()
        {
            SteamGameApplication app = new SteamGameApplication();
            PoolManager.Instance.Unload();
            BindingFactory bindingFactory = new BindingFactory();
            UnitySequenceActionFactory factory = new UnitySequenceActionFactory(app);
            factory.Initialize(bindingFactory);
            ActionSequencePool sequences = new ActionSequencePool("sequences", factory, bindingFactory, null);
            PoolManager.Instance.AddPool(sequences, null);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<asset id='sequences_wait' name='Wait' status='Unedited'><kapestructure><action id='0'/></kapestructure>" +
                "<action type='WaitAction' id='0' duration='0.05'/></asset>");
            sequences.FromXml(doc.DocumentElement, new UnityFileAssetLoader(dataFolder), false);

            // The network manager needs no other component, so it is initialized on its own.
            app.Network.Init();
            MessageQueueNetworkProvider provider = app.GeneratedGameObject.GetComponent<MessageQueueNetworkProvider>();
            // The provider listens on the queue's own port; an address of its own keeps it apart
            // from a game running on this machine.
            provider.Address = "127.0.0.2";
            UnityGameContext context = new UnityGameContext(app);
            app.Network.OnGameContextChanged(null, context, null, null);
            EngineHost.RunFrame(0.02f);

            MessageQueue tool = new MessageQueue { IP = IPAddress.Parse(provider.Address) };
            try
            {
                // The game sees the first tool go and listens for the next one.
                tool.Connect();
                for (int i = 0; i < 500 && !provider.IsConnected; i++)
                    Thread.Sleep(10);
                Assert.True(provider.IsConnected);
                tool.Kill();
                for (int i = 0; i < 500 && provider.IsConnected; i++)
                    Thread.Sleep(10);
                Assert.False(provider.IsConnected);
                // What the game reports while no tool is there waits for the next one.
                context.SequencePlayer.PlaySequence(sequences.GetTypedAssetById("sequences_wait"), -1);
                for (int frame = 0; frame < 10; frame++)
                    context.SequencePlayer.Update(20);

                tool = new MessageQueue { IP = IPAddress.Parse(provider.Address) };
                tool.Connect();
                for (int i = 0; i < 500 && !provider.IsConnected; i++)
                    Thread.Sleep(10);
                tool.Send(new PlaySequenceCommand("sequences_wait"));

                int started = 0, done = 0;
                for (int frame = 0; frame < 500 && done < 2; frame++)
                {
                    Thread.Sleep(10);
                    EngineHost.RunFrame(0.02f);
                    context.SequencePlayer.Update(20);
                    while (tool.HasNewMessages())
                    {
                        ProtoMessage msg = tool.Receive();
                        started += (msg as SequenceStartedMessage)?.SequenceId == "sequences_wait" ? 1 : 0;
                        done += (msg as SequenceDoneMessage)?.SequenceId == "sequences_wait" ? 1 : 0;
                    }
                }

                Assert.Equal(2, started);
                Assert.Equal(2, done);

                // The game quits: the tool reads the end of the stream and drops the connection.
                EngineHost.Reset();
                for (int i = 0; i < 500 && tool.IsConnected; i++)
                    Thread.Sleep(10);
                Assert.False(tool.IsConnected);
            }
            finally
            {
                EngineHost.Reset();
                tool.Kill();
            }
        }
    }
}
