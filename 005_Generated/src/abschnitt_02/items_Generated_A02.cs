/*
 * Defines the logic for a set of scene items, one class per item, each deriving from LogicBase.
 * Each class holds parameterless-looking handlers taking an eventdata object: entry actions set up
 * how the item is offered in a state (interaction mode, sequences, mouse-over text,
 * interaction-list keys), transition actions move it between inventory, scene, location or another
 * scene, and conditions return a bool. A caller gets these by exact string name through
 * GetActionDelegate and GetConditionDelegate. Items affect each other in two ways: streichholz
 * sends used_by messages carrying its own id, which vorhang and stuhlbein conditions compare
 * eventdata against, and both vorhang and stuhlbein read fackel's fackel_normal property, while
 * vorhang writes and reads its own mit_oel property.
 */
using System;
using Generated.abschnitt_02;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
    /// <summary>
    /// Logic for the streichholz item: entry actions set how it is offered per state, three
    /// transition actions move it into or out of inventory or mark it used, and four
    /// action/condition pairs forward a use onto vorhang, stuhlbein, fackel or rum.
    /// </summary>
    [System.Serializable]
    public class items_a02_salonwagen_streichholz :
        LogicBase
    {
        /// <summary>
        /// Turns the item off for interaction; entry_inactive_action below has exactly the same
        /// effect.
        /// </summary>
        void entry_off_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_streichholz", "none");
        }

        void entry_inactive_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_streichholz", "none");
        }

        /// <summary>
        /// In inventory the item becomes usable, with its examine sequence and mouse-over text set
        /// in the same step.
        /// </summary>
        void entry_inventory_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_streichholz", "use");
            SetInteractionSequence("items_a02_salonwagen_streichholz","examine","examineSequence01");
            SetCurrentMouseOverText("items_a02_salonwagen_streichholz", "mouseOverText01");
        }

        /// <summary>
        /// Each use_* state registers one key on the interaction list: vorhang adds item01,
        /// stuhlbein item02 below and fackel item03.
        /// </summary>
        void entry_use_vorhang_action(Object eventdata)
        {
            AddItemToInteractionList("items_a02_salonwagen_streichholz", "item01");
        }

        void entry_use_stuhlbein_action(Object eventdata)
        {
            AddItemToInteractionList("items_a02_salonwagen_streichholz", "item02");
        }

        /// <summary>
        /// Binds key item02, registered by entry_use_stuhlbein_action, to the sequence named
        /// "empty".
        /// </summary>
        void entry_used_2_action(Object eventdata)
        {
            SetUsedByInteractionSequence("items_a02_salonwagen_streichholz","item02","empty");
        }

        void entry_use_fackel_action(Object eventdata)
        {
            AddItemToInteractionList("items_a02_salonwagen_streichholz", "item03");
        }

        /// <summary>
        /// This and transition_transition1_action do the same thing: remove the item from
        /// inventory.
        /// </summary>
        void transition_transition11_action(Object eventdata)
        {
            RemoveItemFromInventory("items_a02_salonwagen_streichholz");
        }

        /// <summary>
        /// The only action here that puts the item into inventory.
        /// </summary>
        void transition_transition_action(Object eventdata)
        {
            AddItemToInventory("items_a02_salonwagen_streichholz");
        }

        void transition_transition1_action(Object eventdata)
        {
            RemoveItemFromInventory("items_a02_salonwagen_streichholz");
        }

        void transition_transition2_action(Object eventdata)
        {
            UseItem("items_a02_salonwagen_streichholz");
        }

        /// <summary>
        /// The third argument is this item's own id, the same string vorhang's
        /// transition_transition8_cond and stuhlbein's transition_transition3_cond compare
        /// eventdata against.
        /// </summary>
        void transition_transition5_action(Object eventdata)
        {
            SendToAsset("items_a02_salonwagen_vorhang","used_by",
                        "items_a02_salonwagen_streichholz");
        }

        /// <summary>
        /// Casts eventdata to string, so a non-string object throws InvalidCastException, while
        /// null casts to null and yields false. Example: eventdata "items_a02_salonwagen_vorhang"
        /// gives true, any other id gives false.
        /// </summary>
        bool transition_transition5_cond(Object eventdata)
        {
            return ((string)eventdata) ==
                   "items_a02_salonwagen_vorhang";
        }

        /// <summary>
        /// Same pattern as transition_transition5_action, aimed at stuhlbein.
        /// </summary>
        void transition_transition7_action(Object eventdata)
        {
            SendToAsset("items_a02_salonwagen_stuhlbein","used_by",
                        "items_a02_salonwagen_streichholz");
        }

        /// <summary>
        /// True only for the stuhlbein id; same cast rules as transition_transition5_cond.
        /// </summary>
        bool transition_transition7_cond(Object eventdata)
        {
            return ((string)eventdata) ==
                   "items_a02_salonwagen_stuhlbein";
        }

        /// <summary>
        /// Same pattern, aimed at fackel.
        /// </summary>
        void transition_transition9_action(Object eventdata)
        {
            SendToAsset("items_a02_salonwagen_fackel","used_by",
                        "items_a02_salonwagen_streichholz");
        }

        bool transition_transition9_cond(Object eventdata)
        {
            return ((string)eventdata) ==
                   "items_a02_salonwagen_fackel";
        }

        /// <summary>
        /// Same pattern, aimed at rum.
        /// </summary>
        void transition_undefined1_action(Object eventdata)
        {
            SendToAsset("items_a02_salonwagen_rum","used_by",
                        "items_a02_salonwagen_streichholz");
        }

        bool transition_undefined1_cond(Object eventdata)
        {
            return ((string)eventdata) ==
                   "items_a02_salonwagen_rum";
        }

        /// <summary>
        /// Maps a name to the method of the same name as an ActionDelegate. Matching is exact,
        /// ordinal and case-sensitive, and an unknown name or null falls through to null. The case
        /// strings are literals, so renaming a method leaves callers finding it only under the old
        /// string.
        /// </summary>
        public override ActionDelegate
            GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_off_action":
                    return entry_off_action;
                case "entry_inactive_action":
                    return entry_inactive_action;
                case "entry_inventory_action":
                    return entry_inventory_action;
                case "entry_use_vorhang_action":
                    return entry_use_vorhang_action;
                case "entry_use_stuhlbein_action":
                    return entry_use_stuhlbein_action;
                case "entry_used_2_action":
                    return entry_used_2_action;
                case "entry_use_fackel_action":
                    return entry_use_fackel_action;
                case "transition_transition11_action":
                    return transition_transition11_action;
                case "transition_transition_action":
                    return transition_transition_action;
                case "transition_transition1_action":
                    return transition_transition1_action;
                case "transition_transition2_action":
                    return transition_transition2_action;
                case "transition_transition5_action":
                    return transition_transition5_action;
                case "transition_transition7_action":
                    return transition_transition7_action;
                case "transition_transition9_action":
                    return transition_transition9_action;
                case "transition_undefined1_action":
                    return transition_undefined1_action;
            }
            return null;
        }

        /// <summary>
        /// Only the four comparison methods above are registered; any other name, null included,
        /// returns null.
        /// </summary>
        public override ConditionDelegate
            GetConditionDelegate(string delegateName
            )
        {
            switch (delegateName)
            {
                case "transition_transition5_cond":
                    return transition_transition5_cond;
                case "transition_transition7_cond":
                    return transition_transition7_cond;
                case "transition_transition9_cond":
                    return transition_transition9_cond;
                case "transition_undefined1_cond":
                    return transition_undefined1_cond;
            }
            return null;
        }
    }
}

