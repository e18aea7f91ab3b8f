namespace Game_Platform
{
	/// <summary>
	/// Holds the current channel's adapter, which the game calls through platform.
	/// </summary>
	public class PlatformMgr
	{
		public static PlatformMgr instance = new PlatformMgr ();

		/// <summary>
		/// The game's package name, which the iOS adapters send at login and build store ids from.
		/// </summary>
		public string packageName = string.Empty;

		public PlatformBase platform;

		/// <summary>
		/// Creates the adapter for a channel; a channel that no adapter here serves leaves platform null.
		/// </summary>
		public void SetPlatform (GAME_PLATFORM gamePlatform)
		{
			switch (gamePlatform)
			{
				case GAME_PLATFORM.QUICK:
					platform = new QUICKPlatform ();
					break;
				case GAME_PLATFORM.ABGQUICK:
					platform = new ABGQUICKPlatform ();
					break;
				case GAME_PLATFORM.QmAnB:
					platform = new QMANBPlatform ();
					break;
				case GAME_PLATFORM.ShFyssg:
					platform = new ShuizhuAndroidPlatform ();
					break;
				case GAME_PLATFORM.AqXxsgzz:
					platform = new AQIOSPlatform ();
					break;
				case GAME_PLATFORM.CxQmsg:
				case GAME_PLATFORM.CxTtsg:
					platform = new CXIOSPlatform ();
					break;
				case GAME_PLATFORM.EjCjsg:
				case GAME_PLATFORM.EjJysg:
					platform = new EJIOSPlatform ();
					break;
				case GAME_PLATFORM.HMIOSA:
				case GAME_PLATFORM.HmIosB:
				case GAME_PLATFORM.HMIOSC:
				case GAME_PLATFORM.HMIOSD:
				case GAME_PLATFORM.HMIOSE:
				case GAME_PLATFORM.HMIOSF:
				case GAME_PLATFORM.HMIOSG:
					platform = new HMIOSPlatform ();
					break;
				case GAME_PLATFORM.QWIOSA:
					platform = new QWIOSPlatform ();
					break;
				case GAME_PLATFORM.SfSgdld:
				case GAME_PLATFORM.SfWdsgz:
					platform = new SFRZIOSPlatform ();
					break;
				case GAME_PLATFORM.SgCygkpzb:
					platform = new CardBattleIosPlatform ();
					break;
				case GAME_PLATFORM.SgCygsgzmjws:
					platform = new MengJiangWushuangPlatform ();
					break;
				case GAME_PLATFORM.SgCygmjsgz:
					platform = new MengZhanSanguoPlatform ();
					break;
				case GAME_PLATFORM.SgCygsgztfzj:
					platform = new TowerDefensePlatform ();
					break;
				default:
					platform = null;
					break;
			}
		}
	}
}
