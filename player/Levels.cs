// The game's three levels, as their scenes would hold them. Unity's scene files are not written: each
// level is built here out of the project's own scripts, with the object names, tags and wired fields
// that the scripts look up. Art is not drawn: a renderer is only its on/off state and colour.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each builder runs inside Engine.Load after the old level's root objects are destroyed, so the
/// scripts added here get Awake only once the whole builder has returned and every field below is
/// wired.
/// </summary>
public static class Levels
{
	/// <summary>The wings from the top of the wheel round clockwise, a quarter turn apart.</summary>
	static readonly string[] colours = { "yellow", "green", "red", "blue" };
	/// <summary>
	/// Parallel to colours: the wing at index i gets script wingScripts[i], so reordering one array
	/// without the other gives a wing the wrong script.
	/// </summary>
	static readonly Type[] wingScripts = { typeof(Yellow), typeof(Green), typeof(Red), typeof(Blue) };
	/// <summary>
	/// Distance of each wing from the centre of Pervane, in Pervane's local units.
	/// </summary>
	const float wheelRadius = 2;

	/// <summary>
	/// Must run before Engine.Load, which looks up levels[level] and throws on a missing key; the
	/// keys are the numbers passed to Application.LoadLevel.
	/// </summary>
	public static void Register()
	{
		Engine.levels[0] = Logo;
		Engine.levels[1] = Menu;
		Engine.levels[2] = Game;
	}

	static void Logo()
	{
		Make("Logo").AddComponent<LogoScript>();
	}

	static void Menu()
	{
		GameObject camera = Make("Main Camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<ScriptingSadeCamera>();
		GameObject ads = Make("Ads");
		ads.AddComponent<Yokolmayanobje>();
		ads.AddComponent<Reklam>();
		ads.AddComponent<ReklamInterstitial>();
		GameObject menu = Make("Menu");
		menu.AddComponent<Basla>();
		menu.AddComponent<GPyonlendirme>();
		Turkish turkish = menu.AddComponent<Turkish>();
		turkish.oyla = Make("Oyla", menu).AddComponent<Text>();
		turkish.cikis = Make("Cikis", menu).AddComponent<Text>();
		turkish.enyuksekskor = Make("EnYuksekSkor", menu).AddComponent<Text>();
		menu.AddComponent<Dil>().TurkishGame = Make("TurkishGame", menu, active: false);
		GameObject highScore = Make("HighScore");
		highScore.AddComponent<Text>();
		highScore.AddComponent<yuksekskor>();
	}

	static void Game()
	{
		Camera camera = Make("Main Camera").AddComponent<Camera>();
		camera.gameObject.AddComponent<Camerarengi>().acikmavi = new Color(68 / 255f, 207 / 255f, 214 / 255f, 1);
		Make("GeceGunduz").AddComponent<Gecegunduz>();
		Make("Planets").AddComponent<Gezegenlerdonme>();

		GameObject pervane = Make("Pervane");
		pervane.AddComponent<Control>();
		GameObject[] wings = new GameObject[4], shields = new GameObject[4], repairs = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			// Starts at the top and steps a quarter turn clockwise: i = 0 gives π/2, so (0, 2); i
			// = 1 gives 0, so (2, 0); i = 2 gives (0, -2); i = 3 gives (-2, 0).
			double angle = Math.PI / 2 - i * Math.PI / 2;
			// Rounding to three places turns residues such as cos(π/2) ≈ 6e-17 into an exact 0.
			float x = (float)Math.Round(wheelRadius * Math.Cos(angle), 3), y = (float)Math.Round(wheelRadius * Math.Sin(angle), 3);
			wings[i] = Make(colours[i], pervane, x, y);
			shields[i] = Make(colours[i] + "def", pervane, x, y, false);
			// Repair objects have no parent, so x and y are world coordinates; they match their
			// wing only while Pervane sits unturned at the origin, and they do not turn with the
			// wheel.
			repairs[i] = Make("Repair" + Title(colours[i]), null, x, y, false);
		}
		// A second loop, because each loading bar and particle script below is wired to all four
		// wings and repairs, which must all exist first.
		for (int i = 0; i < 4; i++)
		{
			string colour = colours[i];
			ParticleSystem shockwave = Make("shockwave", wings[i]).AddComponent<ParticleSystem>();
			ParticleSystem bom = Make("bom", wings[i]).AddComponent<ParticleSystem>();
			List<GameObject> charge = new List<GameObject>();
			for (int n = 0; n < 10; n++)
				charge.Add(Make("charge" + n, wings[i], active: false));
			// The wing and its inactive shield get the same script type and the same fields,
			// including the one charge list, so both scripts work on the same ten charge objects.
			foreach (GameObject o in new[] { wings[i], shields[i] })
			{
				Collider(o, 0.5f);
				o.AddComponent<AudioSource>().clip = Clip(colour + " catch");
				Component script = o.AddComponent(wingScripts[i]);
				Set(script, colour, wings[i]);
				Set(script, colour + "def", shields[i]);
				Set(script, colour + "load", charge);
				Set(script, "shockwave", shockwave);
				Set(script, "bom", bom);
				Set(script, "collision", Clip("collision"));
				Set(script, "miniexplosion", Clip("miniexplosion"));
			}
			GameObject bar = Make("Loading" + Title(colour), wings[i]);
			bar.AddComponent<SpriteRenderer>().enabled = false;
			bar.transform.localScale = new Vector3(1.05f, 2.1f, 1);
			Kanatrefresh refresh = bar.AddComponent<Kanatrefresh>();
			refresh.meincamera = camera;
			particletakio effect = Make(colour + "particle").AddComponent<particletakio>();
			for (int k = 0; k < 4; k++)
			{
				// Field names are capitalised here ("Yellow", "RepairYellow"), while the particle
				// script's fields below stay lower case ("yellow").
				Set(refresh, Title(colours[k]), wings[k]);
				Set(refresh, "Repair" + Title(colours[k]), repairs[k]);
				Set(effect, colours[k], wings[k]);
			}
		}

		GameObject earthObject = Make("Earth");
		Collider(earthObject, 1);
		earthObject.AddComponent<AudioSource>();
		Earth earth = earthObject.AddComponent<Earth>();
		for (int n = 1; n <= 4; n++)
			Set(earth, "patlamalar" + n, Make("patlamalar" + n, earthObject, active: false));
		earth.EarthPicture = Make("EarthPicture", earthObject);
		earth.Pervane = pervane;
		earth.explosion = Clip("explosion");
		earth.earthexplosion = Clip("earthexplosion");

		// Entries fall from Firetime past the top wing and the Earth into the pool below; those
		// tagged "1" carry two blocks, one above the other.
		Make("Firetime", null, 0, 10);
		earth.ObjectPool = Make("ObjectPool", null, 0, -6);
		Collider(earth.ObjectPool, 0.5f);
		Objectpooling pool = earth.ObjectPool.AddComponent<Objectpooling>();
		// Sixteen entries: Entry0 to Entry7 carry one block and are tagged "0", Entry8 to Entry15
		// carry two and are tagged "1".
		for (int i = 0; i < 16; i++)
		{
			int blocks = i < 8 ? 1 : 2;
			GameObject entry = Make("Entry" + i, null, 0, 10, false, (blocks - 1).ToString());
			entry.AddComponent<Scriptblock>();
			Collider(entry, 0.3f);
			for (int n = 0; n < blocks; n++)
			{
				// The lower block takes colour i % 4; the upper takes (i + i / 2) % 4 with integer
				// division, so Entry10 gets Red below and Blue above (10 + 5 = 15, 15 % 4 = 3),
				// while Entry8 and Entry9 get the same colour twice.
				string colour = Title(colours[(i + n * (i / 2)) % 4]);
				// Each block is named and tagged by its capitalised colour, one unit above the
				// block before it within the entry.
				GameObject block = Make(colour, entry, 0, n, tag: colour);
				block.AddComponent<SpriteRenderer>();
				Collider(block, 0.3f);
				Make("spark", block);
			}
			pool.objeler.Add(entry);
		}

		Make("MissileSP", null, 1.5f, -1.5f);
		GameObject missileObject = Make("Missile", null, 1.5f, -1.5f);
		missileObject.AddComponent<SpriteRenderer>().enabled = false;
		// The missile starts hidden and with its collider off, so the engine's trigger check skips
		// it until a script enables the collider.
		Collider(missileObject, 0.3f).enabled = false;
		Make("flame", missileObject, active: false);
		missileObject.AddComponent<AudioSource>();
		missileObject.AddComponent<ParticleSystem>();
		Missile missile = missileObject.AddComponent<Missile>();
		for (int k = 0; k < 4; k++)
		{
			Set(missile, colours[k], wings[k]);
			Set(missile, colours[k] + "def", shields[k]);
		}
		missile.Fire = Make("Fire", active: false);
		missile.Fire.AddComponent<Image>();
		missile.alarm = Make("alarm", active: false);
		missile.missile = Clip("missile");
		missile.explosion = Clip("explosion");

		GameObject scoreObject = Make("Score");
		scoreObject.AddComponent<Text>();
		Score score = scoreObject.AddComponent<Score>();
		score.scoretext = Make("ScoreText").AddComponent<Text>();
		score.HighScoreText = Make("HighScoreText").AddComponent<Text>();
		GameObject speed = Make("Speed");
		speed.AddComponent<Text>();
		speed.AddComponent<Blockspeed>();
		Make("PlayPause").AddComponent<PlayPause>().panel = Make("PausePanel", active: false);
	}

