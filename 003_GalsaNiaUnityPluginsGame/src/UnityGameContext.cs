using GalsaNia.Game.Core.Game;

namespace GalsaNia.UnityPlugins.Game
{
    /// <summary>
    /// The game context of a running chapter. It plays sequences with the UnitySequencePlayer, which
    /// loads the animations a sequence needs in the Unity scene.
    /// </summary>
    public class UnityGameContext : GameContext
    {
        private AbstractGameApplication _application;
        public AbstractGameApplication Application
        {
            get { return _application; }
        }

        public UnityGameContext(AbstractGameApplication application)
            : base()
        {
            _application = application;

            // The dialog system listens to the sequence player it finds when it is built, so it is
            // built again for the replaced player.
            _seqPlayer = new UnitySequencePlayer(this, application);
            _dialogSystem = new DialogSystem(this);
        }
    }
}
