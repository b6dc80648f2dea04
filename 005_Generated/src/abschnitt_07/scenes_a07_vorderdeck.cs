/*
 * Scripted reactions for the scene asset "scenes_a07_vorderdeck". The enter and leave transitions
 * forward eventdata to the scene itself. Three transitions queue seq01, seq02 or seq03. The seq03
 * path also sends "kill" to two item assets, and the seq01 path sets the "eggs" flag. The only
 * condition passes when eventdata names "scenes_a07_frachtraum".
 */
namespace Generated.abschnitt_07{
[System.SerializableAttribute()]
public class scenes_a07_vorderdeck: GalsaNia.CSharpDataBinding.LogicBase {
   /// <summary>
   /// eventdata is passed through unchanged as the payload, so the receiver gets whatever the
   /// triggering event carried.
   /// </summary>
   private void transition_transition4_action(object eventdata){
      this.SendToAsset("scenes_a07_vorderdeck","enter",eventdata);
   }
   private void transition_transition5_action(object eventdata){
      this.SendToAsset("scenes_a07_vorderdeck","leave",eventdata);
   }
   /// <summary>
   /// The sequence is queued first, and then "kill" goes to the cargo-hold door and to the water
   /// bottle. Both kills happen each time this transition fires.
   /// </summary>
   private void transition_transition6_action(object eventdata){
      this.EnqueueSequence("scenes_a07_vorderdeck","seq03");
      this.SendToAsset("items_a07_vorderdeck_tuer_frachtraum","kill",null);
      this.SendToAsset("items_a07_vorderdeck_wasserflasche","kill",null);
   }
   /// <summary>
   /// Queuing seq01 and setting "eggs" to true always happen together. A later firing leaves the
   /// flag true.
   /// </summary>
   private void transition_transition2_action(object eventdata){
      this.EnqueueSequence("scenes_a07_vorderdeck","seq01");
      this.SetProperty("scenes_a07_vorderdeck","eggs",(object)(true));
   }
   private void transition_transition3_action(object eventdata){
      this.EnqueueSequence("scenes_a07_vorderdeck","seq02");
   }
   /// <summary>
   /// This is true only for the exact string "scenes_a07_frachtraum". A null eventdata gives false,
   /// and a non-string value makes the cast throw InvalidCastException.
   /// </summary>
   private bool transition_transition6_cond(object eventdata){
      return (string)eventdata=="scenes_a07_frachtraum";
   }
   /// <summary>
   /// Five names map to handlers. Others, including null, yield null.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName){
      switch(delegateName) {
         case "transition_transition4_action":
            return transition_transition4_action;
         
         case "transition_transition5_action":
            return transition_transition5_action;
         
         case "transition_transition6_action":
            return transition_transition6_action;
         
         case "transition_transition2_action":
            return transition_transition2_action;
         
         case "transition_transition3_action":
            return transition_transition3_action;
         
      }
      return null;
   }
   public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName){
      switch(delegateName) {
         case "transition_transition6_cond":
            return transition_transition6_cond;
         
      }
      return null;
   }
   
 
}
}
