/*
 * Connects the core minigame system to Unity-side minigame classes. Init finds each
 * AbstractMinigame subclass in this assembly through its MinigameAttribute ids and builds one
 * instance per id. Start and stop events from the current game context then choose at most one
 * active instance. That instance receives per-frame updates and scene changes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game.Minigames;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    public class MinigameManager : AbstractApplicationComponent
    {
        /// <summary>
        /// Maps each minigame id to the one instance built in Init, and that instance is reused
        /// every time the minigame runs.
        /// </summary>
        Dictionary<string, AbstractMinigame> _minigames;
        AbstractMinigame _currentMinigame = null;

        public MinigameManager(AbstractGameApplication application)
            : base(application)
        {
        }

        public override void Init()
        {
            _minigames = new Dictionary<string, AbstractMinigame>();

            foreach (Type type in Assembly.GetExecutingAssembly().GetTypes()){
                if (type.IsSubclassOf(typeof (AbstractMinigame))){

                    var attributes = type.GetCustomAttributes(typeof (MinigameAttribute), false);
                    foreach (MinigameAttribute attribute in attributes){

                        // When two types claim the same id, the first one enumerated keeps it and
                        // the others are ignored.
                        if (!_minigames.ContainsKey(attribute.MinigameId)){

                            try{

                                // The manager is passed as the constructor argument. A subclass
                                // without a matching constructor throws here, and it is only
                                // logged and skipped.
                                var minigame = Activator.CreateInstance(type, this) as AbstractMinigame;
                                if (minigame != null)
                                    _minigames.Add(attribute.MinigameId, minigame); 
                            }
                            catch (Exception e){
                                Debug.LogWarning(string.Format("Unable to instaniate Minigame '{0}': {1}", attribute.MinigameId, e.Message));
                            }
                        }
                    }                    
                }
            }

            base.Init();
        }

        public override void OnGameContextChanged(GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl)
        {
            base.OnGameContextChanged(oldContext, newContext, oldControl, newControl);

            // Handlers move from the old context to the new one, so start and stop events from a
            // replaced context no longer reach this manager.
            if (oldContext != null){
                oldContext.MinigameSystem.MinigameStarted -= MinigameStarted;
                oldContext.MinigameSystem.MinigameStopped -= MinigameStopped;
            }

            if (newContext != null){
                newContext.MinigameSystem.MinigameStarted += MinigameStarted;
                newContext.MinigameSystem.MinigameStopped += MinigameStopped;
            }
        }

        private void MinigameStarted(Minigame minigame)
        {
            // Ignored while another minigame is running, or when no implementation is registered
            // for the id.
            if (_currentMinigame == null && _minigames.ContainsKey(minigame.Id)){
                StartMinigame(minigame.Id);
            }
        }

        private void StartMinigame(string id)
        {
            _currentMinigame = _minigames[id];
            _currentMinigame.StartMinigame();            
        }

        private void MinigameStopped()
        {
            // A stop with nothing running does nothing.
            if (_currentMinigame != null){
                _currentMinigame.StopMinigame();
                _currentMinigame = null;
            }
        }

        public override void OnUpdate()
        {
            if (_currentMinigame != null)
                _currentMinigame.Update();
        }

        public override void OnSceneChanged(SceneChange.SceneChangeRequest request)
        {
            if (_currentMinigame != null)
                _currentMinigame.OnSceneChanged(request);
        }

        public void SendEvent(string eventName)
        {
            // Events are forwarded to the core system only while a Unity-side minigame is active.
            if(_currentMinigame != null && Context != null)
                Context.MinigameSystem.SendEvent(eventName);
        }
    }
}
