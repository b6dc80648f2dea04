/*
 * Adds a second, non-pickable child sprite to an InteractableSprite. The overlay follows the
 * parent's layer, size, visibility and alpha, and is placed ten ZDepth units below it. On each
 * state change it takes the texture and colour at the state's index from Textures and Colors, and
 * is shown only while PICKED or SELECTED. It is destroyed together with the parent's resources.
 */
using UnityEngine;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.GUI;

namespace GalsaNia.UnityPlugins.Game.View.Components
{
	internal class OverlayedInteractableSprite : InteractableSprite
	{
		Sprite _overlay = null;
		
		Texture [] _textures = null;
		
		public OverlayedInteractableSprite(string name) : base(name)
		{
			_overlay = new Sprite(Name + "/Overlay");
			_overlay.Parent = this;
			_overlay.Visible = false;
			_overlay.Pickable = false;
		}
		
		public Texture [] Textures { get { return _textures; } set { _textures = value; UpdateProperties(); } }
		
		public override int Layer { set { base.Layer = value; _overlay.Layer = value; } }
		/// <summary>
		/// ZDepth is read back through the getter after base has stored the new value.
		/// </summary>
		public override int ZDepth { set { base.ZDepth = value; _overlay.ZDepth = ZDepth - 10; } }
		public override int Height { set { base.Height = value; _overlay.Height = value; } }
		public override int Width { set { base.Width = value; _overlay.Width = value; } }
		/// <summary>
		/// An overlay without a texture stays hidden even while the sprite is shown.
		/// </summary>
		public override bool Visible { set { base.Visible = value; _overlay.Visible = value && _overlay.TextureAtlas != null; } }
		/// <summary>
		/// Only the new alpha reaches the overlay; the overlay keeps its own hue.
		/// </summary>
		public override Color Color { set { base.Color = value; _overlay.Color = ColorUtil.ChangeAlpha(_overlay.Color, Color.a); } }
		
		protected override void OnStateChanged (State state)
		{
			base.OnStateChanged (state);

			if(Textures != null && (int)state < Textures.Length)
			{
				_overlay.TextureAtlas = Textures[(int)state];
				_overlay.Visible = State.PICKED == state || State.SELECTED == state;
			}
			
			if(Colors != null && (int)state < Colors.Length) _overlay.Color = ColorUtil.ChangeAlpha(Colors[(int)state], Color.a);
		}
		
		protected override void DestroyResouces()
		{
			base.DestroyResouces();
			
			_overlay.Destroy();
		}
	}
}
