#define _USE_IN_ENGINE
using System;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Events;
using GalsaNia.Game.Core.Events;

namespace GalsaNia.Game.Core.Game
{
	/// <summary>
	/// Runs character dialogs (topic lists from a character's active dialog group) and one-off
	/// answer choices requested by an AssetLogic; only one of the two can be running at a time.
	/// </summary>
	public class DialogSystem : GameComponent
	{
		public enum DialogOptionType {None, Dialog, Choices};

		public delegate void DialogSystemActiveChanged(object sender, DialogSystemActiveChangedEventArgs e);

		public event DialogSystemActiveChanged ActiveChanged;

		private bool _active = false;

		public bool IsActive	
		{
			get	{
				return _active;
			}
		}

		/// <summary>
		/// Raises ActiveChanged only on a real transition, so repeated activate or deactivate calls
		/// stay silent.
		/// </summary>
		private void SetActive(bool active)
		{
			if (_active != active)
			{
				_active = active;
				RaiseActiveChanged(active);
			}
		}

		private void RaiseActiveChanged(bool active)
		{
			if (ActiveChanged != null)
				ActiveChanged(this, new DialogSystemActiveChangedEventArgs(this, active));
		}

		private Character character;
        private Topic[] topics;
        private Topic currentTopic = null;
        private Topic previousTopic = null;

        private string activeDialogGroup;

        /// <summary>
        /// Noch nicht aktive Antworten auf einen SetDialogChoice Logic
        /// </summary>
        private Dictionary<string, TextAsset> choices;

        /// <summary>
        /// Verweis auf den AssetLogic, der den laufenden SetDialogChoice Logic aufgerufen hat
        /// </summary>
        private AssetLogic choiceReceiver;

        /// <summary>
        /// Gibt an, ob gerade die Auswahl aus einer Liste von Antworten für 
        /// SetDialogChoice erfragt wird
        /// </summary>
        private bool queryChoice;

        public Character ActiveDialogCharater
        {
            get 
            {
                return character;
            }
        }

		public Topic CurrentTopic
		{
			get
			{
				return currentTopic;
			}
		}

		public Topic PreviousTopic
		{
			get
			{
				return previousTopic;
			}
		}

        /// <summary>
        /// Gibt an, welcher Typ an DialogOptions gerade angeboten wird
        /// </summary>
        public DialogOptionType OptionType { get; private set; }

        /// <summary>
        /// Gibt an, ob gerade Optionen an den Controller gesendet wurden, oder nicht
        /// </summary>
        public bool HasPendingOptions { get; private set; }

        /// <summary>
        /// Lazily yields topic titles or choice texts depending on OptionType; the order of choices
        /// here matches the index that ChooseChoice later walks.
        /// </summary>
        public IEnumerable<TextAsset> Options
        {
            get
            {
                if (OptionType == DialogOptionType.Dialog)
                {
                    foreach (Topic topic in topics)
                        yield return topic.GetCurrentTitle();
                }
                else if (OptionType == DialogOptionType.Choices)
                {
                    foreach (KeyValuePair<string, TextAsset> kvp in choices)
                    {
                        yield return kvp.Value;
                    }
                }
            }
        }

