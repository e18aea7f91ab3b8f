namespace Game_Platform
{
	/// <summary>
	/// The game's channel settings. Placeholders: the game fills in its own before a release.
	/// </summary>
	public static class Setting
	{
		public const string NOTIFY_URL = "http://localhost/pay/notify";
		public const string NOTIFY_URL1 = "http://localhost/pay/iosnotify";
		public const string ABORDER_URL = "http://localhost/pay/aborder";
		public const string APPPAY_WAY = "YOUR_PAY_WAY";
		public const bool AUTO_LOGIN = false;
		public const string WX_APPID = "YOUR_WX_APPID";
	}
}
