/*
 * Defines a boolean-returning dispatch contract and a predicate delegate over messages.
 */
using GalsaNia.Network.Messages;

namespace GalsaNia.Network
{

    public delegate bool DispatcherCondition<T>(T msg) where T : ProtoMessage;

    public interface IMessageDispatcher
    {
        bool Dispatch(ProtoMessage msg);
    }

}
