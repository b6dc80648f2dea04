/*
 * Connects the named steps of section a13's game sequences to code. Each class extends LogicBase
 * and answers two lookups, GetActionDelegate and GetConditionDelegate, which turn a step name into
 * a delegate over one of its private methods, or into null when the name is not listed. Actions
 * work only through base helpers: they change scene, send a text message such as activate, kill,
 * hoch or runter to a named asset, set a property, or start or queue a sequence on an asset.
 * Conditions return a bool read from base state, either the current shot name or a bool property.
 * The classes share state only through that base: the handtuch property of characters_araber is
 * set true by one class and read by five others, and assets activated by one class, such as the
 * karamellbonbon, magnet, antenne or spiegel, receive kill from others.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    /// <summary>
    /// Four actions target two scenes: 13 and 17 go to scenes_a13_transportwagen, and 15 and 18 go
    /// to scenes_a13_dach. Nothing in this class decides when each one runs; it only answers the
    /// lookup.
    /// </summary>
    [System.Serializable]
		public class sequences_a13_dach_seq_a13_dach_zweite_schraube_loesen : LogicBase
	{
		private void seqaction_13_action(object eventdata )
		{
            base.GoToScene("scenes_a13_transportwagen");
		}
		private void seqaction_15_action(object eventdata )
		{
            base.GoToScene("scenes_a13_dach");
		}
		private void seqaction_17_action(object eventdata )
		{
            base.GoToScene("scenes_a13_transportwagen");
		}
		private void seqaction_18_action(object eventdata )
		{
            base.GoToScene("scenes_a13_dach");
		}
		/// <summary>
		/// Lookup is an exact, case-sensitive match on the step name. A name not in the switch,
		/// including null, matches no case and falls through to return null, so renaming a private
		/// method without its case string leaves that step unresolved.
		/// </summary>
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_13_action": return new ActionDelegate( seqaction_13_action );
				case "seqaction_15_action": return new ActionDelegate( seqaction_15_action );
				case "seqaction_17_action": return new ActionDelegate( seqaction_17_action );
				case "seqaction_18_action": return new ActionDelegate( seqaction_18_action );
			}
			return null;
		}
		/// <summary>
		/// No step of this sequence has a condition, so every name yields null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    /// <summary>
    /// Activates the magnet asset that both mit_wolle classes below later send kill to.
    /// </summary>
    [System.Serializable]
		public class sequences_a13_grossraumwagon_aushang_ex_2 : LogicBase
	{
		private void seqaction_5_action(object eventdata )
		{
            base.SendToAsset("items_a13_grossraumwagon_magnet" , "activate" , null);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_5_action": return new ActionDelegate( seqaction_5_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_grossraumwagon_magnet_used_mit_wolle_1 : LogicBase
	{
		/// <summary>
		/// Three messages in this order: kill to the magnet, kill to the salonwagen wolle asset,
		/// then activate to magnet_am_faden.
		/// </summary>
		private void seqaction_9_action(object eventdata )
		{
            base.SendToAsset("items_a13_grossraumwagon_magnet" , "kill" , null);
            base.SendToAsset("items_a13_salonwagen_wolle" , "kill" , null);
            base.SendToAsset("items_a13_grossraumwagon_magnet_am_faden" , "activate" , null);
		}
		/// <summary>
		/// Conditions 10 and 3 test the same comparison with opposite results, so for any shot
		/// exactly one of them is true. With shot_hinter_der_bar current, 3 returns true and 10
		/// returns false. A null shot compares unequal under C# string ==, which makes 10 true.
		/// </summary>
		private bool seqaction_10_cond(object eventdata )
		{
            return !(base.GetCurrentShot() == "shot_hinter_der_bar");
		}
		private bool seqaction_3_cond(object eventdata )
		{
            return base.GetCurrentShot() == "shot_hinter_der_bar";
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_9_action": return new ActionDelegate( seqaction_9_action );
			}
			return null;
		}
		/// <summary>
		/// Both conditions are returned as new delegates on every call. The order of the cases does
		/// not matter because each name is distinct.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_3_cond": return new ConditionDelegate( seqaction_3_cond );
				case "seqaction_10_cond": return new ConditionDelegate( seqaction_10_cond );
			}
			return null;
		}
	}
	
    /// <summary>
    /// Its action matches the _1 variant except that items_a13_salonwagen_wolle gets no kill
    /// message here. A change meant for both variants has to be made in both classes.
    /// </summary>
    [System.Serializable]
		public class sequences_a13_grossraumwagon_magnet_used_mit_wolle_2 : LogicBase
	{
		private void seqaction_8_action(object eventdata )
		{
            base.SendToAsset("items_a13_grossraumwagon_magnet" , "kill" , null);
            base.SendToAsset("items_a13_grossraumwagon_magnet_am_faden" , "activate" , null);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_8_action": return new ActionDelegate( seqaction_8_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    /// <summary>
    /// One action that switches to scenes_a13_grossraumwagon. There are no conditions.
    /// </summary>
    [System.Serializable]
		public class sequences_a13_grossraumwagon_seq_a13_grossraumwagon_zusammenstoss_mit_oehi : LogicBase
	{
		private void seqaction_5_action(object eventdata )
		{
            base.GoToScene("scenes_a13_grossraumwagon");
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_5_action": return new ActionDelegate( seqaction_5_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_kabine_archaeologe_eckschrank_use_1 : LogicBase
	{
		/// <summary>
		/// Activates three kabine_archaeologe assets in one step: spiegel, waschbecken and
		/// handtuch. This spiegel is a different asset from items_a13_salonwagen_spiegel. The
		/// handtuch asset activated here is the one that kabine_aussen_dach_used_mit_handtuch later
		/// kills.
		/// </summary>
		private void seqaction_4_action(object eventdata )
		{
            base.SendToAsset("items_a13_kabine_archaeologe_spiegel" , "activate" , null);
            base.SendToAsset("items_a13_kabine_archaeologe_waschbecken" , "activate" , null);
            base.SendToAsset("items_a13_kabine_archaeologe_handtuch" , "activate" , null);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_4_action": return new ActionDelegate( seqaction_4_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_kabine_archaeologe_fenster_use_1 : LogicBase
	{
		/// <summary>
		/// Switches to scenes_a13_kabine_aussen and sends no message. Compare fenster_use_2, which
		/// also sends kabine_verlassen.
		/// </summary>
		private void seqaction_8_action(object eventdata )
		{
            base.GoToScene("scenes_a13_kabine_aussen");
		}
		/// <summary>
		/// Conditions 9, 10 and 20 have identical bodies, each returning the handtuch bool of
		/// characters_araber, so all three agree at any moment. Editing one without the others
		/// makes them disagree.
		/// </summary>
		private bool seqaction_9_cond(object eventdata )
		{
            return base.GetProperty<bool>("characters_araber" , "handtuch");
		}
		private bool seqaction_10_cond(object eventdata )
		{
            return base.GetProperty<bool>("characters_araber" , "handtuch");
		}
		private bool seqaction_20_cond(object eventdata )
		{
            return base.GetProperty<bool>("characters_araber" , "handtuch");
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_8_action": return new ActionDelegate( seqaction_8_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_9_cond": return new ConditionDelegate( seqaction_9_cond );
				case "seqaction_10_cond": return new ConditionDelegate( seqaction_10_cond );
				case "seqaction_20_cond": return new ConditionDelegate( seqaction_20_cond );
			}
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_kabine_archaeologe_fenster_use_2 : LogicBase
	{
		/// <summary>
		/// Actions 4 and 6 make the same two calls in the same order: first a switch to
		/// scenes_a13_kabine_aussen, then kabine_verlassen to the schluesselbund asset. Whichever
		/// one the caller runs, the result is the same.
		/// </summary>
		private void seqaction_4_action(object eventdata )
		{
            base.GoToScene("scenes_a13_kabine_aussen");
            base.SendToAsset("items_a13_kabine_archaeologe_schluesselbund" , "kabine_verlassen" , null);
		}
		private void seqaction_6_action(object eventdata )
		{
            base.GoToScene("scenes_a13_kabine_aussen");
            base.SendToAsset("items_a13_kabine_archaeologe_schluesselbund" , "kabine_verlassen" , null);
		}
		/// <summary>
		/// Conditions 23 and 5 negate each other on the handtuch property, so exactly one holds.
		/// With handtuch true, 5 is true and 23 is false.
		/// </summary>
		private bool seqaction_23_cond(object eventdata )
		{
            return !(base.GetProperty<bool>("characters_araber" , "handtuch"));
		}
		private bool seqaction_5_cond(object eventdata )
		{
            return base.GetProperty<bool>("characters_araber" , "handtuch");
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_4_action": return new ActionDelegate( seqaction_4_action );
				case "seqaction_6_action": return new ActionDelegate( seqaction_6_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_5_cond": return new ConditionDelegate( seqaction_5_cond );
				case "seqaction_23_cond": return new ConditionDelegate( seqaction_23_cond );
			}
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_kabine_archaeologe_handtuch_take_1 : LogicBase
	{
		/// <summary>
		/// The only writer of the handtuch property in this file. It stores true on
		/// characters_araber, which every handtuch condition here reads, and nothing in this file
		/// sets it back to false.
		/// </summary>
		private void seqaction_20_action(object eventdata )
		{
            base.SetProperty("characters_araber" , "handtuch" , true);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_20_action": return new ActionDelegate( seqaction_20_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_kabine_archaeologe_seq_a13_kabine_archaeologe_zurueck_von_draussen : LogicBase
	{
		/// <summary>
		/// The same complementary pair on handtuch: 2 is true once handtuch_take_1 has run, and 9
		/// is true before then.
		/// </summary>
		private bool seqaction_9_cond(object eventdata )
		{
            return !(base.GetProperty<bool>("characters_araber" , "handtuch"));
		}
		private bool seqaction_2_cond(object eventdata )
		{
            return base.GetProperty<bool>("characters_araber" , "handtuch");
		}
		/// <summary>
		/// This sequence has conditions only, so every action name yields null.
		/// </summary>
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_2_cond": return new ConditionDelegate( seqaction_2_cond );
				case "seqaction_9_cond": return new ConditionDelegate( seqaction_9_cond );
			}
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_kabine_aussen_dach_used_mit_handtuch : LogicBase
	{
		/// <summary>
		/// Kill goes only to the kabine_archaeologe handtuch asset. The characters_araber handtuch
		/// property is not changed here, so conditions that read it still see the value that
		/// handtuch_take_1 stored.
		/// </summary>
		private void seqaction_11_action(object eventdata )
		{
            base.SendToAsset("items_a13_kabine_archaeologe_handtuch" , "kill" , null);
		}
		/// <summary>
		/// Switches to scenes_a13_uebergang. The leiter asset there gets hoch from action 28 in
		/// this class, while both tuer_zum_uebergang classes send it runter.
		/// </summary>
		private void seqaction_10_action(object eventdata )
		{
            base.GoToScene("scenes_a13_uebergang");
		}
		private void seqaction_28_action(object eventdata )
		{
            base.SendToAsset("items_a13_uebergang_leiter" , "hoch" , null);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_11_action": return new ActionDelegate( seqaction_11_action );
				case "seqaction_10_action": return new ActionDelegate( seqaction_10_action );
				case "seqaction_28_action": return new ActionDelegate( seqaction_28_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_kabine_aussen_fenster_use_1 : LogicBase
	{
		/// <summary>
		/// Returns to scenes_a13_kabine_archaeologe, the reverse of the fenster_use scene changes.
		/// </summary>
		private void seqaction_3_action(object eventdata )
		{
            base.GoToScene("scenes_a13_kabine_archaeologe");
		}
		/// <summary>
		/// A single handtuch condition with no negated partner in this class.
		/// </summary>
		private bool seqaction_4_cond(object eventdata )
		{
            return base.GetProperty<bool>("characters_araber" , "handtuch");
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_3_action": return new ActionDelegate( seqaction_3_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_4_cond": return new ConditionDelegate( seqaction_4_cond );
			}
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_kabine_aussen_seq_a13_kabine_aussen_betreten : LogicBase
	{
		/// <summary>
		/// Only a handtuch condition and no actions, so GetActionDelegate returns null for every
		/// name.
		/// </summary>
		private bool seqaction_1_cond(object eventdata )
		{
            return base.GetProperty<bool>("characters_araber" , "handtuch");
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_1_cond": return new ConditionDelegate( seqaction_1_cond );
			}
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_antenne_used_mit_karamellbonbon_1 : LogicBase
	{
		/// <summary>
		/// Sends kill to the karamellbonbon asset that bonbonschale_take_1 activates.
		/// </summary>
		private void seqaction_9_action(object eventdata )
		{
            base.SendToAsset("items_a13_salonwagen_karamellbonbon" , "kill" , null);
		}
		/// <summary>
		/// Conditions 17 and 18 split on shot_hinter_der_bar using == and !=. C# string equality
		/// compares contents, so exactly one is true. A null shot makes 18 true and 17 false.
		/// </summary>
		private bool seqaction_17_cond(object eventdata )
		{
            return base.GetCurrentShot() == "shot_hinter_der_bar";
		}
		private bool seqaction_18_cond(object eventdata )
		{
            return base.GetCurrentShot() != "shot_hinter_der_bar";
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_9_action": return new ActionDelegate( seqaction_9_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_17_cond": return new ConditionDelegate( seqaction_17_cond );
				case "seqaction_18_cond": return new ConditionDelegate( seqaction_18_cond );
			}
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_antenne_used_mit_karamellbonbon_2 : LogicBase
	{
		/// <summary>
		/// Makes the same kill call as the _1 variant but has no shot conditions.
		/// </summary>
		private void seqaction_8_action(object eventdata )
		{
            base.SendToAsset("items_a13_salonwagen_karamellbonbon" , "kill" , null);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_8_action": return new ActionDelegate( seqaction_8_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_antenne_used_mit_spiegel_2 : LogicBase
	{
		/// <summary>
		/// Three messages in order: kill to the antenne, activate to spiegel_an_antenne, kill to
		/// the salonwagen spiegel. The antenne is activated by kofferradio_take_1 and the spiegel
		/// by schublade_ex_2.
		/// </summary>
		private void seqaction_8_action(object eventdata )
		{
            base.SendToAsset("items_a13_salonwagen_antenne" , "kill" , null);
            base.SendToAsset("items_a13_salonwagen_spiegel_an_antenne" , "activate" , null);
            base.SendToAsset("items_a13_salonwagen_spiegel" , "kill" , null);
		}
		/// <summary>
		/// Conditions 16 and 18 are the same complementary shot test used by the karamellbonbon
		/// classes.
		/// </summary>
		private bool seqaction_16_cond(object eventdata )
		{
            return base.GetCurrentShot() == "shot_hinter_der_bar";
		}
		private bool seqaction_18_cond(object eventdata )
		{
            return base.GetCurrentShot() != "shot_hinter_der_bar";
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_8_action": return new ActionDelegate( seqaction_8_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_16_cond": return new ConditionDelegate( seqaction_16_cond );
				case "seqaction_18_cond": return new ConditionDelegate( seqaction_18_cond );
			}
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_antenne_used_mit_spiegel_3 : LogicBase
	{
		/// <summary>
		/// Repeats the _2 action's calls in the same order. This class has no conditions.
		/// </summary>
		private void seqaction_7_action(object eventdata )
		{
            base.SendToAsset("items_a13_salonwagen_antenne" , "kill" , null);
            base.SendToAsset("items_a13_salonwagen_spiegel_an_antenne" , "activate" , null);
            base.SendToAsset("items_a13_salonwagen_spiegel" , "kill" , null);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_7_action": return new ActionDelegate( seqaction_7_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_bonbonschale_take_1 : LogicBase
	{
		/// <summary>
		/// Activates the karamellbonbon asset that the four used_mit_karamellbonbon classes later
		/// kill.
		/// </summary>
		private void seqaction_3_action(object eventdata )
		{
            base.SendToAsset("items_a13_salonwagen_karamellbonbon" , "activate" , null);
		}
		/// <summary>
		/// Conditions 5 and 13 form a complementary pair on shot_hinter_der_bar. For example, in
		/// any other shot, 13 is true.
		/// </summary>
		private bool seqaction_5_cond(object eventdata )
		{
            return base.GetCurrentShot() == "shot_hinter_der_bar";
		}
		private bool seqaction_13_cond(object eventdata )
		{
            return base.GetCurrentShot() != "shot_hinter_der_bar";
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_3_action": return new ActionDelegate( seqaction_3_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_5_cond": return new ConditionDelegate( seqaction_5_cond );
				case "seqaction_13_cond": return new ConditionDelegate( seqaction_13_cond );
			}
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_kaffeetasse_used_mit_kaffeekanne_1 : LogicBase
	{
		/// <summary>
		/// Starts Seq01 on the kaffeetasse asset through PlaySequence, whereas
		/// tuer_zum_grossraumwagon_leave_2 uses EnqueueSequence. The kaffeetasse is activated by
		/// the erstmalig class below.
		/// </summary>
		private void seqaction_9_action(object eventdata )
		{
            base.PlaySequence("items_a13_salonwagen_kaffeetasse" , "Seq01");
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_9_action": return new ActionDelegate( seqaction_9_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_kofferradio_take_1 : LogicBase
	{
		/// <summary>
		/// Activates the antenne asset that both mit_spiegel classes later kill.
		/// </summary>
		private void seqaction_8_action(object eventdata )
		{
            base.SendToAsset("items_a13_salonwagen_antenne" , "activate" , null);
		}
		/// <summary>
		/// Conditions 6 and 4 split on the radio_an bool of tasks_persistent_01, a different holder
		/// from characters_araber. Exactly one of them is true.
		/// </summary>
		private bool seqaction_6_cond(object eventdata )
		{
            return !(base.GetProperty<bool>("tasks_persistent_01" , "radio_an"));
		}
		private bool seqaction_4_cond(object eventdata )
		{
            return base.GetProperty<bool>("tasks_persistent_01" , "radio_an");
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_8_action": return new ActionDelegate( seqaction_8_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_4_cond": return new ConditionDelegate( seqaction_4_cond );
				case "seqaction_6_cond": return new ConditionDelegate( seqaction_6_cond );
			}
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_schublade_ex_2 : LogicBase
	{
		/// <summary>
		/// Activates the salonwagen spiegel, which is the asset the mit_spiegel classes kill.
		/// </summary>
		private void seqaction_8_action(object eventdata )
		{
            base.SendToAsset("items_a13_salonwagen_spiegel" , "activate" , null);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_8_action": return new ActionDelegate( seqaction_8_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_seq_a13_salonwagen_araber_betritt_salonwagen_erstmalig : LogicBase
	{
		/// <summary>
		/// Activates the kaffeetasse that the kaffeekanne class plays Seq01 on.
		/// </summary>
		private void seqaction_21_action(object eventdata )
		{
            base.SendToAsset("items_a13_salonwagen_kaffeetasse" , "activate" , null);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_21_action": return new ActionDelegate( seqaction_21_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_spiegel_used_mit_karamellbonbon_1 : LogicBase
	{
		private void seqaction_9_action(object eventdata )
		{
            base.SendToAsset("items_a13_salonwagen_karamellbonbon" , "kill" , null);
		}
		/// <summary>
		/// Conditions 12 and 11 form the same complementary shot pair, declared here in reverse
		/// order. The switch below maps them by name, not by position.
		/// </summary>
		private bool seqaction_12_cond(object eventdata )
		{
            return base.GetCurrentShot() != "shot_hinter_der_bar";
		}
		private bool seqaction_11_cond(object eventdata )
		{
            return base.GetCurrentShot() == "shot_hinter_der_bar";
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_9_action": return new ActionDelegate( seqaction_9_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_11_cond": return new ConditionDelegate( seqaction_11_cond );
				case "seqaction_12_cond": return new ConditionDelegate( seqaction_12_cond );
			}
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_spiegel_used_mit_karamellbonbon_2 : LogicBase
	{
		/// <summary>
		/// Makes the same kill call as the _1 variant, without conditions.
		/// </summary>
		private void seqaction_8_action(object eventdata )
		{
            base.SendToAsset("items_a13_salonwagen_karamellbonbon" , "kill" , null);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_8_action": return new ActionDelegate( seqaction_8_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_tuer_zum_grossraumwagon_leave_2 : LogicBase
	{
		/// <summary>
		/// Queues seq01 on the door asset through EnqueueSequence rather than PlaySequence. The
		/// name is passed exactly as written.
		/// </summary>
		private void seqaction_2_action(object eventdata )
		{
            base.EnqueueSequence("items_a13_salonwagen_tuer_zum_grossraumwagon" , "seq01");
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_2_action": return new ActionDelegate( seqaction_2_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_tuer_zum_uebergang_leave_1 : LogicBase
	{
		/// <summary>
		/// Pairs a switch to scenes_a13_uebergang with runter to the leiter, the opposite of the
		/// hoch sent by kabine_aussen_dach_used_mit_handtuch. The two steps are separate delegates,
		/// so their order is set by the caller, not here.
		/// </summary>
		private void seqaction_9_action(object eventdata )
		{
            base.GoToScene("scenes_a13_uebergang");
		}
		private void seqaction_12_action(object eventdata )
		{
            base.SendToAsset("items_a13_uebergang_leiter" , "runter" , null);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_9_action": return new ActionDelegate( seqaction_9_action );
				case "seqaction_12_action": return new ActionDelegate( seqaction_12_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
    [System.Serializable]
		public class sequences_a13_salonwagen_tuer_zum_uebergang_leave_2 : LogicBase
	{
		/// <summary>
		/// Makes the same two calls as leave_1 under step numbers 7 and 10. Because the lookup
		/// names differ, each class's switch must keep its own names.
		/// </summary>
		private void seqaction_7_action(object eventdata )
		{
            base.GoToScene("scenes_a13_uebergang");
		}
		private void seqaction_10_action(object eventdata )
		{
            base.SendToAsset("items_a13_uebergang_leiter" , "runter" , null);
		}
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch( delegateName )
			{
				case "seqaction_7_action": return new ActionDelegate( seqaction_7_action );
				case "seqaction_10_action": return new ActionDelegate( seqaction_10_action );
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			return null;
		}
	}
	
}
