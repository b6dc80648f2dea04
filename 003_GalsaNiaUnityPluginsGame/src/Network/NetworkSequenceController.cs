/*
 * Connects remote commands to sequence playback. The constructor registers handlers for play,
 * refresh and stop messages with the network manager. Play and refresh look the sequence up by id
 * in the ActionSequencePool and do nothing when it is not found. Play starts it on the context's
 * sequence player, refresh reloads that single asset through the application's file loader, and
 * stop aborts playback. Channel -1 is passed for both play and abort.
 */
using GalsaNia.Network.Messages;
using GalsaNia.Network;
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;


namespace GalsaNia.UnityPlugins.Game.Network
{
    public class NetworkSequenceController
    {
        private NetworkManager _network;

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkSequenceController"/> class.
        /// </summary>
        /// <param name="network"></param>
        public NetworkSequenceController( NetworkManager network )
        {
            _network = network;

            // Registration happens here, so the handlers are active as soon as the instance
            // exists.
            _network.RegisterMessage<PlaySequenceCommand>( new MessageHandler<PlaySequenceCommand>( OnPlaySequence ) );
            _network.RegisterMessage<RefreshSequenceCommand>( new MessageHandler<RefreshSequenceCommand>( OnRefreshSequence ) );
            _network.RegisterMessage<StopSequenceCommand>( new MessageHandler<StopSequenceCommand>( OnStopSequence ) );
        }

        /// <summary>
        /// Processes the PlaySequenceCommand message.
        /// </summary>
        /// <param name="msg"></param>
        private void OnPlaySequence( ProtoMessage msg )
        {
            // Registered only for this message type, so the cast matches the message it was
            // registered for.
            var playMsg = msg as PlaySequenceCommand;
            var sequence = PoolManager.Instance.GetPool<ActionSequencePool>().GetTypedAssetById( playMsg.SequenceId );

            // An unknown id gives null and the command is ignored.
            if( sequence != null )
            {
                _network.Context.SequencePlayer.PlaySequence( sequence, -1 );
            }
        }

        /// <summary>
        /// Processes the RefreshSequenceCommand message.
        /// </summary>
        /// <param name="msg"></param>
        private void OnRefreshSequence( ProtoMessage msg )
        {
            var refreshMsg = msg as RefreshSequenceCommand;
            var sequence = PoolManager.Instance.GetPool<ActionSequencePool>().GetTypedAssetById( refreshMsg.SequenceId );

            if( sequence != null )
            {
                // The sequence's Global flag both selects the file loader and is passed to the
                // refresh.
                PoolManager.Instance.GetPool<ActionSequencePool>().RefreshSingleAsset( sequence, _network.Application.GetFileLoader( sequence.Global ), sequence.Global );
            }
        }

        /// <summary>
        /// Processes the StopSequenceCommand message.
        /// </summary>
        /// <param name="msg"></param>
        private void OnStopSequence( ProtoMessage msg )
        {
            // The message content is not read, so whatever is playing on channel -1 is aborted.
            _network.Context.SequencePlayer.AbortSequence( -1 );
        }
    }
}
