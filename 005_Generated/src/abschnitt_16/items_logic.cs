/*
 * Defines one logic class per item asset, all deriving from LogicBase and none holding fields of
 * its own. A caller gets handlers by string through GetActionDelegate and GetConditionDelegate,
 * whose switches map a name equal to a private method's name to that method and return null for
 * any other name. Most action handlers set the asset's interaction mode, interaction sequence and
 * mouse-over text through inherited calls that take the class's own name as the asset key. A few
 * reach further: they change scene, move an item from the scenes into the inventory, read another
 * asset's property, or send named messages with SendToAsset, as the hidden compartment's note and
 * exit do with "activate" and "exit". Condition handlers unbox eventdata to bool and return it
 * unchanged.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
    #region items_a16_hinterdeck_badetuch
    /// <summary>
    /// Item logic with an examine setup and a take setup. It also moves the item from the scenes
    /// into the inventory, gives it a use setup there, and finally clears it from the inventory. It
    /// is the only class here that forwards a "used_by" message to an asset named at run time.
    /// </summary>
    [Serializable]
    public class items_a16_hinterdeck_badetuch: LogicBase
    {
        // Event Action Handlers
        private void entry_unexamined_action(object eventdata)
        {
            // The examine setup pairs mode "examine" with examineSequence01 under the same
            // interaction key and shows mouseOverText01, the first of the three text ids this
            // asset uses.
            SetInteractionMode("items_a16_hinterdeck_badetuch", "examine");
            SetInteractionSequence("items_a16_hinterdeck_badetuch", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_hinterdeck_badetuch", "mouseOverText01");
        }

        private void entry_takeable_action(object eventdata)
        {
            // The take setup follows the same three-call pattern, with mode and interaction key
            // both "take", takeSequence01 and mouseOverText02.
            SetInteractionMode("items_a16_hinterdeck_badetuch", "take");
            SetInteractionSequence("items_a16_hinterdeck_badetuch", "take", "takeSequence01");
            SetCurrentMouseOverText("items_a16_hinterdeck_badetuch", "mouseOverText02");
        }

        private void exit_takeable_action(object eventdata)
        {
            // Both calls use the same asset name. The item is taken out of the scenes first and
            // only then added to the inventory, so after this handler it is held only in the
            // inventory.
            RemoveFromScenes("items_a16_hinterdeck_badetuch");
            AddItemToInventory("items_a16_hinterdeck_badetuch");
        }

        private void entry_inventory_action(object eventdata)
        {
            // Mode becomes "use", but the sequence is registered under the "examine" key. Here
            // examineSequence02 takes the place of the examineSequence01 set in
            // entry_unexamined_action, and mouseOverText03 is the third text id.
            SetInteractionMode("items_a16_hinterdeck_badetuch", "use");
            SetInteractionSequence("items_a16_hinterdeck_badetuch", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a16_hinterdeck_badetuch", "mouseOverText03");
        }

        private void entry_off_action(object eventdata)
        {
            // Only the inventory is touched here. The asset's removal from the scenes was already
            // done in exit_takeable_action, and mode "none" is set before the inventory removal.
            SetInteractionMode("items_a16_hinterdeck_badetuch", "none");
            RemoveItemFromInventory("items_a16_hinterdeck_badetuch");
        }

        private void transition_transition2_action(object eventdata)
        {
            // eventdata is ignored; UseItem receives this asset's own name.
            UseItem("items_a16_hinterdeck_badetuch");
        }

        private void transition_undefined_action(object eventdata)
        {
            // eventdata is cast to string to name the target asset. A non-null value of any other
            // type throws InvalidCastException, while null passes the cast and reaches SendToAsset
            // as the target. For a target name T, this sends ("T", "used_by",
            // "items_a16_hinterdeck_badetuch"), so the payload is this asset's name.
            SendToAsset((string)eventdata, "used_by", "items_a16_hinterdeck_badetuch");
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Each case label is the exact, case-sensitive name of a private handler, and the
            // returned method group becomes an ActionDelegate bound to this instance. Renaming a
            // handler without renaming its label makes the lookup fall through to null.
            switch (delegateName) 
            {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_takeable_action":
                    return entry_takeable_action;
                case "exit_takeable_action":
                    return exit_takeable_action;
                case "entry_inventory_action":
                    return entry_inventory_action;
                case "entry_off_action":
                    return entry_off_action;
                case "transition_transition2_action":
                    return transition_transition2_action;
                case "transition_undefined_action":
                    return transition_undefined_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            // This asset defines no condition handlers, so any name yields null here.
            return null;
        }

    }
    #endregion

    #region items_a16_hinterdeck_liegestuhl
    /// <summary>
    /// Item logic with an examine setup plus one registered use-by entry, usedByItem01, which has
    /// its own sequence and its own conditioned mouse-over text.
    /// </summary>
    [Serializable]
    public class items_a16_hinterdeck_liegestuhl: LogicBase
    {
        // Event Action Handlers
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a16_hinterdeck_liegestuhl", "examine");
            SetInteractionSequence("items_a16_hinterdeck_liegestuhl", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_hinterdeck_liegestuhl", "mouseOverText01");
            // The next three calls share the key "usedByItem01": it is added to the interaction
            // list, given usedBySequence01, and tied to mouseOverText02. The key must stay
            // identical across all three for them to refer to the same entry.
            AddItemToInteractionList("items_a16_hinterdeck_liegestuhl", "usedByItem01");
            SetUsedByInteractionSequence("items_a16_hinterdeck_liegestuhl", "usedByItem01", "usedBySequence01");
            // This text is set through the conditioned variant keyed by usedByItem01, separately
            // from the plain mouseOverText01 set above.
            SetCurrentMouseOverTextConditioned("items_a16_hinterdeck_liegestuhl", "mouseOverText02", "usedByItem01");
        }

        private void entry_off_action(object eventdata)
        {
            // Only the mode is cleared. The usedByItem01 entry added in entry_unexamined_action is
            // not removed by this handler.
            SetInteractionMode("items_a16_hinterdeck_liegestuhl", "none");
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Only the two entry handlers are resolvable; any other action name returns null.
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            return null;
        }
    }
    #endregion

    #region items_a16_kabine_baronin_badetuch
    /// <summary>
    /// Exit-like item logic with "leave" mode and two alternative leave sequences. It also has a
    /// scene change to scenes_a16_oberdeck, a "mann_beobachtet" message to tasks_process, and a
    /// pass-through condition.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_badetuch: LogicBase
    {
        // Event Action Handlers
        private void entry_door_action(object eventdata)
        {
            // Mode, interaction key and sequence all use "leave", with leaveSequence01 and
            // mouseOverText01.
            SetInteractionMode("items_a16_kabine_baronin_badetuch", "leave");
            SetInteractionSequence("items_a16_kabine_baronin_badetuch", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_badetuch", "mouseOverText01");
        }

        private void entry_mann_action(object eventdata)
        {
            // Only the leave sequence is replaced, by leaveSequence02. Mode and mouse-over text
            // are not set here, so they stay as earlier calls such as entry_door_action left them.
            SetInteractionSequence("items_a16_kabine_baronin_badetuch", "leave", "leaveSequence02");
        }

        private void entry_inactive_action(object eventdata)
        {
            // Sets mode "none" and leaves the sequence and text calls out.
            SetInteractionMode("items_a16_kabine_baronin_badetuch", "none");
        }

        private void transition_transition_action(object eventdata)
        {
            // The target scene is fixed and eventdata is unused.
            GoToScene("scenes_a16_oberdeck");
        }

        private void transition_transition2_action(object eventdata)
        {
            // Sends "mann_beobachtet" to the asset named "tasks_process" with a null payload; the
            // sender's name is not passed along.
            SendToAsset("tasks_process", "mann_beobachtet", null);
        }

        private bool transition_transition1_cond(object eventdata)
        {
            // Unboxing: a boxed true or false is returned as is. Null throws
            // NullReferenceException, and a boxed value of another type, even an int, throws
            // InvalidCastException.
            return (bool)eventdata;
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // The condition defined above is resolved only through GetConditionDelegate, not by
            // this action lookup.
            switch (delegateName) {
                case "entry_door_action":
                    return entry_door_action;
                case "entry_mann_action":
                    return entry_mann_action;
                case "entry_inactive_action":
                    return entry_inactive_action;
                case "transition_transition_action":
                    return transition_transition_action;
                case "transition_transition2_action":
                    return transition_transition2_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            // "transition_transition1_cond" is the one condition name this asset resolves; any
            // other name returns null.
            switch (delegateName) {
                case "transition_transition1_cond":
                    return transition_transition1_cond;
                default:
                    return null;
            }
        }
    }
    #endregion

    #region items_a16_kabine_baronin_bett
    /// <summary>
    /// Item logic with an examine setup, two handlers that both set mode "none", and a bool
    /// pass-through condition.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_bett: LogicBase
    {
        // Event Action Handlers
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_bett", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_bett", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_bett", "mouseOverText01");
        }

        private void entry_off_action(object eventdata)
        {
            // Same body as entry_inacive_action below; the two differ only in the lookup name that
            // selects them.
            SetInteractionMode("items_a16_kabine_baronin_bett", "none");
        }

        private void entry_inacive_action(object eventdata)
        {
            // The case label "entry_inacive_action" in GetActionDelegate matches this method name
            // character for character, and both must change together.
            SetInteractionMode("items_a16_kabine_baronin_bett", "none");
        }

        private bool transition_transition1_cond(object eventdata)
        {
            // Returns the unboxed bool. Null or a non-bool box throws, as for the other
            // pass-through conditions in this file.
            return (bool)eventdata;
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_inacive_action":
                    return entry_inacive_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            switch (delegateName) {
                case "transition_transition1_cond":
                    return transition_transition1_cond;
                default:
                    return null;
            }
        }
    }
    #endregion

    #region items_a16_kabine_baronin_fotos
    /// <summary>
    /// Item logic with two examine sequences and an off handler. The second handler swaps only the
    /// sequence and relies on the first for mode and text.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_fotos: LogicBase
    {
        // Event Action Handlers
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_fotos", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_fotos", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_fotos", "mouseOverText01");
        }

        private void entry_examined_action(object eventdata)
        {
            // No mode is set here. The examine key only takes effect if the mode is already
            // "examine", for example from entry_unexamined_action having run earlier.
            SetInteractionSequence("items_a16_kabine_baronin_fotos", "examine", "examineSequence02");
        }

        private void entry_off_action(object eventdata)
        {
            // Clears the mode only; the examineSequence02 registration stays.
            SetInteractionMode("items_a16_kabine_baronin_fotos", "none");
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_examined_action":
                    return entry_examined_action;
                case "entry_off_action":
                    return entry_off_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            return null;
        }
    }
    #endregion

    #region items_a16_kabine_baronin_geheimfach_ausgang
    /// <summary>
    /// Exit item logic for the hidden compartment. It has two "leave" setups that differ only in
    /// sequence, a scene change to scenes_a16_kabine_baronin_reiseschrank, and a handler that
    /// queues seq01 and sends "exit" to the compartment's note.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_geheimfach_ausgang: LogicBase
    {
        // Event Action Handlers
        private void entry_door_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_geheimfach_ausgang", "leave");
            // The sequence name here is the string "none", while entry_no_hint_action registers
            // leaveSequence01 under the same "leave" key. Both setups use the same mouse-over
            // text.
            SetInteractionSequence("items_a16_kabine_baronin_geheimfach_ausgang", "leave", "none");
            SetCurrentMouseOverText("items_a16_kabine_baronin_geheimfach_ausgang", "mouseOverText01");
        }

        private void entry_no_hint_action(object eventdata)
        {
            // This handler repeats entry_door_action's mode and text calls, so it does not depend
            // on entry_door_action having run first.
            SetInteractionMode("items_a16_kabine_baronin_geheimfach_ausgang", "leave");
            SetInteractionSequence("items_a16_kabine_baronin_geheimfach_ausgang", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_geheimfach_ausgang", "mouseOverText01");
        }

        private void transition_transition_action(object eventdata)
        {
            // eventdata is unused and the target scene is fixed. This leads into the scene that
            // items_a16_kabine_baronin_reiseschrank_ausgang leaves again.
            GoToScene("scenes_a16_kabine_baronin_reiseschrank");
        }

        private void transition_undefined_action(object eventdata)
        {
            // seq01 is queued before the note receives "exit". In the other direction, the note's
            // transition_transition_action sends "activate" to this asset.
            EnqueueSequence("items_a16_kabine_baronin_geheimfach_ausgang", "seq01");
            SendToAsset("items_a16_kabine_baronin_geheimfach_zettel", "exit", null);
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // All four handlers are resolvable here; this asset has no conditions.
            switch (delegateName) {
                case "entry_door_action":
                    return entry_door_action;
                case "entry_no_hint_action":
                    return entry_no_hint_action;
                case "transition_transition_action":
                    return transition_transition_action;
                case "transition_undefined_action":
                    return transition_undefined_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            return null;
        }

    }
    #endregion

    #region items_a16_kabine_baronin_geheimfach_mechanismus
    /// <summary>
    /// Item logic with three examine sequences. entry_ex1_action sets mode, sequence and text,
    /// while entry_ex2_action and entry_ex3_action each replace only the sequence under the
    /// "examine" key.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_geheimfach_mechanismus: LogicBase
    {
        // Event Action Handlers
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_geheimfach_mechanismus", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_geheimfach_mechanismus", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_geheimfach_mechanismus", "mouseOverText01");
        }

        private void entry_ex2_action(object eventdata)
        {
            // Only examineSequence02 is set, so mode "examine" and mouseOverText01 must already
            // have been set, for example by entry_ex1_action.
            SetInteractionSequence("items_a16_kabine_baronin_geheimfach_mechanismus", "examine", "examineSequence02");
        }

        private void entry_ex3_action(object eventdata)
        {
            // Like entry_ex2_action, this replaces only the sequence, here with examineSequence03.
            // There is no off handler, so nothing in this class clears the mode.
            SetInteractionSequence("items_a16_kabine_baronin_geheimfach_mechanismus", "examine", "examineSequence03");
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_ex1_action":
                    return entry_ex1_action;
                case "entry_ex2_action":
                    return entry_ex2_action;
                case "entry_ex3_action":
                    return entry_ex3_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            return null;
        }
    }
    #endregion

    #region items_a16_kabine_baronin_geheimfach_tuer
    /// <summary>
    /// Item logic with a first and a second examine sequence and an off handler, following the same
    /// pattern as items_a16_kabine_baronin_fotos.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_geheimfach_tuer: LogicBase
    {
        // Event Action Handlers
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_geheimfach_tuer", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_geheimfach_tuer", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_geheimfach_tuer", "mouseOverText01");
        }

        private void entry_examined_action(object eventdata)
        {
            // Replaces examineSequence01 with examineSequence02 and sets no mode or text.
            SetInteractionSequence("items_a16_kabine_baronin_geheimfach_tuer", "examine", "examineSequence02");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_geheimfach_tuer", "none");
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_examined_action":
                    return entry_examined_action;
                case "entry_off_action":
                    return entry_off_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            return null;
        }
    }
    #endregion

    #region items_a16_kabine_baronin_geheimfach_zettel
    /// <summary>
    /// The compartment's note: an examine setup, a second examine sequence, and a transition that
    /// sends "activate" to items_a16_kabine_baronin_geheimfach_ausgang.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_geheimfach_zettel: LogicBase
    {
        // Event Action Handlers
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_geheimfach_zettel", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_geheimfach_zettel", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_geheimfach_zettel", "mouseOverText01");
        }

        private void entry_examined_action(object eventdata)
        {
            // Sets only the sequence; mode and text come from earlier calls such as
            // entry_unexamined_action.
            SetInteractionSequence("items_a16_kabine_baronin_geheimfach_zettel", "examine", "examineSequence02");
        }

        private void transition_transition_action(object eventdata)
        {
            // The message has a null payload and names the exit asset explicitly. It is the
            // counterpart of the "exit" message the exit sends back to this note.
            SendToAsset("items_a16_kabine_baronin_geheimfach_ausgang", "activate", null);
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_examined_action":
                    return entry_examined_action;
                case "transition_transition_action":
                    return transition_transition_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            return null;
        }

    }
    #endregion

    #region items_a16_kabine_baronin_gepaeck
    /// <summary>
    /// Luggage logic whose second examine handler changes the mouse-over text as well as the
    /// sequence, unlike the other second examine handlers in this file. It also has a pass-through
    /// condition.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_gepaeck: LogicBase
    {
        // Event Action Handlers
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_gepaeck", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_gepaeck", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_gepaeck", "mouseOverText01");
        }

        private void entry_ex2_action(object eventdata)
        {
            // Both the sequence and the text switch, to examineSequence02 and mouseOverText02; the
            // mode is left as set by entry_ex1_action.
            SetInteractionSequence("items_a16_kabine_baronin_gepaeck", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a16_kabine_baronin_gepaeck", "mouseOverText02");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_gepaeck", "none");
        }

        private bool transition_transition1_cond(object eventdata)
        {
            // Unboxes eventdata to bool. A null or non-bool box throws instead of returning false.
            return (bool)eventdata;
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_ex1_action":
                    return entry_ex1_action;
                case "entry_ex2_action":
                    return entry_ex2_action;
                case "entry_off_action":
                    return entry_off_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            switch (delegateName) {
                case "transition_transition1_cond":
                    return transition_transition1_cond;
                default:
                    return null;
            }
        }
    }
    #endregion

    #region items_a16_kabine_baronin_handtasche
    /// <summary>
    /// Item logic with two examine sequences, an off handler and a pass-through condition named
    /// transition_transition_cond.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_handtasche: LogicBase
    {
        // Event Action Handlers
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_handtasche", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_handtasche", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_handtasche", "mouseOverText01");
        }

        private void entry_examined_action(object eventdata)
        {
            // Only the sequence is replaced; mode and text stay from earlier calls.
            SetInteractionSequence("items_a16_kabine_baronin_handtasche", "examine", "examineSequence02");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_handtasche", "none");
        }

        private bool transition_transition_cond(object eventdata)
        {
            // Returns the unboxed bool. The lookup name in GetConditionDelegate has no digit
            // suffix and must match this method name exactly.
            return (bool)eventdata;
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_examined_action":
                    return entry_examined_action;
                case "entry_off_action":
                    return entry_off_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            switch (delegateName) {
                case "transition_transition_cond":
                    return transition_transition_cond;
                default:
                    return null;
            }
        }
    }
    #endregion

    #region items_a16_kabine_baronin_kleiderpuppe
    /// <summary>
    /// Item logic with an examine setup, an off handler and a handler whose name has a double
    /// underscore; that handler swaps in examineSequence02.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_kleiderpuppe: LogicBase
    {
        // Event Action Handlers
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_kleiderpuppe", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_kleiderpuppe", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_kleiderpuppe", "mouseOverText01");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_kleiderpuppe", "none");
        }

        private void entry_State__action(object eventdata)
        {
            // This sets only the sequence and no mode. The lookup string "entry_State__action",
            // with two underscores, must match the method name.
            SetInteractionSequence("items_a16_kabine_baronin_kleiderpuppe", "examine", "examineSequence02");
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_State__action":
                    return entry_State__action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            return null;
        }
    }
    #endregion

    #region items_a16_kabine_baronin_luefungsschacht_luke
    /// <summary>
    /// Hatch logic in "use" mode that registers the sequence name "none" on entry. When the
    /// transition fires, it plays one of two sequences directly, chosen by a property of another
    /// asset.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_luefungsschacht_luke: LogicBase
    {
        // Event Action Handlers
        private void entry_normal_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_luefungsschacht_luke", "use");
            // The interaction sequence is the string "none". The sequence that actually plays is
            // chosen in transition_transition_action through PlaySequence.
            SetInteractionSequence("items_a16_kabine_baronin_luefungsschacht_luke", "use", "none");
            SetCurrentMouseOverText("items_a16_kabine_baronin_luefungsschacht_luke", "mouseOverText01");
        }

        private void transition_transition_action(object eventdata)
        {
            // The choice depends on the bool property "tuch" of items_a16_oberdeck_holzstab, read
            // when the transition runs, not on eventdata. True plays useSequence02 and false plays
            // useSequence01, so changing that other asset's property changes this outcome.
            if(GetProperty<bool>("items_a16_oberdeck_holzstab", "tuch"))
              {PlaySequence("items_a16_kabine_baronin_luefungsschacht_luke", "useSequence02");}
            else
              {PlaySequence("items_a16_kabine_baronin_luefungsschacht_luke", "useSequence01");}
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_normal_action":
                    return entry_normal_action;
                case "transition_transition_action":
                    return transition_transition_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            return null;
        }
    }
    #endregion

    #region items_a16_kabine_baronin_reiseschrank
    /// <summary>
    /// Cabinet logic in which entry_normal_action sets mode "use" and text but no sequence. Four
    /// further handlers each register exactly one sequence, two under the "use" key and two under
    /// the "examine" key. It also has a pass-through condition.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_reiseschrank: LogicBase
    {
        // Event Action Handlers
        private void entry_normal_action(object eventdata)
        {
            // No sequence is registered here. Until one of the use or examine handlers runs, this
            // class itself has set no sequence for the asset.
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank", "use");
            SetCurrentMouseOverText("items_a16_kabine_baronin_reiseschrank", "mouseOverText01");
        }

        private void entry_use1_action(object eventdata)
        {
            // entry_use1_action and entry_use2_action write to the same "use" key, so whichever
            // runs last decides which sequence is registered.
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank", "use", "useSequence01");
        }

        private void entry_use2_action(object eventdata)
        {
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank", "use", "useSequence02");
        }

        private void entry_ex1_action(object eventdata)
        {
            // Registers under "examine" although entry_normal_action sets mode "use".
            // entry_ex2_action writes the same key with examineSequence02, so the later of the two
            // wins.
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank", "examine", "examineSequence01");
        }

        private void entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank", "examine", "examineSequence02");
        }

        private bool transition_transition2_cond(object eventdata)
        {
            // Unboxes eventdata to bool and throws on null or a non-bool value. It is reachable
            // only under the name "transition_transition2_cond".
            return (bool)eventdata;
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_normal_action":
                    return entry_normal_action;
                case "entry_use1_action":
                    return entry_use1_action;
                case "entry_use2_action":
                    return entry_use2_action;
                case "entry_ex1_action":
                    return entry_ex1_action;
                case "entry_ex2_action":
                    return entry_ex2_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            switch (delegateName) {
                case "transition_transition2_cond":
                    return transition_transition2_cond;
                default:
                    return null;
            }
        }
    }
    #endregion

    #region items_a16_kabine_baronin_reiseschrank_ausgang
    /// <summary>
    /// Exit logic that sets a "leave" setup with the sequence name "none" and, on transition, goes
    /// to scenes_a16_kabine_baronin. That is the scene left through
    /// items_a16_kabine_baronin_geheimfach_ausgang's counterpart path.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_reiseschrank_ausgang: LogicBase
    {
        // Event Action Handlers
        private void entry_door_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_ausgang", "leave");
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank_ausgang", "leave", "none");
            SetCurrentMouseOverText("items_a16_kabine_baronin_reiseschrank_ausgang", "mouseOverText01");
        }

        private void transition_transition_action(object eventdata)
        {
            // The target scene is fixed and eventdata is unused.
            GoToScene("scenes_a16_kabine_baronin");
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_door_action":
                    return entry_door_action;
                case "transition_transition_action":
                    return transition_transition_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            return null;
        }

    }
    #endregion

    #region items_a16_kabine_baronin_reiseschrank_flaschen
    /// <summary>
    /// Item logic with a first and a second examine sequence and an off handler, following the same
    /// pattern as the other examine items in this file.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_reiseschrank_flaschen: LogicBase
    {
        // Event Action Handlers
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_flaschen", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank_flaschen", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_reiseschrank_flaschen", "mouseOverText01");
        }

        private void entry_examined_action(object eventdata)
        {
            // Only the sequence changes; mode and text stay as earlier calls left them.
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank_flaschen", "examine", "examineSequence02");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_flaschen", "none");
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_examined_action":
                    return entry_examined_action;
                case "entry_off_action":
                    return entry_off_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            return null;
        }
    }
    #endregion

    #region items_a16_kabine_baronin_reiseschrank_glaeser
    /// <summary>
    /// Item logic with just an examine setup and an off handler. There is no second sequence and no
    /// condition.
    /// </summary>
    [Serializable]
    public class items_a16_kabine_baronin_reiseschrank_glaeser: LogicBase
    {
        // Event Action Handlers
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_glaeser", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank_glaeser", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_reiseschrank_glaeser", "mouseOverText01");
        }

        private void entry_off_action(object eventdata)
        {
            // Clears the mode only; examineSequence01 and mouseOverText01 are not reset.
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_glaeser", "none");
        }

        // implementation of LogicBase API
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {

            // No condition handlers exist for this asset, so every condition name yields null.
            return null;
        }
    }
    #endregion

}
