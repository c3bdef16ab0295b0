using Xunit;

public class StartUpdateCheckTests
{
	[Fact]
	public void ServiceReplyWithNewerVersionIsReadAndComparedWithTheRunningVersion()
	{
		AppInfo.Initialize("a", "Product", "Title", "data", "db", string.Empty, "1.2.3.4", "c", string.Empty, string.Empty, LicenseType.Shareware, "d", "p");
		ActivationService.ActivationResult result = default(ActivationService.ActivationResult);
		result.Reset();
		ActivationService.Query("99.5\nhttps://localhost/setup.exe", ref result);
		Assert.Equal(99.5, result.LatestVersion);
		Assert.Equal("https://localhost/setup.exe", result.dwb);
		Assert.Equal(1.2, AppInfo.GetCurrentVersion());
		Assert.True(AppInfo.GetCurrentVersion() < result.LatestVersion);
	}

	[Fact]
	public void ReplyWithoutVersionLeavesTheResultEmpty()
	{
		ActivationService.ActivationResult result = default(ActivationService.ActivationResult);
		result.Reset();
		ActivationService.Query(string.Empty, ref result);
		ActivationService.Query("<html>offline</html>", ref result);
		Assert.Equal(0, result.LatestVersion);
		Assert.Equal(string.Empty, result.dwb);
	}
}
