using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Minigames.Schloss;

namespace GalsaNia.UnityPlugins.Game.Minigames.Schloss
{
    [Minigame("minigames_mg_schloss_schaltkasten")]
    public class SchlossSchaltkastenMinigame : AbstractSchlossMinigame
    {
		public SchlossSchaltkastenMinigame(MinigameManager manager) 
            : base(manager) 
        {
        }

		/// <summary>
		/// Starte das Minigame
		/// </summary>
		public override void StartMinigame()
		{
            // Six length factors for the switch box lock. All are below 3, as the upper pins need.
            _cylinderScales = new float[] { 1.45f, 1.2f, 1.35f, 1.15f, 1.0f, 0.7f};

			base.StartMinigame();
            // Played where the player stands (no scene change follows), so the lock is built at once.
            Init();
		}
    }
}
