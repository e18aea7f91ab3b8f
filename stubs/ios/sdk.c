/*
 * Stand-in for the iOS channel SDKs (sign-in and billing services that can't be had here), which the
 * iOS adapters bind with DllImport("__Internal"). Built with -D<AdapterClass> once per adapter, it
 * defines, with that adapter's own signatures, only the functions that the adapter calls. Each prints
 * its name and arguments on one line. The payment check always answers unpaid.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SAY(...) (printf(__VA_ARGS__), fflush(stdout))

#if defined(CardBattleIosPlatform) || defined(MengJiangWushuangPlatform) || defined(MengZhanSanguoPlatform) || defined(TowerDefensePlatform)
#define NO_LOGIN_ARGS
#endif

#if defined(CXIOSPlatform) || defined(SFRZIOSPlatform)
void APPSInit(const char *appid, const char *appkey, const char *appscheme)
{
	SAY("APPSInit(%s, %s, %s)\n", appid, appkey, appscheme);
}
#elif defined(HMIOSPlatform)
void APPSInit(const char *appid, const char *appkey)
{
	SAY("APPSInit(%s, %s)\n", appid, appkey);
}
#elif defined(NO_LOGIN_ARGS)
void APPSInit(void)
{
	SAY("APPSInit()\n");
}
#endif

#ifdef NO_LOGIN_ARGS
void APPSLogin(void)
{
	SAY("APPSLogin()\n");
}
#else
void APPSLogin(const char *packagename, const char *appPayUrl, const char *aborder_url, const char *auto_login)
{
	SAY("APPSLogin(%s, %s, %s, %s)\n", packagename, appPayUrl, aborder_url, auto_login);
}
#endif

#if defined(EJIOSPlatform) || defined(HMIOSPlatform)
void APPSSubmitUserGameData(const char *roleID, const char *roleName, const char *serverID, const char *serverName,
                            const char *level, const char *vipLevel, const char *behavior)
{
	SAY("APPSSubmitUserGameData(%s, %s, %s, %s, %s, %s, %s)\n", roleID, roleName, serverID, serverName, level, vipLevel, behavior);
}
#else
/* The four adapters without login arguments send: role id, name, level, server id, server name,
 * register time, current time, type; the others: role id, name, server id, server name, level, VIP
 * level, behavior, register time. */
void APPSSubmitUserGameData(const char *a, const char *b, const char *c, const char *d,
                            const char *e, const char *f, const char *g, const char *h)
{
	SAY("APPSSubmitUserGameData(%s, %s, %s, %s, %s, %s, %s, %s)\n", a, b, c, d, e, f, g, h);
}
#endif

void APPSLogout(void)
{
	SAY("APPSLogout()\n");
}

int APPIsPaying(const char *productID)
{
	SAY("APPIsPaying(%s)\n", productID);
	return 0;
}

#if defined(AQIOSPlatform) || defined(SFRZIOSPlatform)
void APPSPay(const char *payway, const char *appProductID, const char *abProductID, const char *abNotifyurl,
             int price, const char *order, const char *iosNotifyurl, const char *payContent)
{
	SAY("APPSPay(%s, %s, %s, %s, %d, %s, %s, %s)\n", payway, appProductID, abProductID, abNotifyurl, price, order, iosNotifyurl, payContent);
}
#elif defined(QWIOSPlatform)
void APPSPay(const char *appProductID, const char *abProductID, const char *abNotifyurl,
             int price, const char *order, const char *iosNotifyurl, const char *payContent)
{
	SAY("APPSPay(%s, %s, %s, %d, %s, %s, %s)\n", appProductID, abProductID, abNotifyurl, price, order, iosNotifyurl, payContent);
}
#elif defined(NO_LOGIN_ARGS)
void APPSPay(const char *platformUid, const char *serverId, const char *gameUid, const char *payContent,
             const char *appProductID, int price, const char *order)
{
	SAY("APPSPay(%s, %s, %s, %s, %s, %d, %s)\n", platformUid, serverId, gameUid, payContent, appProductID, price, order);
}
#else
void APPSPay(const char *payway, const char *appProductID, const char *abProductID, const char *abNotifyurl,
             int price, const char *order, const char *iosNotifyurl)
{
	SAY("APPSPay(%s, %s, %s, %s, %d, %s, %s)\n", payway, appProductID, abProductID, abNotifyurl, price, order, iosNotifyurl);
}
#endif

void APPSDownloadGame(const char *downloadurl)
{
	SAY("APPSDownloadGame(%s)\n", downloadurl);
}

/* With ad tracking off, iOS gives the zero IDFA. The caller's runtime frees the string. */
char *iOSgetIDFA(void)
{
	SAY("iOSgetIDFA()\n");
	return strdup("00000000-0000-0000-0000-000000000000");
}
