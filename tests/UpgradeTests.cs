/*
 * Buys tech upgrades through the tech panel: the button unlocks once tech reaches the cost, the
 * price is paid once, the label shows progress, then "DONE", then the plain name, and the gain
 * factor is applied.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UpgradeTests : Scena
{
	public UpgradeTests() : base("sa1") { }

	[Fact]
	public void UpgradeUnlocksAboveItsCostAndAppliesOnce()
	{
		MANAGERscript.TECH = 100f;
		Kliknij("Panels.ClickTechOn");
		// 100 tech is below the cost of 120, so the button is locked and the progress slider shows
		// 100.
		Assert.False(Skrypt<Button>("Upgrade1.tenbutton").interactable);
		Assert.Equal("Gold gain x2 (120)", Tekst("Upgrade1.NOiCiekawe"));
		Assert.Equal(100f, Skrypt<Slider>("Upgrade1.sliderpostepu").value);

		MANAGERscript.TECH = 200f;
		Engine.Frame(Program.Klatka);
		Assert.True(Skrypt<Button>("Upgrade1.tenbutton").interactable);
		// The slider stops at the cost: 200 tech shows 120.
		Assert.Equal(120f, Skrypt<Slider>("Upgrade1.sliderpostepu").value);

		// Calls the button's first listener directly.
		Skrypt<Button>("Upgrade1.tenbutton").onClick[0]();
		// The cost is paid once: 200 - 120 = 80.
		Assert.Equal(80f, MANAGERscript.TECH);
		Assert.Equal("DONE", Tekst("Upgrade1.NOiCiekawe"));
		Assert.True(Aktywny("Upgrade1.kurwa"));
		// One second later "DONE" gives way to the plain name, and the button stays locked.
		Program.Czekaj(1f);
		Assert.Equal("Gold gain x2", Tekst("Upgrade1.NOiCiekawe"));
		Assert.False(Skrypt<Button>("Upgrade1.tenbutton").interactable);
		Assert.Equal(2f, buldScript.EarnSpeedC);
	}

	[Fact]
	public void GainUpgradesMultiplyByTheFactorTheirLabelsShow()
	{
		MANAGERscript.TECH = 1e9f;
		Kliknij("Panels.ClickTechOn", "Upgrade19.tenbutton");
		Assert.Equal("Tech gain x1.5", Tekst("Upgrade19.NOiCiekawe"));
		Assert.Equal(1.5f, buldScript.EarnSpeedT);

		// Factors multiply: 1.5 from upgrade 19 times 2 from upgrade 28 makes 3.
		Kliknij("Upgrade28.tenbutton");
		Assert.Equal("Tech gain x2", Tekst("Upgrade28.NOiCiekawe"));
		Assert.Equal(3f, buldScript.EarnSpeedT);
	}
}
