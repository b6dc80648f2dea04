/*
 * Plays one bonus video, chosen through SetResouces, when the view is entered, and stops the
 * music. When playback ends, the buttons are hidden and the menu goes back. Leaving unloads a
 * playing video and asks for the main menu music again.
 */
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.View;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.Media;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent {
	internal class BonusVideoSubContentView : AbstractBonusSubContentView {
		
		private AbstractVideoPlayer _player = null;
		private string _resouce = null;
		
		public BonusVideoSubContentView(AbstractGameApplication application, string name, AbstractMenuView.MenuStates state):base(application,name,state) {
		}

		internal void SetResouces(string resouce) {
			_resouce = resouce;
		}
		
		public override void OnInit() {
			base.OnInit();
			_player = Application.VideoPlayer;
		}

		public override void OnEnter() {
			base.OnEnter();
			// With no resource set, nothing plays and the music is left running.
			if (_resouce != null) {
				_player.AutoPlay(_resouce, state => {
					HideButtons();
					Application.MenuView.Back();
				});
				Application.SoundManager.StopMusic(1.0f);
			}
			SetContent(null);
		}
		
		public override void OnExit() {
			if (_player.IsPlaying()) _player.Unload();
			Application.SoundManager.RequestMainMenuMusic(true);
			base.OnExit();
		}
		
		protected override void InitButtons() {
		}

		/// <summary>
		/// Only the back button is handled: it unloads the player and reports true.
		/// </summary>
		protected override bool Clicked(GalsaNia.UnityPlugins.Game.GUI.Interaction.IInteractable clicked) {
			if (_buttonBack == clicked) {
				_player.Unload();
				return true;
			}
			return false;
		}
		
		private void Play() {
		}
		
		private void Pause() {
			_player.Pause();
		}

		private void Rewind() {
		}
	}
}
