using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class EffectTests
{
	public EffectTests() => Host.Reset();

	[Theory]
	[InlineData(typeof(SharsSprite), "T1", "T2", 0.3f)]
	[InlineData(typeof(SprayScript), "s1", "s2", 0.1f)]
	[InlineData(typeof(OnEffect), "S1", "S2", 0.1f)]
	[InlineData(typeof(PaintONOff), "A", "B", 0.2f)]
	[InlineData(typeof(Sponge2Cleaner), "Sp1", "Sp2", 0.2f)]
	[InlineData(typeof(CarONOFFScript), "Car1", "Car2", 1.63f)]
	public void TimedSwapShowsTheSecondSpriteAfterItsDelay(Type effect, string first, string second, float delay)
	{
		Component c = Host.Make(effect);
		GameObject one = (GameObject)effect.GetField(first).GetValue(c), two = (GameObject)effect.GetField(second).GetValue(c);
		// Hidden first, so its later activation can only come from the swap.
		two.SetActive(false);
		// Brackets the delay by 0.05 s each way; for 0.3 s the checks fall at 0.25 s and 0.35 s.
		Host.Frames(delay - 0.05f);
		Assert.True(one.activeSelf);
		Assert.False(two.activeSelf);
		Host.Frames(0.1f);
		Assert.False(one.activeSelf);
		Assert.True(two.activeSelf);
	}

	[Fact]
	public void ShinerLightsThreeSpritesInTurnThenPutsThemOut()
	{
		Shiner shine = Host.Make<Shiner>();
		shine.W2.SetActive(false);
		// At 0.55 s the first two sprites are lit; by 1.65 s all three must be out again.
		Host.Frames(0.55f);
		Assert.True(shine.W1.activeSelf && shine.W2.activeSelf);
		Host.Frames(1.1f);
		Assert.False(shine.W1.activeSelf || shine.W2.activeSelf || shine.W3.activeSelf);
	}

	[Fact]
	public void StarsAddTheSecondStarAfterThreeSeconds()
	{
		Stars stars = Host.Make<Stars>();
		stars.Stars2.SetActive(false);
		// 2.9 s and 3.1 s bracket the three-second wait.
		Host.Frames(2.9f);
		Assert.False(stars.Stars2.activeSelf);
		Host.Frames(0.2f);
		Assert.True(stars.Stars1.activeSelf && stars.Stars2.activeSelf);
	}

	[Fact]
	public void ButtonsAppearInHalfSecondWaves()
	{
		ChangeButtonsAnim menu = Host.Make<ChangeButtonsAnim>();
		menu.Buttons = Enumerable.Range(0, 14).Select(i => new GameObject("Button" + i)).ToArray();
		foreach (GameObject b in menu.Buttons) b.SetActive(false);
		// After the first frame buttons 0 and 5 show, after 0.55 s more 1 and 10, and within
		// another 1.6 s all fourteen.
		Host.Frames(Host.Step);
		Assert.True(menu.Buttons[0].activeSelf && menu.Buttons[5].activeSelf);
		Assert.False(menu.Buttons[1].activeSelf);
		Host.Frames(0.55f);
		Assert.True(menu.Buttons[1].activeSelf && menu.Buttons[10].activeSelf);
		Assert.False(menu.Buttons[4].activeSelf);
		Host.Frames(1.6f);
		Assert.All(menu.Buttons, b => Assert.True(b.activeSelf));
	}

	[Fact]
	public void ZoomButtonsPlayTheirClips()
	{
		ButtonsZoomIN_OUT zoom = Host.Make<ButtonsZoomIN_OUT>();
		zoom.In();
		Assert.Equal("ZoomIn", zoom.GetComponent<Animation>().clip);
		zoom.Out();
		Assert.Equal("ZoomOut", zoom.GetComponent<Animation>().clip);
	}

	[Fact]
	public void LastPanelHidesTheToolsAndPlaysTheWinSoundAfterFiveSeconds()
	{
		LastPannel1Script last = Host.Make<LastPannel1Script>();
		Host.Make<LastPannel2Script>();
		Host.Frames(Host.Step);
		Assert.False(last.Hand.activeSelf || last.Tower1.activeSelf || last.Tower2.activeSelf);
		Assert.False(last.Canvas.GetComponent<AudioSource>().enabled);
		Host.Frames(5.1f);
		Assert.True(last.Canvas.GetComponent<AudioSource>().enabled);
	}

	[Fact]
	public void RoadPiecesAreCopiedToTheNextPointOnEachEnvHit()
	{
		Instantiate road = Host.Make<Instantiate>();
		road.Point1.transform.position = new Vector3(1, 2, 3);
		road.Point2.transform.position = new Vector3(4, 5, 6);
		road.I2.SetActive(false);
		Host.Frames(Host.Step);
		Assert.Single(Copies(road.Environment), c => c.transform.position == new Vector3(1, 2, 3));
		Host.Touch(road, "Env1", "OnTriggerEnter");
		// An Env1 hit adds no copy to Instantiate; only Env moves it on to Point2 and swaps I1 for
		// I2.
		Assert.Single(Copies(road.Environment));
		Host.Touch(road, "Env", "OnTriggerEnter");
		Assert.Single(Copies(road.Environment), c => c.transform.position == new Vector3(4, 5, 6));
		Assert.True(road.I2.activeSelf);
		Assert.False(road.I1.activeSelf);

		Instantiate2 road2 = Host.Make<Instantiate2>();
		road2.Point2.transform.position = new Vector3(7, 8, 9);
		Host.Touch(road2, "Env");
		Assert.Single(Copies(road2.Environment), c => c.transform.position == new Vector3(7, 8, 9));
	}

	[Theory]
	[InlineData(typeof(ObjectPooling), "Env")]
	[InlineData(typeof(ObjectPooling2), "Env1")]
	[InlineData(typeof(ObjectPooling3), "Env2")]
	public void PoolingMovesItsPieceAheadOnlyOnItsOwnTag(Type pool, string tag)
	{
		dynamic piece = Host.Make(pool);
		Host.Touch(piece, "Other", "OnTriggerEnter");
		// A foreign tag leaves the piece at zero; its own tag moves it to the one fixed point.
		Assert.Equal(Vector3.zero, piece.Object1.position);
		Host.Touch(piece, tag, "OnTriggerEnter");
		Assert.Equal(new Vector3(359.79f, 843.4f, 0), piece.Object1.position);
	}

	/// <summary>
	/// Copies are root objects of the active scene named with the "(Clone)" suffix, so a copy
	/// parented under another object is not counted.
	/// </summary>
	static GameObject[] Copies(GameObject original) =>
		UnityEngine.SceneManagement.SceneManager.GetActiveScene().GetRootGameObjects().Where(o => o.name == original.name + "(Clone)").ToArray();
}
