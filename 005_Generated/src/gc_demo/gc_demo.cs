/*
 * Defines the item logic of a demo section and a factory that maps instance ids to logic objects.
 * An item's entry handlers configure how the player can interact with it by setting an interaction
 * mode, binding a sequence to that mode and setting a hover text key; its "off" handler sets the
 * mode to "none". The two exit items switch to scenes_gc_grossraumwagon, and the window item has
 * one transition that ends the game. The host creates objects through gc_demo.CreateLogic and then
 * fetches handlers by name from each object's GetActionDelegate.
 */
namespace Generated.gc_demo
{ 
    /// <summary>
    /// Serializable attribute for serializers that honour it; this class declares no fields of its
    /// own.
    /// </summary>
    [System.Serializable()] 
    public class items_gc_eingangsbereich_ausgang : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Makes this item an exit: the mode becomes "leave", "leaveSequence01" is bound under that
        /// same mode name, and the hover text key is set. The event data is ignored.
        /// </summary>
        private void entry_door_action(object eventdata)
        {
            
            base.SetInteractionMode("items_gc_eingangsbereich_ausgang", "leave");                                   
            base.SetInteractionSequence("items_gc_eingangsbereich_ausgang", "leave", "leaveSequence01");                   
            base.SetCurrentMouseOverText("items_gc_eingangsbereich_ausgang", "mouseOverText01");                            
        }
        /// <summary>
        /// Switches to scenes_gc_grossraumwagon, an id that CreateLogic below also handles.
        /// </summary>
        private void transition_undefined_action(object eventdata)
        {
            
            base.GoToScene("scenes_gc_grossraumwagon");
        }
        /// <summary>
        /// Two names resolve to fresh delegates; null or any other name gives null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            if(delegateName != null){
                    switch(delegateName){
                                    case "entry_door_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_door_action);
                                    case "transition_undefined_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_undefined_action);
                            }
            }
            return null;
        }  
        /// <summary>
        /// No conditions: every name returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
    [System.Serializable()] 
    public class items_gc_eingangsbereich_fenster : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// First examine setup: sets the "examine" mode, binds "examineSequence01" to it and sets
        /// the hover text key.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {
            
            base.SetInteractionMode("items_gc_eingangsbereich_fenster", "examine");                                   
            base.SetInteractionSequence("items_gc_eingangsbereich_fenster", "examine", "examineSequence01");                   
            base.SetCurrentMouseOverText("items_gc_eingangsbereich_fenster", "mouseOverText01");                            
        }
        /// <summary>
        /// Only rebinds the "examine" mode to "examineSequence02"; the mode and hover text keep the
        /// values set by the unexamined handler, so this state relies on that handler having run
        /// first.
        /// </summary>
        private void entry_examined_action(object eventdata)
        {
            
            base.SetInteractionSequence("items_gc_eingangsbereich_fenster", "examine", "examineSequence02");                   
        }
        /// <summary>
        /// Sets the interaction mode to "none"; the sequence binding and hover text set earlier are
        /// not cleared here.
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            
            base.SetInteractionMode("items_gc_eingangsbereich_fenster", "none");                                   
        }
        /// <summary>
        /// Ends the game through the base class; the event data is not passed on.
        /// </summary>
        private void transition_undefined1_action(object eventdata)
        {
            
            base.GameOver();
        }
        /// <summary>
        /// Resolves the four handler names of the window item; a null or unknown name yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            if(delegateName != null){
                    switch(delegateName){
                                    case "entry_unexamined_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_unexamined_action);
                                    case "entry_examined_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_examined_action);
                                    case "entry_off_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_off_action);
                                    case "transition_undefined1_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_undefined1_action);
                            }
            }
            return null;
        }  
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
    /// <summary>
    /// Item with only two states: examinable or switched off.
    /// </summary>
    [System.Serializable()] 
    public class items_gc_eingangsbereich_schatzkammer : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Sets the "examine" mode, binds "examineSequence01" under that mode and sets the hover
        /// text key; there is no later handler that rebinds the sequence.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {
            
            base.SetInteractionMode("items_gc_eingangsbereich_schatzkammer", "examine");                                   
            base.SetInteractionSequence("items_gc_eingangsbereich_schatzkammer", "examine", "examineSequence01");                   
            base.SetCurrentMouseOverText("items_gc_eingangsbereich_schatzkammer", "mouseOverText01");                            
        }
        /// <summary>
        /// Disables interaction by setting mode "none"; nothing else set by the examine handler is
        /// undone.
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            
            base.SetInteractionMode("items_gc_eingangsbereich_schatzkammer", "none");                                   
        }
        /// <summary>
        /// Only the two entry handlers resolve; other names and null give null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            if(delegateName != null){
                    switch(delegateName){
                                    case "entry_unexamined_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_unexamined_action);
                                    case "entry_off_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_off_action);
                            }
            }
            return null;
        }  
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
    [System.Serializable()] 
    public class items_gc_eingangsbereich_statue : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Same examine setup as the item above, addressed by this item's own id string.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {
            
            base.SetInteractionMode("items_gc_eingangsbereich_statue", "examine");                                   
            base.SetInteractionSequence("items_gc_eingangsbereich_statue", "examine", "examineSequence01");                   
            base.SetCurrentMouseOverText("items_gc_eingangsbereich_statue", "mouseOverText01");                            
        }
        /// <summary>
        /// Switches interaction off by setting mode "none".
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            
            base.SetInteractionMode("items_gc_eingangsbereich_statue", "none");                                   
        }
        /// <summary>
        /// Two handler names resolve; everything else returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            if(delegateName != null){
                    switch(delegateName){
                                    case "entry_unexamined_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_unexamined_action);
                                    case "entry_off_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_off_action);
                            }
            }
            return null;
        }  
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
    [System.Serializable()] 
    public class items_gc_geigenkoffer_ausgang : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Exit setup for this item: "leave" mode, "leaveSequence01" bound to that mode, and the
        /// hover text key.
        /// </summary>
        private void entry_door_action(object eventdata)
        {
            
            base.SetInteractionMode("items_gc_geigenkoffer_ausgang", "leave");                                   
            base.SetInteractionSequence("items_gc_geigenkoffer_ausgang", "leave", "leaveSequence01");                   
            base.SetCurrentMouseOverText("items_gc_geigenkoffer_ausgang", "mouseOverText01");                            
        }
        /// <summary>
        /// Leads to the same scene as the other exit, scenes_gc_grossraumwagon.
        /// </summary>
        private void transition_undefined_action(object eventdata)
        {
            
            base.GoToScene("scenes_gc_grossraumwagon");
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            if(delegateName != null){
                    switch(delegateName){
                                    case "entry_door_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_door_action);
                                    case "transition_undefined_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_undefined_action);
                            }
            }
            return null;
        }  
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
    [System.Serializable()] 
    public class items_gc_geigenkoffer_geige : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Examine setup with "examineSequence01"; this item has no second examine sequence.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {
            
            base.SetInteractionMode("items_gc_geigenkoffer_geige", "examine");                                   
            base.SetInteractionSequence("items_gc_geigenkoffer_geige", "examine", "examineSequence01");                   
            base.SetCurrentMouseOverText("items_gc_geigenkoffer_geige", "mouseOverText01");                            
        }
        /// <summary>
        /// Mode "none" stops interaction; the earlier sequence binding stays as it was.
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            
            base.SetInteractionMode("items_gc_geigenkoffer_geige", "none");                                   
        }
        /// <summary>
        /// Two names resolve to new delegates; others and null return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            if(delegateName != null){
                    switch(delegateName){
                                    case "entry_unexamined_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_unexamined_action);
                                    case "entry_off_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_off_action);
                            }
            }
            return null;
        }  
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
 
    /// <summary>
    /// Factory for the demo section, keyed by instance id.
    /// </summary>
    public class gc_demo : GalsaNia.CSharpDataBinding.LogicAssemblyBase
    {
        /// <summary>
        /// Builds a new object on each call, so the same id asked for twice yields two separate
        /// objects with separate state. Ids cover items, scenes, characters, sequences, topics and
        /// tasks and are matched exactly and case-sensitively; an unknown id, or null, falls
        /// through the switch to return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.LogicBase CreateLogic(string instanceId)        
        {                                                                                
            switch(instanceId){                                                       
                                    case "items_gc_eingangsbereich_ausgang":
                                        return new items_gc_eingangsbereich_ausgang();
                                    case "items_gc_eingangsbereich_fenster":
                                        return new items_gc_eingangsbereich_fenster();
                                    case "items_gc_eingangsbereich_schatzkammer":
                                        return new items_gc_eingangsbereich_schatzkammer();
                                    case "items_gc_eingangsbereich_statue":
                                        return new items_gc_eingangsbereich_statue();
                                    case "items_gc_geigenkoffer_ausgang":
                                        return new items_gc_geigenkoffer_ausgang();
                                    case "items_gc_geigenkoffer_geige":
                                        return new items_gc_geigenkoffer_geige();
                                    case "items_gc_geigenkoffer_pistole":
                                        return new items_gc_geigenkoffer_pistole();
                                    case "items_gc_grossraumwagon_aushang":
                                        return new items_gc_grossraumwagon_aushang();
                                    case "items_gc_grossraumwagon_charakter_junge":
                                        return new items_gc_grossraumwagon_charakter_junge();
                                    case "items_gc_grossraumwagon_fenster":
                                        return new items_gc_grossraumwagon_fenster();
                                    case "items_gc_grossraumwagon_geigenkoffer":
                                        return new items_gc_grossraumwagon_geigenkoffer();
                                    case "items_gc_grossraumwagon_herztabletten":
                                        return new items_gc_grossraumwagon_herztabletten();
                                    case "items_gc_grossraumwagon_krimi":
                                        return new items_gc_grossraumwagon_krimi();
                                    case "items_gc_grossraumwagon_portemonnaie":
                                        return new items_gc_grossraumwagon_portemonnaie();
                                    case "items_gc_grossraumwagon_tuer_zum_salonwagen":
                                        return new items_gc_grossraumwagon_tuer_zum_salonwagen();
                                    case "items_gc_grossraumwagon_tuer_zur_kabine_archaeologe":
                                        return new items_gc_grossraumwagon_tuer_zur_kabine_archaeologe();
                                    case "items_gc_grossraumwagon_tuer_zur_kabine_baronin":
                                        return new items_gc_grossraumwagon_tuer_zur_kabine_baronin();
                                    // The id "items_starter" here resolves to the class of that
                                    // name visible from this namespace, which is a different type
                                    // from Generated.abschnitt_25.items_starter.
                                    case "items_starter":
                                        return new items_starter();
                                    case "scenes_gc_closeup_geigenkoffer":
                                        return new scenes_gc_closeup_geigenkoffer();
                                    case "scenes_gc_eingangsbereich":
                                        return new scenes_gc_eingangsbereich();
                                    case "scenes_gc_grossraumwagon":
                                        return new scenes_gc_grossraumwagon();
                                    case "characters_junge":
                                        return new characters_junge();
                                    case "sequences_gc_grossraumwagon_seq_gc_grossraumwagon_oehi_lernt_jungen_kennen":
                                        return new sequences_gc_grossraumwagon_seq_gc_grossraumwagon_oehi_lernt_jungen_kennen();
                                    case "sequences_junge_top_gc_junge_wer_bist_du_tseq":
                                        return new sequences_junge_top_gc_junge_wer_bist_du_tseq();
                                    case "sequences_junge_top_gc_junge_wozu_die_pistole_tseq":
                                        return new sequences_junge_top_gc_junge_wozu_die_pistole_tseq();
                                    case "topics_junge_top_gc_junge_geh_weg":
                                        return new topics_junge_top_gc_junge_geh_weg();
                                    case "topics_junge_top_gc_junge_verabschieden":
                                        return new topics_junge_top_gc_junge_verabschieden();
                                    case "topics_junge_top_gc_junge_wer_bist_du":
                                        return new topics_junge_top_gc_junge_wer_bist_du();
                                    case "topics_junge_top_gc_junge_wozu_die_pistole":
                                        return new topics_junge_top_gc_junge_wozu_die_pistole();
                                    // The four task ids resolve to the task types visible from
                                    // Generated.gc_demo, not to the copies declared in the two
                                    // other section namespaces.
                                    case "tasks_persistent_01":
                                        return new tasks_persistent_01();
                                    case "tasks_persistent_07":
                                        return new tasks_persistent_07();
                                    case "tasks_persistent_08":
                                        return new tasks_persistent_08();
                                    case "tasks_persistent_10":
                                        return new tasks_persistent_10();
                            }
            return null;                                                              
        }           
    }
}
