// A plain stand-in for the Unity engine: what src/ calls and what the start needs.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class Object { public string name; }

	public class Component : Object
	{
		public GameObject gameObject;
		/// <summary>
		/// Here transform is the GameObject itself, unlike Unity, where it is a Transform
		/// component.
		/// </summary>
		public GameObject transform => gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Camera : Component { public float aspect; }

	public class MonoBehaviour : Component
	{
		public bool enabled = true, started;
		/// <summary>
		/// The whole iterator runs at once and yielded values are ignored, unlike Unity, which
		/// resumes a coroutine across frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) ; }
		// As SendMessage does: calls the script's own private method, if it has one.
		public void Send(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public class GameObject : Object
	{
		static readonly List<GameObject> all = new();
		public bool active = true;
		readonly List<Component> components = new();
		public GameObject(string name) { this.name = name; all.Add(this); }
		public static GameObject Find(string name) => all.Find(o => o.active && o.name == name);
		public void SetActive(bool value) => active = value;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		// A frame: Start once before the first Update, for enabled scripts on active objects.
		public static void Frame()
		{
			foreach (var script in all.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
				if (script.enabled && script.gameObject.active)
				{
					if (!script.started) { script.started = true; script.Send("Start"); }
					script.Send("Update");
				}
		}
		public static void Click(string name) => Find(name)?.components.OfType<MonoBehaviour>().ToList().ForEach(script => script.Send("OnMouseDown"));
	}

	public static class Application
	{
		/// <summary>
		/// The stub only prints the level name, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel(string level) => Console.WriteLine("level " + level);
		/// <summary>
		/// The stub only prints the URL, unlike Unity, which opens it.
		/// </summary>
		public static void OpenURL(string url) => Console.WriteLine("open " + url);
		public static void Quit() => Environment.Exit(0);
	}

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.Networking
{
	public class DownloadHandler
	{
		public byte[] data;
		public string text => System.Text.Encoding.UTF8.GetString(data);
	}

	public class UnityWebRequest : IDisposable
	{
		string url;
		System.Net.Http.HttpClient client = new();
		public string error;
		public bool isError => error != null;
		public DownloadHandler downloadHandler = new();
		public static UnityWebRequest Get(string url) => new() { url = url };
		// A real HTTP GET; HttpClient honours http_proxy.
		public UnityWebRequest Send()
		{
			try { downloadHandler.data = client.GetByteArrayAsync(url).Result; }
			catch (Exception e) { error = e.GetBaseException().Message; }
			return this;
		}
		public void Dispose() => client.Dispose();
	}
}
