/*
 * Connects named behaviours for one game section's items, scenes, characters and dialogue
 * sequences to C# code. Each class derives from LogicBase and exposes its private action and
 * condition methods only through two string-keyed lookups, GetActionDelegate and
 * GetConditionDelegate. These return a new delegate for a known name and null for any other name.
 * Action methods ignore their event argument and pass fixed strings to LogicBase helpers, most
 * often with the calling class's own name first, so each class addresses the asset of the same
 * name; the sequence classes instead address other assets. Classes link to each other only through
 * matching strings, such as SendToAsset messages whose text matches an entry-method name in the
 * receiving class. No class here declares a field, so any state these calls change is held behind
 * the LogicBase helpers.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_12
{
    /// <summary>
    /// Crate item with the most logic in this file: examine and use states, a used-by hook for
    /// another item, two transitions that use the item, and the only condition here that reads the
    /// event data. [Serializable] with no fields of its own means a serialized instance carries
    /// only whatever LogicBase holds.
    /// </summary>
    [Serializable()]
    public class items_a12_bahnhof_holzkiste : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// First examine state. It sets the examine mode, sequence and hover text, then registers
        /// "usedByItem01" and binds a used-by sequence and a conditioned hover text to that same
        /// key. The last two calls name the key the first one adds, so renaming it means changing
        /// all three strings together.
        /// </summary>
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_holzkiste", "examine");
            SetInteractionSequence("items_a12_bahnhof_holzkiste", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a12_bahnhof_holzkiste", "mouseOverText01");
            AddItemToInteractionList("items_a12_bahnhof_holzkiste", "usedByItem01");
            SetUsedByInteractionSequence("items_a12_bahnhof_holzkiste", "usedByItem01", "usedBySequence01_01");
            SetCurrentMouseOverTextConditioned("items_a12_bahnhof_holzkiste", "usedByMo01_01", "usedByItem01");
        }
        
        /// <summary>
        /// Only swaps the examine sequence to "examineSequence02". This method does not touch the
        /// mode, the hover text or the used-by entry set in entry_ex1_action.
        /// </summary>
        private void entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("items_a12_bahnhof_holzkiste", "examine", "examineSequence02");
        }
        
        /// <summary>
        /// Switches the mode to "use" with its own sequence and a second hover text. The used-by
        /// registration from entry_ex1_action is neither repeated nor removed here.
        /// </summary>
        private void entry_use1_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_holzkiste", "use");
            SetInteractionSequence("items_a12_bahnhof_holzkiste", "use", "useSequence01");
            SetCurrentMouseOverText("items_a12_bahnhof_holzkiste", "mouseOverText02");
        }
        
        /// <summary>
        /// Combined state: the mode becomes "use", yet both the examine and the use sequences are
        /// replaced. The crate therefore gets its third examine sequence and second use sequence in
        /// one step, with a third hover text.
        /// </summary>
        private void entry_use2_ex3_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_holzkiste", "use");
            SetInteractionSequence("items_a12_bahnhof_holzkiste", "examine", "examineSequence03");
            SetInteractionSequence("items_a12_bahnhof_holzkiste", "use", "useSequence02");
            SetCurrentMouseOverText("items_a12_bahnhof_holzkiste", "mouseOverText03");
        }
        
        /// <summary>
        /// Only sets the mode to "none"; the sequences, hover texts and used-by entry are left as
        /// they are.
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_holzkiste", "none");
        }
        
        /// <summary>
        /// transition2 and transition5 make the same UseItem call on this crate. They are separate
        /// methods with separate names, so editing one leaves the other unchanged.
        /// </summary>
        private void transition_transition2_action(object eventdata)
        {
            UseItem("items_a12_bahnhof_holzkiste");
        }
        
        private void transition_transition5_action(object eventdata)
        {
            UseItem("items_a12_bahnhof_holzkiste");
        }
        
        #endregion
        
        #region Condition Methods
        /// <summary>
        /// Guard for transition4: true only when the event data is exactly the string
        /// "items_a12_bahnhof_armeemesser", compared ordinally and case-sensitively. Null event
        /// data casts to a null string and compares false. Event data that is not a string makes
        /// the cast throw InvalidCastException rather than return false.
        /// </summary>
        private bool transition_transition4_cond(Object eventdata)
        {
            return (String)eventdata == "items_a12_bahnhof_armeemesser";
        }

        #endregion
        /// <summary>
        /// Resolves a name to a bound method. Each case string equals its method name exactly, so
        /// renaming a method means changing its case label and the name callers pass. An unknown
        /// name, null included, falls to default and returns null without throwing. Every call
        /// creates a new ActionDelegate bound to this instance, so two lookups give delegates that
        /// are equal but not the same reference.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "entry_use1_action":
                    return new ActionDelegate(this.entry_use1_action);
                case "entry_use2_ex3_action":
                    return new ActionDelegate(this.entry_use2_ex3_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "transition_transition2_action":
                    return new ActionDelegate(this.transition_transition2_action);
                case "transition_transition5_action":
                    return new ActionDelegate(this.transition_transition5_action);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Only "transition_transition4_cond" resolves; every other name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "transition_transition4_cond":
                    return new ConditionDelegate(this.transition_transition4_cond);
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Kiosk item with the two-state pattern that muelleimer and zeitung repeat. An unexamined
    /// entry turns on examine mode with the first sequence and hover text, and an off entry sets
    /// the mode to "none".
    /// </summary>
    [Serializable()]
    public class items_a12_bahnhof_kiosk : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// The mode and the sequence use the same key, "examine", so the sequence registered here
        /// belongs to the mode this call switches to.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_kiosk", "examine");
            SetInteractionSequence("items_a12_bahnhof_kiosk", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a12_bahnhof_kiosk", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            // Only the mode is changed; the examine sequence and hover text set earlier are not
            // cleared here.
            SetInteractionMode("items_a12_bahnhof_kiosk", "none");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        /// <summary>
        /// Two names resolve; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                default:
                    return null;
            }
        }
        /// <summary>
        /// This class has no conditions. The switch holds only a default, so every name, including
        /// null, returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Same two-state pattern as items_a12_bahnhof_kiosk; only the asset name differs.
    /// </summary>
    [Serializable()]
    public class items_a12_bahnhof_muelleimer : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_muelleimer", "examine");
            SetInteractionSequence("items_a12_bahnhof_muelleimer", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a12_bahnhof_muelleimer", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_muelleimer", "none");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Same two-state pattern as the kiosk, plus a third state that replaces the examine sequence.
    /// </summary>
    [Serializable()]
    public class items_a12_bahnhof_transportwagen : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_transportwagen", "examine");
            SetInteractionSequence("items_a12_bahnhof_transportwagen", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a12_bahnhof_transportwagen", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_transportwagen", "none");
        }
        
        /// <summary>
        /// Only replaces the examine sequence with "examineSequence02". If this state is entered
        /// before entry_unexamined_action has run, nothing here turns on examine mode or sets a
        /// hover text.
        /// </summary>
        private void entry_State__action(object eventdata)
        {
            SetInteractionSequence("items_a12_bahnhof_transportwagen", "examine", "examineSequence02");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "entry_State__action":
                    return new ActionDelegate(this.entry_State__action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Door with two examine states and no off state, so nothing in this class sets the mode to
    /// "none".
    /// </summary>
    [Serializable()]
    public class items_a12_bahnhof_wagontuer_grossraumwagen : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// Sets up examine mode with the first sequence and hover text. entry_ex1b_action then
        /// relies on this mode still being active.
        /// </summary>
        private void entry_ex1a_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_wagontuer_grossraumwagen", "examine");
            SetInteractionSequence("items_a12_bahnhof_wagontuer_grossraumwagen", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a12_bahnhof_wagontuer_grossraumwagen", "mouseOverText01");
        }
        
        /// <summary>
        /// Only swaps the examine sequence; the mode and hover text come from entry_ex1a_action.
        /// </summary>
        private void entry_ex1b_action(object eventdata)
        {
            SetInteractionSequence("items_a12_bahnhof_wagontuer_grossraumwagen", "examine", "examineSequence02");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_ex1a_action":
                    return new ActionDelegate(this.entry_ex1a_action);
                case "entry_ex1b_action":
                    return new ActionDelegate(this.entry_ex1b_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Door with an examine state followed by a use state. Like the other door, it has no off
    /// state.
    /// </summary>
    [Serializable()]
    public class items_a12_bahnhof_wagontuer_salonwagen : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_wagontuer_salonwagen", "examine");
            SetInteractionSequence("items_a12_bahnhof_wagontuer_salonwagen", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a12_bahnhof_wagontuer_salonwagen", "mouseOverText01");
        }
        
        /// <summary>
        /// Switches the mode to "use" with its own sequence and a second hover text. The examine
        /// sequence from the unexamined state is not removed here.
        /// </summary>
        private void entry_use_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_wagontuer_salonwagen", "use");
            SetInteractionSequence("items_a12_bahnhof_wagontuer_salonwagen", "use", "useSequence01");
            SetCurrentMouseOverText("items_a12_bahnhof_wagontuer_salonwagen", "mouseOverText02");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
                case "entry_use_action":
                    return new ActionDelegate(this.entry_use_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Same two-state pattern as items_a12_bahnhof_kiosk, for the asset named
    /// items_a12_bahnhof_zeitung.
    /// </summary>
    [Serializable()]
    public class items_a12_bahnhof_zeitung : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_zeitung", "examine");
            SetInteractionSequence("items_a12_bahnhof_zeitung", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a12_bahnhof_zeitung", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a12_bahnhof_zeitung", "none");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Envelope item whose inventory presence follows its states. It is added when it leaves the
    /// state named inactive and removed when it enters off. The sequence class
    /// sequences_butler_top_a12_butler_treffpunkt_venedig_tseq sends this asset the message
    /// "activate".
    /// </summary>
    [Serializable()]
    public class items_a12_kabine_briefumschlag_nachricht : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// The hover text is set before the sequence here, unlike most classes. The calls name
        /// different settings and do not depend on each other's results.
        /// </summary>
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("items_a12_kabine_briefumschlag_nachricht", "examine");
            SetCurrentMouseOverText("items_a12_kabine_briefumschlag_nachricht", "mouseOverText01");
            SetInteractionSequence("items_a12_kabine_briefumschlag_nachricht", "examine", "examineSequence01");
        }
        
        /// <summary>
        /// The second examine state changes both the sequence and the hover text but keeps the mode
        /// set by entry_ex1_action.
        /// </summary>
        private void entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("items_a12_kabine_briefumschlag_nachricht", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a12_kabine_briefumschlag_nachricht", "mouseOverText02");
        }
        
        /// <summary>
        /// Named as the exit action of the inactive state. The envelope is therefore put into the
        /// inventory when that state is left, whichever state comes next.
        /// </summary>
        private void exit_inactive_action(object eventdata)
        {
            AddItemToInventory("items_a12_kabine_briefumschlag_nachricht");
        }
        
        /// <summary>
        /// Counterpart to exit_inactive_action: it turns interaction off and takes the envelope
        /// back out of the inventory, so the item is held only between leaving inactive and
        /// entering off.
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a12_kabine_briefumschlag_nachricht", "none");
            RemoveItemFromInventory("items_a12_kabine_briefumschlag_nachricht");
        }
        
        /// <summary>
        /// The one transition that uses the envelope, with the same UseItem call the crate uses.
        /// </summary>
        private void transition_transition2_action(object eventdata)
        {
            UseItem("items_a12_kabine_briefumschlag_nachricht");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "exit_inactive_action":
                    return new ActionDelegate(this.exit_inactive_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "transition_transition2_action":
                    return new ActionDelegate(this.transition_transition2_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Second envelope. It has the same inventory pairing as
    /// items_a12_kabine_briefumschlag_nachricht but no UseItem transition, and it changes its
    /// visual state after the first examine. sequences_butler_top_a12_butler_verabschieden_tseq
    /// sends it "activate".
    /// </summary>
    [Serializable()]
    public class items_a12_kabine_briefumschlag_reiseunterlagen : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("items_a12_kabine_briefumschlag_reiseunterlagen", "examine");
            SetInteractionSequence("items_a12_kabine_briefumschlag_reiseunterlagen", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a12_kabine_briefumschlag_reiseunterlagen", "mouseOverText01");
        }
        
        /// <summary>
        /// Exit action of ex1. The visual state "offen" is therefore applied between leaving ex1
        /// and entering ex2, before the second sequence is set.
        /// </summary>
        private void exit_ex1_action(object eventdata)
        {
            SetVisualState("items_a12_kabine_briefumschlag_reiseunterlagen", "offen");
        }
        
        /// <summary>
        /// Sets the mode to "examine" again even though entry_ex1_action already did. This keeps
        /// the state correct if it is entered without ex1 having run.
        /// </summary>
        private void entry_ex2_action(object eventdata)
        {
            SetInteractionMode("items_a12_kabine_briefumschlag_reiseunterlagen", "examine");
            SetCurrentMouseOverText("items_a12_kabine_briefumschlag_reiseunterlagen", "mouseOverText02");
            SetInteractionSequence("items_a12_kabine_briefumschlag_reiseunterlagen", "examine", "examineSequence02");
        }
        
        /// <summary>
        /// Adds the envelope to the inventory on leaving the inactive state, as the other envelope
        /// does.
        /// </summary>
        private void exit_inactive_action(object eventdata)
        {
            AddItemToInventory("items_a12_kabine_briefumschlag_reiseunterlagen");
        }
        
        /// <summary>
        /// Mode off and inventory removal together, mirroring exit_inactive_action.
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a12_kabine_briefumschlag_reiseunterlagen", "none");
            RemoveItemFromInventory("items_a12_kabine_briefumschlag_reiseunterlagen");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "exit_ex1_action":
                    return new ActionDelegate(this.exit_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "exit_inactive_action":
                    return new ActionDelegate(this.exit_inactive_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Starter item. Its start state sets the mode "leave", and its transition performs the only
    /// GoToScene call in this file.
    /// </summary>
    [Serializable()]
    public class items_starter : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// "leave" is also the message the scene's transition7 sends to its own asset name.
        /// </summary>
        private void entry_start_action(object eventdata)
        {
            SetInteractionMode("items_starter", "leave");
        }
        
        /// <summary>
        /// The target string must equal the scene class name scenes_a12_bahnhof for the scene
        /// change to refer to the class defined below.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            GoToScene("scenes_a12_bahnhof");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_start_action":
                    return new ActionDelegate(this.entry_start_action);
                case "transition_transition_action":
                    return new ActionDelegate(this.transition_transition_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Station scene. Its start state plays seq01 directly, each later state queues one more
    /// sequence, and transition7 sends "leave" to the scene's own asset name.
    /// </summary>
    [Serializable()]
    public class scenes_a12_bahnhof : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// Only this state uses PlaySequence; every later state uses EnqueueSequence.
        /// </summary>
        private void entry_start_action(object eventdata)
        {
            PlaySequence("scenes_a12_bahnhof", "seq01");
        }
        
        private void entry_auftritt_butler_action(object eventdata)
        {
            EnqueueSequence("scenes_a12_bahnhof", "seq02");
        }
        
        private void entry_beginn_gespraech_action(object eventdata)
        {
            EnqueueSequence("scenes_a12_bahnhof", "seq03");
        }
        
        /// <summary>
        /// Sequence numbers do not follow declaration order: this state queues seq05, and
        /// entry_koffer_weg_action below queues seq04.
        /// </summary>
        private void entry_zug_abfahrt_action(object eventdata)
        {
            EnqueueSequence("scenes_a12_bahnhof", "seq05");
        }
        
        /// <summary>
        /// sequences_a12_bahnhof_arzttasche_used_mit_holzkiste_2 sends this scene the message
        /// "koffer_weg", which matches this method's name.
        /// </summary>
        private void entry_koffer_weg_action(object eventdata)
        {
            EnqueueSequence("scenes_a12_bahnhof", "seq04");
        }
        
        /// <summary>
        /// Sends the message to the scene's own asset name, not to another asset.
        /// </summary>
        private void transition_transition7_action(object eventdata)
        {
            SendToAsset("scenes_a12_bahnhof", "leave");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_start_action":
                    return new ActionDelegate(this.entry_start_action);
                case "entry_auftritt_butler_action":
                    return new ActionDelegate(this.entry_auftritt_butler_action);
                case "entry_beginn_gespraech_action":
                    return new ActionDelegate(this.entry_beginn_gespraech_action);
                case "entry_zug_abfahrt_action":
                    return new ActionDelegate(this.entry_zug_abfahrt_action);
                case "entry_koffer_weg_action":
                    return new ActionDelegate(this.entry_koffer_weg_action);
                case "transition_transition7_action":
                    return new ActionDelegate(this.transition_transition7_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Character with the examine, second-examine, off pattern. The sequence class
    /// sequences_bahnhof_seq_a12_bahnhof_koffer_weg removes this character from the scenes.
    /// </summary>
    [Serializable()]
    public class characters_arzt : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("characters_arzt", "examine");
            SetInteractionSequence("characters_arzt", "examine", "examineSequence01");
            SetCurrentMouseOverText("characters_arzt", "mouseOverText01");
        }
        
        /// <summary>
        /// Only swaps the examine sequence; the mode and hover text come from entry_ex1_action.
        /// </summary>
        private void entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("characters_arzt", "examine", "examineSequence02");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("characters_arzt", "none");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Butler character. Its one state makes it talkable, and its transition starts the dialog.
    /// sequences_bahnhof_seq_a12_bahnhof_beginn_des_gespraechs sends this asset "dialog".
    /// </summary>
    [Serializable()]
    public class characters_butler : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// The mode is "talk", yet the sequence is registered under the "examine" key. A separate
        /// no-topic sequence "noTalk01" is also set.
        /// </summary>
        private void entry_State1_action(object eventdata)
        {
            SetInteractionMode("characters_butler", "talk");
            SetInteractionSequence("characters_butler", "examine", "examineSequence01");
            SetCurrentMouseOverText("characters_butler", "mouseOverText01");
            SetNoTopicSequence("characters_butler", "noTalk01");
        }
        
        /// <summary>
        /// The only StartDialog call in this file. The dialog is closed by ExitDialog in
        /// sequences_butler_top_a12_butler_verabschieden_tseq.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            StartDialog("characters_butler");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_State1_action":
                    return new ActionDelegate(this.entry_State1_action);
                case "transition_transition_action":
                    return new ActionDelegate(this.transition_transition_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Same examine, second-examine, off pattern as characters_arzt. It is removed from the scenes
    /// by the same sequence class.
    /// </summary>
    [Serializable()]
    public class characters_ohi : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// Sets the examine mode, the first sequence and the hover text; later states of this class
        /// change only the sequence or the mode.
        /// </summary>
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("characters_ohi", "examine");
            SetInteractionSequence("characters_ohi", "examine", "examineSequence01");
            SetCurrentMouseOverText("characters_ohi", "mouseOverText01");
        }
        
        private void entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("characters_ohi", "examine", "examineSequence02");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("characters_ohi", "none");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Conductor character with four examine states and a talk state, and no off state.
    /// sequences_bahnhof_seq_a12_bahnhof_koffer_weg sends it "koffer_suche".
    /// </summary>
    [Serializable()]
    public class characters_schaffner : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("characters_schaffner", "examine");
            SetInteractionSequence("characters_schaffner", "examine", "examineSequence01");
            SetCurrentMouseOverText("characters_schaffner", "mouseOverText01");
        }
        
        /// <summary>
        /// ex2a, ex2b and ex3 each only replace the examine sequence (02, 03, 04). Across all four
        /// examine states, only the sequence differs.
        /// </summary>
        private void entry_ex2a_action(object eventdata)
        {
            SetInteractionSequence("characters_schaffner", "examine", "examineSequence02");
        }
        
        private void entry_ex2b_action(object eventdata)
        {
            SetInteractionSequence("characters_schaffner", "examine", "examineSequence03");
        }
        
        private void entry_ex3_action(object eventdata)
        {
            SetInteractionSequence("characters_schaffner", "examine", "examineSequence04");
        }
        
        /// <summary>
        /// Talk state: the sequence is registered under the "talk" key, which matches the mode set
        /// here, and the hover text changes to the second one.
        /// </summary>
        private void entry_talk1_action(object eventdata)
        {
            SetInteractionMode("characters_schaffner", "talk");
            SetInteractionSequence("characters_schaffner", "talk", "talkSequence01");
            SetCurrentMouseOverText("characters_schaffner", "mouseOverText02");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_ex2a_action":
                    return new ActionDelegate(this.entry_ex2a_action);
                case "entry_ex2b_action":
                    return new ActionDelegate(this.entry_ex2b_action);
                case "entry_ex3_action":
                    return new ActionDelegate(this.entry_ex3_action);
                case "entry_talk1_action":
                    return new ActionDelegate(this.entry_talk1_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Sequence step 14. It removes two item assets and moves the station scene into its koffer_weg
    /// state.
    /// </summary>
    [Serializable()]
    public class sequences_a12_bahnhof_arzttasche_used_mit_holzkiste_2 : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// Both "kill" messages are sent before the scene receives "koffer_weg". Reordering these
        /// calls changes when the items are told to go relative to the scene's next state.
        /// </summary>
        private void seqaction_14_action(object eventdata)
        {
            SendToAsset("items_a12_bahnhof_arzttasche", "kill");
            SendToAsset("items_a12_bahnhof_holzkiste", "kill");
            SendToAsset("scenes_a12_bahnhof", "koffer_weg");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "seqaction_14_action":
                    return new ActionDelegate(this.seqaction_14_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Sequence step 4, which sends "dialog" to characters_butler.
    /// </summary>
    [Serializable()]
    public class sequences_bahnhof_seq_a12_bahnhof_beginn_des_gespraechs : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        private void seqaction_4_action(object eventdata)
        {
            SendToAsset("characters_butler", "dialog");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "seqaction_4_action":
                    return new ActionDelegate(this.seqaction_4_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Sequence step 23. It sends the conductor "koffer_suche" and removes two characters from the
    /// scenes.
    /// </summary>
    [Serializable()]
    public class sequences_bahnhof_seq_a12_bahnhof_koffer_weg : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// RemoveFromScenes takes the asset name, so these strings must equal the class names
        /// characters_arzt and characters_ohi.
        /// </summary>
        private void seqaction_23_action(object eventdata)
        {
            SendToAsset("characters_schaffner", "koffer_suche");
            RemoveFromScenes("characters_arzt");
            RemoveFromScenes("characters_ohi");
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "seqaction_23_action":
                    return new ActionDelegate(this.seqaction_23_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Butler topic sequence with two branch conditions on the previous topic and one action that
    /// activates the first envelope.
    /// </summary>
    [Serializable()]
    public class sequences_butler_top_a12_butler_treffpunkt_venedig_tseq : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// Sends "activate" to items_a12_kabine_briefumschlag_nachricht. That class's inventory
        /// handling then keys off its own state actions.
        /// </summary>
        private void seqaction_16_action(object eventdata)
        {
            SendToAsset("items_a12_kabine_briefumschlag_nachricht", "activate");
        }
        
        #endregion
        
        #region Condition Methods
        /// <summary>
        /// seqaction_0_cond and seqaction_2_cond are exact complements whenever GetPreviousTopic
        /// returns the same value for both calls. For "topics_butler_top_a12_butler_zugueberfall",
        /// 0 is true and 2 is false. For any other value, including null, 0 is false and 2 is true.
        /// </summary>
        private bool seqaction_0_cond(Object eventdata)
        {
            return GetPreviousTopic() == "topics_butler_top_a12_butler_zugueberfall";
        }

        private bool seqaction_2_cond(Object eventdata)
        {
            return GetPreviousTopic() != "topics_butler_top_a12_butler_zugueberfall";
        }

        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "seqaction_16_action":
                    return new ActionDelegate(this.seqaction_16_action);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Both condition names resolve here; any other name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "seqaction_0_cond":
                    return new ConditionDelegate(this.seqaction_0_cond);
                case "seqaction_2_cond":
                    return new ConditionDelegate(this.seqaction_2_cond);
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Butler topic sequence that activates the second envelope and closes the dialog.
    /// </summary>
    [Serializable()]
    public class sequences_butler_top_a12_butler_verabschieden_tseq : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        /// <summary>
        /// Activates items_a12_kabine_briefumschlag_reiseunterlagen. Declaration and switch order
        /// do not decide run order, since each method runs only when its name is looked up and
        /// invoked.
        /// </summary>
        private void seqaction_22_action(object eventdata)
        {
            SendToAsset("items_a12_kabine_briefumschlag_reiseunterlagen", "activate");
        }
        
        private void seqaction_20_action(object eventdata)
        {
            // The only ExitDialog call in this file; it ends the dialog opened by
            // characters_butler.
            ExitDialog();
        }
        
        #endregion
        
        #region Condition Methods
        #endregion
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "seqaction_22_action":
                    return new ActionDelegate(this.seqaction_22_action);
                case "seqaction_20_action":
                    return new ActionDelegate(this.seqaction_20_action);
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Butler topic sequence with no actions and a single condition.
    /// </summary>
    [Serializable()]
    public class sequences_butler_top_a12_butler_wie_geht_es_weiter_tseq : LogicBase
    {
        #region User Code
		
		#endregion
        #region Action Methods
        #endregion
        
        #region Condition Methods
        /// <summary>
        /// True for any previous topic except the exact string "none", so null and empty both give
        /// true. Only a topic named exactly "none" gives false.
        /// </summary>
        private bool seqaction_0_cond(Object eventdata)
        {
            return GetPreviousTopic() != "none";
        }

        #endregion
        /// <summary>
        /// No action names exist in this class, so every lookup returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                default:
                    return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "seqaction_0_cond":
                    return new ConditionDelegate(this.seqaction_0_cond);
                default:
                    return null;
            }
        }
    }
}
