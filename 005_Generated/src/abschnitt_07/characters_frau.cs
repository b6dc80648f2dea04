/*
 * Scripted reactions for the asset "characters_frau". State1 sets only the no-topic sequence, ex1
 * sets up examining, and talk1 and talk2 step through two talk sequences. off sets the mode to
 * "none". The transitions send "talk" to an asset named by the "dialoge" parameter, start a
 * dialog, or place the asset at "pos01". All handlers are reached by name through
 * GetActionDelegate.
 */
namespace Generated.abschnitt_07{
[System.SerializableAttribute()]
public class characters_frau: GalsaNia.CSharpDataBinding.LogicBase {
   private void entry_State1_action(object eventdata){
      this.SetNoTopicSequence("characters_frau","noTalk01");
   }
   private void entry_ex1_action(object eventdata){
      this.SetInteractionMode("characters_frau","examine");
      this.SetInteractionSequence("characters_frau","examine","examineSequence01");
      this.SetCurrentMouseOverText("characters_frau","mouseOverText01");
   }
   /// <summary>
   /// talk1 sets the mode, talkSequence01 and mouseOverText02. talk2 later changes only the
   /// sequence.
   /// </summary>
   private void entry_talk1_action(object eventdata){
      this.SetInteractionMode("characters_frau","talk");
      this.SetInteractionSequence("characters_frau","talk","talkSequence01");
      this.SetCurrentMouseOverText("characters_frau","mouseOverText02");
   }
   /// <summary>
   /// The mode and mouse-over text remain as talk1 set them. Only the talk sequence becomes
   /// talkSequence02.
   /// </summary>
   private void entry_talk2_action(object eventdata){
      this.SetInteractionSequence("characters_frau","talk","talkSequence02");
   }
   /// <summary>
   /// Only the mode changes. The sequences and texts set earlier are left in place.
   /// </summary>
   private void entry_off_action(object eventdata){
      this.SetInteractionMode("characters_frau","none");
   }
   private void transition_transition4_action(object eventdata){
      this.SendToAsset(this.GetParam("characters_frau","dialoge"),"talk",null);
   }
   private void transition_transition6_action(object eventdata){
      this.StartDialog("characters_frau");
   }
   /// <summary>
   /// The location "pos01" and the visual state "aufDerLiegeRuecken" are applied together.
   /// </summary>
   private void transition_transition8_action(object eventdata){
      this.SetLocation("characters_frau","pos01");
      this.SetVisualState("characters_frau","aufDerLiegeRuecken");
   }
   /// <summary>
   /// Eight names map to handlers. Unlisted names or null give null.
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
         
         case "entry_off_action":
            return entry_off_action;
         
         case "transition_transition4_action":
            return transition_transition4_action;
         
         case "transition_transition6_action":
            return transition_transition6_action;
         
         case "transition_transition8_action":
            return transition_transition8_action;
         
      }
      return null;
   }
   /// <summary>
   /// No conditions exist, so null is returned for every name.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName){
      switch(delegateName) {
      }
      return null;
   }
   
 
}
}
