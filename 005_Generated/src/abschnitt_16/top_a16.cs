/*
 * Each class below wraps the condition and action methods of one dialogue sequence or topic and
 * hands them out by name through GetActionDelegate and GetConditionDelegate; each class returns
 * null from either method for any name outside its switch. Sequence classes mostly hold small sets
 * of conditions that branch on the previous topic (the literal "none" when GetPreviousTopic
 * returns it), on another topic's SpokenCount, or on the raetsel_cnt property of tasks_process,
 * all read as float. A few sequences also hold actions that send messages to other assets or end
 * the dialog. Topic classes switch their own topic on or off, set its title and sequence, and may
 * change the dialog group. Their transition conditions read the event payload by unboxing it. The
 * state these methods depend on (topic properties, asset states, counters) is all read or changed
 * through LogicBase calls, and none of it is held in these classes.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    /// <summary>
    /// Two conditions on the previous topic that are exact opposites, so exactly one is true for
    /// any value GetPreviousTopic returns: one for when the topic opens the conversation ("none")
    /// and one for when it follows another topic.
    /// </summary>
    [System.Serializable]
    public class sequences_geiger_top_a16_geiger_seine_geschichte_tseq : LogicBase {

        /// <summary>
        /// True only when GetPreviousTopic returns the literal "none"; any other string, including
        /// another topic's key, makes it false.
        /// </summary>
        private bool seqaction_0_cond(object eventdata)
        {
            return GetPreviousTopic() == @"none";
        }
        private bool seqaction_2_cond(object eventdata)
        {
            return GetPreviousTopic() != @"none";
        }

        public sequences_geiger_top_a16_geiger_seine_geschichte_tseq() {
        }
        /// <summary>
        /// This sequence registers no actions, so every key, known or not, yields null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        /// <summary>
        /// The case labels are the keys by which these conditions are obtained; a misspelled key
        /// returns null instead of throwing, so the spelling here and in the sequence data must
        /// agree.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_0_cond": return seqaction_0_cond;
                case "seqaction_2_cond": return seqaction_2_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Farewell logic with one action and three conditions. seqaction_2 holds when the
    /// naechstbeste_leben topic has been spoken and characters_geiger is in state "no".
    /// seqaction_11 holds exactly when a previous topic exists and seqaction_2 is false.
    /// seqaction_0 checks only for "none" and ignores the property, so it can be true at the same
    /// time as seqaction_2.
    /// </summary>
    [System.Serializable]
    public class sequences_geiger_top_a16_geiger_verabschieden_tseq : LogicBase {

        /// <summary>
        /// Sends "is_leaving" to characters_geiger; what follows from it is decided by that asset,
        /// not by this class.
        /// </summary>
        private void seqaction_15_action(object eventdata)
        {
            SendToAsset("characters_geiger", "is_leaving");
        }
        private bool seqaction_0_cond(object eventdata)
        {
            return GetPreviousTopic() == @"none";
        }
        private bool seqaction_11_cond(object eventdata)
        {
            // The part after && is seqaction_2_cond negated by De Morgan: with SpokenCount 0 it is
            // true whatever the asset state, and with SpokenCount 2 and state "no" it is false.
            // The outer parentheses keep "!= none" applying to both halves.
            return GetPreviousTopic() != @"none" && (!(GetProperty<float>("topics_geiger_top_a16_geiger_naechstbeste_leben", "SpokenCount") > 0) || !AssetInState("characters_geiger", "no"));
        }
        private bool seqaction_2_cond(object eventdata)
        {
            // SpokenCount is read as float and must be above zero; AssetInState then asks whether
            // characters_geiger is in the state named "no".
            return GetProperty<float>("topics_geiger_top_a16_geiger_naechstbeste_leben", "SpokenCount") > 0 && AssetInState("characters_geiger", "no");
        }

        public sequences_geiger_top_a16_geiger_verabschieden_tseq() {
        }
        /// <summary>
        /// Only seqaction_15_action is registered; any other key returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_15_action": return seqaction_15_action;
                default: return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_0_cond": return seqaction_0_cond;
                case "seqaction_11_cond": return seqaction_11_cond;
                case "seqaction_2_cond": return seqaction_2_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Three conditions reading SpokenCount of other topics. seqaction_0 (count &gt; 0) and
    /// seqaction_3 (count == 0) split on the picasso topic of the same character, so for any count
    /// of zero or above exactly one holds. seqaction_15 tests a help topic of another character on
    /// its own, and may be true together with either of the other two.
    /// </summary>
    [System.Serializable]
    public class sequences_kapitaen_top_a16_kapitaen_albrecht_duerer_tseq : LogicBase {

        private bool seqaction_0_cond(object eventdata)
        {
            return GetProperty<float>("topics_kapitaen_top_a16_kapitaen_picasso", "SpokenCount") > 0;
        }
        private bool seqaction_3_cond(object eventdata)
        {
            return GetProperty<float>("topics_kapitaen_top_a16_kapitaen_picasso", "SpokenCount") == 0;
        }
        private bool seqaction_15_cond(object eventdata)
        {
            // Reads a topic key belonging to the araber character, so this branch depends on
            // progress made in another character's dialogue.
            return GetProperty<float>("topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer", "SpokenCount") > 0;
        }

        public sequences_kapitaen_top_a16_kapitaen_albrecht_duerer_tseq() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_0_cond": return seqaction_0_cond;
                case "seqaction_3_cond": return seqaction_3_cond;
                case "seqaction_15_cond": return seqaction_15_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Branches on the shared counter raetsel_cnt of tasks_process, with one condition for each
    /// value 0, 1, 2, 3 and 4, and one action that ends the dialog. Because the float is compared
    /// with ==, a value such as 5 or 2.5 matches none of the five conditions.
    /// </summary>
    [System.Serializable]
    public class sequences_kapitaen_top_a16_kapitaen_buonarrotie_tseq : LogicBase {

        /// <summary>
        /// First ends the current dialog, then sends "r4_solved" to tasks_process; both calls run
        /// every time the action fires, in this order.
        /// </summary>
        private void seqaction_37_action(object eventdata)
        {
            ExitDialog();
            SendToAsset("tasks_process", "r4_solved");
        }
        private bool seqaction_9_cond(object eventdata)
        {
            // Matches a count of 0; the next four conditions match 1, 2, 3 and 4 in turn, so at
            // most one of them is true at a time.
            return GetProperty<float>("tasks_process", "raetsel_cnt") == 0;
        }
        private bool seqaction_27_cond(object eventdata)
        {
            return GetProperty<float>("tasks_process", "raetsel_cnt") == 1;
        }
        private bool seqaction_29_cond(object eventdata)
        {
            return GetProperty<float>("tasks_process", "raetsel_cnt") == 2;
        }
        private bool seqaction_31_cond(object eventdata)
        {
            return GetProperty<float>("tasks_process", "raetsel_cnt") == 3;
        }
        private bool seqaction_34_cond(object eventdata)
        {
            return GetProperty<float>("tasks_process", "raetsel_cnt") == 4;
        }

        public sequences_kapitaen_top_a16_kapitaen_buonarrotie_tseq() {
        }
        /// <summary>
        /// Only seqaction_37_action is registered; the five conditions are served by
        /// GetConditionDelegate below.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_37_action": return seqaction_37_action;
                default: return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_9_cond": return seqaction_9_cond;
                case "seqaction_27_cond": return seqaction_27_cond;
                case "seqaction_29_cond": return seqaction_29_cond;
                case "seqaction_31_cond": return seqaction_31_cond;
                case "seqaction_34_cond": return seqaction_34_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Checks whether the conversation came from one of three sibling topics (familie,
    /// schriftstellerei, reise). seqaction_2 is the De Morgan complement of seqaction_0, so exactly
    /// one of the pair is true.
    /// </summary>
    [System.Serializable]
    public class sequences_kapitaen_top_a16_kapitaen_schriftstellerin_ende_tseq : LogicBase {

        private bool seqaction_0_cond(object eventdata)
        {
            // Short-circuit ||: evaluation stops at the first match, so when the previous topic is
            // the familie key, GetPreviousTopic is called only once.
            return GetPreviousTopic() == @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie" || GetPreviousTopic() == @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei" || GetPreviousTopic() == @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_reise";
        }
        private bool seqaction_2_cond(object eventdata)
        {
            // With previous topic "none" every comparison is unequal, so this branch is the one
            // taken at the start of a conversation.
            return GetPreviousTopic() != @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie" && GetPreviousTopic() != @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei" && GetPreviousTopic() != @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_reise";
        }

        public sequences_kapitaen_top_a16_kapitaen_schriftstellerin_ende_tseq() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_0_cond": return seqaction_0_cond;
                case "seqaction_2_cond": return seqaction_2_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Same pattern with only two siblings, familie and schriftstellerei. Coming from any other
    /// topic, including the ende topic or "none", selects seqaction_2.
    /// </summary>
    [System.Serializable]
    public class sequences_kapitaen_top_a16_kapitaen_schriftstellerin_reise_tseq : LogicBase {

        private bool seqaction_0_cond(object eventdata)
        {
            return GetPreviousTopic() == @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie" || GetPreviousTopic() == @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei";
        }
        private bool seqaction_2_cond(object eventdata)
        {
            return GetPreviousTopic() != @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie" && GetPreviousTopic() != @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei";
        }

        public sequences_kapitaen_top_a16_kapitaen_schriftstellerin_reise_tseq() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_0_cond": return seqaction_0_cond;
                case "seqaction_2_cond": return seqaction_2_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Mirrors the reise sequence, with familie and reise counted as siblings and any other
    /// previous topic falling to seqaction_2.
    /// </summary>
    [System.Serializable]
    public class sequences_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei_tseq : LogicBase {

        private bool seqaction_0_cond(object eventdata)
        {
            return GetPreviousTopic() == @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie" || GetPreviousTopic() == @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_reise";
        }
        private bool seqaction_2_cond(object eventdata)
        {
            return GetPreviousTopic() != @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie" && GetPreviousTopic() != @"topics_kapitaen_top_a16_kapitaen_schriftstellerin_reise";
        }

        public sequences_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei_tseq() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_0_cond": return seqaction_0_cond;
                case "seqaction_2_cond": return seqaction_2_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Three conditions that read the SpokenCount of the matching verabschieden topic. seqaction_5
    /// is chosen while that count is 0. At any other count, seqaction_0 and seqaction_2 split on
    /// whether a previous topic exists. Worked cases: count 0 gives only seqaction_5, and count 1
    /// with previous "none" gives only seqaction_0.
    /// </summary>
    [System.Serializable]
    public class sequences_kapitaen_top_a16_kapitaen_verabschieden_tseq : LogicBase {

        private bool seqaction_0_cond(object eventdata)
        {
            // !(x == 0) is the same as x != 0 here, so a count of 0 leaves this branch and
            // seqaction_2_cond false and hands the case to seqaction_5_cond.
            return GetPreviousTopic() == @"none" && !(GetProperty<float>("topics_kapitaen_top_a16_kapitaen_verabschieden", "SpokenCount") == 0);
        }
        private bool seqaction_2_cond(object eventdata)
        {
            return GetPreviousTopic() != @"none" && !(GetProperty<float>("topics_kapitaen_top_a16_kapitaen_verabschieden", "SpokenCount") == 0);
        }
        private bool seqaction_5_cond(object eventdata)
        {
            return GetProperty<float>("topics_kapitaen_top_a16_kapitaen_verabschieden", "SpokenCount") == 0;
        }

        public sequences_kapitaen_top_a16_kapitaen_verabschieden_tseq() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_0_cond": return seqaction_0_cond;
                case "seqaction_2_cond": return seqaction_2_cond;
                case "seqaction_5_cond": return seqaction_5_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Holds a single action and no conditions.
    /// </summary>
    [System.Serializable]
    public class sequences_schriftstellerin_top_a16_schriftstellerin_geiger_tseq : LogicBase {

        /// <summary>
        /// Sends three messages in fixed order: "kill" to the salon item, "nebendeck" to
        /// characters_geiger and "hinterdeck" to characters_kapitaen. Each receiving asset decides
        /// what its message does.
        /// </summary>
        private void seqaction_18_action(object eventdata)
        {
            SendToAsset("items_a16_salon_geiger_und_kapitaen", "kill");
            SendToAsset("characters_geiger", "nebendeck");
            SendToAsset("characters_kapitaen", "hinterdeck");
        }

        public sequences_schriftstellerin_top_a16_schriftstellerin_geiger_tseq() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_18_action": return seqaction_18_action;
                default: return null;
            }
        }
        /// <summary>
        /// No conditions exist in this sequence, so every key returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
    /// <summary>
    /// Splits on whether either the nofretete or the ad topic has been spoken. seqaction_3 is the
    /// De Morgan complement of seqaction_1 for counts of zero or above.
    /// </summary>
    [System.Serializable]
    public class sequences_schriftstellerin_top_a16_schriftstellerin_guernica_tseq : LogicBase {

        private bool seqaction_1_cond(object eventdata)
        {
            // True if at least one SpokenCount is above zero. For example, nofretete 0 and ad 1
            // gives true, and the || stops after the first positive count.
            return GetProperty<float>("topics_schriftstellerin_top_a16_schriftstellerin_nofretete", "SpokenCount") > 0 || GetProperty<float>("topics_schriftstellerin_top_a16_schriftstellerin_ad", "SpokenCount") > 0;
        }
        private bool seqaction_3_cond(object eventdata)
        {
            return GetProperty<float>("topics_schriftstellerin_top_a16_schriftstellerin_nofretete", "SpokenCount") == 0 && GetProperty<float>("topics_schriftstellerin_top_a16_schriftstellerin_ad", "SpokenCount") == 0;
        }

        public sequences_schriftstellerin_top_a16_schriftstellerin_guernica_tseq() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_1_cond": return seqaction_1_cond;
                case "seqaction_3_cond": return seqaction_3_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Holds one condition, which is true once the shared raetsel_cnt is above zero; at 0 it is
    /// false.
    /// </summary>
    [System.Serializable]
    public class sequences_schriftstellerin_top_a16_schriftstellerin_newyork_tseq : LogicBase {

        private bool seqaction_2_cond(object eventdata)
        {
            return GetProperty<float>("tasks_process", "raetsel_cnt") > 0;
        }

        public sequences_schriftstellerin_top_a16_schriftstellerin_newyork_tseq() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_2_cond": return seqaction_2_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Splits the same counter into == 0 and &gt; 0, so exactly one of the pair is true for any
    /// count of zero or above.
    /// </summary>
    [System.Serializable]
    public class sequences_schriftstellerin_top_a16_schriftstellerin_nofretete_tseq : LogicBase {

        private bool seqaction_2_cond(object eventdata)
        {
            return GetProperty<float>("tasks_process", "raetsel_cnt") == 0;
        }
        private bool seqaction_7_cond(object eventdata)
        {
            return GetProperty<float>("tasks_process", "raetsel_cnt") > 0;
        }

        public sequences_schriftstellerin_top_a16_schriftstellerin_nofretete_tseq() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_2_cond": return seqaction_2_cond;
                case "seqaction_7_cond": return seqaction_7_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// The pair is named the other way round from the geiger story sequence: here seqaction_0 is
    /// the branch with a previous topic and seqaction_2 is the branch for "none".
    /// </summary>
    [System.Serializable]
    public class sequences_schriftstellerin_top_a16_schriftstellerin_schauspielerei_tseq : LogicBase {

        private bool seqaction_0_cond(object eventdata)
        {
            return GetPreviousTopic() != @"none";
        }
        private bool seqaction_2_cond(object eventdata)
        {
            return GetPreviousTopic() == @"none";
        }

        public sequences_schriftstellerin_top_a16_schriftstellerin_schauspielerei_tseq() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_0_cond": return seqaction_0_cond;
                case "seqaction_2_cond": return seqaction_2_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// seqaction_0 covers the "none" case whatever the counts are. The other two conditions need a
    /// previous topic and split on the schauspielerei and schmarotzer topics: seqaction_3 needs
    /// both counts at 0, and seqaction_7 needs at least one above 0.
    /// </summary>
    [System.Serializable]
    public class sequences_schriftstellerin_top_a16_schriftstellerin_verabschieden_tseq : LogicBase {

        private bool seqaction_0_cond(object eventdata)
        {
            return GetPreviousTopic() == @"none";
        }
        private bool seqaction_3_cond(object eventdata)
        {
            return GetPreviousTopic() != @"none" && GetProperty<float>("topics_schriftstellerin_top_a16_schriftstellerin_schauspielerei", "SpokenCount") == 0 && GetProperty<float>("topics_schriftstellerin_top_a16_schriftstellerin_schmarotzer", "SpokenCount") == 0;
        }
        private bool seqaction_7_cond(object eventdata)
        {
            // The parentheses matter: without them && would bind tighter, and a spoken schmarotzer
            // topic alone would make this true even when the previous topic is "none".
            return GetPreviousTopic() != @"none" && (GetProperty<float>("topics_schriftstellerin_top_a16_schriftstellerin_schauspielerei", "SpokenCount") > 0 || GetProperty<float>("topics_schriftstellerin_top_a16_schriftstellerin_schmarotzer", "SpokenCount") > 0);
        }

        public sequences_schriftstellerin_top_a16_schriftstellerin_verabschieden_tseq() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "seqaction_0_cond": return seqaction_0_cond;
                case "seqaction_3_cond": return seqaction_3_cond;
                case "seqaction_7_cond": return seqaction_7_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Topic logic with two entry actions. Entering the active state switches the topic on with
    /// title01 and seq01, and entering the spoken state switches it off and sets the dialog group
    /// to "bett".
    /// </summary>
    [System.Serializable]
    public class topics_araber_top_a16_araber_butler_inch : LogicBase {

        /// <summary>
        /// Each setter names the topic by the same string as the class name, so renaming one
        /// without the other would point these calls at a different topic.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_butler_inch", true);
            SetTopicTitle("topics_araber_top_a16_araber_butler_inch", "title01");
            SetTopicSequence("topics_araber_top_a16_araber_butler_inch", "seq01");
        }
        /// <summary>
        /// Deactivates this topic before changing the dialog group to "bett"; there is no
        /// condition, so this runs on every entry into the spoken state.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_butler_inch", false);
            SetDialogGroup(@"bett");
        }

        public topics_araber_top_a16_araber_butler_inch() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_active_action": return entry_active_action;
                case "entry_spoken_action": return entry_spoken_action;
                default: return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
    /// <summary>
    /// Same structure as the butler_inch topic, with its own key in every call.
    /// </summary>
    [System.Serializable]
    public class topics_araber_top_a16_araber_ermittler : LogicBase {

        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_ermittler", true);
            SetTopicTitle("topics_araber_top_a16_araber_ermittler", "title01");
            SetTopicSequence("topics_araber_top_a16_araber_ermittler", "seq01");
        }
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_ermittler", false);
            SetDialogGroup(@"bett");
        }

        public topics_araber_top_a16_araber_ermittler() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_active_action": return entry_active_action;
                case "entry_spoken_action": return entry_spoken_action;
                default: return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
    /// <summary>
    /// Adds an inactive-state entry that also switches the topic off, and one transition condition
    /// that reads a bool payload.
    /// </summary>
    [System.Serializable]
    public class topics_araber_top_a16_araber_geheimversteck_gefunden : LogicBase {

        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_geheimversteck_gefunden", true);
            SetTopicTitle("topics_araber_top_a16_araber_geheimversteck_gefunden", "title01");
            SetTopicSequence("topics_araber_top_a16_araber_geheimversteck_gefunden", "seq01");
        }
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_geheimversteck_gefunden", false);
        }
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_geheimversteck_gefunden", false);
        }
        /// <summary>
        /// Unboxes eventdata as bool: a null payload throws NullReferenceException, and a boxed
        /// non-bool throws InvalidCastException.
        /// </summary>
        private bool transition_transition1_cond(object eventdata)
        {
            return (bool)eventdata;
        }

        public topics_araber_top_a16_araber_geheimversteck_gefunden() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_active_action": return entry_active_action;
                case "entry_spoken_action": return entry_spoken_action;
                case "entry_inactive_action": return entry_inactive_action;
                default: return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "transition_transition1_cond": return transition_transition1_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Like the gefunden topic, but its transition expects a float payload compared against 3.
    /// </summary>
    [System.Serializable]
    public class topics_araber_top_a16_araber_geheimversteck_geschafft : LogicBase {

        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_geheimversteck_geschafft", true);
            SetTopicTitle("topics_araber_top_a16_araber_geheimversteck_geschafft", "title01");
            SetTopicSequence("topics_araber_top_a16_araber_geheimversteck_geschafft", "seq01");
        }
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_geheimversteck_geschafft", false);
        }
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_geheimversteck_geschafft", false);
        }
        private bool transition_transition1_cond(object eventdata)
        {
            // Unboxing needs a boxed float exactly; a boxed int or double throws even if its value
            // is 3. Worked values: 2.5f gives false, and 3f or 4f gives true.
            return (float)eventdata >= 3;
        }

        public topics_araber_top_a16_araber_geheimversteck_geschafft() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_active_action": return entry_active_action;
                case "entry_spoken_action": return entry_spoken_action;
                case "entry_inactive_action": return entry_inactive_action;
                default: return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "transition_transition1_cond": return transition_transition1_cond;
                default: return null;
            }
        }
    }
    /// <summary>
    /// Topic with active, tmpoff and inactive entries, all but the first switching it off. It also
    /// has a transition action that sets the dialog group "hilfe", and three conditions. Two of
    /// them are opposites on how many topics of group "hilfe" are active for characters_araber, and
    /// the third reads a float payload.
    /// </summary>
    [System.Serializable]
    public class topics_araber_top_a16_araber_geheimversteck_hilfe : LogicBase {

        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_geheimversteck_hilfe", true);
            SetTopicTitle("topics_araber_top_a16_araber_geheimversteck_hilfe", "title01");
            SetTopicSequence("topics_araber_top_a16_araber_geheimversteck_hilfe", "seq01");
        }
        private void entry_tmpoff_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_geheimversteck_hilfe", false);
        }
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_araber_top_a16_araber_geheimversteck_hilfe", false);
        }
        /// <summary>
        /// Sets the dialog group to "hilfe" without looking at eventdata.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            SetDialogGroup(@"hilfe");
        }
        private bool transition_transition1_cond(object eventdata)
        {
            // Together with transition2 this splits on the active-topic count: a count of 0 or 1
            // selects this one, and a count of 2 selects transition2.
            return GetActiveGroupTopicCount("characters_araber", "hilfe") <= 1;
        }
        private bool transition_transition2_cond(object eventdata)
        {
            return GetActiveGroupTopicCount("characters_araber", "hilfe") > 1;
        }
        private bool transition_transition3_cond(object eventdata)
        {
            // True for any boxed float above zero, such as 0.5f; 0f or a negative value gives
            // false, and a non-float payload throws on unboxing.
            return (float)eventdata > 0;
        }

        public topics_araber_top_a16_araber_geheimversteck_hilfe() {
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "entry_active_action": return entry_active_action;
                case "entry_tmpoff_action": return entry_tmpoff_action;
                case "entry_inactive_action": return entry_inactive_action;
                case "transition_transition_action": return transition_transition_action;
                default: return null;
            }
        }
        /// <summary>
        /// Serves three transition conditions; the transition action is handed out by
        /// GetActionDelegate with the entry actions.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName) {
                case "transition_transition1_cond": return transition_transition1_cond;
                case "transition_transition2_cond": return transition_transition2_cond;
                case "transition_transition3_cond": return transition_transition3_cond;
                default: return null;
            }
        }
    }
}
