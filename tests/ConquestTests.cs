/*
 * Plays the conquest map through clicks on a freshly loaded "sa1" scene and checks the region
 * panel, the three attack shares, won and lost battles, refused second attacks, retreat, and the
 * conquest of a faction and of every region. Atakuj opens the map, picks a region button and then
 * an attack button, so each test sets MANAGERscript.ARMY first and the attack takes its share of
 * that value. Program.Czekaj advances game time so battles can finish and yields can be counted.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ConquestTests : Scena
{
	public ConquestTests() : base("sa1") { }

	/// <summary>
	/// Looked up again on every use, so it always reads the component of the scene loaded for the
	/// current test.
	/// </summary>
	static PodbojScript Podboj { get { return Skrypt<PodbojScript>("Conquest"); } }

	/// <summary>
	/// The region number is appended to "buttony", so region 2 clicks "Conquest.buttony2"; the map
	/// must be opened before a region button can be clicked.
	/// </summary>
	void Atakuj(int region, string atak)
	{
		Kliknij("Panels.ClickMapaOn", "Conquest.buttony" + region, "Conquest." + atak);
	}

	[Fact]
	public void RegionPanelShowsNameArmyAndYields()
	{
		Kliknij("Panels.ClickMapaOn", "Conquest.buttony16");
		Assert.True(Aktywny("Conquest.PanelPanstwa") && Aktywny("Manager.wygaszaczmapy"));
		Assert.Equal(("Darra", "1.50 Million"), (Tekst("Conquest.textNazwaKraju"), Tekst("Conquest.textArmiaKraju")));
		Assert.Equal(("69", "11", "11"), (Tekst("Conquest.textGoldGain"), Tekst("Conquest.textArmyGain"), Tekst("Conquest.textTechGain")));

		Kliknij("Conquest.PanelPanstwa.offpanel");
		Assert.False(Aktywny("Conquest.PanelPanstwa") || Aktywny("Manager.wygaszaczmapy"));
	}

	// Each share of the army attacks; the larger two slow production while the battle runs.
	[Theory]
	[InlineData("Atakbutton25", 0.33f, 1f)]
	[InlineData("Atakbutton50", 0.66f, 0.33f)]
	[InlineData("Atakbutton100", 1f, 0f)]
	public void AttackSendsAShareOfTheArmy(string atak, float udzial, float produkcja)
	{
		MANAGERscript.ARMY = 900f;
		Atakuj(2, atak);
		Assert.True(Aktywny("Battle"));
		// Worked case for Atakbutton50: 900 - 0.66 * 900 = 306 must stay at home, within 0.01.
		Assert.Equal(900f - udzial * 900f, MANAGERscript.ARMY, 0.01f);
		// The sent army may be up to 2 below the share. For Atakbutton50 that is 592 to 594.
		Assert.InRange(testpaska.MyArmy, udzial * 900f - 2f, udzial * 900f);
		Assert.Equal(produkcja, buldScript.atakstop);
	}

	[Fact]
	public void WonBattleConquersTheRegionAndAddsItsYieldsOnce()
	{
		MANAGERscript.ARMY = 1000000f;
		Atakuj(1, "Atakbutton100");
		// One second is enough for 1,000,000 soldiers to beat region 1.
		Program.Czekaj(1f);

		Assert.True(Podboj.czypodbite[1]);
		Assert.False(Aktywny("Battle"));
		Assert.Equal(Color.green, Skrypt<Image>("Conquest.buttony1").color);
		// The surviving army comes home, so ARMY ends near its starting million.
		Assert.InRange(MANAGERscript.ARMY, 990000f, 1000010f);
		// Region 1's yields of 9 gold, 5 army and 1 tech are added exactly once, not once per
		// frame.
		Assert.Equal((9f, 5f, 1f), (PodbojScript.CASHfromconquer, PodbojScript.ARMYfromconquer, PodbojScript.TECHfromconquer));
		Assert.Equal("9  ", Tekst("Manager.text_cash_conquer"));
	}

	[Fact]
	public void LostBattleLeavesTheEnemysRemainder()
	{
		MANAGERscript.ARMY = 100f;
		Atakuj(2, "Atakbutton100");
		// An army of 100 loses against region 2 within the ten seconds.
		Program.Czekaj(10f);

		Assert.False(Podboj.czypodbite[2]);
		// After a loss, the region keeps whatever the enemy has left as its army.
		Assert.Equal(testpaska.HisArmy, Podboj.TabArmiaKraju[2]);
		Assert.True(Podboj.TabArmiaKraju[2] > 1000f && Podboj.TabArmiaKraju[2] < 1200f);
	}

	[Fact]
	public void AttackButtonsRefuseASecondAttackWhileAFightRuns()
	{
		MANAGERscript.ARMY = 2000f;
		Atakuj(1, "Atakbutton25");
		Program.Czekaj(1f);
		float jego = testpaska.HisArmy;
		// A second attack on region 2 is tried while the first fight still runs.
		Kliknij("Conquest.buttony2", "Conquest.Atakbutton25");

		Assert.False(Aktywny("Conquest.Atakbutton25"));
		// 600 to 660 is the first attack's quarter of 2000 (0.33 * 2000 = 660) after a second of
		// losses, so the refused click added nothing.
		Assert.InRange(testpaska.MyArmy, 600f, 660f);
		Assert.InRange(testpaska.HisArmy, jego - 5f, jego);
	}

	[Fact]
	public void RetreatReturnsTheSurvivingArmy()
	{
		MANAGERscript.ARMY = 900f;
		Atakuj(2, "Atakbutton100");
		// Retreating at once ends the battle before any real losses.
		Kliknij("Battle.atackbreak");

		Assert.False(Aktywny("Battle"));
		Assert.InRange(MANAGERscript.ARMY, 895f, 900f);
		// Production returns to its normal rate of 1 after the retreat.
		Assert.Equal(1f, buldScript.atakstop);
		Assert.Equal(testpaska.HisArmy, Podboj.TabArmiaKraju[2]);
		// The army must not change one second later. The survivors are returned once, at the
		// retreat.
		Program.Czekaj(1f);
		Assert.InRange(MANAGERscript.ARMY, 895f, 900f);
	}

	[Fact]
	public void ConqueredFactionShowsItsWonderAndAllFiveEndTheGameOnce()
	{
		// Regions 10 to 16 together make one faction. Conquering them shows its wonder "Hole" and
		// adds 1000 of each yield.
		for (int i = 10; i <= 16; i++)
			Podboj.czypodbite[i] = true;
		Program.Czekaj(0.5f);
		Assert.True(Aktywny("Hole"));
		Assert.Equal(Color.green, Skrypt<Text>("Manager.Narrabutton").color);
		Assert.Equal((1000f, 1000f, 1000f), (PodbojScript.CASHfromconquer, PodbojScript.ARMYfromconquer, PodbojScript.TECHfromconquer));
		Assert.False(Aktywny("Manager.gameover"));

		// Marking all regions 1 to 37 opens the game-over panel.
		for (int i = 1; i <= 37; i++)
			Podboj.czypodbite[i] = true;
		Program.Czekaj(0.1f);
		Assert.True(Aktywny("Manager.gameover"));
		Kliknij("Manager.gameover.gameoverclose");
		// After it is closed, the game-over panel must stay closed, so it is shown only once.
		Program.Czekaj(0.5f);
		Assert.False(Aktywny("Manager.gameover"));
	}
}
