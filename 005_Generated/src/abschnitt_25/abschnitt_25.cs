/*
 * Declares the logic objects of one section and a factory that builds them by instance id. The
 * host asks abschnitt_25.CreateLogic for an object by id, then fetches handlers from that object
 * by name and runs them when transitions fire. items_starter configures a leave interaction and
 * switches to scenes_a25_kabine_ermittler, whose object plays one of three sequences or relays
 * enter and leave events. The task classes keep state as properties backed by persistence flags
 * and can restore those properties from the flags. They share names with the classes in
 * Generated.abschnitt_23, but in another namespace they are separate types, so editing one copy
 * leaves the other unchanged.
 */
namespace Generated.abschnitt_25
{ 
    /// <summary>
    /// The attribute allows instances to be handled by .NET serializers that check for it; no
    /// fields are declared in this class.
    /// </summary>
    [System.Serializable()] 
    public class items_starter : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Configures this item as an exit: the interaction mode becomes "leave", the sequence
        /// "leaveSequence01" is bound under that same "leave" mode name, and the hover text key is
        /// set. The event data is not read.
        /// </summary>
        private void entry_door_action(object eventdata)
        {
            
            base.SetInteractionMode("items_starter", "leave");                                   
            base.SetInteractionSequence("items_starter", "leave", "leaveSequence01");                   
            base.SetCurrentMouseOverText("items_starter", "mouseOverText01");                            
        }
        /// <summary>
        /// Switches to the scene whose id string is also one of the cases in CreateLogic below, so
        /// the factory here can build that scene's logic object.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            
            base.GoToScene("scenes_a25_kabine_ermittler");
        }
        /// <summary>
        /// Maps the two handler names of this item to fresh delegates; a null or unknown name
        /// reaches the final return and yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            if(delegateName != null){
                    switch(delegateName){
                                    case "entry_door_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_door_action);
                                    case "transition_transition_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
                            }
            }
            return null;
        }  
        /// <summary>
        /// Items here define no conditions, so every lookup by name returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
    [System.Serializable()] 
    public class scenes_a25_kabine_ermittler : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Relays the event data unchanged under "enter", with this class's own id as the first
        /// argument; that id is the same string CreateLogic uses to build this class.
        /// </summary>
        private void transition_transition5_action(object eventdata)
        {
            
            base.SendToAsset("scenes_a25_kabine_ermittler","enter", eventdata);
        }
        /// <summary>
        /// Counterpart of the handler above, relaying the same event data under "leave".
        /// </summary>
        private void transition_transition6_action(object eventdata)
        {
            
            base.SendToAsset("scenes_a25_kabine_ermittler","leave", eventdata);
        }
        /// <summary>
        /// The three sequence handlers differ only in the key: transition_action plays seq01,
        /// transition3 plays seq02 and transition4 plays seq03. None reads the event data.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            
            base.PlaySequence("scenes_a25_kabine_ermittler", "seq01");                                        
        }
        private void transition_transition3_action(object eventdata)
        {
            
            base.PlaySequence("scenes_a25_kabine_ermittler", "seq02");                                        
        }
        private void transition_transition4_action(object eventdata)
        {
            
            base.PlaySequence("scenes_a25_kabine_ermittler", "seq03");                                        
        }
        /// <summary>
        /// Resolves five names. The suffix numbers are not in order of the sequences they play, so
        /// check the handler bodies above rather than the names when wiring a sequence.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            if(delegateName != null){
                    switch(delegateName){
                                    case "transition_transition5_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition5_action);
                                    case "transition_transition6_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition6_action);
                                    case "transition_transition_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
                                    case "transition_transition3_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition3_action);
                                    case "transition_transition4_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition4_action);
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
    /// Flag-backed task logic identical in body to the class of the same name in
    /// Generated.abschnitt_23; the two must be edited separately to stay in step.
    /// </summary>
    [System.Serializable()] 
    public class tasks_persistent_01 : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Each setter in this class writes true into its property and adds a flag of the same
        /// name, so the value can later be restored by the last handler.
        /// </summary>
        private void transition_undefined_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);            
            base.AddPersistenceFlag("brieftasche_gefunden");                                  
        }
        private void transition_undefined1_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_01", "pistole_gesehen", true);                  
            base.AddPersistenceFlag("pistole_gesehen");                                       
        }
        private void transition_transition_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_01", "karamellbonbon", true);                   
            base.AddPersistenceFlag("karamellbonbon");                                        
        }
        private void transition_undefined2_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_01", "radio_an", true);                         
            base.AddPersistenceFlag("radio_an");                                              
        }
        /// <summary>
        /// Turning radio_an off sets the property false and removes its flag, so a restore run
        /// later makes no call for radio_an.
        /// </summary>
        private void transition_undefined3_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_01", "radio_an", false);                        
            base.RemovePersistenceFlag("radio_an");                                           
        }
        private void transition_undefined4_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);            
            base.AddPersistenceFlag("brieftasche_abgegeben");                                  
        }
        private void transition_undefined5_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_01", "krimi", true);                            
            base.AddPersistenceFlag("krimi");                                                 
        }
        /// <summary>
        /// Restores from flags: for every one of the six names whose flag exists, the property is
        /// set true. Properties whose flags are missing are not touched, so a property that is
        /// already true stays true. For example, with only "pistole_gesehen" flagged, one call runs
        /// and five properties keep their values.
        /// </summary>
        private void transition_undefined6_action(object eventdata)
        {
            if(base.HasPersistenceFlag("brieftasche_abgegeben")) { base.SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true); }
            if(base.HasPersistenceFlag("karamellbonbon")) { base.SetProperty("tasks_persistent_01", "karamellbonbon", true); }
            if(base.HasPersistenceFlag("brieftasche_gefunden")) { base.SetProperty("tasks_persistent_01", "brieftasche_gefunden", true); }
            if(base.HasPersistenceFlag("krimi")) { base.SetProperty("tasks_persistent_01", "krimi", true); }
            if(base.HasPersistenceFlag("pistole_gesehen")) { base.SetProperty("tasks_persistent_01", "pistole_gesehen", true); }
            if(base.HasPersistenceFlag("radio_an")) { base.SetProperty("tasks_persistent_01", "radio_an", true); }
        
        }
        /// <summary>
        /// There is no null check before the switch; a null name matches no string case and lands
        /// in default, which returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName){
                            case "transition_undefined_action":
                                return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_undefined_action);
                            case "transition_undefined1_action":
                                return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_undefined1_action);
                            case "transition_transition_action":
                                return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
                            case "transition_undefined2_action":
                                return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_undefined2_action);
                            case "transition_undefined3_action":
                                return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_undefined3_action);
                            case "transition_undefined4_action":
                                return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_undefined4_action);
                            case "transition_undefined5_action":
                                return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_undefined5_action);
                            case "transition_undefined6_action":
                                return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_undefined6_action);
                            default:
                                return null;
                    }
            
        }  
        /// <summary>
        /// No conditions in this class: any name gives null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
    /// <summary>
    /// Task class whose four setters each write a property and add a flag of the same name; the
    /// fifth handler restores those properties from the flags.
    /// </summary>
    [System.Serializable()] 
    public class tasks_persistent_07 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void transition_transition_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_07", "projektil_untersucht", true);            
            base.AddPersistenceFlag("projektil_untersucht");                                  
        }
        private void transition_transition1_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);                
            base.AddPersistenceFlag("tagebuch_gelesen");                                      
        }
        private void transition_transition2_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_07", "notiz_gefunden", true);                  
            base.AddPersistenceFlag("notiz_gefunden");                                        
        }
        private void transition_undefined_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_07", "tonband_gehoert", true);                 
            base.AddPersistenceFlag("tonband_gehoert");                                       
        }
        /// <summary>
        /// Sets true only the properties whose flags are present, checking them in a fixed order;
        /// nothing is set false, and with no flags nothing happens.
        /// </summary>
        private void transition_undefined1_action(object eventdata)
        {
            if(base.HasPersistenceFlag("tonband_gehoert")) { base.SetProperty("tasks_persistent_07", "tonband_gehoert", true); }
            if(base.HasPersistenceFlag("projektil_untersucht")) { base.SetProperty("tasks_persistent_07", "projektil_untersucht", true); }
            if(base.HasPersistenceFlag("notiz_gefunden")) { base.SetProperty("tasks_persistent_07", "notiz_gefunden", true); }
            if(base.HasPersistenceFlag("tagebuch_gelesen")) { base.SetProperty("tasks_persistent_07", "tagebuch_gelesen", true); }
        
        }
        /// <summary>
        /// Five names map to new delegates; every other name, and null, yields null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            if(delegateName != null){
                    switch(delegateName){
                                    case "transition_transition_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
                                    case "transition_transition1_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition1_action);
                                    case "transition_transition2_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition2_action);
                                    case "transition_undefined_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_undefined_action);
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
    [System.Serializable()] 
    public class tasks_persistent_08 : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Writes tonband_gehoert on this object without touching any persistence flag, so no
        /// handler in this class can restore it from one.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_08", "tonband_gehoert", true);                 
        }
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            if(delegateName != null){
                    switch(delegateName){
                                    case "transition_transition_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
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
    /// Holds no handlers; both delegate lookups return null for any name.
    /// </summary>
    [System.Serializable()] 
    public class tasks_persistent_10 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }  
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
 
    /// <summary>
    /// Factory for this section's logic objects, keyed by instance id.
    /// </summary>
    public class abschnitt_25 : GalsaNia.CSharpDataBinding.LogicAssemblyBase
    {
        /// <summary>
        /// Every call builds a new object, so asking twice for the same id gives two independent
        /// instances with separate state. Ids are compared exactly and case-sensitively; an unknown
        /// id gets null. A null id also ends at return null, since it matches no case.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.LogicBase CreateLogic(string instanceId)        
        {                                                                                
            switch(instanceId){                                                       
                                    case "items_starter":
                                        return new items_starter();
                                    case "scenes_a25_kabine_ermittler":
                                        return new scenes_a25_kabine_ermittler();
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