namespace Generated.abschnitt_02
{
    /// <summary>
    /// Logic for the stuhl item: an examine state that also accepts one used-by key, two states
    /// that switch between two examine sequences, an off state, and one condition testing for
    /// feuerloescher.
    /// </summary>
    [System.Serializable]
    public class items_a02_salonwagen_stuhl :
        LogicBase
    {
        /// <summary>
        /// Sets the examine mode and sequence, then registers usedByItem01 and binds it to
        /// usedBySequence01_01 and to the conditioned text usedByMo01_01. The key string must be
        /// the same in all three calls for them to refer to one entry.
        /// </summary>
        void entry_examine_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_stuhl", "examine");
            SetInteractionSequence("items_a02_salonwagen_stuhl","examine","examineSequence01");
            SetCurrentMouseOverText("items_a02_salonwagen_stuhl","mouseOverText01");
            AddItemToInteractionList("items_a02_salonwagen_stuhl","usedByItem01");
            SetUsedByInteractionSequence("items_a02_salonwagen_stuhl","usedByItem01",
                                                    "usedBySequence01_01");
            SetCurrentMouseOverTextConditioned("items_a02_salonwagen_stuhl","usedByMo01_01",
                                               "usedByItem01",null);
        }

        /// <summary>
        /// Only the examine sequence is changed; mode and mouse-over text stay as an earlier entry
        /// action left them. entry_ex1b_action below switches to examineSequence02 the same way.
        /// </summary>
        void entry_ex1a_action(Object eventdata)
        {
            SetInteractionSequence("items_a02_salonwagen_stuhl",
                                   "examine", "examineSequence01");
        }

