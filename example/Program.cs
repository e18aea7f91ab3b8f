using System;
using System.IO;
using System.Runtime.InteropServices;
using Game_Platform;

/// <summary>
/// Does the game's part for one channel: picks its adapter, then makes the game's platform calls in
/// the game's order.
/// </summary>
public static class Program
{
	public const string PackageName = "sgdemo";

	/// <summary>
	/// A role's data, as the game reports it.
	/// </summary>
	public static readonly object[] Role = { "10001", "Zhaoyun", "35", "3", "S3", "1765700000", "1765710000", "levelUp", "520", "4", "Shu" };

	/// <summary>
	/// A payment for product "150", as the game asks for it: index 1 is the price, the rest are text.
	/// </summary>
	public static readonly object[] Pay = { "10001", 60, "60元宝", "150", "1", "Zhaoyun", "S3", PackageName, "notify", "O0001",
	                                        "3", "custom", "p12", "p13", "p14", "p15", "p16" };

	public static int Main (string[] args)
	{
		if (args.Length < 1 || !Enum.IsDefined (typeof(GAME_PLATFORM), args [0]))
			return Usage ();
		PlatformMgr.instance.packageName = PackageName;
		PlatformMgr.instance.SetPlatform ((GAME_PLATFORM)Enum.Parse (typeof(GAME_PLATFORM), args [0]));
		PlatformBase platform = PlatformMgr.instance.platform;
		if (platform == null)
			return Usage ();
		// Links the chosen channel's SDK, as the app would: the iOS adapters bind to "__Internal".
		NativeLibrary.SetDllImportResolver (typeof(PlatformBase).Assembly, (name, assembly, searchPath) =>
			name == "__Internal" ? NativeLibrary.Load (Path.Combine (Path.GetDirectoryName (assembly.Location), "ios", platform.GetType ().Name + ".so")) : IntPtr.Zero);

		Console.WriteLine ("GetPackageName: " + platform.GetPackageName ());
		Console.WriteLine ("GetBundleID: " + platform.GetBundleID ());
		Console.WriteLine ("IsGooglePlay: " + platform.IsGooglePlay ());
		Console.WriteLine ("IsShowAccount: " + platform.IsShowAccount ());
		Console.WriteLine ("GetXCProjmods: " + platform.GetXCProjmods ());
		platform.Init ();
		platform.WechatInit ();
		platform.Login ();
		Console.WriteLine ("GetPhoneIDFA: " + platform.GetPhoneIDFA ());
		platform.XGInit ("10001");
		platform.SubmitUserConfig (Role);
		platform.DataTrackInit ();
		platform.DataTrackRegist ("10001", "3");
		platform.DataTrackLogin ("10001", "3", 35);
		Console.WriteLine ("IsPaying: " + platform.IsPaying ("150"));
		platform.DataTrackPayStart ("T0001", "1", "CNY", 6f);
		platform.Pay (Pay);
		platform.DataTrackPaySuccess ("T0001", "1", "CNY", 6f);
		platform.DownloadGame ("http://localhost/download/sgdemo", "1.0.2");
		platform.ShowUserCenter (3, "10001");
		platform.DataTrackStop ();
		platform.Logout ();
		return 0;
	}

	static int Usage ()
	{
		Console.Error.WriteLine ("usage: Example <GAME_PLATFORM>, a channel that an adapter serves, for example QUICK or SgCygkpzb");
		return 1;
	}
}
