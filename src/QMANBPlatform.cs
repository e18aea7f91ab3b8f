/*
 * Routes each platform call of an Android build to a named native function through
 * AndroidSDKHelper.FuncCall, passing the arguments through unchanged. Pay and SubmitUserConfig
 * check a minimum argument count before forwarding, and the data-tracking hooks have empty bodies.
 */
using UnityEngine;
using Game_Platform;

namespace Game_Platform
{
public class QMANBPlatform : PlatformBase
{
    public override void Init()
    {
        AndroidSDKHelper.FuncCall("HXInit");
    }

    public override void Login()
    {
        AndroidSDKHelper.FuncCall("HXLogin");
    }

    /// <summary>
    /// Logout is sent as the HXSwitchAccount call, so the native side treats it as an account
    /// switch.
    /// </summary>
    public override void Logout()
    {
        AndroidSDKHelper.FuncCall("HXSwitchAccount");
    }

    public override void ShowUserCenter(int serverId, string roleId)
    {

    }

    public override void Pay(params object[] paramList)
    {
        if (paramList.Length < 14)
            return;
        // Fifteen arguments go out: elements 0 to 6, then this class's fixed package name, then
        // elements 7 to 13. The native side must therefore expect the name in eighth position.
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
        // Exactly the first eight values are forwarded in order; any extra values are ignored, and
        // a shorter list sends nothing.
        AndroidSDKHelper.FuncCall("HXSubmitUserConfig", paramList[0], paramList[1], paramList[2], paramList[3],
                                    paramList[4], paramList[5], paramList[6], paramList[7]);
    }

    public override string GetPackageName()
    {
        return "我的三国";
    }

    public override void DownloadGame(params object[] paramList)
    {
        if (paramList.Length < 2)
            return;
        // Unlike the iOS classes, the download call receives both values rather than only the
        // first.
        AndroidSDKHelper.FuncCall("DownLoadGame", paramList[0], paramList[1]);
    }

    public override string GetBundleID()
    {
        return "com.draralix.qmanb.hx";
    }

    public override void WechatInit()
    {
        // The id comes from GetWXAppID on the base class and is handed to the native WXInit
        // function.
        AndroidSDKHelper.FuncCall("WXInit", GetWXAppID());
    }

    public override void XGInit(string uid)
    {
        AndroidSDKHelper.FuncCall("XGInit", uid);
    }

    /// <summary>
    /// These tracking overrides are empty, so any tracking call made on this platform has no
    /// effect.
    /// </summary>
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
}
}
