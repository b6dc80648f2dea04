/*
 * Plays a list of splash videos one after another when the application enters the Splash state,
 * then switches to the Start state. Init reads the name attribute of every splashscreen element
 * from the splashscreens text resource, in document order.
 */
using System.Collections.Generic;
using System.Xml;

using UnityEngine;

using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Media;

namespace GalsaNia.UnityPlugins.Game.View
{
	public class SplashScreenView : AbstractApplicationComponent
	{
		private readonly List<string> _videos = new List<string>();
		
		private bool _visible = false;
		
		public SplashScreenView(AbstractGameApplication application)
			: base(application)
		{ }
		
		public override void Init()
		{
			TextAsset textAsset = Resources.Load("splashscreens", typeof(TextAsset)) as TextAsset;
			// A missing or empty resource leaves the list empty, so entering Splash goes straight
			// to Start.
			if (textAsset != null && textAsset.text != null && textAsset.text != "")
			{
				XmlDocument xdoc = new XmlDocument();
				// With no resolver, the XML cannot pull in external documents.
				xdoc.XmlResolver = null;
				xdoc.LoadXml(textAsset.text);

				foreach (XmlNode splashscreenNode in xdoc.SelectNodes("//splashscreen"))
					_videos.Add(splashscreenNode.Attributes["name"].Value);
			}

			base.Init();
		}
		
		public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
		{
			if (newState == ApplicationState.Splash)
				Show();
			else if (_visible)
				Hide();
		}
		
		private void Show()
		{
			_visible = true;
			Show(_videos.GetEnumerator());
		}

		private void Show(IEnumerator<string> list)
		{
			if (list.MoveNext())
			{
                Debug.Log("show: " + list.Current);
				// Each video's completion callback, whatever its result, advances the same
				// enumerator to the next name.
				Application.VideoPlayer.AutoPlay(list.Current, result => Show(list));
			}
			else
            { 
                Debug.Log("done!");
                Application.SetApplicationState(ApplicationState.Start);
            }
		}

		private void Hide()
		{
			_visible = false;
		}
    }
}
