/*
 * Scripted reactions for the asset "characters_arzt". The State1 entry sets up talk mode, an
 * examine sequence, mouse-over text and a no-topic sequence, and the off entry sets the mode to
 * "none". The transitions start a dialog, send "talk" to an asset named by a parameter, or remove
 * this asset from the scenes. All of them are reached by name through GetActionDelegate.
 */
namespace Generated.abschnitt_07{
[System.SerializableAttribute()]
public class characters_arzt: GalsaNia.CSharpDataBinding.LogicBase {
   /// <summary>
   /// The mode is "talk", yet the sequence assigned is the one for "examine". The two calls set
   /// different keys and do not replace each other.
   /// </summary>
   private void entry_State1_action(object eventdata){
      this.SetInteractionMode("characters_arzt","talk");
      this.SetInteractionSequence("characters_arzt","examine","examineSequence01");
      this.SetCurrentMouseOverText("characters_arzt","mouseOverText01");
      this.SetNoTopicSequence("characters_arzt","noTalk01");
   }
   private void entry_off_action(object eventdata){
      this.SetInteractionMode("characters_arzt","none");
   }
   /// <summary>
   /// The recipient is read from this asset's "dialoge" parameter at the moment the transition
   /// fires.
   /// </summary>
   private void transition_transition_action(object eventdata){
      this.SendToAsset(this.GetParam("characters_arzt","dialoge"),"talk",null);
   }
   private void transition_transition2_action(object eventdata){
      this.StartDialog("characters_arzt");
   }
   /// <summary>
   /// This removes the asset from the scenes, and no handler in this class adds it back.
   /// </summary>
   private void transition_undefined_action(object eventdata){
      this.RemoveFromScenes("characters_arzt");
   }
   /// <summary>
   /// An unlisted name or null falls through to null.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName){
      switch(delegateName) {
         case "entry_State1_action":
            return entry_State1_action;
         
         case "entry_off_action":
            return entry_off_action;
         
         case "transition_transition_action":
            return transition_transition_action;
         
         case "transition_transition2_action":
            return transition_transition2_action;
         
         case "transition_undefined_action":
            return transition_undefined_action;
         
      }
      return null;
   }
   public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName){
      switch(delegateName) {
      }
      return null;
   }
   
 
}
}
