/*
 * Holds the network provider and forwards handler registration and outgoing responses to it. Both
 * do nothing while no provider is set. Init installs a MessageQueueNetworkProvider component on
 * the application's generated GameObject. Each new game context's sequence player gets a logger
 * bound to the current provider.
 */
using UnityEngine;

using GalsaNia.Network;
using GalsaNia.Network.Messages;
using GalsaNia.Game.Core.Game;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Events;

using GalsaNia.UnityPlugins.Game.Network;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
	public class NetworkManager : AbstractApplicationComponent
	{
		
		#region Types
		public delegate void NetworkMessageHandler( ProtoMessage msg );
		#endregion
		
		#region Members
		private INetworkProvider _networkProvider;
		#endregion
		#region Properties
		public NetworkSequenceController SequenceController { get; private set; }
		#endregion
		#region Ctor
		
		public NetworkManager (AbstractGameApplication application) : base(application)
		{
			// SetNetworkSource replaces this controller, so a reference taken before Init is not
			// the one used afterwards.
			SequenceController = new NetworkSequenceController( this );
		}
		
		#endregion
		
		#region Methods

		public override void Init()
		{
			SetNetworkSource( Application.GeneratedGameObject.AddComponent<MessageQueueNetworkProvider>() );
			base.Init();
		}

		public void SetNetworkSource( INetworkProvider networkProvider )
		{
			_networkProvider = networkProvider;		
			
			// A fresh controller is made on every provider change.
			SequenceController = new NetworkSequenceController( this );
		}
		public void RegisterMessage<T> (MessageHandler<T> handler) where T: ProtoMessage
		{
			if( _networkProvider != null )
				_networkProvider.RegisterMessage<T> (handler);
		}
		
		public void Send( ResponseMessage response )
		{
			if( _networkProvider != null )
				_networkProvider.Send(response);
		}

		#region events
		public override void OnGameContextChanged (GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl )
		{
			base.OnGameContextChanged (oldContext, newContext, oldControl, newControl);
			// The logger receives the provider held at this moment. A later SetNetworkSource does
			// not change the provider this logger already received.
			newContext.SequencePlayer.SetLogger( new NetworkSequencePlayerLogger( _networkProvider ) );
			
		}
		#endregion
		#endregion
		
	}

	

}
