// Stand-in for the Unity engine, which can't be had here, and for the channel's Java plugin behind
// AndroidJavaObject: only the members that src/ calls, so that the platform layer builds and runs
// outside Unity. Call prints the Java method that would be called, with its arguments.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class Application
	{
		/// <summary>
		/// The project's Assets folder, as in the editor: here, the one in the current directory.
		/// </summary>
		public static string dataPath {
			get { return Path.Combine (Directory.GetCurrentDirectory (), "Assets"); }
		}
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier {
			get { return Environment.MachineName; }
		}
	}

	public class AndroidJavaObject
	{
		public void Call (string methodName, params object[] args)
		{
			Console.WriteLine (methodName + "(" + string.Join (", ", args) + ")");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className)
		{
		}

		/// <summary>
		/// Every static field of the Java side stands for one object that takes the plugin's calls.
		/// </summary>
		public FieldType GetStatic<FieldType> (string fieldName)
		{
			return (FieldType)(object)new AndroidJavaObject ();
		}
	}
}
