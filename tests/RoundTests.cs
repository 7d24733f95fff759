/*
 * Plays Game_Pad_2 rounds through the start and checks what they print: PlayerPrefs writes, Play
 * Games reports and labels. The Round helper opens the script, picks a round length by tapping its
 * button, runs 299 frames, and then sends taps at 540,1000.
 */
using System.Linq;
using Xunit;

public class RoundTests {
	/// <summary>A round picked with a touch, the children slid in, then touches on the touch button.</summary>
	static string[] Round(string pick, int touches, params string[] then) =>
		new[] { "open Game_Pad_2", pick, "frames 299" }.Concat(Enumerable.Repeat("tap 540 1000", touches)).Concat(then).ToArray();

	[Fact]
	public void OneSecondRoundCountsTouchesForASecondAndReportsResults() {
		// Each tap is one frame. Each command prints only the labels of its last event, so the
		// four taps give four Time labels, followed by one each for frames 55 and frames 3.
		Assert.Equal(string.Join("\n",
			"PlayerPrefs Sec1 = 100", "sound played",
			"label: Time: 100", "label: Time: 99", "label: Time: 97", "label: Time: 96", "label: Time: 4",
			"Play Games: ACHIEVEMENT_ID_1 progress 100", "Play Games: ACHIEVEMENT_ID_2 progress 100",
			"Play Games: ACHIEVEMENT_ID_3 progress 100", "Play Games: LEADERBOARD_ID_1 score 4",
			"PlayerPrefs Counter1 = 4", "label: Touches: 4 in 1 sec", ""),
			Start.Run(Round("tap 540 600", 4, "frames 55", "frames 3")));
	}

	[Theory]
	[InlineData("tap 540 900", 2, 10, "ACHIEVEMENT_ID_6 ACHIEVEMENT_ID_7", "ACHIEVEMENT_ID_8")]
	[InlineData("tap 540 1250", 3, 15, "ACHIEVEMENT_ID_9 ACHIEVEMENT_ID_10", "ACHIEVEMENT_ID_11")]
	public void LongerRoundsHaveTheirOwnThresholds(string pick, int seconds, int touches, string unlocked, string locked) {
		// The round runs seconds*100 frames, for example 200 for two seconds, and Sec is expected
		// to hold that product.
		var printed = Start.Run(Round(pick, touches, "frames " + seconds * 100));
		Assert.Contains($"PlayerPrefs Sec{seconds} = {seconds * 100}\nsound played", printed);
		Assert.EndsWith($"label: Touches: {touches} in {seconds} sec\n", printed);
		foreach (var id in unlocked.Split(' ')) Assert.Contains($"Play Games: {id} progress 100", printed);
		// The next threshold above the touch count must not appear anywhere in the output.
		Assert.DoesNotContain(locked, printed);
		Assert.Contains($"Play Games: LEADERBOARD_ID_{seconds} score {touches}\nPlayerPrefs Counter{seconds} = {touches}", printed);
	}

	[Fact]
	public void TouchesAfterTimeIsOutAddNothing() {
		// After frames 99 ends the round with two touches, the extra tap prints the same result
		// label again.
		Assert.EndsWith("PlayerPrefs Counter1 = 2\nlabel: Touches: 2 in 1 sec\nlabel: Touches: 2 in 1 sec\n",
			Start.Run(Round("tap 540 600", 2, "frames 99", "tap 540 1000")));
	}

	[Theory]
	[InlineData("frames 0", "Choose Time...")]
	[InlineData("tap 540 600\nframes 350", "Time: 16")]
	public void EscapeLoadsTheModeSelect(string before, string label) {
		// "frames 0" runs no frame, and the second case holds two commands joined by a newline.
		// The printed label comes from the event that loaded level 4, because no later event runs
		// on the emptied scene.
		Assert.EndsWith($"level 4 loaded\nlabel: {label}\n", Start.Run("open Game_Pad_2", before, "esc"));
	}

	[Fact]
	public void PickerBackLeavesWithoutARound() {
		// The level load ends the scene, so frames 400 prints nothing more.
		Assert.Equal("level 3 loaded\nsound played\nlabel: Choose Time...\n", Start.Run("open Game_Pad_2", "tap 200 1600", "frames 400"));
	}

	[Theory]
	[InlineData("tap 850 1600", "level 6 loaded\n")]
	[InlineData("tap 200 1600", "level 3 loaded\n")]
	[InlineData("tap 540 1600", "Play Games: leaderboard screen shown\n")]
	public void ResultButtonsDoTheirJob(string tap, string printed) {
		// The last label printed belongs to the tap's own event.
		Assert.EndsWith("label: Touches: 0 in 1 sec\n" + printed + "sound played\nlabel: Touches: 0 in 1 sec\n",
			Start.Run(Round("tap 540 600", 0, "frames 101", tap)));
	}
}
