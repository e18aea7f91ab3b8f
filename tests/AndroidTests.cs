using System;
using Game_Platform;
using Xunit;

public class AndroidTests
{
	[Fact]
	public void SetPlatform_CreatesTheAdapterOfEachChannel ()
	{
		// One row for each case label in SetPlatform's switch, so channels that share an adapter,
		// such as the seven HM labels, are each checked.
		var table = new (GAME_PLATFORM channel, Type adapter)[] {
			(GAME_PLATFORM.QUICK, typeof(QUICKPlatform)), (GAME_PLATFORM.ABGQUICK, typeof(ABGQUICKPlatform)),
			(GAME_PLATFORM.QmAnB, typeof(QMANBPlatform)), (GAME_PLATFORM.ShFyssg, typeof(ShuizhuAndroidPlatform)),
			(GAME_PLATFORM.AqXxsgzz, typeof(AQIOSPlatform)),
			(GAME_PLATFORM.CxQmsg, typeof(CXIOSPlatform)), (GAME_PLATFORM.CxTtsg, typeof(CXIOSPlatform)),
			(GAME_PLATFORM.EjCjsg, typeof(EJIOSPlatform)), (GAME_PLATFORM.EjJysg, typeof(EJIOSPlatform)),
			(GAME_PLATFORM.HMIOSA, typeof(HMIOSPlatform)), (GAME_PLATFORM.HmIosB, typeof(HMIOSPlatform)),
			(GAME_PLATFORM.HMIOSC, typeof(HMIOSPlatform)), (GAME_PLATFORM.HMIOSD, typeof(HMIOSPlatform)),
			(GAME_PLATFORM.HMIOSE, typeof(HMIOSPlatform)), (GAME_PLATFORM.HMIOSF, typeof(HMIOSPlatform)),
			(GAME_PLATFORM.HMIOSG, typeof(HMIOSPlatform)), (GAME_PLATFORM.QWIOSA, typeof(QWIOSPlatform)),
			(GAME_PLATFORM.SfSgdld, typeof(SFRZIOSPlatform)), (GAME_PLATFORM.SfWdsgz, typeof(SFRZIOSPlatform)),
			(GAME_PLATFORM.SgCygkpzb, typeof(CardBattleIosPlatform)),
			(GAME_PLATFORM.SgCygsgzmjws, typeof(MengJiangWushuangPlatform)),
			(GAME_PLATFORM.SgCygmjsgz, typeof(MengZhanSanguoPlatform)),
			(GAME_PLATFORM.SgCygsgztfzj, typeof(TowerDefensePlatform)),
		};
		// Channel.Set returns PlatformMgr.instance.platform after SetPlatform, so IsType checks
		// the field the game calls through; IsType wants the exact type, not a subclass.
		foreach (var row in table)
			Assert.IsType (row.adapter, Channel.Set (row.channel));

		// A channel that no adapter here serves leaves none behind, not the one set before.
		Assert.Null (Channel.Set (GAME_PLATFORM.SgCygsgzmjz));
		// TEST, like SgCygsgzmjz, has no case label in SetPlatform and falls to the default
		// branch.
		Assert.Null (Channel.Set (GAME_PLATFORM.TEST));
	}

	[Theory]
	[InlineData (GAME_PLATFORM.QUICK, "HXInit()")]
	[InlineData (GAME_PLATFORM.ABGQUICK, "HXInit()")]
	[InlineData (GAME_PLATFORM.QmAnB, "HXInit()")]
	[InlineData (GAME_PLATFORM.ShFyssg, "HXInit({0})")]
	public void Init_StartsTheJavaSdk (GAME_PLATFORM channel, string expected)
	{
		Assert.Equal (string.Format (expected, Environment.MachineName) + "\n", Channel.Run (channel, p => p.Init ()));
	}

	[Theory]
	[InlineData (GAME_PLATFORM.QUICK)]
	[InlineData (GAME_PLATFORM.ABGQUICK)]
	[InlineData (GAME_PLATFORM.QmAnB)]
	[InlineData (GAME_PLATFORM.ShFyssg)]
	public void LoginAndLogout_CallLoginAndSwitchAccount (GAME_PLATFORM channel)
	{
		Assert.Equal ("HXLogin()\n", Channel.Run (channel, p => p.Login ()));
		// Logout is expected to reach the Java side as a switch-account call, not as a separate
		// logout method.
		Assert.Equal ("HXSwitchAccount()\n", Channel.Run (channel, p => p.Logout ()));
	}

	/// <summary>
	/// Role holds 11 values. QUICK logs the event at index 7 and sends indices 0-7. ABGQUICK logs
	/// all 11 joined by "  __  ___ " and sends 0-9. The other two send 0-7 with no log line.
	/// </summary>
	[Theory]
	[InlineData (GAME_PLATFORM.QUICK, "SubmitUserConfig:levelUp\nHXSubmitUserConfig(10001, Zhaoyun, 35, 3, S3, 1765700000, 1765710000, levelUp)\n")]
	[InlineData (GAME_PLATFORM.ABGQUICK, "SubmitUserConfig:10001  __  ___ Zhaoyun  __  ___ 35  __  ___ 3  __  ___ S3  __  ___ 1765700000  __  ___ 1765710000  __  ___ levelUp  __  ___ 520  __  ___ 4  __  ___ Shu\nHXSubmitUserConfig(10001, Zhaoyun, 35, 3, S3, 1765700000, 1765710000, levelUp, 520, 4)\n")]
	[InlineData (GAME_PLATFORM.QmAnB, "HXSubmitUserConfig(10001, Zhaoyun, 35, 3, S3, 1765700000, 1765710000, levelUp)\n")]
	[InlineData (GAME_PLATFORM.ShFyssg, "HXSubmitUserConfig(10001, Zhaoyun, 35, 3, S3, 1765700000, 1765710000, levelUp)\n")]
	public void SubmitUserConfig_SendsTheRoleValues (GAME_PLATFORM channel, string expected)
	{
		Assert.Equal (expected, Channel.Run (channel, p => p.SubmitUserConfig (Program.Role)));
	}

