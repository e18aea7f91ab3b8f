/*
 * Routes the shared PlatformBase operations to externs of the iOS player, mostly one call per
 * override with arguments passed unchanged. Purchases are the exception: IsPaying and Pay look up
 * a fixed "id|index|name" entry through GetPayInfo and split it on '|' before calling native code.
 * Methods taking params arrays read set positions and quietly do nothing when too few values
 * arrive.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;


namespace  Game_Platform
{  
    public class MengZhanSanguoPlatform : PlatformBase
    {  
        /// <summary>
        /// These resolve against functions compiled into the same iOS binary ("__Internal"), not a
        /// separate library.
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
        private static extern bool APPIsPaying(string productID);
        [DllImport("__Internal")]
        private static extern void APPSPay(string platformUid, string serverId, string gameUid, string payContent, string appProductID, int price, string order);
        [DllImport("__Internal")]
        private static extern void APPSDownloadGame(string downloadurl);
        [DllImport("__Internal")]
	    static extern string iOSgetIDFA(); 


	    public override void Init()
	    {
		    APPSInit();
	    }

	    public override void Login()
	    {
		    APPSLogin();
	    }

	    /// <summary>
	    /// The eight values are converted with ToString in the extern's parameter order; a shorter
	    /// array is skipped silently, while a null element throws.
	    /// </summary>
	    public override void SubmitUserConfig(params object[] paramList)
	    {
		    if (paramList.Length < 8)
		    {
			    return;
		    }
		    APPSSubmitUserGameData(paramList[0].ToString(), paramList[1].ToString(), paramList[2].ToString(), paramList[3].ToString(), paramList[4].ToString(), paramList[5].ToString(), paramList[6].ToString(), paramList[7].ToString());
	    }

	    public override void Logout()
	    {
		    APPSLogout();
	    }

	    public override bool IsPaying(string productId)
	    {
		    // The package name given here has no effect because GetPayInfo replaces it. For "152"
		    // the native side is asked about "SGC_xsg1_t15g980"; an unlisted id sends "".
		    string payInfo = GetPayInfo(productId, PlatformMgr.instance.packageName);
		    string[] token = payInfo.Split('|');
		    return APPIsPaying(token[0]);
	    }
	    public override void Pay(params object[] paramList)
	    {
		    // Although fourteen entries are demanded, only indices 0, 1, 3, 7, 9 and 10 are used,
		    // and index 1 has to be a boxed int.
		    if (paramList.Length < 14)
		    {
			    return;
		    }
		    string payInfo = GetPayInfo((string)paramList[3], PlatformMgr.instance.packageName);
		    string[] token = payInfo.Split('|');
		    // The index segment is passed as payContent and the store id as appProductID, so "102"
		    // gives "2" and "SGC_xsg1_m1t10g680". For an unlisted id the split yields a single
		    // empty element, and token[1] throws IndexOutOfRangeException.
		    APPSPay((string)paramList[0], (string)paramList[10], (string)paramList[7], token[1], token[0], (int)paramList[1], (string)paramList[9]);
	    }   

	    
	    public string GetABPayNotifyrul(string packageName)
	    {
            return string.Empty;
	    }
	    /// <summary>
	    /// The listed ids map to indices 1 through 21 in case order; anything else returns
	    /// string.Empty.
	    /// </summary>
	    public string GetPayInfo(string productid, string packageName)
	    {
		    // Overwriting the parameter fixes the prefix regardless of what is passed in.
		    packageName = "xsg1";
		    switch (productid)
		    {
			    case "101":return string.Format("SGC_{0}_m1t4g250|1|超值月卡", packageName);  
			    case "102":return string.Format("SGC_{0}_m1t10g680|2|至尊月卡", packageName);  
			    case "103":return string.Format("SGC_{0}_m1t30g1980|3|永久月卡", packageName);  		
			    case "155":return string.Format("SGC_{0}_t60g6480|4|6480元宝", packageName);  
			    case "154":return string.Format("SGC_{0}_t50g3280|5|3280元宝", packageName);  
			    case "153":return string.Format("SGC_{0}_t30g1980|6|1980元宝", packageName);  
			    case "152":return string.Format("SGC_{0}_t15g980|7|980元宝", packageName);  
			    case "151":return string.Format("SGC_{0}_t5g300|8|300元宝", packageName);  
			    case "150":return string.Format("SGC_{0}_t1g60|9|60元宝", packageName);  			
			    case "201":return string.Format("SGC_{0}_ttlb1|10|1元礼包", packageName);  
			    case "202":return string.Format("SGC_{0}_ttlb3|11|3元礼包", packageName);  
			    case "203":return string.Format("SGC_{0}_ttlb6|12|6元礼包", packageName);  
			    case "251":return string.Format("SGC_{0}_dbqba1|13|神秘1元礼包", packageName);  
			    case "252":return string.Format("SGC_{0}_dbqba3|14|神秘3元礼包", packageName);  
			    case "253":return string.Format("SGC_{0}_dbqba6|15|神秘6元礼包", packageName);  
			    case "254":return string.Format("SGC_{0}_dbqbb3|16|华丽3元礼包", packageName);  
			    case "255":return string.Format("SGC_{0}_dbqbb6|17|华丽6元礼包", packageName);  
			    case "256":return string.Format("SGC_{0}_dbqbb8|18|华丽8元礼包", packageName);  
			    case "257":return string.Format("SGC_{0}_dbqbc6|19|至尊6元礼包", packageName);  
			    case "258":return string.Format("SGC_{0}_dbqbc8|20|至尊8元礼包", packageName);  
			    case "259":return string.Format("SGC_{0}_dbqbc12|21|至尊12元礼包", packageName);  
		    }
            return string.Empty;
	    }

	    public override void DownloadGame(params object[] paramList)
	    {
		    // Only the first entry reaches native code, yet at least two are required.
		    if (paramList.Length < 2)
		    {
			    return;
		    }
		    APPSDownloadGame(paramList[0].ToString());
	    }

	    public override string GetPhoneIDFA()
	    { 
		    return iOSgetIDFA();
	    }

	    public override string GetPackageName()
	    {
		    return "萌战三国志";
	    }

	    public override string GetBundleID()
	    {
		    return "com.xsg1.xsg1";
	    }

	    public override void ShowUserCenter(int serverId, string roleId)
	    {
		    
	    }

        public override void WechatInit()
        {

        }
		
	    public override string GetXCProjmods()
	    {
		    // Under the editor Application.dataPath is the Assets folder, so the projmods file
		    // sits under Assets/Editor.
		    return Application.dataPath + "/Editor/XUPorter/Mods/JTIOS.projmods";
	    }

	    public override bool IsShowAccount()
	    {
		    return false;
	    }
    }
   
}
