/*
 * On Android, a component's start calls a static method of a named Java class, passing the current
 * Unity activity and running it on the activity's UI thread.
 */
using System;
using UnityEngine;

public class TCManager : MonoBehaviour
{
	void Start ()
	{
		TCPlugin.Init();
	}
}
public class TCPlugin
{

	public const String Version = "8-1.22";

	private const string pluginClassName = "com.powergaming.spacerockettomars.Runable";
	private const string methodName = "run";

	public static void Init (){
		
		// Other platforms return at once, since the Java bridge classes exist only on Android.
		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		using AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		// The same activity object both queues the runnable and is passed as the Java method's
		// argument.
		AndroidJavaObject curActivity = jc.GetStatic<AndroidJavaObject> ("currentActivity");

		AndroidJavaClass pluginClass = new AndroidJavaClass(pluginClassName);
		curActivity.Call("runOnUiThread", new AndroidJavaRunnable(() => {
			pluginClass.CallStatic(methodName, curActivity);
		}));

	}
}
