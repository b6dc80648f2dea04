/*
 * Builds the bonus menu page, a table of six tiles that each open one kind of extra: credits,
 * galleries, video or audio. Each tile is a BonusItem, a sprite that draws its comma-separated
 * title as stacked labels and passes visibility, colour, parent, layer and depth on to them.
 * OnInit builds the table and title label, fills in the localized texts, then shows page 0. On
 * every enter, tiles whose category has no unlocked material are switched to the disabled state.
 * Credits map to no category, so that tile is never disabled.
 */
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.View.Components;
using UnityEngine;
using System.Collections.Generic;
using GalsaNia.UnityPlugins.Game.View.Components.Properties;
using CatlikeCoding.TextBox;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{

    class BonusContentView : AbstractSubMenuContentView
    {
        internal class BonusItem : OverlayedInteractableSprite
        {
            internal enum Types
            {
                None,
                Gallery,
                Audio,
                Video,
                Credits
            }

            private string _text = null;
            private Types _type = Types.None;

            CCFont _font = null;
            Material _material = null;
            List<BorderedLabel> _labels = new List<BorderedLabel>();

            /// <summary>
            /// A plain flag: it starts true, and InitTable sets it to false for each tile.
            /// </summary>
            private bool _locked = true;

            public BonusItem(string name, CCFont font, Material mat, CCFont fontpoints, Material matpoints)
                : base(name)
            {
                _font = font;
                _material = mat;
            }

            public bool Locked
            {
                get { return _locked; }
                set { _locked = value; }
            }

            /// <summary>
            /// Splits the text on commas and gives each part its own label, 24 apart from y 10:
            /// "Concept,Art" gives labels at y 10 and 34. Labels are created here, so Parent, Layer
            /// and Visible reach them only when set after the first TitleText; ZDepth is applied
            /// here directly.
            /// </summary>
            public string TitleText
            {
                get { return _text; }
                set
                {
                    _text = value;
                    string[] strs = _text.Split(',');
                    for (int i = 0; i < strs.Length; i++)
                    {
                        if (_labels.Count <= i)
                            _labels.Add(new BorderedLabel(Name + "Part" + i, _font, _material));
                        _labels[i].Text = strs[i];
                        _labels[i].FontSize = 24;
                        _labels[i].X = 10;
                        _labels[i].Y = _labels[i].FontSize * i + 10;
                        _labels[i].ZDepth = ZDepth - 1;
                        _labels[i].Pickable = false;
                    }
                }
            }

            public override bool Visible
            {
                get { return base.Visible; }
                set
                {
                    base.Visible = value;
                    foreach (BorderedLabel l in _labels)
                        l.Visible = value;
                }
            }

            /// <summary>
            /// Only the alpha is passed on, so the labels keep the RGB that OnStateChanged gave
            /// them.
            /// </summary>
            public override Color Color
            {
                get { return base.Color; }
                set
                {
                    base.Color = value;
                    foreach (BorderedLabel l in _labels)
                        l.Color = ColorUtil.ChangeAlpha(l.Color, value.a);
                }
            }

            /// <summary>
            /// Labels are parented to the tile itself rather than to the new parent, so they move
            /// with it.
            /// </summary>
            public override AbstractGuiElement Parent
            {
                get { return base.Parent; }
                set
                {
                    base.Parent = value;
                    foreach (BorderedLabel l in _labels)
                        l.Parent = this;
                }
            }

            public override int Layer
            {
                get { return base.Layer; }
                set
                {
                    base.Layer = value;
                    foreach (BorderedLabel l in _labels)
                        l.Layer = value;
                }
            }

            /// <summary>
            /// Labels stay one depth step below the tile, matching the value set in TitleText.
            /// </summary>
            public override int ZDepth
            {
                get { return base.ZDepth; }
                set
                {
                    base.ZDepth = value;
                    foreach (BorderedLabel l in _labels)
                        l.ZDepth = value - 1;
                }
            }

            public override int Width
            {
                get { return base.Width; }
                set
                {
                    base.Width = value;
                }
            }

            /// <summary>
            /// Labels take the colour at the state's index in Colors, keeping the tile's current
            /// alpha. They are recoloured only when at least three colours are configured.
            /// </summary>
            protected override void OnStateChanged(State state)
            {
                base.OnStateChanged(state);
                if (Colors != null && Colors.Length >= 3)
                {
                    foreach (BorderedLabel l in _labels)
                        l.Color = ColorUtil.ChangeAlpha(Colors[(int)state], Color.a);
                }
            }

            public Types Type
            {
                get { return _type; }
                set { _type = value; }
            }
        }

        /// <summary>
        /// Parallel to _types: index i pairs a name with its tile type. The name also forms the
        /// texture path, the item name (the localization key) and the category match.
        /// </summary>
        private string[] _items = new string[] { "credits", "concept", "artwork", "model", "inconcert", "soundtrack" };

        private BonusItem.Types[] _types = new BonusItem.Types[] { 
            BonusItem.Types.Credits, 
            BonusItem.Types.Gallery,
            BonusItem.Types.Gallery, 
            BonusItem.Types.Gallery, 
            BonusItem.Types.Video, 
            BonusItem.Types.Audio };

        private InteractionGroup _group = null;
        private Sprite _topLayer = null;

        private Label _titelLabel = null;

        private Table _table = null;

        public BonusContentView(AbstractGameApplication application, string name, AbstractMenuView.MenuStates state)
            : base(application, name, state)
        {
        }

        public override void OnInit()
        {
            base.OnInit();
            
            InitTable();
            InitLabels();

            InitLabelGroup();

            UpdateText();

            _table.SetPage(0, true);
        }

        /// <summary>
        /// Each tile is named "menu_bonus_item_&lt;name&gt;". That name is later used as the key
        /// for its localized title and matched by suffix in MapToCategory. All tiles share the same
        /// frame texture array, whose last entry is the locked frame.
        /// </summary>
        private void InitTable()
        {
            _table = new Table(Name + "/Table", 4, 2, Application.GuiSystem);
            Application.GuiSystem.CreateOrLoadProperties<TableProperties>(_table);

            Texture frame = Application.ResourceManager.GetGuiTexture("menu/bonus/frame");
            Texture lockedframe = Application.ResourceManager.GetGuiTexture("menu/bonus/locked");

            Texture[] frameTextures = new Texture[] { null, frame, frame, lockedframe };

            // Tiles go into the Bonus state's interaction group, which is not selectable as a
            // whole.
            _group = Application.MenuView.CreateInteractionGroup(AbstractMenuView.MenuStates.Bonus);
            _group.selectable = false;

            for (int i = 0; i < _items.Length; i++)
            {
                BonusItem item = new BonusItem(
                    "menu_bonus_item_" + _items[i],
                    Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial,
                    Application.MenuView.Settings.LabelTextFont, Application.MenuView.Settings.LabelTextMaterial);
                item.TextureAtlas = Application.ResourceManager.GetGuiTexture("menu/bonus/items/" + _items[i]);
                item.Colors = Application.MenuView.Settings.Colors;
                item.Textures = frameTextures;
                item.Type = _types[i];
                item.Locked = false;

                _table.AddItem(item);
                _group.Add(item);
            }
        }

        /// <summary>
        /// Matches on the end of the item name, so "menu_bonus_item_concept" gives
        /// CATEGORY_CONCEPT. The credits tile matches nothing and returns null.
        /// </summary>
        private string MapToCategory(string bonusItem)
        {
            if (bonusItem.EndsWith("concept"))
                return BonusMaterialManager.CATEGORY_CONCEPT;
            else if (bonusItem.EndsWith("model"))
                return BonusMaterialManager.CATEGORY_MODEL;
            else if (bonusItem.EndsWith("artwork"))
                return BonusMaterialManager.CATEGORY_ARTWORK;
            else if (bonusItem.EndsWith("soundtrack"))
                return BonusMaterialManager.CATEGORY_SOUNDTRACK;
            else if (bonusItem.EndsWith("inconcert"))
                return BonusMaterialManager.CATEGORY_INCONCERT;
            return null;
        }

        /// <summary>
        /// The title label is placed one depth step below the top layer sprite that becomes its
        /// parent.
        /// </summary>
        private void InitLabels()
        {
            _topLayer = new Sprite(Name + "/TopLayer");
            Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_topLayer);
            _titelLabel = new BorderedLabel(Name + "/TitleLabel", Application.GuiSystem.Settings.DefaultTextFont, Application.GuiSystem.Settings.DefaultTextMaterial);
            Application.GuiSystem.CreateOrLoadProperties<BorderedLabelProperties>(_titelLabel);
            _titelLabel.ZDepth = _topLayer.ZDepth - 1;
        }

        /// <summary>
        /// The null check covers calls made before InitTable has built the table. Every child is
        /// assumed to be a BonusItem, and its own name is the localization key.
        /// </summary>
        protected override void UpdateText()
        {
            base.UpdateText();

            _titelLabel.Text = Application.ResourceManager.GetLocalizedString("menu_bonus_title");
            if (_table != null)
            {
                foreach (Drawable item in _table.Children)
                {
                    BonusItem bonus = item as BonusItem;
                    bonus.TitleText = Application.ResourceManager.GetLocalizedString(item.Name);
                }
            }
        }

        /// <summary>
        /// With a controller the first tile is selected. Tiles are then disabled when their
        /// category has no unlocked items; a null category, as for credits, skips the check.
        /// Refresh runs after the state changes.
        /// </summary>
        public override void OnEnter()
        {
            base.OnEnter();

            if (Application.InputManager.IsController())
                _group.Pick(0);

            foreach (Drawable item in _table.Items)
            {
                string category = MapToCategory(item.Name);
                if (item is BonusItem && category != null && !Application.BonusMaterialManager.HasUnlockedItems(category))
                    ((BonusItem)item).SetState(InteractableSprite.State.DISABLED);
            }

            _table.Refresh();
        }

        public override void OnExit()
        {
            base.OnExit();
        }


        public override bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                // The base call covers the canvas, background and buttons; the table items and
                // title follow the same value.
                base.Visible = value;
                _table.ItemsVisible = value;
                _titelLabel.Visible = value;
            }
        }

        public override float Alpha
        {
            set
            {
                // The fade is applied to the table items and title as well as to everything the
                // base class handles.
                base.Alpha = value;
                _table.ItemsAlpha = value;
                _titelLabel.Color = ColorUtil.ChangeAlpha(_titelLabel.Color, value);
            }
        }

        public override bool Pickable
        {
            set
            {
                // The base setter ignores the value, so only the table items actually change
                // pickability.
                base.Pickable = value;
                _table.ItemsPickable = value;
            }
        }

        public override AbstractGuiElement Parent
        {
            get
            {
                return base.Parent;
            }
            // After the base call, the page's own elements are attached to _mainLayer whatever
            // value was given, and the title hangs under the top layer.
            set
            {
                base.Parent = value;
                _topLayer.Parent = _mainLayer;
                _titelLabel.Parent = _topLayer;
                _table.Parent = _mainLayer;
            }
        }


        /// <summary>
        /// Returns null, so this page offers no right-hand button.
        /// </summary>
        public override InteractableLabel RightButton
        {
            get
            {
                return null;
            }
        }

    }
}
