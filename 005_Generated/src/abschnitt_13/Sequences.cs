/*
 * Holds the scripted reactions for one area. Each class derives from LogicBase and hands out named
 * action and condition callbacks through GetActionDelegate and GetConditionDelegate. These map an
 * exact name string to a private method and return null for any other name. Actions change game
 * state only through base-class calls: GoToScene and GoToShot switch the view, SendToAsset sends a
 * message string to an asset id, and SetProperty, AddPersistenceFlag and RemovePersistenceFlag
 * record state. Conditions read asset state through GetProperty<bool>, most often the
 * uebergang_oben property of characters_araber, and the tasks_persistent classes pair each stored
 * property with a persistence flag of the same name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
 // ____________________________________________ Generated Code - Do not change! ____________________________________________

    [Serializable]
    public class sequences_a13_salonwagen_tuer_zum_uebergang_leave_3 : LogicBase
    {
        /// <summary>
        /// Calls run in the order written: the switch to scenes_a13_uebergang is requested first,
        /// and the kill messages to characters_arzt and the two items_a13_salonwagen items follow
        /// it.
        /// </summary>
        private void seqaction_8_action( object eventdata )
        {
            GoToScene( "scenes_a13_uebergang" );
            SendToAsset( "characters_arzt", "kill" );
            SendToAsset( "items_a13_salonwagen_kaffeekanne", "kill" );
            SendToAsset( "items_a13_salonwagen_kaffeetasse", "kill" );
        }

        /// <summary>
        /// Sends runter to items_a13_uebergang_leiter and nothing else; the same message also ends
        /// leave_4's action and several sequences further down.
        /// </summary>
        private void seqaction_12_action( object eventdata )
        {
            SendToAsset( "items_a13_uebergang_leiter", "runter" );
        }

        /// <summary>
        /// The case labels must match the names the engine asks for character for character,
        /// because a C# string switch compares ordinally. A name that is unknown, differs only in
        /// case, or is null falls through to the final return of null.
        /// </summary>
        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_8_action":
                    return seqaction_8_action;
                case "seqaction_12_action":
                    return seqaction_12_action;
            }

            return null;
        }

        /// <summary>
        /// This sequence defines no condition, so every condition lookup yields null, whatever name
        /// is passed.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    [Serializable]
    public class sequences_a13_salonwagen_tuer_zum_uebergang_leave_4 : LogicBase
    {
        /// <summary>
        /// Same scene switch as leave_3, but without the kill messages; runter is sent to the
        /// leiter item right after the switch is requested.
        /// </summary>
        private void seqaction_3_action( object eventdata )
        {
            GoToScene( "scenes_a13_uebergang" );
            SendToAsset( "items_a13_uebergang_leiter", "runter" );
        }

        /// <summary>
        /// Only seqaction_3_action is known here; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_3_action":
                    return seqaction_3_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_dach_transportwagen_leave_1 : LogicBase
    {
        /// <summary>
        /// Switches to scenes_a13_dach and sends no asset messages.
        /// </summary>
        private void seqaction_3_action( object eventdata )
        {
            GoToScene( "scenes_a13_dach" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_3_action":
                    return seqaction_3_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_dach_transportwagen_leave_2 : LogicBase
    {
        /// <summary>
        /// Unlike leave_1, this sends hoch to the leiter item and leiter_hoch to characters_araber,
        /// and both calls happen before GoToScene is called.
        /// </summary>
        private void seqaction_3_action( object eventdata )
        {
            SendToAsset( "items_a13_uebergang_leiter", "hoch" );
            SendToAsset( "characters_araber", "leiter_hoch" );
            GoToScene( "scenes_a13_dach" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_3_action":
                    return seqaction_3_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    /// <summary>
    /// use_1 and use_2 are counterparts: this class sends hoch to the leiter item, and use_2 sends
    /// runter to the same item.
    /// </summary>
    [Serializable]
    public class sequences_a13_uebergang_leiter_use_1 : LogicBase
    {
        private void seqaction_3_action( object eventdata )
        {
            SendToAsset( "items_a13_uebergang_leiter", "hoch" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_3_action":
                    return seqaction_3_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_leiter_use_2 : LogicBase
    {
        /// <summary>
        /// Reverses use_1 by sending runter to items_a13_uebergang_leiter.
        /// </summary>
        private void seqaction_3_action( object eventdata )
        {
            SendToAsset( "items_a13_uebergang_leiter", "runter" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_3_action":
                    return seqaction_3_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_seq_a13_uebergang_nach_flucht : LogicBase
    {
        /// <summary>
        /// GoToShot takes the scene id first and the shot id second; here it targets
        /// shot_bar_hinten in scenes_a13_salonwagen, the same target used by both
        /// tuer_zum_salonwagen_leave sequences.
        /// </summary>
        private void seqaction_0_action( object eventdata )
        {
            GoToShot( "scenes_a13_salonwagen", "shot_bar_hinten" );
        }

        /// <summary>
        /// Sends runter to the leiter item, as the neighbouring sequences do.
        /// </summary>
        private void seqaction_4_action( object eventdata )
        {
            SendToAsset( "items_a13_uebergang_leiter", "runter" );
        }

        /// <summary>
        /// Two actions are exposed, under the names seqaction_0_action and seqaction_4_action; the
        /// names are only looked up, so the order of the cases does not matter.
        /// </summary>
        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_0_action":
                    return seqaction_0_action;
                case "seqaction_4_action":
                    return seqaction_4_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_seq_a13_uebergang_vom_transportwagendach_kommend : LogicBase
    {
        /// <summary>
        /// The sequence's only action; it sends runter to the leiter item.
        /// </summary>
        private void seqaction_4_action( object eventdata )
        {
            SendToAsset( "items_a13_uebergang_leiter", "runter" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_4_action":
                    return seqaction_4_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_seq_a13_uebergang_werkzeugkasten_wird_geoeffnet : LogicBase
    {
        /// <summary>
        /// Sends ohi to the werkzeugkasten item and to the salonwagen door item, then
        /// werkzeugkasten to scenes_a13_uebergang, showing that SendToAsset takes scene ids as well
        /// as item ids.
        /// </summary>
        private void seqaction_16_action( object eventdata )
        {
            SendToAsset( "items_a13_uebergang_werkzeugkasten", "ohi" );
            SendToAsset( "items_a13_salonwagen_tuer_zum_grossraumwagon", "ohi" );
            SendToAsset( "scenes_a13_uebergang", "werkzeugkasten" );
        }

        /// <summary>
        /// Sends runter to the leiter item; it is reached under its own name, separate from
        /// seqaction_16_action.
        /// </summary>
        private void seqaction_41_action( object eventdata )
        {
            SendToAsset( "items_a13_uebergang_leiter", "runter" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_16_action":
                    return seqaction_16_action;
                case "seqaction_41_action":
                    return seqaction_41_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_tuer_zum_salonwagen_leave_1 : LogicBase
    {
        /// <summary>
        /// Jumps to the same shot as the nach_flucht sequence's seqaction_0_action.
        /// </summary>
        private void seqaction_5_action( object eventdata )
        {
            GoToShot( "scenes_a13_salonwagen", "shot_bar_hinten" );
        }

        /// <summary>
        /// True only when the bool property uebergang_oben of characters_araber is true. Every
        /// preseq_1_cond in this file performs this same read, so a change to that property's name
        /// or type has to be made in each copy.
        /// </summary>
        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_5_action":
                    return seqaction_5_action;
            }

            return null;
        }

        /// <summary>
        /// Unlike the sequences without conditions, this one exposes preseq_1_cond by name; every
        /// other name still returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_tuer_zum_salonwagen_leave_2 : LogicBase
    {
        /// <summary>
        /// Same shot jump as leave_1 under a different action name; leave_2 is guarded by the same
        /// condition.
        /// </summary>
        private void seqaction_3_action( object eventdata )
        {
            GoToShot( "scenes_a13_salonwagen", "shot_bar_hinten" );
        }

        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_3_action":
                    return seqaction_3_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_tuer_zum_transportwagon_ex_1 : LogicBase
    {
        /// <summary>
        /// The exit sequences for tuer_zum_transportwagon carry only this condition and no action.
        /// </summary>
        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        /// <summary>
        /// With no actions defined, every action lookup returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_tuer_zum_transportwagon_ex_2 : LogicBase
    {
        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_tuer_zum_transportwagon_ex_3 : LogicBase
    {
        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    /// <summary>
    /// Each werkzeugkasten_ex class checks the same uebergang_oben condition.
    /// </summary>
    [Serializable]
    public class sequences_a13_uebergang_werkzeugkasten_ex_1 : LogicBase
    {
        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_werkzeugkasten_ex_2 : LogicBase
    {
        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_werkzeugkasten_ex_3 : LogicBase
    {
        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_werkzeugkasten_ex_4 : LogicBase
    {
        /// <summary>
        /// Sends activate to items_a13_uebergang_schraubenschluessel; ex_4 is the only
        /// werkzeugkasten_ex class that has an action.
        /// </summary>
        private void seqaction_7_action( object eventdata )
        {
            SendToAsset( "items_a13_uebergang_schraubenschluessel", "activate" );
        }

        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_7_action":
                    return seqaction_7_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_werkzeugkasten_ex_5 : LogicBase
    {
        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    /// <summary>
    /// Like the werkzeugkasten_ex classes without an action, the used_mit classes offer only the
    /// uebergang_oben condition.
    /// </summary>
    [Serializable]
    public class sequences_a13_uebergang_werkzeugkasten_used_mit_armeemesser : LogicBase
    {
        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    [Serializable]
    public class sequences_a13_uebergang_werkzeugkasten_used_mit_schluesselbund : LogicBase
    {
        private bool preseq_1_cond( object eventdata )
        {
            return GetProperty<bool>( "characters_araber", "uebergang_oben" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "preseq_1_cond":
                    return preseq_1_cond;
            }

            return null;
        }
    }

    [Serializable]
    public class sequences_arzt_used_mit_kaffeetasse : LogicBase
    {
        /// <summary>
        /// Sends kaffee to the salonwagen door item and to characters_arzt first, then kill
        /// messages to the kaffeetasse and kaffeekanne items.
        /// </summary>
        private void seqaction_14_action( object eventdata )
        {
            SendToAsset( "items_a13_salonwagen_tuer_zum_uebergang", "kaffee" );
            SendToAsset( "characters_arzt", "kaffee" );
            SendToAsset( "items_a13_salonwagen_kaffeetasse", "kill" );
            SendToAsset( "items_a13_salonwagen_kaffeekanne", "kill" );
            SendToAsset( "items_a13_salonwagen_kaffeetasse", "kill" );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "seqaction_14_action":
                    return seqaction_14_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    /// <summary>
    /// Each transition action sets a bool property on the asset id tasks_persistent_01 and mirrors
    /// it as a persistence flag of the same name, so that transition_undefined6_action can rebuild
    /// the properties from the flags later.
    /// </summary>
    [Serializable]
    public class tasks_persistent_01 : LogicBase
    {
        /// <summary>
        /// Setting the property and adding the flag go together; if one of the two calls were
        /// dropped, the property and the flag would disagree after a restore.
        /// </summary>
        private void transition_undefined_action( object eventdata )
        {
            SetProperty( "tasks_persistent_01", "brieftasche_gefunden", true );
            AddPersistenceFlag( "brieftasche_gefunden" );
        }

        private void transition_undefined1_action( object eventdata )
        {
            SetProperty( "tasks_persistent_01", "pistole_gesehen", true );
            AddPersistenceFlag( "pistole_gesehen" );
        }

        private void transition_transition_action( object eventdata )
        {
            SetProperty( "tasks_persistent_01", "karamellbonbon", true );
            AddPersistenceFlag( "karamellbonbon" );
        }

        /// <summary>
        /// Sets radio_an to true together with its flag; transition_undefined3_action reverses
        /// both.
        /// </summary>
        private void transition_undefined2_action( object eventdata )
        {
            SetProperty( "tasks_persistent_01", "radio_an", true );
            AddPersistenceFlag( "radio_an" );
        }

        /// <summary>
        /// The only action that clears a value: it sets radio_an to false and removes the flag, so
        /// a later restore leaves radio_an untouched.
        /// </summary>
        private void transition_undefined3_action( object eventdata )
        {
            SetProperty( "tasks_persistent_01", "radio_an", false );
            RemovePersistenceFlag( "radio_an" );
        }

        private void transition_undefined4_action( object eventdata )
        {
            SetProperty( "tasks_persistent_01", "brieftasche_abgegeben", true );
            AddPersistenceFlag( "brieftasche_abgegeben" );
        }

        private void transition_undefined5_action( object eventdata )
        {
            SetProperty( "tasks_persistent_01", "krimi", true );
            AddPersistenceFlag( "krimi" );
        }

        /// <summary>
        /// Restores the properties from the persistence flags and only ever writes true. A missing
        /// flag leaves its property as it is instead of resetting it to false. For example, with
        /// only the flags karamellbonbon and radio_an present, those two properties become true and
        /// the other four keep their current values.
        /// </summary>
        private void transition_undefined6_action( object eventdata )
        {
            if (HasPersistenceFlag("brieftasche_abgegeben"))
                SetProperty( "tasks_persistent_01", "brieftasche_abgegeben", true );
            if (HasPersistenceFlag("karamellbonbon"))
                SetProperty( "tasks_persistent_01", "karamellbonbon", true );
            if (HasPersistenceFlag("brieftasche_gefunden"))
                SetProperty( "tasks_persistent_01", "brieftasche_gefunden", true );
            if (HasPersistenceFlag("krimi"))
                SetProperty( "tasks_persistent_01", "krimi", true );
            if (HasPersistenceFlag("pistole_gesehen"))
                SetProperty( "tasks_persistent_01", "pistole_gesehen", true );
            if (HasPersistenceFlag("radio_an"))
                SetProperty( "tasks_persistent_01", "radio_an", true );
        }

        /// <summary>
        /// Eight names map to eight actions. The names follow the transition ids rather than the
        /// properties, so, for example, karamellbonbon is set by transition_transition_action.
        /// </summary>
        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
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

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    /// <summary>
    /// Same pattern as tasks_persistent_01, with four properties and transition_undefined1_action
    /// as the restore step.
    /// </summary>
    [Serializable]
    public class tasks_persistent_07 : LogicBase
    {
        private void transition_transition_action( object eventdata )
        {
            SetProperty( "tasks_persistent_07", "projektil_untersucht", true );
            AddPersistenceFlag( "projektil_untersucht" );
        }

        private void transition_transition1_action( object eventdata )
        {
            SetProperty( "tasks_persistent_07", "tagebuch_gelesen", true );
            AddPersistenceFlag( "tagebuch_gelesen" );
        }

        private void transition_transition2_action( object eventdata )
        {
            SetProperty( "tasks_persistent_07", "notiz_gefunden", true );
            AddPersistenceFlag( "notiz_gefunden" );
        }

        private void transition_undefined_action( object eventdata )
        {
            SetProperty( "tasks_persistent_07", "tonband_gehoert", true );
            AddPersistenceFlag( "tonband_gehoert" );
        }

        /// <summary>
        /// Restores from flags: if only tonband_gehoert and notiz_gefunden are set, those two
        /// properties become true and projektil_untersucht and tagebuch_gelesen stay as they were.
        /// </summary>
        private void transition_undefined1_action( object eventdata )
        {
            if (HasPersistenceFlag("tonband_gehoert"))
                SetProperty( "tasks_persistent_07", "tonband_gehoert", true );
            if (HasPersistenceFlag("projektil_untersucht"))
                SetProperty( "tasks_persistent_07", "projektil_untersucht", true );
            if (HasPersistenceFlag("notiz_gefunden"))
                SetProperty( "tasks_persistent_07", "notiz_gefunden", true );
            if (HasPersistenceFlag("tagebuch_gelesen"))
                SetProperty( "tasks_persistent_07", "tagebuch_gelesen", true );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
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

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    /// <summary>
    /// The flag calls take only a flag name, not an asset id, so tasks_persistent_07's flag
    /// tonband_gehoert carries no link to the asset id it was set for.
    /// </summary>
    [Serializable]
    public class tasks_persistent_08 : LogicBase
    {
        /// <summary>
        /// Sets tonband_gehoert on tasks_persistent_08 without adding a persistence flag, and this
        /// class has no restore action.
        /// </summary>
        private void transition_transition_action( object eventdata )
        {
            SetProperty( "tasks_persistent_08", "tonband_gehoert", true );
        }

        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            switch( delegateName )
            {
                case "transition_transition_action":
                    return transition_transition_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }

    /// <summary>
    /// Offers no actions or conditions: both lookups return null for every name.
    /// </summary>
    [Serializable]
    public class tasks_persistent_10 : LogicBase
    {
        public override ActionDelegate GetActionDelegate( string delegateName )
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate( string delegateName )
        {
            return null;
        }
    }
}
