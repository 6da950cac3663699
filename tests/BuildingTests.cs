using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BuildingTests : Scena
{
	public BuildingTests() : base("sa1") { }

	// One gold building of each class: the clicks that close its cycle, its cost and income.
	[Theory]
	[InlineData("Cave", 4, 12f, 1f)]
	[InlineData("Farm", 5, 150f, 5f)]
	[InlineData("Tartak", 6, 1000f, 20f)]
	[InlineData("City", 7, 20000f, 100f)]
	public void PaidCycleAddsABuildingThatEarns(string nazwa, int klikniecia, float koszt, float zarobek)
	{
		Obiekt(nazwa).SetActive(true);
		MANAGERscript.CASH = koszt + 1f;
		dynamic budynek = Skrypt<MonoBehaviour>(nazwa);
		string przycisk = nazwa + ".zakrywacz";

		Kliknij(przycisk);
		Assert.Equal(1f, MANAGERscript.CASH);
		Assert.Equal(koszt * 1.15f, (float)budynek.buldCost);
		for (int i = 1; i < klikniecia - 1; i++)
			Kliknij(przycisk);
		Assert.Equal(0, (int)budynek.Wynik);
		Assert.Equal(1f, MANAGERscript.CASH);
		Kliknij(przycisk);
		Assert.Equal(1, (int)budynek.Wynik);

		float przed = MANAGERscript.CASH;
		Program.Czekaj(1f);
		Assert.InRange(MANAGERscript.CASH - przed, zarobek * 0.99f, zarobek * 1.01f);
		// The stage follows the clicks: the last image is shown, the blank one not.
		Assert.True(Skrypt<Image>(nazwa + ".image" + (klikniecia - 1)).enabled);
		Assert.False(Skrypt<Image>(nazwa + ".imageBlank").enabled);
	}

	[Fact]
	public void BuildingItCannotPayForIsLocked()
	{
		MANAGERscript.CASH = 11f;
		Engine.Frame(Program.Klatka);
		Assert.False(Skrypt<Button>("Cave.zakrywacz").interactable);
		Assert.True(Skrypt<Image>("Cave.disable").enabled);

		Kliknij("Cave.zakrywacz");
		Assert.Equal(0, Skrypt<buldScript>("Cave").klik1_4);
		Assert.Equal(11f, MANAGERscript.CASH);
	}

	[Fact]
	public void SecondAgeSwapsCampForHodowlaKeepingHalfTheCount()
	{
		Skrypt<buldScript>("camp").Wynik = 5;
		MANAGERscript.TECH = 1001f;
		Engine.Frame(Program.Klatka);

		Assert.True(Aktywny("Manager.AGEII") && Aktywny("Zigurat") && Aktywny("hodowla"));
		Assert.False(Aktywny("camp"));
		// Half of 5 is 2.5, which rounds to even: 2 kept, so the cost rises twice.
		buldScriptE2 hodowla = Skrypt<buldScriptE2>("hodowla");
		Assert.Equal(2, hodowla.Wynik);
		Assert.Equal(100f * 1.15f * 1.15f, hodowla.buldCost);
		Assert.Equal("", Tekst("Manager.AGE2ile"));
		Assert.Equal("10000", Tekst("Manager.AGE3ile"));
		Assert.False(Aktywny("EraBars.Slider2"));
		Assert.True(Aktywny("EraBars.Slider3"));
	}

	[Fact]
	public void AgesReachedInOneFrameAreAllRebuilt()
	{
		// 30 % of the gold buys 15000 tech at once: past Era1 and Era2.
		MANAGERscript.CASH = 1000000f;
		Kliknij("Trade.KupTechHigh");
		Assert.True(Aktywny("hodowla") && Aktywny("Rybaki") && Aktywny("Tartak") && Aktywny("Latarnia"));
		Assert.False(Aktywny("camp"));
	}
}
