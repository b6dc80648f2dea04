/*
 * Protobuf-serializable commands: one carries a sequence identifier, the other has no fields of
 * its own.
 */
using GalsaNia.Network.Messages;
using ProtoBuf;

namespace GalsaNia.Network.Messages
{
    [ProtoContract]
    public class RefreshSequenceCommand : ProtoMessage
    {
        private string _sequenceId;

        /// <summary>
        /// Wire tag 1; renumbering it breaks previously serialized data.
        /// </summary>
        [ProtoMember(1)]
        public string SequenceId
        {
            get { return this._sequenceId; }
            set { this._sequenceId = value; }
        }

        /// <summary>
        /// Needed by protobuf-net to create instances when deserializing.
        /// </summary>
        public RefreshSequenceCommand() : base()
        {
        }

        public RefreshSequenceCommand(string sequenceId) : base()
        {
            this.SequenceId = sequenceId;
        }
    }

    [ProtoContract]
    public class StopSequenceCommand : ProtoMessage
    {
        public StopSequenceCommand() : base()
        {
        }
    }
}
