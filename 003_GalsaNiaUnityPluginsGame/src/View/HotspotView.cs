/*
 * Marks the interactive objects of the current scene shot on screen in exchange for 10 score
 * points. Show, triggered by the HotspotAction input or called directly, collects the screen
 * positions of interactive items and characters and sorts them by x. OnLateUpdate then reveals one
 * cloned marker sprite every 0.5 seconds. Each marker fades in over one second and out over one
 * second, then detaches. The position queue with its _index cursor, the _delay timer and the list
 * of running easers are shared across these steps; the view counts as active while any easer is
 * tracked, and Cancel clears it all.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.UnityPlugins.Game.Util;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;

namespace GalsaNia.UnityPlugins.Game.View
{
    [RequireApplicationComponent(typeof(GuiSystem))]
    public class HotspotView : AbstractApplicationComponent
    {
        private bool _enabled = false;
        /// <summary>
        /// Points at the next position to reveal. It returns to 0 only after every marker's easer
        /// is gone, and Show refuses a new run until then.
        /// </summary>
        private int _index = 0;
        /// <summary>
        /// Seconds left before the next marker may be revealed.
        /// </summary>
        private float _delay = 0;
        private List<Vector3> _hotspotPositions = new List<Vector3>();
        private List<ContinuesEaser> _alphaEasers = new List<ContinuesEaser>();

        private Sprite _hotspotSpriteBase = null;

        public HotspotView(AbstractGameApplication application)
            : base(application)
        {
        }

        public bool IsActive
        {
            get
            {
                // Stays true through the fade-out, until OnLateUpdate removes the finished easers.
                return _alphaEasers.Count > 0;
            }
        }

        public override void Init()
        {
            _hotspotSpriteBase = Application.GuiSystem.CreateSprite("Hotspot/HotspotSpriteBase", true);
            _hotspotSpriteBase.Visible = false;

            // The handler returns Show's result as the handled flag for the action.
            Application.InputManager.RegisterActionActivated(InputAction.HotspotAction, OnInputActionActivated, 50);

            base.Init();
        }

        private bool OnInputActionActivated(InputAction action, bool handled)
        {
            if (action == InputAction.HotspotAction)
                return Show();
            return false;
        }

        public override void OnLateUpdate()
        {
            UpdateEaser();

            if (_delay > 0)
            {
                _delay -= Application.GuiSystem.DeltaTime;
            }
            else
            {
                if ( _hotspotPositions.Count > 0)
                {
                    // Example with three positions: markers appear at 0, 0.5 and 1.0 seconds.
                    // After the third, _index equals the count of 3 and the queue is cleared, the
                    // finished easers are then dropped, and once the list is empty _index is reset
                    // to 0.
                    CreateAndShowHotspot(_hotspotPositions[_index++]);

                    if (_hotspotPositions.Count == _index)
                        _hotspotPositions.Clear();

                    _delay = 0.5f;
                }
                else if (_alphaEasers.Count > 0)
                {
                    for (int i = 0; i < _alphaEasers.Count; ++i)
                    {
                        // Easers that have stopped easing are dropped from the list.
                        if (!_alphaEasers[i].IsEasing())
                            _alphaEasers.Remove(_alphaEasers[i]);
                    }
                }
                else if (_index > 0)
                {
                    _index = 0;
                    _delay = 0;
                }
            }
        }

        public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
        {
            if (newState == ApplicationState.Ingame)
                Enable();
            else
                Disable();
        }

        public override void OnSceneChange(SceneChange.SceneChangeRequest request)
        {
            // Pending positions belong to the old scene, so they are discarded.
            Cancel();
        }

        public void Enable()
        {
            _enabled = true;
        }

        public void Disable()
        {
            Hide();
            _enabled = false;
        }

        private void UpdateEaser()
        {
            foreach (ContinuesEaser easer in _alphaEasers)
                easer.Update(Application.GuiSystem.DeltaTime);
        }

        private void CreateAndShowHotspot(Vector3 pos)
        {
            // Markers are copies of the hidden template sprite, placed at whole-pixel screen
            // coordinates.
            Sprite clone = _hotspotSpriteBase.Clone() as Sprite;
            clone.X = Mathf.RoundToInt(pos.x);
            clone.Y = Mathf.RoundToInt(pos.y);

            clone.Color = ColorUtil.ChangeAlpha(clone.Color, 0);
            clone.Visible = true;

            ContinuesEaser easer = new ContinuesEaser( (ContinuesEaser e) => clone.Color = ColorUtil.ChangeAlpha( clone.Color, e.Current ) );
            // The same easer runs both phases. Finishing at 1 starts the fade from 1 to 0, and
            // finishing at 0 detaches the clone by clearing its parent.
            easer.OnEaseDone += (ContinuesEaser e) => 
            {
                if (e.Current == 1)
                    e.Ease(1, 0, 1);
                else
                    clone.Parent = null;
            };
            // A canceled ease detaches the clone as well.
            easer.OnEaseCanceled += (ContinuesEaser e) => clone.Parent = null; 
            easer.Ease( 0, 1, 1);

            _alphaEasers.Add(easer);
        }

        public bool Show()
        {
            // TryChangeCurrentScore is the last condition, so the 10 points are charged only when
            // every earlier check has passed.
            if (_enabled && 
                Application.ApplicationState == ApplicationState.Ingame && 
                _hotspotPositions.Count == 0 && _index == 0 && 
                Control.MayInteract(BlockOperations.Gui) &&
                Application.GameContext.GameState.TryChangeCurrentScore(-10) )
            {
                Application.GameContext.GameState.IncrementHotSpotCount();

                List<ItemAsset> items = PoolManager.Instance.GetPool<ItemPool>().GetItemsAtLocation(Application.GameContext.CurrentScene.Id, Application.GameContext.GameState.GetCurrentShot());
                // Only items and characters whose interaction mode is not None get a marker.
                foreach (ItemAsset item in items.Where(item => item.InteractionMode != InteractionMode.None))
                    AddSceneObject(item.Id);
                List<Character> characters = PoolManager.Instance.GetPool<CharacterPool>().GetCharacterAtLocation(Application.GameContext.CurrentScene.Id, Application.GameContext.GameState.GetCurrentShot());
                foreach (Character character in characters.Where(character => character.InteractionMode != InteractionMode.None))
                    AddSceneObject(character.Id);

                // Sorting by x makes the markers appear from left to right.
                if (_hotspotPositions.Count > 1)
                    _hotspotPositions.Sort((a, b) => (int)(a.x - b.x));

                return true;
            }
            return false;
        }

        public void Hide()
        {
            if (IsActive)
                Cancel();
        }

        public void Cancel()
        {
            // The queue, the easers and the list of easers are all cleared, so IsActive becomes
            // false at once.
            _hotspotPositions.Clear();
            foreach (ContinuesEaser easer in _alphaEasers)
                easer.Clear();
            _alphaEasers.Clear();
        }

        private void AddSceneObject(String objectId)
        {
            GalsaNia.UnityPlugins.Game.SceneObjects.SceneObjectBase objectBase = Application.SceneManager.GetObject(objectId);
            // Objects that SceneManager does not return are skipped. The marker position is the
            // object's focus point converted from world space to screen space.
            if (objectBase != null)
            {
                Vector3 worldPos = objectBase.GetFocusPosition();
                Vector3 pos = Application.GuiSystem.WorldToScreenPosition(worldPos);
                _hotspotPositions.Add(pos);
            }
        }
    }
}
