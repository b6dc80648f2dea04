using System;
using System.IO;
using GalsaNia.Game.Core.Assets.Pools;
using UnityEngine;

namespace GalsaNia.Tests
{
    /// <summary>
    /// A test that runs the game on the engine stand-in over a data folder of its own, which it
    /// fills, and which is removed with everything the engine and the pools hold afterwards.
    /// </summary>
    public abstract class EngineTest : IDisposable
    {
        protected readonly string dataFolder;

        protected EngineTest()
        {
            dataFolder = Path.Combine(Path.GetTempPath(), "galsania-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dataFolder, "Resources"));
            EngineHost.Reset();
            Resources.UnloadUnusedAssets();
            EngineHost.SetDataPath(dataFolder);
            EngineHost.SetScreen(1280, 720, new Resolution { width = 1280, height = 720 });
        }

        public void Dispose()
        {
            EngineHost.Reset();
            Resources.UnloadUnusedAssets();
            PoolManager.Instance.Unload();
            if (Directory.Exists(dataFolder))
                Directory.Delete(dataFolder, true);
        }
    }
}
