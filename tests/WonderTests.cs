/*
 * Checks wonders: buying one costs gold once, it builds about one step a second until done, then
 * its effect applies once. Ukoncz marks a wonder as finished at once so that several effects can
 * be checked together, and the panel test opens and closes a wonder's panel.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WonderTests : Scena
{
	public WonderTests() : base("sa1") { }

	[Fact]
	public void BoughtWonderBuildsAStepASecondAndAppliesItsEffectOnce()
	{
		MANAGERscript.CASH = 5000f;
		Engine.Frame(Program.Klatka);
		// With 5000 gold, buying Kurhan costs 1000.
		Kliknij("Kurhan.zakrywacz");
		Assert.Equal(4000f, MANAGERscript.CASH);
		Assert.Equal("in progress...", Tekst("Kurhan.textUp"));
		Program.Czekaj(10f);
		// After ten seconds, 10 to 12 steps are built, about one a second.
		Assert.InRange(Skrypt<WonderBulid>("Kurhan").klik1_4, 10, 12);

		Program.Czekaj(25f);
		// At 35 s the wonder is done without charging again. Its effect doubles gold speed, and
		// its button is locked.
		Assert.Equal(4000f, MANAGERscript.CASH);
		Assert.Equal(2f, buldScript.EarnSpeedC);
		Assert.Equal("Kurhan", Tekst("Kurhan.textUp"));
		Assert.Equal(Color.green, Skrypt<Image>("Kurhan").color);
		Assert.False(Skrypt<Button>("Kurhan.zakrywacz").interactable);
	}

	// Finishes a wonder at once, as if its last step had just been built.
	static void Ukoncz(string nazwa)
	{
		// Setting the bought flag and the step count to its target, then activating the object,
		// lets the next frames apply the effect.
		WonderBulid cud = Skrypt<WonderBulid>(nazwa);
		cud.czykupione22 = true;
		cud.klik1_4 = cud.ile_klikow_nazbudowanie;
		Obiekt(nazwa).SetActive(true);
	}

	[Fact]
	public void EachKindOfEffectAppliesOnce()
	{
		Ukoncz("Zigurat");
		Ukoncz("Mlyn");
		Ukoncz("Maze");
		Program.Czekaj(1f);

		// Together these wonders multiply fight time by 9, set the boost multiplier to 3 and the
		// boost time to 40. Both one-shot flags end up false.
		Assert.Equal(0.000005f * 9, testpaska.fighttime);
		Assert.Equal(3, Skrypt<MANAGERscript>("Manager").pred_mnoz_bustu);
		Assert.Equal(40f, Skrypt<MANAGERscript>("Manager").Busttime);
		Assert.False(WonderBulid.czybustmnoz_active || WonderBulid.czybusttim_active);
	}

	[Fact]
	public void WonderPanelOpensAndCloses()
	{
		Kliknij("Kurhan");
		Assert.True(Aktywny("Kurhan.panel") && Aktywny("Kurhan.butonywonderow.zakrywacz"));
		Kliknij("Kurhan.panel.paneloffwonder");
		Assert.False(Aktywny("Kurhan.panel") || Aktywny("Kurhan.butonywonderow.zakrywacz"));
	}
}
