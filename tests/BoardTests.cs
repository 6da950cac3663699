using UnityEngine;
using Xunit;

public class BoardTests : Scena
{
	public BoardTests() : base("board") { }

	static ButtonSc Kafel(int w, int k)
	{
		return Skrypt<ButtonSc>("Board.B" + w + (k - 1));
	}

	// A checkerboard of 1 and 2 holds no run of three.
	static void Szachownica()
	{
		for (int w = 1; w <= 10; w++)
			for (int k = 1; k <= 5; k++)
				Kafel(w, k).LICZBA = (w + k) % 2 + 1;
		Engine.Frame(Program.Klatka);
	}

	[Fact]
	public void RunMadeByASwapClearsFallsAndRefills()
	{
		Szachownica();

		// Swapping (1,2) with (2,2) makes 1 1 1 in row 1 and 2 2 2 in row 2.
		Kliknij("Board.B11", "Board.B21");

		Assert.True(Skrypt<MatchSc>("Board").CzyMatch);
		// Columns 1..3 fell by two rows: row 1 holds what row 3 held.
		Assert.Equal(new[] { 1, 2, 1, 2, 1 }, new[] { Kafel(1, 1).LICZBA, Kafel(1, 2).LICZBA, Kafel(1, 3).LICZBA, Kafel(1, 4).LICZBA, Kafel(1, 5).LICZBA });
		for (int k = 1; k <= 3; k++)
			Assert.InRange(Kafel(10, k).LICZBA, 1, 4);
	}
}
