/*
 * A MonoBehaviour that relays Unity's Update, LateUpdate and quit callbacks to the application
 * passed to SetApplication, but only once it reports Initialized. It also lets non-MonoBehaviour
 * code start coroutines on it.
 */
using System.Collections;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game
{
  /// <summary>
  /// An empty menu path keeps this component out of Unity's Add Component menu.
  /// </summary>
  [AddComponentMenu( "" )]
  public class ApplicationScript : MonoBehaviour
  {
    private AbstractGameApplication application;

    public void SetApplication( AbstractGameApplication application )
    {
      this.application = application;
    }

    public void Update()
    {
      if( application != null && application.Initialized )
        application.OnUpdate();
    }

    public void LateUpdate()
    {
      if( application != null && application.Initialized )
        application.OnLateUpdate();
    }

    public void OnApplicationQuit()
    {
      if( application != null && application.Initialized )
        application.OnQuit();
    }

    public Coroutine RunAsync( IEnumerator operation )
    {
      return StartCoroutine( operation );
    }
  }
}
