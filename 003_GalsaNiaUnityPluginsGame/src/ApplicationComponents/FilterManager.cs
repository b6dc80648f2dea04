/*
 * Enables or disables scene objects by two kinds of marker components. ShotTag is matched against
 * the special-case tags of the current shot, and QualityTag is matched against the configured
 * quality level. Both checks write into one FilterMap keyed by GameObject, and an object counts as
 * included only when neither check marked it invalid. The scene is filtered again when the shot
 * changes, and when the quality setting changes while a shot is known.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    [RequireApplicationComponent(typeof(Config))]
    public partial class FilterManager : AbstractApplicationComponent
    {
        /// <summary>
        /// The last quality level filtered for. OnConfigChanged compares against it, so config
        /// edits that leave quality unchanged trigger no refilter.
        /// </summary>
        private Config.QualityType _currentQuality;
        /// <summary>
        /// Identifier of the active shot. It stays null until a shot with an identifier arrives,
        /// and filtering is skipped while it is null.
        /// </summary>
        private ShotIdentifier _currentShot;

        public FilterManager(AbstractGameApplication application) : base(application)
        {
        }

        public override void Init()
        {
            _currentQuality = Application.Config.Data.Quality;
            
            base.Init();
        }

        public override void OnConfigChanged(Config.ConfigData oldConfig, Config.ConfigData newConfig)
        {
            base.OnConfigChanged(oldConfig, newConfig);

            if (newConfig.Quality != _currentQuality)
            {
                _currentQuality = newConfig.Quality;

                if(_currentShot != null)
                {
                    FilterScene(_currentShot.specialCaseTags);
                }
            }
        }

        public override void OnShotChanged(SceneObjects.SceneCamera newShot)
        {
            base.OnShotChanged(newShot);

            // A shot without an identifier sets this to null, so later quality changes also skip
            // filtering.
            _currentShot = newShot.Identifier;

            if(_currentShot != null)
            {
                FilterScene(_currentShot.specialCaseTags);
            }
        }

        /// <summary>
        /// Per-object verdict. Both flags start true, so an object carrying only one kind of tag is
        /// judged by that tag alone.
        /// </summary>
        private class FilterState
        {
            public bool ShotValid = true;
            public bool QualityValid = true;
        }

        private class FilterMap : Dictionary<UnityEngine.GameObject, FilterState>
        {
            public void SetQualityValid(UnityEngine.GameObject go, bool valid)
            {
                // Creates the entry the first time an object is seen. A second tag of the same
                // kind on one GameObject overwrites the earlier verdict, so the last one found
                // wins.
                if (!this.ContainsKey(go))
                    this.Add(go, new FilterState());
                this[go].QualityValid = valid;
            }
            public void SetShotValid(UnityEngine.GameObject go, bool valid)
            {
                if(!this.ContainsKey(go))
                    this.Add(go, new FilterState());
                this[go].ShotValid = valid;
            }
            
            public IEnumerable<UnityEngine.GameObject> Excluded
            {
                get
                {
                    foreach (var item in Keys)
                    {
                        FilterState state = this[item];
                        if (!state.QualityValid || !state.ShotValid)
                            yield return item;
                    }
                }
            }

            public IEnumerable<UnityEngine.GameObject> Included
            {
                get
                {
                    foreach (var item in Keys)
                    {
                        FilterState state = this[item];
                        if (state.QualityValid && state.ShotValid)
                            yield return item;
                    }
                }
            }
        }

        void FilterByShotTag(List<string> speciaCaseTags, FilterMap toFilter)
        {
            ShotTag tag;
            bool valid;

            foreach(UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(ShotTag)))
            {
                tag = o as ShotTag;
                // Default Enabled means valid, and a non-empty tag listed in the special cases
                // inverts that. For example, Default Enabled with Tag "night" in the list gives
                // false.
                valid = tag.Default == ShotTag.DefaultState.Enabled;
                if (tag.Tag != "" && speciaCaseTags.Contains(tag.Tag))
                {
                    valid = !valid;
                }

                toFilter.SetShotValid(tag.gameObject, valid);
            }
        }

        void FilterByQualityTag(Config.QualityType quality, FilterMap toFilter)
        {
            QualityTag tag;
            bool valid;

            foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(QualityTag)))
            {
                tag = o as QualityTag;
                // A tag is rejected only when the flag for the current level is off, and any other
                // quality value leaves it valid.
                valid = true;
                if (quality == Config.QualityType.Low && !tag.low) {
                    valid = false;
                }
                if(quality == Config.QualityType.Medium && !tag.medium) {
                    valid = false;
                }
                if(quality == Config.QualityType.High && !tag.high) {
                     valid = false;
                }

                toFilter.SetQualityValid(tag.gameObject, valid);
            }
        }

        void FilterScene(List<string> speciaCaseTags)
        {
            // The map is built fresh on each call, so objects found by neither search get no
            // SetEnabled call.
            FilterMap toFilter = new FilterMap();
            FilterByShotTag(speciaCaseTags, toFilter);            
            FilterByQualityTag(_currentQuality, toFilter);

            // Each key satisfies exactly one of Included and Excluded, so every tagged object gets
            // one SetEnabled call.
            foreach (UnityEngine.GameObject go in toFilter.Included) {
                SetEnabled(go, true);
            }

            foreach (UnityEngine.GameObject go in toFilter.Excluded) {
                SetEnabled(go, false);
            }
        }
    }
}
