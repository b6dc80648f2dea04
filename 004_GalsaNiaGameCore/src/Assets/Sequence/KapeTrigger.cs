using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using GalsaNia.Game.Core.Assets.Sequence.Actions;

namespace GalsaNia.Game.Core.Assets.Sequence
{
    /// <summary>
    /// A trigger defines if a specific input action triggers output actions.
    /// Whenever the input action is triggered, all listeners of the output actions are called.
    /// </summary>
    public class KapeTrigger
    {
        /// <summary>
        /// Reference to the parent ActionSequence
        /// </summary>
        ActionSequence owner;

        /// <summary>
        /// Type of trigger
        /// </summary>
        TriggerType type;
        /// <summary>
        /// Trigger action, which starts the output trigger chain
        /// </summary>
        SeqAction inputAction;
        /// <summary>
        /// Trigger actions, which get triggered when the input action is triggered
        /// </summary>
        List<SeqAction> outputActions;

        /// <summary>
        /// Id of the trigger. NOTE: not unique
        /// </summary>
        public string InputId { get { return inputAction.Id; } }

        /// <summary>
        /// Returns the list of all output ids
        /// </summary>
        public IEnumerable<string> Outputs
        {
            // Deferred iterator: the list is read when the caller enumerates, not when the
            // property is read. A trigger with no outputs yields nothing instead of throwing.
            get
            {
                if (outputActions != null)
                {
                    foreach (SeqAction action in outputActions)
                    {
                        yield return action.Id;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the list of all output actions
        /// </summary>
        public List<SeqAction> OutputActions
        {
            // Returns the live list, so callers that modify it change what Activate passes to the
            // owner. May be null until an output is added or FromXml runs.
            get { return outputActions; }
        }

        /// <summary>
        /// Type of trigger.
        /// </summary>
        public TriggerType Type
        {
            get { return type; }
        }

        /// <summary>
        /// Time elapsed since input actions was triggered
        /// </summary>
        float timeElapsed = 0.0f;

        /// <summary>
        /// Timeout which fires the trigger. NOTE: Only used for Timeout trigegr type
        /// </summary>
        float delay;

        /// <summary>
        /// Delay after which the output Aktion get triggered. NOTE: Only used for Timeout trigegr type
        /// </summary>
        public float Delay
        {
            get { return delay; }
            set { delay = value; }
        }

        /// <summary>
        /// Name of the event, which triggers the output actions. NOTE: Only used for Event trigger type
        /// </summary>
        string evt;
        /// <summary>
        /// Name of the event. NOTE: Only used for Event trigger type
        /// </summary>
        public string Event
        {
            get { return evt; }
            set { evt = value; }
        }
        /// <summary>
        /// Flag to indicate that this trigger is done and shouldn't be executed anymore
        /// </summary>
        bool done = false;

        /// <summary>
        /// Set through Activate, Cancel and OnInputActionDeactivated. Only Reset clears it.
        /// </summary>
        public bool Done
        {
            get { return done; }
            private set { done = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner">Parent SequenceAction</param>
        public KapeTrigger(ActionSequence owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        public void Destroy()
        {
            // Throws if no input was ever set, because Unregister reads inputAction before its
            // type switch.
            Unregister(inputAction, type);
        }

        /// <summary>
        /// Resets the trigger, so it's possible to execute it again.
        /// </summary>
        public void Reset()
        {
            // Clearing timeElapsed matters only for Delayed triggers, which would otherwise fire
            // on the first Update after a reset.
            Done = false;
            timeElapsed = 0.0f;
        }

        /// <summary>
        /// Sets the trigger input on which it reacts 
        /// </summary>
        /// <param name="actionId"></param>
        public void SetInput(string actionId)
        {
            // Detach handlers from the old input first. Otherwise the old action keeps calling
            // this trigger after the input changes.
            if (inputAction != null) Unregister(inputAction, Type);

            // Register runs straight away with the current Type. The Start/Done/Success/Failed
            // registrations throw if the new action's class does not support that event. An
            // unknown id that gives null makes Register throw.
            inputAction = owner.GetActionById(actionId);
            Register(inputAction, Type);
        }

        /// <summary>
        /// Adds an output to the trigger, which will be fired when the input is triggered
        /// </summary>
        /// <param name="actionId"></param>
        public void AddOutput(string actionId)
        {
            if (outputActions == null)
                outputActions = new List<SeqAction>(1);

            // An unknown id may add null. IsValid later strips such entries.
            outputActions.Add(owner.GetActionById(actionId));
        }

        /// <summary>
        /// Removes the specified output from the trigger
        /// </summary>
        /// <param name="actionId"></param>
        public void RemoveOutput(string actionId)
        {
            // Removes only the first match, so an action added twice stays once.
            if (outputActions != null)
                outputActions.Remove(owner.GetActionById(actionId));
        }

        /// <summary>
        /// Sets the trigger type. If no input or an invalid input id is specified, this 
        /// method has no effect. Changing the type while there is an input will deregister the 
        /// event from the input from the previous trigger condition and registers it for the new
        /// trigger condition.
        /// </summary>
        /// <param name="type"></param>
        public void SetType(TriggerType type)
        {
            // unregister event from previously selected action, if any
            if (inputAction != null)
                Unregister(inputAction, this.type);
            // Stored before registering, so Register switches on the new type.
            this.type = type;
            // If no input action has been selected, registering would
            // throw an exception because the inputAction is null.
            if (inputAction != null)
                Register(inputAction, this.type);
        }

        /// <summary>
        /// Reads the data for a trigger from the specified XmlElement
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public void FromXml(XmlElement node)
        {
            // Input is set while type is still unset, so only the deactivation handler is attached
            // here. SetType below then unregisters and re-registers with the real type.
            SetInput(node.SelectSingleNode("input").Attributes["actionid"].Value);

            XmlNodeList outputs = node.SelectNodes("output");
            // Replaces any earlier outputs rather than appending to them.
            outputActions = new List<SeqAction>(outputs.Count);
            foreach (XmlElement outputNode in outputs)
            {
                // A missing listenerid attribute throws a NullReferenceException.
                AddOutput(outputNode.Attributes["listenerid"].Value);
            }

            String type = node.Attributes["type"].Value;
            switch (type)
            {
                case "OnStart":
                    SetType(TriggerType.OnStart);
                    break;
                case "OnDone":
                    SetType(TriggerType.OnDone);
                    break;
                case "OnSuccess":
                    SetType(TriggerType.OnSuccess);
                    break;
                case "OnFailed":
                    SetType(TriggerType.OnFailed);
                    break;
                case "Delayed":
                    SetType(TriggerType.Delayed);
                    // Parsed with the invariant culture, matching ToString in ToXml.
                    this.Delay = float.Parse(node.Attributes["delay"].Value, CultureInfo.InvariantCulture);
                    break;
                case "Event":
                    SetType(TriggerType.Event);
                    this.Event = node.Attributes["event"].Value;
                    // Event triggers store a delay too, yet Update ignores it because it returns
                    // early for every type other than Delayed.
                    this.Delay = float.Parse(node.Attributes["delay"].Value, CultureInfo.InvariantCulture);
                    break;
                default:
                    // An unknown type string leaves the type unchanged, so the trigger reacts only
                    // to input deactivation.
                    break;
            }
        }

        /// <summary>
        /// Writes the current data of the trigger to an XmlElement
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public void ToXml(XmlElement node)
        {
            XmlElement triggernode = node.OwnerDocument.CreateElement("trigger");

            // Every type not listed here, including Invalid, is written as Delayed. So a trigger
            // saved with no valid type comes back as a Delayed trigger.
            switch (this.Type)
            {
                case TriggerType.OnStart:
                    triggernode.SetAttribute("type", "OnStart");
                    break;
                case TriggerType.OnDone:
                    triggernode.SetAttribute("type", "OnDone");
                    break;
                case TriggerType.OnSuccess:
                    triggernode.SetAttribute("type", "OnSuccess");
                    break;
                case TriggerType.OnFailed:
                    triggernode.SetAttribute("type", "OnFailed");
                    break;
                case TriggerType.Event:
                    triggernode.SetAttribute("type", "Event");
                    triggernode.SetAttribute("event", this.Event);
                    triggernode.SetAttribute("delay", this.Delay.ToString(CultureInfo.InvariantCulture));
                    break;
                default:
                    triggernode.SetAttribute("type", "Delayed");
                    triggernode.SetAttribute("delay", this.Delay.ToString(CultureInfo.InvariantCulture));
                    break;
            }

            XmlElement inputNode = node.OwnerDocument.CreateElement("input");
            // Throws if no input was set, because InputId reads inputAction.Id.
            inputNode.SetAttribute("actionid", this.InputId);
            triggernode.AppendChild(inputNode);

            XmlElement outputNode;
            foreach (String outputId in this.Outputs)
            {
                outputNode = node.OwnerDocument.CreateElement("output");
                outputNode.SetAttribute("listenerid", outputId);
                triggernode.AppendChild(outputNode);
            }

            node.AppendChild(triggernode);
        }

        #region Action Events

        /// <summary>
        /// Registers the appropriate event on the action, depending on the trigger Condition
        /// </summary>
        /// <param name="action"></param>
        /// <param name="type"></param>
        void Register(SeqAction action, TriggerType type)
        {
            // always register on input action deactivated to finish a trigger
            this.inputAction.ActionDeactivated += new SeqAction.ActionEventHandler(OnInputActionDeactivated);

            // Delayed and Event types register nothing here. They are driven by Update and
            // EventSent from the owner.
            switch (type)
            {
                case TriggerType.OnStart:
                    RegisterActionStarted(action);
                    break;
                case TriggerType.OnDone:
                    RegisterActionDone(action);
                    break;
                case TriggerType.OnSuccess:
                    RegisterActionSuccess(action);
                    break;
                case TriggerType.OnFailed:
                    RegisterActionFailed(action);
                    break;
            }
        }

        /// <summary>
        /// Unregisters the appropriate event on the action, depending on the trigger Condition.
        /// This method also unregisters from the input events.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="type"></param>
        void Unregister(SeqAction action, TriggerType type)
        {
            // always unregister on input action deactivated
            this.inputAction.ActionDeactivated -= new SeqAction.ActionEventHandler(OnInputActionDeactivated);

            // Mirrors Register. Removing a handler that was never added is a no-op for C# events.
            switch (type)
            {
                case TriggerType.OnStart:
                    UnregisterActionStarted(action);
                    break;
                case TriggerType.OnDone:
                    UnregisterActionDone(action);
                    break;
                case TriggerType.OnSuccess:
                    UnregisterActionSuccess(action);
                    break;
                case TriggerType.OnFailed:
                    UnregisterActionFailed(action);
                    break;
            }
        }

        /// <summary>
        /// Action event handler.
        /// </summary>
        /// <param name="sender"></param>
        void OnTriggered(SeqAction sender)
        {
            Activate();
        }

        #endregion

        #region Trigger Events
        /// <summary>
        /// Updates the trigger timeout timer, when type is TriggerType.Delayed.
        /// If the timeout is reached, the output sequences gets started
        /// </summary>
        /// <param name="milliseconds"></param>
        public void Update(int milliseconds)
        {
            // only update on delayed trigger
            if (type != TriggerType.Delayed)
                return;

            // milliseconds is converted to seconds, so Delay is in seconds. For example, 250 ms
            // added four times reaches a Delay of 1.0.
            timeElapsed += (float)milliseconds / 1000f;
            // Done is checked inside Activate, so later updates past the delay do not fire again.
            // timeElapsed keeps growing until Reset.
            if (timeElapsed >= this.Delay)
            {
                this.Activate();
            }
        }

        /// <summary>
        /// Is called by the parent ActionSequence, when an event is triggered
        /// </summary>
        /// <param name="evt"></param>
        public void EventSent(String evt)
        {
            // Exact, case-sensitive match on the event name.
            if (type == TriggerType.Event && this.Event == evt)
                this.Activate();
        }

        #endregion

        /// <summary>
        /// Activates the trigger, switches its status to 'done' and adds the output actions of
        /// the trigger to the parent ActionSequence to start them.
        /// </summary>
        void Activate()
        {
            // This guard makes firing one-shot until Reset, however many input events arrive.
            if (!Done)
            {
                Done = true;

                // Passes the live list, which may be null if no output was ever added.
                owner.Prepare(outputActions);
            }
        }

        /// <summary>
        /// Cancels this trigger. It is marked so that it won't fire anymore 
        /// until it is reset again.
        /// </summary>
        void Cancel()
        {
            // Marks the trigger done without preparing outputs, so the outputs are skipped.
            if (!Done)
            {
                Done=true;
            }
        }

        #region [Action event registration]
        /// <summary>
        /// Registers the ActionStarted event for an action
        /// </summary>
        /// <param name="action"></param>
        void RegisterActionStarted(SeqAction action)
        {
            if (action is TimeAction)
                (action as TimeAction).ActionStarted += new SeqAction.ActionEventHandler(OnTriggered);
            else
                throw new Exception("Invalid Actiontype for 'ActionStarted' Event");
        }

        /// <summary>
        /// Unregisters the ActionStarted event for an action
        /// </summary>
        /// <param name="action"></param>
        void UnregisterActionStarted(SeqAction action)
        {
            if (action is TimeAction)
                (action as TimeAction).ActionStarted -= new SeqAction.ActionEventHandler(OnTriggered);
            else
                throw new Exception("Invalid Actiontype for 'ActionStarted' Event");
        }

        /// <summary>
        /// Registers the ActionDone event for an action
        /// </summary>
        /// <param name="action"></param>
        void RegisterActionDone(SeqAction action)
        {
            // Done is the only event that accepts both TimeAction and InstantAction.
            if (action is TimeAction)
                (action as TimeAction).ActionDone += new SeqAction.ActionEventHandler(OnTriggered);
            else if (action is InstantAction)
                (action as InstantAction).ActionDone += new SeqAction.ActionEventHandler(OnTriggered);
            else
                throw new Exception("Invalid Actiontype for 'ActionStarted' Event");
        }

        /// <summary>
        /// Unregisters the ActionDone event for an action
        /// </summary>
        /// <param name="action"></param>
        void UnregisterActionDone(SeqAction action)
        {
            if (action is TimeAction)
                (action as TimeAction).ActionDone -= new SeqAction.ActionEventHandler(OnTriggered);
            else if (action is InstantAction)
                (action as InstantAction).ActionDone -= new SeqAction.ActionEventHandler(OnTriggered);
            else
                throw new Exception("Invalid Actiontype for 'ActionStarted' Event");
        }

        /// <summary>
        /// Registers the ActionSuccess event for an action
        /// </summary>
        /// <param name="action"></param>
        void RegisterActionSuccess(SeqAction action)
        {
            // Success and Failed exist only on BranchedAction. Any other input with these types
            // throws while the input or type is being set.
            if (action is BranchedAction)
                (action as BranchedAction).ActionSuccess += new SeqAction.ActionEventHandler(OnTriggered);
            else
                throw new Exception("Invalid Actiontype for 'ActionSuccess' Event");
        }

        /// <summary>
        /// Unregisters the ActionSuccess event for an action
        /// </summary>
        /// <param name="action"></param>
        void UnregisterActionSuccess(SeqAction action)
        {
            if (action is BranchedAction)
                (action as BranchedAction).ActionSuccess -= new SeqAction.ActionEventHandler(OnTriggered);
            else
                throw new Exception("Invalid Actiontype for 'ActionSuccess' Event");
        }

        /// <summary>
        /// Registers the ActionFailed event for an action
        /// </summary>
        /// <param name="action"></param>
        void RegisterActionFailed(SeqAction action)
        {
            if (action is BranchedAction)
                (action as BranchedAction).ActionFailed += new SeqAction.ActionEventHandler(OnTriggered);
            else
                throw new Exception("Invalid Actiontype for 'ActionFailed' Event");
        }

        /// <summary>
        /// Unregisters the ActionFailed event for an action
        /// </summary>
        /// <param name="action"></param>
        void UnregisterActionFailed(SeqAction action)
        {
            if (action is BranchedAction)
                (action as BranchedAction).ActionFailed -= new SeqAction.ActionEventHandler(OnTriggered);
            else
                throw new Exception("Invalid Actiontype for 'ActionFailed' Event");

        }
        #endregion

        /// <summary>
        /// Method which gets called, when the input action is deactivated. 
        /// </summary>
        /// <param name="action"></param>
        private void OnInputActionDeactivated(SeqAction action)
        {
            // NOTE: Handlt the case when the delay is larger than the subsequent action list: No more output will be fired
            if (type != TriggerType.Delayed)
                Done = true;
        }

        /// <summary>
        /// Checks if this trigger has a valid input action and at least one valid output action.
        /// </summary>
        /// <returns></returns>
        internal bool IsValid()
        {
            // Has a side effect: null outputs left by unknown ids are removed from the list.
            if (this.inputAction == null)
                return false;

            if (this.outputActions == null)
                return false;

            this.outputActions.RemoveAll(new Predicate<SeqAction>((action) => action == null));
            // A trigger whose outputs all failed to resolve counts as invalid.
            if (this.outputActions.Count == 0)
                return false;

            return true;
        }

    }

}
