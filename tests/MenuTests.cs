/*
 * Checks each menu script's click or escape by running the start as its own process and comparing
 * all it printed, so any extra or missing line fails. A single-word call to a script not yet in
 * the scene opens that script first, runs its Start, then calls the method.
 */
using Xunit;

public class MenuTests {
	[Theory]
	[InlineData("Abt_Button.Click", "log: About\nlevel 1 loaded\n")]
	[InlineData("BackBut_lv2.On_Click", "level 0 loaded\n")]
	[InlineData("Bak_Button.B_Click", "log: Back\nlevel 0 loaded\n")]
	[InlineData("Bak_Button.On_Click", "level 3 loaded\n")]
	[InlineData("Classic_but.On_Click", "level 4 loaded\n")]
	[InlineData("Catch_but.On_Click", "level 5 loaded\n")]
	[InlineData("Face_page.On_Click", "URL opened: https://web.facebook.com/example-studio/\n")]
	[InlineData("Atch_Troph.Atchi", "Play Games: achievements screen shown\n")]
	[InlineData("Atch_Troph.Leadr", "Play Games: leaderboard screen shown\n")]
	public void ButtonDoesItsJob(string click, string printed) {
		Assert.Equal(printed, Start.Run(click));
	}

	[Theory]
	[InlineData("Back_esc")]
	[InlineData("Esc_Mode_Slct")]
	public void EscapeReturnsToTheMainMenu(string script) {
		// The second esc prints nothing: the first one's level load emptied the scene, and Frames
		// runs no event on an empty scene.
		Assert.Equal("level 0 loaded\n", Start.Run("open " + script, "frames 5", "esc", "esc"));
	}

	[Fact]
	public void BannerLoadsAtTheTopAndGoesWithItsScene() {
		const string loaded = "banner loaded: YOUR_AD_UNIT_ID, 320x50, Top\n";
		Assert.Equal(loaded + "log: About\nlevel 1 loaded\nbanner destroyed: YOUR_AD_UNIT_ID\n" + loaded,
			Start.Run("open Banner_Ad", "Abt_Button.Click", "open Banner_Ad"));
	}

	[Fact]
	public void UnreadableLinesPrintAnErrorAndTheStartGoesOn() {
		// "tap 1" has two words and matches no command, "open Nope" throws inside the try, and the
		// last line shows reading goes on.
		Assert.Equal("error: can't read 'tap 1'\nerror: no script Nope\nerror: Abt_Button has no method Nope\nlevel 5 loaded\n",
			Start.Run("tap 1", "open Nope", "Abt_Button.Nope", "Catch_but.On_Click"));
	}
}
