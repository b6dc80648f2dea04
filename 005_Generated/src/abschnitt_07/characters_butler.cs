/*
 * Scripted reactions for the asset "characters_butler". State1 and ex1 set up the same examine
 * sequence and mouse-over text, but State1 sets the mode to "talk" and ex1 sets it to "examine".
 * talk1 and talk2 move through two talk sequences. The transitions message an asset named by the
 * "dialoge" parameter, start a dialog, or place the butler at "pos01". GetActionDelegate returns
 * these handlers by name.
 */
namespace Generated.abschnitt_07{
[System.SerializableAttribute()]
public class characters_butler: GalsaNia.CSharpDataBinding.LogicBase {
   /// <summary>
   /// State1 also sets the no-topic sequence, which no other entry here changes.
   /// </summary>
   private void entry_State1_action(object eventdata){
      this.SetInteractionMode("characters_butler","talk");
      this.SetInteractionSequence("characters_butler","examine","examineSequence01");
      this.SetCurrentMouseOverText("characters_butler","mouseOverText01");
      this.SetNoTopicSequence("characters_butler","noTalk01");
   }
   private void entry_ex1_action(object eventdata){
      this.SetInteractionMode("characters_butler","examine");
      this.SetInteractionSequence("characters_butler","examine","examineSequence01");
      this.SetCurrentMouseOverText("characters_butler","mouseOverText01");
   }
   /// <summary>
   /// talk1 sets the mode, talkSequence01 and mouseOverText02. talk2 then replaces only the
   /// sequence.
   /// </summary>
   private void entry_talk1_action(object eventdata){
      this.SetInteractionMode("characters_butler","talk");
      this.SetInteractionSequence("characters_butler","talk","talkSequence01");
      this.SetCurrentMouseOverText("characters_butler","mouseOverText02");
   }
   /// <summary>
   /// The mode and mouse-over text stay as talk1 or an earlier state left them. Only the talk
   /// sequence advances to talkSequence02.
   /// </summary>
   private void entry_talk2_action(object eventdata){
      this.SetInteractionSequence("characters_butler","talk","talkSequence02");
   }
   /// <summary>
   /// The target asset comes from the "dialoge" parameter, and "talk" is sent with a null payload.
   /// </summary>
   private void transition_transition5_action(object eventdata){
      this.SendToAsset(this.GetParam("characters_butler","dialoge"),"talk",null);
   }
   private void transition_transition7_action(object eventdata){
      this.StartDialog("characters_butler");
   }
   /// <summary>
   /// The position "pos01" and the visual state "aufStuhl" are set together in one handler.
   /// </summary>
   private void transition_transition4_action(object eventdata){
      this.SetLocation("characters_butler","pos01");
      this.SetVisualState("characters_butler","aufStuhl");
   }
   /// <summary>
   /// Seven names map to handlers. Anything else, including null, yields null.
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
         
         case "transition_transition5_action":
            return transition_transition5_action;
         
         case "transition_transition7_action":
            return transition_transition7_action;
         
         case "transition_transition4_action":
            return transition_transition4_action;
         
      }
      return null;
   }
   /// <summary>
   /// No conditions, so the result is always null.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName){
      switch(delegateName) {
      }
      return null;
   }
   
 
}
}
