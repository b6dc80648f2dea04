/*
 * Decides whether the player may interact, using a set of BlockOperations bits: interaction is
 * allowed only when no bit is set. Activation of the sequence player and the dialog system sets or
 * clears their bits. InteractableChanged fires only when the overall allowed state flips, not on
 * every bit change. The class also forwards avatar movement requests and lets item use ignore the
 * Gui bit.
 */
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;
using GalsaNia.Game.Core.Events;

namespace GalsaNia.UnityPlugins.Game
{
    public class UnityGameControl : BaseGameControl
    {

        private GameContext _context;

        /// <summary>
        /// Each set bit is an active reason to block, and None means no bits.
        /// </summary>
        private BlockOperations _blockOperations;

        public delegate void InteractableChangedHandler( bool interactable );

        public event InteractableChangedHandler InteractableChanged;

        public UnityGameControl( GameContext ctx )
            : base( ctx )
        {
            _context = ctx;
            _blockOperations = BlockOperations.None;

            // Subscribed in the constructor, so blocking follows these systems from the start.
            _context.SequencePlayer.ActiveChanged += new ActionSequencePlayer.SequencePlayerActiveChanged( OnSequencePlayerChanged );
            _context.DialogSystem.ActiveChanged += new DialogSystem.DialogSystemActiveChanged( OnDialogSystemChanged );
        }


        public void MoveAvatarTo( Vector3 scenePos )
        {
            _context.Avatar.MoveToPosition( new MovePosition( scenePos.x, scenePos.y, scenePos.z ) );
        }

        public void MoveAvatarCloseTo( Vector3 scenePos )
        {
            _context.Avatar.MoveCloseToPosition( new MovePosition( scenePos.x, scenePos.y, scenePos.z ) );
        }

        public void MoveAvatarDirectly()
        {
            // A direct move is started only when the avatar is not already moving.
            if( !_context.Avatar.IsMoving )
                _context.Avatar.MoveDirectly();
        }

        public void BlockInteraction( BlockOperations operation )
        {
            // A snapshot taken before the change, so the event fires only on a transition. For
            // example, adding DialogSystem while Sequence is already set raises nothing.
            bool bInt = MayInteract();
            // These are bits, not counts, so blocking the same flag twice still leaves one bit,
            // and one unblock clears it.
            _blockOperations |= operation;

            if( bInt && !MayInteract() )
                RaiseInteractableChanged( false );
        }

        public void UnblockInteraction( BlockOperations operation )
        {
            bool bInt = MayInteract();
            // Clears only when all of the operation's bits are set. Otherwise XOR would set them,
            // so a partial or absent flag is left alone. Unblocking Gui from Sequence|Gui leaves
            // Sequence and raises no event.
            if(( _blockOperations & operation ) == operation )
                _blockOperations ^= operation;

            if( !bInt && MayInteract() )
                RaiseInteractableChanged( true );
        }

        private void RaiseInteractableChanged( bool interactable )
        {
            // The event is null when there are no subscribers.
            if( InteractableChanged != null )
                InteractableChanged( interactable );
        }

        public override bool MayInteract()
        {
            return _blockOperations == BlockOperations.None;
        }

        public bool MayInteract( BlockOperations ignoreOperation )
        {
            // With only Gui set, ignoring Gui gives true, and with Gui|Sequence set it gives
            // false.
            return ( _blockOperations & ~ignoreOperation ) == 0;
        }

        /// <summary>
        /// The views that block the GUI (such as the open inventory bar) get each click before the
        /// item under the mouse is used or examined, as InputManager asks them in turn.
        /// </summary>
        protected override bool MayUseItems()
        {
            return MayInteract( BlockOperations.Gui );
        }

        private void OnDialogSystemChanged( object sender, DialogSystemActiveChangedEventArgs e )
        {
            // An open dialog blocks interaction, and closing it removes only the DialogSystem bit.
            if( e.Active )
                BlockInteraction( BlockOperations.DialogSystem );
            else
                UnblockInteraction( BlockOperations.DialogSystem );
        }

        private void OnSequencePlayerChanged( object sender, SequencePlayerActiveChangedEventArgs e )
        {
            // A running sequence blocks interaction, and stopping it removes only the Sequence
            // bit.
            if( e.Active )
                BlockInteraction( BlockOperations.Sequence );
            else
                UnblockInteraction( BlockOperations.Sequence );
        }
    }
}
