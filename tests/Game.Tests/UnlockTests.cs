/*
 * Checks how option panels get unlocked. Each test builds components through Host, moves time
 * forward with Host.Frames, and reads PlayerPrefs and GameObject active states. One theory covers
 * each rewarded-ad panel listed. Another covers the rust removers, whose second unlock must
 * survive picking the first remover and a reload. A third covers the timed diamond counters. The
 * last covers the diamond shop, which takes its price through a PointS counter that it shows.
 * Members are reached through dynamic or reflection because each theory's rows mix unrelated
 * component types that share field and method names.
 */
using System;
using UnityEngine;
using Xunit;

public class UnlockTests
{
	/// <summary>
	/// xUnit builds a new instance for every test case, so Host.Reset runs before each InlineData
	/// row as well as before each method.
	/// </summary>
	public UnlockTests() => Host.Reset();

	/// <summary>With no ad ready nothing is granted; once Start has loaded a rewarded video, Button2
	/// grants the option, shows the diamond reward and the lock goes on the next frame.</summary>
	[Theory]
	[InlineData(typeof(BulbChoicePannel2_RAds), "2BC22")]
	[InlineData(typeof(BulbChoicePannel_RAds), "BC22")]
	[InlineData(typeof(CarDrySpong_RAds), "CDS2")]
	[InlineData(typeof(CarHarmerPannel2_RAds), "2CHP2")]
	[InlineData(typeof(CarHarmerPannel_RAds), "CHP2")]
	[InlineData(typeof(CarInflatorPannel2_RAds), "2CIP2")]
	[InlineData(typeof(CarInflatorPannel_RAds), "CIP2")]
	[InlineData(typeof(CarWashFlush_RAds), "CW2")]
	[InlineData(typeof(CarWashSpong_RAds), "CSW2")]
	[InlineData(typeof(CarWeldingPannel2_RAds), "2CWP2")]
	[InlineData(typeof(CarWeldingPannel_RAds), "CWP2")]
	[InlineData(typeof(L2BrushPannel_RAds), "L2B2R2")]
	[InlineData(typeof(L2BulbChoice2_RAds), "L2C2B22")]
	[InlineData(typeof(L2BulbChoice_RAds), "L2CB22")]
	[InlineData(typeof(L2CarDry_RAds), "L2CD2")]
	[InlineData(typeof(L2CarHammer_RAds), "L2CH2")]
	[InlineData(typeof(L2CarInflator2_RAds), "L2C2I2")]
	[InlineData(typeof(L2CarInflator_RAds), "L2CI2")]
	[InlineData(typeof(L2CarSponge2_RAds), "L2LCS2")]
	[InlineData(typeof(L2CarSponge_RAds), "L2CS2")]
	[InlineData(typeof(L2CarTyreChoice2_RAds), "L2CTC22")]
	[InlineData(typeof(L2CarTyreChoice_RAds), "L2CTC2")]
	[InlineData(typeof(L2CarWashFlush_RAds), "L2CW2")]
	[InlineData(typeof(L2CarWelding_RAds), "L2CW2")]
	[InlineData(typeof(L2RustRemoverPannel2_RAds), "L22RR2")]
	[InlineData(typeof(L2RustRemoverPannel_RAds), "L2RR2")]
	[InlineData(typeof(L2ScreMachinePannel2_RAds), "L2SCM2")]
	[InlineData(typeof(L2SpoilerPannel_RAds), "L2SP2")]
	[InlineData(typeof(L2TattoPannel_RAds), "L2TT2")]
	[InlineData(typeof(L2TyrePannel_RAds), "L2TY2")]
	[InlineData(typeof(L2Wrench_RAds), "L2CWRENCH2")]
	[InlineData(typeof(L3BrushPannel_RAds), "L32BRR2")]
	[InlineData(typeof(L3BulbChoicePannel_RAds), "L3BCW2")]
	[InlineData(typeof(L3BulbChoicePannel_RAds2), "L3B2CW2")]
	[InlineData(typeof(L3CarDrySpong_RAds), "L3CDW2")]
	[InlineData(typeof(L3CarHarmerPannel_RAds), "L3CWH2")]
	[InlineData(typeof(L3CarHarmerPannel_RAds2), "L3CWH22")]
	[InlineData(typeof(L3CarInflatorPannel_RAds), "L3CIW2")]
	[InlineData(typeof(L3CarInflatorPannel_RAds2), "L32CIW2")]
	[InlineData(typeof(L3CarSpong_RAds), "L3CS2")]
	[InlineData(typeof(L3CarTowerPannel_RAds), "L3CTW2")]
	[InlineData(typeof(L3CarTyreChoice2_RAds2), "L3TC22")]
	[InlineData(typeof(L3CarTyreChoice_RAds2), "L3TC2")]
	[InlineData(typeof(L3CarWashFlush_RAds), "L3CW2")]
	[InlineData(typeof(L3CarWashSpong_RAds), "L3CWS2")]
	[InlineData(typeof(L3CarWeldingPannel_RAds), "L3CWW2")]
	[InlineData(typeof(L3CarWeldingPannel_RAds2), "L3CWW22")]
	[InlineData(typeof(L3PaintPannel_RAds), "L3PP2")]
	[InlineData(typeof(L3RustRemoverPannel_RAds), "L3RR2")]
	[InlineData(typeof(L3RustRemoverPannel_RAds2), "L3RR22")]
	[InlineData(typeof(L3ScreMachinePannel2_RAds), "L2SCM2")]
	[InlineData(typeof(L3SpoilerPannel_RAds), "L3SP2")]
	[InlineData(typeof(L3WrenchPannel2_RAds), "L3CWR2")]
	[InlineData(typeof(PaintPannel_RAds), "PP2")]
	[InlineData(typeof(RustRemoverPannel2_RAds), "2RR2")]
	[InlineData(typeof(RustRemoverPannel_RAds), "RR2")]
	[InlineData(typeof(ScreMachinePannel2_RAds), "SCM2")]
	[InlineData(typeof(ScrewDriverPannel_RAds), "SDP22")]
	[InlineData(typeof(SpoilerPannel_RAds), "CSP2")]
	public void RewardedAdUnlocksTheOption(Type adType, string key)
	{
		dynamic ad = Host.Make(adType);
		// Not every ad type has a public Point field. GetField then returns null and point stays
		// null, so the ?? fallbacks make the Point checks pass trivially: false at the first
		// check, true at the second.
		GameObject point = adType.GetField("Point")?.GetValue(ad);
		// Hidden first so the later active check shows that Button2 itself turned the reward on.
		point?.SetActive(false);
		// Called before any frame has run, so no ad is loaded yet and the key must still read 0.
		ad.Button2();
		Assert.Equal(0, PlayerPrefs.GetInt(key));
		Assert.False(point?.activeSelf ?? false);

		// One step lets Start run before the second press.
		Host.Frames(Host.Step);
		ad.Button2();
		Assert.Equal(1, PlayerPrefs.GetInt(key));
		Assert.True(point?.activeSelf ?? true);
		Assert.True(ad.L2.activeSelf);
		// L2 is still active straight after Button2, so hiding it is left to a later frame rather
		// than done inside the press.
		Host.Frames(Host.Step);
		Assert.False(ad.L2.activeSelf);
	}

