// Plays the built example as a process: clicks go to its input, its output is read back.
using System.Diagnostics;
using Microsoft.AspNetCore.Builder;
using Xunit;

public class GameTests
{
	/// <summary>
	/// Refused is the error the game prints when its request goes to port 1, where nothing listens.
	/// </summary>
	const string Refused = "Connection refused (127.0.0.1:1)\n", Hidden = "aspect 0.5859375, RateApp hidden\n", Shown = "aspect 0.5859375, RateApp shown\n";

	/// <summary>
	/// Play writes every click and then closes input, so the game's ReadLine returns null after the
	/// last click and the game ends.
	/// </summary>
	static string Play(string clicks, int port = 1)
	{
		var start = new ProcessStartInfo("dotnet", "Example.dll") { RedirectStandardInput = true, RedirectStandardOutput = true };
		// HttpClient honours http_proxy, so each request the game makes goes to this port.
		start.Environment["http_proxy"] = $"http://127.0.0.1:{port}";
		using var game = Process.Start(start);
		game.StandardInput.Write(clicks);
		game.StandardInput.Close();
		return game.StandardOutput.ReadToEnd();
	}

	[Fact]
	public void EachButtonLoadsItsLevel() => Assert.Equal(
		"level List\nlevel Home\nlevel List\nlevel L\nlevel B\nlevel E\nlevel J\n",
		Play("ReviewButton\nBack\nBackL\nLeoButton\nBesButton\n888Button\nJackButton\n").Replace(Hidden, "").Replace(Refused, ""));

	[Fact]
	public void ExitQuits() => Assert.Equal(Refused + Hidden, Play("Exit\nReviewButton\n"));

	[Fact]
	public void FailedFetchLeavesTheSwitchOff() => Assert.Equal(Refused + Hidden + Hidden, Play("RateButton\n"));

	[Fact]
	public async Task ServedSwitchShowsRateAppAndOpensTheLink()
	{
		// The game's proxy points here, so its request is answered from the files in wwwroot.
		var config = WebApplication.Create(["--webroot", Path.GetFullPath("../../../../stubs/ConfigServer/wwwroot"), "--urls", "http://127.0.0.1:8442"]);
		config.UseStaticFiles();
		await config.StartAsync();
		Assert.Equal(Shown + "open https://rate.example/app\n" + Shown, Play("RateButton\n", 8442));
		await config.StopAsync();
	}
}
