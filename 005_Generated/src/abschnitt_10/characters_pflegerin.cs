/*
 * Scripts characters_pflegerin. entry_State1_action sets talk mode, the examine sequence, the
 * mouse-over text and the noTalk01 no-topic sequence, but no talk sequence. entry_talk1_action
 * adds talkSequence01, and the next two handlers swap in talkSequence02 or talkSequence03.
 * entry_tmp_off_action sets the mode to "none". Transitions start a dialog or remove the object,
 * and one condition checks whether the "default" group has no active topics.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
  /// <summary>
  /// Automatically generated class characters_pflegerin. Do NOT modify.
  /// </summary>
  [Serializable]
  public class characters_pflegerin: LogicBase
  {
    private void entry_State1_action(object eventdata)
    {
      SetInteractionMode("characters_pflegerin", "talk");
      SetInteractionSequence("characters_pflegerin", "examine", "examineSequence01");
      SetCurrentMouseOverText("characters_pflegerin", "mouseOverText01");
      // Of these handlers, only this one sets a no-topic sequence.
      SetNoTopicSequence("characters_pflegerin", "noTalk01");
    }
    
    private void entry_talk1_action(object eventdata)
    {
      SetInteractionMode("characters_pflegerin", "talk");
      SetInteractionSequence("characters_pflegerin", "talk", "talkSequence01");
      SetCurrentMouseOverText("characters_pflegerin", "mouseOverText01");
      // Does not set a no-topic sequence, so noTalk01 from entry_State1_action remains if that
      // handler ran earlier.
      SetInteractionSequence("characters_pflegerin", "examine", "examineSequence01");
    }
    
    private void entry_talk2_action(object eventdata)
    {
      SetInteractionSequence("characters_pflegerin", "talk", "talkSequence02");
    }
    
    private void entry_State_3_action(object eventdata)
    {
      // Changes only the talk sequence; mode, examine sequence and mouse-over text stay as set
      // before.
      SetInteractionSequence("characters_pflegerin", "talk", "talkSequence03");
    }
    
    private void entry_tmp_off_action(object eventdata)
    {
      SetInteractionMode("characters_pflegerin", "none");
    }
    
    private void transition_transition5_action(object eventdata)
    {
      StartDialog("characters_pflegerin");
    }
    
    private void transition_transition7_action(object eventdata)
    {
      RemoveFromScenes("characters_pflegerin");
    }
    
    private bool transition_transition1_cond(object eventdata)
    {
      // True only for a count of exactly zero; for example, 0 gives true and 2 gives false.
      return GetActiveGroupTopicCount("characters_pflegerin", "default") == 0;
    }
    
    public override ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "entry_State1_action":
          return new ActionDelegate(entry_State1_action);
        case "entry_talk1_action":
          return new ActionDelegate(entry_talk1_action);
        case "entry_talk2_action":
          return new ActionDelegate(entry_talk2_action);
        case "entry_State_3_action":
          return new ActionDelegate(entry_State_3_action);
        case "entry_tmp_off_action":
          return new ActionDelegate(entry_tmp_off_action);
        case "transition_transition5_action":
          return new ActionDelegate(transition_transition5_action);
        case "transition_transition7_action":
          return new ActionDelegate(transition_transition7_action);
      }
      return null;
    }

    /// <summary>
    /// Maps the single condition name; any other name returns null.
    /// </summary>
    public override ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "transition_transition1_cond":
          return new ConditionDelegate(transition_transition1_cond);
      }
      return null;
    }
  }
}
