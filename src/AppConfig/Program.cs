/*
 * Starts the app. The static constructor registers resources and builds a caption and a config
 * path. Main holds a named mutex so only one copy runs, requires a successful login, enables form
 * skins, sets the UI culture, then runs the main window.
 */
namespace AppConfig;

using System.Threading;
using System.Globalization;

using System;
using System.Windows.Forms;

using MP;
using MP.Common;
using DevExpress.Skins;
using DevExpress.UserSkins;
using Core;
using EmbeddedResources;
using Resources;

internal static class ApplicationStartup
{
	public static object DefaultCaption;
	public static object ConfigFilePath;

	[STAThread]
	private static void Main()
	{
		ResourceLoader.EnsureRegistered();
		bool createdNew = false;
		// The mutex is named after the product and claimed on creation; createdNew is false when
		// another process already owns it.
		Mutex mutex = new(true, Application.ProductName, out createdNew);
		if(!createdNew)
		{
			MessageDxUtil.ShowError(StringTable.Get(7390));
			return;
		}
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		Placeholder.Initialize();
		LoginForm loginForm = new LoginForm();
		// Any result other than OK ends the program.
		if(loginForm.ShowDialog() != DialogResult.OK)
			return;
		if(!SkinManager.AllowFormSkins)
		{
			SkinManager.Default.RegisterAssembly(typeof(OfficeSkins).Assembly);
			SkinManager.EnableFormSkins();
		}
		Thread.CurrentThread.CurrentUICulture = new CultureInfo(StringTable.Get(7412));
		Application.Run(new MainForm());
		// Keeps the mutex reachable until the main window closes, so collection cannot release it
		// early.
		GC.KeepAlive(mutex);
	}

	static ApplicationStartup()
	{
		PreloadResources();
		DefaultCaption = StringTable.Get(7428);
		// Concatenates with no separator, using the current directory at type initialization.
		ConfigFilePath = JoinStrings(GetWorkingDirectory(), StringTable.Get(7918));
	}

	internal static void PreloadResources()
	{
		ResourceLoader.EnsureRegistered();
	}

	internal static object GetWorkingDirectory()
	{
		return Environment.CurrentDirectory;
	}

	internal static object JoinStrings(object left, object right)
	{
		return string.Concat((string)left, (string)right);
	}
}
