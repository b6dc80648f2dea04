/*
 * Removes its game object at startup unless the running platform belongs to the group chosen in
 * the type field.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	public class PlatformTag : MonoBehaviour
	{
		public PlatformTagType type;

		public void Awake()
		{
			if (IsPlatformMatch(Application.platform) == false)
			{
				DestroyImmediate(gameObject);
			}
		}

		/// <summary>
		/// Standalone includes the OS X and Windows editors, so tagged objects are kept when
		/// playing in the editor. Any other type or platform returns false.
		/// </summary>
		public bool IsPlatformMatch(RuntimePlatform platform)
		{
			switch (type)
			{
			case PlatformTagType.Standalone:
				switch (platform)
				{
				case RuntimePlatform.LinuxPlayer:
				case RuntimePlatform.OSXEditor:
				case RuntimePlatform.OSXPlayer:
				case RuntimePlatform.WindowsEditor:
				case RuntimePlatform.WindowsPlayer:
				case RuntimePlatform.OSXDashboardPlayer:
					return true;

				}

				break;
				
			case PlatformTagType.Consoles:
				switch (platform)
				{
				case RuntimePlatform.PS3:
				case RuntimePlatform.XBOX360:
					return true;
				}

				break;
			}
			return false;
		}
	}
}
