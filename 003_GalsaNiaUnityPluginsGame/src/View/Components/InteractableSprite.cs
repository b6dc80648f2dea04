/*
 * Tracks one of four interaction states on a sprite and recolours the sprite on each change.
 * OnPick and OnSelect move the state from pick and select events, and do nothing once the sprite
 * is DISABLED. SetState sets any state directly. Every path ends in OnStateChanged, which picks
 * the colour at the state's index or, failing that, sets a saturation when an atlas is present.
 */
using UnityEngine;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;

namespace GalsaNia.UnityPlugins.Game.View.Components
{
	internal class InteractableSprite : Sprite, IInteractable, IPickable, ISelectable
	{
		//----------------------------------------------------------------------
		public enum State { NORMAL, PICKED, SELECTED, DISABLED }
		
		State _state = State.NORMAL;
		
		Color[] _colors = null;
		
		public InteractableSprite(string name) : base(name)
		{
			// There is one colour per State value, indexed by the enum's int value: NORMAL white,
			// PICKED and SELECTED orange tones, DISABLED gray.
			_colors = new Color []{ Color.white, new Color(1.0f, 0.55f, 0.0f), new Color(1.0f, 0.6f, 0.2f), Color.gray };
			
			ShowTooltip = true;
		}
		
		public Color[] Colors { get { return _colors; } set { _colors = value; } }
		
		public virtual void SetState(State state)
		{
			_state = state;
			OnStateChanged(_state);
		}
		
		/* IInteractable */
		public virtual bool IsClickable() { return _state != State.DISABLED; }
		
		/* IPickable */
		public virtual bool IsPickable() { return _state == State.NORMAL || _state == State.PICKED; }
		public virtual void OnPick(bool picked)
		{
			if (_state == State.DISABLED) return;
			
			// The enum order matters here: only NORMAL and PICKED are below SELECTED, so picking
			// never demotes a selected sprite.
			if(picked && _state < State.SELECTED) _state = State.PICKED;
			// Un-picking drops only PICKED back to NORMAL; SELECTED is kept.
			if(!picked && _state == State.PICKED) _state = State.NORMAL;
			
			OnStateChanged(_state);
		}
		
		/* ISelectable */
		public virtual void OnSelect(bool selected)
		{
			if (_state == State.DISABLED) return;
			
			if(selected && _state != State.SELECTED) _state = State.SELECTED;
			// Deselecting resets both PICKED and SELECTED to NORMAL.
			if(!selected && _state != State.NORMAL) _state = State.NORMAL;
			
			OnStateChanged(_state);
		}
		
		protected virtual void OnStateChanged(State state)
		{
			// A Colors array too short for the state's index falls through to saturation. That
			// gives NORMAL 0.5, PICKED 1.0, SELECTED 1.5 and DISABLED 0.
			if(Colorise && (int)state < _colors.Length) Color = _colors[(int)state];
			else if(TextureAtlas != null) Saturation = (state == State.DISABLED) ? 0.0f : 0.5f * ((int)state + 1);
		}
		
		//----------------------------------------------------------------------
		bool _colorise;
		public bool Colorise { get { return _colorise; } set { _colorise = value; } }
		
		bool _showTooltip;
		public bool ShowTooltip { get { return _showTooltip; } set { _showTooltip = value; } }
	}
}
