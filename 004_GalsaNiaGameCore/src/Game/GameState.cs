using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using GalsaNia.StateChart.Engine;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;


namespace GalsaNia.Game.Core.Game
{
	/// <summary>
	/// Represents the state of a running Game.
	/// </summary>
	public class GameState
	{

		#region Factory Methods
		/// <summary>
		/// Creates a new GameState using a document containing an gamestate Node as root node.
		/// </summary>
		public static GameState Create(XmlDocument doc, IDataBinding dataBinding)
		{
			// if no document is given, throw an exception
			if (doc == null)
				throw new Exception("error during creation of gamestate. Document is null");

			// use the given document as the gamedata document and select the Node with the root elements attributes.
			XmlNode gameStateNode = doc.SelectSingleNode("//gamestate");

			// The node stays inside the caller's document, so changes made through this state also
			// appear in that document.
			return new GameState(gameStateNode, dataBinding);
		}

		/// <summary>
		/// Creates a new GameState using a xmlNode containing the entire gamestate xml tree.
		/// </summary>
		public static GameState Create(XmlNode gamestatenode, IDataBinding dataBinding)
		{
			// if no node is given, throw an exception
			if (gamestatenode == null)
				throw new Exception("error during creation of gamestate. Node is null");

			// create a new document and import the given node into it. As with external defined stories,
			// each document may contain only one root node. all the work on the document we do with the
			// xml functions will break if something is appended outside the root node (ie. whitespaces).
			XmlDocument gamedataDocument = new XmlDocument();
			// The imported copy becomes the only child of a fresh document, so this state owns its
			// data and the copy constructor can find the root as FirstChild.
			XmlNode node = gamedataDocument.ImportNode(gamestatenode, true);
			gamedataDocument.AppendChild(node);

			return new GameState(node,dataBinding);
		}

		/// <summary>
		/// Copies a gamestate
		/// </summary>
		public static GameState Create(GameState gameState)
		{
			// if no gamestate is given, throw an exception
			if (gameState == null)
				throw new Exception("error during creation of gamestate. Gamestate copy is null");

			// The copy shares the same data binding instance as the source state.
			return new GameState(gameState,gameState.dataBinding);
		}

		/// <summary>
		/// Copies a gamestate
		/// </summary>
		public static GameState Create(GameState gameState, IDataBinding dataBinding)
		{
			// if no gamestate is given, throw an exception
			if (gameState == null)
				throw new Exception("error during creation of gamestate. Gamestate copy is null");

			return new GameState(gameState,dataBinding);
		}

		/// <summary>
		/// Raise the Saving event, signaling, that the gamestate is about to be saved.
		/// </summary>
		public event EventHandler Saving;
		#endregion

		#region Constructors / Destructor

		private string _currentSceneId = null;
		private string _currentShot = null;

		/// <summary>
		/// The xm node containing all xml attributes of the xml node and its childnodes
		/// in this document. The xml root node of the _gameData document is imported into 
		/// this document. (White spaces are to be avoided not to break the functions.)
		/// </summary>
		private XmlNode root;

		/// <summary>
		/// Tthe databinding of the game save game file.
		/// </summary>
		private IDataBinding dataBinding;

		/// <summary>
		/// Creates a new gamestate which wraps the given XmlNode.
		/// </summary>
		/// <param name="gamestatenode">The node.</param>
		/// <param name="dataBinding">The data binding.</param>
		private GameState(XmlNode gamestatenode, IDataBinding dataBinding)
		{
			root = gamestatenode;
			this.dataBinding = dataBinding;

		}
		/// <summary>
		/// Creates a copy of the given object.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <param name="dataBinding">The data binding.</param>
		private GameState(GameState obj, IDataBinding dataBinding)
		{
			// Imports a deep copy of the source root as the only child of a fresh document, so the
			// copy owns its data wherever the source root sat in its document.
			// The cached scene id and shot are not carried over, so the copy reads them from the
			// xml on first access.
			XmlDocument copyDocument = new XmlDocument();
			root = copyDocument.AppendChild(copyDocument.ImportNode(obj.root, true));
			this.dataBinding = dataBinding;
		}

		/// <summary>
		/// Updates the data binding.
		/// </summary>
		public void UpdateDataBinding()
		{
			// Reads back the databinding element that SaveTo writes. It is the reverse of
			// dataBinding.ToXml.
			dataBinding.FromXml(root.SelectSingleNode("databinding"));
		}

