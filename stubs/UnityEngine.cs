// A plain stand-in for Unity and Android: only what src/ calls.
// Each call into Java prints a line; a runnable argument runs.
using System;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform { Android, LinuxPlayer }
	public delegate void AndroidJavaRunnable ();
	public class MonoBehaviour { }
	public static class Application
	{
		public static RuntimePlatform platform;
		static void Main (string[] args)
		{
			platform = Enum.Parse<RuntimePlatform>(args[0]);
			typeof(TCManager).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new TCManager(), null);
		}
	}
	public class AndroidJavaObject (string name) : IDisposable
	{
		public T GetStatic<T> (string field) => (T)(object)new AndroidJavaObject(name + "." + field);
		public void Call (string method, object arg)
		{
			Console.WriteLine(name + "." + method + "(" + arg + ")");
			(arg as AndroidJavaRunnable)?.Invoke();
		}
		public void CallStatic (string method, object arg) => Call(method, arg);
		public override string ToString () => name;
		public void Dispose () { }
	}
	public class AndroidJavaClass (string name) : AndroidJavaObject(name) { }
}
