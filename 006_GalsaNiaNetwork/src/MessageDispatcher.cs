/*
 * Routes one received ProtoMessage to a typed handler: Dispatch accepts it only when its runtime
 * type is T or derives from T and Condition passes, then calls Handler and returns true, otherwise
 * false.
 */
using GalsaNia.Network.Messages;

namespace GalsaNia.Network {
  public class MessageDispatcher<T> : IMessageDispatcher where T : ProtoMessage {
    public MessageHandler<T> Handler { get; set; }
    public DispatcherCondition<T> Condition { get; set; }

    public MessageDispatcher () : this (null, null) { }
    public MessageDispatcher (MessageHandler<T> handler) : this (handler, null) { }
    public MessageDispatcher(MessageHandler<T> handler, DispatcherCondition<T> condition) {
      Handler = handler;
      Condition = condition;
    }

    public bool Dispatch(ProtoMessage msg) {
      if (msg.GetType () == typeof (T) || msg.GetType ().IsSubclassOf(typeof (T))) {
        T tmsg = msg as T;
        // A null Condition accepts every message of the matching type.
        if (Condition == null || Condition (tmsg)) {
          Handler(tmsg);
          return true;
        }
      }

      return false;
    }
  }
}
