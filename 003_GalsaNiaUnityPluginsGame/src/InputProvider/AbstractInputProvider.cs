/*
 * Defines the game's input actions as single-bit flags, and a base provider that turns device
 * state into three per-frame bit masks: actions pressed this frame, actions held, and actions
 * released. A subclass's Update calls base.Update to clear the masks and then calls MapAction once
 * per binding. Callers then query the masks through the IsAction methods later in the same frame.
 */
using GalsaNia.UnityPlugins.Game.GUI;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.InputProvider
{
    /// <summary>
    /// Each value is a distinct bit, so several actions can be ORed into one int mask.
    /// </summary>
    public enum InputAction
    {
        MainAction = 0x01,
        SecondaryAction = 0x02,
        SelectAction = 0x04,
        BackAction = 0x08,
        NextAction = 0x10,
        PreviousAction = 0x20,
        HotspotAction = 0x40,
        NotebookAction = 0x80,
        BugreportAction = 0x100,
        EscapeAction = 0x200,
        InvetoryAction = 0x400
    }

    public abstract class AbstractInputProvider
    {
        protected int activatedActions;
        protected int activeActions;
        protected int deactivatedActions;

        /// <summary>
        /// Clears last frame's masks; overrides call this before mapping, or stale bits would carry
        /// over.
        /// </summary>
        public virtual void Update()
        {
            activatedActions = 0;
            activeActions = 0;
            deactivatedActions = 0;
        }

        public abstract Vector2 GetMainVector();
        public abstract Vector2 GetSecondaryVector();

        /// <summary>
        /// Returns the current trigger axis value from -1.0, +1.0
        /// </summary>
        /// <returns></returns>
        public abstract float GetTriggerAxis();

        /// <summary>
        /// Returns the last cursor position
        /// </summary>
        /// <returns></returns>
        public abstract Vector2 GetCursorPosition();

        public virtual bool IsActionActivated(InputAction action)
        {
            return ((activatedActions & (int)action) != 0);
        }

        public virtual bool IsActionActive(InputAction action)
        {
            return ((activeActions & (int)action) != 0);
        }

        public virtual bool IsActionDeactivated(InputAction action)
        {
            return ((deactivatedActions & (int)action) != 0);
        }

        protected virtual void MapAction(InputAction action, KeyCode code)
        {
            // Bits are ORed in, so several keys can feed the same action and one key can feed
            // several actions; the else branch adds 0.
            activatedActions |= Input.GetKeyDown(code) ? (int)action : (int)InputAction.MainAction * 0;
            activeActions |= Input.GetKey(code) ? (int)action : (int)InputAction.MainAction * 0;
            deactivatedActions |= Input.GetKeyUp(code) ? (int)action : (int)InputAction.MainAction * 0;
        }

        /// <summary>
        /// Mouse button 0 is the primary button and 1 the secondary, as in Unity's Input API.
        /// </summary>
        protected virtual void MapAction(InputAction action, int mouseButton)
        {
            activatedActions |= Input.GetMouseButtonDown(mouseButton) ? (int)action : (int)InputAction.MainAction * 0;
            activeActions |= Input.GetMouseButton(mouseButton) ? (int)action : (int)InputAction.MainAction * 0;
            deactivatedActions |= Input.GetMouseButtonUp(mouseButton) ? (int)action : (int)InputAction.MainAction * 0;
        }
    }

}
