/*
 * Defines one logic class per game asset. Each class derives from LogicBase and declares no fields
 * of its own, so any state lives behind the inherited calls. A caller asks GetActionDelegate or
 * GetConditionDelegate for a handler by its exact method name. It gets back a new delegate bound
 * to this instance, or null when the name is not listed. The handlers only issue base-class calls:
 * they set interaction modes, sequences and mouse-over texts, move items into or out of the
 * inventory, switch scenes or shots, play sequences and message other assets. Assets refer to each
 * other only by string ids, so the compiler cannot check a misspelt id.
 */
using System;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_01
{
    /// <summary>
    /// Like every class here, this one is marked serializable but declares no fields, so only
    /// inherited state can travel with a serialized instance.
    /// </summary>
    [Serializable()]
    public class items_a01_salonwagen_tuer_zum_uebergang : LogicBase
    {
        /// <summary>
        /// Sets up this door in one step: mode "leave", the sequence registered for that mode, and
        /// the first mouse-over text key. The eventdata argument is ignored, as in most handlers in
        /// this file.
        /// </summary>
        private void entry_State__action(System.Object eventdata) {
            SetInteractionMode("items_a01_salonwagen_tuer_zum_uebergang", "leave");
            SetInteractionSequence("items_a01_salonwagen_tuer_zum_uebergang", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_tuer_zum_uebergang", "mouseOverText01");
        }
        /// <summary>
        /// Changes to the whole scene scenes_a01_uebergang. The matching door on the other side,
        /// items_a01_uebergang_tuer_zum_salonwagen, returns with GoToShot instead and names a
        /// specific shot.
        /// </summary>
        private void transition_undefined_action(System.Object eventdata) {
            GoToScene("scenes_a01_uebergang");
        }
        /// <summary>
        /// Maps a handler name to a fresh delegate bound to this instance's private method. The
        /// match is on the exact, case-sensitive string. Any other name, null included, falls
        /// through the switch and yields null rather than an exception.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_State__action": return new ActionDelegate(entry_State__action);
                case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
            }
            return null;
        }
        /// <summary>
        /// This asset has no condition handlers, so every lookup returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_salonwagen_zahnstocher : LogicBase
    {
        /// <summary>
        /// Once the item is in the inventory its mode becomes "use". Its sequence is still
        /// registered under the "examine" key, so the mode and the sequence's key differ on purpose
        /// of the calls as written.
        /// </summary>
        private void entry_inventory_action(System.Object eventdata) {
            SetInteractionMode("items_a01_salonwagen_zahnstocher", "use");
            SetCurrentMouseOverText("items_a01_salonwagen_zahnstocher", "mouseOverText01");
            SetInteractionSequence("items_a01_salonwagen_zahnstocher", "examine", "examineSequence01");
        }
        /// <summary>
        /// Puts the item into the inventory when the inactive state is left.
        /// transition_undefined3_action below makes the same call, so either path adds the item.
        /// </summary>
        private void exit_inactive_action(System.Object eventdata) {
            AddItemToInventory("items_a01_salonwagen_zahnstocher");
        }
        /// <summary>
        /// Switches interaction off, then takes the item out of the inventory. Neither call depends
        /// on eventdata.
        /// </summary>
        private void entry_tmp_off_action(System.Object eventdata) {
            SetInteractionMode("items_a01_salonwagen_zahnstocher", "none");
            RemoveItemFromInventory("items_a01_salonwagen_zahnstocher");
        }
        /// <summary>
        /// Triggers the base class's UseItem for this asset's own id.
        /// </summary>
        private void transition_undefined_action(System.Object eventdata) {
            UseItem("items_a01_salonwagen_zahnstocher");
        }
        private void transition_undefined3_action(System.Object eventdata) {
            AddItemToInventory("items_a01_salonwagen_zahnstocher");
        }
        /// <summary>
        /// Recognises five names. This list is the only place in the class that links a name to its
        /// private method, so a renamed method must be renamed here as well.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_inventory_action": return new ActionDelegate(entry_inventory_action);
                case "exit_inactive_action": return new ActionDelegate(exit_inactive_action);
                case "entry_tmp_off_action": return new ActionDelegate(entry_tmp_off_action);
                case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
                case "transition_undefined3_action": return new ActionDelegate(transition_undefined3_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_salonwagen_zahnstocherglas : LogicBase
    {
        /// <summary>
        /// Starting configuration: examine mode, the first examine sequence and the first
        /// mouse-over text.
        /// </summary>
        private void entry_unexamined_action(System.Object eventdata) {
            SetInteractionMode("items_a01_salonwagen_zahnstocherglas", "examine");
            SetInteractionSequence("items_a01_salonwagen_zahnstocherglas", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_zahnstocherglas", "mouseOverText01");
        }
        /// <summary>
        /// Makes the same single call as entry_tmp_off_zahnstocher_action. Which of the two runs
        /// depends only on the name the caller looks up.
        /// </summary>
        private void entry_off_action(System.Object eventdata) {
            SetInteractionMode("items_a01_salonwagen_zahnstocherglas", "none");
        }
        /// <summary>
        /// Switches to "use" with its own use sequence and the second mouse-over text key. This is
        /// the only handler here that sets mouseOverText02.
        /// </summary>
        private void entry_kein_zahnstocher_action(System.Object eventdata) {
            SetInteractionMode("items_a01_salonwagen_zahnstocherglas", "use");
            SetInteractionSequence("items_a01_salonwagen_zahnstocherglas", "use", "useSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_zahnstocherglas", "mouseOverText02");
        }
        private void entry_tmp_off_zahnstocher_action(System.Object eventdata) {
            SetInteractionMode("items_a01_salonwagen_zahnstocherglas", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
                case "entry_off_action": return new ActionDelegate(entry_off_action);
                case "entry_kein_zahnstocher_action": return new ActionDelegate(entry_kein_zahnstocher_action);
                case "entry_tmp_off_zahnstocher_action": return new ActionDelegate(entry_tmp_off_zahnstocher_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_salonwagen_zeitung : LogicBase
    {
        private void entry_inventory_action(System.Object eventdata) {
            // Sets examine mode but registers the examine sequence under the literal name "none".
            // The sequence actually played on a transition is picked by scene in
            // transition_undefined2_action.
            SetInteractionMode("items_a01_salonwagen_zeitung", "examine");
            SetCurrentMouseOverText("items_a01_salonwagen_zeitung", "mouseOverText01");
            SetInteractionSequence("items_a01_salonwagen_zeitung", "examine", "none");
        }
        private void exit_inactive_action(System.Object eventdata) {
            AddItemToInventory("items_a01_salonwagen_zeitung");
        }
        /// <summary>
        /// Unlike transition_undefined3_action, this handler both disables interaction and removes
        /// the item from the inventory.
        /// </summary>
        private void entry_off_action(System.Object eventdata) {
            SetInteractionMode("items_a01_salonwagen_zeitung", "none");
            RemoveItemFromInventory("items_a01_salonwagen_zeitung");
        }
        /// <summary>
        /// Chooses the sequence by comparing the id returned by GetCurrentScene with ordinal string
        /// equality. Example: in scenes_a01_uebergang it plays seq01. In any other scene, or if the
        /// call returns null, it plays examineSequence01.
        /// </summary>
        private void transition_undefined2_action(System.Object eventdata) {
            if (GetCurrentScene()=="scenes_a01_uebergang") {
                PlaySequence("items_a01_salonwagen_zeitung", "seq01");
            }
            else {
                PlaySequence("items_a01_salonwagen_zeitung", "examineSequence01");
            }
        }
        /// <summary>
        /// Removes the item from the inventory without touching its interaction mode.
        /// </summary>
        private void transition_undefined3_action(System.Object eventdata) {
            RemoveItemFromInventory("items_a01_salonwagen_zeitung");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_inventory_action": return new ActionDelegate(entry_inventory_action);
                case "exit_inactive_action": return new ActionDelegate(exit_inactive_action);
                case "entry_off_action": return new ActionDelegate(entry_off_action);
                case "transition_undefined2_action": return new ActionDelegate(transition_undefined2_action);
                case "transition_undefined3_action": return new ActionDelegate(transition_undefined3_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_uebergang_holzpistole : LogicBase
    {
        /// <summary>
        /// Uses the same inventory pattern as the other carried items: mode "use", the first
        /// mouse-over text, and an examine sequence.
        /// </summary>
        private void entry_inventory_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_holzpistole", "use");
            SetCurrentMouseOverText("items_a01_uebergang_holzpistole", "mouseOverText01");
            SetInteractionSequence("items_a01_uebergang_holzpistole", "examine", "examineSequence01");
        }
        /// <summary>
        /// Adds the item to the inventory when the inactive state is left.
        /// </summary>
        private void exit_inactive_action(System.Object eventdata) {
            AddItemToInventory("items_a01_uebergang_holzpistole");
        }
        private void entry_off_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_holzpistole", "none");
            RemoveItemFromInventory("items_a01_uebergang_holzpistole");
        }
        private void transition_undefined_action(System.Object eventdata) {
            UseItem("items_a01_uebergang_holzpistole");
        }
        /// <summary>
        /// Marks the asset as carried by setting its "inventory" property to true through
        /// SetProperty. This is a different route from the AddItemToInventory call in
        /// exit_inactive_action.
        /// </summary>
        private void transition_undefined2_action(System.Object eventdata) {
            SetProperty("items_a01_uebergang_holzpistole", "inventory", true);
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_inventory_action": return new ActionDelegate(entry_inventory_action);
                case "exit_inactive_action": return new ActionDelegate(exit_inactive_action);
                case "entry_off_action": return new ActionDelegate(entry_off_action);
                case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
                case "transition_undefined2_action": return new ActionDelegate(transition_undefined2_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_uebergang_leiter : LogicBase
    {
        /// <summary>
        /// Only two handlers exist, examinable and off. There are no transition handlers, so this
        /// asset changes nothing beyond its own interaction settings.
        /// </summary>
        private void entry_unexamined_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_leiter", "examine");
            SetInteractionSequence("items_a01_uebergang_leiter", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_uebergang_leiter", "mouseOverText01");
        }
        private void entry_off_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_leiter", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
                case "entry_off_action": return new ActionDelegate(entry_off_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_uebergang_tuer_zum_salonwagen : LogicBase
    {
        /// <summary>
        /// Sets up the door's leave mode, leave sequence and first mouse-over text.
        /// </summary>
        private void entry_State__action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_tuer_zum_salonwagen", "leave");
            SetInteractionSequence("items_a01_uebergang_tuer_zum_salonwagen", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a01_uebergang_tuer_zum_salonwagen", "mouseOverText01");
        }
        /// <summary>
        /// Moves to shot salonwagen_hinten of scenes_a01_salonwagen first, whatever the property
        /// holds. It then reads a Boolean property owned by another asset,
        /// items_a01_grossraumwagon_tuer_zum_salonwagen. Only when that property is true is the
        /// message verschwunden sent to characters_arzt, with a null payload.
        /// </summary>
        private void transition_undefined_action(System.Object eventdata) {
            GoToShot("scenes_a01_salonwagen", "salonwagen_hinten");
            if (GetProperty<System.Boolean>("items_a01_grossraumwagon_tuer_zum_salonwagen", "zusammengestossen")) {
                SendToAsset("characters_arzt", "verschwunden", null);
            }
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_State__action": return new ActionDelegate(entry_State__action);
                case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_uebergang_tuer_zum_transportwagon : LogicBase
    {
        /// <summary>
        /// The first leave variant sets mode, the leaveSequence01 sequence and the mouse-over text.
        /// </summary>
        private void entry_leave1_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_tuer_zum_transportwagon", "leave");
            SetInteractionSequence("items_a01_uebergang_tuer_zum_transportwagon", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a01_uebergang_tuer_zum_transportwagon", "mouseOverText01");
        }
        /// <summary>
        /// Keeps mode "leave" but registers the sequence under the literal name "none". It sets no
        /// mouse-over text, so this handler does not replace any text set earlier by
        /// entry_leave1_action.
        /// </summary>
        private void entry_leave2_3_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_tuer_zum_transportwagon", "leave");
            SetInteractionSequence("items_a01_uebergang_tuer_zum_transportwagon", "leave", "none");
        }
        /// <summary>
        /// Changes to the whole scene scenes_a01_transportwagon.
        /// </summary>
        private void transition_undefined_action(System.Object eventdata) {
            GoToScene("scenes_a01_transportwagon");
        }
        /// <summary>
        /// Picks between two leave sequences by the count of active topics in group "default" of
        /// characters_ermittler. Example: a count of 1 or 2 plays leaveSequence03, while 0 plays
        /// leaveSequence02.
        /// </summary>
        private void transition_undefined1_action(System.Object eventdata) {
            if( GetActiveGroupTopicCount("characters_ermittler","default")>=1) {
                PlaySequence("items_a01_uebergang_tuer_zum_transportwagon", "leaveSequence03");
            }
            else {
                PlaySequence("items_a01_uebergang_tuer_zum_transportwagon", "leaveSequence02");
            }
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_leave1_action": return new ActionDelegate(entry_leave1_action);
                case "entry_leave2_3_action": return new ActionDelegate(entry_leave2_3_action);
                case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
                case "transition_undefined1_action": return new ActionDelegate(transition_undefined1_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_uebergang_werkzeugkasten : LogicBase
    {
        /// <summary>
        /// Starting configuration: examine mode with examineSequence01 and the first mouse-over
        /// text.
        /// </summary>
        private void entry_unexamined_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_werkzeugkasten", "examine");
            SetInteractionSequence("items_a01_uebergang_werkzeugkasten", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_uebergang_werkzeugkasten", "mouseOverText01");
        }
        /// <summary>
        /// Switches to "use" with useSequence01 and the second mouse-over text key.
        /// </summary>
        private void entry_use_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_werkzeugkasten", "use");
            SetInteractionSequence("items_a01_uebergang_werkzeugkasten", "use", "useSequence01");
            SetCurrentMouseOverText("items_a01_uebergang_werkzeugkasten", "mouseOverText02");
        }
        private void entry_off_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_werkzeugkasten", "none");
        }
        /// <summary>
        /// Restores examine mode with a second examine sequence and registers two usedBy entries.
        /// For each entry it adds the entry to the interaction list, assigns the entry's own
        /// sequence, and sets a mouse-over text conditioned on that entry with null as the last
        /// argument. The add always comes before the two settings for the same entry.
        /// </summary>
        private void entry_ex2_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_werkzeugkasten", "examine");
            SetInteractionSequence("items_a01_uebergang_werkzeugkasten", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a01_uebergang_werkzeugkasten", "mouseOverText01");
            AddItemToInteractionList("items_a01_uebergang_werkzeugkasten", "usedByItem01");
            SetUsedByInteractionSequence("items_a01_uebergang_werkzeugkasten", "usedByItem01", "usedBySequence01_01");
            SetCurrentMouseOverTextConditioned("items_a01_uebergang_werkzeugkasten", "usedByMo01_01", "usedByItem01", null);
            AddItemToInteractionList("items_a01_uebergang_werkzeugkasten", "usedByItem02");
            SetUsedByInteractionSequence("items_a01_uebergang_werkzeugkasten", "usedByItem02", "usedBySequence02_01");
            SetCurrentMouseOverTextConditioned("items_a01_uebergang_werkzeugkasten", "usedByMo02_01", "usedByItem02", null);
        }
        /// <summary>
        /// Moves on to examineSequence03 and removes only usedByItem01 from the interaction list.
        /// usedByItem02, together with the sequence and text set in entry_ex2_action, is left in
        /// place.
        /// </summary>
        private void entry_ex3_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_werkzeugkasten", "examine");
            SetInteractionSequence("items_a01_uebergang_werkzeugkasten", "examine", "examineSequence03");
            SetCurrentMouseOverText("items_a01_uebergang_werkzeugkasten", "mouseOverText01");
            RemoveItemFromInteractionList("items_a01_uebergang_werkzeugkasten", "usedByItem01");
        }
        /// <summary>
        /// Returns true only when eventdata equals the id items_a01_salonwagen_schluessel. The cast
        /// expects a string. Null passes the cast and compares false, while any non-string object
        /// throws InvalidCastException.
        /// </summary>
        private System.Boolean transition_undefined2_cond(System.Object eventdata) {
            return ((System.String)(eventdata))=="items_a01_salonwagen_schluessel";
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
                case "entry_use_action": return new ActionDelegate(entry_use_action);
                case "entry_off_action": return new ActionDelegate(entry_off_action);
                case "entry_ex2_action": return new ActionDelegate(entry_ex2_action);
                case "entry_ex3_action": return new ActionDelegate(entry_ex3_action);
            }
            return null;
        }
        /// <summary>
        /// This is the one asset in the file that exposes a condition handler. Any other name
        /// returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_undefined2_cond": return new ConditionDelegate(transition_undefined2_cond);
            }
            return null;
        }
    }

    [Serializable()]
    public class items_a01_uebergang_zange : LogicBase
    {
        /// <summary>
        /// Uses the same inventory pattern as the other carried items: mode "use", the first
        /// mouse-over text, and an examine sequence.
        /// </summary>
        private void entry_inventory_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_zange", "use");
            SetCurrentMouseOverText("items_a01_uebergang_zange", "mouseOverText01");
            SetInteractionSequence("items_a01_uebergang_zange", "examine", "examineSequence01");
        }
        /// <summary>
        /// Adds the item to the inventory when the inactive state is left.
        /// </summary>
        private void exit_inactive_action(System.Object eventdata) {
            AddItemToInventory("items_a01_uebergang_zange");
        }
        private void entry_off_action(System.Object eventdata) {
            SetInteractionMode("items_a01_uebergang_zange", "none");
            RemoveItemFromInventory("items_a01_uebergang_zange");
        }
        /// <summary>
        /// Triggers the base class's UseItem for this asset's own id.
        /// </summary>
        private void transition_undefined_action(System.Object eventdata) {
            UseItem("items_a01_uebergang_zange");
        }
        /// <summary>
        /// Sends the message zange to characters_ohi with a null payload. The item's own state is
        /// left unchanged.
        /// </summary>
        private void transition_undefined2_action(System.Object eventdata) {
            SendToAsset("characters_ohi", "zange", null);
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_inventory_action": return new ActionDelegate(entry_inventory_action);
                case "exit_inactive_action": return new ActionDelegate(exit_inactive_action);
                case "entry_off_action": return new ActionDelegate(entry_off_action);
                case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
                case "transition_undefined2_action": return new ActionDelegate(transition_undefined2_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_zeitung_artikel_cleopatra : LogicBase
    {
        /// <summary>
        /// Follows the same two-state pattern as the other newspaper articles: examinable at first,
        /// off afterwards.
        /// </summary>
        private void entry_unexamined_action(System.Object eventdata) {
            SetInteractionMode("items_a01_zeitung_artikel_cleopatra", "examine");
            SetInteractionSequence("items_a01_zeitung_artikel_cleopatra", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_zeitung_artikel_cleopatra", "mouseOverText01");
        }
        private void entry_off_action(System.Object eventdata) {
            SetInteractionMode("items_a01_zeitung_artikel_cleopatra", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
                case "entry_off_action": return new ActionDelegate(entry_off_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_zeitung_artikel_formel1 : LogicBase
    {
        /// <summary>
        /// Uses the same examinable-then-off pattern, with only the asset id differing.
        /// </summary>
        private void entry_unexamined_action(System.Object eventdata) {
            SetInteractionMode("items_a01_zeitung_artikel_formel1", "examine");
            SetInteractionSequence("items_a01_zeitung_artikel_formel1", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_zeitung_artikel_formel1", "mouseOverText01");
        }
        private void entry_off_action(System.Object eventdata) {
            SetInteractionMode("items_a01_zeitung_artikel_formel1", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
                case "entry_off_action": return new ActionDelegate(entry_off_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_zeitung_ausgang : LogicBase
    {
        /// <summary>
        /// Sets up only the leave configuration. No transition handler is registered, so this class
        /// itself never changes scene.
        /// </summary>
        private void entry_State__action(System.Object eventdata) {
            SetInteractionMode("items_a01_zeitung_ausgang", "leave");
            SetInteractionSequence("items_a01_zeitung_ausgang", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a01_zeitung_ausgang", "mouseOverText01");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_State__action": return new ActionDelegate(entry_State__action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_zeitung_diebstahl_in_london : LogicBase
    {
        /// <summary>
        /// Starting configuration: examine mode, the first examine sequence and the first
        /// mouse-over text.
        /// </summary>
        private void entry_unexamined_action(System.Object eventdata) {
            SetInteractionMode("items_a01_zeitung_diebstahl_in_london", "examine");
            SetInteractionSequence("items_a01_zeitung_diebstahl_in_london", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_zeitung_diebstahl_in_london", "mouseOverText01");
        }
        /// <summary>
        /// Besides switching interaction off, sets the Boolean property gelesen to true. Such a
        /// property can later be read with GetProperty, in the way the door handler above reads
        /// another asset's property.
        /// </summary>
        private void entry_off_action(System.Object eventdata) {
            SetInteractionMode("items_a01_zeitung_diebstahl_in_london", "none");
            SetProperty("items_a01_zeitung_diebstahl_in_london", "gelesen", true);
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
                case "entry_off_action": return new ActionDelegate(entry_off_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_a01_zeitung_werbung : LogicBase
    {
        /// <summary>
        /// Uses the same examinable-then-off pattern as the articles above.
        /// </summary>
        private void entry_unexamined_action(System.Object eventdata) {
            SetInteractionMode("items_a01_zeitung_werbung", "examine");
            SetInteractionSequence("items_a01_zeitung_werbung", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_zeitung_werbung", "mouseOverText01");
        }
        private void entry_off_action(System.Object eventdata) {
            SetInteractionMode("items_a01_zeitung_werbung", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
                case "entry_off_action": return new ActionDelegate(entry_off_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_hinterdiebar : LogicBase
    {
        /// <summary>
        /// The start state sets all three interaction settings, with leaveSequence01.
        /// </summary>
        private void entry_start_action(System.Object eventdata) {
            SetInteractionMode("items_hinterdiebar", "leave");
            SetInteractionSequence("items_hinterdiebar", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_hinterdiebar", "mouseOverText01");
        }
        /// <summary>
        /// Replaces only the leave sequence, now leaveSequence02. This handler does not set the
        /// mode or the mouse-over text.
        /// </summary>
        private void entry_normal_action(System.Object eventdata) {
            SetInteractionSequence("items_hinterdiebar", "leave", "leaveSequence02");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_start_action": return new ActionDelegate(entry_start_action);
                case "entry_normal_action": return new ActionDelegate(entry_normal_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_starter : LogicBase
    {
        /// <summary>
        /// Sets mode "leave" and nothing else: no sequence and no mouse-over text are registered
        /// here.
        /// </summary>
        private void entry_start_action(System.Object eventdata) {
            SetInteractionMode("items_starter", "leave");
        }
        /// <summary>
        /// Enters the default shot of scenes_a01_grossraumwagon.
        /// </summary>
        private void transition_undefined_action(System.Object eventdata) {
            GoToShot("scenes_a01_grossraumwagon", "default");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_start_action": return new ActionDelegate(entry_start_action);
                case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class items_verlassediebar : LogicBase
    {
        /// <summary>
        /// Sets up the single door state: leave mode, leaveSequence01 and the first mouse-over
        /// text.
        /// </summary>
        private void entry_door_action(System.Object eventdata) {
            SetInteractionMode("items_verlassediebar", "leave");
            SetInteractionSequence("items_verlassediebar", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_verlassediebar", "mouseOverText01");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_door_action": return new ActionDelegate(entry_door_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

    [Serializable()]
    public class scenes_a01_brieftasche : LogicBase
    {
        /// <summary>
        /// Forwards the incoming eventdata to this same asset id under the message enter.
        /// transition_undefined3_action does the same with leave. These two are the only handlers
        /// in the file that pass eventdata on rather than ignoring it.
        /// </summary>
        private void transition_undefined2_action(System.Object eventdata) {
            SendToAsset("scenes_a01_brieftasche", "enter", eventdata);
        }
        private void transition_undefined3_action(System.Object eventdata) {
            SendToAsset("scenes_a01_brieftasche", "leave", eventdata);
        }
        /// <summary>
        /// Plays seq01 of this scene asset and ignores eventdata.
        /// </summary>
        private void transition_undefined4_action(System.Object eventdata) {
            PlaySequence("scenes_a01_brieftasche", "seq01");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_undefined2_action": return new ActionDelegate(transition_undefined2_action);
                case "transition_undefined3_action": return new ActionDelegate(transition_undefined3_action);
                case "transition_undefined4_action": return new ActionDelegate(transition_undefined4_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }

}
