/*
 * Checks the logo and menu levels and the ad objects through the Playing helpers: the logo's timed
 * switch to the menu, the menu buttons, language texts, the high-score display, banner and
 * interstitial ads, and the menu sky colour. Calls such as opening a URL or showing an ad are
 * checked by matching the lines they write to the collected output.
 */
using System.Reflection;
using System.Text.RegularExpressions;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Playing
{
	[Fact]
	public void LogoGivesWayToTheMenuAfter1Point3Seconds()
	{
		Load(0);
		// The logo is still level 0 at 1.2 seconds and has given way to the menu, level 1, by 1.4.
		Do("wait 1.2");
		Assert.Equal(0, Application.loadedLevel);
		Do("wait 0.2");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void BaslatStartsAGameWithTheScoreAtZero()
	{
		Load(1);
		// A leftover score of 7 shows that Baslat resets it, since the new game displays 0.
		Score.score = 7;
		Do("click Menu Baslat");
		Do("wait 0.1");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal("0", Find("Score").GetComponent<Text>().text);
	}

	[Fact]
	public void CikisEndsTheRunAndRateOpensTheStore()
	{
		Load(1);
		Do("click Menu Rate");
		// Rate only writes an open URL line and does not quit; Cikis then sets Engine.quit.
		Assert.Contains("open URL: market://details?id=com.IxvoTra.SaveTheEarth", output.ToString());
		Assert.False(Engine.quit);
		Do("click Menu Cikis");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void LanguageButtonsSetTheTextsAndDilShowsTurkishGame()
	{
		Load(1);
		Do("click Menu English");
		Assert.Equal("Rate Exit High Score", Find("Oyla").GetComponent<Text>().text + " " + Find("Cikis").GetComponent<Text>().text + " " + Find("EnYuksekSkor").GetComponent<Text>().text);
		Do("click Menu Turkce");
		Assert.Equal("Oyla Cikis En Yuksek Skor", Find("Oyla").GetComponent<Text>().text + " " + Find("Cikis").GetComponent<Text>().text + " " + Find("EnYuksekSkor").GetComponent<Text>().text);

		// dil 1 makes the menu show TurkishGame on load and dil 0 hides it.
		PlayerPrefs.SetInt("dil", 1);
		Load(1);
		Assert.NotNull(Find("TurkishGame"));
		PlayerPrefs.SetInt("dil", 0);
		Load(1);
		Assert.Null(Find("TurkishGame"));
	}

	[Fact]
	public void MenuAndGameShowTheSavedHighScore()
	{
		PlayerPrefs.SetInt("Score", 42);
		Load(1);
		Assert.Equal("42", Find("HighScore").GetComponent<Text>().text);
		Load(2);
		Assert.Equal("High Score: 42", Find("HighScoreText").GetComponent<Text>().text);
	}

	[Fact]
	public void BannerOnTheMenuAndAnInterstitialAfterTheThirdGameOver()
	{
		// Removes any Ads object and Yokolmayanobje's private static obje left by an earlier test,
		// and sets bitissayisi to 1, so the count starts fresh.
		GameObject kept = Find("Ads");
		if (kept != null)
			Object.Destroy(kept);
		typeof(Yokolmayanobje).GetField("obje", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		ReklamInterstitial.bitissayisi = 1;
		Load(1);
		Assert.Contains("[ad] banner YOUR_BANNER_AD_UNIT_ID SmartBanner at Top", output.ToString());

		InterstitialAd shown = null;
		// Each pass starts a game, reads the interstitial held for it, ends the game with a Red
		// block at the origin and waits for the menu; the interstitial is written to output only
		// after the third game over.
		for (int game = 1; game <= 3; game++)
		{
			Do("click Menu Baslat");
			Do("wait 0.1");
			Scriptblock.dusmeiptal = true;
			shown = (InterstitialAd)typeof(ReklamInterstitial).GetField("reklamObjesi", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Find("Ads").GetComponent<ReklamInterstitial>());
			Block("Red", new Vector3(0, 0, 0));
			Do("wait 3.1");
			Assert.Equal(1, Application.loadedLevel);
			Assert.Equal(game == 3 ? 1 : 0, Regex.Matches(output.ToString(), @"\[ad\] interstitial YOUR_INTERSTITIAL_AD_UNIT_ID").Count);
		}
		// Afterwards the count is back at 1, only one Ads object exists, and the banner was logged
		// once across all four menu loads.
		Assert.True(shown.IsLoaded());
		Assert.Equal(1, ReklamInterstitial.bitissayisi);
		Assert.Single(Engine.objects, o => o.name == "Ads");
		Assert.Single(Regex.Matches(output.ToString(), @"\[ad\] banner"));
	}

	[Fact]
	public void MenuSkyMovesBetweenBlackAndAcikmavi()
	{
		Load(1);
		// At 0.49 seconds the green is about half of acikmavi's and at 1.24 about three quarters,
		// within 0.04.
		Color acikmavi = new Color(68 / 255f, 207 / 255f, 214 / 255f, 1);
		Do("wait 0.49");
		Assert.Equal(acikmavi.g / 2, Find("Main Camera").GetComponent<Camera>().backgroundColor.g, 0.04);
		Do("wait 0.75");
		Assert.Equal(acikmavi.g * 3 / 4, Find("Main Camera").GetComponent<Camera>().backgroundColor.g, 0.04);
	}
}
