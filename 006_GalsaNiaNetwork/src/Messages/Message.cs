/*
 * Defines two protobuf-net message types derived from ProtoMessage: one carries a string, the
 * other an int.
 */
using ProtoBuf;

namespace GalsaNia.Network.Messages
{
    [ProtoContract]
    public class TextMessage : ProtoMessage
    {
        /// <summary>
        /// The parameterless constructor lets protobuf-net create the object before filling Text
        /// during deserialization.
        /// </summary>
        public TextMessage() { }

        public TextMessage(string text)
        {
            Text = text;
        }
        
        /// <summary>
        /// Tag 1 identifies this field on the wire, so changing it breaks reading previously
        /// serialized messages.
        /// </summary>
        [ProtoMember(1)]
        public string Text { get; set; }

        public override string ToString()
        {
            // Returns null when Text was never set.
            return Text;
        }
    }

    [ProtoContract]
    public class NumberMessage : ProtoMessage
    {
        public NumberMessage()
        {
        }

        public NumberMessage(int number)
        {
            Number = number;
        }

        [ProtoMember(1)]
        public int Number { get; set; }
    }

}