        void entry_ex1b_action(Object eventdata)
        {
            SetInteractionSequence("items_a02_salonwagen_stuhl",
                                   "examine", "examineSequence02");
        }

        void entry_off_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_stuhl","none");
        }

        /// <summary>
        /// True only when eventdata is the feuerloescher id; a non-string eventdata throws on the
        /// cast.
        /// </summary>
        bool transition_transition3_cond(Object eventdata)
        {
            return ((string)eventdata) ==
                    "items_a02_salonwagen_feuerloescher";
        }

        /// <summary>
        /// Exact-name lookup of the four entry actions; anything else returns null.
        /// </summary>
        public override ActionDelegate
            GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_examine_action":
                    return entry_examine_action;
                case "entry_ex1a_action":
                    return entry_ex1a_action;
                case "entry_ex1b_action":
                    return entry_ex1b_action;
                case "entry_off_action":
                    return entry_off_action;
            }
            return null;
        }

        /// <summary>
        /// Only transition_transition3_cond is registered.
        /// </summary>
        public override ConditionDelegate
            GetConditionDelegate(string delegateName
            )
        {
            switch (delegateName)
            {
                case "transition_transition3_cond":
                    return transition_transition3_cond;
            }
            return null;
        }
    }
}

namespace Generated.abschnitt_02
{
    /// <summary>
    /// Logic for the stuhlbein item: a take state, a use state, an off state that also drops it
    /// from inventory, and transitions that place it at pos01 or pos02, remove it from the scene,
    /// or run sequences when streichholz or vorhang is applied to it.
    /// </summary>
    [System.Serializable]
    public class items_a02_salonwagen_stuhlbein :
        LogicBase
    {
        /// <summary>
        /// Sets up the use state: examine gets examineSequence01 and use gets "empty". Two keys are
        /// registered, item01 bound to empty02, the sequence transition_undefined2_action also
        /// plays, and usedByItem01 given the cross-referenced text usedByMo01_01.
        /// </summary>
        void entry_auf_bar_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_stuhlbein", "use");
            SetCurrentMouseOverText("items_a02_salonwagen_stuhlbein", "mouseOverText03");
            SetInteractionSequence("items_a02_salonwagen_stuhlbein","examine","examineSequence01");
            SetInteractionSequence("items_a02_salonwagen_stuhlbein","use","empty");
            AddItemToInteractionList("items_a02_salonwagen_stuhlbein","item01");
            AddItemToInteractionList("items_a02_salonwagen_stuhlbein",
                              "usedByItem01");
            SetUsedByInteractionSequence("items_a02_salonwagen_stuhlbein","item01",
                                         "empty02");
            SetCurrentMouseOverTextCrossreferenced("items_a02_salonwagen_stuhlbein",
                                                   "usedByMo01_01","usedByItem01");
        }