		/// <summary>
		/// Returns the root xml node of this game state.
		/// </summary>
		public XmlNode ToXml()
		{
			return root;
		}

		#endregion

		/// <summary>
		/// Gets the current sceneid.
		/// </summary>
		public string GetCurrentSceneId()
		{
			// we cache the current scene id because XmlNode.SelectSingleNode
			// tends to be slow in Android (factor 10). We then resort to the
			// Xml-attribute.
			if (!string.IsNullOrEmpty(_currentSceneId))
				return _currentSceneId;

            // If no sceneid attribute exists, a currentscene element is appended. The scene then
            // falls back to the pool's selected scene, and after that to the first scene in the
            // pool. A fallback id is written to the attribute but not cached, so the next call
            // reads it from the xml.
            XmlNode info = root.SelectSingleNode("currentscene/@sceneid");
			if (info == null)
			{
                info = root.OwnerDocument.CreateElement("currentscene");
                root.AppendChild(info);
				Scene scene = PoolManager.Instance.GetPool<ScenePool>().TypedSelectedAsset;
				if (scene==null)
				{
					// give scene that is first in scenepool
					Scene[] scenes = PoolManager.Instance.GetPool<ScenePool>().GetTypedAssets();
					if (scenes.Length>0)
						scene = scenes[0];
				}
				// "none" is returned without writing an attribute, so the fallback runs again on
				// the next call.
				if (scene==null)
					return "none";
                ((XmlElement)info).SetAttribute("sceneid", scene.Id);
				return scene.Id;
			}
			else
			{
				// An empty attribute value is returned but never cached, so it is looked up again
				// on every call.
				_currentSceneId = info.Value;
				return info.Value;
			}
		}

		/// <summary>
		/// Gets the current shot we are in.
		/// </summary>
		public string GetCurrentShot()
		{
			// we cache the current shot because 
			// XmlNode.SelectSingleNode tends to be slow in
			// Android (factor 10), we then resort to the Xml-attribute.
			if (!string.IsNullOrEmpty(_currentShot))
				return _currentShot;

			// A missing shot yields "default", which is cached but never written to the xml. A
			// saved document keeps no shot until SetCurrentShot is called.
			XmlNode info = root.SelectSingleNode("currentscene/@shot");
			if (info == null)
			{
				_currentShot = "default";
				return "default";
			}
			else
			{
				_currentShot = info.Value;
				return info.Value;
			}
		}
		/// <summary>
		/// Adds the delayed event.
		/// </summary>
		public void AddDelayedEvent(string receiver, string eventstring, string eventdata, float delay)
		{
			XmlElement eventNode = root.OwnerDocument.CreateElement("delayedevent");
			eventNode.SetAttribute("receiver", receiver);
			eventNode.SetAttribute("eventstring", eventstring);
			eventNode.SetAttribute("eventdata", eventdata);
			// The delay is stored as text via ToString and read back with float.Parse, both in the
			// current culture.
			eventNode.SetAttribute("delay", delay.ToString());
			root.AppendChild(eventNode);
		}
		/// <summary>
		/// Updates the delayed events.
		/// </summary>
		public void UpdateDelayedEvents(float seconds, List<DelayedEvent> eventsToFire)
		{
			// Each call subtracts the elapsed seconds from every pending event. Example: a delay
			// of 2.5 with seconds = 1.0 is stored as 1.5. A following call with 2.0 reaches -0.5,
			// so the event fires. Due events are appended to eventsToFire in document order, which
			// is the order they were added. The list is not cleared here.
			XmlNodeList nodes = root.SelectNodes("delayedevent");
			foreach(XmlNode eventNode in nodes.Cast<XmlNode>().ToList())
			{
				float delay = float.Parse(eventNode.Attributes["delay"].Value);

				delay -= seconds;
				if(delay <= 0.0f)
				{
					eventsToFire.Add(new DelayedEvent()
						{
							ReceiverId = eventNode.Attributes["receiver"].Value,
							Eventstring = eventNode.Attributes["eventstring"].Value,
							Eventdata = eventNode.Attributes["eventdata"].Value
						});
					// A fired event is removed from the document so it fires only once.
					root.RemoveChild(eventNode);
				}
				else
					((XmlElement)eventNode).SetAttribute("delay", delay.ToString());
			}
		}

