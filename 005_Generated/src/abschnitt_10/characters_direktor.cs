/*
 * Holds the scripted reactions of the characters_direktor object as private handlers that call
 * inherited LogicBase helpers with fixed names. Outside code reaches a handler only through
 * GetActionDelegate, which maps the handler's exact name to a new delegate. The entry_ handlers
 * choose interaction mode, sequences and mouse-over text. The transition_ handlers start a dialog,
 * set the "talk1" and "talked" properties, or move the object. The handlers ignore eventdata and
 * keep no fields, so the setup left behind depends only on which handlers ran last.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
  /// <summary>
  /// Automatically generated class characters_direktor. Do NOT modify.
  /// </summary>
  [Serializable]
  public class characters_direktor: LogicBase
  {
    /// <summary>
    /// Sets both the talk and the examine sequence but, unlike entry_talk1_action, never calls
    /// SetNoTopicSequence, so no-topic sequence set by an earlier handler stays in place.
    /// </summary>
    private void entry_talk2_action(object eventdata)
    {
      SetInteractionMode("characters_direktor", "talk");
      SetInteractionSequence("characters_direktor", "talk", "talkSequence02");
      SetCurrentMouseOverText("characters_direktor", "mouseOverText01");
      
      SetInteractionSequence("characters_direktor", "examine", "examineSequence01");
    }
    
    /// <summary>
    /// Differs from entry_ex2_action only in using examineSequence03. Both examine handlers use
    /// mouseOverText02, while all three talk handlers use mouseOverText01.
    /// </summary>
    private void entry_ex3_action(object eventdata)
    {
      SetInteractionMode("characters_direktor", "examine");
      SetInteractionSequence("characters_direktor", "examine", "examineSequence03");
      SetCurrentMouseOverText("characters_direktor", "mouseOverText02");
    }
    
    private void entry_ex2_action(object eventdata)
    {
      SetInteractionMode("characters_direktor", "examine");
      SetInteractionSequence("characters_direktor", "examine", "examineSequence02");
      SetCurrentMouseOverText("characters_direktor", "mouseOverText02");
    }
    
    private void entry_talk1_action(object eventdata)
    {
      SetInteractionMode("characters_direktor", "talk");
      SetInteractionSequence("characters_direktor", "talk", "talkSequence01");
      SetCurrentMouseOverText("characters_direktor", "mouseOverText01");
      // Resets the no-topic sequence to "none"; entry_talk3_action sets "noTalk01" instead.
      SetNoTopicSequence("characters_direktor", "none");
      SetInteractionSequence("characters_direktor", "examine", "examineSequence01");
    }
    
    private void entry_talk3_action(object eventdata)
    {
      SetInteractionMode("characters_direktor", "talk");
      SetInteractionSequence("characters_direktor", "talk", "talkSequence03");
      SetCurrentMouseOverText("characters_direktor", "mouseOverText01");
      // Only this handler sets examineSequence04; entry_talk1_action and entry_talk2_action both
      // set examineSequence01.
      SetInteractionSequence("characters_direktor", "examine", "examineSequence04");
      SetNoTopicSequence("characters_direktor", "noTalk01");
    }
    
    private void transition_transition15_action(object eventdata)
    {
      StartDialog("characters_direktor");
    }
    
    private void transition_transition4_action(object eventdata)
    {
      SetProperty("characters_direktor", "talk1", true);
    }
    
    private void transition_transition11_action(object eventdata)
    {
      SetLocation("characters_direktor", "pos02");
    }
    
    private void transition_transition8_action(object eventdata)
    {
      SetProperty("characters_direktor", "talked", true);
    }
    
    private void transition_transition12_action(object eventdata)
    {
      // Switches the default dialog group to "schatzkammer" before moving the object to pos03;
      // transition11 moves it to pos02 without touching the group.
      SetDefaultDialogGroup("characters_direktor", "schatzkammer");
      SetLocation("characters_direktor", "pos03");
    }
    
    /// <summary>
    /// Matches the exact, case-sensitive name. Each match builds a new delegate bound to this
    /// instance. An unknown or null name falls out of the switch and yields null, so callers must
    /// check the result.
    /// </summary>
    public override ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "entry_talk2_action":
          return new ActionDelegate(entry_talk2_action);
        case "entry_ex3_action":
          return new ActionDelegate(entry_ex3_action);
        case "entry_ex2_action":
          return new ActionDelegate(entry_ex2_action);
        case "entry_talk1_action":
          return new ActionDelegate(entry_talk1_action);
        case "entry_talk3_action":
          return new ActionDelegate(entry_talk3_action);
        case "transition_transition15_action":
          return new ActionDelegate(transition_transition15_action);
        case "transition_transition4_action":
          return new ActionDelegate(transition_transition4_action);
        case "transition_transition11_action":
          return new ActionDelegate(transition_transition11_action);
        case "transition_transition8_action":
          return new ActionDelegate(transition_transition8_action);
        case "transition_transition12_action":
          return new ActionDelegate(transition_transition12_action);
      }
      return null;
    }

    /// <summary>
    /// The switch has no cases, so every name, known or not, returns null.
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