        /// <summary>
        /// Besides disabling interaction, removes the item from inventory, so entering this state
        /// also takes it out of the player's items.
        /// </summary>
        void entry_off_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_stuhlbein", "none");
            RemoveItemFromInventory("items_a02_salonwagen_stuhlbein");
        }

        /// <summary>
        /// Take state: mode, take sequence and mouse-over text mouseOverText02 are set together.
        /// </summary>
        void entry_take1_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_stuhlbein", "take");
            SetInteractionSequence("items_a02_salonwagen_stuhlbein","take","takeSequence01");
            SetCurrentMouseOverText("items_a02_salonwagen_stuhlbein", "mouseOverText02");
        }

        void transition_transition_action(Object eventdata)
        {
            UseItem("items_a02_salonwagen_stuhlbein");
        }

        void transition_transition1_action(Object eventdata)
        {
            RemoveFromScenes("items_a02_salonwagen_stuhlbein");
        }

        /// <summary>
        /// Queues usedBySequence01 through EnqueueSequence rather than playing it with PlaySequence
        /// as transition_undefined2_action does; its paired condition fires for streichholz.
        /// </summary>
        void transition_transition3_action(Object eventdata)
        {
            EnqueueSequence("items_a02_salonwagen_stuhlbein",
                            "usedBySequence01");
        }

        /// <summary>
        /// Removes the item from the scene; paired by name with transition_undefined_cond, which
        /// depends on fackel's state.
        /// </summary>
        void transition_undefined_action(Object eventdata)
        {
            RemoveFromScenes("items_a02_salonwagen_stuhlbein");
        }

        void transition_undefined2_action(Object eventdata)
        {
            PlaySequence("items_a02_salonwagen_stuhlbein","empty02");
        }

        /// <summary>
        /// Places the item at pos01; transition_transition5_action and transition_undefined1_action
        /// use pos02 instead.
        /// </summary>
        void transition_transition4_action(Object eventdata)
        {
            SetLocation("items_a02_salonwagen_stuhlbein", "pos01");
        }

        /// <summary>
        /// Removes the item from the scene first, then sets its location to pos02;
        /// transition_undefined1_action sets pos02 without the removal.
        /// </summary>
        void transition_transition5_action(Object eventdata)
        {
            RemoveFromScenes("items_a02_salonwagen_stuhlbein");
            SetLocation("items_a02_salonwagen_stuhlbein", "pos02");
        }

        void transition_undefined1_action(Object eventdata)
        {
            SetLocation("items_a02_salonwagen_stuhlbein", "pos02");
        }

        /// <summary>
        /// True for the streichholz id, the same string streichholz passes as the third argument to
        /// SendToAsset.
        /// </summary>
        bool transition_transition3_cond(Object eventdata)
        {
            return ((string)eventdata) ==
                   "items_a02_salonwagen_streichholz";
        }

        /// <summary>
        /// Reads the bool property fackel_normal from fackel, not from this item; vorhang's
        /// transition_undefined4_cond reads the same property.
        /// </summary>
        bool transition_undefined_cond(Object eventdata)
        {
            return GetProperty<bool>("items_a02_salonwagen_fackel",
                                         "fackel_normal");
        }

        /// <summary>
        /// True for the vorhang id; same cast rules as the other comparisons.
        /// </summary>
        bool transition_undefined2_cond(Object eventdata)
        {
            return ((string)eventdata) ==
                   "items_a02_salonwagen_vorhang";
        }

        /// <summary>
        /// Exact-name lookup of all eleven actions; an unknown name returns null.
        /// </summary>
        public override ActionDelegate
            GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_auf_bar_action":
                    return entry_auf_bar_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_take1_action":
                    return entry_take1_action;
                case "transition_transition_action":
                    return transition_transition_action;
                case "transition_transition1_action":
                    return transition_transition1_action;
                case "transition_transition3_action":
                    return transition_transition3_action;
                case "transition_undefined_action":
                    return transition_undefined_action;
                case "transition_undefined2_action":
                    return transition_undefined2_action;
                case "transition_transition4_action":
                    return transition_transition4_action;
                case "transition_transition5_action":
                    return transition_transition5_action;
                case "transition_undefined1_action":
                    return transition_undefined1_action;
            }
            return null;
        }

        /// <summary>
        /// Registers three conditions: the streichholz test, the fackel property read and the
        /// vorhang test.
        /// </summary>
        public override ConditionDelegate
            GetConditionDelegate(string delegateName
            )
        {
            switch (delegateName)
            {
                case "transition_transition3_cond":
                    return transition_transition3_cond;
                case "transition_undefined_cond":
                    return transition_undefined_cond;
                case "transition_undefined2_cond":
                    return transition_undefined2_cond;
            }
            return null;
        }
    }
}

