/*
 * Builds and holds the game's subsystems and resolves the current scene and character on demand.
 * The constructor creates the avatar, party, inventory, sequence player and dialog, minigame,
 * quest, persistence and achievement systems, passing this context to each that takes one. The
 * current scene, character and shot are not stored here: scene and character are looked up from
 * asset pools by the ids kept in GameState, so updating GameState is what switches them. Scene
 * changes notify the old scene's logic before the state changes and the new scene's logic after
 * it. The hand and mouse-over item setters raise their events only when the value actually
 * changes.
 */
using System.Xml;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Game
{
	public class GameContext
	{
		public class ItemChangedEventArgs
		{
			public ItemAsset OldItem;
			public ItemAsset NewItem;

			public ItemChangedEventArgs(ItemAsset oldItem, ItemAsset newItem)
			{
				OldItem = oldItem;
				NewItem = newItem;
			}
		}


		public delegate void GameStateCopiedHandler(XmlDocument gamestate);
		public event GameStateCopiedHandler GameStateSaving;

		

		protected Avatar _avatar;
		protected GameState _currentState;

		/// <summary>
		/// Verweis auf das ItemAsset das gerade durch die Maus berührt wird
		/// </summary>
		private ItemAsset _mouseOverItem;

		/// <summary>
		/// Verweis auf ein ItemAsset oder BaseAsset das sich auf dem "Mauszeiger" bzw. in der Hand des 
		/// Spielers befindet
		/// </summary>
		private ItemAsset _handItem;

		protected Inventory _inventory;
		protected ActionSequencePlayer _seqPlayer;
		protected DialogSystem _dialogSystem;
		protected MinigameSystem _mgSystem;
		protected QuestSystem _questSystem;
		protected PersistenceSystem _persistenceSystem;
        protected AchievementSystem _achievementSystem;

		protected Party _party = null;

		public GameContext()
		{
			_avatar = new Avatar();
			_party = new Party(this);
			_inventory = new Inventory(this);
			// The sequence player must exist before the DialogSystem is built, because the
			// DialogSystem constructor subscribes to context.SequencePlayer.ActiveChanged.
			_seqPlayer = new ActionSequencePlayer(this);
			_dialogSystem = new DialogSystem(this);
			_mgSystem = new MinigameSystem(this);
			_questSystem = new QuestSystem(this);
			_persistenceSystem = new PersistenceSystem(this);
            _achievementSystem = new AchievementSystem(this);
		}

		/// <summary>
		/// aktuellen Spielstand als XML in ein XmlDocument kopieren. Im Zuge dessen wird 
		/// auch das GameStateSaving Event gefeuert, damit von außen alle nötigen Erweiterungen
		/// angehängt werden können.
		/// </summary>
		/// <returns></returns>
		public XmlDocument CopyGameState()
		{
			XmlDocument doc = GameState.SaveToXml();

			if (GameStateSaving != null)
				GameStateSaving(doc);

			return doc;
		}

		#region Methoden zur Manipulation von Dingen im Kontext

		public virtual void SetCurrentCharacter(Character character)
		{
			// The character id is written to the state first, so CurrentCharacter resolves to this
			// character. The avatar and inventory are then pointed at it. If the character has a
			// scene, the game moves there with the "default" shot, and GoToScene ignores the move
			// when that scene is already current.
			GameState.SetCurrentCharacterId(character.Id);

			Avatar.Character = character;
			Inventory.CurrentCharacter = character.Id;

			Scene scene = character.GetCurrentScene();
			if (scene != null)
				GoToScene(scene, "default");
		}

    /// <summary>
    /// Wechselt in die angegebene Szene
    /// </summary>
    /// <param name="scene">Die Zielszene</param>
    /// <param name="shot">Der Shot, mit dem die Szene angezeigt wird</param>
		public virtual void GoToScene(Scene scene, string shot="default")
		{
			if (scene == null)
				return;

            // Re-entering the current scene is a no-op, so no leave or enter events fire.
            if (scene == CurrentScene)
                return;

			string oldscene = null;

			if (CurrentScene != null)
			{
				// The old scene receives "scene.Leave" with the target scene's id, and its id is
				// kept so the new scene can be told where the player came from.
				CurrentScene.Logic.Send("scene.Leave", scene.Id);
				oldscene = CurrentScene.Id;
			}

			GameState.SetCurrentSceneId(scene.Id);
			GameState.SetCurrentShot(shot);
			scene.CurrentShotName = shot;

			if (Avatar.Character != null)
				Avatar.Character.SetCurrentScene(scene.Id);

			// CurrentScene now resolves to the new scene, because the state id changed above. The
			// new scene therefore receives "scene.Enter" with the old scene's id, or null when
			// there was no previous scene.
			if (CurrentScene != null)
				CurrentScene.Logic.Send("scene.Enter", oldscene);
		}

		public virtual void SetCurrentShot(string shot)
		{
			// The check is against the shot stored in GameState, not the scene's own
			// CurrentShotName, so repeating the stored shot sends nothing.
			if (GameState.GetCurrentShot() != shot)
			{
				// erst mit dem neuen Shot anzeigen, dann fragt der Spiel Logic das im State gespeicherte ab
				CurrentScene.CurrentShotName = shot;
				CurrentScene.Logic.Send("Scene.shot", CurrentScene.CurrentShotName);
				GameState.SetCurrentShot(CurrentScene.CurrentShotName);
			}
		}

		public virtual void ReturnToParentScene()
		{
			GoToScene(CurrentScene.ParentScene.ReferencedAsset as Scene, "default");
		}

		public virtual void SendToLogic(AssetLogic l, string eventstring, object data, float delaytime)
		{
			// Only a delay of exactly zero delivers immediately. Any other value is queued in
			// GameState under the controlled asset's id, and data is passed through "as string",
			// so non-string data arrives as null. Without a GameState, a delayed event is not
			// queued.
			if (delaytime == 0.0f)
				l.Send(eventstring, data);
			else
			{
				if (GameState != null)
					GameState.AddDelayedEvent(l.ControlledAsset.Id, eventstring, data as string, delaytime);
			}
		}

		#endregion

		#region getter/setter
		public Avatar Avatar
		{
			get
			{
				return _avatar;
			}
			set
			{
				_avatar = value;
			}
		}

		public GameState GameState
		{
			get
			{
				return _currentState;
			}
			set
			{
				_currentState = value;
			}
		}

		public Scene ParentScene
		{
			get
			{
				// The current scene is resolved by id and its parent reference is cast to Scene. A
				// parent that is not a Scene yields null.
				Scene s = PoolManager.Instance.GetPool<ScenePool>().GetTypedAssetById(_currentState.GetCurrentSceneId());
				return s.ParentScene.ReferencedAsset as Scene;
			}
		}

		public Scene CurrentScene
		{
			get
			{
				// The lookup runs on every access, so the result follows the scene id in GameState
				// rather than a cached object.
				return PoolManager.Instance.GetPool<ScenePool>().GetTypedAssetById(_currentState.GetCurrentSceneId());
			}
		}

		public Character CurrentCharacter
		{
			get
			{
				return PoolManager.Instance.GetPool<CharacterPool>().GetTypedAssetById(_currentState.GetCurrentCharacterId());
			}
		}

		public ItemAsset MouseOverItem
		{
			get { return _mouseOverItem; }
			set
			{
				// Assigning the same item again raises no event. Otherwise subscribers receive
				// both the previous and the new item, either of which may be null.
				if (_mouseOverItem != value)
				{
					ItemAsset oldValue = _mouseOverItem;
					_mouseOverItem = value;
					DispatchMouseOverItemChangedEvent(oldValue, value);
				}
			}
		}

		public ItemAsset HandItem
		{
			get	{ return _handItem;	}
			set	
			{
				// HandItem follows the same rule as MouseOverItem, firing HandItemChanged only on
				// an actual change and passing the old and new values.
				if (_handItem != value)
				{
					ItemAsset oldValue = _handItem;
					_handItem = value;
					DispatchHandItemChangedEvent(oldValue, value);
				}
			}
		}

		public Party Party
		{
			get
			{
				return _party;
			}
		}

        public Inventory Inventory
        {
            get
            {
                return _inventory;
            }
        }

		public ActionSequencePlayer SequencePlayer
		{
			get
			{
				return _seqPlayer;
			}
		}

		public DialogSystem DialogSystem
		{
			get
			{
				return _dialogSystem;
			}
		}

		public MinigameSystem MinigameSystem
		{
			get
			{
				return _mgSystem;
			}
		}

		public QuestSystem QuestSystem
		{
			get
			{
				return _questSystem;
			}
		}

		public PersistenceSystem PersistenceSystem
		{
			get
			{
				return _persistenceSystem;
			}
		}

        public AchievementSystem AchievementSystem
        {
            get
            {
                return _achievementSystem;
            }
        }
 	
		#endregion

		#region Events
		public delegate void ItemChangedEventHandler(GameContext sender, ItemChangedEventArgs e);

		public event ItemChangedEventHandler MouseOverItemChanged;
		private void DispatchMouseOverItemChangedEvent(ItemAsset oldItem, ItemAsset newItem)
		{
			if (MouseOverItemChanged != null)
				MouseOverItemChanged(this, new ItemChangedEventArgs(oldItem, newItem));
		}


		public event ItemChangedEventHandler HandItemChanged;
		private void DispatchHandItemChangedEvent(ItemAsset oldItem, ItemAsset newItem)
		{
			if (HandItemChanged != null)
				HandItemChanged(this, new ItemChangedEventArgs(oldItem, newItem));
		}
		#endregion
	}
}