		/// <summary>
		/// Gets the current character id.
		/// </summary>
		public string GetCurrentCharacterId()
		{
			// Uses the same fallback as the scene (selected character, then the first in the pool,
			// else "none"), but the result is never cached.
			XmlNode info = root.SelectSingleNode("currentcharacter/@characterid");
			if (info == null)
			{
				info = root.OwnerDocument.CreateElement("currentcharacter");
				root.AppendChild(info);
				Character character =
                    PoolManager.Instance.GetPool<CharacterPool>().TypedSelectedAsset;
				if (character == null && PoolManager.Instance.GetPool<CharacterPool>().GetTypedAssets().Length>0)
					character =PoolManager.Instance.GetPool<CharacterPool>().GetTypedAssets()[0];
				if (character == null)
					return "none";
				((XmlElement)info).SetAttribute("characterid", character.Id);
				return character.Id;
			}
			else
				return info.Value;
		}
		/// <summary>
		/// Gets the current number of visited hotspots.
		/// </summary>
		public int GetHotSpotCount()
		{
			XmlNode hotSpotCounterNode = GetOrCreateNode("hotspots");

			int result;
			// A newly created element has empty text, so a missing or non-numeric counter reads as
			// 0.
			if (int.TryParse(hotSpotCounterNode.InnerText, out result))
				return result;

			return 0;
		}
		/// <summary>
		/// Increments the number of visited hotspots.
		/// </summary>
		public void IncrementHotSpotCount()
		{
			// Read, add one, write back. The first increment therefore stores 1.
			SetCurrentHotSpotCount(GetHotSpotCount() + 1);
		}
		/// <summary>
		/// Sets the current number of visited hotspots.
		/// </summary>
		public void SetCurrentHotSpotCount(int value)
		{
			XmlNode hotSpotCounterNode = GetOrCreateNode("hotspots");
			hotSpotCounterNode.InnerText = value.ToString();
		}
		/// <summary>
		/// Gets the current number of shown hints.
		/// </summary>
		public int GetHintCount()
		{
			XmlNode hintCounterNode = GetOrCreateNode("hints");

			int result;
			if (int.TryParse(hintCounterNode.InnerText, out result))
				return result;

			return 0;
		}
		/// <summary>
		/// Sets the current number of shown hints.
		/// </summary>
		public void SetCurrentHintCount(int value)
		{
			XmlNode hintCounterNode = GetOrCreateNode("hints");
			hintCounterNode.InnerText = value.ToString();
		}
		/// <summary>
		/// Increments the number of shown hints.
		/// </summary>
		public void IncrementHintCount()
		{
			SetCurrentHintCount(GetHintCount() + 1);
		}
		/// <summary>
		/// Gets the number of solved quests.
		/// </summary>
		/// <returns></returns>
		public int GetSolvedQuestsCount()
		{
			XmlNode solvedCounterNode = GetOrCreateNode("solved_quests");

			int result;
			if (int.TryParse(solvedCounterNode.InnerText, out result))
				return result;

			return 0;
		}

		/// <summary>
		/// Sets the number of solved quests.
		/// </summary>
		/// <param name="value">The value.</param>
		public void SetCurrentSolvedQuestsCount(int value)
		{
			XmlNode solvedCounterNode = GetOrCreateNode("solved_quests");
			solvedCounterNode.InnerText = value.ToString();
		}
		/// <summary>
		/// Increments the count of solved quests.
		/// </summary>
		public void IncrementSolvedQuestsCount()
		{
			SetCurrentSolvedQuestsCount(GetSolvedQuestsCount() + 1);
		}

		/// <summary>
		/// Gets the current score.
		/// </summary>
		public int GetCurrentScore()
		{
			// Unlike the counters, a missing or unparsable score reads as -1, not 0.
			XmlNode scoreNode = GetOrCreateNode("score");
			int result;
			if (int.TryParse(scoreNode.InnerText, out result))
				return result;
			else
				return -1;
		}
		
		public event Action<int> OnScoreChanged;

