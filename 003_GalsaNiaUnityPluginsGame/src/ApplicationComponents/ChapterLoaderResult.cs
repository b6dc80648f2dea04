/*
 * Holds what loading one chapter produces. The chapter name is fixed when the object is built. The
 * asset loaders, data binding, exported functions, default game and quest state, pools and preload
 * maps are assigned by callers afterwards through plain get/set properties. The constructor sets
 * only ChapterName, so every other property stays null until a caller assigns it.
 */
using System.Collections.Generic;
using GalsaNia.StateChart.Engine;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Game;
using System.Xml;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    public class ChapterLoaderResult
    {
        /// <summary>
        /// The name is the only value needed up front, and its setter is private, so it cannot
        /// change after construction.
        /// </summary>
        public ChapterLoaderResult(string chapterName)
        {
            this.ChapterName = chapterName;
        }
        public string ChapterName { get; private set; }

        private UnityFileAssetLoader chapterLoader;
        public UnityFileAssetLoader ChapterLoader { get { return chapterLoader; } set { chapterLoader = value; } }

        private UnityFileAssetLoader globalLoader;
        public UnityFileAssetLoader GlobalLoader { get { return globalLoader; } set { globalLoader = value; } }

        private IDataBinding dataBinding;
        public IDataBinding DataBinding { get { return dataBinding; } set { dataBinding = value; } }

        private ExportedFunctions exportedFunctions;
        public ExportedFunctions ExportedFunctions { get { return exportedFunctions; } set { exportedFunctions = value; } }

        private GameState defaultGameState;
        public GameState DefaultGameState { get { return defaultGameState; } set { defaultGameState = value; } }

        private XmlDocument defaultQuestState;
        public XmlDocument DefaultQuestState { get { return defaultQuestState; } set { defaultQuestState = value; } }

        private PoolManager pools;
        public PoolManager Pools { get { return pools; } set { pools = value; } }

        /// <summary>
        /// Each key maps to a set of strings, so adding the same entry twice under one key keeps a
        /// single copy. The dictionary itself is null until assigned.
        /// </summary>
        private Dictionary<string, HashSet<string>> preloadAnimations;
        public Dictionary<string, HashSet<string>> PreloadAnimations { get { return preloadAnimations; } set { preloadAnimations = value; } }

        private Dictionary<string, HashSet<string>> preloadVisualStates;
        public Dictionary<string, HashSet<string>> PreloadVisualStates { get { return preloadVisualStates; } set { preloadVisualStates = value; } }
    }
}
