/*
 * Enables this topic in entry_active_action with title "title01" and sequence "seq01".
 * entry_spoken_action disables it and sets the dialog group to "default". Both actions are
 * resolved by exact name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class topics_ermittler_top_a00_ermittler_fragespiel_runde3_falle : LogicBase
  {
    void entry_active_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde3_falle", true);
      SetTopicTitle("topics_ermittler_top_a00_ermittler_fragespiel_runde3_falle", "title01");
      SetTopicSequence("topics_ermittler_top_a00_ermittler_fragespiel_runde3_falle", "seq01");
    }

    void entry_spoken_action (object eventdata)
    {
      // The topic is turned off both through SetTopicActive and through the string "false" written
      // to its "active" property. Like nicht_noetig, this answer sets the group to "default", but
      // it does not raise "falsche_antworten".
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde3_falle", false);
      SetDialogGroup("default");
      SetProperty("topics_ermittler_top_a00_ermittler_fragespiel_runde3_falle", "active", "false");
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

    public topics_ermittler_top_a00_ermittler_fragespiel_runde3_falle() : base()
    {
    }

  }
}
