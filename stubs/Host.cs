// Stand-in for the Unity engine, the ad service and the share sheet: prints what they would show or do.
namespace UnityEngine {
	public class MonoBehaviour {
		/// <summary>
		/// Runs the method on a separate thread, unlike Unity, which calls it on the main thread.
		/// </summary>
		public void Invoke(string methodName, float time) {
			new Thread(() => {
				Thread.Sleep((int)(time * 1000));
				GetType().GetMethod(methodName).Invoke(this, null);
			}).Start();
		}
	}

	public class GameObject {
		string name;
		object component;
		public GameObject(string name, object component = null) {
			this.name = name;
			this.component = component;
		}
		public void SetActive(bool value) {
			Console.WriteLine(name + (value ? " shown" : " hidden"));
		}
		public T GetComponent<T>() {
			return (T)component;
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Kept only in memory for the process, unlike Unity's PlayerPrefs, which persist between
		/// runs.
		/// </summary>
		static Dictionary<string, int> values = new();
		public static int GetInt(string key, int defaultValue) {
			return values.GetValueOrDefault(key, defaultValue);
		}
		public static void SetInt(string key, int value) {
			values[key] = value;
		}
	}

	public static class Application {
		public static void OpenURL(string url) {
			Console.WriteLine("open " + url);
		}
		public static void Quit() {
			Console.WriteLine("quit");
		}
		public static void LoadLevelAsync(string scene) {
			Console.WriteLine("load " + scene);
		}
	}

	public static class AudioListener {
		public static float volume {
			set { Console.WriteLine("volume " + value); }
		}
	}
}

namespace UnityEngine.UI {
	public class Button {
		public bool interactable;
	}
}

namespace UnityEngine.Advertisements {
}

public class AdsManager {
	public static AdsManager Instance = new();
	public void ShowSmartBannerAtTop() {
		Console.WriteLine("banner ad");
	}
	public void ShowInterstitial() {
		Console.WriteLine("interstitial ad");
	}
}

public static class SocialNetworks {
	public static void ShareURL(string text, string url) {
		Console.WriteLine("share " + text + url);
	}
}
