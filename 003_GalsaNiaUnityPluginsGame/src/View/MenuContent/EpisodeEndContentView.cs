/*
 * Shows the end-of-episode summary: a title, a three-column stats table of caption, count and
 * points, a score line, an award line chosen from the episode's rating of the score, and a
 * continue label registered in the EpisodeEnd interaction group. OnInit builds every element but
 * attaches none of them. The Parent setter then hangs them in a tree under the main layer, so
 * Parent must be set after OnInit. Each OnEnter rebuilds the table from the last chapter's stats.
 * Visible, Alpha and Pickable act on child elements, never on the three layers.
 */
using System;

using UnityEngine;

using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
  class EpisodeEndContentView : AbstractMenuContentView
  {

    /// <summary>
    /// This flag is kept because no child's visibility is read back, and the getter returns it.
    /// </summary>
    private bool _visible = false;

    private Sprite _mainLayer = null;
    private Sprite _leftLayer = null;
    private Sprite _rightLayer = null;

    private BorderedLabel _title = null;
    private InteractableLabel _continue = null;

    private Table _statsTable = null;
    private BorderedLabel _statsSum = null;
    private BorderedLabel _award = null;

    public EpisodeEndContentView( AbstractGameApplication application, string name ) : base( application, name )
    {

    }

    /// <summary>
    /// The layers come first because the title, stats and continue label take their depths from
    /// them, and UpdateTexts needs the continue label to exist.
    /// </summary>
    public override void OnInit()
    {
      InitLayer();
      InitTitle();
      InitStats();
      InitContinueLabel();
      InitInteractionGroup();

      UpdateTexts();
    }

    private void InitLayer()
    {
      _mainLayer = new Sprite( Name + "/MainLayer" );
      Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.SpriteProperties>( _mainLayer );
      _leftLayer = new Sprite( Name + "/LeftLayer" );
      Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.SpriteProperties>( _leftLayer );
      // The left and right layers sit one depth step below the main layer. The title and continue
      // label use main minus one, and the table, sum and award use left minus one.
      _leftLayer.ZDepth = _mainLayer.ZDepth - 1;
      _rightLayer = new Sprite( Name + "/RightLayer" );
      Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.SpriteProperties>( _rightLayer );
      _rightLayer.ZDepth = _mainLayer.ZDepth - 1;
    }

    private void InitTitle()
    {
      _title = new BorderedLabel( Name + "/TitleLabel", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial );
      Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.LabelProperties>( _title );
      _title.ZDepth = _mainLayer.ZDepth - 1;
    }

    private void InitStats()
    {
      _statsTable = new Table( Name + "/StatsTable" );
      Application.GuiSystem.CreateOrLoadProperties<Components.Properties.TableProperties>( _statsTable );
      _statsTable.ZDepth = _leftLayer.ZDepth - 1;
      // Three columns match the three labels AddStats adds per call, and OnEnter adds three rows.
      _statsTable.Colums = 3;
      _statsTable.Rows = 3;

      _statsSum = new BorderedLabel( Name + "/SumLabel", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial );
      Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.LabelProperties>( _statsSum );
      _statsSum.ZDepth = _leftLayer.ZDepth - 1;

      _award = new BorderedLabel( Name + "/AwardLabel", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial );
      Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.LabelProperties>( _award );
      _award.FontSize = Application.MenuView.Settings.SubFontSize;
      _award.ZDepth = _leftLayer.ZDepth - 1;
    }

    private void InitContinueLabel()
    {
      // The name is also the localization key read by UpdateTexts.
      _continue = new InteractableLabel( "menu_episode_end_continue", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial );
      _continue.Colors = Application.MenuView.Settings.Colors;
      _continue.BorderColors = Application.MenuView.Settings.BorderColors;
      _continue.VAnchor = Drawable.VerticalAlignment.Bottom;
      _continue.VOrigin = Drawable.VerticalAlignment.Bottom;
      _continue.HAnchor = Drawable.HorizontalAlignment.Right;
      _continue.HOrigin = Drawable.HorizontalAlignment.Right;
      _continue.FontSize = Application.MenuView.Settings.SubFontSize;
      _continue.ZDepth = _mainLayer.ZDepth - 1;

      _continue.Colors = Application.MenuView.Settings.Colors;
    }

    private void InitInteractionGroup()
    {
      GalsaNia.UnityPlugins.Game.GUI.Interaction.InteractionGroup continuegroup = Application.MenuView.CreateInteractionGroup( AbstractMenuView.MenuStates.EpisodeEnd );
      continuegroup.selectable = false;
      continuegroup.Add( _continue );
    }

    /// <summary>
    /// Adds one table row as three labels with a Right horizontal origin: the localized caption,
    /// the raw count and the points string. An empty caption key gives an empty cell without a
    /// lookup. Points starting with + turn green and those starting with - turn red, and anything
    /// else keeps the default colour. For example, AddStats("episode_end_stats_help", "2", "-30",
    /// size) adds a row ending in a red -30.
    /// </summary>
    private void AddStats( string lbl, string sts, string pts, int fontsize )
    {
      BorderedLabel label1 = new BorderedLabel( "Label", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial );
      label1.HOrigin = Drawable.HorizontalAlignment.Right;
      label1.FontSize = fontsize;
      label1.Text = lbl == "" ? "" : Application.ResourceManager.GetLocalizedString( lbl );
      BorderedLabel label2 = new BorderedLabel( "stats", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial );
      label2.HOrigin = Drawable.HorizontalAlignment.Right;
      label2.FontSize = fontsize;
      label2.Text = sts;
      BorderedLabel label3 = new BorderedLabel( "points", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial );
      label3.HOrigin = Drawable.HorizontalAlignment.Right;
      label3.FontSize = fontsize;
      label3.Text = pts;

      if ( pts.StartsWith( "+" ) )
        label3.Color = UnityEngine.Color.green;
      else if ( pts.StartsWith( "-" ) )
        label3.Color = UnityEngine.Color.red;

      // Items are added in caption, count, points order, so they line up only while the table
      // keeps three columns.
      _statsTable.AddItem( label1 );
      _statsTable.AddItem( label2 );
      _statsTable.AddItem( label3 );
    }

    #region AbstractMenuContentView
    public override void OnEnter()
    {
      base.OnEnter();

      // The rows show plus the total score for solved quests and minus the hint and hotspot costs.
      // The sum line shows the Score value stored in the stats, not a sum computed here.
      GameStats gstats = Application.LastChapterStats;
      ApplicationComponents.EpisodeInfo einfo = Application.ChapterLoader.GetEpisodeInfo( Application.GetCurrentEpisodeName() );

      // Clearing first stops repeated entries from stacking extra rows.
      _statsTable.Clear();
      // The title key is episode_end_ followed by the current episode name.
      _title.Text = Application.ResourceManager.GetLocalizedString( string.Format( "episode_end_{0}", Application.GetCurrentEpisodeName() ) );
      AddStats( "episode_end_stats_secrets", gstats.SolvedQuests.ToString(), "+" + gstats.GetTotalScore(), Application.MenuView.Settings.MainFontSize );
      AddStats( "episode_end_stats_help", gstats.Hints.ToString(), "-" + gstats.GetHintCost(), Application.MenuView.Settings.MainFontSize );
      AddStats( "episode_end_stats_hotspot", gstats.Hotspots.ToString(), "-" + gstats.GetHotspotCost(), Application.MenuView.Settings.MainFontSize );
      _statsSum.Text = string.Format( "= {0} {1}", gstats.Score.ToString(), Application.ResourceManager.GetLocalizedString( "episode_end_stats_sum" ) );
      _award.Text = GetArawdString( gstats.Score, einfo );

      // This runs after all items are added so the table lays out the new rows.
      _statsTable.Refresh();
    }

    /// <summary>
    /// Maps the episode's rating of the score to one of six award strings. Exactly 1.0 gives
    /// award_1, at least 0.9 gives award_2, 0.8 gives award_3, 0.7 gives award_4, 0.5 gives
    /// award_5, and anything lower gives award_6. For example, a rating of 0.85 fails the 0.9 test
    /// and returns award_3.
    /// </summary>
    private string GetArawdString( int score, ApplicationComponents.EpisodeInfo episode )
    {
      double rate = episode.GetRating( score );
      if ( rate == 1.0 )
        return Application.ResourceManager.GetLocalizedString( "episode_end_award_1" );
      else if ( rate >= 0.9 )
        return Application.ResourceManager.GetLocalizedString( "episode_end_award_2" );
      else if ( rate >= 0.8 )
        return Application.ResourceManager.GetLocalizedString( "episode_end_award_3" );
      else if ( rate >= 0.7 )
        return Application.ResourceManager.GetLocalizedString( "episode_end_award_4" );
      else if ( rate >= 0.5 )
        return Application.ResourceManager.GetLocalizedString( "episode_end_award_5" );
      else
        return Application.ResourceManager.GetLocalizedString( "episode_end_award_6" );
    }

    public override void OnExit()
    {
      base.OnExit();
    }

    public override GalsaNia.UnityPlugins.Game.GUI.AbstractGuiElement Parent
    {
      get
      {
        return _mainLayer.Parent;
      }
      // The right layer is attached, but no element in this view is placed on it.
      set
      {
        _mainLayer.Parent = value;
        _leftLayer.Parent = _mainLayer;
        _rightLayer.Parent = _mainLayer;

        _title.Parent = _mainLayer;
        _statsTable.Parent = _mainLayer;
        _statsSum.Parent = _leftLayer;
        _award.Parent = _leftLayer;
        _continue.Parent = _mainLayer;
      }
    }

    public override float Alpha
    {
      set
      {
        _title.Color = Util.ColorUtil.ChangeAlpha( _title.Color, value );
        // The table takes one alpha for all its items instead of one per label.
        _statsTable.ItemsAlpha = value;
        _statsSum.Color = Util.ColorUtil.ChangeAlpha( _statsSum.Color, value );
        _award.Color = Util.ColorUtil.ChangeAlpha( _award.Color, value );
        _continue.Color = Util.ColorUtil.ChangeAlpha( _continue.Color, value );
      }
    }

    public override bool Visible
    {
      set
      {
        _visible = value;

        _title.Visible = value;
        _statsTable.ItemsVisible = value;
        _statsSum.Visible = value;
        _award.Visible = value;
        _continue.Visible = value;
      }
      get
      {
        return _visible;
      }
    }

    public override bool Pickable
    {
      set
      {
        // Only the continue label's pickability is changed here.
        _continue.Pickable = value;
      }
    }

    #endregion
    #region AbstractApplicationComponent
    public override void OnConfigChanged( Config.ConfigData oldConfig, Config.ConfigData newConfig )
    {
      base.OnConfigChanged( oldConfig, newConfig );
      // Texts are reloaded only when the text language differs between the old and new config.
      if ( newConfig != null && oldConfig.TextLang != newConfig.TextLang )
        UpdateTexts();
    }

    private void UpdateTexts()
    {
      // Only the continue label has fixed localized text; the title, stats and award are localized
      // again on each OnEnter.
      _continue.Text = Application.ResourceManager.GetLocalizedString( _continue.Name );
    }

    /// <summary>
    /// No per-frame work is needed, since the content changes only in OnEnter.
    /// </summary>
    public override void OnLateUpdate()
    {
    }
    #endregion

  }

}
