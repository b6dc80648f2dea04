/*
 * A ScriptableObject asset holding the default and AP text fonts and materials and a reference GUI
 * height. From that height and the GUI camera it derives a reference width and scale factors.
 */
using CatlikeCoding.TextBox;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI.Properties
{
  public class GlobalGuiSettings : ScriptableObject
  {
    public const float RATIO_WIDTH_HEIGHT = 16.0f / 9.0f;
    public const float RATIO_HEIGHT_WIDTH = 1.0f / RATIO_WIDTH_HEIGHT;

    public Material DefaultTextMaterial = null;
    public CCFont DefaultTextFont = null;
    public Material APTextMaterial = null;
    public CCFont APTextFont = null;

    /// <summary>
    /// Aspect 16/9 with height 600 gives 1066, because the cast truncates 1066.67.
    /// </summary>
    public int ReferenceWidth { get { return ( int )( GUICamera.aspect * ReferenceHeight ); } }
    public int ReferenceHeight = 600;

    public int RatioWidth { get { return ( int )( RATIO_WIDTH_HEIGHT * ReferenceHeight ); } }
    public int RatioHeight { get { return ( int )( RATIO_HEIGHT_WIDTH * ReferenceWidth ); } }

    public float HOffset = 0;
    public float VOffset = 0;

    /// <summary>
    /// Reference units per camera pixel, for example 1066 / 1920 ≈ 0.555.
    /// </summary>
    public float HorizontalScale { get { return ( float )ReferenceWidth / GUICamera.pixelWidth; } }
    public float VerticalScale { get { return ( float )ReferenceHeight / GUICamera.pixelHeight; } }

    private Camera _guiCamenra;

    public Camera GUICamera
    {
      get
      {
        // Found by object name on first use and cached. The search runs again if the cached camera
        // has been destroyed.
        if( _guiCamenra == null )
          _guiCamenra = GameObject.Find( "GUICamera" ).GetComponent<Camera>();

        return _guiCamenra;
      }
    }
  }
}
