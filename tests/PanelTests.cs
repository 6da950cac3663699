/*
 * Opens and closes each side panel by its On and Off buttons, then steps through the ten-step
 * tutorial and leaves it.
 */
using Xunit;

public class PanelTests : Scena
{
	public PanelTests() : base("sa1") { }

	[Theory]
	[InlineData("Mapa")]
	[InlineData("Tech")]
	[InlineData("Stat")]
	[InlineData("Opcje")]
	public void PanelButtonsOpenAndCloseTheirPanel(string nazwa)
	{
		// Button and panel names are built from the panel name, for example "Panels.ClickMapaOn"
		// and "Panels.Mapapanel".
		Kliknij("Panels.Click" + nazwa + "On");
		Assert.True(Aktywny("Panels." + nazwa + "panel"));
		Kliknij("Panels.Click" + nazwa + "Off");
		Assert.False(Aktywny("Panels." + nazwa + "panel"));
	}

	[Fact]
	public void TutorialStepsInOrderAndExits()
	{
		Kliknij("Panels.ClickTechOn", "Tutorial.open1");
		Assert.True(Aktywny("Tutorial.blokada") && Aktywny("Tutorial.exittut"));
		// Each step must be shown while the one before it is hidden. Every step but the last is
		// left through its "open" button for the next step.
		for (int krok = 1; krok <= 10; krok++)
		{
			Assert.True(Aktywny("Tutorial.tutorial" + krok));
			Assert.False(krok > 1 && Aktywny("Tutorial.tutorial" + (krok - 1)));
			// Steps 5 to 7 show the map panel, step 9 the tech panel.
			Assert.Equal(krok >= 5 && krok <= 7, Aktywny("Panels.Mapapanel"));
			Assert.Equal(krok == 9, Aktywny("Panels.Techpanel"));
			if (krok < 10)
				Kliknij("Tutorial.tutorial" + krok + ".open" + (krok + 1));
		}

		// Exiting hides the last step together with the blocker and the exit button.
		Kliknij("Tutorial.exittut");
		Assert.False(Aktywny("Tutorial.tutorial10") || Aktywny("Tutorial.blokada") || Aktywny("Tutorial.exittut"));
	}
}