	/// <summary>The second rust remover, once unlocked, stays unlocked when the first is picked, and on
	/// the next load.</summary>
	[Theory]
	[InlineData(typeof(RustRemover), "RustRemover1", typeof(RustRemoverPannel_RAds), "RR")]
	[InlineData(typeof(RustRemover2), "RustRemover_1", typeof(RustRemoverPannel2_RAds), "2RR")]
	[InlineData(typeof(L2RustRemover), "RustRemover1", typeof(L2RustRemoverPannel_RAds), "L2RR")]
	[InlineData(typeof(L2RustRemover2), "RustRemover_1", typeof(L2RustRemoverPannel2_RAds), "L22RR")]
	[InlineData(typeof(L3RustRemover), "RustRemover1", typeof(L3RustRemoverPannel_RAds), "L3RR")]
	public void RustRemoverUnlockOutlastsPickingTheFirstRemover(Type pickerType, string pick, Type adType, string key)
	{
		dynamic ad = Host.Make(adType);
		Host.Frames(Host.Step);
		ad.Button2();
		// Invokes the parameterless pick method, such as RustRemover1, by name on a fresh picker
		// instance.
		pickerType.GetMethod(pick).Invoke(Host.Make(pickerType), null);
		// key + 1 and key + 2 are string concatenations. For "L22RR" they give "L22RR1" and
		// "L22RR2"; the second is the same key the ad test expects for that panel. Both must read
		// 1, so picking the first remover must not clear the second's unlock.
		Assert.Equal((1, 1), (PlayerPrefs.GetInt(key + 1), PlayerPrefs.GetInt(key + 2)));

		// The panel is built again after the load, so its hidden lock can only come from the
		// stored key.
		Host.Load("Level");
		ad = Host.Make(adType);
		Host.Frames(Host.Step);
		Assert.False(ad.L2.activeSelf);
	}