namespace Generated.abschnitt_02
{
    /// <summary>
    /// Logic for the door to grossraumwagon: two leave states and an off state, with no conditions.
    /// </summary>
    [System.Serializable]
    public class items_a02_salonwagen_tuer_zum_grossraumwagon :
        LogicBase
    {
        /// <summary>
        /// First leave state sets mode, leave sequence and mouse-over text.
        /// </summary>
        void entry_leave1_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_tuer_zum_grossraumwagon",
                                   "leave");
            SetInteractionSequence("items_a02_salonwagen_tuer_zum_grossraumwagon",
                                   "leave","leaveSequence01");
            SetCurrentMouseOverText("items_a02_salonwagen_tuer_zum_grossraumwagon",
                                    "mouseOverText01");
        }

        /// <summary>
        /// Second leave state only resets the leave sequence to leaveSequence01; mode and text stay
        /// as set before.
        /// </summary>
        void entry_leave2_action(Object eventdata)
        {
            SetInteractionSequence("items_a02_salonwagen_tuer_zum_grossraumwagon",
                                    "leave", "leaveSequence01");
        }

        void entry_off_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_tuer_zum_grossraumwagon", "none");
        }

        public override ActionDelegate
            GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_leave1_action":
                    return entry_leave1_action;
                case "entry_leave2_action":
                    return entry_leave2_action;
                case "entry_off_action":
                    return entry_off_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions exist for this item, so every name returns null.
        /// </summary>
        public override ConditionDelegate
            GetConditionDelegate(string delegateName
            )
        {
            return null;
        }
    }
}

namespace Generated.abschnitt_02
{
    /// <summary>
    /// Logic for the door to uebergang: one leave state and a transition that switches to the
    /// uebergang scene.
    /// </summary>
    [System.Serializable]
    public class items_a02_salonwagen_tuer_zum_uebergang :
        LogicBase
    {
        /// <summary>
        /// The leave interaction is bound to a sequence named "none".
        /// </summary>
        void entry_State__action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_tuer_zum_uebergang",
                                "leave");
            SetInteractionSequence("items_a02_salonwagen_tuer_zum_uebergang",
                                   "leave","none");
            SetCurrentMouseOverText("items_a02_salonwagen_tuer_zum_uebergang",
                                     "mouseOverText01");
        }

        /// <summary>
        /// Switches scene to scenes_a02_uebergang.
        /// </summary>
        void transition_transition_action( Object eventdata )
        {
            GoToScene("scenes_a02_uebergang");
        }

        public override ActionDelegate
            GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_State__action":
                    return entry_State__action;
                case "transition_transition_action":
                    return transition_transition_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; every name returns null.
        /// </summary>
        public override ConditionDelegate
            GetConditionDelegate(string delegateName
            )
        {
            return null;
        }
    }
}

namespace Generated.abschnitt_02
{
    /// <summary>
    /// Logic for vorderer_eingang: an examine state that accepts one used-by key, a second state
    /// that shows a leave sequence, and an off state.
    /// </summary>
    [System.Serializable]
    public class items_a02_salonwagen_vorderer_eingang :
        LogicBase
    {
        /// <summary>
        /// Registers usedByItem01 and binds it to usedBySequence01 and the conditioned text
        /// mouseOverText03; the last argument of SetCurrentMouseOverTextConditioned is passed as
        /// null.
        /// </summary>
        void entry_ex1_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_vorderer_eingang", "examine");
            SetInteractionSequence("items_a02_salonwagen_vorderer_eingang","examine",
                                  "examineSequence01");
            SetCurrentMouseOverText("items_a02_salonwagen_vorderer_eingang","mouseOverText01");
            AddItemToInteractionList("items_a02_salonwagen_vorderer_eingang","usedByItem01");
            SetUsedByInteractionSequence("items_a02_salonwagen_vorderer_eingang","usedByItem01",
                                                    "usedBySequence01");
            SetCurrentMouseOverTextConditioned("items_a02_salonwagen_vorderer_eingang",
                                               "mouseOverText03","usedByItem01",null);
        }

