/*
 * Holds editable copies of a Sprite's region, texture, color, size and saturation. OnPush writes
 * them to the target sprite and OnPull reads them back.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI.Properties
{
  internal class SpriteProperties : GuiProperties
  {
    public int Width = 100;
    public int Height = 100;
    public Rect SourceRegion = new Rect( 0, 0, 1, 1 );
    public Texture Texture = null;
    public Color Color;
    public float Saturation = 1f;

    /// <summary>
    /// The as cast yields null when the target is not a Sprite.
    /// </summary>
    public Sprite Sprite { get { return Target as Sprite; } }

    protected override void OnPush()
    {
      Sprite.SourceRegion = SourceRegion;
      Sprite.TextureAtlas = Texture;
      Sprite.Color = Color;
      Sprite.Width = Width;
      Sprite.Height = Height;
      Sprite.Saturation = Saturation;
    }

    protected override void OnPull()
    {
      SourceRegion = Sprite.SourceRegion;
      Texture = Sprite.TextureAtlas;
      Width = Sprite.Width;
      Height = Sprite.Height;
      Color = Sprite.Color;
      Saturation = Sprite.Saturation;
    }
  }
}
