/*
 * Scripts characters_schriftstellerin with five actions found by exact name through
 * GetActionDelegate. entry_State1_action sets talk mode, the examine sequence, the mouse-over text
 * and the noTalk01 no-topic sequence. entry_talk1_action also sets talkSequence01, and
 * entry_talk2_action later swaps only the talk sequence. The transitions start a dialog or remove
 * the object from scenes, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
  /// <summary>
  /// Automatically generated class characters_schriftstellerin. Do NOT modify.
  /// </summary>
  [Serializable]
  public class characters_schriftstellerin: LogicBase
  {
    private void entry_State1_action(object eventdata)
    {
      SetInteractionMode("characters_schriftstellerin", "talk");
      SetInteractionSequence("characters_schriftstellerin", "examine", "examineSequence01");
      SetCurrentMouseOverText("characters_schriftstellerin", "mouseOverText01");
      // Only this handler sets the no-topic sequence; entry_talk1_action leaves it as it was.
      SetNoTopicSequence("characters_schriftstellerin", "noTalk01");
    }
    
    private void entry_talk1_action(object eventdata)
    {
      SetInteractionMode("characters_schriftstellerin", "talk");
      SetInteractionSequence("characters_schriftstellerin", "talk", "talkSequence01");
      SetInteractionSequence("characters_schriftstellerin", "examine", "examineSequence01");
      SetCurrentMouseOverText("characters_schriftstellerin", "mouseOverText01");
    }
    
    private void entry_talk2_action(object eventdata)
    {
      // Changes only the talk sequence and keeps the mode, examine sequence and mouse-over text
      // from earlier handlers.
      SetInteractionSequence("characters_schriftstellerin", "talk", "talkSequence02");
    }
    
    private void transition_transition2_action(object eventdata)
    {
      StartDialog("characters_schriftstellerin");
    }
    
    private void transition_transition4_action(object eventdata)
    {
      RemoveFromScenes("characters_schriftstellerin");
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
        case "transition_transition2_action":
          return new ActionDelegate(transition_transition2_action);
        case "transition_transition4_action":
          return new ActionDelegate(transition_transition4_action);
      }
      return null;
    }

    /// <summary>
    /// No cases, so every name returns null.
    /// </summary>
    public override ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }
  }
}
