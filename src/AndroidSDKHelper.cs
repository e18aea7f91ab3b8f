using UnityEngine;

namespace Game_Platform
{
	/// <summary>
	/// Calls the channel's Java plugin, which Unity's current activity exposes.
	/// </summary>
	public static class AndroidSDKHelper
	{
		public static void FuncCall (string funcName, params object[] args)
		{
			AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
			activity.Call (funcName, args);
		}
	}
}
