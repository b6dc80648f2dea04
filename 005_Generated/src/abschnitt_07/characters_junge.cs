/*
 * Scripted reactions for the asset "characters_junge". State1 lets one item be used on the asset,
 * and ex1, talk1 and talk2 set up examining and talking. Three entries each choose a default
 * dialog group. transition12 fires only when its condition sees "items_a07_vorderdeck_zwille", and
 * then picks one of two sequences from the "kaputt" flag on "items_a07_vorderdeck_wasserflasche".
 * The other transitions message an asset named by a parameter, start a dialog, set a
 * "gesprochen_junge" flag, or place the asset at "pos01".
 */
namespace Generated.abschnitt_07{
[System.SerializableAttribute()]
public class characters_junge: GalsaNia.CSharpDataBinding.LogicBase {
   /// <summary>
   /// The item's used-by sequence is set to "none". The reaction to using the item is instead
   /// played by transition12, which chooses between two sequences.
   /// </summary>
   private void entry_State1_action(object eventdata){
      this.AddItemToInteractionList("characters_junge","usedByItem01");
      this.SetUsedByInteractionSequence("characters_junge","usedByItem01","none");
      this.SetCurrentMouseOverTextConditioned("characters_junge","usedByMo01_01","usedByItem01",null);
   }
   private void entry_ex1_action(object eventdata){
      this.SetInteractionMode("characters_junge","examine");
      this.SetInteractionSequence("characters_junge","examine","examineSequence01");
      this.SetCurrentMouseOverText("characters_junge","mouseOverText01");
   }
   /// <summary>
   /// Unlike most assets in this group, the no-topic sequence is set on entering talk1, not in
   /// State1.
   /// </summary>
   private void entry_talk1_action(object eventdata){
      this.SetInteractionMode("characters_junge","talk");
      this.SetInteractionSequence("characters_junge","talk","talkSequence01");
      this.SetCurrentMouseOverText("characters_junge","mouseOverText02");
      this.SetNoTopicSequence("characters_junge","noTalk01");
   }
   /// <summary>
   /// Only the talk sequence changes. Mode, mouse-over text and no-topic sequence stay as talk1
   /// left them.
   /// </summary>
   private void entry_talk2_action(object eventdata){
      this.SetInteractionSequence("characters_junge","talk","talkSequence02");
   }
   /// <summary>
   /// The default, spiel_erstmalig and spiel entries each overwrite the default dialog group, so
   /// the group comes from whichever of them was entered last.
   /// </summary>
   private void entry_default_action(object eventdata){
      this.SetDefaultDialogGroup("characters_junge","default");
   }
   private void entry_spiel_erstmalig_action(object eventdata){
      this.SetDefaultDialogGroup("characters_junge","spiel_erstmalig");
   }
   private void entry_spiel_action(object eventdata){
      this.SetDefaultDialogGroup("characters_junge","spiel");
   }
   private void transition_transition10_action(object eventdata){
      this.SendToAsset(this.GetParam("characters_junge","dialoge"),"talk",null);
   }
   private void transition_transition11_action(object eventdata){
      this.StartDialog("characters_junge");
   }
   /// <summary>
   /// The early return makes sure only one sequence plays. If "kaputt" is true, usedBySequence01_02
   /// plays and usedBySequence01_01 is skipped. If it is false, only usedBySequence01_01 plays.
   /// </summary>
   private void transition_transition12_action(object eventdata){
      if(this.GetProperty<bool>("items_a07_vorderdeck_wasserflasche","kaputt")) 
        {
         this.PlaySequence("characters_junge","usedBySequence01_02");
         return;
        }
      this.PlaySequence("characters_junge","usedBySequence01_01");
   }
   /// <summary>
   /// This sets the flag to true on every firing. Repeated firings leave it true.
   /// </summary>
   private void transition_transition1_action(object eventdata){
      this.SetProperty("characters_junge","gesprochen_junge",(object)(true));
   }
   private void transition_transition13_action(object eventdata){
      this.SetLocation("characters_junge","pos01");
      this.SetVisualState("characters_junge","beimShuffleboard");
   }
   /// <summary>
   /// Only this exact item name passes. A null eventdata gives false, and a non-string value makes
   /// the cast throw InvalidCastException.
   /// </summary>
   private bool transition_transition12_cond(object eventdata){
      return (string)eventdata=="items_a07_vorderdeck_zwille";
   }
   /// <summary>
   /// Twelve names map to handlers. Anything else, including null, returns null.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName){
      switch(delegateName) {
         case "entry_State1_action":
            return entry_State1_action;
         
         case "entry_ex1_action":
            return entry_ex1_action;
         
         case "entry_talk1_action":
            return entry_talk1_action;
         
         case "entry_talk2_action":
            return entry_talk2_action;
         
         case "entry_default_action":
            return entry_default_action;
         
         case "entry_spiel_erstmalig_action":
            return entry_spiel_erstmalig_action;
         
         case "entry_spiel_action":
            return entry_spiel_action;
         
         case "transition_transition10_action":
            return transition_transition10_action;
         
         case "transition_transition11_action":
            return transition_transition11_action;
         
         case "transition_transition12_action":
            return transition_transition12_action;
         
         case "transition_transition1_action":
            return transition_transition1_action;
         
         case "transition_transition13_action":
            return transition_transition13_action;
         
      }
      return null;
   }
   /// <summary>
   /// Only transition12 has a condition. Other names yield null.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName){
      switch(delegateName) {
         case "transition_transition12_cond":
            return transition_transition12_cond;
         
      }
      return null;
   }
   
 
}
}
