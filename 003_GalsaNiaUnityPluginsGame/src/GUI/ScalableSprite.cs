/*
 * A sprite with a fixed base size set at construction. Setting ScaleX or ScaleY recomputes Width
 * or Height as base times scale, truncated to an int, and then calls UpdateProperties. Scale sets
 * both axes.
 */
using GalsaNia.UnityPlugins.Game.GUI.Properties;

namespace GalsaNia.UnityPlugins.Game.GUI
{
  internal class ScalableSprite : Sprite
  {
    private float _scaleX = 1;
    private float _scaleY = 1;
    private int _baseWidth = -1;
    private int _baseHeight = -1;

    public ScalableSprite( string name, int baseWitdh, int baseHeight )
      : base( name )
    {
      _baseWidth = baseWitdh;
      _baseHeight = baseHeight;
      Width = baseWitdh;
      Height = baseHeight;
    }

    public float ScaleX
    {
      get { return _scaleX; }
      set
      {
        _scaleX = value;
        // Base 100 with scale 1.25 gives 125, and with 0.333 gives 33.
        Width = ( int )( _baseWidth * _scaleX );
        UpdateProperties();
      }
    }

    public float ScaleY
    {
      get { return _scaleY; }
      set
      {
        _scaleY = value;
        Height = ( int )( _baseHeight * _scaleY );
        UpdateProperties();
      }
    }

    public float Scale
    {
      set
      {
        ScaleX = value;
        // Each axis calls UpdateProperties, so a uniform scale updates twice.
        ScaleY = value;
      }
    }

    public int BaseWidth
    {
      get { return _baseWidth; }
    }

    public int BaseHeight
    {
      get { return _baseHeight; }
    }

    public override int Width
    {
      get { return base.Width; }
      set { base.Width = value; }
    }

    public override int Height
    {
      get { return base.Height; }
      set { base.Height = value; }
    }
  }
}
