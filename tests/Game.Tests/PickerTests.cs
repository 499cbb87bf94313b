/*
 * Runs every tool picker of the three levels through one table-driven theory. A row names the
 * picker, its method that picks the second tool, and the PlayerPrefs prefix it writes. It may also
 * name a reader component and the field prefix of the tools that reader shows; rows with a null
 * reader check only the stored keys. Methods and fields are found by name through reflection, so a
 * renamed member fails the row at run time rather than at compile time.
 */
using System;
using UnityEngine;
using Xunit;

public class PickerTests
{
	public PickerTests() => Host.Reset();

	/// <summary>A tool picker: the second choice is saved one-hot under its keys, and the reader shows
	/// that tool alone from the next frame on; Cross, where there is one, falls back to the first.</summary>
	[Theory]
	[InlineData(typeof(CarWashFlush), "Flush2", "F", typeof(CarWashFlushPlayerPref), "Flush")]
	[InlineData(typeof(L2CarWashFlush), "Flush2", "L2F", typeof(L2CarWashFlushPlayerPref), "Flush")]
	[InlineData(typeof(L3CarWashFlush), "Flush2", "L3F", typeof(L3CarWashFlushPlayerPref), "Flush")]
	[InlineData(typeof(CarWashSponge), "Sponge2", "S", typeof(CarWashSpongePlayerPref), "Sponge")]
	[InlineData(typeof(L2CarWashSponge), "Sponge2", "L2S", typeof(L2CarWashSpongePlayerPref), "Sponge")]
	[InlineData(typeof(L3CarWashSponge), "Sponge2", "L3S", typeof(L3CarWashSpongePlayerPref), "Sponge")]
	[InlineData(typeof(CarWashSponge2), "Sponge2", "2S", typeof(CarWashSponge2PlayerPref), "Sponge")]
	[InlineData(typeof(L2CarWashSponge2), "Sponge2", "L22S", typeof(L2CarWashSponge2PlayerPref), "Sponge")]
	[InlineData(typeof(L3CarWashSponge2), "Sponge2", "L32S", typeof(L3CarWashSponge2PlayerPref), "Sponge")]
	[InlineData(typeof(CarDry), "Dry2", "D", typeof(CarDryPlayerPref), "Dry")]
	[InlineData(typeof(L2CarDry), "Dry2", "L2D", typeof(L2CarDryPlayerPref), "Dry")]
	[InlineData(typeof(L3CarDry), "Dry2", "L3D", typeof(L3CarDryPlayerPref), "Dry")]
	[InlineData(typeof(L3CarTower), "Tower2", "L3T", typeof(L3CarTowerPlayerPref), "Tower")]
	[InlineData(typeof(L3CarTower_L_2), "Tower2", "L3_2T", typeof(L3CarTowe2PlayerPref), "Tower")]
	[InlineData(typeof(CarInflator), "Inflator2", "I", typeof(CarInflatorPlayerPref), "Inflator")]
	[InlineData(typeof(CarInflator2), "Inflator2", "2I", typeof(CarInflatorPlayerPref2), "Inflator")]
	[InlineData(typeof(L2CarInflator), "Inflator2", "L2I", typeof(L2CarInflatorPlayerPref), "Inflator")]
	[InlineData(typeof(L2CarInflator2), "Inflator2", "L22I", typeof(L2CarInflatorPlayerPref2), "Inflator")]
	[InlineData(typeof(L3CarInflator), "Inflator2", "L3I", typeof(L3CarInflatorPlayerPref), "Inflator")]
	[InlineData(typeof(L3CarInflator2), "Inflator2", "L32I", typeof(L3CarInflatorPlayerPref2), "Inflator")]
	[InlineData(typeof(CarHarmer), "Harmmer2", "H", typeof(CarHarmerPlayerPref), "Harmer")]
	[InlineData(typeof(CarHarmer2), "Harmmer2", "2H", typeof(CarHarmmerPlayerPrefs2), "Harmer")]
	[InlineData(typeof(L2CarHarmer), "Harmmer2", "L2H", typeof(L2CarHarmerPlayerPref), "Harmer")]
	[InlineData(typeof(L2CarHarmer2), "Harmmer2", "L22H", typeof(L2CarHarmmerPlayerPrefs2), "Harmer")]
	[InlineData(typeof(L3CarHarmer), "Harmmer2", "L3H", typeof(L3CarHarmerPlayerPref), "Harmer")]
	[InlineData(typeof(L3CarHarmer2), "Harmmer2", "L32H", typeof(L3CarHarmmerPlayerPrefs2), "Harmer")]
	[InlineData(typeof(WeldingGun), "Welding2", "W", typeof(PlayerPrefWelding), "Welding")]
	[InlineData(typeof(L2WeldingGun), "Welding2", "L2W", typeof(L2PlayerPrefWelding), "Welding")]
	[InlineData(typeof(L2WeldingGun2), "Welding2", "L22W", typeof(L2PlayerPrefWelding2), "Welding")]
	[InlineData(typeof(L3WeldingGun2), "Welding2", "L32W", typeof(L3PlayerPrefWelding2), "Welding")]
	[InlineData(typeof(RustRemover), "RustRemover2", "RR", typeof(RustRemoverPlayerPref), "RustRemover")]
	[InlineData(typeof(RustRemover2), "RustRemover_2", "2RR", typeof(RustRemoverPlayerPrefs2), "RustRemover")]
	[InlineData(typeof(L2RustRemover), "RustRemover2", "L2RR", typeof(L2RustRemoverPlayerPref), "RustRemover")]
	[InlineData(typeof(L2RustRemover2), "RustRemover_2", "L22RR", typeof(L2RustRemoverPlayerPrefs2), "RustRemover")]
	[InlineData(typeof(L3RustRemover), "RustRemover2", "L3RR", typeof(L3RustRemoverPlayerPref), "RustRemover")]
	[InlineData(typeof(L3RustRemover2), "RustRemover_2", "L32RR", typeof(L3RustRemoverPlayerPrefs2), "RustRemover")]
	[InlineData(typeof(ScrewDriver), "Screw2", "S", typeof(ScrewDriverPlayerPref), "Screw")]
	[InlineData(typeof(L2ScrewDriver), "Screw2", "L2S", null, null)]
	[InlineData(typeof(L3ScrewDriver), "Screw2", "L3S", null, null)]
	[InlineData(typeof(ScrewDriver2), "Screw2", "2S", typeof(ScrewTyrePlayerPref), "Screw")]
	[InlineData(typeof(L2ScrewDriver2), "Screw2", "L22S", typeof(L2ScrewTyrePlayerPref), "Screw")]
	[InlineData(typeof(L3ScrewDriver2), "Screw2", "L32S", typeof(L3ScrewTyrePlayerPref), "Screw")]
	[InlineData(typeof(L2WrenchButton), "Wrench2", "L2Wrench", typeof(L2WrenchPlayerPrefs), "Wrench")]
	[InlineData(typeof(L3WrenchButton), "Wrench2", "L3Wrench", typeof(L3WrenchPlayerPrefs), "Wrench")]
	[InlineData(typeof(L2Brush), "RustRemover_2", "L2Brush", typeof(L2CarBrushPlayerPref), "Brush")]
	[InlineData(typeof(L3Brush), "RustRemover_2", "L3Brush", typeof(L3CarBrushPlayerPref), "Brush")]
	[InlineData(typeof(BulbChoice1), "Bulb2", "B", null, null)]
	[InlineData(typeof(BulbChoice2), "Bulb2", "2B", typeof(Bulb2Change), "Bulb")]
	[InlineData(typeof(L2BulbChoice1), "Bulb2", "L2B", typeof(L2Bulb1Change), "Bulb")]
	[InlineData(typeof(L2BulbChoice2), "Bulb2", "L22B", typeof(L2Bulb2Change), "Bulb")]
	[InlineData(typeof(L3BulbChoice1), "Bulb2", "L3B", typeof(L3Bulb1Change), "Bulb")]
	[InlineData(typeof(L3BulbChoice2), "Bulb2", "L32B", typeof(L3Bulb2Change), "Bulb")]
	[InlineData(typeof(ScrewTyreChangePlayerPref_L), "Tyre2", "Tyre_L", null, null)]
	[InlineData(typeof(L2ScrewTyreChangePlayerPref_L), "Tyre2", "L2Tyre_L", typeof(L2TyreChangeLPlayerPref), "Tyre")]
	[InlineData(typeof(L3ScrewTyreChangePlayerPref_L), "Tyre2", "L3Tyre_L", null, null)]
	public void PickerSavesOneChoiceAndItsToolAloneIsShown(Type picker, string pick, string key, Type reader, string shown)
	{
		// One step runs before the pick, so the checks below see what the pick changed and not the
		// components' first frame.
		Component panel = Host.Make(picker);
		Component display = reader == null ? null : Host.Make(reader);
		Host.Frames(Host.Step);
		// The pick method is looked up by its exact name, which does not always follow the tool:
		// Harmmer2 for the Harmer rows, and RustRemover_2 for the brush pickers.
		picker.GetMethod(pick).Invoke(panel, null);
		// The key is the prefix with 1 or 2 appended. For the CarWashFlush row, Flush2 must leave
		// F1 at 0 and F2 at 1. The sponge and screwdriver rows expect the same prefixes S, 2S, L2S
		// and L3S, so both write the same pair of keys.
		Assert.Equal((0, 1), (PlayerPrefs.GetInt(key + 1), PlayerPrefs.GetInt(key + 2)));
		if (display != null)
		{
			Host.Frames(Host.Step);
			// The reader's tools are fields named by the shown prefix plus 1 and 2, for example
			// Flush1 hidden and Flush2 shown.
			Assert.False(Field(display, shown + 1).activeSelf);
			Assert.True(Field(display, shown + 2).activeSelf);
		}
		// Pickers with no Cross method stop here. For the rest, Cross must store 1 and 0, for
		// example F1 = 1 and F2 = 0.
		if (picker.GetMethod("Cross") == null) return;
		picker.GetMethod("Cross").Invoke(panel, null);
		Assert.Equal((1, 0), (PlayerPrefs.GetInt(key + 1), PlayerPrefs.GetInt(key + 2)));
	}

	/// <summary>
	/// Reads a public instance field by name. A missing name makes GetField return null and throws
	/// here, and a field that is not a GameObject fails the cast.
	/// </summary>
	static GameObject Field(Component c, string name) => (GameObject)c.GetType().GetField(name).GetValue(c);
}
