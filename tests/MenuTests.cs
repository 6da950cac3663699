using UnityEngine;
using Xunit;

public class MenuTests : Scena
{
	public MenuTests() : base("sa") { }

	[Fact]
	public void MenuButtonsLoadTheMenuAndTheGame()
	{
		GameObject menu = Obiekt("Menu");
		Kliknij("Menu.StartIntro2");
		Assert.NotSame(menu, Obiekt("Menu"));

		Kliknij("Menu.StartIntro");
		Assert.NotNull(Obiekt("Manager"));
		Assert.Null(Obiekt("Menu"));
	}
}
