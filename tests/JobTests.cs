/*
 * Runs Scene.Main once, when the class is first used, with the console captured in a string. Each
 * test checks substrings of that single run's text.
 */
using System;
using System.IO;
using Xunit;

public class JobTests {
	static readonly string output = Run();

	static string Run () {
		StringWriter writer = new StringWriter();
		Console.SetOut(writer);
		Scene.Main();
		return writer.ToString();
	}

	[Fact]
	public void loadlevel () {
		// Expects three objects on the 7 s line, then none on the 8 s line, followed by the loaded
		// level name.
		Assert.Contains("velocity (3, 0, 0), objects 3\n8 s", output);
		Assert.EndsWith("objects 0\nloaded level LoadLevelScene\n", output);
	}

	[Fact]
	public void MoveSample () {
		Assert.DoesNotContain("1 s: camera (0, 0, 0)", output);
		Assert.Contains("2 s: camera (0, 0, 0)", output);
	}

	[Fact]
	public void SampleInfo () {
		Assert.Contains("of code.\niTween works with C#", output);
		Assert.Contains("visit: [http://itween.pixelplacement.com]\n", output);
		// The URL is set as clicked before frame 36, so its OpenURL line must come before the 4 s
		// line.
		Assert.Contains("OpenURL http://itween.pixelplacement.com\n4 s", output);
	}

	[Fact]
	public void moregames () {
		Assert.Contains("moregames!!!\nOpenURL samsungapps://SellerDetail/YOUR_SELLER_ID\n2 s", output);
	}

	[Fact]
	public void playfiretruck () {
		Assert.Contains("moregames!!!\nOpenURL market://details?id=YOUR_APP_ID\n3 s", output);
	}

	[Fact]
	public void physicStop () {
		// Expects zero velocity on the 5 s line, inside the stop frames, and (3, 0, 0) again on
		// the 6 s line.
		Assert.Contains("velocity (0, 0, 0), objects 3\n6 s", output);
		Assert.Contains("velocity (3, 0, 0), objects 3\n7 s", output);
	}

	[Fact]
	public void wheelbang () {
		Assert.Contains("wheel (0, 0.5, 0) turned (540, 0, 90)", output);
		Assert.Contains("wheel (0, 1.7, 0) turned (3540, 0, 90)", output);
	}
}
