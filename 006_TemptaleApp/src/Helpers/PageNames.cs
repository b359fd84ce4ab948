namespace TemptaleApp.Helpers
{
	/// <summary>
	/// Shell routes named by nameof(...), so each member's name is the route.
	/// </summary>
	public enum PageNames
	{
		TagAlertDownloadsListPage,
		LocationPermissionPage,
	}
}
