/*
 * Clicks, hovers and touches the texture buttons of the menu scenes and checks the scene loaded,
 * each button's sound and texture name, and what the app printed. A touch is hit-tested against
 * each button's pixel inset.
 */
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class DmtMenuTests
{
	static AudioSource Sound(string name) => GameObject.Find(name).GetComponent<AudioSource>();
	static string Texture(string name) => GameObject.Find(name).GetComponent<GUITexture>().texture.name;

	[Fact]
	public void TheMusicStartsAndStaysAloneAcrossScenes()
	{
		Run.Host("DMT bgm", "click about", "click back");
		Assert.Equal("DMT main menu", Engine.scene);
		Assert.Single(Engine.objects, o => o.name == "bgmusik");
		Assert.True(Sound("bgmusik").isPlaying);
	}

	[Theory]
	[InlineData("DMT main menu", "play", "DMT vb")]
	[InlineData("DMT main menu", "about", "DMT main menu_about")]
	[InlineData("DMT main menu", "app", "DMT main menu_app")]
	[InlineData("DMT main menu", "exit", "DMT main menu_exit")]
	[InlineData("DMT vb", "back", "DMT main menu")]
	public void EachButtonLoadsItsSceneWithAClick(string scene, string button, string loaded)
	{
		Run.Host(scene);
		// Taken before the click, because the load replaces the scene's objects.
		var click = Sound(button);
		Program.Command("click " + button);
		Assert.Equal(loaded, Engine.scene);
		Assert.True(click.isPlaying);
	}

	[Fact]
	public void HoverShowsTkenaAndATouchInsideAButtonPressesIt()
	{
		Run.Host("DMT main menu", "hover about");
		Assert.Equal("about kena", Texture("about"));
		Program.Command("hover app");
		// Moving the pointer exits about before it enters app, so about returns to its normal
		// texture.
		Assert.Equal("about normal", Texture("about"));
		Assert.Equal("app kena", Texture("app"));

		// At y 100 the touch lies below exit, the lowest menu button (y 170 to 220), so nothing
		// loads; at (400, 375) it lies inside play.
		Program.Command("touch 400 100");
		Assert.Equal("DMT main menu", Engine.scene);
		Program.Command("touch 400 375");
		Assert.Equal("DMT vb", Engine.scene);
	}

	[Fact]
	public void ExitQuits()
	{
		string printed = Run.Host("DMT main menu_exit", "click exit");
		Assert.True(Engine.quit);
		Assert.Contains("Application.Quit", printed);
	}

	[Fact]
	public void SuaraPausesAndResumesTheMusic()
	{
		Run.Host("DMT bgm", "click suara");
		Assert.False(Sound("bgmusik").isPlaying);
		Assert.Equal("suara kena", Texture("suara"));
		Program.Command("click suara");
		Assert.True(Sound("bgmusik").isPlaying);
		Assert.Equal("suara normal", Texture("suara"));
		// A tap toggles once, though Unity also sends it as a click.
		Program.Command("touch 40 40");
		Assert.False(Sound("bgmusik").isPlaying);
	}

	[Fact]
	public void LinksOpenTheirAddresses()
	{
		string printed = Run.Host("DMT main menu", "click fb", "click about", "click madfal", "click back", "click app", "click download");
		Assert.Contains("Application.OpenURL: https://www.facebook.com/pages/Example-Studio/100000000000000", printed);
		Assert.Contains("Application.OpenURL: https://social.example/studio-page", printed);
		Assert.Contains("Application.OpenURL: http://files.example/view/marker_baru.jpg", printed);
		// (750, 40) is inside fb's inset, x 730 to 780 and y 20 to 70, and a single address is
		// opened.
		Assert.Single(Regex.Matches(Run.Host("DMT main menu", "touch 750 40"), "Application.OpenURL"));
	}

	[Fact]
	public void ScreenshotIsWrittenIntoTheFolderItMakes()
	{
		string printed = Run.Host("DMT vb", "click screenshot");
		// The printed path is relative to the working folder, which is why File.Exists finds it;
		// deleting it keeps later runs from piling up files.
		string path = Regex.Match(printed, @"Screenshot: (mnt/sdcard/DCIM/DMTAR/DMTAR_\d{8}_\d{6}\.jpg)").Groups[1].Value;
		Assert.True(File.Exists(path), printed);
		File.Delete(path);
		// (750, 550) lies inside the screenshot button, x 730 to 780 and y 530 to 580.
		var tapped = Regex.Matches(Run.Host("DMT vb", "touch 750 550"), @"Screenshot: (\S+)");
		Assert.Single(tapped);
		File.Delete(tapped[0].Groups[1].Value);
	}
}
