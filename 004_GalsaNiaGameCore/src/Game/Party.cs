using System;
using System.Collections.Generic;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// The characters the player can switch between. The members live in the game state's
    /// party element; Start binds the party to the current game state.
    /// </summary>
    public class Party : GameComponent
    {
        public event EventHandler MembersChanged;

        private PartyState state;

        public Party(GameContext context)
            : base(context)
        {
        }

        public void Start()
        {
            state = Context.GameState.GetPartyState();
        }

        public void Stop()
        {
            state = null;
        }

        public List<string> Members
        {
            get { return state.GetMemberIds(); }
        }

        public bool Contains(string characterId)
        {
            return state.Contains(characterId);
        }

        public void AddCharacter(string characterId)
        {
            if (state.Contains(characterId))
                return;

            state.AddMember(characterId);
            RaiseMembersChanged();
        }

        public void RemoveCharacter(string characterId)
        {
            if (!state.Contains(characterId))
                return;

            state.RemoveMember(characterId);
            RaiseMembersChanged();
        }

        private void RaiseMembersChanged()
        {
            if (MembersChanged != null)
                MembersChanged(this, EventArgs.Empty);
        }
    }
}