        /// <summary>
        /// Keeps mode examine but puts leaveSequence01 under the examine interaction and switches
        /// the text to mouseOverText02.
        /// </summary>
        void entry_leave1_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_vorderer_eingang","examine");
            SetInteractionSequence("items_a02_salonwagen_vorderer_eingang","examine",
                                   "leaveSequence01");
            SetCurrentMouseOverText("items_a02_salonwagen_vorderer_eingang","mouseOverText02");
        }

        void entry_off_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_vorderer_eingang", "none");
        }

        public override ActionDelegate
            GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_ex1_action":
                    return entry_ex1_action;
                case "entry_leave1_action":
                    return entry_leave1_action;
                case "entry_off_action":
                    return entry_off_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; every name returns null.
        /// </summary>
        public override ConditionDelegate
            GetConditionDelegate(string delegateName
            )
        {
            return null;
        }
    }
}

namespace Generated.abschnitt_02
{
    /// <summary>
    /// Logic for the vorhang item, the most stateful here. It can be taken and later drops out of
    /// inventory when fackel_normal is true. In inventory it accepts three used-by keys. The
    /// mit_rum and mit_oel states change its text and visual state and set bool properties, and
    /// mit_oel later decides which sequence plays when stuhlbein is used on it.
    /// </summary>
    [System.Serializable]
    public class items_a02_salonwagen_vorhang :
        LogicBase
    {
        /// <summary>
        /// Take state: sets the take sequence and also examineSequence02 for examine.
        /// </summary>
        void entry_take_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_vorhang", "take");
            SetInteractionSequence("items_a02_salonwagen_vorhang","take","takeSequence01");
            SetInteractionSequence("items_a02_salonwagen_vorhang","examine","examineSequence02");
            SetCurrentMouseOverText("items_a02_salonwagen_vorhang", "mouseOverText02");
        }

