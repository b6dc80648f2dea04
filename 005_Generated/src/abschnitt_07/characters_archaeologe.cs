/*
 * Scripted reactions for the asset "characters_archaeologe". Handlers for entry and transition
 * events are handed out by name through GetActionDelegate. The entry handlers switch the asset
 * between an examine setup and a talk setup. Several transitions act only on
 * "characters_pflegerin", forwarding "examine", "talk" or "archi_weg" to it. transition7 also
 * removes this asset from the scenes.
 */
namespace Generated.abschnitt_07{
[System.SerializableAttribute()]
public class characters_archaeologe: GalsaNia.CSharpDataBinding.LogicBase {
   /// <summary>
   /// State1 sets only the no-topic sequence. The mode, sequence and mouse-over text come from the
   /// ex1, talk1 or talk2 entries.
   /// </summary>
   private void entry_State1_action(object eventdata){
      this.SetNoTopicSequence("characters_archaeologe","noTalk01");
   }
   private void entry_ex1_action(object eventdata){
      this.SetInteractionMode("characters_archaeologe","examine");
      this.SetInteractionSequence("characters_archaeologe","examine","examineSequence01");
      this.SetCurrentMouseOverText("characters_archaeologe","mouseOverText01");
   }
   /// <summary>
   /// Talk mode is set with its talk sequence given as "none". The mouse-over text changes to
   /// mouseOverText02, which talk2 leaves unchanged.
   /// </summary>
   private void entry_talk1_action(object eventdata){
      this.SetInteractionMode("characters_archaeologe","talk");
      this.SetInteractionSequence("characters_archaeologe","talk","none");
      this.SetCurrentMouseOverText("characters_archaeologe","mouseOverText02");
   }
   /// <summary>
   /// This repeats talk1's mode and sequence but not its mouse-over text, so the text set last
   /// stays in place.
   /// </summary>
   private void entry_talk2_action(object eventdata){
      this.SetInteractionMode("characters_archaeologe","talk");
      this.SetInteractionSequence("characters_archaeologe","talk","none");
   }
   private void transition_transition6_action(object eventdata){
      this.StartDialog("characters_archaeologe");
   }
   /// <summary>
   /// The message to "characters_pflegerin" is sent before this asset is removed from the scenes.
   /// The two calls run in that order each time.
   /// </summary>
   private void transition_transition7_action(object eventdata){
      this.SendToAsset("characters_pflegerin","archi_weg",null);
      this.RemoveFromScenes("characters_archaeologe");
   }
   /// <summary>
   /// transition, transition3 and transition4 change nothing on this asset. They only forward a
   /// message to "characters_pflegerin", and transition3 and transition4 send the same "talk"
   /// message.
   /// </summary>
   private void transition_transition_action(object eventdata){
      this.SendToAsset("characters_pflegerin","examine",null);
   }
   private void transition_transition3_action(object eventdata){
      this.SendToAsset("characters_pflegerin","talk",null);
   }
   private void transition_transition4_action(object eventdata){
      this.SendToAsset("characters_pflegerin","talk",null);
   }
   /// <summary>
   /// The location and the visual state change together, so the asset is never left at "pos01"
   /// without "anReling" from this handler.
   /// </summary>
   private void transition_transition8_action(object eventdata){
      this.SetLocation("characters_archaeologe","pos01");
      this.SetVisualState("characters_archaeologe","anReling");
   }
   /// <summary>
   /// Ten names map to their handlers. A name spelled differently, or null, gets null.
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
         
         case "transition_transition6_action":
            return transition_transition6_action;
         
         case "transition_transition7_action":
            return transition_transition7_action;
         
         case "transition_transition_action":
            return transition_transition_action;
         
         case "transition_transition3_action":
            return transition_transition3_action;
         
         case "transition_transition4_action":
            return transition_transition4_action;
         
         case "transition_transition8_action":
            return transition_transition8_action;
         
      }
      return null;
   }
   /// <summary>
   /// No conditions exist for this asset, so every lookup yields null.
   /// </summary>
   public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName){
      switch(delegateName) {
      }
      return null;
   }
   
 
}
}
