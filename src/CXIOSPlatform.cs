/*
 * Forwards the shared platform calls to native iOS functions linked into the app: init, login,
 * role-data reporting, logout, pending-purchase checks, purchases, downloads and the advertising
 * ID. Purchases and pending checks first map a game product ID to a store string with GetPayInfo
 * and split it on '|'. Both read PlatformMgr.instance.packageName each time they are called. Init
 * passes empty strings to the native initializer. ShowUserCenter and WechatInit do nothing.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace Game_Platform
{
	public class CXIOSPlatform : PlatformBase
	{
		/// <summary>
		/// The externs are resolved from symbols linked into the iOS app binary ("__Internal");
		/// they only work in an iOS build.
		/// </summary>
		[DllImport("__Internal")]
		private static extern void APPSInit (string appid, string appkey, string appscheme);
        
		[DllImport("__Internal")]
		private static extern void APPSLogin (string packagename, string appPayUrl, string aborder_url, string auto_login);
        
		[DllImport("__Internal")]
		private static extern void APPSSubmitUserGameData (string roleID, string roleName, string serverID, string serverName, string level, string vipLevel, string behavior, string registerTime);
        
		[DllImport("__Internal")]
		private static extern void APPSLogout ();
        
		[DllImport("__Internal")]
		private static extern bool APPIsPaying (string productID);
        
		[DllImport("__Internal")]
		private static extern void APPSPay (string payway, string appProductID, string abProductID, string abNotifyurl, int price, string order, string iosNotifyurl);

		#region pay
        
		[DllImport("__Internal")]
		private static extern void APPSDownloadGame (string downloadurl);
        
		[DllImport("__Internal")]
		private static extern string iOSgetIDFA ();

		#endregion
		public CXIOSPlatform ()
		{
		}
		/// <summary>
		/// 初始化SDK
		/// </summary>
		public override void Init ()
		{
			string appid = string.Empty;
			string appkey = string.Empty;
			string appscheme = string.Empty;
			
			// All three arguments are empty strings when they reach the native initializer.
			APPSInit (appid, appkey, appscheme);
		}

		/// <summary>
		/// SDK授权
		/// </summary>
		public override void Login ()
		{
			// Uses the current manager package name, not GetPackageName, along with the URLs and
			// auto-login flag from Setting.
			APPSLogin (PlatformMgr.instance.packageName, Setting.NOTIFY_URL1, Setting.ABORDER_URL, Setting.AUTO_LOGIN.ToString ());
		}

		/// <summary>
		/// 上报角色数据
		/// </summary>
		public override void SubmitUserConfig (params object[] paramList)
		{
			// Arrays shorter than 10 are dropped without notice.
			if (paramList.Length < 10)
				return;
			
			// Native order is role id [0], role name [1], server id [3], server name [4], level
			// [2], VIP level [9], behavior [7], register time [5]. Indexes 6 and 8 are skipped. A
			// null entry among these throws on ToString.
			APPSSubmitUserGameData (paramList [0].ToString (), paramList [1].ToString (), paramList [3].ToString (), paramList [4].ToString (), paramList [2].ToString (), paramList [9].ToString (), paramList [7].ToString (), paramList [5].ToString ());
		}
		/// <summary>
		/// 登出程序，退出游戏
		/// </summary>
		public override void Logout ()
		{
			APPSLogout ();
		}
		/// 支付检测
		/// <summary>
		/// productid
		/// </summary>
		public override bool IsPaying (string productId)
		{
			// A product id not in GetPayInfo's table gives an empty info string, and the native
			// check then receives an empty first field.
			string info = GetPayInfo (productId, PlatformMgr.instance.packageName);
			
			string[] data = info.Split ('|');
			
			// For product "152" and package "xy", the native side is asked about "SGC_xy_t15g980".
			return (APPIsPaying (data [0]));
		}
		/// 支付
		/// <summary>
		/// 参数：0（游戏角色ID），1（支付金额），2（支付描述）3（productid）,4（支付方式：1、支付宝 2、微信
		/// ）5（游戏角色姓名），6（服务器区名），7（包名），	8（通知地址）9（md5 校验码），10（透传参数，发货后返回改字段），11（游戏自定义字段，非必填）12 ， 13 ，14
		/// </summary>
		public override void Pay (params object[] paramList)
		{
			// Needs at least 14 entries even though only indexes 1, 3 and 9 are read.
			if (paramList.Length < 14)
				return;
			
			// paramList[3] must already be a string; the cast throws InvalidCastException on any
			// other type.
			string info = GetPayInfo ((string)paramList [3], PlatformMgr.instance.packageName);
			string[] data = info.Split ('|');
			// data[0] is the store product string and data[1] its sequence number. The amount is
			// unboxed from paramList[1] and must be an int; the order comes from paramList[9]. An
			// unmapped product gives a one-element data array, so data[1] throws.
			APPSPay (Setting.APPPAY_WAY,
                data [0],
                                                                                                                    data [1],
                                                                                                                    Setting.NOTIFY_URL,
				(int)paramList [1],
				(string)paramList [9],
				Setting.NOTIFY_URL1
			);
		}
		
		public string GetABPayNotifyrul (string packageName)
		{

			// Returns an empty string whatever packageName holds.
			return string.Empty;
		}
		
		public string GetPayInfo (string productid, string packageName)
		{
			// Known ids produce "SGC_{package}_{code}|{sequence}|{label}", with sequences 1 to 21.
			// For example, "150" with package "xy" gives "SGC_xy_t1g60|9|60元宝". Any other id falls
			// through to the empty string.
			switch (productid)
			{
				case "101":
					return String.Format ("SGC_{0}_m1t4g250|1|超值月卡", packageName);
				case "102":
					return String.Format ("SGC_{0}_m1t10g680|2|至尊月卡", packageName);
				case "103":
					return String.Format ("SGC_{0}_m1t30g1980|3|永久月卡", packageName);
				case "155":
					return String.Format ("SGC_{0}_t60g6480|4|6480元宝", packageName);
				case "154":
					return String.Format ("SGC_{0}_t50g3280|5|3280元宝", packageName);
				case "153":
					return String.Format ("SGC_{0}_t30g1980|6|1980元宝", packageName);
				case "152":
					return String.Format ("SGC_{0}_t15g980|7|980元宝", packageName);
				case "151":
					return String.Format ("SGC_{0}_t5g300|8|300元宝", packageName);
				case "150":
					return String.Format ("SGC_{0}_t1g60|9|60元宝", packageName);
				case "201":
					return String.Format ("SGC_{0}_ttlb1|10|1元礼包", packageName);
				case "202":
					return String.Format ("SGC_{0}_ttlb3|11|3元礼包", packageName);
				case "203":
					return String.Format ("SGC_{0}_ttlb6|12|6元礼包", packageName);
				case "251":
					return String.Format ("SGC_{0}_dbqba1|13|神秘1元礼包", packageName);
				case "252":
					return String.Format ("SGC_{0}_dbqba3|14|神秘3元礼包", packageName);
				case "253":
					return String.Format ("SGC_{0}_dbqba6|15|神秘6元礼包", packageName);
				case "254":
					return String.Format ("SGC_{0}_dbqbb3|16|华丽3元礼包", packageName);
				case "255":
					return String.Format ("SGC_{0}_dbqbb6|17|华丽6元礼包", packageName);
				case "256":
					return String.Format ("SGC_{0}_dbqbb8|18|华丽8元礼包", packageName);
				case "257":
					return String.Format ("SGC_{0}_dbqbc6|19|至尊6元礼包", packageName);
				case "258":
					return String.Format ("SGC_{0}_dbqbc8|20|至尊8元礼包", packageName);
				case "259":
					return String.Format ("SGC_{0}_dbqbc12|21|至尊12元礼包", packageName);
			}
			
			return String.Empty;
		}
		
		public override void DownloadGame (params object[] paramList)
		{
			if (paramList.Length < 2)
				return;
			
			// Only paramList[0] is sent as the download URL; the second required entry is not
			// forwarded.
			APPSDownloadGame (paramList [0].ToString ());
		}

		public override string GetPhoneIDFA ()
		{
			return iOSgetIDFA ();
		}

		public override  string GetPackageName ()
		{
			// Fixed text, independent of the PlatformMgr package name used in store ids.
			return ("asfa");
		}

		public override string GetBundleID ()
		{
			return string.Empty;
		}

		public override void ShowUserCenter (int serverId, string roleId)
		{
			
		}

		public override void WechatInit ()
		{
		}

		public override string  GetXCProjmods()
		{
			// Builds the mod file path under the project's Assets folder.
			return (Application.dataPath + "/Editor/XUPorter/Mods/CXIOS.projmods");
		}
	}
}
