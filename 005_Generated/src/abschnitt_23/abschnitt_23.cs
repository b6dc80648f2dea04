using GalsaNia.CSharpDataBinding;

// This is the main class of the assembly.
// It is responsible for constructing instances of logic types that are not scenes.
// Technically this class is not necessary - you can always construct logic instances manually
// yourself. However, using this class instead takes some bits of boilerplate off your hands,
// making your life easier. For example: Generic investigation state files are generated that
// reference this class - you won't have to do any work in order to integrate them in your game.
namespace Generated.abschnitt_23
{
  // Main entry point for Logic construction of instances of this namespace.
  public class abschnitt_23 : LogicAssemblyBase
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
        // Only the instances listed here can be created in this chapter; any other id returns
        // null.
        case "items_start": 
        return new items_start();

        case "scenes_a23_duene": 
        return new scenes_a23_duene();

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

  // The class implementing logic of instance 'items_start' of type 'items'.
  [System.Serializable]
  public class items_start : LogicBase
  {
    /// <summary>
    /// Makes this item an exit: the mode and the sequence share the "leave" key, and the hover text
    /// is set alongside them.
    /// </summary>
    private void entry_door_action(object eventdata)
    {
      {
        // 1: Set interaction mode to leave
        SetInteractionMode("items_start", "leave");
        // 2: Set interaction sequence
        SetInteractionSequence("items_start", "leave", "leaveSequence01");
        SetCurrentMouseOverText("items_start", "mouseOverText01");
      }
    }
  
    /// <summary>
    /// Moves the player into the dune scene, the only scene created in this chapter.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      {
        // 1: Go to a scene
        GoToScene("scenes_a23_duene");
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
}
