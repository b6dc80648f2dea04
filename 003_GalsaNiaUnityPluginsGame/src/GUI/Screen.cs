/*
 * The root GUI element, whose ScreenRect is the camera's pixel rect when built with a camera.
 * Otherwise it is a rect built from the stored offsets and size, which default to offset 0 and 100
 * by 100.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI
{
  internal class Screen : AbstractGuiElement
  {
    private Camera _cam = null;

    public float HOffset
    {
      get { return _hOffset; }
      set { _hOffset = value; }
    }

    public float VOffset
    {
      get { return _vOffset; }
      set { _vOffset = value; }
    }

    public int ScreenWidth
    {
      get { return _screenWidth; }
      set { _screenWidth = value; }
    }

    public int ScreenHeight
    {
      get { return _screenHeight; }
      set { _screenHeight = value; }
    }

    private float _hOffset = 0;
    private float _vOffset = 0;

    private int _screenWidth = 100;

    private int _screenHeight = 100;

    /// <summary>
    /// With a camera, the offset and size properties can still be set but ScreenRect ignores them.
    /// </summary>
    public Screen( Camera cam )
    {
      _cam = cam;
    }

    public Screen( int width, int height )
    {
      _screenWidth = width;
      _screenHeight = height;
    }

    public override Rect ScreenRect
    {
      get
      {
        // The camera is checked on every read, so its current pixel rect is returned.
        if( _cam != null )
          return _cam.pixelRect;
        else
          return new Rect( _hOffset, _vOffset, _screenWidth, _screenHeight );
      }
    }

    /// <summary>
    /// Leaves the rect unchanged for any safe area passed in.
    /// </summary>
    public override void CheckSafeArea( Rect safeArea )
    {
    }
  }
}
