using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Loads a level as the player does, then plays it through the player's commands.</summary>
public abstract class Playing
{
	protected readonly StringWriter output = new StringWriter();

	protected Playing()
	{
		Levels.Register();
		Console.SetOut(output);
		Console.SetError(TextWriter.Null);
		Time.timeScale = 1;
		Engine.quit = false;
		Control.donmeiptal = false;
		Scriptblock.dusmeiptal = false;
	}

	/// <summary>Loads the level and runs its first frame.</summary>
	protected static void Load(int level)
	{
		Engine.Load(level);
		Engine.Frame();
	}

	protected static void Do(string command)
	{
		Program.Do(command);
	}

	protected static GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	/// <summary>Puts the first one-block pool entry at the place, its block shown in that colour, then runs a frame.</summary>
	protected static GameObject Block(string colour, Vector3 at)
	{
		GameObject entry = Find("ObjectPool").GetComponent<Objectpooling>().objeler.First(e => e.tag == "0");
		entry.transform.position = at;
		entry.SetActive(true);
		GameObject block = entry.transform.GetChild(0).gameObject;
		block.tag = colour;
		block.renderer.enabled = true;
		block.collider2D.enabled = true;
		Engine.Frame();
		return block;
	}
}
