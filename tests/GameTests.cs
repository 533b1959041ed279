/*
 * Drives the game through Player.Main by feeding commands on standard input and checking what it
 * prints, plus one direct check of MakeSpace on hand-made UIRoot objects. Play swaps the console's
 * streams around one run, Taps builds tap-and-wait command text, and Shows cuts the output into
 * one block per show command. Progress lives in the PlayerPrefs file, so each test starts by
 * deleting it, and a test that needs saved values reads them back with PlayerPrefs.GetInt after
 * the run.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {
	/// <summary>
	/// xUnit makes a new instance for every test, so this runs before each one; with the file gone,
	/// PlayerPrefs.GetInt gives 0 for every key until something is saved.
	/// </summary>
	public GameTests() {
		File.Delete(Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt"));
	}

	// Runs the player as a user does, with commands on standard input; returns what it printed.
	private static string Play(string args, string commands) {
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(commands));
		Console.SetOut(output);
		Console.SetError(TextWriter.Null);
		// The arguments are split on spaces, so "title 640x1136" gives the level and the screen
		// size; Main returns once ReadLine runs out of commands.
		Player.Main(args.Split(' '));
		return output.ToString();
	}

	// A tap on each object in turn, with time after each for its fade or event to end.
	private static string Taps(params string[] names) {
		string commands = string.Empty;
		foreach (string name in names) {
			// Nine seconds is 540 frames; Taps("A", "B") gives "tap A\nwait 9\ntap B\nwait 9\n".
			commands += "tap " + name + "\nwait 9\n";
		}
		return commands;
	}

	// The screens that show printed, each from its level line to its last line.
	private static List<string> Shows(string output) {
		List<string> shows = new List<string>();
		string[] lines = output.Split('\n');
		// Starting at 1 keeps lines[i - 1] in range; Show prints the level line just before "root
		// height", so that earlier line opens each block.
		for (int i = 1; i < lines.Length; i++) {
			if (lines[i].StartsWith("root height ")) {shows.Add(lines[i - 1]);}
			// For "level op", "root height 960", "open x", "label Mes1 0.20", the block is "level
			// op\nroot height 960\nlabel Mes1 0.20": other printed lines fall out.
			if (shows.Count > 0 && Regex.IsMatch(lines[i], "^(root height|sprite|label|touch|sound) ")) {
				shows[shows.Count - 1] += "\n" + lines[i];
			}
		}
		return shows;
	}

	[Fact]
	public void TheUIRootFitsTheScreen() {
		Screen.width = 640;
		Screen.height = 1136;
		// The assertion follows AddComponent with no frame run, so MakeSpace must set the height
		// while being added; a 640x1136 screen is expected to give 1136.
		GameObject tall = new GameObject("tall");
		UIRoot tallRoot = tall.AddComponent<UIRoot>();
		tall.AddComponent<MakeSpace>();
		Assert.Equal(1136, tallRoot.manualHeight);

		Screen.width = 768;
		Screen.height = 1024;
		GameObject wide = new GameObject("wide");
		UIRoot wideRoot = wide.AddComponent<UIRoot>();
		// On the wider 768x1024 screen a preset height of 960 is expected to stay unchanged.
		wideRoot.manualHeight = 960;
		wide.AddComponent<MakeSpace>();
		Assert.Equal(960, wideRoot.manualHeight);

		// bare is not a placeholder, so GetComponent returns null here unless MakeSpace itself
		// added a UIRoot.
		GameObject bare = new GameObject("bare");
		bare.AddComponent<MakeSpace>();
		Assert.Null(bare.GetComponent<UIRoot>());
	}

	[Fact]
	public void TheOpeningShowsFourMessagesThenTheTitle() {
		// wait 0.2 runs 12 frames, so Mes1 is expected partly faded in, printed between 0.10 and
		// 0.99; each wait 1 gives 60 frames, after which a message is expected at full alpha.
		string output = Play("op", "wait 0.2\nshow\ntap _Touch\nwait 1\nshow\n" + "tap _Touch\nwait 1\n" + "tap _Touch\nwait 1\n" + "tap _Touch\nwait 1\nshow\n" + "tap _Touch\nwait 1\n");
		List<string> shows = Shows(output);
		Assert.Matches("label Mes1 0\\.[1-9]", shows[0]);
		Assert.Contains("label Mes1 1.", shows[1]);
		Assert.DoesNotContain("Mes2", shows[1]);
		Assert.StartsWith("level op\n", shows[2]);
		Assert.Contains("label Mes4 1.", shows[2]);
		// No show follows the last tap, so the title's level line is the last thing printed.
		Assert.EndsWith("level title\n", output);
	}

	[Fact]
	public void TheTitleOpensTheStageMenu() {
		// A sprite with an empty name prints as "-", so "sprite SS -" matches an unnamed SS
		// sprite; a name missing from a block means its object was inactive or its alpha was 0.
		string output = Play("title", "wait 1\ntap Button_Start\nwait 1\nshow\ntap SS_Stage02_Touch\nwait 2\nshow\ntap SS_Stage01_Touch\nwait 3\ntap $Move\nwait 1\nshow\ntap SS_Title_Touch\nwait 2\n");
		List<string> shows = Shows(output);
		Assert.Contains("sprite SS - 1.", shows[0]);
		Assert.Contains("touch SS_Stage01_Touch", shows[0]);
		Assert.DoesNotContain("touch Button_Start", shows[0]);
		Assert.StartsWith("level title\n", shows[1]);
		Assert.DoesNotContain("sprite SS_Stage02 ", shows[1]);
		Assert.StartsWith("level stage01\n", shows[2]);
		Assert.Contains("sprite SS - 1.", shows[2]);
		Assert.EndsWith("level title\n", output);
	}

	[Fact]
	public void TheAchievementsShowEachStagesMissions() {
		// A tap calls process at once with no frame between, so the second show sees only the
		// tap's own effect; key U holds U for a single frame.
		string output = Play("title", "wait 1\ntap Button_Look\nwait 2\nshow\ntap Mission_Touch1\nshow\nkey U\ntap SubTitle_Touch2\ntap Mission_Touch1\nshow\n");
		List<string> shows = Shows(output);
		Assert.StartsWith("level jisseki\n", shows[0]);
		for (int mission = 1; mission <= 8; mission++) {
			Assert.Matches("label Mission" + mission + " 0.50 「", shows[0]);
		}
		Assert.Contains("label Mission1 0.50 「存在」", shows[0]);
		Assert.Contains("label Mission_Point 1.00 达成率：0％", shows[0]);
		Assert.DoesNotContain("graph_Stand", shows[1]);
		for (int mission = 1; mission <= 8; mission++) {
			Assert.Matches("label Mission" + mission + " 1.00 「", shows[2]);
		}
		Assert.Contains("label Mission1 1.00 「异臭」", shows[2]);
		Assert.Contains("label Mission_Point 1.00 达成率：100％", shows[2]);
		Assert.Contains("sprite graph_Stand2 ss10 1.00", shows[2]);
	}

	[Fact]
	public void TheCreditsLinkAndGoBack() {
		// Exact equality also proves that nothing else was printed, such as an unknown-command or
		// nothing-to-tap line.
		string output = Play("title", "wait 1\ntap Button_Credit\nwait 2\ntap Link_Touch\ntap Back_Touch\nwait 2\n");
		Assert.Equal("level title\nlevel credit\nopen http://studio.example/apart/\nlevel title\n", output);
	}

	[Theory]
	[InlineData("Yes_Touch", 0)]
	[InlineData("No_Touch", 1)]
	public void ClearDataErasesTheProgressOnlyOnYes(string answer, int kept) {
		// Starting from no file, No_Touch is expected to leave both keys at 1 and Yes_Touch to
		// bring them to 0.
		string output = Play("title", "wait 1\nkey U\ntap Button_Clear\nwait 2\ntap " + answer + "\nwait 2\n");
		Assert.Equal("level title\nlevel clear\nlevel title\n", output);
		Assert.Equal(kept, PlayerPrefs.GetInt("EF00"));
		Assert.Equal(kept, PlayerPrefs.GetInt("EF27"));
	}

	[Fact]
	public void MoreGamesOpensTheStorePage() {
		// The tap reaches the root's components through SendMessage, so the open line is printed
		// without any frame running after it.
		string output = Play("title", "wait 1\ntap Button_Option\n");
		Assert.Equal("level title\nopen https://play.google.com/store/apps/developer?id=examplestudio\n", output);
	}

	[Fact]
	public void ProgressIsSavedWhenTheLevelChanges() {
		// On a fresh file Ghost_1 is expected hidden, and key U alone within jisseki is expected
		// to leave EF00 at 0.
		Assert.DoesNotContain("Ghost_1", Play("title", "wait 1\nshow\n"));
		Play("jisseki", "wait 1\nkey U\n");
		Assert.Equal(0, PlayerPrefs.GetInt("EF00"));
		// Leaving jisseki through Back_Touch is expected to save EF00 as 1 and show Ghost_1, and a
		// new run of title reads it back from the file.
		string output = Play("jisseki", "wait 1\nkey U\ntap Back_Touch\nwait 2\nshow\n");
		Assert.Equal(1, PlayerPrefs.GetInt("EF00"));
		Assert.Contains("sprite Ghost_1 - ", Shows(output)[0]);
		Assert.Contains("sprite Ghost_1 - ", Play("title", "wait 1\nshow\n"));
	}

	[Fact]
	public void KeyBTakesNumberedScreenshots() {
		// Each key command runs exactly one frame with B held, so one screenshot per command is
		// expected, numbered from 0.
		Assert.Equal("level title\nscreenshot assets/0.png\nscreenshot assets/1.png\n", Play("title", "key B\nkey B\n"));
	}

	[Fact]
	public void TheRootHeightFollowsTheScreenSize() {
		// Main sets the screen to 640x1136 before loading, and show prints the height MakeSpace
		// gave the root.
		Assert.Contains("root height 1136\n", Play("title 640x1136", "show\n"));
	}

	[Fact]
	public void Stage01EndsWithTheStandAndOpensStage02() {
		// After the last $Middle only 3 seconds pass before the first show, then 9 more before
		// $Move; finishing is expected to set both EF00 and EF0 to 1.
		string output = Play("stage01", "wait 2\n" + Taps("Bottom_DoorKnob", "$Prev", "Bottom_Post", "$Prev", "Bottom_Duct", "$Prev", "$Middle", "Top_Scorp", "$Prev", "Top_Window", "$Prev") + "tap $Middle\nwait 3\nshow\nwait 9\ntap $Move\nwait 1\nshow\ntap SS_Stage02_Touch\nwait 2\n");
		List<string> shows = Shows(output);
		Assert.Contains("sprite # entrance_000_0 1.00", shows[0]);
		Assert.Contains("sprite Event_Bottom_Stand ", shows[0]);
		Assert.Contains("sprite SS_Stage02 - 1.00", shows[1]);
		Assert.EndsWith("level stage02\n", output);
		Assert.Equal(1, PlayerPrefs.GetInt("EF00"));
		Assert.Equal(1, PlayerPrefs.GetInt("EF0"));
	}

	[Fact]
	public void Stage02TurnsTheTapAndOpensStage03() {
		// Every show here follows a Taps call, so a 9-second wait comes before it; by the end
		// Stage_BathTap and EF1 are expected at 1.
		string output = Play("stage02", "wait 2\n" + Taps("$Middle", "$Middle", "Left_Mirror", "$Prev", "Left_Shower", "$Prev", "Left_Tap", "$Prev")
			+ Taps("$Middle", "$Middle", "$Middle", "$Middle", "$Middle", "$Middle")
			+ Taps("Left_Mirror", "$Prev", "Left_Mirror", "$Prev", "Left_Mirror", "$Prev")
			+ Taps("$Move", "$Move", "Left_Tap", "$Prev", "Left_Tap", "$Prev", "Left_Tap") + "show\n" + Taps("$Prev") + "show\n"
			+ Taps("Left_Shower", "$Prev", "Left_Shower", "$Prev", "Left_Shower", "$Prev")
			+ Taps("Left_Hole", "$Prev", "Left_Hole", "$Prev", "Left_Hole", "$Prev", "$Middle") + "tap $Move\nwait 1\nshow\ntap SS_Stage03_Touch\nwait 2\n");
		List<string> shows = Shows(output);
		Assert.Contains("sprite # faucet_000_0 1.00", shows[0]);
		Assert.Contains("sprite Tap_Right - 1.00", shows[0]);
		Assert.Contains("sprite # bath_000_0 1.00", shows[1]);
		Assert.Contains("sprite Left_Tap_Right - 1.00", shows[1]);
		Assert.Contains("sprite SS_Stage03 - 1.00", shows[2]);
		Assert.EndsWith("level stage03\n", output);
		Assert.Equal(1, PlayerPrefs.GetInt("Stage_BathTap"));
		Assert.Equal(1, PlayerPrefs.GetInt("EF1"));
	}

	[Fact]
	public void Stage03EndsInTheEnding() {
		string output = Play("stage03", "wait 2\n" + Taps("Bottom_Touch_Wash", "$Middle", "$Middle")
			+ Taps("$Middle", "$Middle", "$Middle", "$Middle", "$Middle", "$Middle")
			+ Taps("$Middle", "$Middle", "$Middle", "$Middle", "Bottom_Touch_WC", "$Middle")
			+ Taps("$Middle", "Bottom_Touch_Wash", "Bottom_Touch_WC")
			+ Taps("$Middle", "$Middle", "$Middle", "$Middle", "$Middle") + "show\n" + Taps("$Middle"));
		// The only show comes before the last $Middle, whose tap is expected to load ed and leave
		// EF27 at 1.
		Assert.Contains("sprite Sys_Middle button_miageru_red 1.00", Shows(output)[0]);
		Assert.EndsWith("level ed\n", output);
		Assert.Equal(1, PlayerPrefs.GetInt("EF27"));
	}

	[Fact]
	public void TheEndingReturnsToTheTitle() {
		// The four taps follow the opening's pattern but begin after wait 1, and the last one is
		// also expected to load the title.
		string output = Play("ed", "wait 1\n" + "tap _Touch\nwait 1\n" + "tap _Touch\nwait 1\n" + "tap _Touch\nwait 1\nshow\n" + "tap _Touch\nwait 1\n");
		Assert.Contains("label Mes4 1.", Shows(output)[0]);
		Assert.EndsWith("level title\n", output);
	}
}
