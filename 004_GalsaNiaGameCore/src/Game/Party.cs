namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// The characters the player can switch between. The members live in the game state's
    /// party element; Start binds the party to the current game state.
    /// </summary>
    public class Party : GameComponent
    {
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

        public void AddCharacter(string characterId)
        {
            state.AddMember(characterId);
        }

        public void RemoveCharacter(string characterId)
        {
            state.RemoveMember(characterId);
        }
    }
}
