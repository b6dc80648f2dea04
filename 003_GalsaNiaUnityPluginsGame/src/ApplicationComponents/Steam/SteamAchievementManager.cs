/*
 * Mirrors achievement state to and from Steam user stats. Init subscribes to the stats-received
 * and stats-stored callbacks and requests the current stats. When stats arrive with an OK result,
 * each known achievement's unlocked flag is copied from Steam. Granting sets the achievement and
 * stores the stats, and a successful store requests the stats again, so local flags are refreshed
 * from Steam after each grant.
 */
using ManagedSteam;
using ManagedSteam.CallbackStructures;
using ManagedSteam.SteamTypes;
using GalsaNia.UnityPlugins.Game.GameApplications;
using UnityEngine;
using Result = ManagedSteam.SteamTypes.Result;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents.Steam
{
	public class SteamAchievementManager : AchievementManager
	{
		private SteamGameApplication _steamApplication;
		private ManagedSteam.Steam _steamApi;
		
		public SteamAchievementManager(AbstractGameApplication application) : base(application)
		{
			// The application must be a SteamGameApplication; otherwise the cast yields null and
			// reading SteamApi throws.
			_steamApplication = application as SteamGameApplication;
			_steamApi = _steamApplication.SteamApi;
		}
		
		public override void Init()
		{
			Debug.Log("is logged on: " + _steamApi.User.IsLoggedOn());
			Debug.Log("steamId: " + _steamApi.User.GetSteamID());
			
			_steamApi.Stats.UserStatsReceived += OnUserStatsReceived;
			_steamApi.Stats.UserStatsStored += OnUserStatsStored;
			_steamApi.Stats.RequestCurrentStats();
			
			base.Init();	
		}
		
		private void OnUserStatsReceived(UserStatsReceived value)
		{
			if (value.Result == Result.OK)
			{
				Debug.Log("user stats reveived!");
				
				UpdateAchievements();
			}
			else
			{
				Debug.LogError("error getting userstats: " + value.Result);
				
			}
		}
		
		private void OnUserStatsStored(UserStatsStored value)
		{
			if (value.Result == Result.OK)
			{
				Debug.Log("user stats stored");
				
				_steamApi.Stats.RequestCurrentStats();
			}
			else
			{
				Debug.Log("error storing userstats: " + value.Result);
			}
		}
		
		/// <summary>
		/// A flag is changed only when Steam reports the lookup as successful; achievements Steam
		/// cannot read keep their current value.
		/// </summary>
		private void UpdateAchievements()
		{
			bool isAchieved;
			foreach (var achievement in _achievements.Values)
			{
				isAchieved = false;
				if(_steamApi.Stats.GetAchievement(achievement.Id, out isAchieved))
					achievement.IsUnlocked = isAchieved;	
			}
		}
		
		protected override void GrantAchievement (AchievementData achievement)
		{
			// Steam keeps SetAchievement locally until StoreStats uploads it; the stored callback
			// then triggers a fresh stats request.
			_steamApi.Stats.SetAchievement(achievement.Id);
			_steamApi.Stats.StoreStats();
		
			base.GrantAchievement(achievement);
		}
		
		
	}
}