	/// <summary>
	/// Pay holds 17 values, and each row puts the channel's display name among them; where
	/// ChannelFacts has a row, that name is what GetPackageName returns. QUICK, ABGQUICK and QmAnB
	/// send indices 0-6, the name, then 7-13. ShFyssg sends 0-5, the name, 6-10, then 16 ahead of
	/// 11-13.
	/// </summary>
	[Theory]
	[InlineData (GAME_PLATFORM.QUICK, "pay\nHXPay(10001, 60, 60元宝, 150, 1, Zhaoyun, S3, 龙之纹章, sgdemo, notify, O0001, 3, custom, p12, p13)\n")]
	[InlineData (GAME_PLATFORM.ABGQUICK, "pay\nHXPay(10001, 60, 60元宝, 150, 1, Zhaoyun, S3, 龙之纹章, sgdemo, notify, O0001, 3, custom, p12, p13)\n")]
	[InlineData (GAME_PLATFORM.QmAnB, "HXPay(10001, 60, 60元宝, 150, 1, Zhaoyun, S3, 我的三国, sgdemo, notify, O0001, 3, custom, p12, p13)\n")]
	[InlineData (GAME_PLATFORM.ShFyssg, "HXPay(10001, 60, 60元宝, 150, 1, Zhaoyun, 水煮群雄-官方版, S3, sgdemo, notify, O0001, 3, p16, custom, p12, p13)\n")]
	public void Pay_SendsThePayValuesWithTheDisplayName (GAME_PLATFORM channel, string expected)
	{
		Assert.Equal (expected, Channel.Run (channel, p => p.Pay (Program.Pay)));
		// PlatformMgr.instance.platform is still the adapter that Run set, so this checks IsPaying
		// on the same object right after Pay.
		Assert.False (PlatformMgr.instance.platform.IsPaying ("150"));
	}

	[Theory]
	[InlineData (GAME_PLATFORM.QUICK)]
	[InlineData (GAME_PLATFORM.ABGQUICK)]
	[InlineData (GAME_PLATFORM.QmAnB)]
	[InlineData (GAME_PLATFORM.ShFyssg)]
	public void DownloadGame_SendsAddressAndVersion (GAME_PLATFORM channel)
	{
		// The third value is expected to be dropped, so only the address and version reach
		// DownLoadGame.
		Assert.Equal ("DownLoadGame(http://localhost/dl, 1.0.2)\n", Channel.Run (channel, p => p.DownloadGame ("http://localhost/dl", "1.0.2", "extra")));
	}

	/// <summary>
	/// The WX_APPID rows use the constant itself, so they follow any change to Setting. XGInit
	/// reaches Java only for QmAnB, and ShFyssg prints nothing at all. No row prints anything for
	/// the data-track calls or ShowUserCenter.
	/// </summary>
	[Theory]
	[InlineData (GAME_PLATFORM.QUICK, "WXInit(" + Setting.WX_APPID + ")\n")]
	[InlineData (GAME_PLATFORM.ABGQUICK, "WXInit(" + Setting.WX_APPID + ")\n")]
	[InlineData (GAME_PLATFORM.QmAnB, "WXInit(" + Setting.WX_APPID + ")\nXGInit(10001)\n")]
	[InlineData (GAME_PLATFORM.ShFyssg, "")]
	public void WechatPushAndDataTrack_StartWhatTheChannelHas (GAME_PLATFORM channel, string expected)
	{
		Assert.Equal (expected, Channel.Run (channel, p => {
			p.WechatInit ();
			p.XGInit ("10001");
			p.DataTrackInit ();
			p.DataTrackRegist ("10001", "3");
			p.DataTrackLogin ("10001", "3", 35);
			p.DataTrackPayStart ("T0001", "1", "CNY", 6f);
			p.DataTrackPaySuccess ("T0001", "1", "CNY", 6f);
			p.DataTrackStop ();
			p.ShowUserCenter (3, "10001");
		}));
	}

	[Theory]
	[InlineData (GAME_PLATFORM.QUICK, "龙之纹章", "com.draralix.hx.sgc", true, true)]
	[InlineData (GAME_PLATFORM.QmAnB, "我的三国", "com.draralix.qmanb.hx", false, true)]
	[InlineData (GAME_PLATFORM.ShFyssg, "水煮群雄-官方版", "szqxgfb.fenvelin", false, false)]
	public void ChannelFacts (GAME_PLATFORM channel, string packageName, string bundleId, bool googlePlay, bool showAccount)
	{
		PlatformBase platform = Channel.Set (channel);
		Assert.Equal (packageName, platform.GetPackageName ());
		Assert.Equal (bundleId, platform.GetBundleID ());
		Assert.Equal (googlePlay, platform.IsGooglePlay ());
		Assert.Equal (showAccount, platform.IsShowAccount ());
		// These Android rows expect empty IDFA and projmods strings, the same values that
		// PlatformBase's virtual members return.
		Assert.Equal (string.Empty, platform.GetPhoneIDFA ());
		Assert.Equal (string.Empty, platform.GetXCProjmods ());
	}
}
