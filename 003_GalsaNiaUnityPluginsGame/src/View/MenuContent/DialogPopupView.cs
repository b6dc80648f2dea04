/*
 * Builds a yes/no dialog popup made of a no-click layer the size of the GUI reference resolution,
 * a hidden content sprite holding a message and two interactable labels, and an interaction group
 * registered for the Popup menu state. Show fills in the message and makes the message and labels
 * visible and pickable, and Hide clears and hides them. The label texts are localized strings
 * keyed by the labels' own names. Under controller input, a selection indicator sprite is created
 * under the content and moved every late update to the left of the picked label; classic input
 * destroys it again.
 */
using System;
using UnityEngine;

using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.Util;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
  public class DialogPopupView : AbstractApplicationComponent
  {

    private const int SELECTION_INDICATOR_OFFSET = -10;

    private Sprite _content = null;
    private Sprite _noclicklayer = null;
    
    private BorderedLabel _msg = null;
    private InteractableLabel _yes = null;
    private InteractableLabel _no = null;
    private InteractionGroup _group = null;

    private Sprite _selectionIndicator = null;
    
    /// <summary>
    /// The order matters: the content's depth comes from the no-click layer, the message and labels
    /// take the content's depth and parent, and the group needs both labels. The depths end up as
    /// 90, 89 and 88. Hide runs last so the dialog starts hidden, unpickable and with no message.
    /// </summary>
    public DialogPopupView( AbstractGameApplication application, string name ) : base( application )
    {
      InitNoClickLayer( name );
      UpdateNoClickLayerSize();
      InitContent( name );
      InitMessage( name );
      InitLeftLabel();
      InitRightLabel();
      InitGroup();
      UpdateText();
      
      Hide();
    }

    private void InitGroup()
    {
      _group = Application.MenuView.CreateInteractionGroup( AbstractMenuView.MenuStates.Popup );
      _group.selectable = false;
      _group.Add( _yes );
      _group.Add( _no );
    }

    private void InitRightLabel()
    {
      _no = new InteractableLabel( "menu_dialog_no", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial );
      _no.FontSize = Application.MenuView.Settings.SubFontSize;
      _no.Colors = Application.MenuView.Settings.Colors;
      _no.BorderColors = Application.MenuView.Settings.BorderColors;
      _no.HAnchor = Drawable.HorizontalAlignment.Center;
      _no.HOrigin = Drawable.HorizontalAlignment.Center;
      _no.VAnchor = Drawable.VerticalAlignment.Center;
      _no.VOrigin = Drawable.VerticalAlignment.Center;
      // This mirrors the yes label's X of -100, and both labels share Y 50.
      _no.X = 100;
      _no.Y = 50;
      _no.ZDepth = _content.ZDepth - 1;
      _no.Parent = _content;
    }

    private void InitLeftLabel()
    {
      _yes = new InteractableLabel( "menu_dialog_yes", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial );
      _yes.FontSize = Application.MenuView.Settings.SubFontSize;
      _yes.Colors = Application.MenuView.Settings.Colors;
      _yes.BorderColors = Application.MenuView.Settings.BorderColors;
      _yes.HAnchor = Drawable.HorizontalAlignment.Center;
      _yes.HOrigin = Drawable.HorizontalAlignment.Center;
      _yes.VAnchor = Drawable.VerticalAlignment.Center;
      _yes.VOrigin = Drawable.VerticalAlignment.Center;
      _yes.X = -100;
      _yes.Y = 50;
      _yes.ZDepth = _content.ZDepth - 1;
      _yes.Parent = _content;
    }

    private void InitMessage( string name )
    {
      _msg = new BorderedLabel( name + "/Massage", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
      Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.LabelProperties>( _msg );
      _msg.ZDepth = _content.ZDepth - 1;
      _msg.Parent = _content;
    }

    private void InitContent( string name )
    {
      _content = new GalsaNia.UnityPlugins.Game.GUI.Sprite( name + "/Content" );
      Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.SpriteProperties>( _content );
      _content.ZDepth = _noclicklayer.ZDepth - 1;
      _content.Parent = _noclicklayer;
      // The content sprite stays hidden because the dialog's Visible setter never touches it, only
      // its children.
      _content.Visible = false;
    }

    private void InitNoClickLayer( string name )
    {
      _noclicklayer = Application.GuiSystem.CreateSprite( name + "/NoClickLayer", true );
      _noclicklayer.Visible = false;
      _noclicklayer.ZDepth = 90;
    }

    /// <summary>
    /// The indicator is queued for destruction, detached and the field cleared, so a later
    /// EnableControllerInterface builds a fresh one.
    /// </summary>
    private void DisableControllerInterface()
    {
      if ( _selectionIndicator != null )
      {
        Application.GuiSystem.AddToBeDestroyed( _selectionIndicator );
        _selectionIndicator.Parent = null;
        _selectionIndicator = null;
      }
    }

    private void EnableControllerInterface()
    {
      if ( _selectionIndicator == null )
      {
        // A new indicator takes the dialog's current visibility, so enabling controller input
        // while the dialog is hidden leaves the indicator hidden until Show.
        _selectionIndicator = Application.GuiSystem.CreateSprite( "Dialog/SelectionIndicator", _content, true );
        _selectionIndicator.ZDepth = _content.ZDepth - 1;
        _selectionIndicator.Visible = Visible;
      }
    }

    private void UpdateText()
    {
      // Each label's Name doubles as its localization key, for example menu_dialog_yes.
      _yes.Text = Application.ResourceManager.GetLocalizedString( _yes.Name );
      _no.Text = Application.ResourceManager.GetLocalizedString( _no.Name );
    }


    #region AbstractApplicationComponent

    public override void OnScreenResolutionChanged( Resolution oldResotion, Resolution newResolution )
    {
      Debug.Log( "DialogPopupView.OnScreenResolutionChanged" );
      UpdateNoClickLayerSize();
    }

    public override void OnConfigChanged( ConfigData oldConfig, ConfigData newConfig )
    {
      UpdateText();

      // Input types other than Controller and Classic leave the indicator as it is.
      if ( newConfig.Input == InputType.Controller )
        EnableControllerInterface();
      else if ( newConfig.Input == InputType.Classic )
        DisableControllerInterface();
    }

    public override void OnLateUpdate()
    {
      UpdateSelectionIndicator();
    }

    #endregion

    #region Private Methods

    private void UpdateSelectionIndicator()
    {
      // Nothing moves unless the message is visible, the indicator exists and the group has a
      // picked element that is an InteractableLabel.
      if ( _msg.Visible && _selectionIndicator != null && _group.Picked != null )
      {
        InteractableLabel label = _group.Picked as InteractableLabel;
        if ( label != null )
        {
          _selectionIndicator.Y = label.Y;
          // For example, a label at X -100 that is 80 wide, with a 20-wide indicator, gives X =
          // -100 - (40 + 20 - 10) = -150, so the offset brings the indicator 10 units closer to
          // the label.
          _selectionIndicator.X = label.X - ( label.Width / 2 + _selectionIndicator.Width + SELECTION_INDICATOR_OFFSET );
        }
      }
    }

    private void UpdateNoClickLayerSize()
    {
      // This uses the GUI reference size, not the resolution passed to OnScreenResolutionChanged.
      _noclicklayer.Width = Application.GuiSystem.Settings.ReferenceWidth;
      _noclicklayer.Height = Application.GuiSystem.Settings.ReferenceHeight;
    }

    #endregion

    #region Public Properties

    public float Alpha
    {
      set
      {
        _msg.Color = ColorUtil.ChangeAlpha( _msg.Color, value );
        _yes.Color = ColorUtil.ChangeAlpha( _yes.Color, value );
        _no.Color = ColorUtil.ChangeAlpha( _no.Color, value );

        // An indicator created after this call keeps its own alpha until Alpha is set again.
        if ( _selectionIndicator != null )
          _selectionIndicator.Color = ColorUtil.ChangeAlpha( _selectionIndicator.Color, value );
      }
    }

    public bool Visible
    {
      set
      {
        _msg.Visible = value;
        _yes.Visible = value;
        _no.Visible = value;

        if ( _selectionIndicator != null )
          _selectionIndicator.Visible = value;
      }
      get
      {
        // Visibility is reported from the message label only.
        return _msg.Visible;
      }
    }

    public bool Pickable
    {
      set
      {
        _noclicklayer.Pickable = value;
        _yes.Pickable = value;
        _no.Pickable = value;
      }
    }

    public void Hide()
    {
      _msg.Text = "";
      // The chained assignment sets Pickable false first, then Visible false.
      Visible = Pickable = false;
    }

    public void Show( string msg )
    {
      // Literal backslash-n sequences in the message become real line breaks.
      _msg.Text = msg.Replace("\\n", "\n");
      Visible = Pickable = true;

      // The input type is checked on every Show, since it can change while the dialog is hidden.
      if ( Application.InputManager.IsController() )
        EnableControllerInterface();
      else
        DisableControllerInterface();
    }

    #endregion
  }


}
