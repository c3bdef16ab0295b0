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

public class StartDataFolderTests
{
	[Fact]
	public void MovingTheDataFolderCopiesOnlyTheFilesTheNewFolderLacks()
	{
		string root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString("N"));
		string source = root + "/old/";
		string target = root + "/new/";
		System.IO.Directory.CreateDirectory(source + "sub");
		System.IO.File.WriteAllText(source + "a.db", "old");
		System.IO.File.WriteAllText(source + "sub/b.txt", "b");
		System.IO.Directory.CreateDirectory(target);
		System.IO.File.WriteAllText(target + "a.db", "kept");

		Assert.True(FileMigrator.MigrateFiles(source, target));
		Assert.Equal("kept", System.IO.File.ReadAllText(target + "a.db"));
		Assert.Equal("b", System.IO.File.ReadAllText(target + "sub/b.txt"));
		Assert.False(FileMigrator.MigrateFiles(source, target));
		Assert.False(FileMigrator.MigrateFiles(root + "/missing/", target));
		System.IO.Directory.Delete(root, true);
	}
}

public class StartDialogTests
{
	private static T Field<T>(object form, string name)
	{
		return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
	}

	[Fact]
	public void NoticeShowsTheDataFolderAndKeepsItsDontShowChoiceThroughOk()
	{
		NoticeDialog dialog = new NoticeDialog();
		dialog.Show();
		Assert.Equal(PathService.GetFolderWithSubfolders(), Field<GradientLabel>(dialog, "pathLabel").Text);
		Field<System.Windows.Forms.CheckBox>(dialog, "dontShowCheckBox").Checked = true;
		Field<System.Windows.Forms.Button>(dialog, "okButton").PerformClick();
		dialog.Dispose();

		NoticeDialog again = new NoticeDialog();
		again.Show();
		Assert.True(Field<System.Windows.Forms.CheckBox>(again, "dontShowCheckBox").Checked);
		Field<System.Windows.Forms.CheckBox>(again, "dontShowCheckBox").Checked = false;
		Field<System.Windows.Forms.Button>(again, "okButton").PerformClick();
		again.Dispose();
	}
}
