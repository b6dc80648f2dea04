using System;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.AutoAnimation
{
  /// <summary>
  /// Represents a looping playing animation that is not depending on its duration.
  /// </summary>
  [Serializable]
  public class AutoAnimationIdleItem : AutoAnimationItem
  {
    /// <summary>
    /// Always true.
    /// </summary>
    public override Boolean RandomPlay
    {
      get { return true; }
    }

    /// <summary>
    /// Always 100%.
    /// </summary>
    public override Single PlayChance
    {
      get { return 1; }
    }

    /// <summary>
    /// Always 0 seconds.
    /// </summary>
    public override Single WaitTime
    {
      get { return 0; }
    }

    /// <summary>
    /// Copies settings from another item. The abortable flag is copied only when the source is also
    /// an idle item.
    /// </summary>
    internal override void ApplySettings(AutoAnimationItem item)
    {
      base.ApplySettings(item);

      if(item is AutoAnimationIdleItem)
      {
        AutoAnimationIdleItem idleItem = item as AutoAnimationIdleItem;
        // This copies the field directly instead of going through the Abortable property.
        this.abortable = idleItem.abortable;
      }
    }
  }
}
