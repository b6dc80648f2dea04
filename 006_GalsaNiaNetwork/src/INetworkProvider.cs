/*
 * Network link contract: reports connection state, registers per-type message handlers, sends
 * messages.
 */
using GalsaNia.Network.Messages;

namespace GalsaNia.Network
{
    public interface INetworkProvider
    {
        bool IsConnected { get; }

        void RegisterMessage<T>(MessageHandler<T> handler) where T : ProtoMessage;

        void Send(ProtoMessage response);
    }

}
