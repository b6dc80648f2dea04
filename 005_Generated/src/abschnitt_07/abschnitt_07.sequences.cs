/*
 * Supplies the condition checks and actions for a set of sequences, one LogicBase subclass per
 * sequence, each reaching its private methods only through the name-keyed lookups
 * GetActionDelegate and GetConditionDelegate. A caller passes an exact method-name string and gets
 * back a delegate bound to that instance, or null when the name is not listed, which is every
 * lookup on a class whose switch has no cases. Conditions read state through GetProperty,
 * AssetInState and GetActiveGroupTopicCount, and actions change it through SendToAsset,
 * SetProperty, GoToScene, ExitDialog and StopMinigame, all addressed by asset or scene name
 * strings. The classes declare no fields, so one sequence affects another only through that
 * name-addressed state, for example when forensikkoffer_ex_2 sets ex_mit_blut and
 * forensikkoffer_ex_3 reads it.
 */
using System;
using GalsaNia;
using GalsaNia.CSharpDataBinding;




namespace Generated.abschnitt_07
{
	/// <summary>
	/// Serializable lets .NET serializers accept instances of this class; since it declares no
	/// fields, only state declared in LogicBase, if any, would be written.
	/// </summary>
	[System.Serializable]
	public class sequences_a07_kabine_baronin_fotos_ex_2 : LogicBase
	{
		/// <summary>
		/// Ignores eventdata and returns the gelesen flag of items_a07_kabine_baronin_tagebuch, so
		/// it answers the same way for any event until that stored value changes.
		/// </summary>
		private bool seqaction_6_cond(object eventdata)
		{
			return GetProperty<bool>("items_a07_kabine_baronin_tagebuch", "gelesen");
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// The switch has no cases, so this class offers no actions: every name, including a
			// null string, matches nothing and falls through to the null return without throwing.
			switch(delegateName)
			{
			}
			
			// Null is the result for any name not handled above; a caller gets no delegate rather
			// than an exception.
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// A string switch compares ordinally, so the name must match the case label exactly,
			// including letter case; "SeqAction_6_cond" would return null.
			switch(delegateName)
			{
			// The method group converts to ConditionDelegate only because seqaction_6_cond takes
			// one object and returns bool, so changing its signature breaks this line at compile
			// time. Each call builds a fresh delegate bound to this instance.
			case "seqaction_6_cond": return new ConditionDelegate(this.seqaction_6_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_baronin_fotos_ex_3 : LogicBase
	{
		/// <summary>
		/// Passes only while SpokenCount of the topic is exactly 0. The value is read as float, so
		/// a stored 0 gives true and 1 gives false.
		/// </summary>
		private bool seqaction_2_cond(object eventdata)
		{
			return GetProperty<float>("topics_butler_top_a07_butler_durchwuehlte_kabine", "SpokenCount") == 0;
		}
		/// <summary>
		/// Meant as the counterpart of seqaction_2_cond, but the two are not strict complements on
		/// a float: SpokenCount 0 passes only seqaction_2_cond, 1 or 3 passes only this one, and a
		/// fractional value such as 0.5 passes neither.
		/// </summary>
		private bool seqaction_6_cond(object eventdata)
		{
			return GetProperty<float>("topics_butler_top_a07_butler_durchwuehlte_kabine", "SpokenCount") >= 1;
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// Both conditions of this class are reachable by name; a caller that asks for a third
			// name gets null.
			case "seqaction_2_cond": return new ConditionDelegate(this.seqaction_2_cond);
			case "seqaction_6_cond": return new ConditionDelegate(this.seqaction_6_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_baronin_gepaeck_ex_2 : LogicBase
	{
		/// <summary>
		/// Sends activate to the handtasche item first and the tagebuch item second; the tagebuch
		/// item is the one whose gelesen flag seqaction_6_cond of fotos_ex_2 reads.
		/// </summary>
		private void seqaction_9_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_baronin_handtasche", "activate", null);
			SendToAsset("items_a07_kabine_baronin_tagebuch", "activate", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// The only action name this class answers; its condition lookup below always returns
			// null.
			case "seqaction_9_action": return new ActionDelegate(this.seqaction_9_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_baronin_reiseschrank_ex_2 : LogicBase
	{
		/// <summary>
		/// Reads SpokenCount of a different topic than fotos_ex_3 does and passes once it reaches 1
		/// or more; with 0, or a fraction below 1 such as 0.5, it fails.
		/// </summary>
		private bool seqaction_5_cond(object eventdata)
		{
			return GetProperty<float>("topics_butler_top_a07_butler_alkoholkonsum_der_baronin", "SpokenCount") >= 1;
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_5_cond": return new ConditionDelegate(this.seqaction_5_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_baronin_schrank_ex_1 : LogicBase
	{
		/// <summary>
		/// Sends activate to items_a07_kabine_baronin_tonbandgeraet, the asset whose own sequence
		/// tonbandgeraet_ex_2 then sends activate to the tonbandspule item.
		/// </summary>
		private void seqaction_8_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_baronin_tonbandgeraet", "activate", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// Mapped by its exact method name; this class exposes no conditions.
			case "seqaction_8_action": return new ActionDelegate(this.seqaction_8_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_baronin_schreibblock_seq_a07_kabine_baronin_nachricht_sichtbar_closeup : LogicBase
	{
		/// <summary>
		/// Targets the scene asset scenes_a07_kabine_baronin rather than an item, sending it the
		/// nachricht_sichtbar message with no payload.
		/// </summary>
		private void seqaction_2_action(object eventdata)
		{
			SendToAsset("scenes_a07_kabine_baronin", "nachricht_sichtbar", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_2_action": return new ActionDelegate(this.seqaction_2_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_baronin_tagebuch_ex_2 : LogicBase
	{
		/// <summary>
		/// Checks whether items_a07_kabine_baronin_fotos is in the examined state, while fotos_ex_2
		/// in turn checks a flag on the tagebuch item, so each of these two sequences reads the
		/// state of the other's asset.
		/// </summary>
		private bool seqaction_7_cond(object eventdata)
		{
			return AssetInState("items_a07_kabine_baronin_fotos", "examined");
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// The only condition this class answers to; GetActionDelegate returns null for every
			// name.
			case "seqaction_7_cond": return new ConditionDelegate(this.seqaction_7_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_baronin_tonbandgeraet_ex_2 : LogicBase
	{
		/// <summary>
		/// Sends activate to items_a07_kabine_baronin_tonbandspule; it follows on from
		/// schrank_ex_1, which activated the tonbandgeraet item.
		/// </summary>
		private void seqaction_8_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_baronin_tonbandspule", "activate", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_8_action": return new ActionDelegate(this.seqaction_8_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_baronin_unter_dem_bett_ex_1 : LogicBase
	{
		/// <summary>
		/// Sends federn_bett to the briefchen item in the ermittler cabin, not an item of the
		/// baronin cabin.
		/// </summary>
		private void seqaction_19_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_ermittler_briefchen", "federn_bett", null);
		}
		/// <summary>
		/// Has the same body as seqaction_19_action, so asking for either name sends the same
		/// single federn_bett message.
		/// </summary>
		private void seqaction_20_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_ermittler_briefchen", "federn_bett", null);
		}
		/// <summary>
		/// Passes while daunen_vase on the briefchen item is false; it is the exact negation of
		/// seqaction_13_cond, so for any stored bool exactly one of the two passes.
		/// </summary>
		private bool seqaction_5_cond(object eventdata)
		{
			return !(GetProperty<bool>("items_a07_kabine_ermittler_briefchen", "daunen_vase"));
		}
		/// <summary>
		/// Passes when daunen_vase is true; with false it fails and seqaction_5_cond passes
		/// instead.
		/// </summary>
		private bool seqaction_13_cond(object eventdata)
		{
			return GetProperty<bool>("items_a07_kabine_ermittler_briefchen", "daunen_vase");
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// Two distinct names map to methods with identical effects; each still needs its own
			// case for a lookup by that name to succeed.
			case "seqaction_19_action": return new ActionDelegate(this.seqaction_19_action);
			case "seqaction_20_action": return new ActionDelegate(this.seqaction_20_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_5_cond": return new ConditionDelegate(this.seqaction_5_cond);
			case "seqaction_13_cond": return new ConditionDelegate(this.seqaction_13_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_baronin_vase_ex_2 : LogicBase
	{
		/// <summary>
		/// Sends activate to items_a07_kabine_baronin_daunenfedern_vase, with no condition guarding
		/// it in this class.
		/// </summary>
		private void seqaction_10_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_baronin_daunenfedern_vase", "activate", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// The single action of this class; the condition lookup has no cases.
			case "seqaction_10_action": return new ActionDelegate(this.seqaction_10_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_baronin_vase_used_mit_eiswuerfelzange : LogicBase
	{
		/// <summary>
		/// Sends two messages in order: kissen to the characters_ohi asset, then activate to the
		/// kissenbezug item, which the kissen sequence in the ermittler cabin later also addresses
		/// with ermittler_gesprochen.
		/// </summary>
		private void seqaction_17_action(object eventdata)
		{
			SendToAsset("characters_ohi", "kissen", null);
			SendToAsset("items_a07_kabine_baronin_kissenbezug", "activate", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// Only seqaction_17_action is exposed; any other name yields null.
			case "seqaction_17_action": return new ActionDelegate(this.seqaction_17_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_alarmmelder_ex_1 : LogicBase
	{
		/// <summary>
		/// Passes only when neither alarmmelder item, the one in the baronin cabin or the one in
		/// unterdeck, has untersucht set. With false and false it is true; with either flag true it
		/// is false.
		/// </summary>
		private bool seqaction_2_cond(object eventdata)
		{
			// The && short-circuits, so the unterdeck flag is read only when the baronin-cabin
			// flag is false.
			return (!(GetProperty<bool>("items_a07_kabine_baronin_alarmmelder", "untersucht")) && !(GetProperty<bool>("items_a07_unterdeck_alarmmelder", "untersucht")));
		}
		/// <summary>
		/// By De Morgan this is the exact negation of seqaction_2_cond: true as soon as either
		/// alarmmelder has untersucht set, so for any pair of stored bools exactly one of the two
		/// conditions passes.
		/// </summary>
		private bool seqaction_4_cond(object eventdata)
		{
			// The || short-circuits, so when the baronin-cabin flag is true the unterdeck flag is
			// not read.
			return (GetProperty<bool>("items_a07_kabine_baronin_alarmmelder", "untersucht") || GetProperty<bool>("items_a07_unterdeck_alarmmelder", "untersucht"));
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_2_cond": return new ConditionDelegate(this.seqaction_2_cond);
			case "seqaction_4_cond": return new ConditionDelegate(this.seqaction_4_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_chemikalien_ex_1 : LogicBase
	{
		/// <summary>
		/// Passes when blutprobe on characters_ohi is true; several other sequences below test the
		/// same flag, so changing how it is set affects all of them together.
		/// </summary>
		private bool seqaction_4_cond(object eventdata)
		{
			return GetProperty<bool>("characters_ohi", "blutprobe");
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_4_cond": return new ConditionDelegate(this.seqaction_4_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_chemikalien_ex_2 : LogicBase
	{
		/// <summary>
		/// Sends kill to the chemikalien item; this class has no condition of its own, so any
		/// gating comes from chemikalien_ex_1 or the caller.
		/// </summary>
		private void seqaction_4_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_ermittler_chemikalien", "kill", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_4_action": return new ActionDelegate(this.seqaction_4_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_forensikkoffer_ex_2 : LogicBase
	{
		/// <summary>
		/// Sets ex_mit_blut to true on the forensikkoffer item; forensikkoffer_ex_3 reads this
		/// property in its seqaction_2_cond, so this action is what enables that condition.
		/// </summary>
		private void seqaction_8_action(object eventdata)
		{
			// Unlike most actions here this writes a property directly with SetProperty instead of
			// sending a message.
			SetProperty("items_a07_kabine_ermittler_forensikkoffer", "ex_mit_blut", true);
		}
		/// <summary>
		/// Calls GoToScene for the forensikkoffer scene; forensikkoffer_ex_3 and the
		/// serviette-or-wattestaebchen sequence call GoToScene with the same scene name.
		/// </summary>
		private void seqaction_7_action(object eventdata)
		{
			GoToScene("scenes_a07_kabine_ermittler_forensikkoffer");
		}
		/// <summary>
		/// True while blutprobe on characters_ohi is false; it is the negation of seqaction_4_cond,
		/// so exactly one of the two passes for any stored bool.
		/// </summary>
		private bool seqaction_2_cond(object eventdata)
		{
			return !(GetProperty<bool>("characters_ohi", "blutprobe"));
		}
		/// <summary>
		/// True once blutprobe is true, the same test as chemikalien_ex_1 and heft_ex_1 use.
		/// </summary>
		private bool seqaction_4_cond(object eventdata)
		{
			return GetProperty<bool>("characters_ohi", "blutprobe");
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// The case order differs from the method order above, which has no effect because each
			// string maps to exactly one method.
			case "seqaction_8_action": return new ActionDelegate(this.seqaction_8_action);
			case "seqaction_7_action": return new ActionDelegate(this.seqaction_7_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_2_cond": return new ConditionDelegate(this.seqaction_2_cond);
			case "seqaction_4_cond": return new ConditionDelegate(this.seqaction_4_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_forensikkoffer_ex_3 : LogicBase
	{
		/// <summary>
		/// Calls GoToScene for the forensikkoffer scene, with no condition check inside the method
		/// itself.
		/// </summary>
		private void seqaction_5_action(object eventdata)
		{
			GoToScene("scenes_a07_kabine_ermittler_forensikkoffer");
		}
		/// <summary>
		/// Reads the ex_mit_blut property that forensikkoffer_ex_2 sets to true. Nothing shown sets
		/// it back to false, so once forensikkoffer_ex_2 has run this condition keeps passing
		/// unless other code resets it.
		/// </summary>
		private bool seqaction_2_cond(object eventdata)
		{
			return GetProperty<bool>("items_a07_kabine_ermittler_forensikkoffer", "ex_mit_blut");
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_5_action": return new ActionDelegate(this.seqaction_5_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_2_cond": return new ConditionDelegate(this.seqaction_2_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_forensikkoffer_used_mit_serviette_oder_wattestaebchen : LogicBase
	{
		/// <summary>
		/// The sequence's only step is the GoToScene call to the forensikkoffer scene; it exposes
		/// no conditions.
		/// </summary>
		private void seqaction_3_action(object eventdata)
		{
			GoToScene("scenes_a07_kabine_ermittler_forensikkoffer");
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_3_action": return new ActionDelegate(this.seqaction_3_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_glasschale_used_mit_pipette_2 : LogicBase
	{
		/// <summary>
		/// Sends kill to the glasschale item first, then fluessigkeit to the pipette item; both
		/// messages go out within the same call, in this order.
		/// </summary>
		private void seqaction_5_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_ermittler_glasschale", "kill", null);
			SendToAsset("items_a07_kabine_ermittler_pipette", "fluessigkeit", null);
		}
		/// <summary>
		/// Passes only while blutprobe on characters_ohi is false, the same test as
		/// forensikkoffer_ex_2's seqaction_2_cond and heft_ex_1's seqaction_7_cond.
		/// </summary>
		private bool seqaction_3_cond(object eventdata)
		{
			return !(GetProperty<bool>("characters_ohi", "blutprobe"));
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_5_action": return new ActionDelegate(this.seqaction_5_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_3_cond": return new ConditionDelegate(this.seqaction_3_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_heft_ex_1 : LogicBase
	{
		/// <summary>
		/// Sends anleitung_gelesen to the heft item itself, the asset this sequence belongs to by
		/// its class name.
		/// </summary>
		private void seqaction_18_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_ermittler_heft", "anleitung_gelesen", null);
		}
		/// <summary>
		/// True while blutprobe is false; paired with seqaction_11_cond as exact negations so one
		/// of them always holds for a stored bool.
		/// </summary>
		private bool seqaction_7_cond(object eventdata)
		{
			return !(GetProperty<bool>("characters_ohi", "blutprobe"));
		}
		/// <summary>
		/// True once blutprobe is true.
		/// </summary>
		private bool seqaction_11_cond(object eventdata)
		{
			return GetProperty<bool>("characters_ohi", "blutprobe");
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_18_action": return new ActionDelegate(this.seqaction_18_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_7_cond": return new ConditionDelegate(this.seqaction_7_cond);
			case "seqaction_11_cond": return new ConditionDelegate(this.seqaction_11_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_mikroskop_ex_4 : LogicBase
	{
		/// <summary>
		/// Sends play to the tasks_task_mg_mikroskop asset, a task asset rather than an item or
		/// scene.
		/// </summary>
		private void seqaction_3_action(object eventdata)
		{
			SendToAsset("tasks_task_mg_mikroskop", "play", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// The only action name exposed; there are no conditions in this class.
			case "seqaction_3_action": return new ActionDelegate(this.seqaction_3_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_mikroskop_seq_a07_kabine_ermittler_mikroskop_scharf : LogicBase
	{
		/// <summary>
		/// Reads patrone of the mikroskop item as a float and passes only at exactly 1.
		/// </summary>
		private bool seqaction_0_cond(object eventdata)
		{
			return GetProperty<float>("items_a07_kabine_ermittler_mikroskop", "patrone") == 1;
		}
		/// <summary>
		/// Passes only at exactly 2. The two tests never hold together; a value of 0, 3 or 1.5
		/// passes neither, so such values select no branch from this class.
		/// </summary>
		private bool seqaction_4_cond(object eventdata)
		{
			return GetProperty<float>("items_a07_kabine_ermittler_mikroskop", "patrone") == 2;
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// Both patrone checks are exposed under their method names; any other name returns
			// null.
			case "seqaction_0_cond": return new ConditionDelegate(this.seqaction_0_cond);
			case "seqaction_4_cond": return new ConditionDelegate(this.seqaction_4_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_mikroskop_seq_a07_kabine_ermittler_mikroskop_uebereinstimmung : LogicBase
	{
		/// <summary>
		/// Calls StopMinigame before GoToScene back to the ermittler cabin; keeping this order
		/// means the minigame is stopped before the scene change is requested.
		/// </summary>
		private void seqaction_5_action(object eventdata)
		{
			StopMinigame();
			GoToScene("scenes_a07_kabine_ermittler");
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_5_action": return new ActionDelegate(this.seqaction_5_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_ende_erstes_gespraech : LogicBase
	{
		/// <summary>
		/// Performs three steps in order: sends ermittler_gesprochen to the baronin-cabin door in
		/// the treppensaal, calls GoToScene for unterdeck, then sends enter_kabine_ermittler to
		/// that same unterdeck scene asset. The scene message is issued after the GoToScene call,
		/// so moving it earlier changes which step reaches the unterdeck scene first.
		/// </summary>
		private void seqaction_10_action(object eventdata)
		{
			SendToAsset("items_a07_treppensaal_tuer_kabine_baronin", "ermittler_gesprochen", null);
			GoToScene("scenes_a07_unterdeck");
			SendToAsset("scenes_a07_unterdeck", "enter_kabine_ermittler", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_10_action": return new ActionDelegate(this.seqaction_10_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_kabine_durchsuchen : LogicBase
	{
		/// <summary>
		/// Sends activate to the briefchen item, the same asset whose daunen_vase flag the
		/// unter_dem_bett conditions read.
		/// </summary>
		private void seqaction_11_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_ermittler_briefchen", "activate", null);
		}
		/// <summary>
		/// Sends projektil_abgegeben to the baronin-cabin door asset, which also receives
		/// ermittler_gesprochen from the ende_erstes_gespraech sequence.
		/// </summary>
		private void seqaction_12_action(object eventdata)
		{
			SendToAsset("items_a07_treppensaal_tuer_kabine_baronin", "projektil_abgegeben", null);
		}
		/// <summary>
		/// Sends dialog to characters_ermittler; oehi_kommt_rein's only action sends the same
		/// message.
		/// </summary>
		private void seqaction_18_action(object eventdata)
		{
			SendToAsset("characters_ermittler", "dialog", null);
		}
		/// <summary>
		/// Sends gespraech_beendet to the ermittler cabin scene asset.
		/// </summary>
		private void seqaction_16_action(object eventdata)
		{
			SendToAsset("scenes_a07_kabine_ermittler", "gespraech_beendet", null);
		}
		/// <summary>
		/// Calls ExitDialog before GoToScene for unterdeck, so leaving the dialog is requested
		/// before the scene change.
		/// </summary>
		private void seqaction_14_action(object eventdata)
		{
			ExitDialog();
			GoToScene("scenes_a07_unterdeck");
		}
		/// <summary>
		/// Passes while the ermittler's default topic group reports at least one active topic.
		/// </summary>
		private bool seqaction_17_cond(object eventdata)
		{
			return GetActiveGroupTopicCount("characters_ermittler", "default") >= 1;
		}
		/// <summary>
		/// Passes when that active count is exactly 0; together with seqaction_17_cond it covers
		/// every count of 0 or more, one each.
		/// </summary>
		private bool seqaction_15_cond(object eventdata)
		{
			return GetActiveGroupTopicCount("characters_ermittler", "default") == 0;
		}
		/// <summary>
		/// A narrower form of seqaction_15_cond: it also needs the ermittler cabin scene to be in
		/// normal_enter. Because &amp;&amp; short-circuits, the topic count is not queried when
		/// that state check fails. Example: state normal_enter with count 0 gives true; any other
		/// state gives false even with count 0.
		/// </summary>
		private bool seqaction_13_cond(object eventdata)
		{
			return (AssetInState("scenes_a07_kabine_ermittler", "normal_enter") && GetActiveGroupTopicCount("characters_ermittler", "default") == 0);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// Five action names map here in a different order than the methods are declared;
			// lookup depends only on the string, not on position.
			case "seqaction_11_action": return new ActionDelegate(this.seqaction_11_action);
			case "seqaction_12_action": return new ActionDelegate(this.seqaction_12_action);
			case "seqaction_18_action": return new ActionDelegate(this.seqaction_18_action);
			case "seqaction_16_action": return new ActionDelegate(this.seqaction_16_action);
			case "seqaction_14_action": return new ActionDelegate(this.seqaction_14_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// Three conditions are exposed; seqaction_13_cond and seqaction_15_cond can both pass
			// at once, when the count is 0 and the scene is in normal_enter.
			case "seqaction_17_cond": return new ConditionDelegate(this.seqaction_17_cond);
			case "seqaction_15_cond": return new ConditionDelegate(this.seqaction_15_cond);
			case "seqaction_13_cond": return new ConditionDelegate(this.seqaction_13_cond);
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_oehi_kommt_rein : LogicBase
	{
		/// <summary>
		/// Sends dialog to characters_ermittler, the same single message as seqaction_18_action of
		/// kabine_durchsuchen.
		/// </summary>
		private void seqaction_4_action(object eventdata)
		{
			SendToAsset("characters_ermittler", "dialog", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_4_action": return new ActionDelegate(this.seqaction_4_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_seq_a07_kabine_ermittler_oehi_kommt_rein_kissen : LogicBase
	{
		/// <summary>
		/// Sends leave_kabine to characters_ermittler, ermittler_verlaesst_kabine to the unterdeck
		/// scene and ermittler_gesprochen to the kissenbezug item, and only then calls GoToScene
		/// for unterdeck, so all three messages go out before the scene change is requested.
		/// </summary>
		private void seqaction_19_action(object eventdata)
		{
			SendToAsset("characters_ermittler", "leave_kabine", null);
			SendToAsset("scenes_a07_unterdeck", "ermittler_verlaesst_kabine", null);
			SendToAsset("items_a07_kabine_baronin_kissenbezug", "ermittler_gesprochen", null);
			GoToScene("scenes_a07_unterdeck");
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_19_action": return new ActionDelegate(this.seqaction_19_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
	
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_kabine_ermittler_wattestaebchen_used_mit_pipette : LogicBase
	{
		/// <summary>
		/// Calls GoToScene for the ermittler cabin scene; it is exposed separately from
		/// seqaction_18_action, so the caller decides whether and when each one runs.
		/// </summary>
		private void seqaction_19_action(object eventdata)
		{
			GoToScene("scenes_a07_kabine_ermittler");
		}
		/// <summary>
		/// Sends getestet to the wattestaebchen item, then blut_untersucht to characters_ohi;
		/// nothing here sets the blutprobe property that other conditions read, so no link between
		/// the two can be assumed from this code.
		/// </summary>
		private void seqaction_18_action(object eventdata)
		{
			SendToAsset("items_a07_kabine_ermittler_wattestaebchen", "getestet", null);
			SendToAsset("characters_ohi", "blut_untersucht", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "seqaction_19_action": return new ActionDelegate(this.seqaction_19_action);
			case "seqaction_18_action": return new ActionDelegate(this.seqaction_18_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}

	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	// --------------------------------------------------------------------------------------
	[System.Serializable]
	public class sequences_a07_krankenstation_muelleimer_ex_1 : LogicBase
	{
		/// <summary>
		/// Sends activate to the gummihandschuh item in the krankenstation; this is the only
		/// sequence shown whose class name begins with a07_krankenstation rather than a07_kabine.
		/// </summary>
		private void seqaction_13_action(object eventdata)
		{
			SendToAsset("items_a07_krankenstation_gummihandschuh", "activate", null);
		}
		
		// --------------------------------------------------------------------------------------
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			// The single exposed action of this class; every condition lookup falls through to
			// null.
			case "seqaction_13_action": return new ActionDelegate(this.seqaction_13_action);
			}
			
			return null;
		}
		
		// --------------------------------------------------------------------------------------
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			return null;
		}
	}
}
