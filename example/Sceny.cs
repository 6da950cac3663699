// The scenes, as Unity would load them: the objects, their scripts, inspector values, references
// and button wiring. Scene data only; the game logic stays in src/. A script's object is named
// after its role; an object made for a field Owner.field (arrays Owner.field3, and
// Owner.Script.field where two scripts of one object share a field name); a button made for a
// handler Owner.Handler.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Sceny
{
	/// <summary>
	/// Engine.LoadScene looks builders up by these keys, so this must run before the first load; an
	/// unregistered name fails the lookup.
	/// </summary>
	public static void Zarejestruj()
	{
		Engine.scenes["sa"] = Menu;
		Engine.scenes["sa1"] = Gra;
		Engine.scenes["board"] = Plansza;
	}

	/// <summary>
	/// The GameObject constructor adds the object to Engine.objects, so every object made here
	/// belongs to the scene being built; a null parent makes a root object.
	/// </summary>
	static GameObject Obiekt(string nazwa, GameObject rodzic)
	{
		return new GameObject(nazwa) { parent = rodzic };
	}

	/// <summary>
	/// No Awake or Start runs here: LoadScene wakes the scripts only after the whole builder
	/// returns, so every field set during the build is in place by then.
	/// </summary>
	static T Rola<T>(string nazwa, GameObject rodzic = null) where T : MonoBehaviour
	{
		return Obiekt(nazwa, rodzic).AddComponent<T>();
	}

	// A UI button: an Image and a Button that runs the handlers.
	static GameObject Przycisk(string nazwa, GameObject rodzic, params Action[] akcje)
	{
		GameObject o = Obiekt(nazwa, rodzic);
		o.AddComponent<Image>();
		// Handlers run in the order given; with none, the button exists but a click does nothing.
		o.AddComponent<Button>().onClick.AddRange(akcje);
		return o;
	}

	// A button inside the object, to one handler, named after it.
	static GameObject Na(GameObject rodzic, Action akcja)
	{
		// Name is the owner's name, a dot and the method name: Na(menu.gameObject,
		// menu.StartIntro) gives "Menu.StartIntro", the name the example's click command finds.
		return Przycisk(rodzic.name + "." + akcja.Method.Name, rodzic, akcja);
	}

	static void Podlacz(GameObject przycisk, params Action[] akcje)
	{
		// Appends after any handlers already there; the object must carry a Button, or
		// GetComponent gives null and this throws.
		przycisk.GetComponent<Button>().onClick.AddRange(akcje);
	}

	static Action Metoda(object skrypt, string nazwa)
	{
		// Binds a handler by a name built at run time, such as "a" + i or "open" + (i + 2); a name
		// that matches no method throws.
		return (Action)Delegate.CreateDelegate(typeof(Action), skrypt, nazwa);
	}

	static void Ustaw(object skrypt, string pole, object wartosc)
	{
		// Only public fields are found; an unknown name makes GetField return null, and SetValue
		// then throws.
		skrypt.GetType().GetField(pole).SetValue(skrypt, wartosc);
	}

	/// <summary>
	/// Fills each public reference still empty with a fresh object inside the script's object: a
	/// Text, Image, Slider, Button or AudioSource, an AudioClip, and a GameObject as a UI button.
	/// </summary>
	static void Uzupelnij(MonoBehaviour skrypt)
	{
		// Public instance fields only; value-type fields box to non-null and are skipped, and
		// reference types that Nowy does not know stay null.
		foreach (FieldInfo pole in skrypt.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			Array tablica = pole.GetValue(skrypt) as Array;
			// An array is filled element by element, and only where null; a field that holds no
			// array at all falls to the branch below, where Nowy gives null for it.
			if (tablica != null)
			{
				for (int i = 0; i < tablica.Length; i++)
					if (tablica.GetValue(i) == null)
						tablica.SetValue(Nowy(pole.FieldType.GetElementType(), Nazwa(skrypt, pole.Name + i), skrypt.gameObject), i);
			}
			else if (pole.GetValue(skrypt) == null)
				pole.SetValue(skrypt, Nowy(pole.FieldType, Nazwa(skrypt, pole.Name), skrypt.gameObject));
		}
	}

	/// <summary>
	/// If two scripts on Kurhan both have a field zakrywacz, the first filled gets
	/// "Kurhan.zakrywacz" and the second "Kurhan.butonywonderow.zakrywacz", so the script filled
	/// first keeps the short name.
	/// </summary>
	static string Nazwa(MonoBehaviour skrypt, string pole)
	{
		string nazwa = skrypt.gameObject.name + "." + pole;
		return Program.Znajdz(nazwa) == null ? nazwa : skrypt.gameObject.name + "." + skrypt.GetType().Name + "." + pole;
	}

	static object Nowy(Type typ, string nazwa, GameObject rodzic)
	{
		// A GameObject field becomes a UI button with no handlers; the scenes wire it later with
		// Podlacz.
		if (typ == typeof(GameObject))
			return Przycisk(nazwa, rodzic);
		if (typ == typeof(AudioClip))
			return new AudioClip { name = nazwa };
		// Each component gets its own child object, named after the field.
		if (typ == typeof(Text) || typ == typeof(Image) || typ == typeof(Slider) || typ == typeof(Button) || typ == typeof(AudioSource))
			return Obiekt(nazwa, rodzic).AddComponent(typ);
		return null;
	}

	// sa: the menu.
	static void Menu()
	{
		Load1Sc menu = Rola<Load1Sc>("Menu");
		Na(menu.gameObject, menu.StartIntro);
		Na(menu.gameObject, menu.StartIntro2);
		URLScript adres = Rola<URLScript>("URL");
		// Fills adres.Button with a button, which is then hidden.
		Uzupelnij(adres);
		Podlacz(adres.Button, adres.URLOpen);
		adres.Button.SetActive(false);
	}

	// The buildings, as MANAGERscript names them: script, C1_A2_T3, cost, SAVEScript's field.
	static readonly (string, Type, int, float, string)[] Budynki = {
		("Menhir", typeof(buldScript), 3, 10f, "menhir"), ("Cave", typeof(buldScript), 1, 12f, "cave"),
		("camp", typeof(buldScript), 2, 15f, "camp"),
		("hodowla", typeof(buldScriptE2), 2, 100f, "hodowla"), ("Farm", typeof(buldScriptE2), 1, 150f, "farm"),
		("Fort", typeof(buldScriptE2), 2, 200f, "fort"),
		("Tartak", typeof(buldScriptE5), 1, 1000f, "tartak"), ("Rybaki", typeof(buldScriptE5), 1, 1200f, "fish"),
		("Mine", typeof(buldScriptE5), 1, 1500f, "mine"),
		("Church", typeof(buldScriptE6), 3, 10000f, "church"), ("Castle", typeof(buldScriptE6), 2, 15000f, "castle"),
		("City", typeof(buldScriptE6), 1, 20000f, "city"), ("Dock", typeof(buldScriptE6), 1, 25000f, "dok"),
		("Windmil", typeof(buldScriptE6), 1, 30000f, "winmill"), ("UWM", typeof(buldScriptE6), 3, 40000f, "univ"),
		("Port", typeof(buldScriptE6), 1, 50000f, "port") };

	// The wonders, whitch_Wonder1_8 1..8 in this order.
	static readonly string[] Cuda = { "Kurhan", "Godface", "Zigurat", "Hole", "Latarnia", "Mlyn", "Maze", "Observ" };

	// sa1: the game.
	static void Gra()
	{
		MANAGERscript man = Rola<MANAGERscript>("Manager");
		man.STARTGOLD = 50;
		// A chained assignment: all three click amounts become 1.
		man.ClickC = man.ClickA = man.ClickT = 1;
		man.Cclickstrenght = man.Aclickstrenght = man.Tclickstrenght = 1;
		man.MnoznikBudowy = 1.15f;
		man.Era1 = 1000;
		man.Era2 = 10000;
		man.Era3 = 100000;
		man.Era4 = 1000000;
		man.Busttime = 20;
		PodbojScript podboj = Rola<PodbojScript>("Conquest");
		testpaska bitwa = Rola<testpaska>("Battle");
		SAVEScript save = Rola<SAVEScript>("Save");
		// References between scripts are set before any Uzupelnij call, which skips fields that
		// are already set, so they are not replaced by fresh objects.
		man.PodbojScript = podboj;
		man.SAVES = save;
		man.objecttestpaska = bitwa.gameObject;
		man.TESTPASKA = bitwa;
		bitwa.podbojj = podboj;
		podboj.pasekkwalki = bitwa.gameObject;
		save.ppooddboj = podboj;
		save.ManagerScript = man;
		save.testpasska = bitwa;
		save.objecttesstpaska = bitwa.gameObject;

		foreach ((string nazwa, Type typ, int rodzaj, float koszt, string pole) in Budynki)
		{
			MonoBehaviour budynek = (MonoBehaviour)Obiekt(nazwa, null).AddComponent(typ);
			Ustaw(budynek, "C1_A2_T3", rodzaj);
			Ustaw(budynek, "buldCost", koszt);
			// Income by cost band: below 100 gives 1, below 1000 gives 5, below 10000 gives 20,
			// else 100. Farm at 150 earns 5; Tartak at exactly 1000 earns 20.
			Ustaw(budynek, "ZarobekBud", koszt < 100f ? 1f : koszt < 1000f ? 5f : koszt < 10000f ? 20f : 100f);
			Ustaw(save, pole, budynek);
			// The manager's field has the object's own name, such as Menhir.
			Ustaw(man, nazwa, budynek.gameObject);
			Uzupelnij(budynek);
			// zakrywacz exists only after Uzupelnij on the line above; it is read by reflection
			// because the script is known only as a Type.
			Podlacz((GameObject)typ.GetField("zakrywacz").GetValue(budynek), Metoda(budynek, "ClickUp"), Metoda(budynek, "BuldStage"), Metoda(budynek, "sound_on_click"));
			// Only the first three start active; the others get Awake in the first frame after
			// they are shown.
			budynek.gameObject.SetActive(nazwa == "Menhir" || nazwa == "Cave" || nazwa == "camp");
		}
		save.buldSC = save.menhir;

		for (int n = 1; n <= 8; n++)
		{
			GameObject o = Przycisk(Cuda[n - 1], null);
			WonderBulid cud = o.AddComponent<WonderBulid>();
			cud.whitch_Wonder1_8 = n;
			// Cost grows with the number: Hole, n = 4, costs 4000.
			cud.buldCost = 1000 * n;
			cud.ile_klikow_nazbudowanie = 30;
			butonywonderow przycisk = o.AddComponent<butonywonderow>();
			przycisk.pasownycud = cud;
			Ustaw(save, "Wonder" + n, cud);
			// The first wonder, Kurhan, gets no manager field.
			if (n > 1)
				Ustaw(man, Cuda[n - 1], o);
			// The wonder is filled before its button script, so shared field names go to
			// WonderBulid in the short form.
			Uzupelnij(cud);
			Uzupelnij(przycisk);
			Podlacz(cud.zakrywacz, cud.ClickUp, cud.sound_on_click);
			Podlacz(o, przycisk.clickpanel);
			Na(przycisk.panel, przycisk.paneloffwonder);
			przycisk.panel.SetActive(false);
			przycisk.zakrywacz.SetActive(false);
			// Only the first wonder is visible at start.
			o.SetActive(n == 1);
		}
		save.wondbuld = save.Wonder1;

		panel panele = Rola<panel>("Panels");
		Uzupelnij(panele);
		foreach (Action akcja in new Action[] { panele.ClickMapaOn, panele.ClickMapaOff, panele.ClickTechOn, panele.ClickTechOff,
				panele.ClickStatOn, panele.ClickStatOff, panele.ClickOpcjeOn, panele.ClickOpcjeOff })
			Na(panele.gameObject, akcja);
		upgradescript pierwszy = null;
		for (int n = 1; n <= 33; n++)
		{
			// Upgrades are children of Techpanel, which Uzupelnij filled just above; they count as
			// inactive while that panel is hidden.
			upgradescript upgrade = Rola<upgradescript>("Upgrade" + n, panele.Techpanel);
			upgrade.upgrade_nr = n;
			Uzupelnij(upgrade);
			Podlacz(upgrade.tenbutton, upgrade.buy_tech_byclik);
			upgrade.kurwa.SetActive(false);
			// Keeps Upgrade1, whose statiscreset the new-game confirmation runs.
			pierwszy = pierwszy ?? upgrade;
		}

		// Conquest: the region buttons lie on the map panel; the attack buttons on the region panel,
		// in the group Manager.buttonyataku that the manager hides while a fight runs.
		GameObject panstwo = Przycisk("Conquest.PanelPanstwa", podboj.gameObject);
		podboj.PanelPanstwa = panstwo;
		man.buttonyataku = Obiekt("Manager.buttonyataku", panstwo);
		podboj.Atakbutton25 = Przycisk("Conquest.Atakbutton25", man.buttonyataku, podboj.Walka025);
		podboj.Atakbutton50 = Przycisk("Conquest.Atakbutton50", man.buttonyataku, podboj.Walka050);
		podboj.Atakbutton100 = Przycisk("Conquest.Atakbutton100", man.buttonyataku, podboj.Walka100);
		Na(panstwo, podboj.offpanel);
		// Region 0 has no handler; regions 1..37 bind to a1..a37.
		podboj.buttony = new GameObject[38];
		for (int i = 0; i < 38; i++)
			podboj.buttony[i] = i == 0 ? Przycisk("Conquest.buttony0", panele.Mapapanel) : Przycisk("Conquest.buttony" + i, panele.Mapapanel, Metoda(podboj, "a" + i));
		// Runs last, so the buttons assigned above are kept.
		Uzupelnij(podboj);

		// Manager
		GameObject m = man.gameObject;
		Na(m, man.CASHKlik);
		Na(m, man.ARMYKlik);
		Na(m, man.TECHKlik);
		// Na makes the Mute button, and a child Text inside it becomes Mutetext before Uzupelnij
		// could replace it.
		man.Mutetext = Obiekt("Manager.Mutetext", Na(m, man.Mute)).AddComponent<Text>();
		Na(m, man.URLOpen11);
		Uzupelnij(man);
		// gameover exists only once Uzupelnij has run on the line above.
		Na(man.gameover, man.gameoverclose);
		Load1Sc wczytaj = m.AddComponent<Load1Sc>();
		Na(m, wczytaj.StartIntro2);

		// Battle
		Uzupelnij(bitwa);
		Na(bitwa.gameObject, bitwa.atakclick);
		Na(bitwa.gameObject, bitwa.atackbreak);

		// Save
		GameObject s = save.gameObject;
		Uzupelnij(save);
		Na(save.Zakrywka, save.zacznijgre);
		Przycisk("Save.Zakrywka.LOAD", save.Zakrywka, save.LOAD, save.zacznijgre);
		Na(s, save.NAPEWNOnewgame);
		Na(s, save.napewno);
		Na(s, save.SAVE);
		Na(save.czynewgamepanel, save.NONO);
		// The confirmation resets the statics of six scripts, in this order, before StartIntro.
		Przycisk("Save.czynewgamepanel.tak", save.czynewgamepanel, man.resetstatics, save.menhir.resetstat,
				save.Wonder1.resetstat, bitwa.resetstatic, pierwszy.statiscreset, wczytaj.StartIntro);
		// napewnousunac and anuluj are GameObject fields that Uzupelnij turned into buttons.
		Podlacz(save.napewnousunac, save.Dellte_data);
		Podlacz(save.anuluj, save.offpanel);

		// Trade, boosts, era bars
		TARGskrypt targ = Rola<TARGskrypt>("Trade");
		Uzupelnij(targ);
		foreach (Action akcja in new Action[] { targ.KupArmieLow, targ.KupArmieHigh, targ.KupTechLow, targ.KupTechHigh })
			Na(targ.gameObject, akcja);
		TechSkrypt busty = Rola<TechSkrypt>("Boosts");
		Uzupelnij(busty);
		Podlacz(busty.bustCbutton, man.aktywuj_bustC);
		Podlacz(busty.bustAbutton, man.aktywuj_bustA);
		Podlacz(busty.bustTbutton, man.aktywuj_bustT);
		sliderypostepuery ery = Rola<sliderypostepuery>("EraBars");
		ery.MANskrypt = m;
		Uzupelnij(ery);

		// Tutorial: a button in each step opens the next.
		help pomoc = Rola<help>("Tutorial");
		pomoc.techpanel = panele.Techpanel;
		pomoc.statpanel = panele.Statpanel;
		pomoc.armypanel = panele.Mapapanel;
		Uzupelnij(pomoc);
		Na(pomoc.gameObject, pomoc.open1);
		GameObject[] kroki = { pomoc.tutorial1, pomoc.tutorial2, pomoc.tutorial3, pomoc.tutorial4, pomoc.tutorial5,
				pomoc.tutorial6, pomoc.tutorial7, pomoc.tutorial8, pomoc.tutorial9, pomoc.tutorial10 };
		for (int i = 0; i < kroki.Length; i++)
		{
			// Steps 1..9 each get a button opening the next: tutorial1, i = 0, opens open2;
			// tutorial10 gets none.
			if (i < 9)
				Na(kroki[i], Metoda(pomoc, "open" + (i + 2)));
			kroki[i].SetActive(false);
		}
		Podlacz(pomoc.exittut, pomoc.exitturorial);

		// Counters
		Rola<show_cash>("Gold").gameObject.AddComponent<Text>();
		Rola<show_army>("Army").gameObject.AddComponent<Text>();
		Rola<show_tech>("Tech").gameObject.AddComponent<Text>();

		// Hidden at start, as the code expects.
		foreach (GameObject o in new GameObject[] { man.AGEII, man.AGEIII, man.AGEIV, man.AGEV, man.gameover, man.wygaszaczmapy,
				bitwa.gameObject, panstwo, save.czynewgamepanel, save.napewnousunac, save.anuluj, panele.Mapapanel,
				panele.Techpanel, panele.Statpanel, panele.Opcjepanel, pomoc.blokada, pomoc.exittut })
			o.SetActive(false);
	}

	// board: the tile board, rows B1..B10 of five tiles, and the highlight rows Z1..Z5.
	static void Plansza()
	{
		MatchSc plansza = Rola<MatchSc>("Board");
		GameObject[][] rzedy = { plansza.B1, plansza.B2, plansza.B3, plansza.B4, plansza.B5, plansza.B6, plansza.B7, plansza.B8, plansza.B9, plansza.B10 };
		for (int w = 0; w < 10; w++)
			for (int k = 0; k < 5; k++)
			{
				// The row is 1-based and the column 0-based: row 1, column 2 is "Board.B11"; row
				// 10, column 1 is "Board.B100".
				rzedy[w][k] = Przycisk("Board.B" + (w + 1) + k, plansza.gameObject);
				ButtonSc kafel = rzedy[w][k].AddComponent<ButtonSc>();
				// The tile's own numbers are both 1-based.
				kafel.NrW = w + 1;
				kafel.NrK = k + 1;
				kafel.matchSc = plansza;
				Podlacz(rzedy[w][k], kafel.Clicked);
				Uzupelnij(kafel);
			}
		GameObject[][] podswietlenia = { plansza.Z1, plansza.Z2, plansza.Z3, plansza.Z4, plansza.Z5 };
		for (int w = 0; w < 5; w++)
			for (int k = 0; k < 7; k++)
				podswietlenia[w][k] = Obiekt("Board.Z" + (w + 1) + k, plansza.gameObject).AddComponent<Image>().gameObject;
	}
}
