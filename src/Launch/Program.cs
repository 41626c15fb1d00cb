/*
 * Decides at startup whether the datalogger window may open. Main first ensures the embedded
 * resource resolver is initialized. It then builds a directory path from an environment variable
 * plus a fixed suffix and scans that directory's immediate subfolders for two name fragments.
 * Every string comes from StartupHelper.GetString by integer key. If either fragment is missing,
 * or the directory does not exist, an error box is shown and the process exits. Otherwise visual
 * styles are enabled and MainForm runs as the message loop's main window.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Bootstrap2;
using EmbeddedResources;

namespace Launch
{
	internal static class Program
	{
		/// <summary>
		/// The static constructor runs before Main's body, so the resolver is already set up by the
		/// time Main starts. The second call in Main must therefore tolerate being made again.
		/// </summary>
		static Program()
		{
			EmbeddedResourceResolver.EnsureInitialized();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main()
		{
			EmbeddedResourceResolver.EnsureInitialized();

			// Both flags must end up true for startup to continue. The two fragments may match the
			// same subfolder or different ones, and string.Contains matches them case-sensitively
			// anywhere in the name.
			bool firstFolderFound = false;
			bool secondFolderFound = false;

			DirectoryInfo myFolder = new DirectoryInfo(Environment.GetEnvironmentVariable(StartupHelper.GetString(90832)) + StartupHelper.GetString(90856));
			// If the directory is missing, both flags stay false and the error path below is
			// taken.
			if (myFolder.Exists)
			{
				DirectoryInfo[] dInfo = myFolder.GetDirectories();
				for (int i = 0; i < dInfo.Length; i++)
				{
					if (dInfo[i].Name.Contains(StartupHelper.GetString(90908)))
					{
						firstFolderFound = true;
					}
					if (dInfo[i].Name.Contains(StartupHelper.GetString(90932)))
					{
						secondFolderFound = true;
					}
				}
			}

			if (!firstFolderFound || !secondFolderFound)
			{
				MessageBox.Show(StartupHelper.GetString(90944), StartupHelper.GetString(91086), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// No message loop is running yet, so these calls only clear application state, and
				// the return is what actually ends Main.
				Application.ExitThread();
				Application.Exit();
				return;
			}

			// EnableVisualStyles has to run before any control is created, which is why it
			// precedes constructing MainForm.
			Application.EnableVisualStyles();
			Application.Run(new Shell.MainForm());
		}

		#region Methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CanStart()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ShouldContinue()
		{
			return true;
		}

		#endregion
	}
}
