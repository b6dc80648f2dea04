/*
 * Moves one dialog topic between two states. entry_active_action enables the topic with title
 * "title01" and sequence "seq01", and entry_spoken_action disables it and sets the dialog group to
 * "fragespiel02". Both actions are looked up by exact name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class topics_ermittler_top_a00_ermittler_fragespiel_runde1_bewacht_etwas : LogicBase
  {
    void entry_active_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde1_bewacht_etwas", true);
      SetTopicTitle("topics_ermittler_top_a00_ermittler_fragespiel_runde1_bewacht_etwas", "title01");
      SetTopicSequence("topics_ermittler_top_a00_ermittler_fragespiel_runde1_bewacht_etwas", "seq01");
    }

    void entry_spoken_action (object eventdata)
    {
      // The topic is switched off twice, once through SetTopicActive and once by writing the
      // string "false" into its "active" property. Unlike sucht_jemanden, which also sets
      // "fragespiel02", this answer leaves the "falsche_antworten" counter unchanged.
      SetTopicActive("topics_ermittler_top_a00_ermittler_fragespiel_runde1_bewacht_etwas", false);
      SetDialogGroup("fragespiel02");
      SetProperty("topics_ermittler_top_a00_ermittler_fragespiel_runde1_bewacht_etwas", "active", "false");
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

    public topics_ermittler_top_a00_ermittler_fragespiel_runde1_bewacht_etwas() : base()
    {
    }

  }
}
