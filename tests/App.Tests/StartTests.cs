using System;
using System.Windows.Forms;
using Xunit;

public class StartUpdateCheckTests
{
	[Fact]
	public void ServiceReplyWithNewerVersionIsReadAndComparedWithTheRunningVersion()
	{
		AppInfo.Initialize("localhost", "Product", "Title", "data", "db", string.Empty, "1.2.3.4", "c", string.Empty, string.Empty, LicenseType.Shareware, "d", "p");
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
	[Fact]
	public void SplashPaintsItsLogoUntilTheMainWindowClosesIt()
	{
		Exception error = null;
		System.Threading.ThreadExceptionEventHandler caught = (sender, e) => error = error ?? e.Exception;
		Application.ThreadException += caught;
		SplashHost.ShowSplash(typeof(CommonForm.Splash));
		Form splash = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<CommonForm.Splash>(Application.OpenForms));
		splash.Refresh();
		Application.DoEvents();
		// As MainForm2_Load does once the main window is loaded.
		SplashHost.CloseSplash();
		Application.ThreadException -= caught;
		Assert.Null(error);
		Assert.True(splash.IsDisposed);
	}


	[Fact]
	public void NoticeShowsTheDataFolderAndKeepsItsDontShowChoiceThroughOk()
	{
		NoticeDialog dialog = new NoticeDialog();
		dialog.Show();
		Assert.Equal(PathService.GetFolderWithSubfolders(), StartForms.Field<GradientLabel>(dialog, "pathLabel").Text);
		StartForms.Field<System.Windows.Forms.CheckBox>(dialog, "dontShowCheckBox").Checked = true;
		StartForms.Field<System.Windows.Forms.Button>(dialog, "okButton").PerformClick();
		dialog.Dispose();

		NoticeDialog again = new NoticeDialog();
		again.Show();
		Assert.True(StartForms.Field<System.Windows.Forms.CheckBox>(again, "dontShowCheckBox").Checked);
		StartForms.Field<System.Windows.Forms.CheckBox>(again, "dontShowCheckBox").Checked = false;
		StartForms.Field<System.Windows.Forms.Button>(again, "okButton").PerformClick();
		again.Dispose();
	}
}

public class StartLicenceTests
{
	[Fact]
	public void ActivationFormDoesNotTakeAWrongKeyAndTheDemoStays()
	{
		AppInfo.Initialize("localhost", "Product", "Title", "data", "db", string.Empty, "1.2.3.4", "c", string.Empty, string.Empty, LicenseType.Shareware, "d", "p");
		string saved = LicenseCheck.LoadKey();
		ActivationForm form = new ActivationForm();
		StartForms.Field<MaskedTextBox>(form, "workstationTextBox").Text = "ABCDE-FGHIJ-KLMNO-PQRST";
		try
		{
			StartForms.Call(form, "OnKeepStationClick");
		}
		catch (System.Reflection.TargetInvocationException)
		{
		}
		form.Dispose();
		bool registered;
		try
		{
			registered = AppInfo.IsRegistered();
		}
		catch (Exception)
		{
			registered = false;
		}
		Assert.False(registered);
		Assert.Equal(saved, LicenseCheck.LoadKey());
		Assert.NotEqual("ABCDE-FGHIJ-KLMNO-PQRST", ResolutionCatalog.Label);
	}
}

public class StartWindowTests
{
	[Fact]
	public void UpdateCheckFromTheMenuFindsNoNewerVersionWhenTheServiceDoesNotAnswer()
	{
		AppInfo.Initialize("localhost", "Product", "Title", "data", "db", string.Empty, "1.2.3.4", "c", string.Empty, string.Empty, LicenseType.Shareware, "d", "p");
		string title = null;
		bool downloadOffered = true;
		int ticks = 0;
		Timer timer = new Timer();
		timer.Interval = 200;
		timer.Tick += delegate
		{
			ticks++;
			foreach (Form form in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
			{
				ResultDialog dialog = form as ResultDialog;
				if (dialog != null && (StartForms.Field<Panel>(dialog, "resultPanel").Visible || ticks > 100))
				{
					title = StartForms.Field<GradientLabel>(dialog, "titleLabel").Text;
					downloadOffered = StartForms.Field<GlowButton>(dialog, "downloadButton").Visible;
					StartForms.Field<Button>(dialog, "closeButton").PerformClick();
				}
			}
		};
		timer.Start();
		MainWindowModal.ClickMenu("activationMenuItem");
		timer.Stop();
		Assert.Equal("Title", title);
		Assert.False(downloadOffered);
	}

	[Fact]
	public void SettingsEntryOpensTheFeedbackForm()
	{
		bool opened = false;
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			foreach (Form form in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
			{
				if (form is FeedbackForm)
				{
					opened = true;
					form.Close();
				}
			}
		};
		timer.Start();
		MainWindowModal.ClickMenu("settingsMenuItem");
		timer.Stop();
		Assert.True(opened);
	}
}

static class StartForms
{
	public static T Field<T>(object form, string name)
	{
		return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
	}

	public static void Call(object form, string name)
	{
		form.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
	}
}

public class StartPanelTests
{
	private static Form OpenThrough(Action open, Type type)
	{
		Form found = null;
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			foreach (Form form in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
			{
				if (form.GetType() == type)
				{
					found = form;
					form.Close();
				}
			}
		};
		timer.Start();
		try
		{
			open();
		}
		finally
		{
			timer.Stop();
		}
		return found;
	}

	[Fact]
	public void PrimaryPanelShowsTheCatalogOfTheDemo()
	{
		AppInfo.Initialize("localhost", "Product", "Title", "data", "db", string.Empty, "1.2.3.4", "c", string.Empty, string.Empty, LicenseType.Shareware, "d", "p");
		Configurator.Configure();
		Form form = OpenThrough(DialogLauncher.ShowPrimaryPanel, typeof(AboutDialog));
		Assert.NotNull(form);
		Assert.Equal("p", StartForms.Field<GradientLabel>(form, "nameLabel").Text);
	}
}
