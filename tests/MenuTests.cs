/*
 * Drives Program.Main with argument lists and checks the console text it prints, captured by
 * pointing Console output at a StringWriter. Runs share process-wide state: the static PlayerPrefs
 * dictionary, menuscript.level and Console.Out.
 */
using Xunit;

public class MenuTests {
	static StringWriter Run(params string[] args) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output;
	}

	[Fact]
	public void OpensOnLevelSelectionOnceAfterCompletedIs200() {
		Assert.Equal("menu hidden\nlevelselection shown\nbanner ad\nlevels open: 3\n", Run("levels=2", "completed=200").ToString());
		// Sets no prefs, so it sees the values the previous run left in PlayerPrefs.
		Assert.Equal("banner ad\nlevels open: 3\n", Run().ToString());
	}

	[Fact]
	public void PanelsAndSoundSwitch() {
		Assert.EndsWith("menu hidden\nlevelselection shown\nmenu shown\nlevelselection hidden\nquit shown\nquit hidden\n"
			+ "soundon hidden\nsoundoff shown\nvolume 0\nsoundon shown\nsoundoff hidden\nvolume 1\n",
			Run("play", "back", "quitbg", "no", "soundOnbtn", "soundOffbtn").ToString());
	}

	[Fact]
	public void StoreShareAndQuit() {
		// The \1 backreference requires the shared URL to equal the details URL opened just
		// before.
		Assert.Matches(@"\nopen \S+/developer\?id=\S+\nopen (\S+/details\?id=\S+)\nshare .+ \1\nquit\n$",
			Run("more", "likeus", "share", "yes").ToString());
	}

	[Fact]
	public void ChoosingALevelLoadsGameplayAfterTheLoadingPanel() {
		StringWriter output = Run("levelselc:3");
		Assert.EndsWith("\nloading shown\ninterstitial ad\n", output.ToString());
		Assert.Equal(3, menuscript.level);
		// Polls up to 50 times at 100 ms, because the stub's Invoke calls the method from a
		// separate thread after its delay.
		for (int i = 0; i < 50 && !output.ToString().Contains("load gameplay"); i++) {
			Thread.Sleep(100);
		}
		Assert.EndsWith("\ninterstitial ad\nload gameplay\n", output.ToString());
	}
}
