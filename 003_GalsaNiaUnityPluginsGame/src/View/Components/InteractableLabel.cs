/*
 * Wraps a bordered text label in an interactable sprite so the label follows the sprite's state
 * changes, with each state recolouring the label's text and border. Setting Text, FontSize,
 * HBorder or VBorder re-runs Refresh. Refresh grows the sprite to the label's screen rectangle
 * plus the borders and shifts the label inward by the border. Layer, ZDepth, Color and Visible are
 * passed to both the sprite and its child label, but the sprite itself is drawn only if
 * SpriteVisible is true when Visible is set.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View.Components
{
  class InteractableLabel : InteractableSprite
  {
    private GalsaNia.UnityPlugins.Game.GUI.BorderedLabel _label = null;
    private bool _spriteVisible = false;

    private UnityEngine.Color[] _borderColors = null;

    private int _hBorder = 0;
    private int _vBorder = 0;

    /// <summary>
    /// The backing sprite starts hidden and unpickable, and the label is set unpickable, so the
    /// sprite is the only part that can become pickable once Pickable is set true.
    /// </summary>
    public InteractableLabel( string name, CatlikeCoding.TextBox.CCFont font, Material material )
      : base( name )
    {
      base.Visible = false;
      base.Pickable = false;
      _label = new GalsaNia.UnityPlugins.Game.GUI.BorderedLabel( name + "/Label", font, material );
      _label.Parent = this;
      _label.Pickable = false;

      // There is one entry per state, read by OnStateChanged through the state's int value, so a
      // replacement array must cover every state it receives. Only the RGB parts matter, since the
      // label's current border alpha is kept.
      _borderColors = new UnityEngine.Color[4] {   Color.white - Color.gray, 
                                                    new Color( 1.0f, 0.55f, 0.0f ) - Color.gray,
                                                    new Color( 1.0f, 0.6f, 0.2f ) - Color.gray,
                                                    Color.gray };

    }

    public UnityEngine.Color[] BorderColors
    {
      get { return _borderColors; }
      set { _borderColors = value; }
    }

    /// <summary>
    /// This is read only by the Visible setter, so a change shows or hides the backing sprite on
    /// the next Visible assignment.
    /// </summary>
    public bool SpriteVisible
    {
      get { return _spriteVisible; }
      set { _spriteVisible = value; }
    }

    public int HBorder
    {
      get { return _hBorder; }
      set { _hBorder = value; Refresh(); }
    }

    public int VBorder
    {
      get { return _vBorder; }
      set { _vBorder = value; Refresh(); }
    }
    public int FontSize
    {
      get
      {
        return _label.FontSize;
      }
      set
      {
        _label.FontSize = value;
        Refresh();
      }
    }

    public string Text
    {
      get
      {
        return _label.Text;
      }
      set
      {
        _label.Text = value;
        Refresh();
      }
    }

    /// <summary>
    /// The alignment setters pass straight to the label without running Refresh, so the border
    /// offset for a new origin is applied on the next change to Text, FontSize or a border.
    /// </summary>
    public GalsaNia.UnityPlugins.Game.GUI.Drawable.HorizontalAlignment LabelHAnchor
    {
      get
      {
        return _label.HAnchor;
      }
      set
      {
        _label.HAnchor = value;
      }
    }

    public GalsaNia.UnityPlugins.Game.GUI.Drawable.HorizontalAlignment LabelHOrigin
    {
      get
      {
        return _label.HOrigin;
      }
      set
      {
        _label.HOrigin = value;
      }
    }

    public GalsaNia.UnityPlugins.Game.GUI.Drawable.VerticalAlignment LabelVAnchor
    {
      get
      {
        return _label.VAnchor;
      }
      set
      {
        _label.VAnchor = value;
      }
    }

    public GalsaNia.UnityPlugins.Game.GUI.Drawable.VerticalAlignment LabelVOrigin
    {
      get
      {
        return _label.VOrigin;
      }
      set
      {
        _label.VOrigin = value;
      }
    }

    /// <summary>
    /// For example, a 120x30 label with HBorder 4 and VBorder 2 gives a 128x34 sprite. A Left
    /// origin then puts the label at X 4 and a Right origin at X -4, while Center origins leave X
    /// and Y unchanged.
    /// </summary>
    private void Refresh()
    {
      Width = (int)_label.ScreenRect.width + _hBorder * 2;
      Height = (int)_label.ScreenRect.height + _vBorder * 2;

      switch ( _label.HOrigin )
      {
        case GalsaNia.UnityPlugins.Game.GUI.Drawable.HorizontalAlignment.Left:
          _label.X = _hBorder;
          break;
        case GalsaNia.UnityPlugins.Game.GUI.Drawable.HorizontalAlignment.Right:
          _label.X = -_hBorder;
          break;
      }

      switch ( _label.VOrigin )
      {
        case GalsaNia.UnityPlugins.Game.GUI.Drawable.VerticalAlignment.Top:
          _label.Y = _vBorder;
          break;
        case GalsaNia.UnityPlugins.Game.GUI.Drawable.VerticalAlignment.Bottom:
          _label.Y = -_vBorder;
          break;
      }
    }

    public override int Layer
    {
      set
      {
        base.Layer = value;
        _label.Layer = value;
      }
    }
    public override bool Visible
    {
      set
      {
        base.Visible = value && _spriteVisible;
        _label.Visible = value;
      }
    }

    public override bool Pickable
    {
      set
      {
        base.Pickable = value;
      }
    }

    public override int ZDepth
    {
      set
      {
        base.ZDepth = value;
        // The label always sits one depth step below whatever depth the sprite is given.
        _label.ZDepth = value - 1;
      }
    }

    public override UnityEngine.Color Color
    {
      // The value is read from the label, whose colour OnStateChanged replaces, so it can differ
      // from the sprite's colour after a state change.
      get
      {
        return _label.Color;
      }
      set
      {
        base.Color = value;
        _label.Color = value;
      }
    }

    protected override void OnStateChanged( State state )
    {
      // The state picks the RGB from Colors and BorderColors while each current alpha is kept, so
      // a fade applied through Color survives state changes.
      _label.Color = Util.ColorUtil.ChangeAlpha( Colors[(int)state], _label.Color.a );
      _label.BorderColor = Util.ColorUtil.ChangeAlpha( _borderColors[(int)state], _label.BorderColor.a );
    }

    public float Spacing
    {
      get
      {
        return _label.Spacing;
      }
      set
      {
        _label.Spacing = value;
      }
    }

    public UnityEngine.Color BorderColor
    {
      get
      {
        return _label.BorderColor;
      }
      set
      {
        _label.BorderColor = value;
      }
    }
  }
}
