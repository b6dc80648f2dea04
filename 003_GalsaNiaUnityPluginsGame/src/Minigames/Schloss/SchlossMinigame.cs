using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.SceneChange;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Schloss
{
	/// <summary>
	/// Klasse SchlossMinigame
	/// Von abstraktem Minigame ueberschrieben und zu erstellen.
	/// KUemmert sich um Start, Verlauf sowie Endergebnis des Minigame
	/// </summary>
    [Minigame("minigames_schloss_knacken")]
    public class SchlossMinigame : AbstractSchlossMinigame
	{
		public SchlossMinigame(MinigameManager manager) 
            : base(manager) 
        {
        }

		/// <summary>
		/// Starte das Minigame
		/// </summary>
		public override void StartMinigame()
		{
            // Per-pin length factors for this lock. There must be exactly six values, and each
            // must stay below 3 so the upper pin keeps a positive length.
            _cylinderScales = new float[] { 0.8f, 0.6f, 1.2f, 1.1f, 1.4f, 1.15f };

			base.StartMinigame();
		}

        public override void OnSceneChanged(SceneChangeRequest request)
        {
            // Builds the scene objects only when the lock scene loads, not in StartMinigame.
            if (request.TargetSceneId == "scenes_mg_schlossknacken")
                Init();
        }
	}
}
