using ProtoBuf;

namespace GalsaNia.Network.Messages
{
    /// <summary>
    /// Describes one animation of an asset: its name, its length and the events set on it. It is
    /// sent inside GetAnimationResponse and GetAnimationsResponse, and on its own under tag 5000.
    /// </summary>
    [ProtoContract]
    public class AnimationDetails : ResponseMessage
    {
        [ProtoMember(1)]
        public string Name { get; set; }

        [ProtoMember(2)]
        public float Length { get; set; }

        [ProtoMember(3)]
        public AnimationEventInfo[] Events { get; set; }

        public AnimationDetails() { }
        public AnimationDetails(string name, float length, AnimationEventInfo[] events)
        {
            Name = name;
            Length = length;
            Events = events;
        }
    }
}
