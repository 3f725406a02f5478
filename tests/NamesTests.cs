/*
 * Chooses a player count, types names, moves between players and presses Ready in the example
 * scene, then checks the drawn fields and buttons, the objects carried into Play and the host's
 * messages.
 */
using UnityEngine;
using Xunit;

public class NamesTests
{
	[Fact]
	public void EachPlayerKeepsTheNameTypedAndTheButtonsWrapAround()
	{
		Run.Host("ExampleScene", "press 3 Player", "type Andi", "press NextPlayer");
		Assert.Contains("field: Ketik Nama Kamu", Engine.controls);
		Assert.Contains("button: Player 2", Engine.controls);

		// After three names, NextPlayer wraps to Player 1, which still shows Andi, and the count
		// buttons are no longer drawn.
		Run.Host(null, "press 3 Player", "type Andi", "press NextPlayer", "type Budi", "press NextPlayer", "type Citra", "press NextPlayer");
		Assert.Contains("field: Andi", Engine.controls);
		Assert.Contains("button: Player 1", Engine.controls);
		Assert.DoesNotContain("button: 3 Player", Engine.controls);

		Program.Command("press PreviousPlayer");
		Assert.Contains("field: Citra", Engine.controls);
		Assert.Contains("button: Player 3", Engine.controls);
	}

	[Fact]
	public void ReadyCarriesOneObjectPerNameIntoPlay()
	{
		Run.Host("ExampleScene", "press 2 Player", "type Andi", "press NextPlayer", "type Budi", "press Ready");
		Assert.Equal("Play", Engine.scene);
		Assert.NotNull(GameObject.Find("Andi"));
		Assert.NotNull(GameObject.Find("Budi"));
		Assert.Null(GameObject.FindWithTag("Finish"));
	}

	[Fact]
	public void CaptionsTellWhetherTheNamesArrived()
	{
		Run.Host("ExampleScene");
		Program.Command("frames 1");
		Assert.Contains(Engine.controls, text => text.StartsWith("button: Ok, Ini Adalah ExampleScene"));

		Run.Host("ExampleScene", "press 2 Player", "press Ready");
		Assert.Contains("button: Sipp Berhasil Deh, Coba Lihat di Hierarchy Panel", Engine.controls);

		string printed = Run.Host("Play");
		Assert.Contains("button: Oops Ada yang salah nih, Coba Ulang Lagi ke Scene Sebelumnya", Engine.controls);
		// A script that throws is reported by the engine under its exception type, and the frame
		// goes on to draw the caption.
		Assert.Contains("NullReferenceException", printed);
	}

	[Fact]
	public void TheHostSaysWhatItCouldNotDo()
	{
		string printed = Run.Host("Nowhere");
		// Debug.LogError prefixes "Error: ", and an unknown name never sets a level, so no scene
		// loads.
		Assert.Contains("Error: Level 'Nowhere' couldn't be loaded", printed);

		printed = Run.Host("ExampleScene", "press Ready", "hover Nobody");
		Assert.Contains("No button \"Ready\" was pressed", printed);
		Assert.Contains("No object named Nobody", printed);
		// A failed press or hover leaves the scene as it was.
		Assert.Equal("ExampleScene", Engine.scene);
	}
}
