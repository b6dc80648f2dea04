using GalsaNia.CSharpDataBinding;

// This is the main class of the assembly.
// It is responsible for constructing instances of logic types that are not scenes.
// Technically this class is not necessary - you can always construct logic instances manually
// yourself. However, using this class instead takes some bits of boilerplate off your hands,
// making your life easier. For example: Generic investigation state files are generated that
// reference this class - you won't have to do any work in order to integrate them in your game.
namespace Generated.abschnitt_22
{
  // Main entry point for Logic construction of instances of this namespace.
  public class abschnitt_22 : LogicAssemblyBase
  {
    // This method is the hook that connects an instanceId (a string identifier
    // that is unique to the instance in the scope of one full project) with an actual
    // instance of the logic class.
    // Returning null here is okay - this means that no logic instance is used for this
    // instanceId. Then no actions are executed.
    public override LogicBase CreateLogic(string instanceId)
    {
      // Here is a big switch statement over all instanceIds.
      // Depending on the instanceId, appropriate logic instances are created.

      switch(instanceId) {
        // Each instance id maps to a new object of the class with the same name in this namespace.
        // Ids are matched exactly; an unknown id falls through to null.
        case "items_starter": 
        return new items_starter();

        case "scenes_a22_dach": 
        return new scenes_a22_dach();

        case "scenes_a22_rabennest": 
        return new scenes_a22_rabennest();

        case "sequences_a22_rabennest_seq_a22_rabennest_ankunft": 
        return new sequences_a22_rabennest_seq_a22_rabennest_ankunft();

        // These task classes repeat those in other chapter namespaces under the same names. The
        // restore handlers share the same flag names, so clues recorded in one chapter come back
        // in the next.
        case "tasks_persistent_01": 
        return new tasks_persistent_01();

        case "tasks_persistent_07": 
        return new tasks_persistent_07();

        case "tasks_persistent_08": 
        return new tasks_persistent_08();

        case "tasks_persistent_10": 
        return new tasks_persistent_10();

      }
      
      // Null means no logic runs for this instance id.
      return null;
    }
  }

  // The class implementing logic of instance 'items_starter' of type 'items'.
  [System.Serializable]
  public class items_starter : LogicBase
  {
    /// <summary>
    /// Turns this item into an exit: its interaction mode is set to leave, and the sequence is
    /// registered under that same mode key. Both calls use "leave", so the two must be changed
    /// together.
    /// </summary>
    private void entry_door_action(object eventdata)
    {
      {
        // 1: Set interaction mode to leave
        SetInteractionMode("items_starter", "leave");
        // 2: Set interaction sequence
        SetInteractionSequence("items_starter", "leave", "leaveSequence01");
        // Sets the mouse-over text key at the same time, so the hover text matches the exit
        // behaviour.
        SetCurrentMouseOverText("items_starter", "mouseOverText01");
      }
    }
  
    /// <summary>
    /// Moves the player into the crow's-nest scene.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      {
        // 1: Go to a scene
        GoToScene("scenes_a22_rabennest");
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
        case "entry_door_action":
        return entry_door_action;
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

  // The class implementing logic of instance 'scenes_a22_dach' of type 'scenes'.
  [System.Serializable]
  public class scenes_a22_dach : LogicBase
  {
    /// <summary>
    /// Passes the original event data to the scene asset as an enter event, so the receiver gets
    /// the same payload.
    /// </summary>
    private void transition_transition5_action(object eventdata)
    {
      {
        // 1: Send an event to a state machine
        SendToAsset("scenes_a22_dach", "enter", eventdata);
      }
    }
  
    /// <summary>
    /// Passes the event data to the scene asset as a leave event.
    /// </summary>
    private void transition_transition6_action(object eventdata)
    {
      {
        // 1: Send an event to a state machine
        SendToAsset("scenes_a22_dach", "leave", eventdata);
      }
    }
  
    /// <summary>
    /// Starts one of this scene's sequences; the keys seq01 to seq03 must exist on the scene asset.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      {
        // 1: Start a sequence for this instance
        PlaySequence("scenes_a22_dach", "seq01");
      }
    }
  
