/*
 * Represents a game item whose runtime data lives in an ItemState looked up by the item's Id, and
 * whose scripting is handed to an AssetLogic. The item follows PoolManager's game-state changes to
 * keep that state current. Start binds a GameContext and state, and Stop clears them. Interaction
 * sequences and mouse-over texts are stored in the state as ids and resolved through the asset
 * pools when read. The current visualisation is chosen by the state's VisualisationId.
 * RemovingFromPool detaches the logic and the event subscription.
 */
using System;
using System.Collections.Generic;

using Pixelpracht.Geometry2D;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets
{
    public class ItemAsset : Asset
    {
		private string status;
        protected ItemState state;
        private Vector2D pickSize;
        private Vector2D imageOffset;
        private int pickLayer;
		private AssetLogic logic;
        private List<Visualisation> visz;
        protected GameContext currentContext;

        public ItemAsset()
        {
            // This subscription on the singleton keeps the item reachable until RemovingFromPool
            // removes the handler.
            PoolManager.Instance.GameStateChanged += Item_GameStateChanged;
            visz = new List<Visualisation>();
			logic = new AssetLogic();
            // Script edits are reported to the owning pool as an asset-logic change.
            logic.ScriptChanged += logic_ScriptChanged;
			// The default goes through the setter, so clamping applies from the start.
			PickSize = new Vector2D(40, 40);    
        }

        void logic_ScriptChanged(object sender, EventArgs e)
        {
            Pool.FireAssetLogicChanged(this);
        }

        public virtual void Item_GameStateChanged(object sender, EventArgs e)
        {
            // Replaces the cached state whenever the global game state switches.
            CurrentState = PoolManager.Instance.CurrentGameState.GetItemState(Id);
        }

        public override void RemovingFromPool()
        {
            Logic.ControlledAsset = null;
			base.RemovingFromPool();
            PoolManager.Instance.GameStateChanged -= Item_GameStateChanged;
        }

		#region deprecated members

		public String Status
		{
			get { return status; }
			set { status = value; }
		}

		#endregion deprecated members

        public override AssetLogic GetLogic()
        {
            return logic;
        }

		//deprecated!
        public InteractionMode InteractionMode
        {
            // The field is read directly rather than through CurrentState, so state must already
            // be loaded by Start, a game-state change or an earlier CurrentState read.
            get { return InteractionModeFatory.FromString(state.InteractionMode); }
            set { state.InteractionMode = InteractionModeFatory.ToString(value); }
        }

		//deprecated!
        public int PickLayer 
        {
            get { return pickLayer; }
            set { pickLayer = value; }
        }

		//deprecated!
        public Vector2D ImageOffset      
        {
            get { return imageOffset; }
            set { imageOffset = value; }
        }

		//deprecated!
        public Vector2D PickSize
        {
            get 
			{ 
				// Throws when no pick size is set but a current visualisation exists; with no
				// visualisation, a zero size is returned as is.
				if (pickSize.Length == 0 && GetCurrentVisualisation() != null) 
					throw new NotImplementedException("Image Size is not yet implemented");
				return pickSize;	
			}
            set 
			{ 
				pickSize = value;
				// Negative components are clamped to zero: (-5, 10) becomes (0, 10).
				if (pickSize.X < 0)
					pickSize.X = 0;
				if (pickSize.Y < 0)
					pickSize.Y = 0;
			}
        }

        public void SetInteractionMode(string mode)
        {
			state.InteractionMode = mode;
        }

        public void SetInteractionSequence(string mode, AssetRef seqRef)
        {
            // A null reference is stored as the sequence id "none".
            if (seqRef == null)
            {
                CurrentState.SetInteractionSequence(mode, "none");
            }
            else
                CurrentState.SetInteractionSequence(mode, seqRef.AssetId);
        }

        public void SetInteractionSequence(string mode, ActionSequence seq)
        {
            if (seq == null)
            {
                CurrentState.SetInteractionSequence(mode, "none");
            }
            else
                CurrentState.SetInteractionSequence(mode, seq.Id);
        }

        public void SetUsedByInteractionSequence(string itemid, string seqid)
        {
            state.SetUsedByInteractionSequence(itemid, seqid);
        }

        public void SetUsedByInteractionSequence(string itemid, string seqid, string conditionstate)
        {
            state.SetUsedByInteractionSequence(itemid, seqid, conditionstate);
        }

        public virtual ActionSequence GetCurrentActionSequence(string mode)
        {
			string seqid = state.GetInteractionSequenceId(mode);

			return PoolManager.Instance.GetPool<ActionSequencePool>().GetTypedAssetById(seqid);
        }

		public ActionSequence GetCurrentActionSequence(InteractionMode im)
        {
			return GetCurrentActionSequence(InteractionModeFatory.ToString(im));
        }

        /// <summary>
        /// Used-by sequences are keyed by the item held in hand.
        /// </summary>
        public ActionSequence GetCurrentUsedByActionSequence(ItemAsset handItem)
        {
			string seqid = state.GetUsedByInteractionSequenceId(handItem);

			return PoolManager.Instance.GetPool<ActionSequencePool>().GetTypedAssetById(seqid);
        }

        /// <summary>
        /// Returns the current scene in which the item resides.
        /// </summary>
        /// <returns>Current scene.</returns>
		public Scene GetCurrentScene()
        {
			return PoolManager.Instance.GetPool<ScenePool>().GetTypedAssetById(state.CurrentScene);

        }

        public void SetCurrentScene(string sceneid)
        {
            state.CurrentScene = sceneid;
        }

        public virtual ItemState CurrentState
        {
            get 
            {
                // Loads the state lazily from the current game state on first access.
                if (state == null)
                    state = PoolManager.Instance.CurrentGameState.GetItemState(Id);
                return state;
            }
            set
            {
                state = value;
            }
        }

        public List<Visualisation> Visualisations
        {
            get { return visz; }
            set { visz = value; }
        }

        public Visualisation GetCurrentVisualisation()
        {
            // Linear search that returns the first visualisation whose Id equals the state's
            // VisualisationId, or null if none does.
            foreach (Visualisation viz in Visualisations)
            {
                if (viz.Id == CurrentState.VisualisationId)
                    return viz;
            }

            return null;
            
        }

        public void SetCurrentMouseOverText(TextAsset text)
        {
            state.SetMouseOverText(text, null, null);
        }

        public void SetCurrentMouseOverText(TextAsset text, ItemAsset handItem, string condition)
        {
            state.SetMouseOverText(text, handItem, condition);
        }

        public TextAsset GetCurrentMouseOverText(ItemAsset handItem)
        {
            // No text is shown when the hand item cannot interact with this item, or when the
            // MouseoverTextHidden bit is set in the state's flags.
            if (handItem != null && !logic.CanInteractWith(handItem))
                return null;

            if( (CurrentState.InteractionFlags & (int)InteractionFlags.MouseoverTextHidden) != 0)
                return null;


            string txtId = CurrentState.GetMouseOverText(handItem);

            return PoolManager.Instance.GetPool<TextPool>().GetTypedAssetById(txtId);
        }

        public AssetLogic Logic
        {
            get { return logic; }
        }

        /// <summary>
        /// Gets the area of the item in the current scene.
        /// Returns an empty rectangle when the location hasn't been defined for the current scene. 
        /// </summary>
        /// <returns></returns>
        public virtual Rectangle2D GetRectangle()
        {
            LocationPool lPool = PoolManager.Instance.GetPool<LocationPool>();
            // Position and pick size depend on the scene and shot of currentContext, so Start must
            // have run; after Stop, currentContext is null.
            Location location = lPool.GetTypedAssetById(CurrentState.CurrentLocation);
            if (location != null)
            {
                string sc = currentContext.CurrentScene.Id;
                string sh = currentContext.CurrentScene.CurrentShotName;

                Vector2D coords = location.GetPosition(sc, sh);
                Vector2D size = location.GetPickSize(sc, sh);

                // For example, position (100, 50) with size (40, 40) gives Rectangle2D(100, 50,
                // 40, 40).
                return new Rectangle2D(coords.X, coords.Y, size.X, size.Y);
            }
            return new Rectangle2D();
        }

        /// <summary>
        /// Saving, backup and file deletion are handed only to the logic.
        /// </summary>
        public override void OnSave(AbstractAssetLoader loader)
        {
            Logic.OnSave(loader);
        }

        public override void OnSaveBackup(AbstractAssetLoader loader)
        {
            Logic.OnSaveBackup(loader);
        }

        public override void OnDeleteAssetFiles(AbstractAssetLoader loader)
        {
			Logic.OnDeleteAssetFiles(loader);
        }

        public override bool UsesAsset(Asset a)
        {
            // True if any visualisation, the logic or the base asset refers to a.
            foreach (Visualisation viz in visz)
            {
                if (viz.UsesAsset(a))
                    return true;
            }

            return Logic.UsesAsset(a) || base.UsesAsset(a);
        }

        public virtual void Start(GameContext gameContext)
        {
            currentContext = gameContext;
			// Binds to the state of the passed context's game, not PoolManager's current game
			// state.
			CurrentState = gameContext.GameState.GetItemState(Id);
            Logic.Start(gameContext);
        }

        public virtual void Stop()
        {
            currentContext = null;
            // Clearing the context means GetRectangle needs another Start before use.
            Logic.Stop();
        }

		public virtual void Reset()
		{
			// State is cleared only if already loaded, and is not loaded lazily here; the logic is
			// reset in either case.
			if (state != null)
			{
				SetInteractionMode("none");
				// Clears the default text, the one stored with no hand item and no condition.
				SetCurrentMouseOverText(null);

				state.RemoveAllInteractionSequences();
				state.RemoveAllInteractionMouseovers();
			}

			// reset logic
			Logic.Reset();
		}

		public override void ReplaceId(String oldId, String newId)
		{
			// Visualisation references are renamed before the base asset handles its own.
			foreach(Visualisation viz in visz)
				viz.ReplaceId(oldId, newId);

			base.ReplaceId(oldId, newId);
		}
    }
}
