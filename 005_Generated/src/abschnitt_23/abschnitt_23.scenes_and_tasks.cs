/*
 * Declares the state-machine action handlers for one scene object and four task objects. A host
 * looks up each handler by its string name through GetActionDelegate and runs it with event data
 * when the matching transition fires. Every GetConditionDelegate in this file returns null for any
 * name. Most task handlers set a property on their task object and add or remove a persistence
 * flag of the same name. Each task class that keeps flags has one handler that reads those flags
 * back and sets the matching properties true again.
 */
namespace Generated.abschnitt_23
{ 
    /// <summary>
    /// The attribute lets .NET serializers that honour it accept instances; the class declares no
    /// fields of its own, so any state involved is what LogicBase holds.
    /// </summary>
    [System.Serializable()] 
    public class scenes_a23_duene : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Passes the incoming event data on unchanged under the "enter" key, addressed by this
        /// class's own id string; the "leave" handler below mirrors it with the other key.
        /// </summary>
        private void transition_transition3_action(object eventdata)
        {
            
            base.SendToAsset("scenes_a23_duene","enter", eventdata);
        }
        private void transition_transition4_action(object eventdata)
        {
            
            base.SendToAsset("scenes_a23_duene","leave", eventdata);
        }
        /// <summary>
        /// Starts sequence "seq01" of this scene; the event data is ignored here, unlike in the two
        /// relay handlers above.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            
            base.PlaySequence("scenes_a23_duene", "seq01");                                        
        }
        /// <summary>
        /// Turns a handler name into a new delegate bound to this instance, so each call allocates
        /// a fresh delegate. Names are matched exactly and case-sensitively:
        /// "transition_transition_action" resolves, "Transition_transition_action" does not. A null
        /// name skips the switch, and any unmatched name falls out of it, so both end at the final
        /// return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            if(delegateName != null){
                    switch(delegateName){
                                    case "transition_transition3_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition3_action);
                                    case "transition_transition4_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition4_action);
                                    case "transition_transition_action":
                                        return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
                            }
            }
            return null;
        }  
        /// <summary>
        /// No condition is bound for any name here, so transitions that ask for a guard get null
        /// whatever name they pass, null included.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
    [System.Serializable()] 
    public class tasks_persistent_01 : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Sets the task property true and records a persistence flag under the same name. The
        /// restore handler further down reads only these flags, so renaming one here without
        /// renaming it there breaks its restore.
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
        /// <summary>
        /// Together with the next handler this forms the only on/off pair in the class: this one
        /// sets radio_an true and adds its flag.
        /// </summary>
        private void transition_undefined2_action(object eventdata)
        {
            
            base.SetProperty("tasks_persistent_01", "radio_an", true);                         
            base.AddPersistenceFlag("radio_an");                                              
        }
        /// <summary>
        /// The only handler here that clears state: radio_an goes false and its flag is removed, so
        /// a later restore makes no call for radio_an at all.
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
        /// Rebuilds task properties from persistence flags: for each of the six names whose flag is
        /// present it sets the property true, in the order listed. It never writes false, so a
        /// property whose flag is absent keeps whatever value it already has. Example: with only
        /// "krimi" and "radio_an" flagged, exactly two SetProperty calls run and the other four
        /// properties are left alone.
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
        /// Unlike the other lookups in this file there is no null guard. A null string in a C#
        /// switch matches none of the string cases and goes to default, so a null name still
        /// returns null.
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
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
    [System.Serializable()] 
    public class tasks_persistent_07 : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Each of the four setters in this class writes one property true and adds the persistence
        /// flag of the same name; the fifth handler reads those four flags back.
        /// </summary>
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
        /// Same restore scheme as in tasks_persistent_01, for four flags: every flag found leads to
        /// a SetProperty call with true, and no property is ever reset to false. If none of the
        /// four flags exists, the handler does nothing.
        /// </summary>
        private void transition_undefined1_action(object eventdata)
        {
            if(base.HasPersistenceFlag("tonband_gehoert")) { base.SetProperty("tasks_persistent_07", "tonband_gehoert", true); }
            if(base.HasPersistenceFlag("projektil_untersucht")) { base.SetProperty("tasks_persistent_07", "projektil_untersucht", true); }
            if(base.HasPersistenceFlag("notiz_gefunden")) { base.SetProperty("tasks_persistent_07", "notiz_gefunden", true); }
            if(base.HasPersistenceFlag("tagebuch_gelesen")) { base.SetProperty("tasks_persistent_07", "tagebuch_gelesen", true); }
        
        }
        /// <summary>
        /// Resolves the five handler names of this class; null or any other name gives null.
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
        /// Sets tonband_gehoert on this task object only; no persistence flag is added, and this
        /// class has no handler that reads a flag back. The flag of that name is written by
        /// tasks_persistent_07, whose restore sets its own property, not this one.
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
    [System.Serializable()] 
    public class tasks_persistent_10 : GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// This task class has no handlers, so both lookups return null for every name.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }  
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
   
                            return null;
        }  
    }
 
}
