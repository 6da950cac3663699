using UnityEngine;
using UnityEngine.UI;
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

	static bool Podswietlony(int w, int k)
	{
		return Skrypt<Image>("Board.Z" + w + k).color.Equals(Color.cyan);
	}

	[Fact]
	public void PickMarksLightsCancelsMovesAndSwaps()
	{
		Szachownica();
		MatchSc plansza = Skrypt<MatchSc>("Board");

		Kliknij("Board.B12");
		Assert.True(plansza.Pozycja[1, 3]);
		Assert.Equal(FontStyle.Bold, Kafel(1, 3).Liczba_txt.fontStyle);
		Assert.True(Podswietlony(1, 2) && Podswietlony(1, 4) && Podswietlony(2, 3));

		Kliknij("Board.B12");
		Assert.False(plansza.Pozycja[1, 3] || Podswietlony(1, 2));

		// A tile that is not a neighbour becomes the new pick.
		Kliknij("Board.B12", "Board.B34");
		Assert.False(plansza.Pozycja[1, 3]);
		Assert.True(plansza.Pozycja[3, 5] && Podswietlony(3, 4) && Podswietlony(2, 5) && Podswietlony(4, 5));
		Assert.False(Podswietlony(1, 2));

		// Its neighbour below swaps with it: 1 and 2 change places, making no run.
		Kliknij("Board.B44");
		Assert.Equal((2, 1), (Kafel(3, 5).LICZBA, Kafel(4, 5).LICZBA));
		Assert.False(plansza.Pozycja[3, 5] || plansza.CzyMatch);
	}

	[Fact]
	public void CancelledPickLeavesNoMoveBehind()
	{
		Szachownica();
		Kliknij("Board.B12", "Board.B12", "Board.B34");

		// (2,3) was a neighbour of the cancelled pick, not of (3,5): it becomes the new pick.
		Kliknij("Board.B22");
		Assert.Equal((1, 2), (Kafel(3, 5).LICZBA, Kafel(2, 3).LICZBA));
		Assert.True(Skrypt<MatchSc>("Board").Pozycja[2, 3]);
	}
}