    private void transition_transition3_action(object eventdata)
    {
      {
        // 1: Start a sequence for this instance
        PlaySequence("scenes_a22_dach", "seq02");
      }
    }
  
    private void transition_transition4_action(object eventdata)
    {
      {
        // 1: Start a sequence for this instance
        PlaySequence("scenes_a22_dach", "seq03");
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
      // The case strings must match the editor action names; the order of the cases does not
      // matter.
      switch(delegateName) {

        // this is the big function where all actions are referenced by their names.
        // each statemachine/action combination returns the correct method.
        case "transition_transition5_action":
        return transition_transition5_action;
        case "transition_transition6_action":
        return transition_transition6_action;
        case "transition_transition_action":
        return transition_transition_action;
        case "transition_transition3_action":
        return transition_transition3_action;
        case "transition_transition4_action":
        return transition_transition4_action;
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

  // The class implementing logic of instance 'scenes_a22_rabennest' of type 'scenes'.
  [System.Serializable]
  public class scenes_a22_rabennest : LogicBase
  {
    /// <summary>
    /// Passes the event data to the scene asset as an enter event.
    /// </summary>
    private void transition_transition3_action(object eventdata)
    {
      {
        // 1: Send an event to a state machine
        SendToAsset("scenes_a22_rabennest", "enter", eventdata);
      }
    }
  
    /// <summary>
    /// Passes the event data to the scene asset as a leave event.
    /// </summary>
    private void transition_transition4_action(object eventdata)
    {
      {
        // 1: Send an event to a state machine
        SendToAsset("scenes_a22_rabennest", "leave", eventdata);
      }
    }
  
    /// <summary>
    /// Starts this scene's sequence seq01.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      {
        // 1: Start a sequence for this instance
        PlaySequence("scenes_a22_rabennest", "seq01");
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
        case "transition_transition3_action":
        return transition_transition3_action;
        case "transition_transition4_action":
        return transition_transition4_action;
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

  // The class implementing logic of instance 'sequences_a22_rabennest_seq_a22_rabennest_ankunft' of type 'sequences'.
  [System.Serializable]
  public class sequences_a22_rabennest_seq_a22_rabennest_ankunft : LogicBase
  {
    /// <summary>
    /// Runs from inside the arrival sequence and moves the player from the crow's nest to the roof
    /// scene.
    /// </summary>
    private void seqaction_64_action(object eventdata)
    {
      {
        // 1: Go to a scene
        GoToScene("scenes_a22_dach");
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
      // Sequence actions are bound by their numbered name; renumbering the action in the editor
      // breaks this case.
      switch(delegateName) {

        // this is the big function where all actions are referenced by their names.
        // each statemachine/action combination returns the correct method.
        case "seqaction_64_action":
        return seqaction_64_action;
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
    /// Same scheme as in the other chapters: the property is set for this chapter and a flag of the
    /// same name is added so the clue carries over.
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
  
    private void transition_undefined1_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_01","pistole_gesehen", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("pistole_gesehen");
      }
    }
  
    private void transition_transition_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_01","karamellbonbon", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("karamellbonbon");
      }
    }
  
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
    /// Clears the value and removes its flag, so the restore step will not turn it back on.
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
  
    private void transition_undefined4_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_01","brieftasche_abgegeben", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("brieftasche_abgegeben");
      }
    }
  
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
    /// Restore step: every flag that survived is set to true again. Flags that do not exist are
    /// left untouched, with no properties cleared.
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
    /// Records the clue and adds its persistence flag.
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
  
    private void transition_transition1_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_07","tagebuch_gelesen", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("tagebuch_gelesen");
      }
    }
  
    private void transition_transition2_action(object eventdata)
    {
      {
        // 1: Set a variable
        SetProperty("tasks_persistent_07","notiz_gefunden", true);
        // 2: Add this variable to the persistence list
        AddPersistenceFlag("notiz_gefunden");
      }
    }
  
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
    /// Restore step for these clues; each new persistent clue needs its own block here.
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
    /// Sets only the property, with no flag, so this value is not carried into later chapters.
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
      // No actions exist for this instance, so the lookup always returns null.
      switch(delegateName) {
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
}
