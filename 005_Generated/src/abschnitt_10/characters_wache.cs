/*
 * Scripts characters_wache, which has only examine interactions. Entry handlers set mode, examine
 * sequence and mouse-over text in several combinations, and two of them set the mode to "none".
 * Transitions move the object to pos02, swap the examine sequence, or play one of two sequences
 * depending on a "wachraum" flag stored on characters_wachmann and then send "untersucht" to this
 * object. All ten actions are found by exact name, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
  /// <summary>
  /// Automatically generated class characters_wache. Do NOT modify.
  /// </summary>
  [Serializable]
  public class characters_wache: LogicBase
  {
    private void entry_ex5_1_action(object eventdata)
    {
      SetInteractionMode("characters_wache", "examine");
      SetInteractionSequence("characters_wache", "examine", "examineSequence05");
      SetCurrentMouseOverText("characters_wache", "mouseOverText03");
    }
    
    private void entry_ex5_2_action(object eventdata)
    {
      // Sets the same examine sequence as transition_undefined1_action.
      SetInteractionSequence("characters_wache", "examine", "examineSequence07");
    }
    
    private void entry_ex6_action(object eventdata)
    {
      SetInteractionSequence("characters_wache", "examine", "examineSequence06");
    }
    
    private void entry_tmp_off_action(object eventdata)
    {
      SetInteractionMode("characters_wache", "none");
    }
    
    private void entry_ex2_3_action(object eventdata)
    {
      SetInteractionMode("characters_wache", "examine");
      // Keeps examine mode but passes the literal "none" as the examine sequence name, together
      // with mouseOverText02.
      SetInteractionSequence("characters_wache", "examine", "none");
      SetCurrentMouseOverText("characters_wache", "mouseOverText02");
    }
    
    private void entry_ex4_action(object eventdata)
    {
      // Sets no mode, so the mode from an earlier handler stays in effect.
      SetInteractionSequence("characters_wache", "examine", "examineSequence04");
      SetCurrentMouseOverText("characters_wache", "mouseOverText03");
    }
    
    private void entry_off_action(object eventdata)
    {
      // Same call as entry_tmp_off_action.
      SetInteractionMode("characters_wache", "none");
    }
    
    private void transition_transition3_action(object eventdata)
    {
      SetLocation("characters_wache", "pos02");
    }
    
    private void transition_undefined1_action(object eventdata)
    {
      SetInteractionSequence("characters_wache", "examine", "examineSequence07");
    }
    
    private void transition_transition4_action(object eventdata)
    {
      // Reads the flag from the characters_wachmann object, not from this one.
      if(GetProperty<bool>("characters_wachmann", "wachraum")) {
      	PlaySequence("characters_wache", "examineSequence02");
      } else if(!GetProperty<bool>("characters_wachmann", "wachraum")) {
      	PlaySequence("characters_wache", "examineSequence03");
      }
      // Sent after the sequence call on either branch, with null data.
      SendToAsset("characters_wache", "untersucht", null);
    }
    
    public override ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "entry_ex5_1_action":
          return new ActionDelegate(entry_ex5_1_action);
        case "entry_ex5_2_action":
          return new ActionDelegate(entry_ex5_2_action);
        case "entry_ex6_action":
          return new ActionDelegate(entry_ex6_action);
        case "entry_tmp_off_action":
          return new ActionDelegate(entry_tmp_off_action);
        case "entry_ex2_3_action":
          return new ActionDelegate(entry_ex2_3_action);
        case "entry_ex4_action":
          return new ActionDelegate(entry_ex4_action);
        case "entry_off_action":
          return new ActionDelegate(entry_off_action);
        case "transition_transition3_action":
          return new ActionDelegate(transition_transition3_action);
        case "transition_undefined1_action":
          return new ActionDelegate(transition_undefined1_action);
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
