// The program's start: what the engine does when the game opens its first scene (the login scene),
// then one frame after another until the game quits. It also plays the engine's screen and touches:
// between frames it reads typed commands from standard input, one a line:
//   look               prints each active object that shows a label, an input or takes a tap, by its path
//   tap PATH           taps that object as NGUI does (the OnClick message to the object)
//   type PATH TEXT     puts TEXT into that object's UIInput
//   back               the device's back key, pressed and let go over two frames
//   pause              the game goes to the background and comes back: paused, a frame, resumed
//   wait SECONDS       runs frames for that much game time before reading the next line
// A path runs from a root object ("UI Root/LoginMain/LoginType/QuickLogin"); the second and later
// siblings of one name are "Name#2", "Name#3". At the end of standard input the game quits.
// Settings: --server=URL (the game server, default this machine's loopback), --data=DIR (the data
// folder, Application.persistentDataPath).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using UnityEngine;

static class Program
{
	const float frame = 1f / 30;
	static readonly ConcurrentQueue<string> commands = new ConcurrentQueue<string>();
	static volatile bool inputEnded;

	static void Main(string[] args)
	{
		foreach (string arg in args)
		{
			if (arg.StartsWith("--server="))
			{
				StaticData.checkUrl = arg.Substring("--server=".Length);
			}
			else if (arg.StartsWith("--data="))
			{
				Application.persistentDataPath = arg.Substring("--data=".Length);
			}
		}
		new Thread(ReadInput) { IsBackground = true }.Start();
		// A scene's objects keep their own names (an instantiated copy would be "UI Root(Clone)").
		UnityEngine.Object scene = Resources.Load("Scene/Login");
		UnityEngine.Object.Instantiate(scene).name = scene.name;
		float waiting = 0f;
		while (!Application.isQuitRequested)
		{
			string line;
			if (waiting <= 0f && commands.TryDequeue(out line))
			{
				waiting = Run(line.Trim());
			}
			else if (waiting <= 0f && inputEnded && commands.IsEmpty)
			{
				Application.Quit();
				break;
			}
			Engine.Step(frame);
			waiting -= frame;
			Thread.Sleep(TimeSpan.FromSeconds(frame));
		}
		Engine.ApplicationQuit();
	}

	static void ReadInput()
	{
		string line;
		while ((line = Console.In.ReadLine()) != null)
		{
			commands.Enqueue(line);
		}
		inputEnded = true;
	}

	// Runs one command; gives the game time to run before the next one.
	static float Run(string line)
	{
		if (line.Length == 0)
		{
			return 0f;
		}
		Console.WriteLine("> " + line);
		int space = line.IndexOf(' ');
		string verb = space < 0 ? line : line.Substring(0, space);
		string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
		float seconds;
		switch (verb)
		{
			case "look":
				LookAll(Engine.roots, "");
				return 0f;
			case "tap":
				GameObject tapped = Find(rest);
				if (tapped == null)
				{
					Console.WriteLine("no active object " + rest);
					return 0f;
				}
				tapped.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
				return 0f;
			case "type":
				// The path is the longest start of the line that names an active object with an input.
				for (int end = rest.Length; end > 0; end = rest.LastIndexOf(' ', end - 1))
				{
					GameObject typed = Find(rest.Substring(0, end));
					if (typed != null && typed.GetComponent<UIInput>() != null)
					{
						typed.GetComponent<UIInput>().value = end < rest.Length ? rest.Substring(end + 1) : "";
						return 0f;
					}
				}
				Console.WriteLine("no active input " + rest);
				return 0f;
			case "back":
				Input.PressKey(KeyCode.Escape);
				Engine.Step(frame);
				Input.ReleaseKey(KeyCode.Escape);
				return 0f;
			case "pause":
				Engine.ApplicationPause(true);
				Engine.Step(frame);
				Engine.ApplicationPause(false);
				return 0f;
			case "wait":
				if (float.TryParse(rest, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
				{
					return seconds;
				}
				Console.WriteLine("wait takes a number of seconds: " + rest);
				return 0f;
			default:
				Console.WriteLine("unknown command " + verb + " (look, tap PATH, type PATH TEXT, back, pause, wait SECONDS)");
				return 0f;
		}
	}

	// One line for the object when it shows a label or an input or takes a tap, then its active children.
	static void Look(GameObject go, string path)
	{
		if (!go.activeSelf)
		{
			return;
		}
		string shown = "";
		if (Tappable(go))
		{
			shown += " [tap]";
		}
		UIInput input = go.GetComponent<UIInput>();
		if (input != null)
		{
			shown += " [input] \"" + Flat(input.value) + "\"";
		}
		UILabel label = go.GetComponent<UILabel>();
		if (label != null)
		{
			shown += " \"" + Flat(label.text) + "\"";
		}
		if (shown.Length > 0)
		{
			Console.WriteLine(path + shown);
		}
		GameObject[] children = new GameObject[go.transform.childCount];
		for (int i = 0; i < children.Length; i++)
		{
			children[i] = go.transform.GetChild(i).gameObject;
		}
		LookAll(children, path + "/");
	}

	static void LookAll(GameObject[] objects, string parentPath)
	{
		Dictionary<string, int> seen = new Dictionary<string, int>();
		foreach (GameObject go in objects)
		{
			int count;
			seen.TryGetValue(go.name, out count);
			seen[go.name] = ++count;
			Look(go, parentPath + go.name + (count > 1 ? "#" + count : ""));
		}
	}

	// A UIButton, a UIEventListener with onClick, or another script with an OnClick method.
	static bool Tappable(GameObject go)
	{
		foreach (MonoBehaviour script in go.GetComponentsInChildren<MonoBehaviour>(true))
		{
			if (script.gameObject != go)
			{
				continue;
			}
			UIEventListener listener = script as UIEventListener;
			if (listener != null ? listener.onClick != null : script.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null)
			{
				return true;
			}
		}
		return false;
	}

	// The active object at the path, or null.
	static GameObject Find(string path)
	{
		string[] names = path.Split('/');
		GameObject found = Step(Engine.roots, names[0]);
		for (int i = 1; found != null && i < names.Length; i++)
		{
			List<GameObject> children = new List<GameObject>();
			for (int c = 0; c < found.transform.childCount; c++)
			{
				children.Add(found.transform.GetChild(c).gameObject);
			}
			found = Step(children.ToArray(), names[i]);
		}
		return found != null && found.activeInHierarchy ? found : null;
	}

	// Among the objects, the one named "Name" or "Name#n" (the nth of that name).
	static GameObject Step(GameObject[] objects, string name)
	{
		int hash = name.LastIndexOf('#');
		int nth = 1;
		if (hash > 0 && int.TryParse(name.Substring(hash + 1), out nth))
		{
			name = name.Substring(0, hash);
		}
		else
		{
			nth = 1;
		}
		foreach (GameObject go in objects)
		{
			if (go.name == name && --nth == 0)
			{
				return go;
			}
		}
		return null;
	}

	static string Flat(string text)
	{
		return (text ?? "").Replace("\r", "").Replace("\n", "\\n");
	}
}
