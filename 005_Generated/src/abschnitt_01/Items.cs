/*
 * Gives each named scene object its own LogicBase subclass whose private handlers call inherited
 * helpers to set interaction modes, interaction sequences and mouse-over texts, move the object
 * between scenes and inventory, change shots and send messages to other assets. Handlers are never
 * called by name in C#; GetActionDelegate and GetConditionDelegate map a handler name string to
 * the matching method and return null for any name they do not list, so each case label is the
 * only link between a caller and the code. Every handler takes an object eventdata argument, but
 * only the two condition methods read it, comparing it with another item's asset name. Objects
 * interact only through string asset names, as when the pencil item sends used_by with its own
 * name and the scissors condition accepts exactly that name.
 */
using System;
using GalsaNia.CSharpDataBinding;
using Generated;

namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_kabine_archaeologe_kabinentuer: one entry handler puts it in leave mode,
    /// and one transition handler changes shot and toggles two topics.
    /// </summary>
    [System.Serializable]
    public class items_a01_kabine_archaeologe_kabinentuer : LogicBase
    {
        /// <summary>
        /// Binds leaveSequence01 to the leave interaction and sets mouseOverText01 as hover text.
        /// Every call repeats the asset name as a literal, so renaming the asset means editing each
        /// literal in the class.
        /// </summary>
        void entry_door_action(object eventdata)
        {
            SetInteractionMode("items_a01_kabine_archaeologe_kabinentuer", "leave");
            SetInteractionSequence("items_a01_kabine_archaeologe_kabinentuer", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a01_kabine_archaeologe_kabinentuer", "mouseOverText01");
        }

        /// <summary>
        /// Calls GoToShot for shot_gang_kabinen in scenes_a01_grossraumwagon, then sends reactivate
        /// to one topic asset and deactivate to another, both with a null payload.
        /// </summary>
        void transition_undefined_action(object eventdata)
        {
            GoToShot("scenes_a01_grossraumwagon", "shot_gang_kabinen");
            SendToAsset("topics_archaeologe_top_a01_archaeologe_umsehen", "reactivate", null);
            SendToAsset("topics_archaeologe_top_a01_archaeologe_nichts", "deactivate", null);
        }


        /// <summary>
        /// Returns the private handler whose name equals delegateName. A name not listed here,
        /// including null (a C# switch on a null string matches no case), falls through and yields
        /// null rather than throwing, so a misspelt name fails silently.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_door_action":
                    return this.entry_door_action;
                case "transition_undefined_action":
                    return this.transition_undefined_action;
            }
            return null;
        }

        /// <summary>
        /// This object defines no conditions, so every lookup returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_kabine_archaeologe_knopf, which starts as an examinable scene object,
    /// moves into the inventory and is finally switched off and removed from it.
    /// </summary>
    [System.Serializable]
    public class items_a01_kabine_archaeologe_knopf : LogicBase
    {
        /// <summary>
        /// Sets examine mode with examineSequence01 on the examine interaction and mouseOverText01
        /// as hover text.
        /// </summary>
        void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a01_kabine_archaeologe_knopf", "examine");
            SetInteractionSequence("items_a01_kabine_archaeologe_knopf", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_kabine_archaeologe_knopf", "mouseOverText01");
        }

        /// <summary>
        /// On leaving the unexamined state the object is taken out of the scenes and then added to
        /// the inventory, both in this one handler.
        /// </summary>
        void exit_unexamined_action(object eventdata)
        {
            RemoveFromScenes("items_a01_kabine_archaeologe_knopf");
            AddItemToInventory("items_a01_kabine_archaeologe_knopf");
        }

        /// <summary>
        /// In the inventory the mode becomes use, while examineSequence02 replaces
        /// examineSequence01 on the examine interaction and the hover text changes to
        /// mouseOverText02.
        /// </summary>
        void entry_inventory_action(object eventdata)
        {
            SetInteractionMode("items_a01_kabine_archaeologe_knopf", "use");
            SetInteractionSequence("items_a01_kabine_archaeologe_knopf", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a01_kabine_archaeologe_knopf", "mouseOverText02");
        }

        /// <summary>
        /// Sets mode none and removes the item from the inventory, undoing the AddItemToInventory
        /// call of exit_unexamined_action.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_kabine_archaeologe_knopf", "none");
            RemoveItemFromInventory("items_a01_kabine_archaeologe_knopf");
        }

        /// <summary>
        /// Passes the object's own asset name to UseItem; nothing else happens here.
        /// </summary>
        void transition_undefined2_action(object eventdata)
        {
            UseItem("items_a01_kabine_archaeologe_knopf");
        }


        /// <summary>
        /// Exposes all five handlers of this class; the case strings must stay identical to the
        /// method names.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "exit_unexamined_action":
                    return this.exit_unexamined_action;
                case "entry_inventory_action":
                    return this.entry_inventory_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "transition_undefined2_action":
                    return this.transition_undefined2_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions here; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_kabine_archaeologe_schreibzeug with only two handlers: examinable, then
    /// switched off.
    /// </summary>
    [System.Serializable]
    public class items_a01_kabine_archaeologe_schreibzeug : LogicBase
    {
        /// <summary>
        /// Examine mode with examineSequence01 and mouseOverText01, the same pattern as the other
        /// examinable objects in this file.
        /// </summary>
        void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a01_kabine_archaeologe_schreibzeug", "examine");
            SetInteractionSequence("items_a01_kabine_archaeologe_schreibzeug", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_kabine_archaeologe_schreibzeug", "mouseOverText01");
        }

        /// <summary>
        /// Only sets mode none; unlike the inventory items, there is no inventory call to undo.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_kabine_archaeologe_schreibzeug", "none");
        }


        /// <summary>
        /// Maps the two handler names; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_off_action":
                    return this.entry_off_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_kabine_archaeologe_tasche, built like the schreibzeug class: examinable,
    /// then off.
    /// </summary>
    [System.Serializable]
    public class items_a01_kabine_archaeologe_tasche : LogicBase
    {
        /// <summary>
        /// Examine mode with examineSequence01 and mouseOverText01.
        /// </summary>
        void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a01_kabine_archaeologe_tasche", "examine");
            SetInteractionSequence("items_a01_kabine_archaeologe_tasche", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_kabine_archaeologe_tasche", "mouseOverText01");
        }

        /// <summary>
        /// Sets mode none and nothing else.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_kabine_archaeologe_tasche", "none");
        }


        /// <summary>
        /// Maps the two handler names; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_off_action":
                    return this.entry_off_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_kabine_archaeologe_waschschrank, again examinable and then off, with no
    /// inventory calls.
    /// </summary>
    [System.Serializable]
    public class items_a01_kabine_archaeologe_waschschrank : LogicBase
    {
        /// <summary>
        /// Examine mode with examineSequence01 and mouseOverText01.
        /// </summary>
        void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a01_kabine_archaeologe_waschschrank", "examine");
            SetInteractionSequence("items_a01_kabine_archaeologe_waschschrank", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_kabine_archaeologe_waschschrank", "mouseOverText01");
        }

        /// <summary>
        /// Sets mode none and nothing else.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_kabine_archaeologe_waschschrank", "none");
        }


        /// <summary>
        /// Maps the two handler names; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_off_action":
                    return this.entry_off_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_salonwagen_bleistift, which goes from examinable to takeable to
    /// inventory item and can be offered to the scissors object through a used_by message.
    /// </summary>
    [System.Serializable]
    public class items_a01_salonwagen_bleistift : LogicBase
    {
        /// <summary>
        /// Examine mode with examineSequence01 and mouseOverText01.
        /// </summary>
        void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_bleistift", "examine");
            SetInteractionSequence("items_a01_salonwagen_bleistift", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_bleistift", "mouseOverText01");
        }

        /// <summary>
        /// Switches to take mode, binds takeSequence01 to the take interaction and sets hover text
        /// mouseOverText02.
        /// </summary>
        void entry_takeable_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_bleistift", "take");
            SetInteractionSequence("items_a01_salonwagen_bleistift", "take", "takeSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_bleistift", "mouseOverText02");
        }

        /// <summary>
        /// Leaving the takeable state removes the object from the scenes and adds it to the
        /// inventory in one handler, as the knopf class does on leaving unexamined.
        /// </summary>
        void exit_takeable_action(object eventdata)
        {
            RemoveFromScenes("items_a01_salonwagen_bleistift");
            AddItemToInventory("items_a01_salonwagen_bleistift");
        }

        /// <summary>
        /// In the inventory the mode is use, examineSequence02 goes on the examine interaction, the
        /// hover text is mouseOverText03, and item01 is added to this object's interaction list.
        /// </summary>
        void entry_inventory_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_bleistift", "use");
            SetInteractionSequence("items_a01_salonwagen_bleistift", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a01_salonwagen_bleistift", "mouseOverText03");
            AddItemToInteractionList("items_a01_salonwagen_bleistift", "item01");
        }

        /// <summary>
        /// Sets mode none and removes the item from the inventory that exit_takeable_action added
        /// it to.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_bleistift", "none");
            RemoveItemFromInventory("items_a01_salonwagen_bleistift");
        }

        /// <summary>
        /// Passes the object's own asset name to UseItem.
        /// </summary>
        void transition_undefined2_action(object eventdata)
        {
            UseItem("items_a01_salonwagen_bleistift");
        }

        /// <summary>
        /// Sends used_by to items_a01_salonwagen_schere with this object's name as payload; the
        /// scissors condition transition_undefined1_cond returns true only for exactly this string,
        /// so both literals must stay in step.
        /// </summary>
        void transition_undefined4_action(object eventdata)
        {
            SendToAsset("items_a01_salonwagen_schere", "used_by", "items_a01_salonwagen_bleistift");
        }


        /// <summary>
        /// Exposes all seven handlers; the case strings must match the method names.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_takeable_action":
                    return this.entry_takeable_action;
                case "exit_takeable_action":
                    return this.exit_takeable_action;
                case "entry_inventory_action":
                    return this.entry_inventory_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "transition_undefined2_action":
                    return this.transition_undefined2_action;
                case "transition_undefined4_action":
                    return this.transition_undefined4_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_salonwagen_bonbonschale, which switches between examine and use settings
    /// and never touches the inventory.
    /// </summary>
    [System.Serializable]
    public class items_a01_salonwagen_bonbonschale : LogicBase
    {
        /// <summary>
        /// Examine mode with examineSequence01 and mouseOverText01.
        /// </summary>
        void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_bonbonschale", "examine");
            SetInteractionSequence("items_a01_salonwagen_bonbonschale", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_bonbonschale", "mouseOverText01");
        }

        /// <summary>
        /// Use mode with useSequence01 on the use interaction and hover text mouseOverText03.
        /// </summary>
        void entry_take_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_bonbonschale", "use");
            SetInteractionSequence("items_a01_salonwagen_bonbonschale", "use", "useSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_bonbonschale", "mouseOverText03");
        }

        /// <summary>
        /// Sets mode none and nothing else.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_bonbonschale", "none");
        }

        /// <summary>
        /// Returns to examine mode but with examineSequence02 and mouseOverText02 instead of the
        /// first examine settings.
        /// </summary>
        void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_bonbonschale", "examine");
            SetInteractionSequence("items_a01_salonwagen_bonbonschale", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a01_salonwagen_bonbonschale", "mouseOverText02");
        }


        /// <summary>
        /// Maps the four handler names; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_take_action":
                    return this.entry_take_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "entry_ex1_action":
                    return this.entry_ex1_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_salonwagen_graphitpulver, which starts inactive, enters the inventory
    /// and can be used or switched off.
    /// </summary>
    [System.Serializable]
    public class items_a01_salonwagen_graphitpulver : LogicBase
    {
        /// <summary>
        /// Use mode, hover text mouseOverText01 and examineSequence01 on the examine interaction;
        /// these calls touch different settings, so their order here differs from other classes
        /// without effect on the values set.
        /// </summary>
        void entry_inventory_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_graphitpulver", "use");
            SetCurrentMouseOverText("items_a01_salonwagen_graphitpulver", "mouseOverText01");
            SetInteractionSequence("items_a01_salonwagen_graphitpulver", "examine", "examineSequence01");
        }

        /// <summary>
        /// Adds the item to the inventory on leaving the inactive state; unlike the knopf and
        /// bleistift classes there is no RemoveFromScenes call.
        /// </summary>
        void exit_inactive_action(object eventdata)
        {
            AddItemToInventory("items_a01_salonwagen_graphitpulver");
        }

        /// <summary>
        /// Sets mode none and removes the item from the inventory.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_graphitpulver", "none");
            RemoveItemFromInventory("items_a01_salonwagen_graphitpulver");
        }

        /// <summary>
        /// Passes the object's own asset name to UseItem.
        /// </summary>
        void transition_undefined_action(object eventdata)
        {
            UseItem("items_a01_salonwagen_graphitpulver");
        }


        /// <summary>
        /// Maps the four handler names; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_inventory_action":
                    return this.entry_inventory_action;
                case "exit_inactive_action":
                    return this.exit_inactive_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "transition_undefined_action":
                    return this.transition_undefined_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_salonwagen_haarnadel, an inventory item whose removal from the inventory
    /// sits in a transition handler rather than in entry_off_action.
    /// </summary>
    [System.Serializable]
    public class items_a01_salonwagen_haarnadel : LogicBase
    {
        /// <summary>
        /// Adds the item to the inventory on leaving the inactive state, with no RemoveFromScenes
        /// call.
        /// </summary>
        void exit_inactive_action(object eventdata)
        {
            AddItemToInventory("items_a01_salonwagen_haarnadel");
        }

        /// <summary>
        /// Use mode, examineSequence01 on the examine interaction and hover text mouseOverText01.
        /// </summary>
        void entry_State__action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_haarnadel", "use");
            SetInteractionSequence("items_a01_salonwagen_haarnadel", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_haarnadel", "mouseOverText01");
        }

        /// <summary>
        /// Only replaces the examine sequence with examineSequence02; mode and hover text are not
        /// set here.
        /// </summary>
        void entry_State_1_action(object eventdata)
        {
            SetInteractionSequence("items_a01_salonwagen_haarnadel", "examine", "examineSequence02");
        }

        /// <summary>
        /// Sets mode none but, unlike the other inventory items in this file, does not call
        /// RemoveItemFromInventory.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_haarnadel", "none");
        }

        /// <summary>
        /// Passes the object's own asset name to UseItem.
        /// </summary>
        void transition_undefined5_action(object eventdata)
        {
            UseItem("items_a01_salonwagen_haarnadel");
        }

        /// <summary>
        /// The one place in this class that removes the item from the inventory.
        /// </summary>
        void transition_undefined1_action(object eventdata)
        {
            RemoveItemFromInventory("items_a01_salonwagen_haarnadel");
        }


        /// <summary>
        /// Exposes all six handlers, including the two transition handlers with different numeric
        /// suffixes.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "exit_inactive_action":
                    return this.exit_inactive_action;
                case "entry_State__action":
                    return this.entry_State__action;
                case "entry_State_1_action":
                    return this.entry_State_1_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "transition_undefined5_action":
                    return this.transition_undefined5_action;
                case "transition_undefined1_action":
                    return this.transition_undefined1_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_salonwagen_karamellbonbons, built the same way as the graphitpulver
    /// class.
    /// </summary>
    [System.Serializable]
    public class items_a01_salonwagen_karamellbonbons : LogicBase
    {
        /// <summary>
        /// Use mode, hover text mouseOverText01 and examineSequence01 on the examine interaction.
        /// </summary>
        void entry_inventory_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_karamellbonbons", "use");
            SetCurrentMouseOverText("items_a01_salonwagen_karamellbonbons", "mouseOverText01");
            SetInteractionSequence("items_a01_salonwagen_karamellbonbons", "examine", "examineSequence01");
        }

        /// <summary>
        /// Adds the item to the inventory on leaving the inactive state, with no RemoveFromScenes
        /// call.
        /// </summary>
        void exit_inactive_action(object eventdata)
        {
            AddItemToInventory("items_a01_salonwagen_karamellbonbons");
        }

        /// <summary>
        /// Sets mode none and removes the item from the inventory.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_karamellbonbons", "none");
            RemoveItemFromInventory("items_a01_salonwagen_karamellbonbons");
        }

        /// <summary>
        /// Passes the object's own asset name to UseItem.
        /// </summary>
        void transition_undefined_action(object eventdata)
        {
            UseItem("items_a01_salonwagen_karamellbonbons");
        }


        /// <summary>
        /// Maps the four handler names; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_inventory_action":
                    return this.entry_inventory_action;
                case "exit_inactive_action":
                    return this.exit_inactive_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "transition_undefined_action":
                    return this.transition_undefined_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_salonwagen_radio, with off, on and broken settings, whose two
    /// transitions report radio_an or radio_aus to tasks_persistent_01.
    /// </summary>
    [System.Serializable]
    public class items_a01_salonwagen_radio : LogicBase
    {
        /// <summary>
        /// Examine mode with examineSequence01 and mouseOverText01.
        /// </summary>
        void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_radio", "examine");
            SetInteractionSequence("items_a01_salonwagen_radio", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_radio", "mouseOverText01");
        }

        /// <summary>
        /// Sets mode none and nothing else.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_radio", "none");
        }

        /// <summary>
        /// Use mode, with examineSequence02 bound to the use interaction rather than the examine
        /// one, and hover text mouseOverText02.
        /// </summary>
        void entry_radio_aus_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_radio", "use");
            SetInteractionSequence("items_a01_salonwagen_radio", "use", "examineSequence02");
            SetCurrentMouseOverText("items_a01_salonwagen_radio", "mouseOverText02");
        }

        /// <summary>
        /// Binds examineSequence03 to use and sets mouseOverText03; unlike entry_radio_aus_action
        /// it sets no interaction mode.
        /// </summary>
        void entry_radio_an_action(object eventdata)
        {
            SetInteractionSequence("items_a01_salonwagen_radio", "use", "examineSequence03");
            SetCurrentMouseOverText("items_a01_salonwagen_radio", "mouseOverText03");
        }

        /// <summary>
        /// Back to examine mode with examineSequence04, reusing mouseOverText01 from the unexamined
        /// handler.
        /// </summary>
        void entry_antenne_abgebrochen_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_radio", "examine");
            SetInteractionSequence("items_a01_salonwagen_radio", "examine", "examineSequence04");
            SetCurrentMouseOverText("items_a01_salonwagen_radio", "mouseOverText01");
        }

        /// <summary>
        /// Sends radio_an with a null payload to the tasks_persistent_01 asset.
        /// </summary>
        void transition_undefined2_action(object eventdata)
        {
            SendToAsset("tasks_persistent_01", "radio_an", null);
        }

        /// <summary>
        /// Sends radio_aus with a null payload to the same asset; this and
        /// transition_undefined2_action differ only in the message name.
        /// </summary>
        void transition_undefined3_action(object eventdata)
        {
            SendToAsset("tasks_persistent_01", "radio_aus", null);
        }


        /// <summary>
        /// Exposes all seven handlers; the case strings must match the method names.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "entry_radio_aus_action":
                    return this.entry_radio_aus_action;
                case "entry_radio_an_action":
                    return this.entry_radio_an_action;
                case "entry_antenne_abgebrochen_action":
                    return this.entry_antenne_abgebrochen_action;
                case "transition_undefined2_action":
                    return this.transition_undefined2_action;
                case "transition_undefined3_action":
                    return this.transition_undefined3_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_salonwagen_schere, which accepts the pencil item through a used-by entry
    /// and a condition that checks the incoming item name.
    /// </summary>
    [System.Serializable]
    public class items_a01_salonwagen_schere : LogicBase
    {
        /// <summary>
        /// Besides the usual examine settings, adds usedByItem01 to the interaction list, binds
        /// usedBySequence01_01 to it and sets the conditioned hover text usedByMo01_01 for it,
        /// passing null as the last argument.
        /// </summary>
        void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_schere", "examine");
            SetInteractionSequence("items_a01_salonwagen_schere", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_schere", "mouseOverText01");
            AddItemToInteractionList("items_a01_salonwagen_schere", "usedByItem01");
            SetUsedByInteractionSequence("items_a01_salonwagen_schere", "usedByItem01", "usedBySequence01_01");
            SetCurrentMouseOverTextConditioned("items_a01_salonwagen_schere", "usedByMo01_01", "usedByItem01", null);
        }

        /// <summary>
        /// Only swaps the examine sequence to examineSequence02; mode, hover text and the used-by
        /// entry stay as set before.
        /// </summary>
        void entry_examined_action(object eventdata)
        {
			SetInteractionSequence("items_a01_salonwagen_schere", "examine", "examineSequence02");
        }

        /// <summary>
        /// Sets mode none and nothing else; the used-by entry is not removed here.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_schere", "none");
        }


        /// <summary>
        /// True only when eventdata is exactly the string items_a01_salonwagen_bleistift, the
        /// payload the pencil sends with used_by. A null eventdata casts to null and gives false,
        /// while a non-string object makes the cast throw InvalidCastException. Example:
        /// "items_a01_salonwagen_schluessel" gives false.
        /// </summary>
        bool transition_undefined1_cond(object eventdata)
        {
            return ((string)eventdata == "items_a01_salonwagen_bleistift");
        }


        /// <summary>
        /// Maps the three action handlers; the condition is reachable only through
        /// GetConditionDelegate.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_examined_action":
                    return this.entry_examined_action;
                case "entry_off_action":
                    return this.entry_off_action;
            }
            return null;
        }

        /// <summary>
        /// The only condition name listed is transition_undefined1_cond; any other name returns
        /// null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined1_cond":
                    return this.transition_undefined1_cond;
            }
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_salonwagen_schluessel, an inventory item with two alternative examine
    /// settings.
    /// </summary>
    [System.Serializable]
    public class items_a01_salonwagen_schluessel : LogicBase
    {
        /// <summary>
        /// Sets only use mode; sequence and hover text come from entry_ex1_action or
        /// entry_ex2_action.
        /// </summary>
        void entry_inventory_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_schluessel", "use");
        }

        /// <summary>
        /// Binds examineSequence01 to examine and sets mouseOverText01, without changing the mode.
        /// </summary>
        void entry_ex1_action(object eventdata)
        {
            SetInteractionSequence("items_a01_salonwagen_schluessel", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_schluessel", "mouseOverText01");
        }

        /// <summary>
        /// Same as entry_ex1_action but with examineSequence02 and mouseOverText02.
        /// </summary>
        void entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("items_a01_salonwagen_schluessel", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a01_salonwagen_schluessel", "mouseOverText02");
        }

        /// <summary>
        /// Adds the item to the inventory on leaving the inactive state, with no RemoveFromScenes
        /// call.
        /// </summary>
        void exit_inactive_action(object eventdata)
        {
            AddItemToInventory("items_a01_salonwagen_schluessel");
        }

        /// <summary>
        /// Sets mode none and removes the item from the inventory.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_schluessel", "none");
            RemoveItemFromInventory("items_a01_salonwagen_schluessel");
        }

        /// <summary>
        /// Passes the object's own asset name to UseItem.
        /// </summary>
        void transition_undefined2_action(object eventdata)
        {
            UseItem("items_a01_salonwagen_schluessel");
        }


        /// <summary>
        /// Exposes all six handlers; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_inventory_action":
                    return this.entry_inventory_action;
                case "entry_ex1_action":
                    return this.entry_ex1_action;
                case "entry_ex2_action":
                    return this.entry_ex2_action;
                case "exit_inactive_action":
                    return this.exit_inactive_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "transition_undefined2_action":
                    return this.transition_undefined2_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_salonwagen_schublade, which picks an examine sequence from a topic's
    /// spoken count, accepts the haarnadel item through a used-by entry and records an opened flag
    /// as a property.
    /// </summary>
    [System.Serializable]
    public class items_a01_salonwagen_schublade : LogicBase
    {
        /// <summary>
        /// Examine mode, but the sequence bound to examine is useSequence01; hover text
        /// mouseOverText01.
        /// </summary>
        void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_schublade", "examine");
            SetInteractionSequence("items_a01_salonwagen_schublade", "examine", "useSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_schublade", "mouseOverText01");
        }
        /// <summary>
        /// Sets mode none and nothing else.
        /// </summary>
        void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_schublade", "none");
        }
        /// <summary>
        /// Use mode with hover text mouseOverText03, examineSequence01 on examine and the literal
        /// "none" as the use sequence; then registers usedByItem01 with usedBySequence01_01 and the
        /// conditioned hover text usedByMo01_01.
        /// </summary>
        void entry_ex2_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_schublade", "use");
            SetCurrentMouseOverText("items_a01_salonwagen_schublade", "mouseOverText03");
            SetInteractionSequence("items_a01_salonwagen_schublade", "examine", "examineSequence01");
            SetInteractionSequence("items_a01_salonwagen_schublade", "use", "none");
            AddItemToInteractionList("items_a01_salonwagen_schublade", "usedByItem01");
            SetUsedByInteractionSequence("items_a01_salonwagen_schublade", "usedByItem01", "usedBySequence01_01");
            SetCurrentMouseOverTextConditioned("items_a01_salonwagen_schublade", "usedByMo01_01", "usedByItem01", null);
        }
        /// <summary>
        /// Use mode with examineSequence04 on the use interaction, and removes the usedByItem01
        /// entry that entry_ex2_action added.
        /// </summary>
        void entry_ex4_action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_schublade", "use");
            SetInteractionSequence("items_a01_salonwagen_schublade", "use", "examineSequence04");
            RemoveItemFromInteractionList("items_a01_salonwagen_schublade", "usedByItem01");
        }

        /// <summary>
        /// Reads SpokenCount of a topic asset as a float and plays examineSequence03 once it
        /// reaches 1, otherwise examineSequence02. Example: 0 or 0.5 plays examineSequence02; 1 or
        /// 3 plays examineSequence03.
        /// </summary>
        void transition_undefined1_action(object eventdata)
        {
            if (GetProperty<float>("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", "SpokenCount") >= 1)
            {
                PlaySequence("items_a01_salonwagen_schublade", "examineSequence03");
            }
            else
            {
                PlaySequence("items_a01_salonwagen_schublade", "examineSequence02");
            }
        }

        /// <summary>
        /// Sets the property geoffnet of this object to true; nothing in this file reads it back.
        /// </summary>
        void transition_undefined2_action(object eventdata)
        {
			SetProperty("items_a01_salonwagen_schublade", "geoffnet", true);
        }


        /// <summary>
        /// True only when eventdata is exactly the string items_a01_salonwagen_haarnadel; null
        /// gives false, and a non-string object makes the cast throw InvalidCastException.
        /// </summary>
        bool transition_undefined2_cond(object eventdata)
        {
            return ((string)eventdata == "items_a01_salonwagen_haarnadel");
        }


        /// <summary>
        /// Exposes all six action handlers; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return this.entry_unexamined_action;
                case "entry_off_action":
                    return this.entry_off_action;
                case "entry_ex2_action":
                    return this.entry_ex2_action;
                case "entry_ex4_action":
                    return this.entry_ex4_action;
                case "transition_undefined1_action":
                    return this.transition_undefined1_action;
                case "transition_undefined2_action":
                    return this.transition_undefined2_action;
            }
            return null;
        }

        /// <summary>
        /// The only condition name listed is transition_undefined2_cond; any other name returns
        /// null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined2_cond":
                    return this.transition_undefined2_cond;
            }
            return null;
        }
    }
}
namespace Generated.abschnitt_01
{
    /// <summary>
    /// Logic for items_a01_salonwagen_tuer_zum_grossraumwagon, set up in leave mode and changing
    /// shot on its transition.
    /// </summary>
    [System.Serializable]
    public class items_a01_salonwagen_tuer_zum_grossraumwagon : LogicBase
    {
        /// <summary>
        /// Leave mode with leaveSequence01 on the leave interaction and hover text mouseOverText01.
        /// </summary>
        void entry_State__action(object eventdata)
        {
            SetInteractionMode("items_a01_salonwagen_tuer_zum_grossraumwagon", "leave");
            SetInteractionSequence("items_a01_salonwagen_tuer_zum_grossraumwagon", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a01_salonwagen_tuer_zum_grossraumwagon", "mouseOverText01");
        }

        /// <summary>
        /// Goes to the same shot as the kabinentuer transition, shot_gang_kabinen in
        /// scenes_a01_grossraumwagon, but sends no topic messages.
        /// </summary>
        void transition_undefined_action(object eventdata)
        {
            GoToShot("scenes_a01_grossraumwagon", "shot_gang_kabinen");
        }


        /// <summary>
        /// Maps the two handler names; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_State__action":
                    return this.entry_State__action;
                case "transition_undefined_action":
                    return this.transition_undefined_action;
            }
            return null;
        }

        /// <summary>
        /// No conditions; always null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
