/*
 * Maintains three boolean properties of characters_ohi: "kniet", "flagge" and "holz". Paired
 * handlers set each flag true or false. The handlers that clear "flagge" or "holz" first send a
 * message to the matching item asset. One condition reads "holz" back, and one action sends
 * "aufstehen" to this object itself and then plays seq01.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
  /// <summary>
  /// Automatically generated class characters_ohi. Do NOT modify.
  /// </summary>
  [Serializable]
  public class characters_ohi: LogicBase
  {
    private void entry_steht_action(object eventdata)
    {
      // Stores false for "kniet"; entry_kniet_action stores true, so the last of the two to run
      // decides the value.
      SetProperty("characters_ohi", "kniet", false);
    }
    
    private void entry_kniet_action(object eventdata)
    {
      SetProperty("characters_ohi", "kniet", true);
    }
    
    private void transition_transition_action(object eventdata)
    {
      // The flag item is messaged with null data before the "flagge" property is cleared.
      SendToAsset("items_a10_eingangsbereich_flagge", "flagge_weglegen", null);
      SetProperty("characters_ohi", "flagge", false);
    }
    
    private void transition_transition1_action(object eventdata)
    {
      SetProperty("characters_ohi", "flagge", true);
    }
    
    private void transition_transition5_action(object eventdata)
    {
      // Messages the wood item before clearing "holz", mirroring transition_transition_action for
      // "flagge".
      SendToAsset("items_a10_holzstange", "holz_weglegen", null);
      SetProperty("characters_ohi", "holz", false);
    }
    
    private bool transition_transition5_cond(object eventdata)
    {
      // Returns the stored "holz" flag, which transition_transition6_action sets true and
      // transition_transition5_action sets false.
      return GetProperty<bool>("characters_ohi", "holz");
    }
    
    private void transition_transition6_action(object eventdata)
    {
      SetProperty("characters_ohi", "holz", true);
    }
    
    private void transition_transition11_action(object eventdata)
    {
      // The object sends a message to itself, and only then is the sequence started.
      SendToAsset("characters_ohi", "aufstehen", null);
      PlaySequence("characters_ohi", "seq01");
    }
    
    public override ActionDelegate GetActionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "entry_steht_action":
          return new ActionDelegate(entry_steht_action);
        case "entry_kniet_action":
          return new ActionDelegate(entry_kniet_action);
        case "transition_transition_action":
          return new ActionDelegate(transition_transition_action);
        case "transition_transition1_action":
          return new ActionDelegate(transition_transition1_action);
        case "transition_transition5_action":
          return new ActionDelegate(transition_transition5_action);
        case "transition_transition6_action":
          return new ActionDelegate(transition_transition6_action);
        case "transition_transition11_action":
          return new ActionDelegate(transition_transition11_action);
      }
      return null;
    }

    /// <summary>
    /// Only transition_transition5_cond is mapped; every other name returns null.
    /// </summary>
    public override ConditionDelegate GetConditionDelegate (string delegateName)
    {
      switch (delegateName)
      {
        case "transition_transition5_cond":
          return new ConditionDelegate(transition_transition5_cond);
      }
      return null;
    }
  }
}
