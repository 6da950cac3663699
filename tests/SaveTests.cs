/*
 * Checks saving and loading through PlayerPrefs: autosave timing, restoring a saved game with a
 * running battle, loading right after the menu, loading with nothing saved, deleting, and starting
 * a new game. Uruchom reloads a scene but keeps the preferences, which stands in for closing and
 * reopening the game.
 */
using UnityEngine;
using Xunit;

public class SaveTests : Scena
{
	public SaveTests() : base("sa1") { }

	[Fact]
	public void AutosaveRunsEveryTenSecondsAfterTheGameStarts()
	{
		// Eleven seconds before the start button is clicked must not autosave.
		Program.Czekaj(11f);
		Assert.False(PlayerPrefsX.GetBool("SAVE1"));

		Kliknij("Save.Zakrywka.zacznijgre");
		Assert.False(Aktywny("Save.Zakrywka"));
		// The ten-second autosave timer counts from the start click: nothing at 9.5 s, a save by
		// 10.5 s.
		Program.Czekaj(9.5f);
		Assert.False(PlayerPrefsX.GetBool("SAVE1"));
		Program.Czekaj(1f);
		Assert.True(PlayerPrefsX.GetBool("SAVE1"));
	}

	[Fact]
	public void LoadRestoresTheSavedGameWithItsBattle()
	{
		MANAGERscript.CASH = 5000f;
		MANAGERscript.ARMY = 1000f;
		// These four clicks leave the Cave at one level with one 1.15 cost step, as the checks
		// after loading show.
		Kliknij("Cave.zakrywacz", "Cave.zakrywacz", "Cave.zakrywacz", "Cave.zakrywacz");
		Kliknij("Panels.ClickMapaOn", "Conquest.buttony2", "Conquest.Atakbutton50", "Save.SAVE");

		// Reloading the scene gives back the starting 50 gold until LOAD is clicked.
		Uruchom("sa1");
		Assert.Equal(50f, MANAGERscript.CASH);
		Kliknij("Save.Zakrywka.LOAD");

		Assert.InRange(MANAGERscript.CASH, 4980f, 5000f);
		Assert.Equal(1, Skrypt<buldScript>("Cave").Wynik);
		Assert.Equal(12f * 1.15f, Skrypt<buldScript>("Cave").buldCost);
		// The half-army attack on region 2 is restored as a running battle with both armies.
		Assert.True(Aktywny("Battle") && MANAGERscript.CzyToczySieWalka);
		Assert.InRange(testpaska.MyArmy, 600f, 660f);
		Assert.InRange(testpaska.HisArmy, 1000f, 1200f);
		Assert.False(Aktywny("Save.Zakrywka"));
	}

	[Fact]
	public void LoadRightAfterTheMenuStartsTheGameKeepsTheSavedGold()
	{
		MANAGERscript.CASH = 5000f;
		Kliknij("Save.SAVE");

		Uruchom("sa");
		// Loading straight after the menu starts the game must not be overwritten by the new
		// game's starting gold.
		Kliknij("Menu.StartIntro", "Save.Zakrywka.LOAD");
		Assert.Equal(5000f, MANAGERscript.CASH);
	}

	[Fact]
	public void LoadWithNoSaveChangesNothing()
	{
		MANAGERscript.CASH = 777f;
		Kliknij("Save.Zakrywka.LOAD");
		Assert.Equal(777f, MANAGERscript.CASH);
		Assert.Equal(12f, Skrypt<buldScript>("Cave").buldCost);
		// With no save to load, nothing changes and the flag saying a save existed stays false.
		Assert.False(Skrypt<MANAGERscript>("Manager").CZY_BYL_SAVE);
	}

	[Fact]
	public void DeleteWipesTheSaveReturnsToTheMenuAndResetsTheStatics()
	{
		MANAGERscript.TECH = 1000;
		Kliknij("Panels.ClickTechOn", "Upgrade1.tenbutton", "Save.SAVE");
		// Upgrade 1 doubles the gold earning speed.
		Assert.Equal(2f, buldScript.EarnSpeedC);

		// Confirming the delete returns to the menu, clears the save and resets the upgrade
		// statics.
		Kliknij("Save.napewno", "Save.napewnousunac");

		Assert.NotNull(Obiekt("Menu"));
		Assert.False(PlayerPrefsX.GetBool("SAVE1"));
		Assert.False(upgradescript.czy_kupione[1]);
		Assert.True(upgradescript.test1razu[1]);
		Assert.Equal(0, upgradescript.SH[1]);
		Assert.Equal(1f, buldScript.EarnSpeedC);
	}

	[Fact]
	public void NewGameAndDeletePanelsOpenAndClose()
	{
		Kliknij("Save.NAPEWNOnewgame");
		Assert.True(Aktywny("Save.czynewgamepanel"));
		Kliknij("Save.czynewgamepanel.NONO");
		Assert.False(Aktywny("Save.czynewgamepanel"));

		Kliknij("Save.napewno");
		Assert.True(Aktywny("Save.napewnousunac") && Aktywny("Save.anuluj"));
		Kliknij("Save.anuluj");
		Assert.False(Aktywny("Save.napewnousunac") || Aktywny("Save.anuluj"));
	}

	[Fact]
	public void NewGameResetsTheStaticsAndStartsAFreshGame()
	{
		MANAGERscript.TECH = 1000;
		Kliknij("Panels.ClickTechOn", "Upgrade1.tenbutton");
		// A changed fight time must return to 0.000005 after a new game.
		testpaska.fighttime = 1f;
		GameObject manager = Obiekt("Manager");

		Kliknij("Save.NAPEWNOnewgame", "Save.czynewgamepanel.tak");

		Assert.NotSame(manager, Obiekt("Manager"));
		Assert.Equal((50f, 0f, 0f), (MANAGERscript.CASH, MANAGERscript.ARMY, MANAGERscript.TECH));
		Assert.Equal(1f, buldScript.EarnSpeedC);
		Assert.Equal(0.000005f, testpaska.fighttime);
		Assert.False(upgradescript.czy_kupione[1]);
	}

	[Fact]
	public void LoadResetReadsBackWhatSaveResetWrote()
	{
		// saveRESET stores the flag, and loadRESET must read it back as true after it was cleared.
		SAVEScript.czyladowac = true;
		Skrypt<SAVEScript>("Save").saveRESET();
		SAVEScript.czyladowac = false;
		SAVEScript.loadRESET();
		Assert.True(SAVEScript.czyladowac);
	}
}