		/// <summary>
		/// Sets the current score.
		/// </summary>
		/// <param name="score">The score.</param>
		public void SetCurrentScore(int score)
		{
			XmlNode scoreNode = GetOrCreateNode("score");
			scoreNode.InnerText = score.ToString();
            // Raised on every set, even when the value does not change.
            if (OnScoreChanged != null)
                OnScoreChanged(score);
		}
		/// <summary>
		/// Changes the score, if the result is not negative.
		/// </summary>
		/// <param name="delta">The delta.</param>
		public bool TryChangeCurrentScore(int delta)
		{
			int nScore = GetCurrentScore();
			// With no stored score, nScore is -1, so only a delta of at least 1 succeeds. Example:
			// delta 5 stores 4. When it fails, nothing is written and the event is not raised.
			if (nScore + delta >= 0)
			{
				SetCurrentScore(nScore + delta);
				return true;
			}
			else
				return false;
		}

		#region private helper methods

		/// <summary>
		/// Get an xml node by its relation to the root node. If the node
		/// does not exist, it is created.
		/// </summary>
		/// <param name="name">The name.</param>
		private XmlNode GetOrCreateNode(string name)
		{
			// name is an XPath relative to root, so only direct children match. Repeated calls
			// return the same element.
			XmlNode node = root.SelectSingleNode(name);
			if (node == null)
			{
				node = root.OwnerDocument.CreateElement( name);
				root.AppendChild( node);
			}
			return node;
		}

		public XmlElement GetCurrentCharacterNode()
		{
			// "//" searches the whole document, not only root's children. It returns null until a
			// currentcharacter element has been created.
			return root.SelectSingleNode("//currentcharacter") as XmlElement;
		}

		#endregion

		/// <summary>
		/// Gets the current chapter.
		/// </summary>
		public string GetCurrentChapter()
		{
			// The chapter is read from the element's text node. A new state gets an empty text
			// node, so the first call returns an empty string.
			XmlNode info = root.SelectSingleNode("currentchapter/text()");

			if (info == null)
			{
				// create an empty chapter node and a text Node with its value.
				// NOTE: If we don't create the text Node, it won't be exported!
				XmlNode chapterNode = root.OwnerDocument.CreateElement("currentchapter");
				info = root.OwnerDocument.CreateTextNode("");
				chapterNode.AppendChild(info);
				root.AppendChild(chapterNode);
			}
			return info.Value;
		}
		/// <summary>
		/// Sets the current chapter.
		/// </summary>
		public void SetCurrentChapter(string chapter)
		{
			XmlNode info = root.SelectSingleNode("currentchapter/text()");

			if (info == null)	
			{
				// create an empty chapter node and a text Node with its value.
				// NOTE: If we don't create the text Node, it won't be exported!
				XmlNode chapterNode = root.OwnerDocument.CreateElement("currentchapter");
				info = root.OwnerDocument.CreateTextNode( chapter);
				chapterNode.AppendChild(info);
				root.AppendChild(chapterNode);
			}
			info.Value = chapter;
		}
		/// <summary>
		/// Gets the name of the currently selected savegame.
		/// </summary>
		public string GetCurrentSavegameName()
		{
			// Only reads. A missing name is not created and reads as "not set".
			XmlNode info = root.SelectSingleNode("savegamename/text()");
			if (info != null)
				return info.Value;
			else
				return "not set";
		}
		/// <summary>
		/// Sets the name of the currently selected savegame.
		/// </summary>
		public void SetCurrentSaveGameName( string name)
		{
			XmlNode info = root.SelectSingleNode("savegamename/text()");
			if (info == null)
			{
				// create a savegame name node with a text node as content
				// NOTE: If we don't create the text Node, it won't be exported!
				XmlNode nameNode = root.OwnerDocument.CreateElement("savegamename");
				info = root.OwnerDocument.CreateTextNode(name);
				nameNode.AppendChild(info);
				root.AppendChild(nameNode);
			}
			else
				info.Value = name;
		}

