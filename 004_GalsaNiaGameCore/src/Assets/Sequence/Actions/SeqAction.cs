/*
 * Base classes for the steps of an action sequence. The lifecycle runs Reset, then Activate, which
 * starts the action once until the next Reset, then Update and EventSent while it runs, and
 * finally Deactivate, which completes it. ActionActivated and ActionDeactivated are raised along
 * the way. FromXml and ToXml read and write XML attributes, and each subclass calls the base and
 * adds its own. InstantAction counts as done as soon as it starts and raises ActionDone on
 * completion. The quest subclasses add questId and slotId attributes on top.
 */
using System;
using GalsaNia.Game.Core.Game;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Represents an action/modifier in an <see cref="ActionSequence"/>. Some actions operate over a certain time and some
    /// take effect instantly, like those derived from <see cref="InstantAction"/>.
    /// </summary>
    public abstract class SeqAction
    {
        /// <summary>
        /// Signature shared by ActionActivated, ActionDeactivated and ActionDone; the argument is
        /// the action raising the event.
        /// </summary>
        public delegate void ActionEventHandler( SeqAction action );

        #region Public Members
        public abstract string Type { get; }
        public string Id { get => id; set => id = value; }
        public ISeqActionMeta Meta { get => meta; set => meta = value; }
        public ActionSequence OwnerSequence { get => owner; set => owner = value; }
        /// <summary>
        /// Set false by Reset and by a successful Activate; InstantAction sets it true right after
        /// Start.
        /// </summary>
        public bool Done { get => done; protected set => done = value; }
        public virtual bool Preload { get => preload; set => preload = value; }
        public String SyncGroup { get => syncGroup; set => syncGroup = value; }

        /// <summary>
        /// Clearing activated lets the next Activate run Start and raise ActionActivated again;
        /// event subscriptions are kept.
        /// </summary>
        public virtual void Reset()
        {
            activated = false;
            Done = false;
        }

        /// <summary>
        /// The context is stored on every call, even when the action is already active. Only the
        /// first call since the last Reset returns true. ActionActivated is raised before _Start,
        /// so handlers run before Start does.
        /// </summary>
        public virtual bool Activate( GameContext gameContext )
        {
            context = gameContext;

            if( !activated )
            {
                activated = true;
                Done = false;

                RaiseActionActivated();

                _Start();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Subclasses such as InstantAction override this wrapper to add bookkeeping around Start,
        /// leaving Start for the action's own work.
        /// </summary>
        protected virtual void _Start()
        {
            Start();
        }

        protected virtual void Start()
        {
        }

        public virtual void Update( int milliseconds )
        {
        }

        public virtual void EventSent( string evt )
        {

        }

        /// <summary>
        /// There is no check of the activated flag, so a second call runs Complete and raises
        /// ActionDeactivated again. Completion runs first, so an InstantAction's ActionDone fires
        /// before ActionDeactivated.
        /// </summary>
        public void Deactivate()
        {
            _Complete();

            RaiseActionDeactivated();
        }

        protected virtual void _Complete()
        {
            Complete();
        }

        protected virtual void Complete()
        {
        }

        public event ActionEventHandler ActionActivated;

        private void RaiseActionActivated()
        {
            if( ActionActivated != null )
                ActionActivated( this );
        }

        public event ActionEventHandler ActionDeactivated;

        private void RaiseActionDeactivated()
        {
            if( ActionDeactivated != null )
                ActionDeactivated( this );
        }

        /// <summary>
        /// Missing attributes leave the current values unchanged. bool.Parse throws a
        /// FormatException for any value other than true or false, in any letter case.
        /// </summary>
        public virtual void FromXml( XmlNode node )
        {
            if( node.Attributes["group"] != null )
                syncGroup = node.Attributes["group"].Value;

            if( node.Attributes["preload"] != null )
                preload = bool.Parse( node.Attributes["preload"].Value );
        }

        public virtual void ToXml( XmlElement node )
        {
            if( !String.IsNullOrEmpty( syncGroup ) )
                node.SetAttribute( "group", syncGroup );

            if( preload ) // Do not store it if it is the default value.
                node.SetAttribute( "preload", preload.ToString() );
        }

        #endregion Public Members

        #region Cancel/Skip
        /// <summary>
        /// The base implementation does nothing.
        /// </summary>
        public virtual void Skip()
        {
            ;
        }

        /// <summary>
        /// By default, aborting behaves exactly like skipping.
        /// </summary>
        public virtual void Abort()
        {
            Skip();
        }
        #endregion

        public virtual void PrepareActivation()
        {
            ;
        }

        /// <summary>
        /// The base class sets no condition on activation.
        /// </summary>
        public virtual bool MayActivate()
        {
            return true;
        }

        public virtual bool UsesAsset( Asset a )
        {
            return false;
        }

        public virtual string GetInfotext()
        {
            return null;
        }

        public virtual void ReplaceId( string oldId, string newId )
        { }


        #region Private Members
        private bool done;
        private bool activated;
        private ActionSequence owner = null;
        private string id = null;
        private string syncGroup = null;
        private bool preload = false;
        private ISeqActionMeta meta = null;
        #endregion Private Members

        #region Protected Members
        /// <summary>
        /// Assigned by Activate, so it stays null until the first activation.
        /// </summary>
        protected GameContext context;
        #endregion Protected Members
    }

    /// <summary>
    /// An action that instantly does something, like e.g. play a sound.
    /// </summary>
    public abstract class InstantAction : SeqAction
    {
        public event ActionEventHandler ActionDone;

        /// <summary>
        /// Start runs before Done is set, so Done is already true by the time Activate returns.
        /// </summary>
        protected override void _Start()
        {
            base._Start();
            Done = true;
        }

        protected void RaiseActionDone()
        {
            if( ActionDone != null )
                ActionDone( this );
        }

        /// <summary>
        /// ActionDone is raised only after the subclass's Complete has run.
        /// </summary>
        protected override void _Complete()
        {
            base._Complete();
            RaiseActionDone();
        }
    }

    /// <summary>
    /// A base abstract for all actions which deal with quests.
    /// </summary>
    public abstract class AbstractQuestAction : InstantAction
    {
        public string QuestId { get => questId; set => questId = value; }

        public override void FromXml( XmlNode node )
        {
            base.FromXml( node );

            if( node.Attributes["questId"] != null )
                QuestId = node.Attributes["questId"].Value;
        }

        public override void ToXml( XmlElement node )
        {
            // questId is always written, unlike group and preload, which are omitted when unset or
            // at their defaults.
            node.SetAttribute( "questId", QuestId );
            base.ToXml( node );
        }

        private string questId;
    }

    /// <summary>
    /// A base class for all actions which deal with quest slots.
    /// </summary>
    public abstract class AbstractQuestSlotAction : AbstractQuestAction
    {
        public string SlotId { get => slotId; set => slotId = value; }

        public override void FromXml( XmlNode node )
        {
            base.FromXml( node );

            if( node.Attributes["slotId"] != null )
                SlotId = node.Attributes["slotId"].Value;
        }

        public override void ToXml( XmlElement node )
        {
            // slotId is written first, then questId, then group and preload, through the chain of
            // base calls.
            node.SetAttribute( "slotId", SlotId );
            base.ToXml( node );
        }

        private string slotId;
    }
}
