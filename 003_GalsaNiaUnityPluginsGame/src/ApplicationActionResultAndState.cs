/*
 * Shared enums: the outcome passed to action completion callbacks, and the application's top-level
 * states that components react to when the state changes.
 */
namespace GalsaNia.UnityPlugins.Game
{
	public delegate void ApplicationActionCompleteCallback(ApplicationActionResult result);
 
	public enum ApplicationActionResult
	{
		Success = 0,
		Canceled = 1,
		Failed = 2
	}
	
	public enum ApplicationState
	{
		None = 0,
		Ingame = 1,
		MainMenu = 2,
		IngameMenu = 3,
		Loading = 4,
		Notebook = 5,
        Splash = 6,
        Credits = 7,
        Info = 8,
        Start = 9
	}
}