		/// <summary>
		/// Sets the current sceneid.
		/// </summary>
		public void SetCurrentSceneId( string sceneid)
		{
			XmlNode info = root.SelectSingleNode("currentscene");
			if (info == null)
			{
				info = root.OwnerDocument.CreateElement("currentscene");
				root.AppendChild(info);
			}
			((XmlElement)info).SetAttribute("sceneid", sceneid);
			_currentSceneId = sceneid;
		}
		/// <summary>
		/// Sets the current shot.
		/// </summary>
		public void SetCurrentShot( string shot)
		{
			XmlNode info = root.SelectSingleNode("currentscene");
			if (info == null)
			{
				info = root.OwnerDocument.CreateElement("currentscene");
				root.AppendChild(info);
			}
			((XmlElement)info).SetAttribute("shot", shot);
			// Updates the cache as well, which replaces a cached "default".
			_currentShot = shot;
		}
		/// <summary>
		/// Sets the current character.
		/// </summary>
		public void SetCurrentCharacterId( string characterid)
		{
			XmlNode info = root.SelectSingleNode("currentcharacter");
			if (info == null)
			{
				info = root.OwnerDocument.CreateElement("currentcharacter");
				root.AppendChild(info);
			}
			((XmlElement)info).SetAttribute("characterid", characterid);
		}
		

		
		/// <summary>
		/// Gets the scene state.
		/// </summary>
		public SceneState GetSceneState(string Id)
		{
			// Id is placed inside a single-quoted XPath literal, so it must not contain an
			// apostrophe. The same rule applies to every idref or id lookup below.
			XmlElement sceneNode = root.SelectSingleNode("scenes/scene[@idref='" +
				Id +
				"']") as XmlElement;

			if (sceneNode == null)
			{

				// create the elements and attributes if not present
				sceneNode = root.OwnerDocument.CreateElement("scene");
				sceneNode.SetAttribute("idref", Id);
				XmlNode scenes = root.SelectSingleNode("scenes");
				if (scenes == null)
				{
					scenes = root.OwnerDocument.CreateElement("scenes");
					root.AppendChild(scenes);
				}
				scenes.AppendChild(sceneNode);
			}
			// The wrapper holds the live element, so changes made through it land in this document
			// and are saved with it.
			return new SceneState(sceneNode);
		}
		/// <summary>
		/// Gets the item state.
		/// </summary>
		public ItemState GetItemState(string Id)
		{
			XmlElement itemNode = root.SelectSingleNode("items/item[@idref='" + Id + "']") as XmlElement;

			if (itemNode == null)
			{
				// create the elements and attributes if not present
				itemNode = root.OwnerDocument.CreateElement("item");
				itemNode.SetAttribute("idref", Id);

				XmlNode items = root.SelectSingleNode("items");
				if (items == null)
				{
					items = root.OwnerDocument.CreateElement("items");
					root.AppendChild(items);
				}
				items.AppendChild(itemNode);
			}
			return new ItemState(itemNode);
		}

