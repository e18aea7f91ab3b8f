/*
 * Checks the iOS adapters in two ways. Example_MakesTheNativeCallsOfTheChannel runs the built
 * example in a child process, where Program's resolver loads ios/<adapter type name>.so for the
 * adapters' "__Internal" imports, and looks for the native calls' lines in its output. The other
 * two tests call adapter members in-process through Channel.Set and compare the values they
 * return.
 */
using Game_Platform;
using UnityEngine;
using Xunit;

public class IosTests
{
	/// <summary>
	/// One row a call layout of the native SDKs; in the expected lines {0} is Setting.NOTIFY_URL,
	/// {1} NOTIFY_URL1, {2} ABORDER_URL, {3} AUTO_LOGIN and {4} APPPAY_WAY. A null init means
	/// that the channel has nothing to start.
	/// </summary>
	[Theory]
	[InlineData (GAME_PLATFORM.SgCygkpzb, "APPSInit()", "APPSLogin()",
	             "APPSSubmitUserGameData(10001, Zhaoyun, 35, 3, S3, 1765700000, 1765710000, levelUp)",
	             "APPIsPaying(SGC_kpzb0_t1g60)", "APPSPay(10001, 3, sgdemo, 9, SGC_kpzb0_t1g60, 60, O0001)")]
	[InlineData (GAME_PLATFORM.SgCygsgzmjws, "APPSInit()", "APPSLogin()",
	             "APPSSubmitUserGameData(10001, Zhaoyun, 35, 3, S3, 1765700000, 1765710000, levelUp)",
	             "APPIsPaying(SGC_sgzmjws1_t1g60)", "APPSPay(10001, 3, sgdemo, 9, SGC_sgzmjws1_t1g60, 60, O0001)")]
	[InlineData (GAME_PLATFORM.SgCygmjsgz, "APPSInit()", "APPSLogin()",
	             "APPSSubmitUserGameData(10001, Zhaoyun, 35, 3, S3, 1765700000, 1765710000, levelUp)",
	             "APPIsPaying(SGC_xsg1_t1g60)", "APPSPay(10001, 3, sgdemo, 9, SGC_xsg1_t1g60, 60, O0001)")]
	[InlineData (GAME_PLATFORM.SgCygsgztfzj, "APPSInit()", "APPSLogin()",
	             "APPSSubmitUserGameData(10001, Zhaoyun, 35, 3, S3, 1765700000, 1765710000, levelUp)",
	             "APPIsPaying(SGC_mb6_t1g60)", "APPSPay(10001, 3, sgdemo, 9, SGC_mb6_t1g60, 60, O0001)")]
	[InlineData (GAME_PLATFORM.AqXxsgzz, null, "APPSLogin(sgdemo, {1}, {2}, {3})",
	             "APPSSubmitUserGameData(10001, Zhaoyun, 3, S3, 35, 4, levelUp, 1765700000)",
	             "APPIsPaying(SGC_sgdemo_t1g60)", "APPSPay({4}, SGC_sgdemo_t1g60, 9, {0}, 60, O0001, {1}, 60元宝)")]
	[InlineData (GAME_PLATFORM.CxQmsg, "APPSInit(, , )", "APPSLogin(sgdemo, {1}, {2}, {3})",
	             "APPSSubmitUserGameData(10001, Zhaoyun, 3, S3, 35, 4, levelUp, 1765700000)",
	             "APPIsPaying(SGC_sgdemo_t1g60)", "APPSPay({4}, SGC_sgdemo_t1g60, 9, {0}, 60, O0001, {1})")]
	[InlineData (GAME_PLATFORM.EjCjsg, null, "APPSLogin(sgdemo, {1}, {2}, {3})",
	             "APPSSubmitUserGameData(10001, Zhaoyun, 3, S3, 35, 4, levelUp)",
	             "APPIsPaying(SGC_sgdemo_t1g60)", "APPSPay({4}, SGC_sgdemo_t1g60, 9, {0}, 60, O0001, {1})")]
	[InlineData (GAME_PLATFORM.HMIOSA, "APPSInit(YOUR_APP_ID, YOUR_APP_KEY)", "APPSLogin(sgdemo, {1}, {2}, {3})",
	             "APPSSubmitUserGameData(10001, Zhaoyun, 3, S3, 35, 4, levelUp)",
	             "APPIsPaying(SGC_sgdemo_t1g60)", "APPSPay({4}, SGC_sgdemo_t1g60, 9, {0}, 60, O0001, {1})")]
	[InlineData (GAME_PLATFORM.QWIOSA, null, "APPSLogin(sgdemo, {1}, {2}, {3})",
	             "APPSSubmitUserGameData(10001, Zhaoyun, 3, S3, 35, 4, levelUp, 1765700000)",
	             "APPIsPaying(SGC_sgdemo_t1g60)", "APPSPay(SGC_sgdemo_t1g60, 9, {0}, 60, O0001, {1}, 60元宝)")]
	[InlineData (GAME_PLATFORM.SfSgdld, "APPSInit(, , )", "APPSLogin(sgdemo, {1}, {2}, {3})",
	             "APPSSubmitUserGameData(10001, Zhaoyun, 3, S3, 35, 4, levelUp, 1765700000)",
	             "APPIsPaying(SGC_sgdemo_t1g60)", "APPSPay({4}, SGC_sgdemo_t1g60, 9, {0}, 60, O0001, {1}, 60元宝)")]
	public void Example_MakesTheNativeCallsOfTheChannel (GAME_PLATFORM channel, string init, string login, string submit, string isPaying, string pay)
	{
		// RunExample also asserts exit code 0, which Program returns only after its whole call
		// sequence; an unknown channel name or a null adapter makes it return 1. The four SgCyg
		// rows expect fixed store ids, while the other rows expect ids built around sgdemo, the
		// PackageName that Program stores before choosing the adapter.
		string output = Channel.RunExample (channel);

		// A null init expects no APPSInit text anywhere in the output, not merely a different
		// argument list.
		if (init == null)
			Assert.DoesNotContain ("APPSInit", output);
		else
			Assert.Contains (init + "\n", output);
		// Each expected line gets the Setting values through string.Format plus a trailing \n, so
		// it must match up to the end of a line. {3} becomes "False" through bool formatting, and
		// lines without placeholders pass through unchanged. Contains does not check order, so
		// these lines may appear in any sequence.
		foreach (string line in new[] { login, submit, isPaying, "IsPaying: False", pay,
		                                "GetPhoneIDFA: 00000000-0000-0000-0000-000000000000",
		                                "APPSDownloadGame(http://localhost/download/sgdemo)", "APPSLogout()" })
			Assert.Contains (string.Format (line, Setting.NOTIFY_URL, Setting.NOTIFY_URL1, Setting.ABORDER_URL,
			                                Setting.AUTO_LOGIN, Setting.APPPAY_WAY) + "\n", output);
	}

