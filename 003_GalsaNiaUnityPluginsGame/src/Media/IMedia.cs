/*
 * Declares media control: initialise, play, pause, stop, and whether it is playing.
 */
namespace GalsaNia.UnityPlugins.Game.Media
{
	interface IMedia
	{
		void Init();

		void Play();

		void Pause();

		void Stop();

		bool isPlaying { get; }
	}
}
