/*
 * Callback signature invoked with a message of a specific ProtoMessage subtype.
 */
using GalsaNia.Network.Messages;

namespace GalsaNia.Network
{
    public delegate void MessageHandler<T>(T msg) where T : ProtoMessage;
}
