using System.Collections.Generic;
using System.Net;
using UnityEngine;

using GalsaNia.Network;
using GalsaNia.Network.Messages;


namespace GalsaNia.UnityPlugins.Game.Network
{
    /// <summary>
    /// Joins the game to the remote tool through a MessageQueue that listens for it. Messages
    /// arrive on the queue's own threads and are handed to the registered handlers in Update, so
    /// the handlers run on the main thread.
    /// </summary>
    [AddComponentMenu( "" )]
    public class MessageQueueNetworkProvider : MonoBehaviour, INetworkProvider
    {
        /// <summary>
        /// The address listened on; by default only this machine can connect.
        /// </summary>
        public string Address = "127.0.0.1";

        private MessageQueue _queue = new MessageQueue();

        private List<IMessageDispatcher> _dispatchers = new List<IMessageDispatcher>();

        public bool IsConnected
        {
            get { return _queue.IsConnected; }
        }

        void Start()
        {
            _queue.IP = IPAddress.Parse( Address );
            _queue.Listen();
            // Listens again once a tool has gone.
            _queue.AutoRelisten = true;
        }

        void Update()
        {
            while( _queue.HasNewMessages() )
            {
                var msg = _queue.Receive();
                foreach( var dispatcher in _dispatchers )
                    dispatcher.Dispatch( msg );
            }
        }

        void OnDestroy()
        {
            _queue.Kill();
        }

        public void RegisterMessage<T>( MessageHandler<T> handler ) where T : ProtoMessage
        {
            _dispatchers.Add( new MessageDispatcher<T>( handler ) );
        }

        public void Send( ProtoMessage response )
        {
            _queue.Send( response );
        }
    }
}
