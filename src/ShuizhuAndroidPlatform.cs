/*
 * Connects an Android build to native functions through AndroidSDKHelper.FuncCall. Init sends the
 * device identifier, and Pay needs seventeen values, which it forwards in a reordered layout with
 * the fixed package name inserted. The WeChat, XG and data-tracking hooks are empty, and
 * IsGooglePlay and IsShowAccount both return false.
 */
using UnityEngine;
using System.Collections;using System.Collections.Generic;
using Game_Platform;

namespace Game_Platform
{
public class ShuizhuAndroidPlatform : PlatformBase
{
    public ShuizhuAndroidPlatform()
    {

    }

    public override void Init()
    {
        // The device identifier comes from Unity's SystemInfo and is the only argument passed to
        // the native init.
        AndroidSDKHelper.FuncCall("HXInit", SystemInfo.deviceUniqueIdentifier);
    }

    public override void Login()
    {
        AndroidSDKHelper.FuncCall("HXLogin");
    }

    public override void Logout()
    {
        // Logout maps to the native HXSwitchAccount function.
        AndroidSDKHelper.FuncCall("HXSwitchAccount");
    }

    public override void ShowUserCenter(int serverId, string roleId)
    {

    }

    public override void Pay(params object[] paramList)
    {
        // Seventeen values are required because element 16 is read below.
        if (paramList.Length < 17)
            return;
        // Sixteen arguments go out: elements 0 to 5, the fixed package name, elements 6 to 10,
        // then element 16, then elements 11 to 13. Element 16 therefore sits between 10 and 11 in
        // the native signature.
        AndroidSDKHelper.FuncCall("HXPay", paramList[0], paramList[1], paramList[2], paramList[3], paramList[4],
                                    paramList[5], GetPackageName(), paramList[6], paramList[7], paramList[8], paramList[9], paramList[10], paramList[16],
                                    paramList[11], paramList[12], paramList[13]);
    }

    public override void SubmitUserConfig(params object[] paramList)
    {
        if (paramList.Length < 8)
            return;
        // The first eight values pass through in the order received; a shorter list sends nothing.
        AndroidSDKHelper.FuncCall("HXSubmitUserConfig", paramList[0], paramList[1], paramList[2], paramList[3],
                                    paramList[4], paramList[5], paramList[6], paramList[7]);
    }

    public override string GetPackageName()
    {
        return "水煮群雄-官方版";
    }

	public override void DownloadGame(params object[] paramList)
	{
		if (paramList.Length < 2)
			return;
		// Unlike the iOS classes, both values are forwarded to the native download function.
		AndroidSDKHelper.FuncCall ("DownLoadGame", paramList [0], paramList [1]);
	}

    public override string GetBundleID()
    {
        return "szqxgfb.fenvelin";
    }

	/// <summary>
	/// WeChat and XG setup override the base with empty bodies, so neither makes a native call on
	/// this platform.
	/// </summary>
	public override void WechatInit()
	{
	}
	
	public override void XGInit(string uid)
	{
	}

    public override void DataTrackInit()
    {
    }

    public override void DataTrackStop()
    {

    }

    public override void DataTrackRegist(string roleId, string serverId)
    {

    }

    public override void DataTrackLogin(string roleId, string serverId, int level)
    {

    }

    public override void DataTrackPayStart(string transactionId, string paymentType, string currencyType, float currencyAmount)
    {

    }

    public override void DataTrackPaySuccess(string transactionId, string paymentType, string currencyType, float currencyAmount)
    {

    }

	public override bool IsGooglePlay() 
	{
		// Callers that branch on IsGooglePlay take the non-Google Play path for this build.
		return false;
	}

	public override bool IsShowAccount ()
	{
		return false;
	}
}
}
