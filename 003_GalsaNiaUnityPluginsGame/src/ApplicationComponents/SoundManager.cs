/*
 * Central audio component of the application. It owns a persistent GameObject whose first
 * AudioSource carries music, drives a MusicPlayer and a SpeachPlayer, and tracks the scene's
 * effect AudioSources as SoundItem wrappers. Effective volumes are computed here from the Config
 * values, runtime factors and fixed per-channel modifiers, and the players and items query them
 * back. Scene changes run in order: OnSceneChangeRequested fades effects out, OnSceneChange clears
 * all per-scene lists, OnSceneChanged rebuilds them from tagged objects and event-sound
 * collections, and OnSceneChangeComplete re-enables effects and fades them in. OnUpdate advances
 * speech, music and pending volume fades each frame using the GUI delta time.
 */
using UnityEngine;
using System.Collections.Generic;

using GalsaNia.UnityPlugins.Game.Audio;
using GalsaNia.UnityPlugins.Game.Audio.EventSounds;

using GalsaNia.UnityPlugins.Game.Util;

using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.Behaviours.Audio;
using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Game;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    /// <summary>
    /// Needs the Config component because every volume getter reads Application.Config.Data, and
    /// config changes arrive through OnConfigChanged.
    /// </summary>
    [RequireApplicationComponent(typeof(Config))]
    public class SoundManager : AbstractApplicationComponent
    {
        /// <summary>
        /// Fixed per-channel scaling applied on top of the user's config volume; music is
        /// attenuated to 55%, so a config music volume of 0.8 yields 0.44 at factor 1.
        /// </summary>
        private const float MUSIC_VOLUME_MOD = 0.55f;
        private const float EFFECT_VOLUME_MOD = 1f;
        private const float SPEECH_VOLUME_MOD = 0.9f;

        /// <summary>
        /// Per-scene lookup tables for PlayEventSound, filled in OnSceneChanged and cleared on
        /// every scene change; lookups take the first match, so a duplicate id resolves to the
        /// earliest collected entry.
        /// </summary>
        private List<SoundAsset> _eventSoundAssets;
        private List<EventSound> _soundEvents;

        /// <summary>
        /// Active volume fades advanced in OnUpdate; a fade is dropped once its AddTime reports
        /// completion.
        /// </summary>
        private HashSet<VolumeFade> _pendingFades;
        private MusicPlayer _music;
        private SpeachPlayer _speech;

        private GameObject _audioGameObject;
        private AudioSource _musicSource;

        /// <summary>
        /// Effects from objects tagged SoundEffect take part in scene fades and speech damping;
        /// dynamic effects only follow effect volume updates.
        /// </summary>
        private List<SoundItem> _currentEffects;
        private List<SoundItem> _currentDynamicEffects;

        /// <summary>
        /// Runtime multipliers set through SetEffectVolume and SetMusicVolume, and reset to 1 on
        /// every game context change.
        /// </summary>
        private float _effectFactor = 1;
        private float _musicFactor = 1;

        /// <summary>
        /// When false, GetMusicVolume returns 0 regardless of config.
        /// </summary>
        private bool _musicEnabled = true;


        public SoundManager(AbstractGameApplication application)
            : base(application)
        {
            _eventSoundAssets = new List<SoundAsset>();
            _soundEvents = new List<EventSound>();
            _pendingFades = new HashSet<VolumeFade>();

            _currentEffects = new List<SoundItem>();
            _currentDynamicEffects = new List<SoundItem>();

            // The music source lives on its own object, parented to the generated root and kept
            // across scene loads, so music continues through scene changes; CreateAudioSource adds
            // further sources to this same object.
            _audioGameObject = new GameObject("music_source");
            _audioGameObject.transform.parent = Application.GeneratedGameObject.transform;
            GameObject.DontDestroyOnLoad(_audioGameObject);
            _musicSource = _audioGameObject.AddComponent<AudioSource>();
        }

        /// <summary>
        /// The players are created here rather than in the constructor, so _music is null until
        /// Init runs; EnableMusic and DisableMusic check for that.
        /// </summary>
        public override void Init()
        {
            _music = new MusicPlayer(this, _musicSource);
            _speech = new SpeachPlayer(this);

            base.Init();
        }

        public override void OnConfigChanged(Config.ConfigData oldConfig, Config.ConfigData newConfig)
        {
            base.OnConfigChanged(oldConfig, newConfig);

            Debug.Log("old config: " + oldConfig.MusicVolume + " new config: " + newConfig.MusicVolume);

            // Music volume changes fade over a quarter second, while effect volume changes apply
            // immediately.
            if (oldConfig.MusicVolume != newConfig.MusicVolume)
                UpdateMusicVolume(0.25f);

            if (oldConfig.EffectVolume != newConfig.EffectVolume)
                UpdateEffectVolume(0);
        }

        public override void OnGameContextChanged(GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl)
        {
            base.OnGameContextChanged(oldContext, newContext, oldControl, newControl);

            // The factors are reset without pushing new volumes to the sources; the next volume
            // update picks them up.
            _effectFactor = 1;
            _musicFactor = 1;
        }

        public float GetSpeechVolume()
        {
            return Application.Config.Data.SpeachVolume * SPEECH_VOLUME_MOD;
        }

        /// <summary>
        /// Returns config volume × factor × 0.55, or 0 while music is disabled; MusicItem
        /// multiplies this by its own volume to get its maximum.
        /// </summary>
        public float GetMusicVolume()
        {
            float vol = 0;

            if (_musicEnabled)
                vol = Application.Config.Data.MusicVolume * _musicFactor * MUSIC_VOLUME_MOD;

            return vol;
        }

        /// <summary>
        /// Stores the factor and updates the current music; time is the fade duration, and 0
        /// applies the change at once.
        /// </summary>
        public void SetMusicVolume(float factor, float time = 0)
        {
            _musicFactor = factor;

            UpdateMusicVolume(time);
        }

        public float GetEffectVolume()
        {
            return Application.Config.Data.EffectVolume * _effectFactor * EFFECT_VOLUME_MOD;
        }

        public void SetEffectVolume(float factor, float time = 0)
        {
            _effectFactor = factor;

            UpdateEffectVolume(time);
        }

        /// <summary>
        /// Both static and dynamic effects re-read the effect volume; a time of 0 applies it
        /// immediately.
        /// </summary>
        public void UpdateEffectVolume(float time)
        {
            _currentEffects.ForEach(item => item.UpdateVolume(time));
            _currentDynamicEffects.ForEach(item => item.UpdateVolume(time));
        }

        public void UpdateMusicVolume(float time)
        {
            _music.UpdateVolume(time);
        }


        /// <summary>
        /// Each call adds a new AudioSource to the persistent audio object, so the returned source
        /// also survives scene loads.
        /// </summary>
        public AudioSource CreateAudioSource()
        {
            return _audioGameObject.AddComponent<AudioSource>();
        }

        public override void OnSceneChangeRequested(SceneChangeRequest request, SceneChangeActions actions)
        {
            // With an exit fade, the scene change is held as a blocking action until every effect
            // has faded to 0 and the collected callback fires.
            if (request.ExitFadeTime > 0)
            {
                actions.SetBlockingActionStart(this);
                FadeAllEffects(0, request.ExitFadeTime, (result) => actions.SetBlockingActionDone(this));
            }
        }

        public override void OnSceneChange(SceneChangeRequest request)
        {
            // All pending fades, including any on the music source, are dropped together with the
            // per-scene lists before the new scene is loaded.
            _pendingFades.Clear();
            _currentEffects.Clear();
            _currentDynamicEffects.Clear();

            _eventSoundAssets.Clear();
            _soundEvents.Clear();
        }

        public override void OnSceneChanged(SceneChangeRequest request)
        {
            // Rebuilds all per-scene audio state after load: the event sound tables first, then
            // the effect wrappers, then the scene's music request.
            SetComponentBehaviours(this);

            _eventSoundAssets.Clear();
            _soundEvents.Clear();

            // Every EventSoundCollectionSource contributes its assets and its 2D, located and
            // relative events to single flat lists.
            foreach (var collectionSource in GameObject.FindObjectsOfType(typeof(EventSoundCollectionSource)))
            {
                foreach (var collectionData in ((EventSoundCollectionSource)collectionSource).datas)
                {
                    _eventSoundAssets.AddRange(collectionData.assets);
                    _soundEvents.AddRange(collectionData.events2d.ToArray());
                    _soundEvents.AddRange(collectionData.eventsLocationed.ToArray());
                    _soundEvents.AddRange(collectionData.eventsRelative.ToArray());
                }
            }

            foreach (var effectSource in GameObject.FindGameObjectsWithTag("SoundEffect"))
            {
                foreach (var source in effectSource.GetComponents<AudioSource>())
                {
                    var item = new SoundItem(this, source);

                    _currentEffects.Add(item);

                    // Effects are expected to start disabled; enabled ones are disabled here so
                    // OnSceneChangeComplete can set their volume before enabling them.
                    if (source.enabled)
                    {
                        Debug.LogWarning("SoundEffect was enabled in Scene. Please disable to ensure smooth scene change!", source);

                        item.Disable();
                    }
                }
            }

            foreach (var dynSource in GameObject.FindGameObjectsWithTag("DynamicSoundEffect"))
            {
                // Only the object's own AudioSource is wrapped, and objects without one are
                // skipped; SoundEffect objects instead wrap every AudioSource component.
                if (dynSource.audio != null)
                    _currentDynamicEffects.Add(new SoundItem(this, dynSource.audio));
            }

            RequestSceneMusic();
        }

        public override void OnSceneChangeComplete(SceneChangeRequest request, SceneChangeActions actions)
        {
            if (request.EnterFadeTime > 0)
            {
                Debug.Log("enter fade: " + request.EnterFadeTime);

                // Effects start at volume 0 and are then faded to 1; the blocking action is marked
                // done right after the fades start, without waiting for them to finish.
                actions.SetBlockingActionStart(this);

                _currentEffects.ForEach(effect =>
                {
                    effect.SetVolume(0);
                    effect.Enable();
                });

                FadeAllEffects(1, request.EnterFadeTime);

                actions.SetBlockingActionDone(this);
            }
            else
            {
                // Without an enter fade, effects are enabled at full level at once.
                _currentEffects.ForEach(effect =>
                {
                    effect.SetVolume(1);
                    effect.Enable();
                });
            }
        }

        public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
        {
            // Menu and start states switch to the main theme, keep the previous music queued
            // behind it, and fade effects out over one second; returning to Ingame reverses this.
            if (newState == ApplicationState.Start || newState == ApplicationState.MainMenu || newState == ApplicationState.IngameMenu)
            {
                RequestMainMenuMusic(true);

                FadeAllEffects(0, 1);
            }
            else if (newState == ApplicationState.Ingame)
            {
                // If the scene has no MusicRequest, the current music is stopped over one second
                // instead.
                if (!RequestSceneMusic())
                    _music.Stop(1f);

                FadeAllEffects(1, 1);
            }
			else if (newState == ApplicationState.Credits)
			{
				RequestCreditsMusic();
			}
        }

		/// <summary>
		/// Forces the first credits track and queues a second one. The config music volume is
		/// passed as the item volume, and MusicItem scales it again by GetMusicVolume, so a config
		/// value of 0.8 gives 0.8 × 0.8 × 0.55 ≈ 0.35.
		/// </summary>
		private void RequestCreditsMusic()
		{
			PlayMusic("oehi_action", 0, Application.Config.Data.MusicVolume, 1, false, true);
			_music.Enqueue(new MusicItem(this, Application.ResourceManager, "araber_action", 1, Application.Config.Data.MusicVolume, 1, false));
		}

        /// <summary>
        /// HashSet.Add keeps an existing equal element, so an equal pending fade is removed first
        /// to let the new one take its place; VolumeFade decides which fades count as equal.
        /// </summary>
        public void Fade(AudioSource source, float start, float target, float time, ApplicationActionCompleteCallback callback = null)
        {
            var fade = new VolumeFade(source, start, target, time, callback);

            if (_pendingFades.Contains(fade))
                _pendingFades.Remove(fade);

            _pendingFades.Add(fade);
        }

        public void FadeAllEffects(float target, float time, ApplicationActionCompleteCallback callback = null)
        {
            // With no effects there is nothing to wait for, so the callback is answered with
            // Success directly; otherwise each effect's fade receives its own callback from a
            // ResultCollection built on the caller's callback.
            if (_currentEffects.Count == 0 && callback != null)
            {
                callback(ApplicationActionResult.Success);
            }
            else
            {
                var collection = new ResultCollection(callback);

                _currentEffects.ForEach(effect => effect.Fade(target, time, collection.AddCallback()));
            }
        }

        public override void OnUpdate()
        {
            _speech.Update();
            _music.Update(Application.GuiSystem.DeltaTime);
            // AddTime advances a fade and returns true once it is finished, which removes it from
            // the set.
            _pendingFades.RemoveWhere(fade => fade.AddTime(Application.GuiSystem.DeltaTime));
        }

        private bool RequestSceneMusic()
        {
            // Only the first MusicRequest found is used, and extra ones are warned about; the
            // return value tells whether music was requested.
            var musicRequests = GameObject.FindObjectsOfType(typeof(MusicRequest)) as MusicRequest[];
            if (musicRequests.Length > 1)
                Debug.LogWarning("There is more than one MusicRequest present in this scene!");
            if (musicRequests.Length >= 1)
            {
                RequestMusic(musicRequests[0]);

                return true;
            }

            return false;
        }

        public void RequestMainMenuMusic(bool enqueueOld = true)
        {
            // The current music is captured before the forced main theme replaces it, so it can be
            // queued to resume afterwards.
            var oldMusic = _music.CurrentMusic;
            var testitem = new MusicItem(this, Application.ResourceManager, "main_theme", 1, 1, 1, true);

            _music.Play(testitem, true);

            if (enqueueOld)
                _music.Enqueue(oldMusic);
        }

        public void RequestMusic(MusicRequest request)
        {
            // Scene music is played without force.
            PlayMusic(new MusicItem(this, Application.ResourceManager, request), false);
        }

        public void PlayMusic(string musicId, int priority, float volume, float fade, bool loop, bool force = false)
        {
            var item = new MusicItem(this, Application.ResourceManager, musicId, priority, volume, fade, loop);

            PlayMusic(item, force);
        }

        public void StopMusic(float fadeTime)
        {
            _music.Stop(fadeTime);
        }

        public void StopAllMusic(float fadeTime)
        {
            _music.StopAll(fadeTime);
        }

        /// <summary>
        /// The force flag is passed straight to MusicPlayer.Play.
        /// </summary>
        private void PlayMusic(MusicItem item, bool force = false)
        {
            _music.Play(item, force);
        }


        public void PlaySpokenText(SpokenTextAsset text, ApplicationActionCompleteCallback onComplete = null)
        {
            // Only one spoken text plays at a time, so a running one is cancelled. The new
            // callback and asset are stored before any lookup, which means they are set even when
            // a later step fails.
            if (_speech.IsPlaying())
                _speech.Cancel();

            _speech.SetCallback(onComplete);
            _speech.SetAsset(text);

            // Each failing step (no speaker, no speech source, unresolved leaf id, refused load
            // request) logs a warning and reports Failed; on success the callback is not invoked
            // here.
            var speaker = Application.SceneManager.GetCharacter(text.Speaker.AssetId);

            if (speaker == null)
            {
                Debug.LogWarning("Speaking character '" + text.Speaker.AssetId + "' is missing in scene");

                if (onComplete != null)
                    onComplete(ApplicationActionResult.Failed);
            }
            else
            {
                var speachSource = speaker.GetSpeechSource();

                if (speachSource == null)
                {
                    Debug.LogWarning("Speaking character '" + text.Speaker.AssetId + "' has no SpeachSource");

                    if (onComplete != null)
                        onComplete(ApplicationActionResult.Failed);
                }
                else
                {
                    _speech.SetSource(speachSource);

                    var leafid = Application.ResourceManager.GetSpeechLeafId(text);

                    if (string.IsNullOrEmpty(leafid))
                    {
                        Debug.LogWarning("The LeafId of the Speech '" + text.Id + "' could not be resolved!");

                        if (onComplete != null)
                            onComplete(ApplicationActionResult.Failed);
                    }
                    else
                    {
                        _speech.SetLeafId(leafid);

                        // Loading is asynchronous: the clip arrives in OnSpeechLoaded, and a false
                        // return means the request could not be made.
                        var request_ok = Application.ResourceManager.GetSpeech(leafid, OnSpeechLoaded);

                        if (!request_ok)
                        {
                            Debug.LogWarning("Sound file for SpokenText '" + text.Id + "' is missing.");

                            if (onComplete != null)
                                onComplete(ApplicationActionResult.Failed);
                        }
                    }
                }
            }
        }

        private void OnSpeechLoaded(AudioClip clip)
        {
            // A clip that no longer matches the pending speech, for example after a cancel or a
            // newer request, is unloaded instead of played. Music and effects are damped just
            // before playback.
            if (_speech.IsSpeechPending(clip))
            {
                DampSpeech();
                _speech.Play(clip);
            }
            else
            {
                Resources.UnloadAsset(clip);
            }
        }

        public bool IsSpokenTextPlaying(SpokenTextAsset text)
        {
            return _speech.IsPlaying(text);
        }

        public void CancelSpokenText(SpokenTextAsset text)
        {
            if (_speech.IsPlaying(text))
            {
                _speech.Cancel();

                UndampSpeech();
            }
        }

        /// <summary>
        /// Releases the finished clip and restores music and effect levels.
        /// </summary>
        public void SpokenTextComplete(AudioClip clip)
        {
            Application.ResourceManager.UnloadResource(clip);

            UndampSpeech();
        }

        /// <summary>
        /// Damping fades music to half its maximum over 0.1 s and damps the SoundEffect items,
        /// while dynamic effects are left unchanged; undamping restores the levels over 0.25 s.
        /// </summary>
        private void DampSpeech()
        {
            _music.Damp(0.1f);
            _currentEffects.ForEach(item => item.Damp(0.1f));
        }

        private void UndampSpeech()
        {
            _music.Undamp(0.25f);
            _currentEffects.ForEach(item => item.Undamp(0.25f));
        }


        public void PlayEventSound(string eventName, ApplicationActionCompleteCallback onComplete = null)
        {
            // Resolves the event by id, then its sound asset by the event's soundId, in the lists
            // collected for the current scene.
            var soundEvent = _soundEvents.Find(snd => snd.eventId == eventName);

            if (soundEvent != null)
            {
                var soundAsset = _eventSoundAssets.Find(snd => snd.id == soundEvent.soundId);

                if (soundAsset != null)
                {
                    var defaultSrc = Application.ResourceManager.GetPrefab("audio/DefaultAudioSource");
                    // Each call spawns a fresh object from the default audio source prefab at the
                    // origin. Its volume is preset to the effect volume before the asset and event
                    // settings are applied.
                    var audioobj = GameObject.Instantiate(defaultSrc, Vector3.zero, Quaternion.identity) as GameObject;

                    audioobj.audio.volume = GetEffectVolume();



                    // Both settings must apply, and && skips the event settings when the asset's
                    // fail. On failure the spawned object is destroyed and Failed is reported; on
                    // success PlayAndDestroy receives the callback.
                    if (soundAsset.ApplySettings(audioobj.audio, Application) && soundEvent.ApplySettings(audioobj.audio, Application))
                    {
                        audioobj.GetComponent<PlayAndDestroy>().Play(onComplete);
                    }
                    else
                    {
                        GameObject.Destroy(audioobj);

                        if (onComplete != null)
                            onComplete(ApplicationActionResult.Failed);
                    }
                }
                else
                {
                    Debug.LogWarning("The SoundAsset '" + soundEvent.soundId + "' is not defined in this scene");

                    if (onComplete != null)
                        onComplete(ApplicationActionResult.Failed);
                }
            }
            else
            {
                Debug.LogWarning("The SoundEvent '" + eventName + "' is not defined in this scene");

                if (onComplete != null)
                    onComplete(ApplicationActionResult.Failed);
            }
        }

        /// <summary>
        /// Pausing affects only speech; music and effects keep playing.
        /// </summary>
        public void Pause()
        {
            _speech.Pause();
        }

        public void UnPause()
        {
            _speech.Resume();
        }

        /// <summary>
        /// Applies immediately through GetMusicVolume, which returns 0 while music is disabled; the
        /// null check covers calls made before Init.
        /// </summary>
        public void EnableMusic()
        {
            _musicEnabled = true;

            if (_music != null)
                UpdateMusicVolume(0f);
        }

        public void DisableMusic()
        {
            _musicEnabled = false;

            if (_music != null)
                UpdateMusicVolume(0f);
        }
    }
}
