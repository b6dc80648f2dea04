/*
 * Defines one logic class per scene, item or character asset. Each class derives from LogicBase
 * and drives the game only through base-class calls keyed by literal string ids. Each class maps a
 * fixed set of action names to private methods in GetActionDelegate, and every
 * GetConditionDelegate returns null for any name. The actions set interaction modes, sequences,
 * mouse-over texts, locations, visual states, properties, inventory and scene membership. Several
 * actions send string messages to other assets or change scene, for example scenes_a05_auto moving
 * play to scenes_a05_pier and then messaging characters_ermittler. No class declares fields; every
 * value changed here is handed to a base method.
 */
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for the items_a05_pier_opernglas asset. Every base call below passes that id as a
    /// literal string, so renaming the class does not change which asset the calls address.
    /// Serializable marks the type for .NET serializers; the class declares no fields of its own.
    /// </summary>
    [System.Serializable()]
    public class items_a05_pier_opernglas : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Sets the kiste_gesehen property on this item to true, then switches it to examine mode
        /// with examineSequence02 and mouseOverText02. The mode passed to SetInteractionSequence is
        /// the same examine string just made current. Like every action in this file, it ignores
        /// eventdata.
        /// </summary>
        private void entry_inventory_action(object eventdata) {
            base.SetProperty("items_a05_pier_opernglas", "kiste_gesehen", true);
            base.SetInteractionMode("items_a05_pier_opernglas", "examine");
            base.SetInteractionSequence("items_a05_pier_opernglas", "examine", "examineSequence02");
            base.SetCurrentMouseOverText("items_a05_pier_opernglas", "mouseOverText02");
        }
        /// <summary>
        /// Turns interaction off and takes the item out of the inventory in one step. Most other
        /// off actions here only set the mode or remove from scenes; this one removes from the
        /// inventory.
        /// </summary>
        private void entry_off_action(object eventdata) {
            base.SetInteractionMode("items_a05_pier_opernglas", "none");
            base.RemoveItemFromInventory("items_a05_pier_opernglas");
        }
        /// <summary>
        /// Puts the item in take mode. The sequence argument is the literal string none rather than
        /// a named sequence as in the examine actions. The mouse-over text moves on to
        /// mouseOverText03.
        /// </summary>
        private void entry_take_action(object eventdata) {
            base.SetInteractionMode("items_a05_pier_opernglas", "take");
            base.SetInteractionSequence("items_a05_pier_opernglas", "take", "none");
            base.SetCurrentMouseOverText("items_a05_pier_opernglas", "mouseOverText03");
        }
        /// <summary>
        /// Places the item at pos01 and touches nothing else, so mode and texts stay as they were.
        /// </summary>
        private void transition_undefined_action(object eventdata) {
            base.SetLocation("items_a05_pier_opernglas", "pos01");
        }
        /// <summary>
        /// Moves the item from the scene to the inventory. It first sends the message opernglas
        /// with a null payload to scenes_a05_pier, then removes the item from scenes, then adds it
        /// to the inventory, in that order within one action.
        /// </summary>
        private void transition_undefined1_action(object eventdata) {
            base.SendToAsset("scenes_a05_pier", "opernglas", null);
            base.RemoveFromScenes("items_a05_pier_opernglas");
            base.AddItemToInventory("items_a05_pier_opernglas");
        }
        /// <summary>
        /// Resolves an action name to a delegate bound to this instance. A C# string switch
        /// compares exactly and case-sensitively, so each case must equal its method name character
        /// for character. Any other name, including null, matches no case and returns null. Every
        /// call builds a new delegate object, so two lookups of the same name give distinct
        /// references.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_inventory_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_inventory_action);
                case "entry_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
                case "entry_take_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_take_action);
                case "transition_undefined_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined_action);
                case "transition_undefined1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined1_action);
            }
            return null;
        }
        /// <summary>
        /// No condition names are recognized here: the lookup returns null whatever string is
        /// passed.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for items_a05_pier_wagen_der_baronin, with three actions and no conditions.
    /// </summary>
    [System.Serializable()]
    public class items_a05_pier_wagen_der_baronin : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Enters examine mode with examineSequence01 and mouseOverText01. The
        /// items_a05_pier_opernglas examine action uses the 02 pair instead.
        /// </summary>
        private void entry_examined_action(object eventdata) {
            base.SetInteractionMode("items_a05_pier_wagen_der_baronin", "examine");
            base.SetInteractionSequence("items_a05_pier_wagen_der_baronin", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a05_pier_wagen_der_baronin", "mouseOverText01");
        }
        /// <summary>
        /// Only clears the mode to none. The asset stays in scenes and keeps its location.
        /// </summary>
        private void entry_off_action(object eventdata) {
            base.SetInteractionMode("items_a05_pier_wagen_der_baronin", "none");
        }
        /// <summary>
        /// Places the asset at pos01 without changing mode or text.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            base.SetLocation("items_a05_pier_wagen_der_baronin", "pos01");
        }
        /// <summary>
        /// Three names map to three methods; any other name yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_examined_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_examined_action);
                case "entry_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for items_a05_pier_zugang_zum_schiff: an examine state plus four leave sequences,
    /// leaveSequence01 to leaveSequence04. Three entry actions set mode, sequence and text
    /// together, two set only the leave sequence, and one only clears the mode.
    /// </summary>
    [System.Serializable()]
    public class items_a05_pier_zugang_zum_schiff : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Starts in examine mode with examineSequence01 and mouseOverText01.
        /// </summary>
        private void entry_unexamined_action(object eventdata) {
            base.SetInteractionMode("items_a05_pier_zugang_zum_schiff", "examine");
            base.SetInteractionSequence("items_a05_pier_zugang_zum_schiff", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a05_pier_zugang_zum_schiff", "mouseOverText01");
        }
        /// <summary>
        /// Switches to leave mode with leaveSequence01 and replaces the examine text with
        /// mouseOverText02.
        /// </summary>
        private void entry_leave1_action(object eventdata) {
            base.SetInteractionMode("items_a05_pier_zugang_zum_schiff", "leave");
            base.SetInteractionSequence("items_a05_pier_zugang_zum_schiff", "leave", "leaveSequence01");
            base.SetCurrentMouseOverText("items_a05_pier_zugang_zum_schiff", "mouseOverText02");
        }
        /// <summary>
        /// Selects leaveSequence04 under the leave mode key; leaveSequence02 is set by
        /// entry_leave2_action. The current mode and mouse-over text are not touched, so they stay
        /// as the previous action left them.
        /// </summary>
        private void entry_leave_02_action(object eventdata) {
            base.SetInteractionSequence("items_a05_pier_zugang_zum_schiff", "leave", "leaveSequence04");
        }
        /// <summary>
        /// Clears the mode to none while leaving the asset in scenes.
        /// </summary>
        private void entry_off_action(object eventdata) {
            base.SetInteractionMode("items_a05_pier_zugang_zum_schiff", "none");
        }
        /// <summary>
        /// Selects leaveSequence02 under the leave key and changes nothing else, so mode and text
        /// come from whatever action ran before.
        /// </summary>
        private void entry_leave2_action(object eventdata) {
            base.SetInteractionSequence("items_a05_pier_zugang_zum_schiff", "leave", "leaveSequence02");
        }
        /// <summary>
        /// Sets the whole leave triple again, this time with leaveSequence03. Mode and text
        /// therefore match entry_leave1_action whatever ran before.
        /// </summary>
        private void entry_leave3_action(object eventdata) {
            base.SetInteractionMode("items_a05_pier_zugang_zum_schiff", "leave");
            base.SetInteractionSequence("items_a05_pier_zugang_zum_schiff", "leave", "leaveSequence03");
            base.SetCurrentMouseOverText("items_a05_pier_zugang_zum_schiff", "mouseOverText02");
        }
        /// <summary>
        /// Six names map to six methods. The switch is the only route from a name to these private
        /// methods, so a new action needs both a method and a case here.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_unexamined_action);
                case "entry_leave1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_leave1_action);
                case "entry_leave_02_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_leave_02_action);
                case "entry_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
                case "entry_leave2_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_leave2_action);
                case "entry_leave3_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_leave3_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for items_a05_shotchange_autofrau: a two-action asset offering a single leave
    /// interaction and an off state.
    /// </summary>
    [System.Serializable()]
    public class items_a05_shotchange_autofrau : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Sets leave mode with leaveSequence01 and mouseOverText01.
        /// </summary>
        private void entry_door_action(object eventdata) {
            base.SetInteractionMode("items_a05_shotchange_autofrau", "leave");
            base.SetInteractionSequence("items_a05_shotchange_autofrau", "leave", "leaveSequence01");
            base.SetCurrentMouseOverText("items_a05_shotchange_autofrau", "mouseOverText01");
        }
        /// <summary>
        /// Clears the mode to none and leaves the asset in scenes.
        /// </summary>
        private void entry_off_action(object eventdata) {
            base.SetInteractionMode("items_a05_shotchange_autofrau", "none");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_door_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_door_action);
                case "entry_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for items_a05_spinte_links. Its shape matches items_a05_spint_rechts, but the two ids
    /// are spelled differently beyond the side suffix, so each string must be kept exactly as
    /// written.
    /// </summary>
    [System.Serializable()]
    public class items_a05_spinte_links : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Examine mode with examineSequence01 and mouseOverText01. Nothing here moves the asset or
        /// sets a property.
        /// </summary>
        private void entry_unexamined_action(object eventdata) {
            base.SetInteractionMode("items_a05_spinte_links", "examine");
            base.SetInteractionSequence("items_a05_spinte_links", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a05_spinte_links", "mouseOverText01");
        }
        /// <summary>
        /// Clears the mode to none only.
        /// </summary>
        private void entry_off_action(object eventdata) {
            base.SetInteractionMode("items_a05_spinte_links", "none");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_unexamined_action);
                case "entry_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for items_a05_spint_rechts, with the same two actions as items_a05_spinte_links under
    /// its own id.
    /// </summary>
    [System.Serializable()]
    public class items_a05_spint_rechts : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Examine mode with examineSequence01 and mouseOverText01.
        /// </summary>
        private void entry_unexamined_action(object eventdata) {
            base.SetInteractionMode("items_a05_spint_rechts", "examine");
            base.SetInteractionSequence("items_a05_spint_rechts", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a05_spint_rechts", "mouseOverText01");
        }
        /// <summary>
        /// Clears the mode to none; the asset stays in scenes.
        /// </summary>
        private void entry_off_action(object eventdata) {
            base.SetInteractionMode("items_a05_spint_rechts", "none");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_unexamined_action);
                case "entry_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for items_starter, which holds the step that changes play to scenes_a05_auto.
    /// </summary>
    [System.Serializable()]
    public class items_starter : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Sets only the leave mode. No sequence or mouse-over text is assigned here, so those keep
        /// whatever values they had.
        /// </summary>
        private void entry_State__action(object eventdata) {
            base.SetInteractionMode("items_starter", "leave");
        }
        /// <summary>
        /// Changes scene to scenes_a05_auto. That scene's own class can in turn change to
        /// scenes_a05_pier.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            base.GoToScene("scenes_a05_auto");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_State__action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_State__action);
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for items_trigger_baronin_ohnmacht. One transition sends ohnmacht_baronin to
    /// scenes_a05_pier, and its off action removes the trigger from scenes.
    /// </summary>
    [System.Serializable()]
    public class items_trigger_baronin_ohnmacht : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Leave mode with the literal sequence none and mouseOverText01.
        /// </summary>
        private void entry_trigger_action(object eventdata) {
            base.SetInteractionMode("items_trigger_baronin_ohnmacht", "leave");
            base.SetInteractionSequence("items_trigger_baronin_ohnmacht", "leave", "none");
            base.SetCurrentMouseOverText("items_trigger_baronin_ohnmacht", "mouseOverText01");
        }
        /// <summary>
        /// Removes the trigger from scenes. Unlike most off actions here, it does not set the mode
        /// to none.
        /// </summary>
        private void entry_off_action(object eventdata) {
            base.RemoveFromScenes("items_trigger_baronin_ohnmacht");
        }
        /// <summary>
        /// Sends ohnmacht_baronin with a null payload to scenes_a05_pier; no state on this trigger
        /// changes.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            base.SendToAsset("scenes_a05_pier", "ohnmacht_baronin", null);
        }
        /// <summary>
        /// Positions the trigger at pos01.
        /// </summary>
        private void transition_transition1_action(object eventdata) {
            base.SetLocation("items_trigger_baronin_ohnmacht", "pos01");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_trigger_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_trigger_action);
                case "entry_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition_action);
                case "transition_transition1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition1_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for items_trigger_dunkle_ecke: an examine state, an off state and a removal.
    /// </summary>
    [System.Serializable()]
    public class items_trigger_dunkle_ecke : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Examine mode with mouseOverText01. Its sequence id is seq01 rather than an
        /// examineSequence name like the other examine actions.
        /// </summary>
        private void entry_examined_action(object eventdata) {
            base.SetInteractionMode("items_trigger_dunkle_ecke", "examine");
            base.SetInteractionSequence("items_trigger_dunkle_ecke", "examine", "seq01");
            base.SetCurrentMouseOverText("items_trigger_dunkle_ecke", "mouseOverText01");
        }
        /// <summary>
        /// Sets mode none only; the trigger is still in scenes after this.
        /// </summary>
        private void entry_off_action(object eventdata) {
            base.SetInteractionMode("items_trigger_dunkle_ecke", "none");
        }
        /// <summary>
        /// Removes the trigger from scenes. This transition does the removal, since
        /// entry_off_action only disables interaction.
        /// </summary>
        private void transition_transition1_action(object eventdata) {
            base.RemoveFromScenes("items_trigger_dunkle_ecke");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_examined_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_examined_action);
                case "entry_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
                case "transition_transition1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition1_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for scenes_a05_auto. The scene classes share a pattern: one transition sends enter and
    /// another sends leave to the scene itself, one enqueues seq01, and the rest reach other
    /// assets.
    /// </summary>
    [System.Serializable()]
    public class scenes_a05_auto : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Sends enter to this same scene asset with a null payload.
        /// </summary>
        private void transition_transition5_action(object eventdata) {
            base.SendToAsset("scenes_a05_auto", "enter", null);
        }
        /// <summary>
        /// Sends leave to this same scene asset with a null payload.
        /// </summary>
        private void transition_transition6_action(object eventdata) {
            base.SendToAsset("scenes_a05_auto", "leave", null);
        }
        /// <summary>
        /// Queues seq01 on this scene through EnqueueSequence.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            base.EnqueueSequence("scenes_a05_auto", "seq01");
        }
        /// <summary>
        /// Sends dialog to characters_ermittler. That class has entry actions that set its default
        /// dialog group to auto or pier.
        /// </summary>
        private void transition_transition3_action(object eventdata) {
            base.SendToAsset("characters_ermittler", "dialog", null);
        }
        /// <summary>
        /// Changes scene to scenes_a05_pier, then sends am_pier_angekommen to characters_ermittler.
        /// The scene change is issued before the message.
        /// </summary>
        private void transition_transition4_action(object eventdata) {
            base.GoToScene("scenes_a05_pier");
            base.SendToAsset("characters_ermittler", "am_pier_angekommen", null);
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition5_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition5_action);
                case "transition_transition6_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition6_action);
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition_action);
                case "transition_transition3_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition3_action);
                case "transition_transition4_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition4_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for scenes_a05_frachtraum. It only messages itself and enqueues two sequences, seq01
    /// and seq02, without reaching any other asset.
    /// </summary>
    [System.Serializable()]
    public class scenes_a05_frachtraum : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Sends enter to this scene.
        /// </summary>
        private void transition_transition4_action(object eventdata) {
            base.SendToAsset("scenes_a05_frachtraum", "enter", null);
        }
        /// <summary>
        /// Sends leave to this scene.
        /// </summary>
        private void transition_transition5_action(object eventdata) {
            base.SendToAsset("scenes_a05_frachtraum", "leave", null);
        }
        /// <summary>
        /// Queues seq01.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            base.EnqueueSequence("scenes_a05_frachtraum", "seq01");
        }
        /// <summary>
        /// Queues seq02 through the same EnqueueSequence call as seq01.
        /// </summary>
        private void transition_transition3_action(object eventdata) {
            base.EnqueueSequence("scenes_a05_frachtraum", "seq02");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition4_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition4_action);
                case "transition_transition5_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition5_action);
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition_action);
                case "transition_transition3_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition3_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for scenes_a05_nebendeck, shaped like the car scene but with characters_kapitaen as
    /// the dialog target.
    /// </summary>
    [System.Serializable()]
    public class scenes_a05_nebendeck : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Sends enter to this scene.
        /// </summary>
        private void transition_transition4_action(object eventdata) {
            base.SendToAsset("scenes_a05_nebendeck", "enter", null);
        }
        /// <summary>
        /// Sends leave to this scene.
        /// </summary>
        private void transition_transition5_action(object eventdata) {
            base.SendToAsset("scenes_a05_nebendeck", "leave", null);
        }
        /// <summary>
        /// Queues seq01.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            base.EnqueueSequence("scenes_a05_nebendeck", "seq01");
        }
        /// <summary>
        /// Sends dialog with a null payload to characters_kapitaen.
        /// </summary>
        private void transition_transition3_action(object eventdata) {
            base.SendToAsset("characters_kapitaen", "dialog", null);
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition4_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition4_action);
                case "transition_transition5_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition5_action);
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition_action);
                case "transition_transition3_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition3_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for scenes_a05_pier, the largest scene class here with nine actions. It has self enter
    /// and leave messages and a dialog message to characters_ermittler. Four sequences are queued
    /// with EnqueueSequence (seq01, seq02, seq05, seq06) and two are started with PlaySequence
    /// (seq03, seq04).
    /// </summary>
    [System.Serializable()]
    public class scenes_a05_pier : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Sends enter to this scene.
        /// </summary>
        private void transition_transition8_action(object eventdata) {
            base.SendToAsset("scenes_a05_pier", "enter", null);
        }
        /// <summary>
        /// Sends leave to this scene.
        /// </summary>
        private void transition_transition9_action(object eventdata) {
            base.SendToAsset("scenes_a05_pier", "leave", null);
        }
        /// <summary>
        /// Queues seq01.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            base.EnqueueSequence("scenes_a05_pier", "seq01");
        }
        /// <summary>
        /// Sends dialog to characters_ermittler, as the car scene also does.
        /// </summary>
        private void transition_transition3_action(object eventdata) {
            base.SendToAsset("characters_ermittler", "dialog", null);
        }
        /// <summary>
        /// Queues seq06.
        /// </summary>
        private void transition_transition4_action(object eventdata) {
            base.EnqueueSequence("scenes_a05_pier", "seq06");
        }
        /// <summary>
        /// Queues seq02 and then sets the baronin_ohnmacht property on this scene to true. Nothing
        /// in this file sets it back to false.
        /// </summary>
        private void transition_transition5_action(object eventdata) {
            base.EnqueueSequence("scenes_a05_pier", "seq02");
            base.SetProperty("scenes_a05_pier", "baronin_ohnmacht", true);
        }
        /// <summary>
        /// Queues seq05.
        /// </summary>
        private void transition_undefined_action(object eventdata) {
            base.EnqueueSequence("scenes_a05_pier", "seq05");
        }
        /// <summary>
        /// Uses PlaySequence rather than EnqueueSequence for seq04. These are distinct base
        /// methods, so swapping one for the other changes which base path handles the sequence.
        /// </summary>
        private void transition_transition7_action(object eventdata) {
            base.PlaySequence("scenes_a05_pier", "seq04");
        }
        /// <summary>
        /// Starts seq03 through PlaySequence, like seq04.
        /// </summary>
        private void transition_undefined1_action(object eventdata) {
            base.PlaySequence("scenes_a05_pier", "seq03");
        }
        /// <summary>
        /// Maps nine names. The transition_undefined keys are ordinary strings and need exact
        /// matches like the rest.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition8_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition8_action);
                case "transition_transition9_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition9_action);
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition_action);
                case "transition_transition3_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition3_action);
                case "transition_transition4_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition4_action);
                case "transition_transition5_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition5_action);
                case "transition_undefined_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined_action);
                case "transition_transition7_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition7_action);
                case "transition_undefined1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined1_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for characters_arzt. It has an examine state, a talk state, a temporary off that only
    /// disables interaction and a full off that removes the character from scenes.
    /// characters_junge_frau sends it activate.
    /// </summary>
    [System.Serializable()]
    public class characters_arzt : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Examine mode with examineSequence01 and mouseOverText01.
        /// </summary>
        private void entry_ex1_action(object eventdata) {
            base.SetInteractionMode("characters_arzt", "examine");
            base.SetInteractionSequence("characters_arzt", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("characters_arzt", "mouseOverText01");
        }
        /// <summary>
        /// Talk mode with talkSequence01; the mouse-over text becomes mouseOverText02.
        /// </summary>
        private void entry_talk_action(object eventdata) {
            base.SetInteractionMode("characters_arzt", "talk");
            base.SetInteractionSequence("characters_arzt", "talk", "talkSequence01");
            base.SetCurrentMouseOverText("characters_arzt", "mouseOverText02");
        }
        /// <summary>
        /// Sets mode none but keeps the character in scenes, unlike entry_off_action.
        /// </summary>
        private void entry_tmp_off_action(object eventdata) {
            base.SetInteractionMode("characters_arzt", "none");
        }
        /// <summary>
        /// Removes the character from scenes without touching its mode.
        /// </summary>
        private void entry_off_action(object eventdata) {
            base.RemoveFromScenes("characters_arzt");
        }
        /// <summary>
        /// Starts this character's dialog.
        /// </summary>
        private void transition_transition3_action(object eventdata) {
            base.StartDialog("characters_arzt");
        }
        /// <summary>
        /// Sets gespraech_beendet to true and moves the character to pos02, both in this one
        /// action.
        /// </summary>
        private void transition_transition5_action(object eventdata) {
            base.SetProperty("characters_arzt", "gespraech_beendet", true);
            base.SetLocation("characters_arzt", "pos02");
        }
        /// <summary>
        /// Moves the character to pos01 and sets visual state wartendOhneHut.
        /// </summary>
        private void transition_transition6_action(object eventdata) {
            base.SetLocation("characters_arzt", "pos01");
            base.SetVisualState("characters_arzt", "wartendOhneHut");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_ex1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_ex1_action);
                case "entry_talk_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_talk_action);
                case "entry_tmp_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_tmp_off_action);
                case "entry_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
                case "transition_transition3_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition3_action);
                case "transition_transition5_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition5_action);
                case "transition_transition6_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition6_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for characters_baronin. It has four transitions and no entry actions, so it never sets
    /// an interaction mode itself.
    /// </summary>
    [System.Serializable()]
    public class characters_baronin : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Places the character at pos01.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            base.SetLocation("characters_baronin", "pos01");
        }
        /// <summary>
        /// Removes the character from scenes.
        /// </summary>
        private void transition_transition1_action(object eventdata) {
            base.RemoveFromScenes("characters_baronin");
        }
        /// <summary>
        /// Starts this character's dialog.
        /// </summary>
        private void transition_undefined_action(object eventdata) {
            base.StartDialog("characters_baronin");
        }
        /// <summary>
        /// Sets ohi_eingeladen to true on this character; no action here resets it.
        /// </summary>
        private void transition_undefined1_action(object eventdata) {
            base.SetProperty("characters_baronin", "ohi_eingeladen", true);
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition_action);
                case "transition_transition1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition1_action);
                case "transition_undefined_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined_action);
                case "transition_undefined1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined1_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for characters_butler: a placement at pos01 and a removal from scenes.
    /// </summary>
    [System.Serializable()]
    public class characters_butler : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Places the character at pos01.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            base.SetLocation("characters_butler", "pos01");
        }
        /// <summary>
        /// Removes the character from scenes.
        /// </summary>
        private void transition_transition1_action(object eventdata) {
            base.RemoveFromScenes("characters_butler");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition_action);
                case "transition_transition1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition1_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for characters_ermittler. It has an interaction setup, two entry actions that choose a
    /// default dialog group, two transitions that both start dialog, and a removal. scenes_a05_auto
    /// and scenes_a05_pier send it dialog, and the car scene also sends am_pier_angekommen.
    /// </summary>
    [System.Serializable()]
    public class characters_ermittler : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Sets talk mode, assigns examineSequence01 under the examine key and sets
        /// mouseOverText01. It also passes noTalk01 to SetNoTopicSequence.
        /// </summary>
        private void entry_State1_action(object eventdata) {
            base.SetInteractionMode("characters_ermittler", "talk");
            base.SetInteractionSequence("characters_ermittler", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("characters_ermittler", "mouseOverText01");
            base.SetNoTopicSequence("characters_ermittler", "noTalk01");
        }
        /// <summary>
        /// Sets the default dialog group to auto. Whichever of this and entry_dialog_pier_action
        /// ran last leaves its group as the default.
        /// </summary>
        private void entry_dialog_auto_action(object eventdata) {
            base.SetDefaultDialogGroup("characters_ermittler", "auto");
        }
        /// <summary>
        /// Sets the default dialog group to pier.
        /// </summary>
        private void entry_dialog_pier_action(object eventdata) {
            base.SetDefaultDialogGroup("characters_ermittler", "pier");
        }
        /// <summary>
        /// Has the same body as transition_transition2_action, so either name has the same effect.
        /// </summary>
        private void transition_transition1_action(object eventdata) {
            base.StartDialog("characters_ermittler");
        }
        private void transition_transition2_action(object eventdata) {
            base.StartDialog("characters_ermittler");
        }
        /// <summary>
        /// Removes the character from scenes.
        /// </summary>
        private void transition_undefined_action(object eventdata) {
            base.RemoveFromScenes("characters_ermittler");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_State1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_State1_action);
                case "entry_dialog_auto_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_dialog_auto_action);
                case "entry_dialog_pier_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_dialog_pier_action);
                case "transition_transition1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition1_action);
                case "transition_transition2_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition2_action);
                case "transition_undefined_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
namespace Generated.abschnitt_05 {
    /// <summary>
    /// Logic for characters_junge_frau. It counts koffer_count upward and, on one transition, sends
    /// activate to characters_arzt.
    /// </summary>
    [System.Serializable()]
    public class characters_junge_frau : GalsaNia.CSharpDataBinding.LogicBase {
        /// <summary>
        /// Examine mode with examineSequence01 and mouseOverText01.
        /// </summary>
        private void entry_ex1_action(object eventdata) {
            base.SetInteractionMode("characters_junge_frau", "examine");
            base.SetInteractionSequence("characters_junge_frau", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("characters_junge_frau", "mouseOverText01");
        }
        /// <summary>
        /// Sets mode none and keeps the character in scenes.
        /// </summary>
        private void entry_tmp_off_action(object eventdata) {
            base.SetInteractionMode("characters_junge_frau", "none");
        }
        /// <summary>
        /// Removes the character from scenes.
        /// </summary>
        private void transition_transition3_action(object eventdata) {
            base.RemoveFromScenes("characters_junge_frau");
        }
        /// <summary>
        /// Starts this character's dialog.
        /// </summary>
        private void transition_transition4_action(object eventdata) {
            base.StartDialog("characters_junge_frau");
        }
        /// <summary>
        /// Reads koffer_count as a float and writes back one more, for example a stored 2 becomes
        /// 3. The read and the write are separate base calls. A float holds whole numbers exactly
        /// up to 16,777,216; past that, adding 1F no longer changes the value.
        /// </summary>
        private void transition_transition5_action(object eventdata) {
            base.SetProperty("characters_junge_frau", "koffer_count", (base.GetProperty<float>("characters_junge_frau", "koffer_count") + 1F));
        }
        /// <summary>
        /// Moves the character to pos01 with visual state imAuto, then sends activate with a null
        /// payload to characters_arzt.
        /// </summary>
        private void transition_transition6_action(object eventdata) {
            base.SetLocation("characters_junge_frau", "pos01");
            base.SetVisualState("characters_junge_frau", "imAuto");
            base.SendToAsset("characters_arzt", "activate", null);
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_ex1_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_ex1_action);
                case "entry_tmp_off_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_tmp_off_action);
                case "transition_transition3_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition3_action);
                case "transition_transition4_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition4_action);
                case "transition_transition5_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition5_action);
                case "transition_transition6_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_transition6_action);
            }
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
