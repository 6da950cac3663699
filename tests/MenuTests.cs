/*
 * Runs the menu scene "sa": its buttons reload the menu or load the game, and the link button
 * appears after five seconds.
 */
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
		// StartIntro2 reloads the menu, so a new "Menu" object replaces the old one.
		Assert.NotSame(menu, Obiekt("Menu"));

		Kliknij("Menu.StartIntro");
		Assert.NotNull(Obiekt("Manager"));
		Assert.Null(Obiekt("Menu"));
	}

	[Fact]
	public void LinkButtonShowsAfterFiveSecondsAndOpensItsAddress()
	{
		// At 4.8 s the button is still hidden. At 5.2 s it is shown.
		Program.Czekaj(4.8f);
		Assert.False(Aktywny("URL.Button"));
		Program.Czekaj(0.4f);
		Assert.True(Aktywny("URL.Button"));

		Assert.StartsWith("open URL: http", Wyjscie(() => Kliknij("URL.Button")));
	}
}
