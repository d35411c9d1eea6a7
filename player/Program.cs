// The start: does the part of the engine that loads the game and takes the player's input. It
// registers the levels, loads the logo, then follows typed commands, one a line.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main()
	{
		Levels.Register();
		Engine.Load(0);
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null && line.Trim() != "quit")
			Do(line);
	}

	/// <summary>
	/// Follows one command: wait S, touch DX, click OBJECT METHOD or show [NAME]. A line it cannot follow
	/// is answered with one line saying so.
	/// </summary>
	public static void Do(string line)
	{
		string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		string name = string.Join(" ", words.Skip(1));
		float number;
		bool numeric = float.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
		if (words.Length == 0)
			return;
		if (words[0] == "wait" && numeric)
		{
			for (int i = 0; i < Math.Round(number * 60); i++)
				Engine.Frame();
		}
		else if (words[0] == "touch" && numeric)
		{
			Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(number, 0) } };
			Engine.Frame();
			Input.touches = new Touch[0];
		}
		else if (words[0] == "click" && words.Length >= 3)
			Click(string.Join(" ", words.Skip(1).Take(words.Length - 2)), words[words.Length - 1]);
		else if (words[0] == "show")
			Show(words.Length > 1 ? name : null);
		else
			Console.WriteLine("cannot follow: " + line);
	}

	/// <summary>A button press: calls the public method of a script on the active object, then one frame.</summary>
	static void Click(string name, string method)
	{
		GameObject target = GameObject.Find(name);
		if (target == null)
		{
			Console.WriteLine("no active object " + name);
			return;
		}
		foreach (MonoBehaviour script in target.GetComponents<MonoBehaviour>())
		{
			MethodInfo found = script.GetType().GetMethod(method, Type.EmptyTypes);
			if (found != null)
			{
				found.Invoke(script, null);
				Engine.Frame();
				return;
			}
		}
		Console.WriteLine("no public method " + method + " on " + name);
	}

	/// <summary>Prints the level and each active object, or only the one named.</summary>
	static void Show(string name)
	{
		Console.WriteLine("level " + Application.loadedLevel + ", timeScale " + Time.timeScale);
		bool shown = false;
		foreach (GameObject o in Engine.objects)
		{
			if (!o.activeInHierarchy || (name != null && o.name != name))
				continue;
			shown = true;
			string line = o.name + " [" + o.tag + "] at " + o.transform.position + ", z " + o.transform.rotation.eulerAngles.z.ToString("0.##");
			if (o.renderer != null)
				line += ", renderer " + (o.renderer.enabled ? "on" : "off");
			if (o.collider2D != null)
				line += ", collider " + (o.collider2D.enabled ? "on" : "off");
			if (o.GetComponent<Text>() != null)
				line += ", text \"" + o.GetComponent<Text>().text + "\"";
			if (o.GetComponent<Image>() != null)
				line += ", colour " + o.GetComponent<Image>().color;
			if (o.GetComponent<Camera>() != null)
				line += ", colour " + o.GetComponent<Camera>().backgroundColor;
			Console.WriteLine(line);
		}
		if (!shown && name != null)
			Console.WriteLine("no active object " + name);
	}
}