	/// <summary>
	/// A counter adds or subtracts its amount after its delay, then hides its object. Showing the
	/// object again re-arms it: Point types add after 1.5, PointS types subtract after 1.1.
	/// </summary>
	[Theory]
	[InlineData(typeof(Point2), 2, 1.5f)]
	[InlineData(typeof(Point3), 3, 1.5f)]
	[InlineData(typeof(Point4), 4, 1.5f)]
	[InlineData(typeof(Point5), 5, 1.5f)]
	[InlineData(typeof(PointS2), -2, 1.1f)]
	[InlineData(typeof(PointS3), -3, 1.1f)]
	[InlineData(typeof(PointS4), -4, 1.1f)]
	[InlineData(typeof(PointS5), -5, 1.1f)]
	public void DiamondPointChangesTheBalanceOnceEachTimeItIsShown(Type pointType, int change, float delay)
	{
		GameObject point = Host.Object("Point");
		dynamic counter = Host.Make(pointType, point);
		counter.Point = point;
		PlayerPrefs.SetInt("Diamond", 10);
		// Just short of the delay, the balance must be untouched.
		Host.Frames(delay - 0.1f);
		Assert.Equal(10, PlayerPrefs.GetInt("Diamond"));
		// Three units is at least twice either delay, yet the change lands once. Point3 takes 10
		// to 13, not 16, because the counter hides its own object.
		Host.Frames(3);
		Assert.Equal(10 + change, PlayerPrefs.GetInt("Diamond"));
		Assert.False(point.activeSelf);
		point.SetActive(true);
		// Reactivation triggers a second change. PointS4 gives 10 − 4 − 4 = 2.
		Host.Frames(delay + 0.1f);
		Assert.Equal(10 + 2 * change, PlayerPrefs.GetInt("Diamond"));
	}

	/// <summary>
	/// A tier button checks the balance against the price. If the balance is short, it shows
	/// NotEnoughCredit and leaves the key, the lock and the balance alone. If the balance covers
	/// the price, it stores the key, hides the lock and shows the charge object, whose PointS
	/// counter later removes the price.
	/// </summary>
	[Theory]
	[InlineData(typeof(Level1Diamond_Unlock), "FlushB3", "SL1D1", "F3Lock", 4)]
	[InlineData(typeof(Level1Diamond_Unlock), "WrenchB3", "SL1D46", "WR3Lock", 2)]
	[InlineData(typeof(Level1Diamond_Unlock), "DryerB4", "SL1D14", "D4Lock", 5)]
	[InlineData(typeof(Level1Diamond_Unlock), "Hammer2B3", "SL1D50", "H23Lock", 2)]
	[InlineData(typeof(Level1Diamond_Unlock), "RustRemoverB2", "SL1D33", "RR2Lock", 5)]
	[InlineData(typeof(Level2Diamond_Unlock), "RustRemoverB2", "SL2D33", "RR2Lock", 5)]
	[InlineData(typeof(Level3Diamond_Unlock), "RustRemoverB2", "SL3D33", "RR2Lock", 5)]
	[InlineData(typeof(Level2Diamond_Unlock), "FlushB3", "SL2D1", "F3Lock", 4)]
	[InlineData(typeof(Level3Diamond_Unlock), "FlushB3", "SL3D1", "F3Lock", 4)]
	public void DiamondsUnlockATierOnlyWhenTheBalanceCoversItsPrice(Type shopType, string button, string key, string lockName, int price)
	{
		Component shop = Host.Make(shopType);
		GameObject tierLock = (GameObject)shopType.GetField(lockName).GetValue(shop);
		// The charge object's field name is built from the price, for example "PS5" for price 5.
		GameObject charge = (GameObject)shopType.GetField("PS" + price).GetValue(shop);
		// The assembly-qualified name "PointS5, Game" resolves the matching subtracting counter,
		// so showing the charge subtracts exactly that price.
		Host.Make(Type.GetType("PointS" + price + ", Game"), charge).Point = charge;
		// Starts hidden so the counter fires only when a purchase shows it.
		charge.SetActive(false);
		GameObject notEnough = (GameObject)shopType.GetField("NotEnoughCredit").GetValue(shop);
		notEnough.SetActive(false);
		Host.Frames(Host.Step);
		PlayerPrefs.SetInt("Diamond", price - 1);
		shopType.GetMethod(button).Invoke(shop, null);
		Assert.True(notEnough.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt(key));
		Assert.True(tierLock.activeSelf);
		Assert.False(charge.activeSelf);
		// 1.2 is past the PointS delay of 1.1, so a charge that had been shown would already have
		// landed.
		Host.Frames(1.2f);
		Assert.Equal(price - 1, PlayerPrefs.GetInt("Diamond"));

		PlayerPrefs.SetInt("Diamond", price);
		shopType.GetMethod(button).Invoke(shop, null);
		Assert.Equal(1, PlayerPrefs.GetInt(key));
		Assert.False(tierLock.activeSelf);
		Host.Frames(1.2f);
		// The balance equals the price, so the charge empties it. FlushB3 takes 4 to 0.
		Assert.Equal(0, PlayerPrefs.GetInt("Diamond"));

		Host.Load("Level");
		shop = Host.Make(shopType);
		Host.Frames(Host.Step);
		Assert.False(((GameObject)shopType.GetField(lockName).GetValue(shop)).activeSelf);
	}
}
