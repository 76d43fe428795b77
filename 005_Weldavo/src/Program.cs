using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Weldavo.Tests")]

namespace Weldavo
{
	/// <summary>
	/// The program's version; SetupDefault.Version holds the same number as text.
	/// </summary>
	static class AppVersion
	{
		public const int Major = 2;
		public const int Minor = 0;
		public const int Build = 0;
	}

	static class Program
	{
		/// <summary>
		/// No argument: the main window. One argument: the main window playing that backup file.
		/// More: the command line FormMain(string[]) reads (Live or Playback).
		/// </summary>
		[STAThread]
		static void Main(string[] argv)
		{
			// The running instance leaves its process id beside the program.
			string instanceFile = Path.Combine(Application.StartupPath, "Weldavo.pid");
			if (!Setup.Instance.findBool(SetupKey.AllowMultipleInstances, SetupDefault.AllowMultipleInstances)
				&& otherInstanceRuns(instanceFile))
			{
				return;
			}
			File.WriteAllText(instanceFile, Process.GetCurrentProcess().Id.ToString());

			Application.EnableVisualStyles();
			FormMain form;
			if (argv.Length == 0)
			{
				form = new FormMain();
			}
			else if (argv.Length == 1)
			{
				form = new FormMain(argv[0]);
			}
			else
			{
				form = new FormMain(argv);
			}
			Application.Run(form);
		}

		/// <summary>
		/// True when the process whose id the file holds is still running.
		/// </summary>
		private static bool otherInstanceRuns(string instanceFile)
		{
			int id;
			if (!File.Exists(instanceFile) || !int.TryParse(File.ReadAllText(instanceFile).Trim(), out id)
				|| id == Process.GetCurrentProcess().Id)
			{
				return false;
			}
			try
			{
				return !Process.GetProcessById(id).HasExited;
			}
			catch (ArgumentException)
			{
				// No process has that id any more.
				return false;
			}
		}
	}
}
