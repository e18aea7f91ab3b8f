/*
 * Connects the shared platform calls to an Android SDK by sending each one through
 * AndroidSDKHelper.FuncCall as a function name with positional arguments. Init, Login, Logout,
 * Pay, SubmitUserConfig, DownloadGame and WechatInit each send one fixed name. The methods that
 * read argument arrays check the count first and return without calling anything when it is too
 * short. The package name and bundle ID are fixed strings, and the class always reports itself as
 * Google Play.
 */
using UnityEngine;

namespace Game_Platform
{
	public class ABGQUICKPlatform : PlatformBase
	{
		public ABGQUICKPlatform ()
		{
		}
		/// <summary>
		/// 初始化SDK
		/// </summary>
		public override void Init()
		{
			// Sends the "HXInit" call with no arguments; no other method here depends on it having
			// run.
			AndroidSDKHelper.FuncCall("HXInit");
		}
		/// <summary>
		/// SDK授权
		/// </summary>
		public  override void Login()
		{
			AndroidSDKHelper.FuncCall("HXLogin");
		}
		/// <summary>
		/// 登出程序，退出游戏
		/// </summary>
		public  override void Logout()
		{
			// Logout sends the SDK's account-switch call, not a separate logout call.
			AndroidSDKHelper.FuncCall("HXSwitchAccount");
		}
		/// 用户中心
		/// <summary>
		/// </summary>
		/// <param name="serverId">服务器id</param>
		/// <param name="roleId">角色id</param>
		public  override void ShowUserCenter(int serverId, string roleId)
		{
	
		}
		/// 支付
		/// <summary>
		/// 参数：0（游戏角色ID），1（支付金额），2（支付描述）3（productid）,4（支付方式：1、支付宝 2、微信
		/// ）5（游戏角色姓名），6（服务器区名），7（包名），	8（通知地址）9（md5 校验码），10（透传参数，发货后返回改字段），11（游戏自定义字段，非必填）12 ， 13 ，14
		/// </summary>
		public  override void Pay(params object[] paramList)
		{
			// A call with fewer than 14 entries returns silently, so nothing reaches the SDK and
			// the caller gets no error.
			if (paramList.Length < 14)
				return;
			Debug.Log("pay");
			// Sends 15 arguments: paramList[0..6] unchanged, then GetPackageName() as the eighth,
			// then paramList[7..13]. Every caller entry from index 7 on therefore lands one
			// position later on the SDK side. For example, paramList[7] becomes the ninth
			// argument.
			AndroidSDKHelper.FuncCall("HXPay",
								paramList [0],
								paramList [1], 
								paramList [2],
								paramList [3],
								paramList [4],
								paramList [5],
								paramList [6],
				                                                GetPackageName(),
								                                paramList [7],
								                                paramList [8],
								                                paramList [9],
								                                paramList [10],
								                                paramList [11],
                                                                paramList [12],
								                                paramList [13]
			);	
	
		}

		public  override void SubmitUserConfig(params object[] paramList)
		{
			// Needs 11 entries. All 11 are logged, but only paramList[0..9] are forwarded, so
			// index 10 never reaches the SDK.
			if (paramList.Length < 11)
				return;
			Debug.Log("SubmitUserConfig:" + paramList [0] + "  __  ___ "
			                       + paramList [1] + "  __  ___ "
			                       + paramList [2] + "  __  ___ "
			                       + paramList [3] + "  __  ___ "
			                       + paramList [4] + "  __  ___ "
			                       + paramList [5] + "  __  ___ "
			                       + paramList [6] + "  __  ___ "
			                       + paramList [7] + "  __  ___ "
			                       + paramList [8] + "  __  ___ "
			                       + paramList [9] + "  __  ___ "
			                       + paramList [10]);
			AndroidSDKHelper.FuncCall("HXSubmitUserConfig",
			                                        paramList [0],
			                                        paramList [1],
			                                        paramList [2],
			                                        paramList [3],
			                                        paramList [4],
			                                        paramList [5],
			                                        paramList [6],
			                                        paramList [7],
			                                        paramList [8],
			                                        paramList [9]
			);
		}
    
		public override string GetPackageName()
		{
			// Fixed name, inserted into every Pay call above.
			return ("龙之纹章");
		}

		public override void DownloadGame(params object[] paramList)
		{
			// Needs two entries; both the URL-like first entry and the second are forwarded.
			if (paramList.Length < 2)
				return;
			AndroidSDKHelper.FuncCall("DownLoadGame",
			                                                    paramList [0],
			                                                    paramList [1]);
		}

		public override string GetBundleID()
		{
			return ("com.example.mwsg");
		}

		public override void WechatInit()
		{
			// Passes the WeChat app ID that GetWXAppID returns as the only argument to "WXInit".
			AndroidSDKHelper.FuncCall("WXInit", GetWXAppID());
		}

		public override bool IsGooglePlay()
		{
			// Returns true unconditionally for this platform.
			return (true);
		}
	}
}
