using UnityEngine;
using Xunit;

public class SaveTests : Scena
{
	public SaveTests() : base("sa1") { }

	[Fact]
	public void DeleteWipesTheSaveReturnsToTheMenuAndResetsTheStatics()
	{
		MANAGERscript.TECH = 1000;
		Kliknij("Panels.ClickTechOn", "Upgrade1.tenbutton", "Save.SAVE");
		Assert.Equal(2f, buldScript.EarnSpeedC);

		Kliknij("Save.napewno", "Save.napewnousunac");

		Assert.NotNull(Obiekt("Menu"));
		Assert.False(PlayerPrefsX.GetBool("SAVE1"));
		Assert.False(upgradescript.czy_kupione[1]);
		Assert.True(upgradescript.test1razu[1]);
		Assert.Equal(0, upgradescript.SH[1]);
		Assert.Equal(1f, buldScript.EarnSpeedC);
	}
}
