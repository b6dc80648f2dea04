/*
 * Tests cover the application's splash video sequence, the avatar view attaching to a game
 * context, enabling and disabling assets across parent, child and slave objects, the Mecanim step
 * sound controller, and reading a text pack from a folder. Each test builds its own objects. The
 * splash test writes its inputs under the Resources folder through WriteResource before it
 * constructs the application. The avatar test clears the shared PoolManager instance before it
 * registers its scene pool. The text pack test works in a uniquely named temporary folder, deletes
 * it, and then checks a pack built from the deleted path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using GalsaNia.CSharpDataBinding;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.Behaviours.Audio;
using GalsaNia.UnityPlugins.Game.GameApplications;
using GalsaNia.UnityPlugins.Game.Media;
using GalsaNia.UnityPlugins.Game.ResourceData;
using GalsaNia.UnityPlugins.Game.Util;
using UnityEngine;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// Part 003's video player, avatar view, asset identifiers and text packs, as the application
    /// and its views use them.
    /// </summary>
    public class UnityPluginsMediaAndResourcesTests : EngineTest
    {
        /// <summary>
        /// Writes a file below the inherited dataFolder's Resources folder and creates the
        /// intermediate folders first, so names with subpaths such as "videos/logo.ogv" work; any
        /// existing file is overwritten.
        /// </summary>
        void WriteResource(string name, string content)
        {
            string path = Path.Combine(dataFolder, "Resources", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
        }

        [Fact]
        public void SplashVideosPlayOneAfterAnotherAndAMissingOneIsSkipped()
        {
            // Three entries are listed but only logo and intro get video files, so the middle
            // entry tests the skip path while the order logo, missing, intro is kept.
            WriteResource("splashscreens.xml", "<splashscreens><splashscreen name='logo'/><splashscreen name='missing'/><splashscreen name='intro'/></splashscreens>");
            // The videos are empty files; only their presence sets them apart from the missing
            // entry.
            WriteResource("videos/logo.ogv", "");
            WriteResource("videos/intro.ogv", "");
            WriteResource("GUI/Settings.asset", "GalsaNia.UnityPlugins.Game.GUI.Properties.GlobalGuiSettings\nDefaultTextMaterial = new\nDefaultTextFont = new\n");

            new GameObject("GUICamera").AddComponent<Camera>();

            SteamGameApplication app = new SteamGameApplication();
            Assert.IsType<MovieVideoPlayer>(app.VideoPlayer);
            // The subsystems are initialised in the order config, input, GUI, sound, video, splash
            // view, and all of this happens before the state change.
            app.Config.Init();
            app.InputManager.Init();
            app.GuiSystem.Init();
            app.SoundManager.Init();
            app.VideoPlayer.Init();
            app.SplashScreenView.Init();

            // Entering Splash starts playback of the first entry, as the next assertion checks.
            app.SetApplicationState(ApplicationState.Splash);
            Assert.True(app.VideoPlayer.IsPlaying());

            // The stand-in's movies end on their first frame: logo ends, missing fails, intro starts.
            app.VideoPlayer.OnUpdate();
            Assert.Equal(ApplicationState.Splash, app.ApplicationState);
            Assert.True(app.VideoPlayer.IsPlaying());

            // On the second update intro ends and no entries remain, so the application moves to
            // Start and nothing is playing.
            app.VideoPlayer.OnUpdate();
            Assert.Equal(ApplicationState.Start, app.ApplicationState);
            Assert.False(app.VideoPlayer.IsPlaying());
        }

        [Fact]
        public void TheAvatarViewJoinsTheContextAndEndsMovesItCannotMake()
        {
            PoolManager pools = PoolManager.Instance;
            pools.Unload();
            // The scene pool's loader returns null for every node, so no scene object can be found
            // for the avatar.
            pools.AddPool(new ScenePool("scenes", node => null, (vis, node) => node.SetAttribute("id", "")), null);

            SteamGameApplication app = new SteamGameApplication();
            UnityGameContext context = new UnityGameContext(app);
            XmlDocument doc = new XmlDocument();
            // The game state names an empty scene id and an empty character id, with the "default"
            // shot.
            doc.LoadXml("<gamestate><currentscene sceneid='' shot='default'/><currentcharacter characterid=''/></gamestate>");
            context.GameState = GameState.Create(doc.DocumentElement, new UnityCSharpBinding(null));
            // A null old context and this context as the new one attach the view; the call further
            // down passes them the other way round to detach it.
            app.AvatarView.OnGameContextChanged(null, context, null, null);
            Assert.Same(app.AvatarView, context.Avatar.View);

            Character anna = new Character { Id = "characters_anna" };
            // Anna's state is taken from the game state by her id before she becomes the avatar's
            // character.
            anna.CurrentState = context.GameState.GetCharacterState(anna.Id);
            context.Avatar.Character = anna;

            List<MovementResult> results = new List<MovementResult>();
            // Results are collected in order, so the test can check both the failed move and the
            // later abort.
            app.AvatarView.MovementComplete += r => results.Add(r);

            // No scene holds Anna, so the move fails at once and the avatar stands again.
            context.Avatar.MoveToPosition(new MovePosition(1f, 0f, 2f));
            Assert.False(context.Avatar.IsMoving);
            // Stop on an avatar that is no longer moving still reports Aborted, as the expected
            // list shows.
            context.Avatar.Stop();
            Assert.Equal(new[] { MovementResult.Failed, MovementResult.Aborted }, results);

            app.AvatarView.OnGameContextChanged(context, null, null, null);
            Assert.Null(context.Avatar.View);
        }

        [Fact]
        public void ASlaveAssetFollowsItsParentAndNestedAssetsKeepTheirState()
        {
            GameObject door = new GameObject("door");
            AssetIdentifier doorId = door.AddComponent<AssetIdentifier>();
            doorId.AssetId = "items_door";
            MeshRenderer doorRenderer = door.AddComponent<MeshRenderer>();
            AudioSource creak = door.AddComponent<AudioSource>();
            GameObject key = new GameObject("key");
            key.transform.parent = door.transform;
            key.AddComponent<AssetIdentifier>().AssetId = "items_key";
            MeshRenderer keyRenderer = key.AddComponent<MeshRenderer>();

            // DisableAsset(true) turns off the door's renderer but leaves its audio source and the
            // nested key's renderer on; DisableAsset(false) further down turns off the audio too.
            doorId.DisableAsset(true);
            Assert.False(doorRenderer.enabled);
            Assert.True(creak.enabled);
            Assert.True(keyRenderer.enabled);

            GameObject handle = new GameObject("handle");
            // The handle stays inactive while its enabler and parent are set, then it is
            // activated, and only then does the enabler pick up the door's disabled state.
            handle.SetActive(false);
            SlaveAssetEnabler slave = handle.AddComponent<SlaveAssetEnabler>();
            slave.parent = door;
            MeshRenderer handleRenderer = handle.AddComponent<MeshRenderer>();
            handle.SetActive(true);
            Assert.False(handleRenderer.enabled);

            doorId.EnableAsset();
            Assert.True(handleRenderer.enabled);
            // The test never adds an AssetIdentifier to the handle, so this assertion shows that
            // one is present after the slave enabler is set up.
            Assert.True(handle.GetComponent<AssetIdentifier>().IsEnabled);

            doorId.DisableAsset(false);
            Assert.False(handleRenderer.enabled);
            Assert.False(creak.enabled);
        }

        [Fact]
        public void TheMecanimStepSoundControllerPlaysTheStepOfAFootThatIsDown()
        {
            GameObject anna = new GameObject("anna");
            // The foot sources are found by tag, so each child gets a tag equal to its name.
            foreach (string tag in new[] { "LeftFootSource", "RightFootSource" })
                new GameObject(tag) { tag = tag }.transform.parent = anna.transform;
            MechanimStepSoundController steps = anna.AddComponent<MechanimStepSoundController>();
            StepSoundSet sounds = ScriptableObject.CreateInstance<StepSoundSet>();
            AudioClip step = new AudioClip();
            sounds.leftSounds = new List<AudioClip> { step };
            // The single ground-type entry uses the key "default#default" and holds only one
            // left-foot sound.
            steps.groundTypes = new List<StepSoundController.GroundTypeSet> { new StepSoundController.GroundTypeSet { groundType = "default#default", sounds = sounds } };
            steps.SetComponent(new SteamGameApplication().SoundManager);

            // Its Update reports a Mecanim foot that is down as the "default" movement.
            steps.LeftDown("default");
            // The clip that is picked ends up on the audio source of the object tagged
            // LeftFootSource.
            Assert.Same(step, GameObject.FindGameObjectsWithTag("LeftFootSource")[0].audio.clip);
        }

        [Fact]
        public void ATextPackFolderServesItsTranslationsAndAMissingOneNone()
        {
            // A GUID in the folder name keeps this test's folder apart from others in the temp
            // path.
            string dir = Path.Combine(Path.GetTempPath(), "galsania-loca-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The lines hold a plain key and value, a quoted key with a quoted value that
                // contains the separator and doubled quotes, and a line with no separator; UTF-8
                // keeps the umlaut intact.
                File.WriteAllText(Path.Combine(dir, CommonDataPack.LOCA_FILE),
                    "menu_title;Hauptmenü\n\"menu_quote\";\"Er sagte; \"\"Nein\"\"\"\nbroken\n", Encoding.UTF8);

                CommonDataPack pack = new CommonDataPack(dir);

                Assert.True(pack.HasString("menu_title"));
                Assert.Equal("Hauptmenü", pack.GetString("menu_title"));
                // The surrounding quotes are removed, each doubled quote becomes one, and the
                // semicolon inside the quotes stays part of the value.
                Assert.Equal("Er sagte; \"Nein\"", pack.GetString("menu_quote"));
                // A line without a separator adds no entry.
                Assert.False(pack.HasString("broken"));
            }
            finally
            {
                // Deleting in finally removes the folder even when an assertion fails; the pack
                // built after this reads from a path that no longer exists.
                Directory.Delete(dir, true);
            }

            // A language without a text folder has no strings, and its texts come out empty.
            CommonDataPack none = new CommonDataPack(dir);
            Assert.False(none.HasString("menu_title"));
            Assert.Equal("", none.GetString("menu_title"));
        }
    }
}
