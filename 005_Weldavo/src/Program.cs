using System;
using System.Runtime.CompilerServices;
using System.Threading;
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
			bool firstInstance;
			using (Mutex running = new Mutex(true, "Weldavo.FormMain", out firstInstance))
			{
				if (!firstInstance && !Setup.Instance.findBool(SetupKey.AllowMultipleInstances, SetupDefault.AllowMultipleInstances))
				{
					return;
				}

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
		}
	}
}
