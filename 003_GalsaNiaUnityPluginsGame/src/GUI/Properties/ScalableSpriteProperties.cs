/*
 * Adds X and Y scale to sprite properties. Push writes the base sprite fields and then the scales,
 * and pull reads them back.
 */
namespace GalsaNia.UnityPlugins.Game.GUI.Properties
{
  internal class ScalableSpriteProperties : SpriteProperties
  {
    public float ScaleX = 1;
    public float ScaleY = 1;

    public ScalableSprite ScalableSprite { get { return Target as ScalableSprite; } }

    protected override void OnPush()
    {
      base.OnPush();
      // The scales are set after the base push, so they overwrite the pushed Width and Height with
      // base size times scale.
      ScalableSprite.ScaleX = ScaleX;
      ScalableSprite.ScaleY = ScaleY;
    }

    protected override void OnPull()
    {
      base.OnPull();
      ScaleX = ScalableSprite.ScaleX;
      ScaleY = ScalableSprite.ScaleY;
    }
  }
}