		/// <summary>
		/// Gets the character state.
		/// </summary>
		public CharacterState GetCharacterState(string Id)
		{
			// Character states are stored in the same items/item elements as item states, so an
			// item and a character with the same id share one node. CleanUp keeps such an entry if
			// either pool knows the id.
			XmlElement itemNode = root.SelectSingleNode("items/item[@idref='" + Id + "']") as XmlElement;

			if (itemNode == null)
			{
				// create the elements and attributes if not present
				itemNode = root.OwnerDocument.CreateElement("item");
				itemNode.SetAttribute("idref", Id);

				XmlNode items = root.SelectSingleNode("items");
				if (items == null)
				{
					items = root.OwnerDocument.CreateElement("items");
					root.AppendChild(items);
				}
				items.AppendChild(itemNode);
			}
			return new CharacterState(itemNode);
		}
		/// <summary>
		/// Gets the logic state.
		/// </summary>
		public LogicState GetLogicState( string Id)
		{
			XmlElement logicNode = root.SelectSingleNode("logics/logic[@idref='" + Id + "']") as XmlElement;

			if (logicNode == null)
			{
				logicNode = root.OwnerDocument.CreateElement("logic");
				logicNode.SetAttribute("idref", Id);

				XmlNode logics = root.SelectSingleNode("logics");
				if (logics == null)
				{
					logics = root.OwnerDocument.CreateElement("logics");
					root.AppendChild(logics);
				}
				logics.AppendChild(logicNode);
			}
			logicNode.SetAttribute("idref", Id);
			return new LogicState(logicNode);
		}
		/// <summary>
		/// Gets the topic state.
		/// </summary>
		/// <param name="Id">The id.</param>
		/// <returns></returns>
		internal TopicState GetTopicState(string Id)
		{
			XmlElement topicNode = root.SelectSingleNode("topics/topic[@idref='" + Id + "']") as XmlElement;

			if (topicNode == null)
			{
				topicNode = root.OwnerDocument.CreateElement("topic");
				topicNode.SetAttribute("idref", Id);

				XmlNode topics = root.SelectSingleNode("topics");
				if (topics == null)
				{
					topics = root.OwnerDocument.CreateElement("topics");
					root.AppendChild(topics);
				}
				topics.AppendChild(topicNode);
			}
			topicNode.SetAttribute("idref", Id);
			return new TopicState(topicNode);
		}
		/// <summary>
		/// Gets the inventory state.
		/// We get the inventory node of the game state. If it is not present,
		/// we create it.
		/// Second: Return a new InventoryState which wraps the underlying xml node and provides
		/// functionality to manage inventory items.
		/// </summary>
		public InventoryState GetInventoryState()
		{
			XmlElement inventoryNode = root.SelectSingleNode("inventory") as XmlElement;
			if (inventoryNode == null)
			{
				inventoryNode = root.OwnerDocument.CreateElement("inventory");
				root.AppendChild(inventoryNode);
			}

			return new InventoryState(inventoryNode);
		}
		/// <summary>
		/// Gets the party state.
		/// </summary>
		public PartyState GetPartyState()
		{
			XmlElement partyNode = root.SelectSingleNode("party") as XmlElement;
			if (partyNode == null)
			{
				partyNode = root.OwnerDocument.CreateElement("party");
				root.AppendChild(partyNode);
			}

			return new PartyState(partyNode);
		}
		/// <summary>
		/// Gets the questlog state.
		/// </summary>
		public QuestlogState GetQuestLogState()
		{
			XmlElement questlogNode = root.SelectSingleNode("questlog") as XmlElement;
			if (questlogNode == null)
			{
				questlogNode = root.OwnerDocument.CreateElement("questlog");
				root.AppendChild(questlogNode);
			}

			return new QuestlogState(questlogNode);
		}
		/// <summary>
		/// Gets a persistence state.
		/// </summary>
		public PersistenceState GetPersistenceState(string id)
		{
			XmlElement persistencesNode = root.SelectSingleNode("persistences") as XmlElement;
			if (persistencesNode == null)
			{
				persistencesNode = root.OwnerDocument.CreateElement("persistences");
				root.AppendChild(persistencesNode);
			}

			XmlElement persistenceNode = 
				persistencesNode.SelectSingleNode("persistence[@idref='" + id + "']") as XmlElement;

			if (persistenceNode == null)
			{
				persistenceNode = root.OwnerDocument.CreateElement("persistence");
				persistenceNode.SetAttribute("idref", id);
				persistencesNode.AppendChild(persistenceNode);
			}

			return new PersistenceState(persistenceNode);
		}

