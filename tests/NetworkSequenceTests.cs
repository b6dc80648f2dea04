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
        public void ThePlayCommandOfTheRemoteToolPlaysThePooledSequenceAndReportsItsProgress()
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
                tool.Connect();
                for (int i = 0; i < 500 && !provider.IsConnected; i++)
                    Thread.Sleep(10);
                tool.Send(new PlaySequenceCommand("sequences_wait"));

                SequenceStartedMessage started = null;
                SequenceDoneMessage done = null;
                for (int frame = 0; frame < 500 && done == null; frame++)
                {
                    Thread.Sleep(10);
                    EngineHost.RunFrame(0.02f);
                    context.SequencePlayer.Update(20);
                    while (tool.HasNewMessages())
                    {
                        ProtoMessage msg = tool.Receive();
                        started = started ?? msg as SequenceStartedMessage;
                        done = done ?? msg as SequenceDoneMessage;
                    }
                }

                Assert.Equal("sequences_wait", started.SequenceId);
                Assert.Equal("sequences_wait", done.SequenceId);
            }
            finally
            {
                // The game's side closes first: a queue left by its peer keeps reading at the end
                // of the stream until it is killed itself.
                EngineHost.Reset();
                tool.Kill();
            }
        }
    }
}
