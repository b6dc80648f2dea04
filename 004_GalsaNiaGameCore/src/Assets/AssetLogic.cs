/*
 * Binds an Asset to a statechart held in StateChartPool and keeps its runtime state in the game's
 * LogicState. Setting ControlledAsset derives an instance id from the asset id, and LoadStatchart,
 * which FromXml calls, creates or reuses the template and interpreter. Start restores saved
 * properties, active states and histories and starts the instance; Stop tears it down. While
 * started, each GameState.Saving snapshots the statechart, and SetProperty writes through to the
 * LogicState and PoolManager. Statechart files live in "statecharts" as "statechart_" plus the
 * asset id, or, for templates, in "templates\templatestatechart" under statechartId.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

using GalsaNia.StateChart.Engine;
using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets
{
    public class AssetLogic
    {
        public event AssetPropertyChangedEventHandler AssetPropertyChanged;

        public event EventHandler ScriptChanged;

        private AssetLogicParametersCollection parameters;

        private AssetLogicPropertiesCollection properties;

        private AssetLogicListenersCollection listeners;

        private StateChartTemplate template;

        private StateChartInterpreter interpreter;

        private Asset controlledObject;

        /// <summary>
        /// Built from the controlled asset's id; while it is null, Start, Send, InState and
        /// snapshotting do nothing.
        /// </summary>
        private InstanceId instanceId;

        /// <summary>
        /// Template name, and the file id for template statecharts; LoadStatchart fills it with the
        /// asset id when it is still null.
        /// </summary>
        private string statechartId;

        /// <summary>
        /// Chooses the template folder with statechartId as file id instead of "statecharts" with
        /// the asset-based id.
        /// </summary>
        private bool isTemplate;

        public AssetLogicParametersCollection Parameters
        {
            get { return parameters; }
        }

        public AssetLogicPropertiesCollection Properties
        {
            get { return properties; }
        }

        public AssetLogicListenersCollection Listeners
        {
            get { return listeners; }
        }

        /// <summary>
        /// Must be set before LoadStatchart or FromXml, because ResolveStatechartDoc reads it.
        /// </summary>
        public string StatechartId
        {
            set { statechartId = value; }
        }

        public bool IsTemplate
        {
            set { isTemplate = value; }
        }

        public void LoadStatchart(AbstractAssetLoader loader)
        {
            // If the pool already knows this instance, its template and interpreter are reused and
            // no file is read. Otherwise the document is loaded and a new template is created and
            // registered. If the document is missing, template and interpreter keep their earlier
            // values.
            if (!StateChartPool.HasInstance(instanceId))
            {
                XmlDocument statechartdoc = ResolveStatechartDoc(loader);

                if (statechartdoc != null)
                {
                    // Default template name is the asset id, e.g. asset "door1" gives template
                    // "door1".
                    if (statechartId == null)
                        statechartId = controlledObject.Id;
                    template = StateChartPool.CreateStateChartFromDoc(statechartId, statechartdoc, loader.GetFilePath());

                    interpreter = StateChartPool.GetInterpreterByStateChartTemplate(template);
                    // Registered only once an asset is set; otherwise the ControlledAsset setter
                    // registers it later.
                    if (instanceId != null)
                        StateChartPool.AddInstance(instanceId, template);
                }
            }
            else
            {
                if (statechartId == null)
                    statechartId = ControlledAsset.Id;
                template = StateChartPool.GetTemplateByInstanceId(instanceId);
                interpreter = StateChartPool.GetInterpreterByInstanceId(instanceId);
            }
        }

        /// <summary>
        /// Example: a non-template logic for asset "door1" loads "statechart_door1" from
        /// "statecharts" with the default xml extension.
        /// </summary>
        private XmlDocument ResolveStatechartDoc(AbstractAssetLoader loader)
        {
            if (isTemplate)
                return loader.GetAsset("templates\\templatestatechart", statechartId);
            else
                return loader.GetAsset("statecharts", "statechart_" + controlledObject.Id);
        }

        private void SaveStatechartDoc(AbstractAssetLoader loader, XmlDocument doc)
        {
            if (isTemplate)
                loader.SaveAsset(doc, "templates\\templatestatechart", statechartId, "xml");
            else
                loader.SaveAsset(doc, "statecharts", "statechart_" + controlledObject.Id, "xml");
        }

        private void SaveStatechartBackupDoc(AbstractAssetLoader loader, XmlDocument doc)
        {
            if (isTemplate)
                loader.SaveBackupAsset(doc, "templates\\templatestatechart", statechartId);
            else
                loader.SaveBackupAsset(doc, "statecharts", "statechart_" + controlledObject.Id);
        }

        /// <summary>
        /// Removes both the xml and the usc file of the statechart.
        /// </summary>
        private void DeleteStatechart(AbstractAssetLoader loader)
        {
            if (isTemplate)
            {
                loader.DeleteAsset("templates\\templatestatechart", statechartId, "xml");
                loader.DeleteAsset("templates\\templatestatechart", statechartId, "usc");
            }
            else
            {
                loader.DeleteAsset("statecharts", "statechart_" + controlledObject.Id, "xml");
                loader.DeleteAsset("statecharts", "statechart_" + controlledObject.Id, "usc");
            }
        }

        public Asset ControlledAsset
        {
            get
            {
                return controlledObject;
            }
            set
            {
                // When a template exists, the old pool instance is removed before the id changes.
                // A new instance for the new asset's id is then added with the same template.
                if (ControlledAsset != value)
                {
                    if (instanceId != null && template != null)
                    {
                        StateChartPool.RemoveInstance(instanceId);
                        instanceId = null;
                    }
                    controlledObject = value;

                    if (controlledObject != null)
                    {
                        instanceId = new DataInstanceId<string>(controlledObject.Id);

                        if (template != null)
                            StateChartPool.AddInstance(instanceId, template);
                    }
                }
            }
        }

        public InstanceId InstanceId
        {
            get
            {
                return instanceId;
            }
        }

        public StateChartTemplate StateChart
        {
            get
            {
                return template;
            }
        }

        public AssetLogic()
        {
            parameters = new AssetLogicParametersCollection();
            // The properties collection is given this logic as its owner.
            properties = new AssetLogicPropertiesCollection(this);
            listeners = new AssetLogicListenersCollection();
        }

        /// <summary>
        /// Set by Start and cleared by Stop; a null currentState makes property writes,
        /// interaction-list calls and Reset skip the game state.
        /// </summary>
        GameContext context;
        LogicState currentState;

        /// <summary>
        /// start the logic for this object
        /// Resumes the state from game state
        /// </summary>
        public void Start(GameContext gameContext)
        {
            // Does nothing unless a statechart is loaded and an asset is set. Subscribing to
            // Saving makes every later game save snapshot this statechart.
            if (interpreter != null && instanceId != null)
            {
                context = gameContext;
                currentState = context.GameState.GetLogicState(instanceId.ToString());

                context.GameState.Saving += new EventHandler(CurrentGameState_Saving);

                List<string> ids = currentState.GetActiveStateIds();
                Dictionary<string, List<string>> histories = currentState.GetHistories();
                Dictionary<string, string> props = currentState.GetProperties();

                // Saved strings are parsed with the datatype of the already declared property and
                // override its current value.
                foreach (KeyValuePair<string, string> pair in props)
                {
                    AssetPropertyItem item = properties.GetProperty(pair.Key);
                    properties.SetPropertyValue(pair.Key, AssetPropertyItem.Parse(item.Datatype, pair.Value));
                }
                
                // One notification with null key and value stands for the whole batch instead of
                // one per property.
                if (props.Count > 0 && this.AssetPropertyChanged != null)
                    this.AssetPropertyChanged(this, null, null);

                // Starting from saved state ids throws StateUnknownException if the chart has no
                // such state, and ExceptionHandler chooses the reaction. Retry writes ids and
                // histories, as the handler left them, back to the LogicState and tries again.
                // Restart clears ids so the next pass starts without saved states, and
                // ThrowException rethrows. Any other answer leaves retry false, so the loop ends
                // without starting the instance.
                bool retry = false;

                do
                {

                    retry = false;

                    if (ids.Count > 0)
                    {
                        try
                        {
                            StateChartPool.StartInstance(instanceId, ids, histories);
                        }
                        catch (StateUnknownException ex)
                        {
                            ExceptionHandler.StateUnknownExceptionHandling handling =
                                ExceptionHandler.QueryStateUnknownExceptionHandling(ex, ids, histories);

                            if (handling == ExceptionHandler.StateUnknownExceptionHandling.Retry)
                            {
                                retry = true;
                                // Recover to the previous value and retry to set the state.
                                currentState.SetActiveStates(ids);
                                currentState.SetHistories(histories);
                            }
                            else if (handling == ExceptionHandler.StateUnknownExceptionHandling.Restart)
                            {
                                ids.Clear();
                                retry = true;
                            }
                            else if (handling == ExceptionHandler.StateUnknownExceptionHandling.ThrowException)
                                throw (ex);
                        }
                    }
                    else
                    {
                        // Reached when nothing was saved, or after Restart cleared the ids.
                        StateChartPool.StartInstance(instanceId);
                    }
                } while (retry);


            }
        }

        void CurrentGameState_Saving(object sender, EventArgs e)
        {
            SaveCurrentStateToGameState();
        }

        #region *** save/load ***

        /// <summary>
        /// Saves the current state of the statechart
        /// </summary>
        public void SaveCurrentStateToGameState()
        {
            if (interpreter != null && instanceId != null)
            {
                // Copies the interpreter's active and history state ids into the LogicState so a
                // later Start can resume them.
                List<string> ids = interpreter.SnapStateIds();

                currentState.SetHistories(interpreter.SnapHistoryIds());
                currentState.SetActiveStates(ids);
            }
        }
        #endregion

        /// <summary>
        /// Stops this logic
        /// </summary>
        public void Stop()
        {
            if (interpreter != null && instanceId != null)
            {
                // Unsubscribing before clearing the context stops later saves from snapshotting
                // this logic.
                if (context != null)
                    context.GameState.Saving -= CurrentGameState_Saving;
                context = null;
                currentState = null;
                StateChartPool.Stop(instanceId);
            }
            // Runs even when the logic never started; properties are reset and listeners get the
            // null-key batch notification.
            ClearInteractionList();
            properties.Reset();
            if (this.AssetPropertyChanged != null)
                this.AssetPropertyChanged(this, null, null);
        }

        /// <summary>
        /// Sends an event to the statechart of this logic
        /// </summary>
        /// <param name="eventstring"></param>
        /// <param name="data"></param>
        public void Send(string eventstring, object data)
        {
            // Events are silently dropped when no statechart is loaded or no asset is set.
            if (interpreter != null && instanceId != null)
            {
                interpreter.SendEvent(eventstring, data);
            }
        }

        public void ResetHistory()
        {
            interpreter.ResetHistory();
        }

        /// <summary>
        /// Returns the AssetRef of a named parameter of this logic
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public AssetRef ResolveParameterToAssetRef(string key)
        {
            object param = parameters[key];
            if (param is AssetRef)
                return param as AssetRef;
            return null;
        }

        /// <summary>
        /// Returns the asset id of a named parameter of this logic
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string ResolveParameter(string key)
        {
            // Returns null when the parameter is not an AssetRef, including when the lookup yields
            // null.
            object param = parameters[key];
            if (param is AssetRef)
                return (param as AssetRef).AssetId;
            return null;
        }

        /// <summary>
        /// Resolves the keys of the parameters of an asset
        /// </summary>
        /// <param name="a"></param>
        /// <param name="results"></param>
        public void ResolveParameterValue(Asset a, List<string> results)
        {
            // Appends to the caller's list without clearing it, so results from several logics can
            // be gathered into one list.
            foreach (string key in parameters.GetKeys())
                if (parameters[key].ReferencedAsset == a)
                    results.Add(key);
        }

        public bool UsesAsset(Asset a)
        {
            // Returns true at the first parameter that references the given asset.
            foreach (AssetRef aref in parameters.Values)
            {
                if (aref.ReferencedAsset == a)
                    return true;
            }
            return false;
        }

        public void ReplaceId(string oldId, string newId)
        {
            // Rewrites every parameter reference whose id equals oldId, e.g. a reference to "key1"
            // is repointed when "key1" is renamed.
            foreach (AssetRef aref in parameters.Values)
            {
                if (aref.AssetId == oldId)
                    aref.AssetId = newId;
            }
        }

        public void ToXml(XmlElement logicnode)
        {
            // FromXml reads the three collections back in the same order.
            parameters.ToXml(logicnode);
            properties.ToXml(logicnode);
            listeners.ToXml(logicnode);
        }

        public void FromXml(XmlElement logicnode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            // The statechart is loaded last, and it needs ControlledAsset, IsTemplate and
            // StatechartId already set, since the file id depends on them.
            parameters.FromXml(logicnode);
            properties.FromXml(logicnode);
            listeners.FromXml(logicnode, this);

            LoadStatchart(loader);
        }

        public object GetProperty(string key)
        {
            return properties.GetPropertyValue(key);
        }

        public void SetProperty(string key, object value)
        {
            // Updates go to the collection, then listeners with the key, then the LogicState while
            // started, then PoolManager. The LogicState gets an invariant-culture string, so 1.5
            // is stored as "1.5" in any locale. An asset must be set, since instanceId.ToString()
            // is always called.
            properties.SetPropertyValue(key, value);
            if (this.AssetPropertyChanged != null)
                this.AssetPropertyChanged(this, key, value);

            if (currentState != null)
                currentState.SetProperty(key, Convert.ToString(value, CultureInfo.InvariantCulture));

            GalsaNia.Game.Core.Assets.Pools.PoolManager.Instance.AssetPropertyChanged(instanceId.ToString(), key, value);
        }

        /// <summary>
        /// Clears the interaction list of this asset
        /// </summary>
        public void ClearInteractionList()
        {
            // Only affects the game state while the logic is started.
            if (currentState != null)
                currentState.CleatInteractionList();
        }

        /// <summary>
        /// Adds an item to the interaction list of this asset
        /// </summary>
        /// <param name="item"></param>
        public void AddItemToInteractionList(ItemAsset item)
        {
            if (item == null)
                return;

            // A null condition adds the item without a runtime condition.
            if (currentState != null)
                currentState.AddItemToInteractionList(item, null);
        }

        /// <summary>
        /// Adds an item to the interaction list of this asset
        /// </summary>
        /// <param name="item"></param>
        /// <param name="condition">The item is added only if the condition evaluates to 'true' during logic runtime</param>
        public void AddItemToInteractionList(ItemAsset item, string condition)
        {
            if (item == null)
                return;

            if (currentState != null)
                currentState.AddItemToInteractionList(item, condition);
        }

        /// <summary>
        /// Removes an item from the interaction list of this asset
        /// </summary>
        /// <param name="item"></param>
        public void RemoveItemFromInteractionList(ItemAsset item)
        {
            if (item == null)
                return;

            if (currentState != null)
                currentState.RemoveItemFromInteractionList(item, null);
        }

        /// <summary>
        /// Removes an item from the interaction list of this asset
        /// </summary>
        /// <param name="item"></param>
        /// <param name="condition">The item is removed only if the condition evaluates to 'true' during logic runtime</param>
        public void RemoveItemFromInteractionList(ItemAsset item, string condition)
        {
            if (item == null)
                return;

            if (currentState != null)
                currentState.RemoveItemFromInteractionList(item, condition);
        }

        public bool CanInteractWith(ItemAsset handItem)
        {
            if (handItem == null)
                return false;

            // Before Start or after Stop no interaction is possible.
            if (currentState == null)
                return false;

            return currentState.CanInteractWith(handItem);
        }

        public void OnSave(AbstractAssetLoader loader)
        {
            // Serialises the template through the pool and writes it to the folder chosen by
            // isTemplate; nothing happens without a loaded statechart.
            if (template != null)
            {
                XmlDocument charttDoc = StateChartPool.SaveStatechartToDoc(template);
                SaveStatechartDoc(loader, charttDoc);
            }
        }

        public void OnSaveBackup(AbstractAssetLoader loader)
        {
            if (template != null)
            {
                XmlDocument charttDoc = StateChartPool.SaveStatechartToDoc(template);
                SaveStatechartBackupDoc(loader, charttDoc);
            }
        }

        public void OnDeleteAssetFiles(AbstractAssetLoader loader)
        {
            // Files are deleted only when a statechart was loaded for this logic.
            if (template != null)
            {
                DeleteStatechart(loader);
            }
        }

        public bool InState(string statename)
        {
            if (interpreter != null && instanceId != null)
                return interpreter.IsInState(statename);
            return false;
        }

        public void Reset()
        {
            // Clears the saved logic state and the interaction list; the running interpreter is
            // not touched.
            if (currentState != null)
                currentState.Reset();

            this.ClearInteractionList();
        }

        #region *** script changed event ***
        public void SetScriptChanged()
        {
            // Public entry point that lets callers notify ScriptChanged subscribers.
            RaiseScriptChanged();
        }

        protected void RaiseScriptChanged()
        {
            if (this.ScriptChanged != null)
                ScriptChanged(this, EventArgs.Empty);
        }
        #endregion
    }
}