        /// <summary>
        /// Disabling interaction here also removes the item from inventory.
        /// </summary>
        void entry_off_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_vorhang", "none");
            RemoveItemFromInventory("items_a02_salonwagen_vorhang");
        }

        /// <summary>
        /// Registers usedByItem01 to usedByItem03, each with its cross-referenced text
        /// usedByMoN_01; entry_mit_rum_action later replaces only the text for usedByItem01.
        /// </summary>
        void entry_inventory_action(Object eventdata)
        {
            AddItemToInteractionList("items_a02_salonwagen_vorhang",
                        "usedByItem01");
            AddItemToInteractionList("items_a02_salonwagen_vorhang",
                        "usedByItem02");
            AddItemToInteractionList("items_a02_salonwagen_vorhang",
                        "usedByItem03");
            SetCurrentMouseOverTextCrossreferenced("items_a02_salonwagen_vorhang",
                        "usedByMo01_01","usedByItem01");
            SetCurrentMouseOverTextCrossreferenced("items_a02_salonwagen_vorhang",
                        "usedByMo02_01","usedByItem02");
            SetCurrentMouseOverTextCrossreferenced("items_a02_salonwagen_vorhang",
                        "usedByMo03_01","usedByItem03");
        }

        /// <summary>
        /// Use state before rum: mode use, examineSequence02, mouseOverText01.
        /// </summary>
        void entry_ohne_rum_action(Object eventdata)
        {
            SetInteractionMode("items_a02_salonwagen_vorhang","use");
            SetInteractionSequence("items_a02_salonwagen_vorhang","examine",
                                   "examineSequence02");
            SetCurrentMouseOverText("items_a02_salonwagen_vorhang","mouseOverText01");
        }

        /// <summary>
        /// Switches usedByItem01's text from usedByMo01_01 to usedByMo01_02, sets the mit_rum
        /// property to true and the visual state to alkohol.
        /// </summary>
        void entry_mit_rum_action(Object eventdata)
        {
            SetCurrentMouseOverTextCrossreferenced("items_a02_salonwagen_vorhang",
                        "usedByMo01_02","usedByItem01");
            SetCurrentMouseOverText("items_a02_salonwagen_vorhang","mouseOverText03");
            SetProperty("items_a02_salonwagen_vorhang","mit_rum",true);
            SetVisualState("items_a02_salonwagen_vorhang","alkohol");
        }

        /// <summary>
        /// Sets mit_oel to true, which transition_transition9_action reads. It also sets
        /// examineSequence03, mouseOverText04 and the visual state schmiere.
        /// </summary>
        void entry_mit_oel_action(Object eventdata)
        {
            SetInteractionSequence("items_a02_salonwagen_vorhang","examine",
                                   "examineSequence03");
            SetCurrentMouseOverText("items_a02_salonwagen_vorhang","mouseOverText04");
            SetProperty("items_a02_salonwagen_vorhang","mit_oel",true);
            SetVisualState("items_a02_salonwagen_vorhang","schmiere");
        }

        /// <summary>
        /// Taking removes the item from the scene and adds it to inventory in one action.
        /// </summary>
        void transition_transition_action(Object eventdata)
        {
            RemoveFromScenes("items_a02_salonwagen_vorhang");
            AddItemToInventory("items_a02_salonwagen_vorhang");
        }

        void transition_transition7_action(Object eventdata)
        {
            UseItem("items_a02_salonwagen_vorhang");
        }

        /// <summary>
        /// Queued when streichholz is used on the item, per transition_transition8_cond.
        /// </summary>
        void transition_transition8_action(Object eventdata)
        {
            EnqueueSequence("items_a02_salonwagen_vorhang",
                            "usedBySequence03_01");
        }

        bool transition_transition8_cond(Object eventdata)
        {
            return((string) eventdata
                    ) ==
                    "items_a02_salonwagen_streichholz";
        }

        /// <summary>
        /// Picks the sequence from the mit_oel property. Example: after entry_mit_oel_action has
        /// run, the property is true and usedBySequence02_02 is queued; otherwise
        /// usedBySequence02_01 is queued.
        /// </summary>
        void transition_transition9_action(Object eventdata)
        {
            if (GetProperty<bool>("items_a02_salonwagen_vorhang", "mit_oel"))
                EnqueueSequence("items_a02_salonwagen_vorhang","usedBySequence02_02");
            else
                EnqueueSequence("items_a02_salonwagen_vorhang","usedBySequence02_01");
        }

        /// <summary>
        /// True for the stuhlbein id, which selects transition_transition9_action.
        /// </summary>
        bool transition_transition9_cond(Object eventdata)
        {
            return ((string) eventdata)==
                    "items_a02_salonwagen_stuhlbein";
        }

        void transition_undefined4_action(Object eventdata)
        {
            RemoveItemFromInventory("items_a02_salonwagen_vorhang");
        }

        /// <summary>
        /// Same fackel_normal read as stuhlbein's transition_undefined_cond; here it gates removing
        /// this item from inventory.
        /// </summary>
        bool transition_undefined4_cond(Object eventdata)
        {
            return GetProperty<bool>("items_a02_salonwagen_fackel",
                                      "fackel_normal");
        }

        /// <summary>
        /// Queues usedBySequence01_01 when rum is used; transition_transition5_action queues
        /// usedBySequence01_02 for the same input.
        /// </summary>
        void transition_transition3_action(Object eventdata)
        {
            EnqueueSequence("items_a02_salonwagen_vorhang",
                            "usedBySequence01_01");
        }

        /// <summary>
        /// This test and transition_transition5_cond are identical, so which of the two sequences
        /// plays depends only on which transition the caller evaluates.
        /// </summary>
        bool transition_transition3_cond(Object eventdata)
        {
            return((string) eventdata
                    ) ==
                    "items_a02_salonwagen_rum";
        }

        void transition_transition5_action(Object eventdata)
        {
            EnqueueSequence("items_a02_salonwagen_vorhang",
                            "usedBySequence01_02");
        }

        bool transition_transition5_cond(Object eventdata)
        {
            return((string) eventdata
                    ) ==
                    "items_a02_salonwagen_rum";
        }

        /// <summary>
        /// Adds the item to inventory without removing it from the scene, unlike
        /// transition_transition_action.
        /// </summary>
        void transition_undefined3_action(Object eventdata)
        {
            AddItemToInventory("items_a02_salonwagen_vorhang");
        }

        /// <summary>
        /// Exact-name lookup of the fourteen actions; an unknown name returns null.
        /// </summary>
        public override ActionDelegate
            GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_take_action":
                    return entry_take_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_inventory_action":
                    return entry_inventory_action;
                case "entry_ohne_rum_action":
                    return entry_ohne_rum_action;
                case "entry_mit_rum_action":
                    return entry_mit_rum_action;
                case "entry_mit_oel_action":
                    return entry_mit_oel_action;
                case "transition_transition_action":
                    return transition_transition_action;
                case "transition_transition7_action":
                    return transition_transition7_action;
                case "transition_transition8_action":
                    return transition_transition8_action;
                case "transition_transition9_action":
                    return transition_transition9_action;
                case "transition_undefined4_action":
                    return transition_undefined4_action;
                case "transition_transition3_action":
                    return transition_transition3_action;
                case "transition_transition5_action":
                    return transition_transition5_action;
                case "transition_undefined3_action":
                    return transition_undefined3_action;
            }
            return null;
        }

        /// <summary>
        /// Registers the five conditions; the two rum tests are listed under different names.
        /// </summary>
        public override ConditionDelegate
            GetConditionDelegate(string delegateName
            )
        {
            switch (delegateName)
            {
                case "transition_transition8_cond":
                    return transition_transition8_cond;
                case "transition_transition9_cond":
                    return transition_transition9_cond;
                case "transition_undefined4_cond":
                    return transition_undefined4_cond;
                case "transition_transition3_cond":
                    return transition_transition3_cond;
                case "transition_transition5_cond":
                    return transition_transition5_cond;
            }
            return null;
        }
    }
}

