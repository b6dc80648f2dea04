/*
 * Enables this topic in entry_active_action with title "title01" and sequence "seq01".
 * entry_spoken_action disables it and sets the dialog group to "default". Both actions are looked
 * up by exact name, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class topics_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los : LogicBase
  {
    void entry_active_action (object eventdata)
    {
      SetTopicActive("topics_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los", true);
      SetTopicTitle("topics_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los", "title01");
      SetTopicSequence("topics_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los", "seq01");
    }

    void entry_spoken_action (object eventdata)
    {
      // The topic is switched off through SetTopicActive and also through its "active" property,
      // which is set to the string "false". This topic does not touch the "falsche_antworten"
      // counter.
      SetTopicActive("topics_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los", false);
      SetDialogGroup("default");
      SetProperty("topics_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los", "active", "false");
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

    public topics_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los() : base()
    {
    }

  }
}
