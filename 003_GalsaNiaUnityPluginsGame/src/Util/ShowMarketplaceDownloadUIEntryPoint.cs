/*
 * Names two marketplace download UI entry points with explicit integer values.
 */
namespace GalsaNia.UnityPlugins.Game.Util
{
	public enum ShowMarketplaceDownloadUIEntryPoint : int
	{
		FreeItems = 1000,
		PaidItems = 0
	};
}
