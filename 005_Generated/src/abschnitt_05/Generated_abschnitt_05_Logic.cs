/*
 * Holds dialogue-topic and task logic objects that all derive from LogicBase, and LogicBase code
 * calls them by string name through GetActionDelegate and GetConditionDelegate. Each topic class
 * passes its own topic key to the LogicBase topic setters: it switches the topic on with a title
 * and sequence when active, and off when spoken or inactive. The spoken action also resets the
 * dialog group to "default". Each task class records story facts as boolean properties, and all
 * but tasks_persistent_08 mirror those facts into named persistence flags. One restore action per
 * flagged task class then copies the flags back into the properties.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_05
{
	/// <summary>
	/// Every call in this class passes the same topic key as its first argument, and that key
	/// matches the class name, so a rename has to change all of them together.
	/// </summary>
	[System.Serializable]
	public class topics_ermittler_top_a03_ermittler_pier_abfahrt : LogicBase
	{
		
		/// <summary>
		/// Turns the topic on, selects the "title01" title and the "seq01" sequence, and then
		/// writes "active" as the string "true" rather than a bool, so anything reading that
		/// property sees a string value.
		/// </summary>
		private void entry_active_action(object eventdata)
		{
			SetTopicActive( "topics_ermittler_top_a03_ermittler_pier_abfahrt", true );
			SetTopicTitle( "topics_ermittler_top_a03_ermittler_pier_abfahrt", "title01" );
			SetTopicSequence( "topics_ermittler_top_a03_ermittler_pier_abfahrt", "seq01" );
			SetProperty("topics_ermittler_top_a03_ermittler_pier_abfahrt", "active", "true");
		}

		/// <summary>
		/// Turns the topic off, returns the dialog group to "default" and writes "active" as
		/// "false", so the property matches the topic state again after the line has been spoken.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive( "topics_ermittler_top_a03_ermittler_pier_abfahrt", false );
			SetDialogGroup( "default" );
			SetProperty( "topics_ermittler_top_a03_ermittler_pier_abfahrt", "active", "false" );
		}

		/// <summary>
		/// Only clears the topic flag and does not touch the "active" property, so if the active
		/// action ran before this one, the property still holds "true".
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive( "topics_ermittler_top_a03_ermittler_pier_abfahrt", false );
		}

		/// <summary>
		/// Uses case-sensitive string matching against the action method names. Any name not
		/// listed, including a misspelled one, falls through and returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}
			return null;
		}

		/// <summary>
		/// Has no conditions, so every name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	/// <summary>
	/// Same topic pattern as above, plus two conditions that depend on another topic having been
	/// spoken.
	/// </summary>
	[System.Serializable]
	public class topics_ermittler_top_a05_ermittler_auto_ich_komme_mit : LogicBase
	{
		
		/// <summary>
		/// Same sequence as the other full topic classes: topic on, title and sequence set, then
		/// "active" mirrored as the string "true".
		/// </summary>
		private void entry_active_action(object eventdata)
		{
			SetTopicActive( "topics_ermittler_top_a05_ermittler_auto_ich_komme_mit", true );
			SetTopicTitle( "topics_ermittler_top_a05_ermittler_auto_ich_komme_mit", "title01" );
			SetTopicSequence( "topics_ermittler_top_a05_ermittler_auto_ich_komme_mit", "seq01" );
			SetProperty("topics_ermittler_top_a05_ermittler_auto_ich_komme_mit", "active", "true");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive( "topics_ermittler_top_a05_ermittler_auto_ich_komme_mit", false );
			SetDialogGroup( "default" );
			SetProperty( "topics_ermittler_top_a05_ermittler_auto_ich_komme_mit", "active", "false" );
		}

		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive( "topics_ermittler_top_a05_ermittler_auto_ich_komme_mit", false );
		}

		/// <summary>
		/// Reads SpokenCount of a different topic key as a float and passes once it reaches 1. For
		/// example, 0 gives false and 1 or 2 gives true.
		/// </summary>
		private bool transition_transition_cond(object eventdata)
		{
			return GetProperty<float>("topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel", "SpokenCount") >= 1f;
		}

		/// <summary>
		/// Has the same body as transition_transition_cond, so either name produces the same result
		/// for the same stored count.
		/// </summary>
		private bool transition_undefined_cond(object eventdata)
		{
			return GetProperty<float>("topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel", "SpokenCount") >= 1f;
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}
			return null;
		}

		/// <summary>
		/// This is the only topic class here whose condition lookup returns anything other than
		/// null, and it maps both condition names.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch ( delegateName )
			{
				case "transition_transition_cond":
					return transition_transition_cond;
				case "transition_undefined_cond":
					return transition_undefined_cond;
			}
			return null;
		}
	}
	/// <summary>
	/// Has no inactive action, and its active action does not write the "active" property. Only the
	/// spoken action writes it, as "false".
	/// </summary>
	[System.Serializable]
	public class topics_frau_top_a05_frau_aegypten : LogicBase
	{
		
		/// <summary>
		/// Unlike the full topic classes, this does not write "active"="true", so that property
		/// stays as it was when the topic switches on.
		/// </summary>
		private void entry_active_action(object eventdata)
		{
			SetTopicActive( "topics_frau_top_a05_frau_aegypten", true );
			SetTopicTitle( "topics_frau_top_a05_frau_aegypten", "title01" );
			SetTopicSequence( "topics_frau_top_a05_frau_aegypten", "seq01" );
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive( "topics_frau_top_a05_frau_aegypten", false );
			SetDialogGroup( "default" );
			SetProperty( "topics_frau_top_a05_frau_aegypten", "active", "false" );
		}

		/// <summary>
		/// Has only two entries, so asking for "entry_inactive_action" returns null for this topic.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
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
	}
	/// <summary>
	/// Follows the full three-action topic pattern, with "active" mirrored on activation and
	/// cleared when spoken.
	/// </summary>
	[System.Serializable]
	public class topics_frau_top_a05_frau_glueck : LogicBase
	{
		
		private void entry_active_action(object eventdata)
		{
			SetTopicActive( "topics_frau_top_a05_frau_glueck", true );
			SetTopicTitle( "topics_frau_top_a05_frau_glueck", "title01" );
			SetTopicSequence( "topics_frau_top_a05_frau_glueck", "seq01" );
			SetProperty("topics_frau_top_a05_frau_glueck", "active", "true");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive( "topics_frau_top_a05_frau_glueck", false );
			SetDialogGroup( "default" );
			SetProperty( "topics_frau_top_a05_frau_glueck", "active", "false" );
		}

		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive( "topics_frau_top_a05_frau_glueck", false );
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	/// <summary>
	/// Has the same reduced shape as topics_frau_top_a05_frau_aegypten: no inactive action, and no
	/// "active"="true" write on activation.
	/// </summary>
	[System.Serializable]
	public class topics_frau_top_a05_frau_name : LogicBase
	{
		
		private void entry_active_action(object eventdata)
		{
			SetTopicActive( "topics_frau_top_a05_frau_name", true );
			SetTopicTitle( "topics_frau_top_a05_frau_name", "title01" );
			SetTopicSequence( "topics_frau_top_a05_frau_name", "seq01" );
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive( "topics_frau_top_a05_frau_name", false );
			SetDialogGroup( "default" );
			SetProperty( "topics_frau_top_a05_frau_name", "active", "false" );
		}

		/// <summary>
		/// Has only active and spoken entries, and every other name yields null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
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
	}
	/// <summary>
	/// Its spoken action only clears the topic flag. It neither resets the dialog group nor writes
	/// the "active" property, and its active action does not write "active" either.
	/// </summary>
	[System.Serializable]
	public class topics_kapitaen_top_a05_kapitaen_einladung_der_baronin : LogicBase
	{
		
		private void entry_active_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_einladung_der_baronin", true );
			SetTopicTitle( "topics_kapitaen_top_a05_kapitaen_einladung_der_baronin", "title01" );
			SetTopicSequence( "topics_kapitaen_top_a05_kapitaen_einladung_der_baronin", "seq01" );
		}

		/// <summary>
		/// After this runs, the dialog group stays whatever it was before, unlike the spoken
		/// actions in the other topic classes.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_einladung_der_baronin", false );
		}

		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_einladung_der_baronin", false );
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	/// <summary>
	/// Follows the full three-action topic pattern: active sets the title, sequence and
	/// "active"="true", spoken resets the group and clears "active", and inactive only clears the
	/// topic flag.
	/// </summary>
	[System.Serializable]
	public class topics_kapitaen_top_a05_kapitaen_frachtraum : LogicBase
	{
		
		private void entry_active_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_frachtraum", true );
			SetTopicTitle( "topics_kapitaen_top_a05_kapitaen_frachtraum", "title01" );
			SetTopicSequence( "topics_kapitaen_top_a05_kapitaen_frachtraum", "seq01" );
			SetProperty("topics_kapitaen_top_a05_kapitaen_frachtraum", "active", "true");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_frachtraum", false );
			SetDialogGroup( "default" );
			SetProperty( "topics_kapitaen_top_a05_kapitaen_frachtraum", "active", "false" );
		}

		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_frachtraum", false );
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	/// <summary>
	/// Active and spoken only. Activation does not write "active", and spoken clears it and resets
	/// the dialog group.
	/// </summary>
	[System.Serializable]
	public class topics_kapitaen_top_a05_kapitaen_reise_nach_aegypten : LogicBase
	{
		
		private void entry_active_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_reise_nach_aegypten", true );
			SetTopicTitle( "topics_kapitaen_top_a05_kapitaen_reise_nach_aegypten", "title01" );
			SetTopicSequence( "topics_kapitaen_top_a05_kapitaen_reise_nach_aegypten", "seq01" );
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_reise_nach_aegypten", false );
			SetDialogGroup( "default" );
			SetProperty( "topics_kapitaen_top_a05_kapitaen_reise_nach_aegypten", "active", "false" );
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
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
	}
	/// <summary>
	/// Follows the full three-action topic pattern, the same as
	/// topics_kapitaen_top_a05_kapitaen_frachtraum.
	/// </summary>
	[System.Serializable]
	public class topics_kapitaen_top_a05_kapitaen_tickets : LogicBase
	{
		
		private void entry_active_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_tickets", true );
			SetTopicTitle( "topics_kapitaen_top_a05_kapitaen_tickets", "title01" );
			SetTopicSequence( "topics_kapitaen_top_a05_kapitaen_tickets", "seq01" );
			SetProperty("topics_kapitaen_top_a05_kapitaen_tickets", "active", "true");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_tickets", false );
			SetDialogGroup( "default" );
			SetProperty( "topics_kapitaen_top_a05_kapitaen_tickets", "active", "false" );
		}

		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_tickets", false );
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	/// <summary>
	/// Mirrors "active" on activation, but has no inactive action, so that lookup name returns null
	/// here.
	/// </summary>
	[System.Serializable]
	public class topics_kapitaen_top_a05_kapitaen_verdaechtige_truhe : LogicBase
	{
		
		private void entry_active_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_verdaechtige_truhe", true );
			SetTopicTitle( "topics_kapitaen_top_a05_kapitaen_verdaechtige_truhe", "title01" );
			SetTopicSequence( "topics_kapitaen_top_a05_kapitaen_verdaechtige_truhe", "seq01" );
			SetProperty("topics_kapitaen_top_a05_kapitaen_verdaechtige_truhe", "active", "true");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive( "topics_kapitaen_top_a05_kapitaen_verdaechtige_truhe", false );
			SetDialogGroup( "default" );
			SetProperty( "topics_kapitaen_top_a05_kapitaen_verdaechtige_truhe", "active", "false" );
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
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
	}
	/// <summary>
	/// Each action except the last sets one boolean property on the "tasks_persistent_01" key and
	/// updates the persistence flag of the same name, so both stores agree.
	/// transition_undefined6_action reads the flags back into the properties.
	/// </summary>
	[System.Serializable]
	public class tasks_persistent_01 : LogicBase
	{
		
		/// <summary>
		/// Sets the property before adding the flag. The property name and the flag name must stay
		/// identical, because the restore action looks the flag up by that same string.
		/// </summary>
		private void transition_undefined_action(object eventdata)
		{
			SetProperty( "tasks_persistent_01", "brieftasche_gefunden", true );
			AddPersistenceFlag( "brieftasche_gefunden" );
		}

		private void transition_undefined1_action(object eventdata)
		{
			SetProperty( "tasks_persistent_01", "pistole_gesehen", true );
			AddPersistenceFlag( "pistole_gesehen" );
		}

		private void transition_transition_action(object eventdata)
		{
			SetProperty( "tasks_persistent_01", "karamellbonbon", true );
			AddPersistenceFlag( "karamellbonbon" );
		}

		private void transition_undefined2_action(object eventdata)
		{
			SetProperty( "tasks_persistent_01", "radio_an", true );
			AddPersistenceFlag( "radio_an" );
		}

		/// <summary>
		/// Reverses transition_undefined2_action by clearing radio_an in both the property and the
		/// flag. It is the only action in this class that removes a flag.
		/// </summary>
		private void transition_undefined3_action(object eventdata)
		{
			SetProperty( "tasks_persistent_01", "radio_an", false );
			RemovePersistenceFlag( "radio_an" );
		}

		private void transition_undefined4_action(object eventdata)
		{
			SetProperty( "tasks_persistent_01", "brieftasche_abgegeben", true );
			AddPersistenceFlag( "brieftasche_abgegeben" );
		}

		private void transition_undefined5_action(object eventdata)
		{
			SetProperty( "tasks_persistent_01", "krimi", true );
			AddPersistenceFlag( "krimi" );
		}

		/// <summary>
		/// Copies each persistence flag that is present into its property as true. A missing flag
		/// leaves its property unchanged rather than setting it to false. For example, with only
		/// krimi and radio_an flagged, just those two properties are set and the other four keep
		/// their current values. The checks are independent, so their order does not affect the
		/// result.
		/// </summary>
		private void transition_undefined6_action(object eventdata)
		{
			if ( HasPersistenceFlag( "brieftasche_abgegeben" ) )
			{
				SetProperty( "tasks_persistent_01", "brieftasche_abgegeben", true );
			}
			if ( HasPersistenceFlag( "karamellbonbon" ) )
			{
				SetProperty( "tasks_persistent_01", "karamellbonbon", true );
			}
			if ( HasPersistenceFlag( "brieftasche_gefunden" ) )
			{
				SetProperty( "tasks_persistent_01", "brieftasche_gefunden", true );
			}
			if ( HasPersistenceFlag( "krimi" ) )
			{
				SetProperty( "tasks_persistent_01", "krimi", true );
			}
			if ( HasPersistenceFlag( "pistole_gesehen" ) )
			{
				SetProperty( "tasks_persistent_01", "pistole_gesehen", true );
			}
			if ( HasPersistenceFlag( "radio_an" ) )
			{
				SetProperty( "tasks_persistent_01", "radio_an", true );
			}
		}

		/// <summary>
		/// Maps all eight action names. No conditions are defined, so the condition lookup always
		/// returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
			{
				case "transition_undefined_action":
					return transition_undefined_action;
				case "transition_undefined1_action":
					return transition_undefined1_action;
				case "transition_transition_action":
					return transition_transition_action;
				case "transition_undefined2_action":
					return transition_undefined2_action;
				case "transition_undefined3_action":
					return transition_undefined3_action;
				case "transition_undefined4_action":
					return transition_undefined4_action;
				case "transition_undefined5_action":
					return transition_undefined5_action;
				case "transition_undefined6_action":
					return transition_undefined6_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	/// <summary>
	/// Uses the same set-property-then-add-flag pattern as tasks_persistent_01, with four facts and
	/// one restore action, and no removal action.
	/// </summary>
	[System.Serializable]
	public class tasks_persistent_07 : LogicBase
	{
		
		/// <summary>
		/// Records projektil_untersucht in the property on this key and in the persistence flag of
		/// the same name.
		/// </summary>
		private void transition_transition_action(object eventdata)
		{
			SetProperty( "tasks_persistent_07", "projektil_untersucht", true );
			AddPersistenceFlag( "projektil_untersucht" );
		}

		private void transition_transition1_action(object eventdata)
		{
			SetProperty( "tasks_persistent_07", "tagebuch_gelesen", true );
			AddPersistenceFlag( "tagebuch_gelesen" );
		}

		private void transition_transition2_action(object eventdata)
		{
			SetProperty( "tasks_persistent_07", "notiz_gefunden", true );
			AddPersistenceFlag( "notiz_gefunden" );
		}

		/// <summary>
		/// Records tonband_gehoert as both a property and a flag. tasks_persistent_08 also sets a
		/// property with this name, but on its own key.
		/// </summary>
		private void transition_undefined_action(object eventdata)
		{
			SetProperty( "tasks_persistent_07", "tonband_gehoert", true );
			AddPersistenceFlag( "tonband_gehoert" );
		}

		/// <summary>
		/// Sets a property to true for each of the four flags that exists. Properties whose flags
		/// are absent are left untouched, so this only ever adds true values.
		/// </summary>
		private void transition_undefined1_action(object eventdata)
		{
			if ( HasPersistenceFlag( "tonband_gehoert" ) )
			{
				SetProperty( "tasks_persistent_07", "tonband_gehoert", true );
			}
			if ( HasPersistenceFlag( "projektil_untersucht" ) )
			{
				SetProperty( "tasks_persistent_07", "projektil_untersucht", true );
			}
			if ( HasPersistenceFlag( "notiz_gefunden" ) )
			{
				SetProperty( "tasks_persistent_07", "notiz_gefunden", true );
			}
			if ( HasPersistenceFlag( "tagebuch_gelesen" ) )
			{
				SetProperty( "tasks_persistent_07", "tagebuch_gelesen", true );
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
			{
				case "transition_transition_action":
					return transition_transition_action;
				case "transition_transition1_action":
					return transition_transition1_action;
				case "transition_transition2_action":
					return transition_transition2_action;
				case "transition_undefined_action":
					return transition_undefined_action;
				case "transition_undefined1_action":
					return transition_undefined1_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	/// <summary>
	/// Sets tonband_gehoert only as a property on its own key and adds no persistence flag. No
	/// restore action in this class puts it back from a flag.
	/// </summary>
	[System.Serializable]
	public class tasks_persistent_08 : LogicBase
	{
		
		private void transition_transition_action(object eventdata)
		{
			SetProperty( "tasks_persistent_08", "tonband_gehoert", true );
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch ( delegateName )
			{
				case "transition_transition_action":
					return transition_transition_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
	/// <summary>
	/// Defines no actions or conditions, so both lookups return null for every name.
	/// </summary>
	[System.Serializable]
	public class tasks_persistent_10 : LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