	/// <summary>
	/// The parent is set before localPosition, so x and y are relative to the parent; the object is
	/// switched off last, after its tag is set.
	/// </summary>
	static GameObject Make(string name, GameObject parent = null, float x = 0, float y = 0, bool active = true, string tag = "Untagged")
	{
		GameObject o = new GameObject(name);
		o.transform.parent = parent == null ? null : parent.transform;
		o.transform.localPosition = new Vector3(x, y, 0);
		o.tag = tag;
		o.SetActive(active);
		return o;
	}

	/// <summary>
	/// Returns the collider so a caller can switch it off straight away, as the missile does.
	/// </summary>
	static Collider2D Collider(GameObject o, float radius)
	{
		Collider2D collider = o.AddComponent<Collider2D>();
		collider.radius = radius;
		return collider;
	}

	/// <summary>
	/// A clip carries only its name, which is all the audio source prints when played.
	/// </summary>
	static AudioClip Clip(string name)
	{
		return new AudioClip { name = name };
	}

	/// <summary>
	/// Turns "yellow" into "Yellow"; an empty string would throw on colour[0].
	/// </summary>
	static string Title(string colour)
	{
		return char.ToUpper(colour[0]) + colour.Substring(1);
	}

	/// <summary>Wires a script's public field by name, as a scene does.</summary>
	static void Set(Component script, string field, object value)
	{
		// GetField finds only public fields, so a misspelled or private field name gives null and
		// the load fails with a NullReferenceException; a value of the wrong type makes SetValue
		// throw.
		script.GetType().GetField(field).SetValue(script, value);
	}
}
