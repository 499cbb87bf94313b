/*
 * Feeds the Star count in PlayerPrefs to each level's star counters for both towel stages. At 10
 * stars, a counter with a WaterDrop1 field switches that object's clip and the big stars stay
 * hidden. At 20, the paired towel type's static TowerOff is set, the big stars show and the towel
 * panel closes. About four seconds later, the end panel replaces the big stars and the lock key
 * becomes 1.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class StarsTests
{
	public StarsTests() => Host.Reset();

	[Theory]
	[InlineData(typeof(StarsCounter), typeof(CarTowerTransform), "L1Lock2", "Level1EndPannel")]
	[InlineData(typeof(StarsCounter2), typeof(CarToweTransform2), "L1Lock3", "Level1_2EndPannel")]
	[InlineData(typeof(L2StarsCounter), typeof(L2CarTowerTransform), "L2Lock2", "Level1EndPannel")]
	[InlineData(typeof(L2StarsCounter2), typeof(L2CarToweTransform2), "L2Lock3", "Level1_2EndPannel")]
	[InlineData(typeof(L3StarsCounter), typeof(L3CarTowerTransform), "L3Lock2", "Level1EndPannel")]
	[InlineData(typeof(L3StarsCounter2), typeof(L3CarToweTransform2), "L3Lock3", "Level1_2EndPannel")]
	public void TwentyStarsEndTheTowelStepAndOpenTheEndPanelFourSecondsLater(Type counterType, Type towel, string lockKey, string endPanel)
	{
		dynamic counter = Host.Make(counterType);
		GameObject end = (GameObject)counterType.GetField(endPanel).GetValue(counter);
		end.SetActive(false);
		counter.BigStars.SetActive(false);
		Host.Frames(Host.Step);

		PlayerPrefs.SetInt("Star", 10);
		Host.Frames(Host.Step);
		FieldInfo drop = counterType.GetField("WaterDrop1");
		if (drop != null) Assert.Equal("WaterDrop2", ((GameObject)drop.GetValue(counter)).GetComponent<Animation>().clip);
		Assert.False(counter.BigStars.activeSelf);

		PlayerPrefs.SetInt("Star", 20);
		Host.Frames(Host.Step);
		Assert.True((bool)towel.GetField("TowerOff").GetValue(null));
		Assert.True(counter.BigStars.activeSelf);
		Assert.False(counter.TowerPannel.activeSelf);
		// 3.9 s and 4.1 s after the twentieth star bracket the four-second delay.
		Host.Frames(3.9f);
		Assert.False(end.activeSelf);
		Host.Frames(0.2f);
		Assert.True(end.activeSelf);
		Assert.False(counter.BigStars.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt(lockKey));
	}
}