	/// <summary>
	/// GetPayInfo returns storeId|n|name, and the Example rows expect the same id and middle field
	/// in APPSPay: SGC_kpzb0_t1g60 and 9 for SgCygkpzb, for example. An unmapped product, 999 on
	/// CxQmsg, yields an empty string.
	/// </summary>
	[Theory]
	[InlineData (GAME_PLATFORM.AqXxsgzz, "259", "SGC_sgdemo_dbqbc12|21|至尊12元礼包")]
	[InlineData (GAME_PLATFORM.CxQmsg, "999", "")]
	[InlineData (GAME_PLATFORM.SgCygkpzb, "150", "SGC_kpzb0_t1g60|9|60元宝")]
	[InlineData (GAME_PLATFORM.SgCygsgzmjws, "150", "SGC_sgzmjws1_t1g60|9|60元宝")]
	[InlineData (GAME_PLATFORM.SgCygmjsgz, "150", "SGC_xsg1_t1g60|9|60元宝")]
	[InlineData (GAME_PLATFORM.SgCygsgztfzj, "150", "SGC_mb6_t1g60|9|60元宝")]
	public void GetPayInfo_MapsTheGameProductToTheStoreProduct (GAME_PLATFORM channel, string productId, string expected)
	{
		// GetPayInfo is not a PlatformBase member, so the call goes through dynamic and binds to
		// the adapter's own method at run time. A channel without that method would fail here with
		// a binder exception.
		Assert.Equal (expected, ((dynamic)Channel.Set (channel)).GetPayInfo (productId, "sgdemo"));
	}

	[Theory]
	[InlineData (GAME_PLATFORM.AqXxsgzz, "asfa", "", false, "AQIOS")]
	[InlineData (GAME_PLATFORM.HMIOSA, "asfa", "", true, "HMIOS")]
	[InlineData (GAME_PLATFORM.SgCygkpzb, "三国志卡牌争霸", "com.kpzb1.kpzb1", false, "JTIOS")]
	public void ChannelFactsAndXcodeMods (GAME_PLATFORM channel, string packageName, string bundleId, bool showAccount, string mods)
	{
		PlatformBase platform = Channel.Set (channel);
		Assert.Equal (packageName, platform.GetPackageName ());
		Assert.Equal (bundleId, platform.GetBundleID ());
		// No iOS row here expects Google Play.
		Assert.False (platform.IsGooglePlay ());
		// Of these rows, only HMIOSA expects the account entry to be shown.
		Assert.Equal (showAccount, platform.IsShowAccount ());
		Assert.Equal (Application.dataPath + "/Editor/XUPorter/Mods/" + mods + ".projmods", platform.GetXCProjmods ());
	}
}
