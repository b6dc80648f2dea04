using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
  // The class implementing logic of instance 'topics_butler_top_a19_butler_fluchtweg' of type 'topics_butler'.
  [System.Serializable]
  public class topics_butler_top_a19_butler_fluchtweg : LogicBase
  {
    /// <summary>
    /// Entered when this topic becomes available; it is switched on, then given its title and
    /// sequence keys, so the topic never shows without both being set.
    /// </summary>
    private void entry_active_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_fluchtweg", true);
        // 2: Set title
        SetTopicTitle("topics_butler_top_a19_butler_fluchtweg", "title01");
        // 3: Set sequence
        SetTopicSequence("topics_butler_top_a19_butler_fluchtweg", "seq01");
      }
    }
  
    /// <summary>
    /// After the topic has been spoken it is switched off, so the player cannot pick the same line
    /// twice.
    /// </summary>
    private void entry_spoken_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_fluchtweg", false);
      }
    }
  
    /// <summary>
    /// Takes the topic away without it having been spoken; the effect is the same as after speaking
    /// it, it is switched off.
    /// </summary>
    private void entry_inactive_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_fluchtweg", false);
      }
    }
  
  
    // This method returns the delegate for an action handler of the state machine.
    // The dialog system connects to these delegates
    // for calling these functions in its data model to get withing the correct
    // state machine and action.
    // For this to work, the StateMachineName and ActionName in are important,
    // and must always be correctly set using the editor.
    // Those strings are passed to this function, and then we have to return
    // the correct method from somewhere. There are no reflection features
    // in all execution platforms, so we have to do this ourselves.
    // You can of course put these delegate returns anywhere,
    // it does not have to be done in the class itself.
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      // Each case string must match the action name set in the editor exactly, including case; a
      // renamed method with an unchanged string, or the reverse, leaves the action unbound.
      switch(delegateName) {

        // this is the big function where all actions are referenced by their names.
        // each statemachine/action combination returns the correct method.
        case "entry_active_action":
        return entry_active_action;
        case "entry_spoken_action":
        return entry_spoken_action;
        case "entry_inactive_action":
        return entry_inactive_action;
      }
      
      // Any name not listed ends here, and the caller gets null instead of a handler.
      return null;
    }

    // Here we return conditions, they are regular functions.
    // Not used right now but still generated and needed.
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      // No conditions exist for this instance, so every name returns null.
      switch (delegateName) {
      }
      return null;
    }

  }

  // The class implementing logic of instance 'topics_butler_top_a19_butler_frau_gehen_lassen' of type 'topics_butler'.
  [System.Serializable]
  public class topics_butler_top_a19_butler_frau_gehen_lassen : LogicBase
  {
    /// <summary>
    /// Switches this topic on and sets its title and sequence keys, in the same order as the other
    /// butler topics.
    /// </summary>
    private void entry_active_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_frau_gehen_lassen", true);
        // 2: Set title
        SetTopicTitle("topics_butler_top_a19_butler_frau_gehen_lassen", "title01");
        // 3: Set sequence
        SetTopicSequence("topics_butler_top_a19_butler_frau_gehen_lassen", "seq01");
      }
    }
  
    /// <summary>
    /// Switches the topic off once spoken, so it is offered only once.
    /// </summary>
    private void entry_spoken_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_frau_gehen_lassen", false);
      }
    }
  
    /// <summary>
    /// Switches the topic off without it having been spoken.
    /// </summary>
    private void entry_inactive_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_frau_gehen_lassen", false);
      }
    }
  
  
    // This method returns the delegate for an action handler of the state machine.
    // The dialog system connects to these delegates
    // for calling these functions in its data model to get withing the correct
    // state machine and action.
    // For this to work, the StateMachineName and ActionName in are important,
    // and must always be correctly set using the editor.
    // Those strings are passed to this function, and then we have to return
    // the correct method from somewhere. There are no reflection features
    // in all execution platforms, so we have to do this ourselves.
    // You can of course put these delegate returns anywhere,
    // it does not have to be done in the class itself.
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      // The case strings must stay identical to the action names in the editor, or the handler is
      // never found.
      switch(delegateName) {

        // this is the big function where all actions are referenced by their names.
        // each statemachine/action combination returns the correct method.
        case "entry_active_action":
        return entry_active_action;
        case "entry_spoken_action":
        return entry_spoken_action;
        case "entry_inactive_action":
        return entry_inactive_action;
      }
      
      // Unknown names return null.
      return null;
    }

    // Here we return conditions, they are regular functions.
    // Not used right now but still generated and needed.
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName) {
      }
      return null;
    }

  }

  // The class implementing logic of instance 'topics_butler_top_a19_butler_laufen_lassen' of type 'topics_butler'.
  [System.Serializable]
  public class topics_butler_top_a19_butler_laufen_lassen : LogicBase
  {
    /// <summary>
    /// Switches this topic on and sets its title and sequence keys.
    /// </summary>
    private void entry_active_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_laufen_lassen", true);
        // 2: Set title
        SetTopicTitle("topics_butler_top_a19_butler_laufen_lassen", "title01");
        // 3: Set sequence
        SetTopicSequence("topics_butler_top_a19_butler_laufen_lassen", "seq01");
      }
    }
  
    /// <summary>
    /// Switches the topic off once spoken. This topic has no inactive handler, so spoken is the
    /// only way shown here to turn it off.
    /// </summary>
    private void entry_spoken_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_laufen_lassen", false);
      }
    }
  
  
    // This method returns the delegate for an action handler of the state machine.
    // The dialog system connects to these delegates
    // for calling these functions in its data model to get withing the correct
    // state machine and action.
    // For this to work, the StateMachineName and ActionName in are important,
    // and must always be correctly set using the editor.
    // Those strings are passed to this function, and then we have to return
    // the correct method from somewhere. There are no reflection features
    // in all execution platforms, so we have to do this ourselves.
    // You can of course put these delegate returns anywhere,
    // it does not have to be done in the class itself.
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      // Only the active and spoken actions are mapped here; an inactive action name for this topic
      // falls through and returns null.
      switch(delegateName) {

        // this is the big function where all actions are referenced by their names.
        // each statemachine/action combination returns the correct method.
        case "entry_active_action":
        return entry_active_action;
        case "entry_spoken_action":
        return entry_spoken_action;
      }
      
      // Unknown names return null.
      return null;
    }

    // Here we return conditions, they are regular functions.
    // Not used right now but still generated and needed.
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName) {
      }
      return null;
    }

  }

  // The class implementing logic of instance 'topics_butler_top_a19_butler_verabschieden' of type 'topics_butler'.
  [System.Serializable]
  public class topics_butler_top_a19_butler_verabschieden : LogicBase
  {
    /// <summary>
    /// Switches this topic on and sets its title and sequence keys.
    /// </summary>
    private void entry_active_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_verabschieden", true);
        // 2: Set title
        SetTopicTitle("topics_butler_top_a19_butler_verabschieden", "title01");
        // 3: Set sequence
        SetTopicSequence("topics_butler_top_a19_butler_verabschieden", "seq01");
      }
    }
  
    /// <summary>
    /// Switches the topic off once spoken.
    /// </summary>
    private void entry_spoken_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_verabschieden", false);
      }
    }
  
    /// <summary>
    /// Switches the topic off without it having been spoken.
    /// </summary>
    private void entry_inactive_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_verabschieden", false);
      }
    }
  
  
    // This method returns the delegate for an action handler of the state machine.
    // The dialog system connects to these delegates
    // for calling these functions in its data model to get withing the correct
    // state machine and action.
    // For this to work, the StateMachineName and ActionName in are important,
    // and must always be correctly set using the editor.
    // Those strings are passed to this function, and then we have to return
    // the correct method from somewhere. There are no reflection features
    // in all execution platforms, so we have to do this ourselves.
    // You can of course put these delegate returns anywhere,
    // it does not have to be done in the class itself.
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      // The case strings must stay identical to the action names in the editor.
      switch(delegateName) {

        // this is the big function where all actions are referenced by their names.
        // each statemachine/action combination returns the correct method.
        case "entry_active_action":
        return entry_active_action;
        case "entry_spoken_action":
        return entry_spoken_action;
        case "entry_inactive_action":
        return entry_inactive_action;
      }
      
      return null;
    }

    // Here we return conditions, they are regular functions.
    // Not used right now but still generated and needed.
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName) {
      }
      return null;
    }

  }

  // The class implementing logic of instance 'topics_butler_top_a19_butler_vitrine_knacken' of type 'topics_butler'.
  [System.Serializable]
  public class topics_butler_top_a19_butler_vitrine_knacken : LogicBase
  {
    /// <summary>
    /// Switches this topic on and sets its title and sequence keys.
    /// </summary>
    private void entry_active_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_vitrine_knacken", true);
        // 2: Set title
        SetTopicTitle("topics_butler_top_a19_butler_vitrine_knacken", "title01");
        // 3: Set sequence
        SetTopicSequence("topics_butler_top_a19_butler_vitrine_knacken", "seq01");
      }
    }
  
    /// <summary>
    /// Switches the topic off once spoken.
    /// </summary>
    private void entry_spoken_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_vitrine_knacken", false);
      }
    }
  
    /// <summary>
    /// Switches the topic off without it having been spoken.
    /// </summary>
    private void entry_inactive_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_vitrine_knacken", false);
      }
    }
  
  
    // This method returns the delegate for an action handler of the state machine.
    // The dialog system connects to these delegates
    // for calling these functions in its data model to get withing the correct
    // state machine and action.
    // For this to work, the StateMachineName and ActionName in are important,
    // and must always be correctly set using the editor.
    // Those strings are passed to this function, and then we have to return
    // the correct method from somewhere. There are no reflection features
    // in all execution platforms, so we have to do this ourselves.
    // You can of course put these delegate returns anywhere,
    // it does not have to be done in the class itself.
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      // The case strings must stay identical to the action names in the editor.
      switch(delegateName) {

        // this is the big function where all actions are referenced by their names.
        // each statemachine/action combination returns the correct method.
        case "entry_active_action":
        return entry_active_action;
        case "entry_spoken_action":
        return entry_spoken_action;
        case "entry_inactive_action":
        return entry_inactive_action;
      }
      
      return null;
    }

    // Here we return conditions, they are regular functions.
    // Not used right now but still generated and needed.
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName) {
      }
      return null;
    }

  }

  // The class implementing logic of instance 'topics_butler_top_a19_butler_wie_geht_es_weiter' of type 'topics_butler'.
  [System.Serializable]
  public class topics_butler_top_a19_butler_wie_geht_es_weiter : LogicBase
  {
    /// <summary>
    /// Switches this topic on and sets its title and sequence keys.
    /// </summary>
    private void entry_active_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_wie_geht_es_weiter", true);
        // 2: Set title
        SetTopicTitle("topics_butler_top_a19_butler_wie_geht_es_weiter", "title01");
        // 3: Set sequence
        SetTopicSequence("topics_butler_top_a19_butler_wie_geht_es_weiter", "seq01");
      }
    }
  
    /// <summary>
    /// Switches the topic off once spoken. As with laufen_lassen, no inactive handler exists for
    /// this topic.
    /// </summary>
    private void entry_spoken_action(object eventdata)
    {
      {
        // 1: Set state of this instance
        SetTopicActive("topics_butler_top_a19_butler_wie_geht_es_weiter", false);
      }
    }
  
  
    // This method returns the delegate for an action handler of the state machine.
    // The dialog system connects to these delegates
    // for calling these functions in its data model to get withing the correct
    // state machine and action.
    // For this to work, the StateMachineName and ActionName in are important,
    // and must always be correctly set using the editor.
    // Those strings are passed to this function, and then we have to return
    // the correct method from somewhere. There are no reflection features
    // in all execution platforms, so we have to do this ourselves.
    // You can of course put these delegate returns anywhere,
    // it does not have to be done in the class itself.
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      // Only the active and spoken actions are mapped; any other name returns null.
      switch(delegateName) {

        // this is the big function where all actions are referenced by their names.
        // each statemachine/action combination returns the correct method.
        case "entry_active_action":
        return entry_active_action;
        case "entry_spoken_action":
        return entry_spoken_action;
      }
      
      return null;
    }

    // Here we return conditions, they are regular functions.
    // Not used right now but still generated and needed.
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName) {
      }
      return null;
    }

  }

  // The class implementing logic of instance 'tasks_persistent_01' of type 'tasks_persistent'.
  [System.Serializable]
  public class tasks_persistent_01 : LogicBase
  {
    /// <summary>
    /// Each clue handler sets the property for the current chapter and also adds a persistence flag
    /// of the same name. The flag is what carries the clue into later chapters; without it the clue
    /// is lost when the chapter changes.
    /// </summary>
    private void transition_undefined_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_01","brieftasche_gefunden", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("brieftasche_gefunden");
      }
    }
  
    /// <summary>
    /// Same pattern as above: the property and the flag share one name.
    /// </summary>
    private void transition_undefined1_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_01","pistole_gesehen", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("pistole_gesehen");
      }
    }
  
    /// <summary>
    /// The method name does not match the clue it records; the editor binds by the case string, so
    /// keep the string as it is.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_01","karamellbonbon", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("karamellbonbon");
      }
    }
  
    /// <summary>
    /// Sets the radio to on and keeps it as a flag, so a later chapter restores it.
    /// </summary>
    private void transition_undefined2_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_01","radio_an", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("radio_an");
      }
    }
  
    /// <summary>
    /// Counterpart of the handler above: it sets the value to false and removes the flag. Removing
    /// the flag stops the restore step from turning it back on in a later chapter.
    /// </summary>
    private void transition_undefined3_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_01","radio_an", false);
        // 2: Remove this variable from the persistence list
        RemovePersistenceFlag("radio_an");
      }
    }
  
    /// <summary>
    /// Records the clue and adds its persistence flag.
    /// </summary>
    private void transition_undefined4_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_01","brieftasche_abgegeben", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("brieftasche_abgegeben");
      }
    }
  
    /// <summary>
    /// Records the clue and adds its persistence flag.
    /// </summary>
    private void transition_undefined5_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_01","krimi", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("krimi");
      }
    }
  
    /// <summary>
    /// Restore step, run when this chapter loads its state: every clue whose flag survived from an
    /// earlier chapter is set to true again. The step only ever sets properties to true and never
    /// clears them. A new persistent clue needs a matching block here, or it will not come back in
    /// this chapter. The blocks are independent, so their order does not matter.
    /// </summary>
    private void transition_undefined6_action(object eventdata)
    {
      {
        // 1: Check if this persistent flag is set
        if (HasPersistenceFlag("brieftasche_abgegeben")) 
        {
          // 2: Branch A - Set a variable
          SetProperty("tasks_persistent_01","brieftasche_abgegeben", true);
        }
      }
      {
        // 1: Check if this persistent flag is set
        if (HasPersistenceFlag("karamellbonbon")) 
        {
          // 2: Branch A - Set a variable
          SetProperty("tasks_persistent_01","karamellbonbon", true);
        }
      }
      {
        // 1: Check if this persistent flag is set
        if (HasPersistenceFlag("brieftasche_gefunden")) 
        {
          // 2: Branch A - Set a variable
          SetProperty("tasks_persistent_01","brieftasche_gefunden", true);
        }
      }
      {
        // 1: Check if this persistent flag is set
        if (HasPersistenceFlag("krimi")) 
        {
          // 2: Branch A - Set a variable
          SetProperty("tasks_persistent_01","krimi", true);
        }
      }
      {
        // 1: Check if this persistent flag is set
        if (HasPersistenceFlag("pistole_gesehen")) 
        {
          // 2: Branch A - Set a variable
          SetProperty("tasks_persistent_01","pistole_gesehen", true);
        }
      }
      {
        // 1: Check if this persistent flag is set
        if (HasPersistenceFlag("radio_an")) 
        {
          // 2: Branch A - Set a variable
          SetProperty("tasks_persistent_01","radio_an", true);
        }
      }
    }
  
  
    // This method returns the delegate for an action handler of the state machine.
    // The dialog system connects to these delegates
    // for calling these functions in its data model to get withing the correct
    // state machine and action.
    // For this to work, the StateMachineName and ActionName in are important,
    // and must always be correctly set using the editor.
    // Those strings are passed to this function, and then we have to return
    // the correct method from somewhere. There are no reflection features
    // in all execution platforms, so we have to do this ourselves.
    // You can of course put these delegate returns anywhere,
    // it does not have to be done in the class itself.
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      // The case strings are the editor action names and must match exactly; the method names
      // alone do not decide the binding.
      switch(delegateName) {

        // this is the big function where all actions are referenced by their names.
        // each statemachine/action combination returns the correct method.
        case "transition_undefined_action":
        return transition_undefined_action;
        case "transition_undefined1_action":
        return transition_undefined1_action;
        case "transition_transition_action":
        return transition_transition_action;
        case "transition_undefined2_action":
        return transition_undefined2_action;
        case "transition_undefined3_action":
        return transition_undefined3_action;
        case "transition_undefined4_action":
        return transition_undefined4_action;
        case "transition_undefined5_action":
        return transition_undefined5_action;
        case "transition_undefined6_action":
        return transition_undefined6_action;
      }
      
      return null;
    }

    // Here we return conditions, they are regular functions.
    // Not used right now but still generated and needed.
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName) {
      }
      return null;
    }

  }

  // The class implementing logic of instance 'tasks_persistent_07' of type 'tasks_persistent'.
  [System.Serializable]
  public class tasks_persistent_07 : LogicBase
  {
    /// <summary>
    /// Records the clue and adds its persistence flag, so the restore handler below can bring it
    /// back.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_07","projektil_untersucht", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("projektil_untersucht");
      }
    }
  
    /// <summary>
    /// Records the clue and adds its persistence flag.
    /// </summary>
    private void transition_transition1_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_07","tagebuch_gelesen", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("tagebuch_gelesen");
      }
    }
  
    /// <summary>
    /// Records the clue and adds its persistence flag.
    /// </summary>
    private void transition_transition2_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_07","notiz_gefunden", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("notiz_gefunden");
      }
    }
  
    /// <summary>
    /// Records the clue and adds its persistence flag.
    /// </summary>
    private void transition_undefined_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_07","tonband_gehoert", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("tonband_gehoert");
      }
    }
  
    /// <summary>
    /// Restore step for this task set: each clue whose flag exists is set to true again. Any clue
    /// added above also needs a block here.
    /// </summary>
    private void transition_undefined1_action(object eventdata)
    {
      {
        // 1: Check if this persistent flag is set
        if (HasPersistenceFlag("tonband_gehoert")) 
        {
          // 2: Branch A - Set a variable
          SetProperty("tasks_persistent_07","tonband_gehoert", true);
        }
      }
      {
        // 1: Check if this persistent flag is set
        if (HasPersistenceFlag("projektil_untersucht")) 
        {
          // 2: Branch A - Set a variable
          SetProperty("tasks_persistent_07","projektil_untersucht", true);
        }
      }
      {
        // 1: Check if this persistent flag is set
        if (HasPersistenceFlag("notiz_gefunden")) 
        {
          // 2: Branch A - Set a variable
          SetProperty("tasks_persistent_07","notiz_gefunden", true);
        }
      }
      {
        // 1: Check if this persistent flag is set
        if (HasPersistenceFlag("tagebuch_gelesen")) 
        {
          // 2: Branch A - Set a variable
          SetProperty("tasks_persistent_07","tagebuch_gelesen", true);
        }
      }
    }
  
  
    // This method returns the delegate for an action handler of the state machine.
    // The dialog system connects to these delegates
    // for calling these functions in its data model to get withing the correct
    // state machine and action.
    // For this to work, the StateMachineName and ActionName in are important,
    // and must always be correctly set using the editor.
    // Those strings are passed to this function, and then we have to return
    // the correct method from somewhere. There are no reflection features
    // in all execution platforms, so we have to do this ourselves.
    // You can of course put these delegate returns anywhere,
    // it does not have to be done in the class itself.
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      // The case strings must match the editor action names exactly.
      switch(delegateName) {

        // this is the big function where all actions are referenced by their names.
        // each statemachine/action combination returns the correct method.
        case "transition_transition_action":
        return transition_transition_action;
        case "transition_transition1_action":
        return transition_transition1_action;
        case "transition_transition2_action":
        return transition_transition2_action;
        case "transition_undefined_action":
        return transition_undefined_action;
        case "transition_undefined1_action":
        return transition_undefined1_action;
      }
      
      return null;
    }

    // Here we return conditions, they are regular functions.
    // Not used right now but still generated and needed.
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName) {
      }
      return null;
    }

  }

  // The class implementing logic of instance 'tasks_persistent_08' of type 'tasks_persistent'.
  [System.Serializable]
  public class tasks_persistent_08 : LogicBase
  {
    /// <summary>
    /// Only the property is set here, with no persistence flag, so this value does not carry over
    /// into later chapters. In tasks_persistent_07 the same clue name is kept as a flag.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_08","tonband_gehoert", true);
      }
    }
  
  
    // This method returns the delegate for an action handler of the state machine.
    // The dialog system connects to these delegates
    // for calling these functions in its data model to get withing the correct
    // state machine and action.
    // For this to work, the StateMachineName and ActionName in are important,
    // and must always be correctly set using the editor.
    // Those strings are passed to this function, and then we have to return
    // the correct method from somewhere. There are no reflection features
    // in all execution platforms, so we have to do this ourselves.
    // You can of course put these delegate returns anywhere,
    // it does not have to be done in the class itself.
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      // Unknown names return null.
      switch(delegateName) {

        // this is the big function where all actions are referenced by their names.
        // each statemachine/action combination returns the correct method.
        case "transition_transition_action":
        return transition_transition_action;
      }
      
      return null;
    }

    // Here we return conditions, they are regular functions.
    // Not used right now but still generated and needed.
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName) {
      }
      return null;
    }

  }

  // The class implementing logic of instance 'tasks_persistent_10' of type 'tasks_persistent'.
  [System.Serializable]
  public class tasks_persistent_10 : LogicBase
  {
    
    // This method returns the delegate for an action handler of the state machine.
    // The dialog system connects to these delegates
    // for calling these functions in its data model to get withing the correct
    // state machine and action.
    // For this to work, the StateMachineName and ActionName in are important,
    // and must always be correctly set using the editor.
    // Those strings are passed to this function, and then we have to return
    // the correct method from somewhere. There are no reflection features
    // in all execution platforms, so we have to do this ourselves.
    // You can of course put these delegate returns anywhere,
    // it does not have to be done in the class itself.
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      // This instance has no actions, so every lookup returns null.
      switch(delegateName) {
      }
      
      return null;
    }

    // Here we return conditions, they are regular functions.
    // Not used right now but still generated and needed.
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      // This instance has no conditions either.
      switch (delegateName) {
      }
      return null;
    }

  }
}
