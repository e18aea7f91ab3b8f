/*
 * Implements the platform interface for an iOS build by forwarding init, login, logout, user-data
 * reporting, purchases and downloads to native functions linked into the app through
 * DllImport("__Internal"). Purchase calls first pass through GetPayInfo, which turns a game
 * product id into a pipe-separated record. IsPaying and Pay split that record and hand its fields
 * to the native side. The remaining members return fixed values or do nothing, so callers get
 * constant package, bundle and project-mod answers from this class.
 */
using UnityEngine;
using System.Runtime.InteropServices;

namespace Game_Platform
{
public class CardBattleIosPlatform : PlatformBase
{
	/// <summary>
	/// Each extern is resolved against the app's own binary, so a native function with this exact
	/// name and signature must be present in the iOS build.
	/// </summary>
	[DllImport("__Internal")]
    private static extern void APPSInit();
	[DllImport("__Internal")]
    private static extern void APPSLogin();
	[DllImport("__Internal")]
    private static extern void APPSSubmitUserGameData(string roleID, string roleName, string roleLevel, string serverId, string serverName, string registerTime, string currentTime, string type);

	[DllImport("__Internal")]
	private static extern void APPSLogout();

	[DllImport("__Internal")]
	private static extern bool APPIsPaying (string productID);

	[DllImport("__Internal")]
	private static extern void APPSPay (string platformUid, string serverId, string gameUid, string payContent, string appProductID, int price, string order);
	
	[DllImport("__Internal")]
	private static extern void APPSDownloadGame(string downloadurl);
	
	[DllImport("__Internal")]
	private static extern string iOSgetIDFA();
	
	
	public CardBattleIosPlatform()
	{
		
	}
	
	public override void Init()
	{
        APPSInit();
	}
	
	public override void Login()
	{
        APPSLogin();
	}
	
	public override void SubmitUserConfig(params object[] paramList)
	{
		// All eight values are converted with ToString and passed in the order received; a list
		// shorter than eight is dropped without any call.
		if (paramList.Length < 8)
			return;
		APPSSubmitUserGameData (paramList [0].ToString (), paramList [1].ToString (), paramList [2].ToString (), paramList [3].ToString (), paramList [4].ToString (), paramList [5].ToString (), paramList [6].ToString (), paramList [7].ToString ());
	}
	
	public override void Logout()
	{
		APPSLogout();
	}
	
	public override bool IsPaying(string productId)
	{
		// Only the first field, the store product id, is checked. An id that GetPayInfo does not
		// list yields an empty string, which Split turns into a single empty element, so the
		// native check then receives an empty id.
		string str=GetPayInfo(productId, PlatformMgr.instance.packageName);
		string[] strArr=str.Split('|');
		return APPIsPaying(strArr[0]);
	}
	
	public override void Pay(params object[] paramList)
	{
		if (paramList.Length < 14)
			return;
		// The game product id is read from element 3. For "101", the first field of the record
		// becomes appProductID and the second field, "1", becomes payContent.
		string str = GetPayInfo((string)paramList [3], PlatformMgr.instance.packageName);
		string[] strArr = str.Split ('|');
		// Native argument order is element 0, then element 10 as server id, element 7 as game uid,
		// the two GetPayInfo fields, element 1 as price and element 9 as order. Price is unboxed
		// with (int), so element 1 must be a boxed int; the string casts need strings or null.
		APPSPay((string)paramList [0], (string)paramList [10], (string)paramList [7], strArr [1], strArr [0], (int)paramList [1], (string)paramList [9]);
	}
	
	public string GetABPayNotifyrul(string packageName)
	{
		return string.Empty;
	}
	
	/// <summary>
	/// Maps a game product id to a record of three '|'-separated fields: a store product id that
	/// embeds the package part, a running index and a display label. IsPaying and Pay depend on
	/// this field order.
	/// </summary>
	public string GetPayInfo(string productid, string packageName)
	{
        // The incoming argument is overwritten here, so every store id carries this fixed package
        // part whatever the caller passes. Example: "101" gives first field "SGC_kpzb0_m1t4g250".
        packageName = "kpzb0";
		switch (productid)
		{
		case "101":
			return string.Format("SGC_{0}_m1t4g250|1|超值月卡", packageName);
		case "102":
			return string.Format("SGC_{0}_m1t10g680|2|至尊月卡", packageName);
		case "103":
			return string.Format("SGC_{0}_m1t30g1980|3|永久月卡", packageName);
		case "155":
			return string.Format("SGC_{0}_t60g6480|4|6480元宝", packageName);
		case "154":
			return string.Format("SGC_{0}_t50g3280|5|3280元宝", packageName);
		case "153":
			return string.Format("SGC_{0}_t30g1980|6|1980元宝", packageName);
		case "152":
			return string.Format("SGC_{0}_t15g980|7|980元宝", packageName);
		case "151":
			return string.Format("SGC_{0}_t5g300|8|300元宝", packageName);
		case "150":
			return string.Format("SGC_{0}_t1g60|9|60元宝", packageName);
		case "201":
			return string.Format("SGC_{0}_ttlb1|10|1元礼包", packageName);
        case "202":
                return string.Format("SGC_{0}_ttlb3|11|3元礼包", packageName);
        case "203":
            return string.Format("SGC_{0}_ttlb6|12|6元礼包", packageName);
        case "251":
            return string.Format("SGC_{0}_dbqba1|13|神秘1元礼包", packageName);
        case "252":
            return string.Format("SGC_{0}_dbqba3|14|神秘3元礼包", packageName);
        case "253":
            return string.Format("SGC_{0}_dbqba6|15|神秘6元礼包", packageName);
        case "254":
            return string.Format("SGC_{0}_dbqbb3|16|华丽3元礼包", packageName);
        case "255":
            return string.Format("SGC_{0}_dbqbb6|17|华丽6元礼包", packageName);
        case "256":
            return string.Format("SGC_{0}_dbqbb8|18|华丽8元礼包", packageName);
        case "257":
            return string.Format("SGC_{0}_dbqbc6|19|至尊6元礼包", packageName);
        case "258":
            return string.Format("SGC_{0}_dbqbc8|20|至尊8元礼包", packageName);
        case "259":
            return string.Format("SGC_{0}_dbqbc12|21|至尊12元礼包", packageName);
		}
		// Unlisted ids return an empty string instead of throwing. Pay reads the second field, so
		// it relies on the id being one of the cases above.
		return string.Empty;
	}
	
	public override void DownloadGame(params object[] paramList)
	{
		// Two values are required, but only the first is converted to a string and passed to the
		// native download call.
		if (paramList.Length < 2)
			return;
		APPSDownloadGame(paramList[0].ToString());
	}
	
	public override string GetPhoneIDFA()
	{
		return iOSgetIDFA();
	}

	public override string GetPackageName()
	{
        return "三国志卡牌争霸";
	}
	
	public override string GetBundleID()
	{
        return "com.kpzb1.kpzb1";
	}

	public override void ShowUserCenter(int serverId, string roleId)
	{

	}

	public override void WechatInit()
	{
	}

	public override string GetXCProjmods ()
	{
		// Builds the path from Application.dataPath, the project's Assets folder, down to this
		// build's project-mod file.
		return Application.dataPath + "/Editor/XUPorter/Mods/JTIOS.projmods";
	}
	
	public override bool IsShowAccount ()
	{
				return false;
		}
}
}
