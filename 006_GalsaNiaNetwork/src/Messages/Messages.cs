/*
 * Declares the protobuf-net contracts for every message the network layer sends, all rooted in
 * ProtoMessage so a reader can deserialize against the base type and still get the concrete
 * subclass back. ProtoInclude numbers tie each subtype to its base: events and commands hang
 * directly off ProtoMessage, queries off RequestMessage and answers off ResponseMessage. Each
 * Get…Request has a matching Get…Response registered under the same offset, 3001 pairs with 4001
 * and so on, and most responses repeat the request's AssetId or Tag. Every class can be built
 * without arguments, which deserialization relies on, and the extra constructors only fill
 * properties.
 */
using System;
using ProtoBuf;

namespace GalsaNia.Network.Messages {
    /// <summary>
    /// The ProtoInclude numbers are written on the wire to say which subclass follows, so each must
    /// stay unique within this base and never be renumbered or reused, or a peer built from other
    /// numbers reads the wrong type. Command 2010 and event 1010 differ only in this number.
    /// </summary>
    [ProtoContract]
    [ProtoInclude (1001, typeof(TextMessage))]
    [ProtoInclude (1002, typeof(NumberMessage))]

    [ProtoInclude(1010, typeof(SequenceStartedMessage))]
    [ProtoInclude(1011, typeof(SequenceDoneMessage))]
    [ProtoInclude(1012, typeof(ActionActivatedMessage))]
    [ProtoInclude(1013, typeof(ActionDeactivatedMessage))]

    [ProtoInclude(2010, typeof(PlaySequenceCommand))]
    [ProtoInclude(2011, typeof(RefreshSequenceCommand))]
    [ProtoInclude(2012, typeof(StopSequenceCommand))]

    [ProtoInclude(3000, typeof(RequestMessage))]

    [ProtoInclude(4000, typeof(ResponseMessage))]


	/// <summary>
	/// All messages that are sent as packets must derive from this base
	/// message type.
	/// </summary>
	public class ProtoMessage {
	}

    /// <summary>
    /// Requests nest one level deeper: a GetLocationsRequest goes out as field 3000 of
    /// ProtoMessage, wrapping field 3001 of RequestMessage, and a reader needs both numbers to
    /// rebuild it.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(3001, typeof(GetLocationsRequest))]
    [ProtoInclude(3002, typeof(GetAnimationRequest))]
    [ProtoInclude(3003, typeof(GetAnimationsRequest))]
    [ProtoInclude(3004, typeof(GetShotsRequest))]
    [ProtoInclude(3005, typeof(GetSceneObjectsRequest))]
    [ProtoInclude(3006, typeof(GetVisualStatesRequest))]
    [ProtoInclude(3007, typeof(GetTaggedPositionsRequest))]
    [ProtoInclude(3008, typeof(GetEmotionsRequest))]
    public class RequestMessage : ProtoMessage {}
    
    /// <summary>
    /// AnimationDetails, under 5000, is registered beside the responses. It is the same type that
    /// GetAnimationResponse and GetAnimationsResponse carry as fields.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(4001, typeof(GetLocationsResponse))]
    [ProtoInclude(4002, typeof(GetAnimationResponse))]
    [ProtoInclude(4003, typeof(GetAnimationsResponse))]
    [ProtoInclude(4004, typeof(GetShotsResponse))]
    [ProtoInclude(4005, typeof(GetSceneObjectsResponse))]
    [ProtoInclude(4006, typeof(GetVisualStatesResponse))]
    [ProtoInclude(4007, typeof(GetTaggedPositionsResponse))]
    [ProtoInclude(4008, typeof(GetEmotionsResponse))]    
    
    [ProtoInclude(5000, typeof(AnimationDetails))]
    public class ResponseMessage : ProtoMessage {}


    /// <summary>
    /// With no fields, the type alone is the whole request; it serializes to nothing but its two
    /// include numbers.
    /// </summary>
    [ProtoContract]
    public class GetLocationsRequest : RequestMessage {}