namespace Generated.abschnitt_02
{
    /// <summary>
    /// Logic for the ladder down from uebergang: two leave states that differ only in their
    /// sequence numbers, and two transitions that both go to the boden scene.
    /// </summary>
    [System.Serializable]
    public class items_a02_uebergang_leiter_hinunter :
        LogicBase
    {
        /// <summary>
        /// First leave state: leaveSequence01 and examineSequence01 with mouseOverText01.
        /// </summary>
        void entry_leave1_action(Object eventdata)
        {
            SetInteractionMode("items_a02_uebergang_leiter_hinunter","leave");
            SetInteractionSequence("items_a02_uebergang_leiter_hinunter","leave",
                                   "leaveSequence01");
            SetInteractionSequence("items_a02_uebergang_leiter_hinunter",
                                   "examine","examineSequence01");
            SetCurrentMouseOverText("items_a02_uebergang_leiter_hinunter","mouseOverText01");
        }

        /// <summary>
        /// Second leave state uses leaveSequence02 and examineSequence02 but keeps the same mode
        /// and mouse-over text.
        /// </summary>
        void entry_leave2_action(Object eventdata)
        {
            SetInteractionMode("items_a02_uebergang_leiter_hinunter","leave");
            SetInteractionSequence("items_a02_uebergang_leiter_hinunter","leave",
                                   "leaveSequence02");
            SetInteractionSequence("items_a02_uebergang_leiter_hinunter","examine",
                                   "examineSequence02");
            SetCurrentMouseOverText("items_a02_uebergang_leiter_hinunter","mouseOverText01");
        }

        /// <summary>
        /// This and transition_transition3_action both switch to scenes_a02_boden.
        /// </summary>
        void transition_transition_action(Object eventdata)
        {
            GoToScene("scenes_a02_boden");
        }

        void transition_transition3_action(Object eventdata)
        {
            GoToScene("scenes_a02_boden");
        }

        public override ActionDelegate
            GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_leave1_action":
                    return entry_leave1_action;
                case "entry_leave2_action":
                    return entry_leave2_action;
                case "transition_transition_action":
                    return transition_transition_action;
                case "transition_transition3_action":
                    return transition_transition3_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; every name returns null.
        /// </summary>
        public override ConditionDelegate
            GetConditionDelegate(string delegateName
            )
        {
            return null;
        }
    }
}
