using System;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_09
{
	/// <summary>
	/// Factory for section 9. It maps each instance id used by the engine to a new logic object. An
	/// id missing here yields null.
	/// </summary>
	public class abschnitt_09 : LogicAssemblyBase
	{
   		/// <summary>
   		/// Each call creates a new object, so state is never shared between instances. Ids are
   		/// matched case-sensitively.
   		/// </summary>
   		public override LogicBase CreateLogic(string instanceId) 
		{
			switch(instanceId)
			{
				case "items_starter": return new items_starter();
				case "scenes_a09_hinterdeck": return new scenes_a09_hinterdeck();
				case "scenes_a09_salon": return new scenes_a09_salon();
				case "characters_ermittler": return new characters_ermittler();
				case "characters_kapitaen": return new characters_kapitaen();
				case "characters_schriftstellerin": return new characters_schriftstellerin();
				case "sequences_a09_hinterdeck_seq_a09_hinterdeck_gespraech_anfang": return new sequences_a09_hinterdeck_seq_a09_hinterdeck_gespraech_anfang();
				case "sequences_a09_salon_seq_a09_salon_anfang": return new sequences_a09_salon_seq_a09_salon_anfang();
				case "sequences_a09_salon_seq_a09_salon_verhoer_teil1_ende": return new sequences_a09_salon_seq_a09_salon_verhoer_teil1_ende();
				case "sequences_a09_salon_seq_a09_salon_verhoer_teil2_ende": return new sequences_a09_salon_seq_a09_salon_verhoer_teil2_ende();
				case "sequences_a09_salon_seq_a09_salon_verhoer_teil3_ende": return new sequences_a09_salon_seq_a09_salon_verhoer_teil3_ende();
				case "sequences_ermittler_top_a09_ermittler_schuss_antwort1_tseq": return new sequences_ermittler_top_a09_ermittler_schuss_antwort1_tseq();
				case "sequences_ermittler_top_a09_ermittler_schuss_antwort2_tseq": return new sequences_ermittler_top_a09_ermittler_schuss_antwort2_tseq();
				case "sequences_ermittler_top_a09_ermittler_schuss_beweise_antwort1_tseq": return new sequences_ermittler_top_a09_ermittler_schuss_beweise_antwort1_tseq();
				case "sequences_ermittler_top_a09_ermittler_schuss_beweise_antwort2_tseq": return new sequences_ermittler_top_a09_ermittler_schuss_beweise_antwort2_tseq();
				case "sequences_kapitaen_top_a09_ermittler_motiv_antwort1_tseq": return new sequences_kapitaen_top_a09_ermittler_motiv_antwort1_tseq();
				case "sequences_kapitaen_top_a09_ermittler_motiv_antwort3_tseq": return new sequences_kapitaen_top_a09_ermittler_motiv_antwort3_tseq();
				case "sequences_schriftstellerin_top_a09_ermittler_erschossen_antwort2_tseq": return new sequences_schriftstellerin_top_a09_ermittler_erschossen_antwort2_tseq();
				case "sequences_schriftstellerin_top_a09_ermittler_erschossen_antwort3_tseq": return new sequences_schriftstellerin_top_a09_ermittler_erschossen_antwort3_tseq();
				case "topics_ermittler_top_a09_ermittler_der_brief": return new topics_ermittler_top_a09_ermittler_der_brief();
				case "topics_ermittler_top_a09_ermittler_doktor_gebhardt": return new topics_ermittler_top_a09_ermittler_doktor_gebhardt();
				case "topics_ermittler_top_a09_ermittler_schuss_antwort1": return new topics_ermittler_top_a09_ermittler_schuss_antwort1();
				case "topics_ermittler_top_a09_ermittler_schuss_antwort2": return new topics_ermittler_top_a09_ermittler_schuss_antwort2();
				case "topics_ermittler_top_a09_ermittler_schuss_antwort3": return new topics_ermittler_top_a09_ermittler_schuss_antwort3();
				case "topics_ermittler_top_a09_ermittler_schuss_beweise_antwort1": return new topics_ermittler_top_a09_ermittler_schuss_beweise_antwort1();
				case "topics_ermittler_top_a09_ermittler_schuss_beweise_antwort2": return new topics_ermittler_top_a09_ermittler_schuss_beweise_antwort2();
				case "topics_ermittler_top_a09_ermittler_toter": return new topics_ermittler_top_a09_ermittler_toter();
				case "topics_ermittler_top_a09_ermittler_verabschieden": return new topics_ermittler_top_a09_ermittler_verabschieden();
				case "topics_kapitaen_top_a09_ermittler_motiv_antwort1": return new topics_kapitaen_top_a09_ermittler_motiv_antwort1();
				case "topics_kapitaen_top_a09_ermittler_motiv_antwort2": return new topics_kapitaen_top_a09_ermittler_motiv_antwort2();
				case "topics_kapitaen_top_a09_ermittler_motiv_antwort3": return new topics_kapitaen_top_a09_ermittler_motiv_antwort3();
				case "topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1": return new topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1();
				case "topics_schriftstellerin_top_a09_ermittler_erschossen_antwort2": return new topics_schriftstellerin_top_a09_ermittler_erschossen_antwort2();
				case "topics_schriftstellerin_top_a09_ermittler_erschossen_antwort3": return new topics_schriftstellerin_top_a09_ermittler_erschossen_antwort3();
				// The persistent tasks reuse the classes from Generated.abschnitt_08.
				case "tasks_persistent_01": return new tasks_persistent_01();
				case "tasks_persistent_07": return new tasks_persistent_07();
				case "tasks_persistent_08": return new tasks_persistent_08();
				case "tasks_persistent_10": return new tasks_persistent_10();

			}
			// Null tells the caller that this section does not own the given id.
			return null;
		}
	}

	/// <summary>
	/// Generated class that contains all Logic functions of item Starter. Defined in .scxml file parts-d2\GameLogic\Abschnitt_09.scxml
	/// </summary>
	[Serializable]
	public class items_starter : LogicBase
	{
		/// <summary>
		/// Turns the starter into a "leave" interaction, with its sequence and mouse-over text.
		/// </summary>
		private void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_starter", "leave");
			SetInteractionSequence("items_starter", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_starter", "mouseOverText01");

		}
		
		/// <summary>
		/// Changes the scene to the salon when this transition fires.
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			GoToScene("scenes_a09_salon");

		}

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			
			switch(delegateName)
			{
				case "entry_door_action":
                    return new ActionDelegate(entry_door_action);
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
			}			
			return null;
		}
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
		    return null;
        }		
	}
	
		/// <summary>
	/// Generated class that contains all Logic functions of scene A09_hinterdeck. Defined in .scxml file parts-d2\GameLogic\Abschnitt_09.scxml
	/// </summary>
	[Serializable]
	public class scenes_a09_hinterdeck : LogicBase
	{
		/// <summary>
		/// Forwards the scene's enter event, with its original event data, to the scene asset.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			SendToAsset("scenes_a09_hinterdeck", "enter", eventdata);

		}
		
		private void transition_transition4_action(object eventdata)
		{
			SendToAsset("scenes_a09_hinterdeck", "leave", eventdata);

		}
		
		/// <summary>
		/// PlaySequence starts seq01 on entering the back deck. The salon, by contrast, queues its
		/// sequences.
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			PlaySequence("scenes_a09_hinterdeck", "seq01");

		}

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			
			switch(delegateName)
			{
				case "transition_transition3_action":
                    return new ActionDelegate(transition_transition3_action);
                case "transition_transition4_action":
                    return new ActionDelegate(transition_transition4_action);
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
			}			
			return null;
		}
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
		    return null;
        }		
	}
	
		/// <summary>
	/// Generated class that contains all Logic functions of scene A09_salon. Defined in .scxml file parts-d2\GameLogic\Abschnitt_09.scxml
	/// </summary>
	[Serializable]
	public class scenes_a09_salon : LogicBase
	{
		private void transition_transition6_action(object eventdata)
		{
			SendToAsset("scenes_a09_salon", "enter", eventdata);

		}
		
		private void transition_transition7_action(object eventdata)
		{
			SendToAsset("scenes_a09_salon", "leave", eventdata);

		}
		
		/// <summary>
		/// The salon sequences are queued rather than played, so they run in the order they are
		/// enqueued and do not cut each other off.
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			EnqueueSequence("scenes_a09_salon", "seq01");

		}
		
		private void transition_transition3_action(object eventdata)
		{
			EnqueueSequence("scenes_a09_salon", "seq02");

		}
		
		private void transition_transition4_action(object eventdata)
		{
			EnqueueSequence("scenes_a09_salon", "seq03");

		}
		
		private void transition_transition5_action(object eventdata)
		{
			EnqueueSequence("scenes_a09_salon", "seq04");

		}
		

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
        	
        	switch(delegateName)
        	{
        		case "transition_transition6_action":
                    return new ActionDelegate(transition_transition6_action);
                case "transition_transition7_action":
                    return new ActionDelegate(transition_transition7_action);
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
                case "transition_transition3_action":
                    return new ActionDelegate(transition_transition3_action);
                case "transition_transition4_action":
                    return new ActionDelegate(transition_transition4_action);
                case "transition_transition5_action":
                    return new ActionDelegate(transition_transition5_action);
        	}        	
            return null;
        }
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
		    return null;
        }		
	}
	
		/// <summary>
	/// Generated class that contains all Logic functions of character Ermittler. Defined in .scxml file parts-d2\GameLogic\Abschnitt_09.scxml
	/// </summary>
	[Serializable]
	public class characters_ermittler : LogicBase
	{
		/// <summary>
		/// Base setup for the character: talk mode, the examine sequence, the mouse-over text and
		/// the reply used when no topic is available.
		/// </summary>
		private void entry_State1_action(object eventdata)
		{
			SetInteractionMode("characters_ermittler", "talk");
			SetInteractionSequence("characters_ermittler", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_ermittler", "mouseOverText01");
			SetNoTopicSequence("characters_ermittler", "noTalk01");

		}
		
		/// <summary>
		/// Each of these entry actions switches the default dialogue group. Only the group of the
		/// state last entered applies.
		/// </summary>
		private void entry_schuss_action(object eventdata)
		{
			SetDefaultDialogGroup("characters_ermittler", "schuss");

		}
		
		private void entry_beweise_action(object eventdata)
		{
			SetDefaultDialogGroup("characters_ermittler", "beweise");

		}
		
		private void entry_hinterdeck_action(object eventdata)
		{
			SetDefaultDialogGroup("characters_ermittler", "hinterdeck");

		}
		
		/// <summary>
		/// Opens the dialogue with this character.
		/// </summary>
		private void transition_transition5_action(object eventdata)
		{
			StartDialog("characters_ermittler");

		}

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
        	
        	switch(delegateName)
        	{
        		case "entry_State1_action":
                    return new ActionDelegate(entry_State1_action);
                case "entry_schuss_action":
                    return new ActionDelegate(entry_schuss_action);
                case "entry_beweise_action":
                    return new ActionDelegate(entry_beweise_action);
                case "entry_hinterdeck_action":
                    return new ActionDelegate(entry_hinterdeck_action);
                case "transition_transition5_action":
                    return new ActionDelegate(transition_transition5_action);
        	}        	
            return null;
        }
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
		    return null;
        }		
	}
	
		/// <summary>
	/// Generated class that contains all Logic functions of character Kapitaen. Defined in .scxml file parts-d2\GameLogic\Abschnitt_09.scxml
	/// </summary>
	[Serializable]
	public class characters_kapitaen : LogicBase
	{
		/// <summary>
		/// Same base interaction setup as the Ermittler, but without dialogue-group states.
		/// </summary>
		private void entry_State1_action(object eventdata)
		{
			SetInteractionMode("characters_kapitaen", "talk");
			SetInteractionSequence("characters_kapitaen", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_kapitaen", "mouseOverText01");
			SetNoTopicSequence("characters_kapitaen", "noTalk01");

		}
		
		private void transition_transition1_action(object eventdata)
		{
			StartDialog("characters_kapitaen");

		}
		
		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
        	
        	switch(delegateName)
        	{
        		case "entry_State1_action":
                    return new ActionDelegate(entry_State1_action);
                case "transition_transition1_action":
                    return new ActionDelegate(transition_transition1_action);
        	}        	
            return null;
        }
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
		    return null;
        }		
	}
	
		/// <summary>
	/// Generated class that contains all Logic functions of character Schriftstellerin. Defined in .scxml file parts-d2\GameLogic\Abschnitt_09.scxml
	/// </summary>
	[Serializable]
	public class characters_schriftstellerin : LogicBase
	{
		/// <summary>
		/// Same base interaction setup as the other characters.
		/// </summary>
		private void entry_State1_action(object eventdata)
		{
			SetInteractionMode("characters_schriftstellerin", "talk");
			SetInteractionSequence("characters_schriftstellerin", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_schriftstellerin", "mouseOverText01");
			SetNoTopicSequence("characters_schriftstellerin", "noTalk01");

		}
		
		
		private void transition_transition1_action(object eventdata)
		{
			StartDialog("characters_schriftstellerin");

		}
		
		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
        	
        	switch(delegateName)
        	{
        		case "entry_State1_action":
                    return new ActionDelegate(entry_State1_action);
                case "transition_transition1_action":
                    return new ActionDelegate(transition_transition1_action);
        	}        	
            return null;
        }
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
		    return null;
        }		
	}
	
		/// <summary>
	/// Generated class that contains all Logic functions of Seq_A09_Hinterdeck_Gespraech_Anfang. Defined in .scxml file parts-d2\GameLogic\Abschnitt_09.scxml
	/// </summary>
	[Serializable]
	public class sequences_a09_hinterdeck_seq_a09_hinterdeck_gespraech_anfang : LogicBase
	{
		/// <summary>
		/// Sends "dialog" to the Ermittler with no payload, and the asset has to accept null event
		/// data.
		/// </summary>
		private void seqaction_6_action(object eventdata)
		{
			SendToAsset("characters_ermittler", "dialog", null);

		}

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			
			switch(delegateName)
			{
				case "seqaction_6_action":
					return new ActionDelegate(seqaction_6_action);
			}			
			return null;
		}		
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
		    return null;
        }		
	}
	
		/// <summary>
	/// Generated class that contains all Logic functions of Seq_A09_Salon_Anfang. Defined in .scxml file parts-d2\GameLogic\Abschnitt_09.scxml
	/// </summary>
	[Serializable]
	public class sequences_a09_salon_seq_a09_salon_anfang : LogicBase
	{
		/// <summary>
		/// Like the back-deck opening, it sends "dialog" to the Ermittler with null event data.
		/// </summary>
		private void seqaction_22_action(object eventdata)
		{
			SendToAsset("characters_ermittler", "dialog", null);

		}

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			
			switch(delegateName)
			{
				case "seqaction_22_action":
					return new ActionDelegate(seqaction_22_action);
			}			
			return null;
		}		
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
		    return null;
        }		
	}
	
}