    [ProtoContract]
    public class GetLocationsResponse : ResponseMessage {
        /// <summary>
        /// ProtoMember numbers, not property names, identify fields on the wire, so renaming a
        /// property is harmless but changing its number breaks peers.
        /// </summary>
        [ProtoMember(1)]
        public string[] Locations { get; set; }

        public GetLocationsResponse() { }
        /// <summary>
        /// A null array writes no field. An empty array and a null one both arrive as null, so
        /// readers must check for null.
        /// </summary>
        public GetLocationsResponse(string[] locations) {
            Locations = locations;
        }    
    }

    [ProtoContract]
    public class GetAnimationRequest : RequestMessage {
        [ProtoMember(1)]
        public string AssetId { get; set; }

        [ProtoMember(2)]
        public String AnimationName { get; set; }

        public GetAnimationRequest() {}
        public GetAnimationRequest(string assetId, string animationName) {
            AssetId = assetId;
            AnimationName = animationName;
        }
    }

    [ProtoContract]
    public class GetAnimationResponse : ResponseMessage {
        [ProtoMember(1)]
        public string AssetId { get; set; }

        [ProtoMember(2)]
        public string AnimationName { get; set; }

        /// <summary>
        /// Sent as a nested message inside field 3; when it is null, the field is left out and
        /// arrives null.
        /// </summary>
        [ProtoMember(3)]
        public AnimationDetails AnimationInfo { get; set; } 

        public GetAnimationResponse() {}
    }

    [ProtoContract]
    public class GetAnimationsRequest : RequestMessage {
        [ProtoMember(1)]
        public string AssetId { get; set; }

        public GetAnimationsRequest() {}
        public GetAnimationsRequest(string assetId) {
            AssetId = assetId;
        }
    }

    [ProtoContract]
    public class GetAnimationsResponse : ResponseMessage {
        [ProtoMember(1)]
        public string AssetId { get; set; }    

        /// <summary>
        /// Each element goes out as one repeated entry of field 2, in array order.
        /// </summary>
        [ProtoMember(2)]
        public AnimationDetails[] Animations { get; set; }

        public GetAnimationsResponse() { }
        public GetAnimationsResponse(string assetId, AnimationDetails[] animations) {
            AssetId = assetId;
            Animations = animations;
        }
    }

    /// <summary>
    /// Not derived from ProtoMessage and not listed in any ProtoInclude, so it can travel only as a
    /// member of another contract, never as a message read through the ProtoMessage base.
    /// </summary>
    [ProtoContract]
    public class AnimationEventInfo {
        [ProtoMember(1)]
        public float Time { get; set; }

        [ProtoMember(2)]
        public string Event { get; set; }
    }

    [ProtoContract]
    public class GetShotsRequest : RequestMessage {
        [ProtoMember(1)]
        public bool Animated { get; set; }

        public GetShotsRequest() { }
        /// <summary>
        /// Left at false, the request reads back as false on the other side as well.
        /// </summary>
        public GetShotsRequest(bool animated) {
            Animated = animated;
        }
    }

    [ProtoContract]
    public class GetShotsResponse : ResponseMessage {
        [ProtoMember(1)]
        public string[] Shots { get; set; }

        public GetShotsResponse() { }
        public GetShotsResponse(string[] shots) {
            Shots = shots;
        }
    }

    [ProtoContract]
    public class GetEmotionsRequest : RequestMessage {
        [ProtoMember(1)]
        public string AssetId { get; set; }

        public GetEmotionsRequest() {}
        public GetEmotionsRequest(string assetId) {
            AssetId = assetId;
        }
    }

    [ProtoContract]
    public class GetEmotionsResponse : ResponseMessage {
        [ProtoMember(1)]
        public string[] Emotions { get; set; }

        [ProtoMember(2)]
        public string AssetId { get; set; }
        
    
        public GetEmotionsResponse() { }
        /// <summary>
        /// Only AssetId is set here; Emotions stays null until the caller assigns it.
        /// </summary>
        public GetEmotionsResponse(string assetId) {
            AssetId = assetId;
        }
    }

    [ProtoContract]
    public class GetSceneObjectsRequest : RequestMessage { }

    [ProtoContract]
    public class GetSceneObjectsResponse : ResponseMessage {
        [ProtoMember(1)]
        public string[] SceneObjects { get; set; }

