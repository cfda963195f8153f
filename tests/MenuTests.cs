/*
 * Drives JSelectMenu through MenuScene as a player would. Each test opens the menu on a fresh save
 * and presses buttons found by caption on the last drawn pass. It then checks the drawn captions,
 * the PlayerCar_SUBARU.FilesDataDim slots, the save files, object positions and sounds. Press
 * finds a button on one pass and clicks it in the next second of frames, so each press acts on the
 * menu as the previous second left it.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Each test starts the menu through the scene that the example builds, with the saves in a new
// temporary folder, and presses buttons by their caption as a player would.
public class MenuTests
{
	/// <summary>
	/// The tests expect the selected truck to stand here.
	/// </summary>
	static readonly Vector3 DisplaySpot = new Vector3(0.381568f, 0.131045f, -3.07092f);

	static MenuScene Open ()
	{
		// A new empty folder has no save, so the menu begins from freshly created files. The first
		// RunSecond fills GUI.Pass, so FindButton has a pass to search.
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		MenuScene Scene = new MenuScene();
		Scene.RunSecond(null);
		return Scene;
	}

	/// <summary>
	/// Fails the test when the caption was not drawn, instead of silently clicking nothing.
	/// </summary>
	static void Press (MenuScene Scene, string Caption)
	{
		(float x, float y)? Click = Scene.FindButton(Caption);
		Assert.True(Click != null, Caption + " is not on the last pass");
		Scene.RunSecond(Click);
	}

	/// <summary>
	/// Matches any kind of drawn item, so texture names of buttons count too.
	/// </summary>
	static bool Drawn (string Text) { return GUI.Pass.Any(d => d.Text == Text); }
	static string[] SavedData () { return File.ReadAllLines(Path.Combine(Application.persistentDataPath, "FILES_DATA.txt")); }
	static AudioSource Source (MenuScene Scene, string Clip) { return Scene.MenuObject.components.OfType<AudioSource>().First(a => a.clip.name == Clip); }

	[Fact]
	public void OpenOnAFreshSave ()
	{
		MenuScene Scene = Open();
		Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "FILES.txt")));
		// Slot 1 is cash, and 1000 is the fresh save's amount.
		Assert.Equal("1000", SavedData()[1]);
		Assert.True(Drawn("Cr 1000") && Drawn("550HP  #1") && Drawn("Lite") && Drawn("Upgrade1_10Texture"));
		Assert.Equal(DisplaySpot, Scene.Objects.First(o => o.name == "Jeep01GameObject").transform.position);
		Assert.Contains("CarEngineSound", AudioSource.Played);
		Assert.True(Source(Scene, "CarEngineSound").loop);
	}

	[Fact]
	public void BrowseWrapsBothWays ()
	{
		MenuScene Scene = Open();
		GameObject Jeep01 = Scene.Objects.First(o => o.name == "Jeep01GameObject"), Jeep06 = Scene.Objects.First(o => o.name == "Jeep06GameObject");

		// Going back from truck 1 wraps to truck 6. Its price (6-1)*1000 = 5000 shows, and an
		// unowned truck offers buying instead of upgrading.
		Press(Scene, "ButtonPreviewTexture");
		Assert.Equal(6, PlayerCar_SUBARU.FilesDataDim[2]);
		Assert.Equal(DisplaySpot, Jeep06.transform.position);
		Assert.Equal(new Vector3(103.01943f, 0.1707846f, -18.05677f), Jeep01.transform.position);
		Assert.True(Drawn("Cr 5000") && Drawn("ButtonBuyNewTruckTexture") && !Drawn("ButtonUpgradeTexture"));

		Press(Scene, "ButtonNextTexture");
		Assert.Equal(1, PlayerCar_SUBARU.FilesDataDim[2]);
		Assert.Equal(DisplaySpot, Jeep01.transform.position);
		Assert.Equal(new Vector3(122.46688f, 0.3237051f, -33.20152f), Jeep06.transform.position);
	}

	[Fact]
	public void BuyATruckOnlyWithTheCash ()
	{
		MenuScene Scene = Open();
		// Two Next presses reach truck 3 at 2000, above the 1000 cash, so there is no buy button.
		// Cancelling leaves cash and slot 8, truck 3's price, unchanged.
		Press(Scene, "ButtonNextTexture");
		Press(Scene, "ButtonNextTexture");
		Press(Scene, "ButtonBuyNewTruckTexture");
		Assert.True(Drawn("Not enough CASH !") && !Drawn("ButtonBuyTexture"));
		Press(Scene, "ButtonCancelTexture");
		Assert.Equal((1000f, 2000f), (PlayerCar_SUBARU.FilesDataDim[1], PlayerCar_SUBARU.FilesDataDim[8]));

		// Truck 2 costs 1000. Buying leaves 0 cash, sets its price slot 7 to 0 (owned), and the
		// file agrees, with slot 2 selecting truck 2.
		Press(Scene, "ButtonPreviewTexture");
		Press(Scene, "ButtonBuyNewTruckTexture");
		Assert.True(Drawn("BUY NEW CAR:"));
		Press(Scene, "ButtonBuyTexture");
		Assert.Equal((0f, 0f), (PlayerCar_SUBARU.FilesDataDim[1], PlayerCar_SUBARU.FilesDataDim[7]));
		Assert.Equal(("0", "2", "0"), (SavedData()[1], SavedData()[2], SavedData()[7]));
		Assert.True(Drawn("ButtonStartTexture") && Drawn("ButtonUpgradeTexture") && !Drawn("BUY NEW CAR:"));
	}

	[Fact]
	public void UpgradeOnTheLift ()
	{
		MenuScene Scene = Open();
		Press(Scene, "ButtonUpgradeTexture");
		Assert.False(Drawn("MenuEngineTexture"));
		// The upgrade panel is not drawn until a second second of frames has run.
		Scene.RunSecond(null);
		Assert.True(Drawn("MenuEngineTexture") && Drawn("ButtonDoneTexture"));

		// Truck 1's engine level is slot 1*3+15 = 18. Paying 750 of 1000 leaves 250 and raises the
		// level from 1 to 2, shown as 600HP.
		Press(Scene, "Cr 750");
		Assert.True(Drawn("UPGRADE ENGINE:"));
		Press(Scene, "ButtonBuyTexture");
		Assert.Equal((250f, 2f), (PlayerCar_SUBARU.FilesDataDim[1], PlayerCar_SUBARU.FilesDataDim[18]));
		Assert.Equal(("250", "2"), (SavedData()[1], SavedData()[18]));
		Assert.True(Drawn("600HP  #1"));

		// The next engine price, 1500, exceeds the 250 left.
		Press(Scene, "Cr 1500");
		Assert.Contains(GUI.Pass, d => d.Kind == "Box" && d.Text.Contains("Not enough CASH !"));
		Assert.False(Drawn("ButtonBuyTexture"));
		Press(Scene, "ButtonCancelTexture");

		// A suspension at level 10 has no price button; the engine and wheels keep theirs.
		PlayerCar_SUBARU.FilesDataDim[19] = 10;
		Scene.RunSecond(null);
		Assert.Equal(2, GUI.Pass.Count(d => d.Kind == "Button" && d.Text.StartsWith("Cr ")));

		Press(Scene, "ButtonDoneTexture");
		Assert.False(Drawn("ButtonStartTexture"));
		Scene.RunSecond(null);
		// After Done and one more second, the lift is expected at or below 0.
		Assert.True(Scene.Objects.First(o => o.name == "RabaGameObject").transform.position.y <= 0);
		Assert.True(Drawn("ButtonStartTexture") && Drawn("ButtonUpgradeTexture") && Drawn("ButtonNextTexture"));
	}

	[Fact]
	public void StartARaceOnceTheDoorIsUp ()
	{
		MenuScene Scene = Open();
		// Three seconds after Start, the door is still below 5.6 and no level is loaded. Deleting
		// both saves before level 8 loads shows that they are written again with fresh values.
		Press(Scene, "ButtonStartTexture");
		Scene.RunSecond(null);
		Scene.RunSecond(null);
		Scene.RunSecond(null);
		Assert.Null(Application.LevelLoaded);
		Assert.True(Scene.Objects.First(o => o.name == "DoorMprostaGameObject").transform.position.y < 5.6f);

		File.Delete(Path.Combine(Application.persistentDataPath, "FILES.txt"));
		File.Delete(Path.Combine(Application.persistentDataPath, "FILES_DATA.txt"));
		Scene.RunSecond(null);
		Scene.RunSecond(null);
		Assert.Equal(8, Application.LevelLoaded);
		Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "FILES.txt")));
		Assert.Equal("1000", SavedData()[1]);
	}

	[Fact]
	public void InfoLoadsLevel7 ()
	{
		MenuScene Scene = Open();
		// The button's caption is two spaces.
		Press(Scene, "  ");
		Assert.Equal(7, Application.LevelLoaded);
	}

	[Fact]
	public void SoundsForOtherScripts ()
	{
		MenuScene Scene = Open();
		// These statics are set from outside, as other scripts would. One second later, exactly
		// one hit sound has played, and the engine pitch is 4.2 to four places.
		JSelectMenu.PoioCarsHit = 2;
		JSelectMenu.EngineRPM = 3000;
		Scene.RunSecond(null);
		Assert.Single(AudioSource.Played, "RodesHitSound");
		Assert.Equal(4.2f, Source(Scene, "CarEngineSound").pitch, 4);
	}

	[Fact]
	public void AnEditedSaveIsWhatTheNextStartShows ()
	{
		// Open leaves a fresh save in the temporary folder. The edit selects truck 4 (slot 2),
		// marks it owned (price slot 9 = 0), sets its engine level to 5 at slot 4*3+15 = 27, and
		// gives 9000 cash.
		Open();
		string[] Data = SavedData();
		Data[1] = "9000";
		Data[2] = "4";
		Data[9] = "0";
		Data[4*3+15] = "5";
		File.WriteAllLines(Path.Combine(Application.persistentDataPath, "FILES_DATA.txt"), Data);

		// A second MenuScene reads the edited files. 750HP fits 550 plus 50 for each of the four
		// levels above 1.
		MenuScene Scene = new MenuScene();
		Scene.RunSecond(null);
		Assert.True(Drawn("Cr 9000") && Drawn("750HP  #4") && Drawn("ButtonStartTexture"));
		Assert.Equal(DisplaySpot, Scene.Objects.First(o => o.name == "Jeep04GameObject").transform.position);
	}
}
