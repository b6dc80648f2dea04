/*
 * Scripts characters_junge through six private actions that GetActionDelegate returns by exact
 * name. One action sets talk mode, talkSequence01 and mouseOverText01. Two actions switch the
 * default dialog group between "default" and "glauben". Three transition actions start a dialog,
 * remove the object from scenes or move it to pos01. GetConditionDelegate has no cases and always
 * returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
  /// <summary>
  /// Automatically generated class characters_junge. Do NOT modify.
  /// </summary>
  [Serializable]
  public class characters_junge: LogicBase
  {
    private void entry_talk1_action(object eventdata)
    {
      SetInteractionMode("characters_junge", "talk");
      SetInteractionSequence("characters_junge", "talk", "talkSequence01");
      SetCurrentMouseOverText("characters_junge", "mouseOverText01");
    }
    
    private void entry_default_action(object eventdata)
    {
      // entry_glauben_action writes the same setting with "glauben", so whichever of the two ran
      // last decides the group.
      SetDefaultDialogGroup("characters_junge", "default");
    }
    
    private void entry_glauben_action(object eventdata)
    {
      SetDefaultDialogGroup("characters_junge", "glauben");
    }
    
    private void transition_transition4_action(object eventdata)
    {
      StartDialog("characters_junge");
    }
    
    private void transition_transition5_action(object eventdata)
    {
      RemoveFromScenes("characters_junge");
    }
    
    private void transition_transition6_action(object eventdata)
    {
      SetLocation("characters_junge", "pos01");
    }
    
    /// <summary>
    /// Each match creates a new delegate bound to this instance; unknown names return null.
    /// </summary>
    public override ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "entry_talk1_action":
          return new ActionDelegate(entry_talk1_action);
        case "entry_default_action":
          return new ActionDelegate(entry_default_action);
        case "entry_glauben_action":
          return new ActionDelegate(entry_glauben_action);
        case "transition_transition4_action":
          return new ActionDelegate(transition_transition4_action);
        case "transition_transition5_action":
          return new ActionDelegate(transition_transition5_action);
        case "transition_transition6_action":
          return new ActionDelegate(transition_transition6_action);
      }
      return null;
    }

    public override ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }
  }
}
