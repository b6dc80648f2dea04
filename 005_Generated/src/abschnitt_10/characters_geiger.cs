/*
 * Scripts the characters_geiger object through private handlers that are reached by name via
 * GetActionDelegate and GetConditionDelegate. entry_ex1_action and entry_talk1_action set a full
 * interaction setup, and the two later talk handlers swap only the talk sequence.
 * entry_tmp_off_action sets the mode to "none". Two identical conditions test whether the
 * "default" group has no active topics, and two identical transition actions remove the object
 * from scenes.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
  /// <summary>
  /// Automatically generated class characters_geiger. Do NOT modify.
  /// </summary>
  [Serializable]
  public class characters_geiger: LogicBase
  {
    private void entry_ex1_action(object eventdata)
    {
      SetInteractionMode("characters_geiger", "examine");
      SetInteractionSequence("characters_geiger", "examine", "examineSequence01");
      SetCurrentMouseOverText("characters_geiger", "mouseOverText01");
    }
    
    private void entry_talk1_action(object eventdata)
    {
      SetInteractionMode("characters_geiger", "talk");
      // Pairs talk mode with examineSequence01 and mouseOverText02; entry_ex1_action uses the same
      // examine sequence but mouseOverText01.
      SetInteractionSequence("characters_geiger", "examine", "examineSequence01");
      SetCurrentMouseOverText("characters_geiger", "mouseOverText02");
      SetNoTopicSequence("characters_geiger", "noTalk01");
      SetInteractionSequence("characters_geiger", "talk", "talkSequence01");
    }
    
    private void entry_talk2_action(object eventdata)
    {
      // Changes only the talk sequence, so mode, mouse-over text, examine sequence and the
      // noTalk01 no-topic sequence keep whatever earlier handlers set.
      SetInteractionSequence("characters_geiger", "talk", "talkSequence02");
    }
    
    private void entry_talk3_action(object eventdata)
    {
      SetInteractionSequence("characters_geiger", "talk", "talkSequence03");
    }
    
    private void entry_tmp_off_action(object eventdata)
    {
      // Sets mode "none" but does not reset sequences or mouse-over text.
      SetInteractionMode("characters_geiger", "none");
    }
    
    private void transition_undefined_action(object eventdata)
    {
      StartDialog("characters_geiger");
    }
    
    private void transition_undefined8_action(object eventdata)
    {
      // Makes the same call as transition_undefined1_action, and both names are mapped in
      // GetActionDelegate.
      RemoveFromScenes("characters_geiger");
    }
    
    private bool transition_undefined9_cond(object eventdata)
    {
      // True only when the count is exactly zero: a count of 0 gives true, and 1 or 3 gives false.
      // transition_undefined4_cond performs the identical test.
      return GetActiveGroupTopicCount("characters_geiger", "default") == 0;
    }
    
    private void transition_undefined1_action(object eventdata)
    {
      RemoveFromScenes("characters_geiger");
    }
    
    private bool transition_undefined4_cond(object eventdata)
    {
      return GetActiveGroupTopicCount("characters_geiger", "default") == 0;
    }
    
    public override ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "entry_ex1_action":
          return new ActionDelegate(entry_ex1_action);
        case "entry_talk1_action":
          return new ActionDelegate(entry_talk1_action);
        case "entry_talk2_action":
          return new ActionDelegate(entry_talk2_action);
        case "entry_talk3_action":
          return new ActionDelegate(entry_talk3_action);
        case "entry_tmp_off_action":
          return new ActionDelegate(entry_tmp_off_action);
        case "transition_undefined_action":
          return new ActionDelegate(transition_undefined_action);
        case "transition_undefined8_action":
          return new ActionDelegate(transition_undefined8_action);
        case "transition_undefined1_action":
          return new ActionDelegate(transition_undefined1_action);
      }
      return null;
    }

    /// <summary>
    /// Maps the two condition names to new delegates; any other name, including null, returns null.
    /// </summary>
    public override ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "transition_undefined9_cond":
          return new ConditionDelegate(transition_undefined9_cond);
        case "transition_undefined4_cond":
          return new ConditionDelegate(transition_undefined4_cond);
      }
      return null;
    }
  }
}
