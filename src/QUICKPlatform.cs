/*
 * Forwards an Android build's platform calls to named native functions via
 * AndroidSDKHelper.FuncCall, following the same argument layout as the other Android classes. Pay
 * and SubmitUserConfig first check a minimum argument count and write a Debug.Log line before
 * forwarding. IsGooglePlay answers true for this build.
 */
using UnityEngine;
using Game_Platform;

namespace Game_Platform
{
public class QUICKPlatform : PlatformBase
{

    public override void Init()
    {
        AndroidSDKHelper.FuncCall("HXInit");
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
        if (paramList.Length < 14)
            return;
        // The log is written after the count check, so only calls that will actually be forwarded
        // produce it.
        Debug.Log("pay");

        // Fifteen arguments reach HXPay: elements 0 to 6, the fixed package name from
        // GetPackageName, then elements 7 to 13.
        AndroidSDKHelper.FuncCall("HXPay",
                                    paramList[0],
                                    paramList[1],
                                    paramList[2],
                                    paramList[3],
                                    paramList[4],
                                    paramList[5],
                                    paramList[6],
                                    GetPackageName(),
                                    paramList[7],
                                    paramList[8],
                                    paramList[9],
                                    paramList[10],
                                    paramList[11],
                                    paramList[12],
                                    paramList[13]);
    }

    public override void SubmitUserConfig(params object[] paramList)
    {
        if (paramList.Length < 8)
            return;
        // The eighth value is logged before the first eight values are forwarded in order.
        Debug.Log("SubmitUserConfig:" + paramList[7]);
        AndroidSDKHelper.FuncCall("HXSubmitUserConfig", paramList[0], paramList[1], paramList[2], paramList[3],
                                    paramList[4], paramList[5], paramList[6], paramList[7]);
    }

    public override string GetPackageName()
    {
        return "龙之纹章";
    }

    public override void DownloadGame(params object[] paramList)
    {
        if (paramList.Length < 2)
            return;
        AndroidSDKHelper.FuncCall("DownLoadGame", paramList[0], paramList[1]);
    }

    public override string GetBundleID()
    {
        return "com.draralix.hx.sgc";
    }

    public override void WechatInit()
    {
        AndroidSDKHelper.FuncCall("WXInit", GetWXAppID());
    }

    public override bool IsGooglePlay()
    {
        // Callers that branch on IsGooglePlay take the Google Play path for this build.
        return true;
    }

}
}
