/*
 * Reads player input each frame through an input provider picked from the config's input type, and
 * turns it into click, vector and trigger events plus calls to handlers registered per action.
 * Init and OnConfigChanged both go through SetInputType, which replaces the provider and the
 * controller flag. OnUpdate polls the provider unless the debug view clips the cursor. It then
 * runs one of main action, secondary action or direct movement, fires the threshold events, and
 * calls registered handlers in priority order. Registrations and unregistrations wait in queues
 * that are applied only at the end of such an update, so calls made from inside a handler never
 * alter the lists being iterated.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using GalsaNia.UnityPlugins.Game.InputProvider;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{

	[RequireApplicationComponent(typeof(Config))]
	public class InputManager:AbstractApplicationComponent
	{
		/// <summary>
		/// Hysteresis band: an event fires once a value rises above 0.8 and re-arms only after it
		/// falls below 0.2, so values in between keep the current state.
		/// </summary>
		public const float THRESHOLD_LOWER = 0.2f;
		public const float THRESHOLD_UPPER = 0.8f;
		/// <summary>
		/// Latches for the three threshold events: each is set when its event fires and cleared
		/// when the value drops under THRESHOLD_LOWER.
		/// </summary>
		bool _mainVectorChanged = false;
		bool _secondaryVectorChanged = false;
		bool _triggerAxisChanged = false;
		bool _paused = false;
		protected AbstractInputProvider _inputPovider;
		public event System.Action OnLeftClick = null;  // Action
		public event System.Action OnRightClick = null;  // Action
		public event System.Action<Vector2> OnMainVectorChanged = null;  // Action vector2
		public event System.Action<Vector2> OnSecondaryVectorChanged = null;  // Action vector2
		public event System.Action<float> OnTriggerAxisChanged = null;

		/// <summary>
		/// One registration; priority, action and handler together identify it when unregistering.
		/// </summary>
		class InputEntity
		{
			public readonly int priority;
			public readonly InputAction action;
			public readonly InputActionHandler handler;

			public InputEntity(int priority, InputAction action, InputActionHandler handler)
			{
				this.priority = priority;
				this.action = action;
				this.handler = handler;
			}
		}

		/// <summary>
		/// The handler gets the action and whether an earlier handler this frame returned true; its
		/// own result is OR-ed into the flag passed to later handlers.
		/// </summary>
		public delegate bool InputActionHandler(InputAction type, bool handled);
		/// <summary>
		/// Each action maps to its handlers, kept sorted so that lower priority numbers are called
		/// first.
		/// </summary>
		private Dictionary<InputAction, List<InputEntity>> _activatedHandler;
		private Queue<InputEntity> _handlerToRegister = new Queue<InputEntity>();
		private Queue<InputEntity> _handlerToUnRegister = new Queue<InputEntity>();

		public InputManager(AbstractGameApplication application)
			:base(application)
		{
			_activatedHandler = new Dictionary<InputAction, List<InputEntity>>();
		}
		public override void Init()
		{
			SetInputType(Application.Config.Data.Input);
			base.Init();
		}
		public override void OnConfigChanged(Config.ConfigData oldConfig,Config.ConfigData newConfig)
		{
			if(oldConfig.Input!=newConfig.Input)
				SetInputType(newConfig.Input);	
		}
		/// <summary>
		/// Takes effect only when the queue is drained at the end of an update that gets past the
		/// clip check; registering the same handler twice gives two entries, and both are called.
		/// </summary>
		public void RegisterActionActivated(InputAction action, InputActionHandler handler, int priority = 50)
		{
			_handlerToRegister.Enqueue(new InputEntity(priority, action, handler));
		}
		/// <summary>
		/// Only active entries are searched, so a registration still in the queue is not found and
		/// stays in place. The priority must equal the one used to register, and Find returns only
		/// the first match.
		/// </summary>
		public void UnRegisterActionActivated(InputAction action, InputActionHandler handler, int priority = 50)
		{
			var entity = _activatedHandler.ContainsKey(action)
				? _activatedHandler[action].Find(
					ie => ie.priority == priority && ie.action == action && ie.handler == handler)
				: null;
			if (entity != null)
				_handlerToUnRegister.Enqueue(entity);
		}
		private void _RegisterActionActivated(InputEntity entity)
		{
			if (!_activatedHandler.ContainsKey(entity.action))
				_activatedHandler.Add(entity.action, new List<InputEntity>());
			_activatedHandler[entity.action].Add(entity);
			// Sorted again after every add, e.g. priorities 90, 10, 50 are called as 10, 50, 90;
			// List.Sort is unstable, so equal priorities have no fixed order.
			_activatedHandler[entity.action].Sort((a, b) => a.priority - b.priority);
		}
		private void _UnRegisterActionActivated(InputEntity entity)
		{
			// An entity that is already gone makes this a no-op.
			if (_activatedHandler.ContainsKey(entity.action) && _activatedHandler[entity.action].Contains(entity))
			{
				_activatedHandler[entity.action].Remove(entity);
			}
		}
		/// <summary>
		/// Any type other than Controller falls back to ClassicInputProvider; a new provider
		/// replaces the old one on every call.
		/// </summary>
		protected virtual void SetInputType(Config.InputType type)
		{
			switch (type)
			{
				case Config.InputType.Controller:
					_inputPovider = new ControllerInputProvider();
					break;
				default:
					_inputPovider = new ClassicInputProvider();
					break;
			}
			_isController = type==Config.InputType.Controller;
		}
		public Vector2 CursorPosition {
			get {
				// Before the first SetInputType there is no provider, so the properties read zero.
				return _inputPovider!=null?_inputPovider.GetCursorPosition():Vector2.zero;
			}
		}
		public Vector2 MainVector {
			get {
				return _inputPovider!=null?_inputPovider.GetMainVector():Vector2.zero;
			}
		}
		public Vector2 SecondaryVector {
			get {
				return _inputPovider!=null? _inputPovider.GetSecondaryVector():Vector2.zero;
			}
		}
		public float TriggerAxis
		{
			get
			{
				return _inputPovider != null ? _inputPovider.GetTriggerAxis() : 0;
			}
		}
		public override void OnUpdate() 
		{
			if(_inputPovider!=null)
			{
				// While the debug view clips the cursor, the whole update is skipped: the provider
				// does not update, no events fire, and queued registrations stay pending.
				if (Application.DebugView == null || !Application.DebugView.IsClipping(CursorPosition))
				{
					_inputPovider.Update();
					// Main action wins over secondary action; direct movement runs only when
					// neither is active.
					if (_inputPovider.IsActionActivated(InputAction.MainAction))
						HandleMainAction();
					else if (_inputPovider.IsActionActivated(InputAction.SecondaryAction))
						HandleSecondaryAction();
					else
						HandleDirectInput();
					if (OnMainVectorChanged != null)
					{
						// Example: magnitude 0.9 fires once and latches, 0.5 does nothing, 0.1
						// clears the latch, and the next rise above 0.8 fires again. With no
						// subscribers the latch is not updated.
						if (MainVector.magnitude > THRESHOLD_UPPER && !_mainVectorChanged)
						{
							OnMainVectorChanged(MainVector);
							_mainVectorChanged = true;
						}
						else if (MainVector.magnitude < THRESHOLD_LOWER && _mainVectorChanged)
							_mainVectorChanged = false;
					}
					if (OnSecondaryVectorChanged != null)
					{
						if (SecondaryVector.magnitude > THRESHOLD_UPPER && !_secondaryVectorChanged)
						{
							OnSecondaryVectorChanged(SecondaryVector);
							_secondaryVectorChanged = true;
						}
						else if (SecondaryVector.magnitude < THRESHOLD_LOWER && _secondaryVectorChanged)
							_secondaryVectorChanged = false;
					}
					if (OnTriggerAxisChanged != null)
					{
						// The absolute value lets either direction pass the thresholds, while the
						// event gets the signed value.
						if (Mathf.Abs(TriggerAxis) > THRESHOLD_UPPER && !_triggerAxisChanged)
						{
							OnTriggerAxisChanged(TriggerAxis);
							_triggerAxisChanged = true;
						}
						else if (Mathf.Abs(TriggerAxis) < THRESHOLD_LOWER && _triggerAxisChanged)
							_triggerAxisChanged = false;
					}
					//handle registered action
					foreach (var entity in _activatedHandler)
					{
						if (_inputPovider.IsActionActivated(entity.Key))
						{
							bool handled = false;
							// Every handler runs, even after one has returned true; handled only
							// tells later handlers about it.
							foreach (var handler in entity.Value)
							{
								var curHandled = handler.handler(entity.Key, handled);
								handled = handled || curHandled;
							}
						}
					}
					//handle register/unregister queue
					while (_handlerToRegister.Count > 0)
						_RegisterActionActivated(_handlerToRegister.Dequeue());
					while (_handlerToUnRegister.Count > 0)
						_UnRegisterActionActivated(_handlerToUnRegister.Dequeue());
				}
			}
		}
		private void HandleDirectInput()
		{
			// Moves directly only in game, with a control that allows interaction, and only when
			// the main vector exceeds 0.5, a bound separate from the event band.
			if(Control==null||!Control.MayInteract()||Application.ApplicationState!=ApplicationState.Ingame)
				return;
			if(MainVector.magnitude>0.5f)
				Control.MoveAvatarDirectly();
		}
		private void HandleMainAction()
		{
			// OnLeftClick fires before any view check, so subscribers also see clicks that a menu
			// then consumes.
			if (OnLeftClick != null)
				OnLeftClick ();
			// Views are asked in a fixed order and the first that reports a click consumes it; the
			// menu view is asked even when Control is null.
			if(Application.MenuView.Clicked())
				return;
			if (Control == null)
				return;
			if (Application.SequenceView.Clicked())
				return;
			if (Application.DialogView.Clicked())
				return;
			if (Application.EdgeMenuView.Clicked())
			{
				if (Application.HotspotView.IsActive)
					Application.HotspotView.Hide();
				return;
			}
			if (Application.NotebookView.Clicked())
				return;
			// A hovered item is used. Otherwise, with an empty hand and the game running, the
			// picked position walks the avatar near it, and a null pick leaves it still.
			if(Context.MouseOverItem!=null)
			{
				Control.UseCurrentItem();
			}
			else if(Context.MouseOverItem==null&&Context.HandItem==null&&Application.ApplicationState==ApplicationState.Ingame)
			{
				var pos=Application.Picking.PickPosition();
				if(pos!=null)
					Control.MoveAvatarCloseTo(pos.Value);
			}
		}
		private void HandleSecondaryAction()
		{
			if (OnRightClick != null)
				OnRightClick ();


			if(Context==null)
				return;
			if(!Control.MayInteract(BlockOperations.Gui))
				return;
			// Dropping a held item takes precedence over examining the hovered item.
			if(Context.HandItem!=null)
			{
				Control.SetHandItem(null);
			}
			else if(Context.MouseOverItem!=null)
			{
				Control.ExamineCurrentItem();
			}
		}
		protected bool _isController = false;
		internal bool IsController()
		{
			return _isController;
		}
	}
   
}