        /// <summary>
        /// A running character dialog takes priority over a pending choice query; with neither, the
        /// count is 0 and every SelectOption call is ignored.
        /// </summary>
        public int OptionsCount
        {
            get
            {
                if (character != null)
                    return topics.Length;
                else if (queryChoice)
                    return choices.Count;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Out-of-range indexes are dropped silently, and HasPendingOptions is only cleared once
        /// the index is in range.
        /// </summary>
        public void SelectOption(int index)
        {
            if (index < 0 || index >= OptionsCount)
                return;

            HasPendingOptions = false;

            if (OptionType == DialogOptionType.Choices)
            {
                ChooseChoice(index);
            }
            else if (OptionType == DialogOptionType.Dialog)
            {
                ChooseTopic(index);
            }
            else
                throw new Exception("Selected Dialog Option but no Option Type is set");
        }

		public DialogSystem(GameContext context)
			: base(context)
		{
			choices = new Dictionary<string, TextAsset>();

            // damit das Wiederholen einer nur einmaligen Aktion nach dem Dialog unterdrückt wird
            context.SequencePlayer.ActiveChanged += OnSequencePlayerActiveChanged;
		}

        /// <summary>
        /// When a sequence finishes while a dialog is still running, the topic list is offered
        /// again, so the player gets a new choice after each topic's sequence.
        /// </summary>
        void OnSequencePlayerActiveChanged(object sender, SequencePlayerActiveChangedEventArgs e)
        {
            if (!e.Active)
            {
                if (character != null)
                    SetExpectingChoice(DialogOptionType.Dialog);
            }
        }

        /// <summary>
        /// Diese Methode wird auf den OptionsType gesetzt, wenn eine Auswahl von Optionen
        /// eingeholt werden soll und man auf eine Auswahl wartet um fortfahren zu können.
        /// Wird eine Auswahl an Optionen eingeholt, so sendet der Logic beim ActiveDialogChanged 
        /// dem Controller, damit dieser über diesen Befehl Optionen anzeigen kann.
        /// </summary>
        /// <param name="type"></param>
        private void SetExpectingChoice(DialogOptionType type)
        {
            OptionType = type;
            HasPendingOptions = true;

            SetActive(true);
        }

        /// <summary>
        /// Setzt den Dialog-Zweig, der als nächstes aktiv gestellt werden soll
        /// </summary>
        /// <param name="group"></param>
        public void SetActiveGroup(string group)
        {
            activeDialogGroup = group;
        }

        /// <summary>
        /// Also deactivates the system, so clearing choices ends any waiting choice query.
        /// </summary>
        public void ClearChoices()
        {
            choices.Clear();
			choiceReceiver = null;
			queryChoice = false;
            SetActive(false);
        }

        /// <summary>
        /// A duplicate name replaces the earlier text but keeps that entry in the dictionary.
        /// </summary>
        public void AddChoice(string name, TextAsset text)
        {
            if (choices.ContainsKey(name))
                choices[name] = text;
            else
                choices.Add(name, text);
        }

        /// <summary>
        /// Stoppt den Dialog und fragt an, welche Antwort asl näcshtes das entsprechende
        /// Event triggern soll.
        /// </summary>
        /// <param name="receiver"></param>
        public void QueryChoice(AssetLogic receiver)
        {
            // Ignored while a dialog runs, while another query is pending, or without a receiver,
            // so an earlier receiver is never overwritten.
            if (character != null || queryChoice || receiver == null)
                return;

            choiceReceiver = receiver;
			queryChoice = true;
            SetExpectingChoice(DialogOptionType.Choices);
			
			foreach(TextAsset t in choices.Values)
				if (t != null)
					Logger.Instance.LogAssetUsed(t, t.Content);
        }

        public bool HasTopics(Character c, string group)
        {
            return c.HasTopics(group);
        }

        /// <summary>
        /// Startet einen Dialog
        /// </summary>
        /// <param name="c"></param>
        public void StartDialog(Character c)
        {
            if (c == null)
                return;
            
			// The cast result is not checked, so a current state that is not a CharacterState
			// throws here.
			activeDialogGroup = (c.CurrentState as CharacterState).DefaultDialogGroup;
            if (!c.HasTopics(activeDialogGroup))
                return;

            if (queryChoice)
                return;

            character = c;
            currentTopic = null;
            previousTopic = null;

            StartSubDialog(activeDialogGroup);
        }

        
        /// <summary>
        /// Exits at once when no topics remain, and a lone exit topic is played and exits without
        /// waiting for the player.
        /// </summary>
        private void StartSubDialog(string group)
        {
            activeDialogGroup = group;
            RefreshTopics();
			
			foreach (Topic t in topics)
				if (t.GetCurrentTitle() != null)
					Logger.Instance.LogAssetUsed(t.GetCurrentTitle(), t.GetCurrentTitle().Content);
			
			// Automatisch exit Topic anzeigen
			if (topics.Length == 1 && topics[0].ExitTopic)
			{
                PlayTopicSequence(topics[0]);
				ExitDialog();
			}
            else if (topics.Length == 0)
                ExitDialog();
        }

        /// <summary>
        /// Wählt das erste aktive ExitTopic aus
        /// </summary>
        public void AutoChooseExit()
        {
			if (character != null)
			{
				for (int i=0; i<topics.Length; i++)
				{
					if (topics[i].ExitTopic && topics[i].Active)
					{
						ChooseTopic(i);
						return;
					}
				}
			}
        }

        /// <summary>
        /// Beendet einen Dialog
        /// </summary>
        public void ExitDialog()
        {
            // The character's logic gets "character.DialogExit" before the reference is cleared;
            // topics stay as they are until ExitAll.
            if (character == null)
                return;

            character.GetLogic().Send("character.DialogExit", null);

            character = null;

            SetActive(false);
        }

        /// <summary>
        /// Hard reset of both modes without sending "character.DialogExit" to the character.
        /// </summary>
        public void ExitAll()
        {
            character = null;
            topics = null;
			queryChoice = false;
			choiceReceiver = null;
            choices.Clear();

            SetActive(false);
        }

        /// <summary>
        /// Topics with no current sequence still become current, but their SpokenCount is not
        /// raised.
        /// </summary>
        private void PlayTopicSequence(Topic t)
        {
            previousTopic = currentTopic;
            currentTopic = t;
            ActionSequence seq = t.GetCurrentSequence();
            
            if (seq == null)
                return;

			seq.Caller = t.Logic;
            Context.SequencePlayer.EnqueueSequence(seq, -1);      

            // The unboxing cast requires SpokenCount to be stored as a float; any other type
            // throws InvalidCastException.
            float cnt = (float)t.Logic.GetProperty("SpokenCount");
            t.Logic.SetProperty("SpokenCount", cnt + 1.0f);
        }

        private void ChooseTopic(int index)
        {
            if (index < 0 || index >= topics.Length)
                return;

            PlayTopicSequence(topics[index]);
            
            // erst triggern, dann checken, da ja das auslösende Event bereits weiter unten steht
            // und nicht mehr von diesem abgebrochen wird, sobald der Dialog beendet ist
            topics[index].Choosen();  

            // Choosen() may have ended the dialog through ExitAll, which sets topics to null; in
            // that case the dialog is not continued.
            if (topics != null)
            {
                // Moves on to activeDialogGroup, which a topic's sequence or logic can change
                // through SetActiveGroup, so this is how sub-dialogs are entered.
                if (currentTopic.ExitTopic) 
                    ExitDialog();
                else
                    StartSubDialog(activeDialogGroup);
            }
        }

        private void ChooseChoice(int index)
        {
            if (index < 0 || index >= choices.Count)
                return;

			// Dictionary order decides which key goes with an index, the same order that Options
			// yields; for index 2 the third key is sent to the receiver.
			foreach (string k in choices.Keys)
			{
				if (index == 0)
				{
					// The receiver gets the choice name as its event string; the choice state is
					// cleared only after Send returns.
					choiceReceiver.Send(k, null);
					
					choices.Clear();
					choiceReceiver = null;
					queryChoice = false;

                    SetActive(false);	
					return;
				}
				
				index--;
			}
        }

        /// <summary>
        /// Führt eine Auflistung der aktuell verfügbaren Topics nach dem aktuellen Stand der
        /// Topiclogiken, statt sich auf vorher aufgerufene Events zu verlassen. Dies wird ja
        /// meist dann aufgerufen, wenn sehr schnell ein Dialog beendet und ein neuer gestartet
        /// wird.
        /// </summary>
        public void RefreshTopics()
        {
            if (character != null)
            {
                topics = character.GetActiveTopics(activeDialogGroup).ToArray();
            }
        }

        public void Stop()
        {
            SetActive(false);
        }
	}
}
