/*
 * Implements the platform interface for an iOS build by calling native functions linked into the
 * app. Login sends the package name and several Setting values; purchases go through GetPayInfo,
 * whose '|'-separated record supplies both product ids for APPSPay. The package part of those ids
 * comes from PlatformMgr through the packageName property, while GetPackageName and GetBundleID
 * here return empty strings.
 */
using UnityEngine;
using System.Runtime.InteropServices;

namespace Game_Platform
{
public class QWIOSPlatform : PlatformBase
{
	[DllImport("__Internal")]
	private static extern void APPSInit(string gameID,string gameName, string gameAppID, string promoteID, string promoteAccount, string trackKey);
	[DllImport("__Internal")]
    private static extern void APPSLogin(string packagename, string appPayUrl, string aborder_url, string auto_login);
	[DllImport("__Internal")]
	private static extern void APPSSubmitUserGameData(string roleID,string roleName,string serverID,string serverName,string level,string vipLevel,string behavior,string registTime);

	[DllImport("__Internal")]
	private static extern void APPSLogout();

	[DllImport("__Internal")]
	private static extern bool APPIsPaying (string productID);

    /// <summary>
    /// The first two parameters take the first and second GetPayInfo fields; both notify addresses
    /// come from Setting.
    /// </summary>
    [DllImport("__Internal")]
    private static extern void APPSPay(string appProductID, string abProductID, string abNotifyurl, int price, string order, string iosNotifyurl, string payContent);
	
	[DllImport("__Internal")]
	private static extern void APPSDownloadGame(string downloadurl);
	
	[DllImport("__Internal")]
	private static extern string iOSgetIDFA();
	
	
	/// <summary>
	/// Used as the package part of store product ids: the package name from PlatformMgr.
	/// </summary>
	private string packageName { get { return PlatformMgr.instance.packageName; } }
	public QWIOSPlatform()
	{
		
	}
	
	/// <summary>
	/// No native call is made at Init, so on this platform the first native call comes from Login.
	/// </summary>
	public override void Init()
	{
	}
	
	public override void Login()
	{
        // The native interface takes only strings, so the auto-login setting is converted with
        // ToString before the call.
        APPSLogin(PlatformMgr.instance.packageName, Setting.NOTIFY_URL1, Setting.ABORDER_URL, Setting.AUTO_LOGIN.ToString());
	}
	
    public override void SubmitUserConfig(params object[] paramList)
    {
        // Ten values are required because element 9 is read below.
        if (paramList.Length < 10)
            return;
        // Values are reordered: 0 and 1 as role id and name, 3 and 4 as server id and name, 2 as
        // level, 9 as VIP level, 7 as behavior and 5 as register time.
        APPSSubmitUserGameData(paramList [0].ToString (), paramList [1].ToString (), paramList [3].ToString (), paramList [4].ToString (), paramList [2].ToString (), paramList [9].ToString (), paramList [7].ToString (), paramList [5].ToString ());
    }
	
	public override void Logout()
	{
		APPSLogout();
	}

	public override bool IsPaying(string productId)
	{
		// An unlisted id gives an empty record, which splits into a single empty element, so the
		// native check receives an empty id.
		string str=GetPayInfo(productId,packageName);
		string[] strArr=str.Split('|');
		return APPIsPaying(strArr[0]);
	}

    public override void Pay(params object[] paramList)
    {
        if (paramList.Length < 14)
            return;
        // The game product id is read from element 3. With package name "abc" and id "150",
        // strArr[0] is "SGC_abc_t1g60" and strArr[1] is "9".
        string str = GetPayInfo((string)paramList[3], packageName);
        string[] strArr = str.Split('|');
        // Price is unboxed from element 1 and must be a boxed int; element 9 supplies the order
        // and element 2 the pay content. Pay relies on the id being listed, because it reads the
        // second field.
        APPSPay(strArr[0], strArr[1], Setting.NOTIFY_URL, (int)paramList[1], (string)paramList[9], Setting.NOTIFY_URL1, (string)paramList[2]);
    }

    public string GetABPayNotifyrul(string packageName)
    {
        return string.Empty;
    }

    /// <summary>
    /// Unlike the first iOS class, the packageName argument is used as passed, so the caller
    /// decides the package part of the store id.
    /// </summary>
    public string GetPayInfo(string productid, string packageName)
    {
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
        // Ids not matched by any case fall through to an empty string.
        return string.Empty;
    }
	
	public override void DownloadGame(params object[] paramList)
	{
		// Two values are required, though only the first is converted and sent to the native
		// download function.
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
		return string.Empty;
	}

	public override bool IsShowAccount()
	{
		return false;
	}
	
	public override string GetBundleID()
	{
		return string.Empty;
	}

	public override void ShowUserCenter(int serverId, string roleId)
	{

	}

	public override void WechatInit()
	{
	}

	public override string GetXCProjmods ()
	{
		// The path is built from Application.dataPath and points at this build's project-mod file.
		return Application.dataPath + "/Editor/XUPorter/Mods/QWIOS.projmods";
	}
}
}
