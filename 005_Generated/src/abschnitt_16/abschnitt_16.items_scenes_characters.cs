/*
 * Serializable logic classes for one section's items, scenes and characters, each deriving from
 * LogicBase and holding private action and condition methods that a caller reaches only by name. A
 * caller passes a string to GetActionDelegate or GetConditionDelegate, and the switch returns the
 * matching method as a delegate bound to that instance, or null when no case matches. Actions hand
 * their work to inherited helpers and name the target asset by string, usually the class's own
 * name. Some actions also message other assets such as tasks_process, characters_araber or
 * characters_geiger. Conditions read eventdata by casting it to string or unboxing it to bool.
 */
namespace Generated.abschnitt_16
{
    /// <summary>
    /// Item logic with two setups: one makes the item examinable, the other turns interaction off.
    /// No conditions are exposed.
    /// </summary>
    [System.Serializable]
    public class items_a16_vorderdeck_tuer_frachtraum : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// eventdata is ignored. Mode, sequence and hover text are all keyed by this item's own
        /// name. The sequence is stored under the same "examine" key that is made the current mode
        /// here, so the active mode and its sequence stay paired.
        /// </summary>
        private void entry_unexamined_action(object eventdata) {
            this.SetInteractionMode("items_a16_vorderdeck_tuer_frachtraum", "examine");
            this.SetInteractionSequence("items_a16_vorderdeck_tuer_frachtraum", "examine", "examineSequence01");
            this.SetCurrentMouseOverText("items_a16_vorderdeck_tuer_frachtraum", "mouseOverText01");
        }
        /// <summary>
        /// Only the mode is set to "none"; the examine sequence and hover text set by
        /// entry_unexamined_action are not touched here.
        /// </summary>
        private void entry_off_action(object eventdata) {
            this.SetInteractionMode("items_a16_vorderdeck_tuer_frachtraum", "none");
        }
        /// <summary>
        /// C# string switches compare ordinally and are case-sensitive, so "Entry_off_action" or a
        /// trailing space returns null. A null name matches no case and also returns null rather
        /// than throwing.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "entry_unexamined_action":
                return entry_unexamined_action;
            case "entry_off_action":
                return entry_off_action;
            }
            return null;
        }
        /// <summary>
        /// This item has no conditions, so every name, including null, yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
    /// <summary>
    /// Item logic that offers a "leave" interaction and a transition that requests the scene
    /// scenes_a16_kabine_frau.
    /// </summary>
    [System.Serializable]
    public class items_starter : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Makes "leave" the current mode and registers leaveSequence01 under that same "leave"
        /// key, so the active mode has a sequence. It also sets the hover text, all keyed by
        /// "items_starter".
        /// </summary>
        private void entry_door_action(object eventdata) {
            this.SetInteractionMode("items_starter", "leave");
            this.SetInteractionSequence("items_starter", "leave", "leaveSequence01");
            this.SetCurrentMouseOverText("items_starter", "mouseOverText01");
        }
        /// <summary>
        /// eventdata is ignored. The destination is a literal scene name, the same string that
        /// scenes_a16_kabine_frau below uses as its own asset name in its SendToAsset and
        /// PlaySequence calls.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            this.GoToScene("scenes_a16_kabine_frau");
        }
        /// <summary>
        /// Only the two listed names resolve. Any other name gives null, so a caller asking for a
        /// condition-style name here gets nothing.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "entry_door_action":
                return entry_door_action;
            case "transition_transition_action":
                return transition_transition_action;
            }
            return null;
        }
        /// <summary>
        /// No conditions; every name yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
    /// <summary>
    /// Scene logic for a cabin. It sends enter and leave messages to itself, queues or plays three
    /// sequences, and tells tasks_process when seq01 is queued. Two conditions test the string in
    /// eventdata against specific scene names.
    /// </summary>
    [System.Serializable]
    public class scenes_a16_kabine_baronin : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Forwards eventdata with the "enter" message, while the "leave" message in
        /// transition_transition7_action carries none.
        /// </summary>
        private void transition_transition6_action(object eventdata) {
            this.SendToAsset("scenes_a16_kabine_baronin", "enter", eventdata);
        }
        private void transition_transition7_action(object eventdata) {
            this.SendToAsset("scenes_a16_kabine_baronin", "leave");
        }
        /// <summary>
        /// Queues seq01 and then sends kabine_baronin_betreten to tasks_process. That task message
        /// goes out only from this method; the seq02 and seq03 actions send none.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            this.EnqueueSequence("scenes_a16_kabine_baronin", "seq01");
            this.SendToAsset("tasks_process", "kabine_baronin_betreten");
        }
        /// <summary>
        /// Queues seq02 with no other side effect.
        /// </summary>
        private void transition_transition1_action(object eventdata) {
            this.EnqueueSequence("scenes_a16_kabine_baronin", "seq02");
        }
        /// <summary>
        /// Uses PlaySequence, whereas the seq01 and seq02 actions use EnqueueSequence. How the two
        /// helpers differ is decided in LogicBase.
        /// </summary>
        private void transition_transition5_action(object eventdata) {
            this.PlaySequence("scenes_a16_kabine_baronin", "seq03");
        }
        /// <summary>
        /// eventdata is cast to string. A null value makes both comparisons false, and a non-string
        /// value throws InvalidCastException. Example: "scenes_a16_oberdeck" gives true, while
        /// "scenes_a16_kabine_baronin_reiseschrank" gives false here but true in
        /// transition_transition1_cond, so the two conditions never accept the same value.
        /// </summary>
        private bool transition_transition_cond(object eventdata) {
            return ((string) eventdata == "scenes_a16_oberdeck") || ((string) eventdata == "scenes_a16_kabine_baronin_luefungsschacht");
        }
        /// <summary>
        /// Accepts exactly one value, compared ordinally and case-sensitively by the string ==
        /// operator, because the cast gives the comparison a string static type.
        /// </summary>
        private bool transition_transition1_cond(object eventdata) {
            return (string) eventdata == "scenes_a16_kabine_baronin_reiseschrank";
        }
        /// <summary>
        /// Five actions are exposed; their lookup names must match character for character.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition6_action":
                return transition_transition6_action;
            case "transition_transition7_action":
                return transition_transition7_action;
            case "transition_transition_action":
                return transition_transition_action;
            case "transition_transition1_action":
                return transition_transition1_action;
            case "transition_transition5_action":
                return transition_transition5_action;
            }
            return null;
        }
        /// <summary>
        /// Two conditions; any other name returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition_cond":
                return transition_transition_cond;
            case "transition_transition1_cond":
                return transition_transition1_cond;
            }
            return null;
        }
    }
    /// <summary>
    /// Scene logic with the same enter/leave/seq01 pattern as the cabin scene, but with no
    /// conditions. Its "enter" message carries no eventdata.
    /// </summary>
    [System.Serializable]
    public class scenes_a16_kabine_baronin_luefungsschacht : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Unlike the cabin and the other scenes that forward eventdata, this enter message sends
        /// only the message name.
        /// </summary>
        private void transition_transition3_action(object eventdata) {
            this.SendToAsset("scenes_a16_kabine_baronin_luefungsschacht", "enter");
        }
        private void transition_transition4_action(object eventdata) {
            this.SendToAsset("scenes_a16_kabine_baronin_luefungsschacht", "leave");
        }
        /// <summary>
        /// Queues seq01 and reports kabine_baronin_verlassen to tasks_process. It mirrors the
        /// kabine_baronin_betreten message sent from the cabin scene's seq01 action.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            this.EnqueueSequence("scenes_a16_kabine_baronin_luefungsschacht", "seq01");
            this.SendToAsset("tasks_process", "kabine_baronin_verlassen");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition3_action":
                return transition_transition3_action;
            case "transition_transition4_action":
                return transition_transition4_action;
            case "transition_transition_action":
                return transition_transition_action;
            }
            return null;
        }
        /// <summary>
        /// No conditions; every name yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
    /// <summary>
    /// Scene logic whose "enter" message forwards eventdata. One condition accepts only the string
    /// scenes_a16_kabine_baronin_geheimfach.
    /// </summary>
    [System.Serializable]
    public class scenes_a16_kabine_baronin_reiseschrank : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void transition_transition3_action(object eventdata) {
            this.SendToAsset("scenes_a16_kabine_baronin_reiseschrank", "enter", eventdata);
        }
        private void transition_transition4_action(object eventdata) {
            this.SendToAsset("scenes_a16_kabine_baronin_reiseschrank", "leave");
        }
        /// <summary>
        /// Queues seq01; nothing else is notified.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            this.EnqueueSequence("scenes_a16_kabine_baronin_reiseschrank", "seq01");
        }
        /// <summary>
        /// The same string rule as the cabin conditions applies: null gives false, a non-string
        /// throws InvalidCastException, and only the exact, case-matching name gives true.
        /// </summary>
        private bool transition_transition_cond(object eventdata) {
            return (string) eventdata == "scenes_a16_kabine_baronin_geheimfach";
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition3_action":
                return transition_transition3_action;
            case "transition_transition4_action":
                return transition_transition4_action;
            case "transition_transition_action":
                return transition_transition_action;
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition_cond":
                return transition_transition_cond;
            }
            return null;
        }
    }
    /// <summary>
    /// Scene logic with three played sequences and an action that messages characters_araber. Two
    /// condition methods simply unbox eventdata to bool.
    /// </summary>
    [System.Serializable]
    public class scenes_a16_kabine_frau : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// No eventdata is forwarded with "enter" here.
        /// </summary>
        private void transition_transition8_action(object eventdata) {
            this.SendToAsset("scenes_a16_kabine_frau", "enter");
        }
        private void transition_transition9_action(object eventdata) {
            this.SendToAsset("scenes_a16_kabine_frau", "leave");
        }
        private void transition_transition_action(object eventdata) {
            this.PlaySequence("scenes_a16_kabine_frau", "seq01");
        }
        /// <summary>
        /// Addresses characters_araber with "dialog" rather than this scene. The characters_araber
        /// class below is where StartDialog is called.
        /// </summary>
        private void transition_transition3_action(object eventdata) {
            this.SendToAsset("characters_araber", "dialog");
        }
        /// <summary>
        /// seq02 and seq03 are both started with PlaySequence, as is seq01.
        /// </summary>
        private void transition_transition4_action(object eventdata) {
            this.PlaySequence("scenes_a16_kabine_frau", "seq02");
        }
        private void transition_transition7_action(object eventdata) {
            this.PlaySequence("scenes_a16_kabine_frau", "seq03");
        }
        /// <summary>
        /// Unboxes eventdata to bool. true passes and false fails. null throws
        /// NullReferenceException, and any non-bool value, even an int 1 or the string "true",
        /// throws InvalidCastException.
        /// </summary>
        private bool transition_transition5_cond(object eventdata) {
            return (bool) eventdata;
        }
        /// <summary>
        /// Same test as transition_transition5_cond; the two names resolve to separate methods with
        /// identical results.
        /// </summary>
        private bool transition_transition6_cond(object eventdata) {
            return (bool) eventdata;
        }
        /// <summary>
        /// Six actions are named. transition5 and transition6 exist here only as conditions, so
        /// asking for transition_transition5_action returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition8_action":
                return transition_transition8_action;
            case "transition_transition9_action":
                return transition_transition9_action;
            case "transition_transition_action":
                return transition_transition_action;
            case "transition_transition3_action":
                return transition_transition3_action;
            case "transition_transition4_action":
                return transition_transition4_action;
            case "transition_transition7_action":
                return transition_transition7_action;
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition5_cond":
                return transition_transition5_cond;
            case "transition_transition6_cond":
                return transition_transition6_cond;
            }
            return null;
        }
    }
    /// <summary>
    /// Scene logic with enter and leave messages and one played sequence. It has no conditions.
    /// </summary>
    [System.Serializable]
    public class scenes_a16_krankenstation : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void transition_transition3_action(object eventdata) {
            this.SendToAsset("scenes_a16_krankenstation", "enter");
        }
        private void transition_transition4_action(object eventdata) {
            this.SendToAsset("scenes_a16_krankenstation", "leave");
        }
        /// <summary>
        /// Plays seq01 directly; eventdata is ignored.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            this.PlaySequence("scenes_a16_krankenstation", "seq01");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition3_action":
                return transition_transition3_action;
            case "transition_transition4_action":
                return transition_transition4_action;
            case "transition_transition_action":
                return transition_transition_action;
            }
            return null;
        }
        /// <summary>
        /// No conditions; every name yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
    /// <summary>
    /// Scene logic whose enter action also notifies characters_geiger. It queues two sequences and
    /// has one condition on the eventdata string.
    /// </summary>
    [System.Serializable]
    public class scenes_a16_nebendeck : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Both messages go out on every call, in this order: first this scene with eventdata, then
        /// characters_geiger with "enter" and no data.
        /// </summary>
        private void transition_transition5_action(object eventdata) {
            this.SendToAsset("scenes_a16_nebendeck", "enter", eventdata);
            this.SendToAsset("characters_geiger", "enter");
        }
        private void transition_transition6_action(object eventdata) {
            this.SendToAsset("scenes_a16_nebendeck", "leave");
        }
        /// <summary>
        /// Queues seq01; seq02 is queued by transition_transition4_action.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            this.EnqueueSequence("scenes_a16_nebendeck", "seq01");
        }
        private void transition_transition4_action(object eventdata) {
            this.EnqueueSequence("scenes_a16_nebendeck", "seq02");
        }
        /// <summary>
        /// Accepts only "scenes_a16_oberdeck". The oberdeck scene's condition tests for
        /// "scenes_a16_nebendeck", so each of the two scenes checks for the other's name.
        /// </summary>
        private bool transition_transition_cond(object eventdata) {
            return (string) eventdata == "scenes_a16_oberdeck";
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition5_action":
                return transition_transition5_action;
            case "transition_transition6_action":
                return transition_transition6_action;
            case "transition_transition_action":
                return transition_transition_action;
            case "transition_transition4_action":
                return transition_transition4_action;
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition_cond":
                return transition_transition_cond;
            }
            return null;
        }
    }
    /// <summary>
    /// Scene logic with enter/leave messages, three queued sequences and one condition on the
    /// eventdata string.
    /// </summary>
    [System.Serializable]
    public class scenes_a16_oberdeck : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Forwards eventdata with "enter"; "leave" in transition_transition8_action sends none.
        /// </summary>
        private void transition_transition7_action(object eventdata) {
            this.SendToAsset("scenes_a16_oberdeck", "enter", eventdata);
        }
        private void transition_transition8_action(object eventdata) {
            this.SendToAsset("scenes_a16_oberdeck", "leave");
        }
        /// <summary>
        /// seq01, seq02 and seq03 are all queued with EnqueueSequence, each from its own action.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            this.EnqueueSequence("scenes_a16_oberdeck", "seq01");
        }
        private void transition_transition4_action(object eventdata) {
            this.EnqueueSequence("scenes_a16_oberdeck", "seq02");
        }
        private void transition_transition6_action(object eventdata) {
            this.EnqueueSequence("scenes_a16_oberdeck", "seq03");
        }
        /// <summary>
        /// Accepts only "scenes_a16_nebendeck". null gives false, and a non-string throws
        /// InvalidCastException.
        /// </summary>
        private bool transition_transition_cond(object eventdata) {
            return (string) eventdata == "scenes_a16_nebendeck";
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition7_action":
                return transition_transition7_action;
            case "transition_transition8_action":
                return transition_transition8_action;
            case "transition_transition_action":
                return transition_transition_action;
            case "transition_transition4_action":
                return transition_transition4_action;
            case "transition_transition6_action":
                return transition_transition6_action;
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition_cond":
                return transition_transition_cond;
            }
            return null;
        }
    }
    /// <summary>
    /// Scene logic with no conditions. Besides enter and leave, one action plays seq01 and
    /// activates an item, and another starts a background sequence.
    /// </summary>
    [System.Serializable]
    public class scenes_a16_salon : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void transition_transition4_action(object eventdata) {
            this.SendToAsset("scenes_a16_salon", "enter");
        }
        private void transition_transition5_action(object eventdata) {
            this.SendToAsset("scenes_a16_salon", "leave");
        }
        /// <summary>
        /// Starts seq01 and then sends "activate" to
        /// items_a16_vorderdeck_pflegerin_und_archaeologe, an item addressed only by name here.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            this.PlaySequence("scenes_a16_salon", "seq01");
            this.SendToAsset("items_a16_vorderdeck_pflegerin_und_archaeologe", "activate");
        }
        /// <summary>
        /// The third argument, 10, is passed unchanged to PlayBackgroundSequence, which defines its
        /// meaning.
        /// </summary>
        private void transition_transition3_action(object eventdata) {
            this.PlayBackgroundSequence("scenes_a16_salon", "bgseq01", 10);
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition4_action":
                return transition_transition4_action;
            case "transition_transition5_action":
                return transition_transition5_action;
            case "transition_transition_action":
                return transition_transition_action;
            case "transition_transition3_action":
                return transition_transition3_action;
            }
            return null;
        }
        /// <summary>
        /// No conditions; every name yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
    /// <summary>
    /// Scene logic with enter/leave messages, one queued sequence, and a condition that accepts
    /// only the string scenes_a16_treppensaal.
    /// </summary>
    [System.Serializable]
    public class scenes_a16_unterdeck : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Forwards eventdata with "enter".
        /// </summary>
        private void transition_transition3_action(object eventdata) {
            this.SendToAsset("scenes_a16_unterdeck", "enter", eventdata);
        }
        private void transition_transition4_action(object eventdata) {
            this.SendToAsset("scenes_a16_unterdeck", "leave");
        }
        private void transition_transition_action(object eventdata) {
            this.EnqueueSequence("scenes_a16_unterdeck", "seq01");
        }
        /// <summary>
        /// Exact, case-sensitive match. null gives false, and a non-string throws
        /// InvalidCastException.
        /// </summary>
        private bool transition_transition_cond(object eventdata) {
            return (string) eventdata == "scenes_a16_treppensaal";
        }
        /// <summary>
        /// Three actions are exposed; the condition is looked up separately through
        /// GetConditionDelegate.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition3_action":
                return transition_transition3_action;
            case "transition_transition4_action":
                return transition_transition4_action;
            case "transition_transition_action":
                return transition_transition_action;
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition_cond":
                return transition_transition_cond;
            }
            return null;
        }
    }
    /// <summary>
    /// Character logic with two entry setups that choose the default dialog group, two actions that
    /// both start a dialog, and one bool condition.
    /// </summary>
    [System.Serializable]
    public class characters_araber : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Makes "talk" the current mode while storing examineSequence01 under the "examine" key.
        /// It also sets the hover text, sets noTalk01 as the no-topic sequence, and picks "bett" as
        /// the default dialog group.
        /// </summary>
        private void entry_bett_action(object eventdata) {
            this.SetInteractionMode("characters_araber", "talk");
            this.SetInteractionSequence("characters_araber", "examine", "examineSequence01");
            this.SetCurrentMouseOverText("characters_araber", "mouseOverText01");
            this.SetNoTopicSequence("characters_araber", "noTalk01");
            this.SetDefaultDialogGroup("characters_araber", "bett");
        }
        /// <summary>
        /// Changes only the default dialog group, to "default". Mode, sequences and hover text keep
        /// whatever earlier calls set.
        /// </summary>
        private void entry_dusche_action(object eventdata) {
            this.SetDefaultDialogGroup("characters_araber", "default");
        }
        /// <summary>
        /// This action and transition_transition2_action make the same single StartDialog call;
        /// they differ only in name.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            this.StartDialog("characters_araber");
        }
        private void transition_transition2_action(object eventdata) {
            this.StartDialog("characters_araber");
        }
        /// <summary>
        /// Unboxes eventdata. null throws NullReferenceException, and a non-bool value throws
        /// InvalidCastException.
        /// </summary>
        private bool transition_transition1_cond(object eventdata) {
            return (bool) eventdata;
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "entry_bett_action":
                return entry_bett_action;
            case "entry_dusche_action":
                return entry_dusche_action;
            case "transition_transition_action":
                return transition_transition_action;
            case "transition_transition2_action":
                return transition_transition2_action;
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition1_cond":
                return transition_transition1_cond;
            }
            return null;
        }
    }
    /// <summary>
    /// Character logic that picks a dialog group per location, moves from an examine setup to two
    /// talk setups, places the character at pos01, and starts dialogs from three actions.
    /// </summary>
    [System.Serializable]
    public class characters_arzt : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// The krankenstation and treppensaal entries each change only the default dialog group.
        /// </summary>
        private void entry_krankenstation_action(object eventdata) {
            this.SetDefaultDialogGroup("characters_arzt", "krankenstation");
        }
        private void entry_treppensaal_action(object eventdata) {
            this.SetDefaultDialogGroup("characters_arzt", "treppensaal");
        }
        /// <summary>
        /// Examine setup: mode, examine sequence and first hover text, all keyed by
        /// "characters_arzt".
        /// </summary>
        private void entry_ex1_action(object eventdata) {
            this.SetInteractionMode("characters_arzt", "examine");
            this.SetInteractionSequence("characters_arzt", "examine", "examineSequence01");
            this.SetCurrentMouseOverText("characters_arzt", "mouseOverText01");
        }
        /// <summary>
        /// Switches to "talk" and sets the examine sequence to the id "none". It registers
        /// talkSequence01 under "talk", swaps the hover text to mouseOverText02, and uses
        /// talkSequence03 as the no-topic sequence.
        /// </summary>
        private void entry_talk1_action(object eventdata) {
            this.SetInteractionMode("characters_arzt", "talk");
            this.SetInteractionSequence("characters_arzt", "examine", "none");
            this.SetInteractionSequence("characters_arzt", "talk", "talkSequence01");
            this.SetCurrentMouseOverText("characters_arzt", "mouseOverText02");
            this.SetNoTopicSequence("characters_arzt", "talkSequence03");
        }
        /// <summary>
        /// Replaces only the talk sequence with talkSequence02. Mode, hover text and no-topic
        /// sequence are not touched here.
        /// </summary>
        private void entry_talk2_action(object eventdata) {
            this.SetInteractionSequence("characters_arzt", "talk", "talkSequence02");
        }
        /// <summary>
        /// Places the character at the named position pos01; eventdata is ignored.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            this.SetLocation("characters_arzt", "pos01");
        }
        /// <summary>
        /// transition1, transition4 and transition5 all make the same StartDialog call.
        /// </summary>
        private void transition_transition1_action(object eventdata) {
            this.StartDialog("characters_arzt");
        }
        private void transition_transition4_action(object eventdata) {
            this.StartDialog("characters_arzt");
        }
        private void transition_transition5_action(object eventdata) {
            this.StartDialog("characters_arzt");
        }
        /// <summary>
        /// Unboxes eventdata to bool. null throws NullReferenceException, and a non-bool value
        /// throws InvalidCastException.
        /// </summary>
        private bool transition_transition_cond(object eventdata) {
            return (bool) eventdata;
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "entry_krankenstation_action":
                return entry_krankenstation_action;
            case "entry_treppensaal_action":
                return entry_treppensaal_action;
            case "entry_ex1_action":
                return entry_ex1_action;
            case "entry_talk1_action":
                return entry_talk1_action;
            case "entry_talk2_action":
                return entry_talk2_action;
            case "transition_transition_action":
                return transition_transition_action;
            case "transition_transition1_action":
                return transition_transition1_action;
            case "transition_transition4_action":
                return transition_transition4_action;
            case "transition_transition5_action":
                return transition_transition5_action;
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition_cond":
                return transition_transition_cond;
            }
            return null;
        }
    }
    /// <summary>
    /// Character logic with examined, unexamined and inactive setups, a move to pos01, and one bool
    /// condition.
    /// </summary>
    [System.Serializable]
    public class characters_baronin : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Changes only the examine sequence, to examineSequence02. Mode and hover text are not
        /// touched here.
        /// </summary>
        private void entry_examined_action(object eventdata) {
            this.SetInteractionSequence("characters_baronin", "examine", "examineSequence02");
        }
        /// <summary>
        /// Full examine setup: mode, examineSequence01 under "examine", and hover text.
        /// </summary>
        private void entry_unexamined_action(object eventdata) {
            this.SetInteractionMode("characters_baronin", "examine");
            this.SetInteractionSequence("characters_baronin", "examine", "examineSequence01");
            this.SetCurrentMouseOverText("characters_baronin", "mouseOverText01");
        }
        /// <summary>
        /// Only the mode becomes "none"; the stored sequence and hover text stay as they were.
        /// </summary>
        private void entry_inactive_action(object eventdata) {
            this.SetInteractionMode("characters_baronin", "none");
        }
        private void transition_transition_action(object eventdata) {
            this.SetLocation("characters_baronin", "pos01");
        }
        /// <summary>
        /// Unboxes eventdata; null or a non-bool value throws.
        /// </summary>
        private bool transition_transition_cond(object eventdata) {
            return (bool) eventdata;
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "entry_examined_action":
                return entry_examined_action;
            case "entry_unexamined_action":
                return entry_unexamined_action;
            case "entry_inactive_action":
                return entry_inactive_action;
            case "transition_transition_action":
                return transition_transition_action;
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition_cond":
                return transition_transition_cond;
            }
            return null;
        }
    }
    /// <summary>
    /// Character logic that sets an examine mode with hover text, swaps among three examine
    /// sequences, places the character at pos01, and can remove it from scenes.
    /// </summary>
    [System.Serializable]
    public class characters_butler : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Sets mode and hover text but no sequence. The examine sequence comes from
        /// entry_ex1_action, entry_ex2_action or entry_ex3_action, each of which replaces the one
        /// stored before.
        /// </summary>
        private void entry_tuer_action(object eventdata) {
            this.SetInteractionMode("characters_butler", "examine");
            this.SetCurrentMouseOverText("characters_butler", "mouseOverText01");
        }
        private void entry_ex1_action(object eventdata) {
            this.SetInteractionSequence("characters_butler", "examine", "examineSequence01");
        }
        private void entry_ex2_action(object eventdata) {
            this.SetInteractionSequence("characters_butler", "examine", "examineSequence02");
        }
        private void entry_ex3_action(object eventdata) {
            this.SetInteractionSequence("characters_butler", "examine", "examineSequence03");
        }
        /// <summary>
        /// Places the character at pos01; eventdata is ignored.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            this.SetLocation("characters_butler", "pos01");
        }
        /// <summary>
        /// Removes the character from scenes by its asset name; eventdata is ignored.
        /// </summary>
        private void transition_transition5_action(object eventdata) {
            this.RemoveFromScenes("characters_butler");
        }
        /// <summary>
        /// Unboxes eventdata to bool. null throws NullReferenceException, and a non-bool value
        /// throws InvalidCastException.
        /// </summary>
        private bool transition_transition1_cond(object eventdata) {
            return (bool) eventdata;
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
            case "entry_tuer_action":
                return entry_tuer_action;
            case "entry_ex1_action":
                return entry_ex1_action;
            case "entry_ex2_action":
                return entry_ex2_action;
            case "entry_ex3_action":
                return entry_ex3_action;
            case "transition_transition_action":
                return transition_transition_action;
            case "transition_transition5_action":
                return transition_transition5_action;
            }
            return null;
        }
        /// <summary>
        /// One condition; every other name returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
            case "transition_transition1_cond":
                return transition_transition1_cond;
            }
            return null;
        }
    }
}
