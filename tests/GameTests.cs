/*
 * Checks the Manager's jobs on the "sa1" scene: clicks scaled by a multiplier, counter formatting,
 * the split income labels, a timed boost, gold-for-army or gold-for-tech trade, and muting the
 * building sounds. Most tests set a static value, then advance one frame or some game time before
 * reading a label.
 */
using UnityEngine;
using Xunit;

// Clicks, counters, income, boosts, trade and sound: the Manager's jobs.
public class GameTests : Scena
{
	public GameTests() : base("sa1") { }

	[Fact]
	public void ClicksAddStrengthTimesMultiplier()
	{
		Kliknij("Manager.CASHKlik", "Manager.ARMYKlik", "Manager.TECHKlik");
		// Gold starts at 50, so one click of strength 1 makes it 51.
		Assert.Equal((51f, 1f, 1f), (MANAGERscript.CASH, MANAGERscript.ARMY, MANAGERscript.TECH));

		// With a multiplier of 5, one click adds 5 gold (51 + 5 = 56), and the per-click label
		// shows 5.
		MANAGERscript.Cclickstrenghtmnoznik = 5f;
		Kliknij("Manager.CASHKlik");
		Assert.Equal(56f, MANAGERscript.CASH);
		Assert.Equal("5", Tekst("Manager.text_C_perclick"));
		Assert.Equal("1", Tekst("Manager.text_A_perclick"));
	}

	[Fact]
	public void CountersStepTheirUnits()
	{
		MANAGERscript.CASH = 2500000f;
		MANAGERscript.ARMY = 12345.6f;
		MANAGERscript.TECH = 3.2e9f;
		// One frame is enough to redraw the three counters.
		Engine.Frame(Program.Klatka);
		Assert.Equal("2.500 Milion", Tekst("Gold"));
		Assert.Equal("12,346 ARMY", Tekst("Army"));
		Assert.Equal("3.200 Bilion", Tekst("Tech"));

		// Army uses a two-decimal "Million" style from a million upward, while Gold uses three
		// decimals with "Milion".
		MANAGERscript.ARMY = 2500000f;
		// 999999.6 rounds up to 1,000,000 but stays in the plain style, so the unit is chosen
		// before rounding.
		MANAGERscript.TECH = 999999.6f;
		Engine.Frame(Program.Klatka);
		Assert.Equal("2.50 Million", Tekst("Army"));
		Assert.Equal("1,000,000 TECH", Tekst("Tech"));
	}

	[Fact]
	public void IncomeLabelsSplitConquestsFromTheCapital()
	{
		Skrypt<buldScript>("Cave").Wynik = 2;
		PodbojScript.CASHfromconquer = 10f;
		// After waiting 3.5 s the labels have refreshed: 12 in total, 10 from conquests and 2 from
		// the Cave.
		Program.Czekaj(3.5f);
		Assert.Equal("12 ", Tekst("Manager.cash_sec_text"));
		Assert.Equal("10  ", Tekst("Manager.text_cash_conquer"));
		Assert.Equal("2  ", Tekst("Manager.text_cash_stolica"));
	}

	[Fact]
	public void BoostMultipliesIncomeCountsDownAndEnds()
	{
		Skrypt<buldScript>("Cave").Wynik = 1;
		Kliknij("Boosts.bustCbutton");
		Assert.Equal(3f, buldScript.bustmnoznikC);
		float przed = MANAGERscript.CASH;
		Program.Czekaj(1f);
		// A boost of 3 on a Cave giving 1 gold per second adds about 3 gold in one second.
		Assert.InRange(MANAGERscript.CASH - przed, 2.9f, 3.1f);
		// The countdown label shows 19 seconds left after one second of a 20-second boost.
		Assert.Equal("19", Tekst("Manager.textC"));
		Assert.Equal(" Click to activate 3 multiplier for 20 seconds. ", Tekst("Manager.textA"));

		// At 20.5 s the boost has ended and its label is back to the prompt.
		Program.Czekaj(19.5f);
		Assert.Equal(1f, buldScript.bustmnoznikC);
		Assert.Equal(" Click to activate 3 multiplier for 20 seconds. ", Tekst("Manager.textC"));

		// Clicking the gold boost again right after it ends does nothing while its slider is
		// empty, but the army boost still starts.
		Kliknij("Boosts.bustCbutton", "Boosts.bustAbutton");
		Assert.Equal((1f, 3f), (buldScript.bustmnoznikC, buldScript.bustmnoznikA));
		Assert.Equal(0f, Skrypt<UnityEngine.UI.Slider>("Manager.cashslider").value);
	}

	[Fact]
	public void TradeTurnsAShareOfGoldIntoArmyOrTech()
	{
		MANAGERscript.CASH = 5000f;
		Engine.Frame(Program.Klatka);
		// The low trade spends 10 % of gold and the high trade 30 %. Gold buys army at 10 to 1 and
		// tech at 20 to 1.
		Assert.Equal("50A for 500G", Tekst("Trade.lowarmytext"));
		Assert.Equal("150A for 1500G", Tekst("Trade.higharmytext"));
		Assert.Equal("25T for 500G", Tekst("Trade.lowtechtext"));
		Assert.Equal("75T for 1500G", Tekst("Trade.hightechtext"));

		Kliknij("Trade.KupArmieLow");
		Assert.Equal((4500f, 50f), (MANAGERscript.CASH, MANAGERscript.ARMY));
		// 30 % of 4500 is 1350, worth 67.5 tech: halves round to even.
		Kliknij("Trade.KupTechHigh");
		Assert.Equal((3150f, 68f), (MANAGERscript.CASH, MANAGERscript.TECH));
	}

	[Fact]
	public void MuteSilencesTheBuildingClicks()
	{
		Assert.Equal("Mute: on", Tekst("Manager.Mutetext"));
		// Without mute, a Cave click prints its sound.
		Assert.Contains("sound: Cave.click_sound", Wyjscie(() => Kliknij("Cave.zakrywacz")));

		Kliknij("Manager.Mute");
		// Muting pauses the AudioListener and swaps the label text.
		Assert.True(AudioListener.pause);
		Assert.Equal("Mute: off", Tekst("Manager.Mutetext"));
		Assert.DoesNotContain("sound", Wyjscie(() => Kliknij("Cave.zakrywacz")));
	}
}