		/// <summary>
		/// Gets the achievement state.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns></returns>
		public AchievementState GetAchievementState(string id)
		{
			XmlElement achievementsNode = root.SelectSingleNode("achievements") as XmlElement;
			if (achievementsNode == null)
			{
				achievementsNode = root.OwnerDocument.CreateElement("achievements");
				root.AppendChild(achievementsNode);
			}

			// Achievements are keyed by an "id" attribute, not "idref" like the other entries.
			XmlElement achievementNode =
				achievementsNode.SelectSingleNode("achievement[@id='" + id + "']") as XmlElement;
			
			if (achievementNode == null)
			{
				achievementNode = root.OwnerDocument.CreateElement("achievement");
				achievementNode.SetAttribute("id", id);
				achievementsNode.AppendChild(achievementNode);
			}

			return new AchievementState(achievementNode);
		}
		/// <summary>
		/// Saves the gamestate to a file.
		/// </summary>
		public void SaveTo(string filename)
		{
			// Saving is raised first so handlers can write their data into the document before it
			// goes to disk.
			if (Saving != null)
				Saving(this, EventArgs.Empty);

			// save dataBinding
			XmlElement element = root.SelectSingleNode("databinding") as XmlElement;
			if (element == null)
			{
				element = root.OwnerDocument.CreateElement("databinding");
				root.AppendChild(element);
			}
			// The databinding is serialized into its own element on every save, replacing whatever
			// UpdateDataBinding would later read.
			dataBinding.ToXml(element);
            
            root.OwnerDocument.Save(filename);
		}
        /// <summary>
        /// Returns a copy if the document.
        /// </summary>
        public XmlDocument SaveToXml()
        {
            if (Saving != null)
                Saving(this, EventArgs.Empty);

            XmlDocument doc = new XmlDocument();
            // Works on an imported copy, so the databinding is written only into the returned
            // document. Unlike SaveTo, root is left untouched.
            XmlNode node = doc.ImportNode(root, true);
            doc.AppendChild(node);

            // save dataBinding
            XmlElement element = node.SelectSingleNode("databinding") as XmlElement;
            if (element == null)
            {
                element = doc.CreateElement("databinding");
                node.AppendChild(element);
            }
            dataBinding.ToXml(element);

            return doc;
        }
		/// <summary>
		/// Clean all not needed information from the savegame or gamestate.
		/// </summary>
		public void CleanUp()
		{
			// gather all pools
			PoolManager manager = PoolManager.Instance;
			ScenePool spool = manager.GetPool<ScenePool>();
			ItemPool ipool = manager.GetPool<ItemPool>();
			TopicPool tpool = manager.GetPool<TopicPool>();
			CharacterPool cpool = manager.GetPool<CharacterPool>();

			// check scenes
			XmlNode parentNode = root.SelectSingleNode("scenes");
			// Removes scene entries whose id no longer exists in the scene pool. Entries without
			// idref are kept. Scene objects and puppets are checked only inside scenes that
			// remain.
			if (parentNode != null)
			{
				XmlNodeList nodes = parentNode.SelectNodes("scene");
				foreach (XmlNode node in nodes)
				{
					if (node.Attributes["idref"] != null)
					{
						string id = node.Attributes["idref"].Value;
						if (spool.GetAssetById(id) == null)		// check scene 
						{
							parentNode.RemoveChild(node);
						}
						else	// check sceneobject
						{
							XmlNodeList nodes2 = node.SelectNodes("sceneobject");
							foreach (XmlNode node2 in nodes2)
							{
								if (node2.Attributes["itemref"] != null)
								{
									string id2 = node2.Attributes["itemref"].Value;
									if (ipool.GetAssetById(id2) == null)
									{
										node.RemoveChild(node2);
									}
								}
							}
							// check puppets
							XmlNodeList nodes3 = node.SelectNodes("puppet");
							foreach (XmlNode node2 in nodes3)
							{
								if (node2.Attributes["characterref"] != null)
								{
									string id2 = node2.Attributes["characterref"].Value;
									if (cpool.GetAssetById(id2) == null)
									{
										node.RemoveChild(node2);
									}
								}
							}
							
						}
					}
				}
			}

			// check items and characters
			parentNode = root.SelectSingleNode("items");
			if (parentNode != null)
			{
				XmlNodeList nodes = parentNode.SelectNodes("item");
				foreach (XmlNode node in nodes)
				{
					if (node.Attributes["idref"] != null)
					{
						string id = node.Attributes["idref"].Value;
						if (ipool.GetAssetById(id) == null && cpool.GetAssetById(id) == null)		// check item 
						{
							parentNode.RemoveChild(node);
						}
					}
				}
			}

			// check logics
			parentNode = root.SelectSingleNode("logics");
			if (parentNode != null)
			{
				XmlNodeList nodes = parentNode.SelectNodes("logic");
				foreach (XmlNode node in nodes)
				{
					if (node.Attributes["idref"] != null)
					{
                        string id = node.Attributes["idref"].Value;
                        // Logic ids are checked against every pool of the manager, not one pool.
                        if (manager.GetAssetById(id) == null)		// check logic
						{
							parentNode.RemoveChild(node);
						}
					}
				}
			}

			// check topics
			parentNode = root.SelectSingleNode("topics");
			if (parentNode != null)
			{
				XmlNodeList nodes = parentNode.SelectNodes("topic");
				foreach (XmlNode node in nodes)
				{
					if (node.Attributes["idref"] != null)
					{
						string id = node.Attributes["idref"].Value;
						if (tpool.GetAssetById(id) == null)		// check topic
						{
							parentNode.RemoveChild(node);
						}
					}
				}
			}
		}

		public XmlNode GetPreferences()
		{
			// Created on demand. The caller gets the live element, so whatever it writes is saved
			// with the state.
			XmlNode node = root.SelectSingleNode("preferences");
			if (node == null)
			{
				node = root.OwnerDocument.CreateElement("preferences");
				root.AppendChild(node);
			}
			return node;
		}
	}
}
