/*
 * A sequence player logger that reports playback over an INetworkProvider. It sends start and done
 * messages for each sequence. While a sequence is tracked, a RemoteSequenceLogger subscribes to
 * every action's activation and deactivation events and forwards them with the sequence and action
 * ids. Trackers are kept by sequence id: start adds one if absent, and done unsubscribes and
 * removes it. Sequences with a null or empty id, and every call made while the provider is null,
 * are ignored. The channel is not used.
 */
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using GalsaNia.Network;
using GalsaNia.Game.Core.Game;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Network.Messages;
using System.Collections.Generic;


namespace GalsaNia.UnityPlugins.Game.Network
{
    public class NetworkSequencePlayerLogger : ISequencePlayerLogger
    {
        /// <summary>
        /// One per tracked sequence id. It keeps the sequence so it can remove the same handlers
        /// later.
        /// </summary>
        private class RemoteSequenceLogger
        {
            INetworkProvider _provider;
            ActionSequence _sequence;

            public RemoteSequenceLogger( INetworkProvider provider, ActionSequence sequence )
            {
                _provider = provider;
                _sequence = sequence;
            }

            internal void Register()
            {
                SeqAction action;
                var actions = _sequence.GetActions();
                for( int i = 0; i < actions.Length; i++ )
                {
                    action = actions[i];
                    action.ActionActivated += OnActionActivated;
                    action.ActionDeactivated += OnActionDeactivated;
                }
            }

            /// <summary>
            /// The removal matches the handlers added in Register, because method-group delegates
            /// on the same instance compare equal.
            /// </summary>
            internal void Unregister()
            {
                SeqAction action;
                var actions = _sequence.GetActions();
                for( int i = 0; i < actions.Length; i++ )
                {
                    action = actions[i];
                    action.ActionActivated -= OnActionActivated;
                    action.ActionDeactivated -= OnActionDeactivated;
                }
            }

            private void OnActionActivated( SeqAction action )
            {
                _provider.Send( new ActionActivatedMessage( _sequence.Id, action.Id ) );
            }

            private void OnActionDeactivated( SeqAction action )
            {
                _provider.Send( new ActionDeactivatedMessage( _sequence.Id, action.Id ) );
            }
        }

        INetworkProvider _provider;

        /// <summary>
        /// Keyed by sequence id, so the same id always maps to one tracker.
        /// </summary>
        Dictionary<string, RemoteSequenceLogger> _sequenceLoggers;

        public NetworkSequencePlayerLogger( INetworkProvider provider )
        {
            _provider = provider;
            _sequenceLoggers = new Dictionary<string, RemoteSequenceLogger>();
        }

        public void SequenceStarted( ActionSequence seq, int channel )
        {
            // Without an id a sequence cannot be keyed or named remotely, so nothing is sent.
            if( string.IsNullOrEmpty( seq.Id ) )
                return;

            if( _provider != null )
            {
                _provider.Send( new SequenceStartedMessage( seq.Id ) );

                // A repeated start for a tracked id sends the message again but does not subscribe
                // twice, so each action event goes out once.
                if( !_sequenceLoggers.ContainsKey( seq.Id ) )
                {
                    var logger = new RemoteSequenceLogger( _provider, seq );
                    logger.Register();
                    _sequenceLoggers.Add( seq.Id, logger );
                }
            }
        }

        public void SequenceDone( ActionSequence seq, int channel )
        {
            if( string.IsNullOrEmpty( seq.Id ) )
                return;

            if( _provider != null )
            {
                _provider.Send( new SequenceDoneMessage( seq.Id ) );

                // Done for an untracked id still sends the done message.
                if( _sequenceLoggers.ContainsKey( seq.Id ) )
                {
                    var logger = _sequenceLoggers[seq.Id];
                    logger.Unregister();
                    _sequenceLoggers.Remove( seq.Id );
                }
            }
        }
    }
}
