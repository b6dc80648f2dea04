/*
 * Enables this topic with title "title01" and sequence "seq01" through entry_active_action.
 * entry_spoken_action disables it and sets the dialog group to "fragespiel01". GetActionDelegate
 * returns either action by exact name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class topics_ermittler_top_a00_ermittler_fragespiel_runde1_urlaub : LogicBase
  {
    void entry_active_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde1_urlaub", true);
      SetTopicTitle("topics_ermittler_top_a00_ermittler_fragespiel_runde1_urlaub", "title01");
      SetTopicSequence("topics_ermittler_top_a00_ermittler_fragespiel_runde1_urlaub", "seq01");
    }

    void entry_spoken_action (object eventdata)
    {
      // The topic is turned off both through SetTopicActive and through its "active" property,
      // which stores the string "false". Among the round-one answers, only this one selects
      // "fragespiel01", and it does not change "falsche_antworten".
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde1_urlaub", false);
      SetDialogGroup("fragespiel01");
      SetProperty("topics_ermittler_top_a00_ermittler_fragespiel_runde1_urlaub", "active", "false");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_active_action":
          return entry_active_action;
        case "entry_spoken_action":
          return entry_spoken_action;
      }

      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public topics_ermittler_top_a00_ermittler_fragespiel_runde1_urlaub() : base()
    {
    }

  }
}