        public GetSceneObjectsResponse() { }
        public GetSceneObjectsResponse(string[] sceneObjects) {
            SceneObjects = sceneObjects;
        }
    }

    [ProtoContract]
    public class GetVisualStatesRequest : RequestMessage {
        [ProtoMember(1)]
        public string AssetId { get; set; }

        public GetVisualStatesRequest() {}
        public GetVisualStatesRequest(string assetId) {
            AssetId = assetId;
        }
    }

    [ProtoContract]
    public class GetVisualStatesResponse : ResponseMessage {
        [ProtoMember(1)]
        public string AssetId { get; set; }

        [ProtoMember(2)]
        public string[] VisualStates { get; set; }

        /// <summary>
        /// The only constructor is parameterless, so AssetId and VisualStates are filled through
        /// their setters.
        /// </summary>
        public GetVisualStatesResponse() { }
    }

    [ProtoContract]
    public class GetTaggedPositionsRequest : RequestMessage {
        [ProtoMember(1)]
        public string AssetId { get; set; }

        [ProtoMember(2)]
        public string Tag { get; set; }

        public GetTaggedPositionsRequest() {}
        public GetTaggedPositionsRequest(string assetId, string tag) {
            AssetId = assetId;
            Tag = tag;
        }
    }

    [ProtoContract]
    public class GetTaggedPositionsResponse : ResponseMessage {
        [ProtoMember(1)]
        public string AssetId { get; set; }

        [ProtoMember(2)]
        public string Tag { get; set; }

        [ProtoMember(3)]
        public string[] Positions { get; set; }

        public GetTaggedPositionsResponse() {}
        /// <summary>
        /// Positions stays null until assigned, and a null array arrives as null.
        /// </summary>
        public GetTaggedPositionsResponse(string assetId, string tag) {
            AssetId = assetId;
            Tag = tag;
        }
    }

    /// <summary>
    /// Sent directly under ProtoMessage as include 1010. Like the other sequence events, it names
    /// its sequence only by this string id.
    /// </summary>
    [ProtoContract]
    public class SequenceStartedMessage : ProtoMessage {
        [ProtoMember (1)]
        public string SequenceId { get; set; }

        public SequenceStartedMessage() {}
        public SequenceStartedMessage(string sequenceId) {
            SequenceId = sequenceId;
        }
    }

    [ProtoContract]
    public class SequenceDoneMessage : ProtoMessage {
        [ProtoMember (1)]
        public string SequenceId { get; set; }

        public SequenceDoneMessage() {}
        public SequenceDoneMessage(string sequenceId) {
            SequenceId = sequenceId;
        }
    }

    /// <summary>
    /// Carries both ids, so a receiver can tell which action changed and in which sequence; its
    /// deactivated counterpart uses the same two field numbers.
    /// </summary>
    [ProtoContract]
    public class ActionActivatedMessage : ProtoMessage {
        [ProtoMember (1)]
        public string SequenceId { get; set; }
        
        [ProtoMember (2)]
        public string ActionId { get; set; }

        public ActionActivatedMessage() {}
        public ActionActivatedMessage(string sequenceId, string actionId) {
            SequenceId = sequenceId;
            ActionId = actionId;
        }
    }

    [ProtoContract]
    public class ActionDeactivatedMessage : ProtoMessage {
        [ProtoMember (1)]
        public string SequenceId { get; set; }
        
        [ProtoMember (2)]
        public string ActionId { get; set; }

        public ActionDeactivatedMessage() {}
        public ActionDeactivatedMessage(string sequenceId, string actionId) {
            SequenceId = sequenceId;
            ActionId = actionId;
        }
    }

    /// <summary>
    /// Include 2010 puts this in the command range under ProtoMessage; the sequence to play is
    /// named only by SequenceId.
    /// </summary>
    [ProtoContract]
    public class PlaySequenceCommand : ProtoMessage {
        [ProtoMember (1)]
        public string SequenceId { get; set; }

        public PlaySequenceCommand() {}
        public PlaySequenceCommand(string sequenceId) {
            SequenceId = sequenceId;
        }
    }

}
