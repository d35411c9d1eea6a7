/*
 * Plays level 2 through the shared Playing helpers and checks the game rules: wing catches and
 * shields, bar repair, the missile, pool entries falling, speed steps, wheel turning, game over
 * with a saved score, the pause menu and sky motion. Each test loads the level, often sets
 * Scriptblock.dusmeiptal, then drives play by placing blocks with Block, moving time on with Do
 * and reading objects back by name with Find.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests : Playing
{
	[Theory]
	[InlineData("yellow", "Yellow", "Red")]
	[InlineData("green", "Green", "Blue")]
	[InlineData("red", "Red", "Yellow")]
	[InlineData("blue", "Blue", "Green")]
	public void WingCatchesItsColourChargesAShieldAndIsKnockedOutByAnother(string wing, string colour, string wrong)
	{
		Load(2);
		Scriptblock.dusmeiptal = true;
		GameObject catcher = Find(wing);
		Vector3 at = catcher.transform.position;
		int score = Score.score;
		// Block always reuses the first one-block pool entry, so each call moves that same block
		// onto the wing; the nine catches raise the score by one each and add charge0 through
		// charge8.
		for (int n = 0; n < 9; n++)
		{
			Block(colour, at);
			Assert.Equal(score + n + 1, Score.score);
			Assert.NotNull(Find("charge" + n));
		}
		// The tenth catch swaps the wing for its def object and clears the charges; the score
		// check below shows that it and the eleventh catch still add one each, giving score + 11.
		Block(colour, at);
		Assert.Null(Find(wing));
		Assert.NotNull(Find(wing + "def"));
		Assert.Null(Find("charge0"));

		GameObject block = Block(colour, at);
		Assert.Equal(score + 11, Score.score);
		Assert.False(block.renderer.enabled);
		// A wrong colour while shielded removes only the shield: the original wing object returns
		// and no point is scored.
		Block(wrong, at);
		Assert.Null(Find(wing + "def"));
		Assert.Same(catcher, Find(wing));
		Assert.Equal(score + 11, Score.score);

		Block(colour, at);
		Assert.NotNull(Find("charge0"));
		// Without a shield the same wrong colour knocks the wing out, disabling its collider and
		// clearing the newly added charge.
		Block(wrong, at);
		Assert.False(catcher.collider2D.enabled);
		Assert.Null(Find("charge0"));
	}

	[Fact]
	public void BarRepairsAKnockedOutWingAfter42Seconds()
	{
		Load(2);
		Scriptblock.dusmeiptal = true;
		GameObject yellow = Find("yellow");
		Block("Red", yellow.transform.position);
		// At 41 seconds the wing is still out and its LoadingYellow bar is shown; 1.5 more seconds
		// goes past 42, so the wing is repaired and the bar hidden.
		Do("wait 41");
		Assert.False(yellow.collider2D.enabled);
		Assert.True(Find("LoadingYellow").renderer.enabled);
		Do("wait 1.5");
		Assert.True(yellow.collider2D.enabled);
		Assert.False(Find("LoadingYellow").renderer.enabled);
	}

	[Fact]
	public void MissileHitsABlockOfTheOnlyKnockedOutColour()
	{
		Load(2);
		Scriptblock.dusmeiptal = true;
		GameObject green = Find("green"), red = Find("red");
		// Both wings are knocked out by a wrong colour, and no Fire appears while two colours are
		// out.
		Block("Red", green.transform.position);
		Block("Green", red.transform.position);
		GameObject target = Block("Green", new Vector3(3, 5, 0));
		Assert.Null(Find("Fire"));

		// Enabling red's collider by hand leaves green as the only knocked-out colour; one frame
		// tints Fire green and the next raises the alarm.
		red.collider2D.enabled = true;
		Engine.Frame();
		Assert.Equal(Color.green, Find("Fire").GetComponent<Image>().color);
		Engine.Frame();
		Assert.NotNull(Find("alarm"));
		int score = Score.score;
		// The fired missile hides the green target and scores one, then returns hidden to
		// MissileSP and the alarm is cleared.
		Do("click Missile Button1");
		Do("wait 1");
		Assert.False(target.renderer.enabled);
		Assert.Equal(score + 1, Score.score);
		Assert.True(Find("Missile").transform.position == Find("MissileSP").transform.position);
		Assert.False(Find("Missile").renderer.enabled);
		Assert.Null(Find("alarm"));
	}

	[Fact]
	public void CaughtEntryFallsThroughTheEarthAndTheNextAppearsAtFiretime()
	{
		Load(2);
		Objectpooling pool = Find("ObjectPool").GetComponent<Objectpooling>();
		// Single fails unless exactly one pool entry is active after the load.
		GameObject falling = pool.objeler.Single(e => e.activeInHierarchy);
		foreach (GameObject entry in pool.objeler)
		{
			// Entries tagged 0 have one child block and the others two; every block is tagged
			// Yellow, and all but the falling entry's are hidden and made non-colliding.
			for (int n = 0; n < (entry.tag == "0" ? 1 : 2); n++)
			{
				entry.transform.GetChild(n).gameObject.tag = "Yellow";
				if (entry != falling)
					entry.transform.GetChild(n).gameObject.renderer.enabled = entry.transform.GetChild(n).gameObject.collider2D.enabled = false;
			}
		}
		float y = falling.transform.position.y;
		Do("wait 1");
		// The entry falls 3 units in one second.
		Assert.Equal(y - 3, falling.transform.position.y, 0.01);

		// After 4.1 more seconds the level is still 2, so there was no game over, and a new entry
		// is active at y 9.5 to 10 with its first block shown and colliding.
		Do("wait 4.1");
		Assert.Equal(2, Application.loadedLevel);
		GameObject next = pool.objeler.Single(e => e.activeInHierarchy);
		Assert.InRange(next.transform.position.y, 9.5f, 10);
		Assert.True(next.transform.GetChild(0).gameObject.renderer.enabled);
		Assert.True(next.transform.GetChild(0).gameObject.collider2D.enabled);
	}

	[Fact]
	public void BlocksSpeedUpEvery15Seconds()
	{
		Load(2);
		Scriptblock.dusmeiptal = true;
		// Just before 15 seconds the display still reads 30km/s; just after, speed is -3.1 and the
		// display reads 31km/s.
		Do("wait 14.9");
		Assert.Equal("30km/s", Find("Speed").GetComponent<Text>().text);
		Do("wait 0.2");
		Assert.Equal(-3.1, Scriptblock.speed, 0.0001);
		Assert.Equal("31km/s", Find("Speed").GetComponent<Text>().text);
	}

	[Fact]
	public void TouchTurnsTheWheelUnlessTurningIsStopped()
	{
		Load(2);
		// A touch at 54 turns Pervane to 270 degrees and puts blue at (0, 2, 0); with
		// Control.donmeiptal set, a second touch leaves the angle at 270. The Playing constructor
		// clears the flag for the next test.
		Do("touch 54");
		Assert.Equal(270, Find("Pervane").transform.rotation.eulerAngles.z, 0.01);
		Assert.True(Find("blue").transform.position == new Vector3(0, 2, 0));
		Control.donmeiptal = true;
		Do("touch 54");
		Assert.Equal(270, Find("Pervane").transform.rotation.eulerAngles.z, 0.01);
	}

	[Theory]
	[InlineData(3, 5, 5)]
	[InlineData(10, 5, 10)]
	public void BlockOnTheEarthSavesABetterScoreAndBringsTheMenuBack(int saved, int score, int kept)
	{
		PlayerPrefs.SetInt("Score", saved);
		Load(2);
		Scriptblock.dusmeiptal = true;
		Score.score = score;
		// A block at the origin ends the game at once and removes Pervane; the menu, level 1,
		// loads between 2.9 and 3.1 seconds later.
		Block("Blue", new Vector3(0, 0, 0));
		Assert.Equal(kept, PlayerPrefs.GetInt("Score"));
		Assert.Null(Find("Pervane"));
		Do("wait 2.9");
		Assert.Equal(2, Application.loadedLevel);
		Do("wait 0.2");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void PausePlayHomeAndRestart()
	{
		Load(2);
		// Pause stops time and shows PausePanel; Play undoes both.
		Do("click PlayPause Pause");
		Assert.Equal(0, Time.timeScale);
		Assert.NotNull(Find("PausePanel"));
		Do("click PlayPause Play");
		Assert.Equal(1, Time.timeScale);
		Assert.Null(Find("PausePanel"));

		Do("click PlayPause Pause");
		// Home and Restart each set the time scale back to 1 as they load their level.
		Do("click PlayPause Home");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);

		Load(2);
		Do("click PlayPause Pause");
		Do("click PlayPause Restart");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void SkyPlanetsAndEffectsMove()
	{
		// zacisi is zeroed so the first load starts the sky at angle 0.
		Gezegenlerdonme.zacisi = 0;
		Load(2);
		Scriptblock.dusmeiptal = true;
		Color acikmavi = Find("Main Camera").GetComponent<Camerarengi>().acikmavi;
		// After 7.2 seconds the camera's blue is a tenth of acikmavi's and GeceGunduz has turned 9
		// degrees.
		Do("wait 7.2");
		Assert.Equal(acikmavi.b / 10, Find("Main Camera").GetComponent<Camera>().backgroundColor.b, 0.001);
		Assert.Equal(9, Find("GeceGunduz").transform.rotation.eulerAngles.z, 0.1);

		Load(2);
		// A new load starts GeceGunduz and EarthPicture at whatever angle the static zacisi holds
		// after the previous run.
		Assert.Equal(Gezegenlerdonme.zacisi, Find("GeceGunduz").transform.rotation.eulerAngles.z, 0.05);
		Assert.Equal(Gezegenlerdonme.zacisi, Find("EarthPicture").transform.rotation.eulerAngles.z, 0.05);

		// After touch 30 each wing's particle object sits exactly at its wing.
		Do("touch 30");
		foreach (string wing in new[] { "yellow", "green", "red", "blue" })
			Assert.True(Find(wing + "particle").transform.position == Find(wing).transform.position);
	}
}
