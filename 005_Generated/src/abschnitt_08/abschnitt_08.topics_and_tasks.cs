using System;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_08
{
	/// <summary>
	/// Generated class that contains all Logic functions of topic Arzt_Betaeubung. Defined in .scxml file parts-d2\GameLogic\Abschnitt_08.scxml
	/// </summary>
	[Serializable]
	public class topics_arzt_top_a08_arzt_betaeubung : LogicBase
	{
		/// <summary>
		/// Runs when the topic enters its active state. It makes the topic available in the
		/// dialogue menu and gives it the title and sequence that the menu entry shows and plays.
		/// </summary>
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_arzt_top_a08_arzt_betaeubung", true);
			SetTopicTitle("topics_arzt_top_a08_arzt_betaeubung", "title01");
			SetTopicSequence("topics_arzt_top_a08_arzt_betaeubung", "seq01");

		}
		
		/// <summary>
		/// Runs once the topic has been spoken. It turns the topic off in the engine and also
		/// stores "active" as a property, so other logic can read the state.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_arzt_top_a08_arzt_betaeubung", false);
			// The value is the string "false", not a bool, so code that reads "active" has to
			// compare strings.
			SetProperty("topics_arzt_top_a08_arzt_betaeubung", "active", "false");

		}
		
		/// <summary>
		/// The engine passes event data as a boxed float here. Unboxing with (float) throws if it
		/// holds any other type or is null, and the check passes only for exactly 0.
		/// </summary>
		private bool transition_transition2_cond(object eventdata)
		{
			return (float)eventdata == 0;			
		}

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			
			// The names must match the action names in the .scxml state chart exactly. An unknown
			// name falls through to null.
			switch(delegateName)
			{
				case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
			}			
			// Null means this logic has no action by that name.
			return null;
		}
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
			// Only the condition used by transition2 is exposed. Any other name gives null.
			switch(delegateName)
			{
				case "transition_transition2_cond":
					return new ConditionDelegate(transition_transition2_cond);
			}
		    return null;
        }		
	}
	
		/// <summary>
	/// Generated class that contains all Logic functions of topic Arzt_Mord_an_Baronin. Defined in .scxml file parts-d2\GameLogic\Abschnitt_08.scxml
	/// </summary>
	[Serializable]
	public class topics_arzt_top_a08_arzt_mord_an_baronin : LogicBase
	{
		/// <summary>
		/// Entry action for the active state. The topic becomes selectable with its title and
		/// sequence. The same three-step setup is used by every topic of this section.
		/// </summary>
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_arzt_top_a08_arzt_mord_an_baronin", true);
			SetTopicTitle("topics_arzt_top_a08_arzt_mord_an_baronin", "title01");
			SetTopicSequence("topics_arzt_top_a08_arzt_mord_an_baronin", "seq01");

		}
		
		/// <summary>
		/// After the topic is spoken, it is hidden in the engine and the "active" property is set
		/// to the string "false".
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_arzt_top_a08_arzt_mord_an_baronin", false);
			SetProperty("topics_arzt_top_a08_arzt_mord_an_baronin", "active", "false");

		}
		
		/// <summary>
		/// Unboxes the event data as float and compares it with 0. A null or non-float payload
		/// throws InvalidCastException or NullReferenceException.
		/// </summary>
		private bool transition_transition2_cond(object eventdata)
		{
			return (float)eventdata == 0;			
		}

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			
			// Maps state-chart action names to methods. The case labels must stay equal to the
			// names in the .scxml file.
			switch(delegateName)
			{
				case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
			}			
			return null;
		}
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
			// transition2 is the only transition here with a condition.
			switch(delegateName)
			{
				case "transition_transition2_cond":
					return new ConditionDelegate(transition_transition2_cond);
			}
		    return null;
        }		
	}
	
		/// <summary>
	/// Generated class that contains all Logic functions of topic Arzt_Plan. Defined in .scxml file parts-d2\GameLogic\Abschnitt_08.scxml
	/// </summary>
	[Serializable]
	public class topics_arzt_top_a08_arzt_plan : LogicBase
	{
		/// <summary>
		/// Entry action for the active state. It enables the topic in the dialogue menu and sets
		/// its title and sequence.
		/// </summary>
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_arzt_top_a08_arzt_plan", true);
			SetTopicTitle("topics_arzt_top_a08_arzt_plan", "title01");
			SetTopicSequence("topics_arzt_top_a08_arzt_plan", "seq01");

		}
		
		/// <summary>
		/// Hides the topic after it is spoken and writes the "active" flag as the string "false".
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_arzt_top_a08_arzt_plan", false);
			SetProperty("topics_arzt_top_a08_arzt_plan", "active", "false");

		}
		
		/// <summary>
		/// Guard for transition2. It needs event data that is a boxed float and passes only when
		/// that value is 0.
		/// </summary>
		private bool transition_transition2_cond(object eventdata)
		{
			return (float)eventdata == 0;			
		}

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			
			// Returns null for names this topic does not define.
			switch(delegateName)
			{
				case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
			}			
			return null;
		}
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
			// Returns the guard for transition2, and null for anything else.
			switch(delegateName)
			{
				case "transition_transition2_cond":
					return new ConditionDelegate(transition_transition2_cond);
			}
		    return null;
        }		
	}
	
		/// <summary>
	/// Generated class that contains all Logic functions of Tasks_Abschnitt_08. Defined in .scxml file parts-d2\GameLogic\Abschnitt_08.scxml
	/// </summary>
	[Serializable]
	public class tasks_abschnitt_08 : LogicBase
	{
		/// <summary>
		/// Sets the "fussstuetzen" task flag. transition3 clears it together with "armgurte" and
		/// "arzt_talk".
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			SetProperty("tasks_abschnitt_08", "fussstuetzen", true);

		}
		
		/// <summary>
		/// Sets the "armgurte" task flag. It stays set until transition3 resets it.
		/// </summary>
		private void transition_transition1_action(object eventdata)
		{
			SetProperty("tasks_abschnitt_08", "armgurte", true);

		}
		
		/// <summary>
		/// Reads the float counter, adds 1 and writes it back. For example, 2 becomes 3. It is read
		/// with GetProperty&lt;float&gt;, so the stored value must be a float.
		/// </summary>
		private void transition_transition2_action(object eventdata)
		{
			SetProperty("tasks_abschnitt_08", "arzt_talk", GetProperty<float>("tasks_abschnitt_08", "arzt_talk") + 1);

		}
		
		/// <summary>
		/// Resets all three task values together, so a later pass through the task starts from
		/// nothing.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			SetProperty("tasks_abschnitt_08", "armgurte", false);
			SetProperty("tasks_abschnitt_08", "fussstuetzen", false);
			// The literal 0f keeps the counter stored as a float, which matches the
			// GetProperty<float> read in transition2.
			SetProperty("tasks_abschnitt_08", "arzt_talk", 0f);

		}
		

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			
			// transition names that are not listed here, such as those without actions, get null.
			switch(delegateName)
			{
				case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
                case "transition_transition1_action":
                    return new ActionDelegate(transition_transition1_action);
                case "transition_transition2_action":
                    return new ActionDelegate(transition_transition2_action);
                case "transition_transition3_action":
                    return new ActionDelegate(transition_transition3_action);
			}			
			return null;
		}
		
		/// <summary>
		/// Override this function, returning an delegate for the condition or assignment which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ConditionDelegate GetConditionDelegate(string delegateName) 
        {
		    // This task has no conditions.
		    return null;
        }		
	}
	
		/// <summary>
	/// Generated class that contains all Logic functions of Tasks_BG_Seq_Player. Defined in .scxml file parts-d2\GameLogic\Abschnitt_08.scxml
	/// </summary>
	[Serializable]
	public class tasks_bg_seq_player : LogicBase
	{
		/// <summary>
		/// Starts background sequence bgseq01 for this player. transition2 later aborts it.
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			PlaySequence("tasks_bg_seq_player", "bgseq01");

		}
		
		private void transition_transition2_action(object eventdata)
		{
			// AbortSequence is passed 1 here, as it is in transitions 5 and 8, which stop bgseq02
			// and bgseq03.
			AbortSequence(1);

		}
		
		/// <summary>
		/// Starts the second background sequence. transition5 aborts it.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			PlaySequence("tasks_bg_seq_player", "bgseq02");

		}
		
		private void transition_transition5_action(object eventdata)
		{
			AbortSequence(1);

		}
		
		private void transition_transition6_action(object eventdata)
		{
			// Starts the third background sequence. transition8 aborts it.
			PlaySequence("tasks_bg_seq_player", "bgseq03");

		}
		
		private void transition_transition8_action(object eventdata)
		{
			AbortSequence(1);

		}
		

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
        	
        	// Transitions 1, 4 and 7 have no action and so have no case here.
        	switch(delegateName)
        	{
        		case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
                case "transition_transition2_action":
                    return new ActionDelegate(transition_transition2_action);
                case "transition_transition3_action":
                    return new ActionDelegate(transition_transition3_action);
                case "transition_transition5_action":
                    return new ActionDelegate(transition_transition5_action);
                case "transition_transition6_action":
                    return new ActionDelegate(transition_transition6_action);
                case "transition_transition8_action":
                    return new ActionDelegate(transition_transition8_action);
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
	/// Generated class that contains all Logic functions of Tasks_Persistent_01. Defined in .scxml file parts-d2\GameLogic\Abschnitt_08.scxml
	/// </summary>
	[Serializable]
	public class tasks_persistent_01 : LogicBase
	{
		/// <summary>
		/// Each "set" action writes the property and also adds a persistence flag of the same name.
		/// The flag is what survives, and transition undefined6 uses it to rebuild the property.
		/// </summary>
		private void transition_undefined_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
			AddPersistenceFlag("brieftasche_gefunden");

		}
		
		private void transition_undefined1_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "pistole_gesehen", true);
			AddPersistenceFlag("pistole_gesehen");

		}
		
		private void transition_transition_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "karamellbonbon", true);
			AddPersistenceFlag("karamellbonbon");

		}
		
		/// <summary>
		/// Unlike the other flags, radio_an can be turned off again, so it is the only one with a
		/// matching remove action.
		/// </summary>
		private void transition_undefined2_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "radio_an", true);
			AddPersistenceFlag("radio_an");

		}
		
		/// <summary>
		/// Clears both the property and the persistence flag, so a later restore leaves radio_an
		/// unset.
		/// </summary>
		private void transition_undefined3_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "radio_an", false);
			RemovePersistenceFlag("radio_an");

		}
		
		private void transition_undefined4_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);
			AddPersistenceFlag("brieftasche_abgegeben");

		}
		
		private void transition_undefined5_action(object eventdata)
		{
			SetProperty("tasks_persistent_01", "krimi", true);
			AddPersistenceFlag("krimi");

		}
		
		/// <summary>
		/// Restores the properties from the persistence flags. It only sets them to true: a
		/// property that is already true is never set back to false when its flag is missing.
		/// </summary>
		private void transition_undefined6_action(object eventdata)
		{
			if (HasPersistenceFlag("brieftasche_abgegeben")) {
				SetProperty("tasks_persistent_01", "brieftasche_abgegeben", true);			
			}
			if (HasPersistenceFlag("karamellbonbon")) {
				SetProperty("tasks_persistent_01", "karamellbonbon", true);			
			}
			if (HasPersistenceFlag("brieftasche_gefunden")) {
				SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);			
			}
			if (HasPersistenceFlag("krimi")) {
				SetProperty("tasks_persistent_01", "krimi", true);			
			}
			if (HasPersistenceFlag("pistole_gesehen")) {
				SetProperty("tasks_persistent_01", "pistole_gesehen", true);			
			}
			if (HasPersistenceFlag("radio_an")) {
				SetProperty("tasks_persistent_01", "radio_an", true);			
			}

		}

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
        	
        	// Action names must match the .scxml transition names, including the "undefined" ones.
        	switch(delegateName)
        	{
        		case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(transition_undefined1_action);
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
                case "transition_undefined2_action":
                    return new ActionDelegate(transition_undefined2_action);
                case "transition_undefined3_action":
                    return new ActionDelegate(transition_undefined3_action);
                case "transition_undefined4_action":
                    return new ActionDelegate(transition_undefined4_action);
                case "transition_undefined5_action":
                    return new ActionDelegate(transition_undefined5_action);
                case "transition_undefined6_action":
                    return new ActionDelegate(transition_undefined6_action);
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
	/// Generated class that contains all Logic functions of Tasks_Persistent_07. Defined in .scxml file parts-d2\GameLogic\Abschnitt_08.scxml
	/// </summary>
	[Serializable]
	public class tasks_persistent_07 : LogicBase
	{
		/// <summary>
		/// Same pattern as tasks_persistent_01: set the property and record a persistence flag of
		/// the same name.
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "projektil_untersucht", true);
			AddPersistenceFlag("projektil_untersucht");

		}
		
		private void transition_transition1_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
			AddPersistenceFlag("tagebuch_gelesen");

		}
		
		private void transition_transition2_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "notiz_gefunden", true);
			AddPersistenceFlag("notiz_gefunden");

		}
		
		private void transition_undefined_action(object eventdata)
		{
			SetProperty("tasks_persistent_07", "tonband_gehoert", true);
			AddPersistenceFlag("tonband_gehoert");

		}
		
		/// <summary>
		/// Rebuilds the properties from the stored flags. A missing flag leaves the current value
		/// unchanged.
		/// </summary>
		private void transition_undefined1_action(object eventdata)
		{
			if (HasPersistenceFlag("tonband_gehoert")) {
				SetProperty("tasks_persistent_07", "tonband_gehoert", true);			
			}
			if (HasPersistenceFlag("projektil_untersucht")) {
				SetProperty("tasks_persistent_07", "projektil_untersucht", true);			
			}
			if (HasPersistenceFlag("notiz_gefunden")) {
				SetProperty("tasks_persistent_07", "notiz_gefunden", true);			
			}
			if (HasPersistenceFlag("tagebuch_gelesen")) {
				SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);			
			}

		}

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			
			switch(delegateName)
			{
				case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
                case "transition_transition1_action":
                    return new ActionDelegate(transition_transition1_action);
                case "transition_transition2_action":
                    return new ActionDelegate(transition_transition2_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(transition_undefined1_action);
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
	/// Generated class that contains all Logic functions of Tasks_Persistent_08. Defined in .scxml file parts-d2\GameLogic\Abschnitt_08.scxml
	/// </summary>
	[Serializable]
	public class tasks_persistent_08 : LogicBase
	{
		/// <summary>
		/// Sets the property only. No persistence flag is added, so undefined1 in
		/// tasks_persistent_07 cannot restore this value.
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			SetProperty("tasks_persistent_08", "tonband_gehoert", true);

		}

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			
			switch(delegateName)
			{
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
	/// Generated class that contains all Logic functions of Tasks_Persistent_10. Defined in .scxml file parts-d2\GameLogic\Abschnitt_08.scxml
	/// </summary>
	[Serializable]
	public class tasks_persistent_10 : LogicBase
	{

		/// <summary>
		/// Override this function, returning an delegate for the action which should be executed
		/// </summary>
		/// <param name="delegateName">Name of the delegate to return</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{			
			// This task defines no actions or conditions, so both lookups always return null.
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
