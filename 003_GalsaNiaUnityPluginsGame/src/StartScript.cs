using UnityEngine;

namespace GalsaNia.UnityPlugins.Game
{
  /// <summary>
  /// Sits in the start level "start". The first time the level loads it initializes the
  /// application and, once every component has reported in (AppInitComplete), enters the first
  /// state, Splash. Later loads of the level (AsyncStopGame) find the application already there and
  /// leave its state to whoever loaded the level.
  /// </summary>
  public class StartScript : MonoBehaviour
  {
    public void Awake()
    {
      if( AbstractGameApplication.Instance != null )
        return;

      AbstractGameApplication.AppInitComplete += OnAppInitComplete;
      AbstractGameApplication.Initialize();
    }

    private void OnAppInitComplete()
    {
      AbstractGameApplication.AppInitComplete -= OnAppInitComplete;
      AbstractGameApplication.Instance.SetApplicationState( ApplicationState.Splash );
    }
  }
}
