/*
 * Checks the parts beneath the main window one at a time. These are the shared settings store with
 * its export, import and start-up migration, the string table and language, command-line parsing,
 * and the connect dialog's reading of stored sites and favorites. Setup.Instance is one store
 * shared by every test. Most tests therefore write under fresh keys from newKey and assert only on
 * those; the connect-dialog test writes the program's own site and favorite keys. Temporary files
 * get GUID names in the temp folder.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Weldavo.Tests
{
	public class WeldavoTests
	{
		static string newKey()
		{
			// The "test/" prefix and a fresh GUID keep these keys apart from the program's keys
			// and from one another across runs.
			return "test/" + Guid.NewGuid().ToString("N");
		}

		static object field(object target, string name)
		{
			// Only non-public instance fields are searched; for a public or absent name GetField
			// returns null and the call throws.
			return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
		}

		[Fact]
		public void SetupWritesBackMissingKeysAndRoundTripsEachType()
		{
			Setup setup = Setup.Instance;
			string number = newKey(), flag = newKey(), text = newKey(), blob = newKey(), big = newKey();

			// A missing key gives the default and stores it, so a later read with another default
			// finds the first one.
			Assert.Equal(7, setup.findInt32(number, 7));
			Assert.Equal(7, setup.findInt32(number, 8));
			Assert.True(setup.findBool(flag, true));
			// Bool and string reads follow the same rule: the default of the second read is
			// ignored.
			Assert.True(setup.findBool(flag, false));
			Assert.Equal("first", setup.findString(text, "first"));
			Assert.Equal("first", setup.findString(text, "second"));

			// Sixteen random bytes mean the BLOB comparison cannot pass on a fixed pattern.
			byte[] bytes = Guid.NewGuid().ToByteArray();
			// The writes are grouped between beginUpdate and endUpdate, and every read comes after
			// endUpdate.
			setup.beginUpdate();
			setup.updateInt32(number, -42);
			setup.updateBool(flag, false);
			setup.updateString(text, "ünïcode text");
			setup.updateBLOB(blob, bytes);
			// 3000000000 is above Int32.MaxValue (2147483647), so it round-trips only if the full
			// unsigned range is kept.
			setup.updateUint32(big, 3000000000u);
			setup.endUpdate();

			Assert.Equal(-42, setup.findInt32(number, 0));
			Assert.False(setup.findBool(flag, true));
			Assert.Equal("ünïcode text", setup.findString(text, ""));
			Assert.Equal(bytes, setup.findBLOB(blob, new byte[0]));
			Assert.Equal(3000000000u, setup.findUint32(big, 0));
		}

		[Fact]
		public void SettingsFileOfTheFirstVersionIsDeletedAtStart()
		{
			// An encrypted 1.0.0 file, migrated away as Setup does when the program starts.
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
			// The old file is opened with a password, as the encrypted first-version format is,
			// and gets a setup table whose version row reads 1.0.0.
			using (SQLiteConnection old = new SQLiteConnection("Data Source=" + file + ";Password=DATABASE_PASSWORD_PLACEHOLDER"))
			{
				old.Open();
				using (SQLiteCommand command = old.CreateCommand())
				{
					command.CommandText = "CREATE TABLE setup(key text NOT NULL COLLATE NOCASE, value NOT NULL DEFAULT '', UNIQUE(key));"
						+ "INSERT INTO setup VALUES ('version', '1.0.0');";
					command.ExecuteNonQuery();
				}
			}

			using (Registry registry = new Registry())
			{
				// Migration is given the path directly, and the assertion below expects the file
				// to be gone afterwards.
				registry.migrateDatabase(file);
			}
			Assert.False(File.Exists(file));
		}

		[Fact]
		public void SetupImportBringsBackWhatWasExported()
		{
			Setup setup = Setup.Instance;
			string key = newKey();
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
			setup.updateString(key, "exported");
			setup.exports(file);
			// The value is changed after the export, so a working import shows itself by bringing
			// the exported value back.
			setup.updateString(key, "changed");

			// A file without settings is refused, and leaves nothing attached for the next import.
			string empty = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
			// A zero-byte file is not a settings database, and importing it must throw
			// SQLiteException.
			File.WriteAllBytes(empty, new byte[0]);
			Assert.Throws<System.Data.SQLite.SQLiteException>(() => setup.imports(empty));
			File.Delete(empty);

			// This import restores the exported value over the changed one.
			setup.imports(file);
			Assert.Equal("exported", setup.findString(key, ""));
			// A path that does not exist throws ArgumentException instead.
			Assert.Throws<ArgumentException>(() => setup.imports(file + ".missing"));
			File.Delete(file);
		}

		[Fact]
		public void StringTableReadsOneAndManyLineValues()
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			// The file has the extension the table searches for but holds text. A ';' line is a
			// comment, each [KEY] line is followed by a quoted value, and a value may span lines
			// up to its closing quote.
			File.WriteAllText(Path.Combine(folder, "Test.dll"),
				"; comment\n[IDS_LOCALE_ID]\n\"0x0412\"\n[IDS_ONE]\n\"one line\"\n[IDS_MANY]\n\"first\nsecond\nthird\"\n");

			StringTable table = new StringTable(folder, "*.dll");
			// The IDS_LOCALE_ID value, written in hex, becomes the only language id.
			Assert.Equal(new int[] { 0x0412 }, table.LanguageIds);
			Assert.Equal("one line", table.value("IDS_ONE"));
			Assert.Equal("first\nsecond\nthird", table.value("IDS_MANY"));
			// A key found in no file yields "#####".
			Assert.Equal("#####", table.value("IDS_MISSING"));
			Directory.Delete(folder, true);
		}

		[Fact]
		public void LanguageIsTheStoredOneFromTheShippedFile()
		{
			// As FormMain starts: the stored language chooses the language file.
			LanguageIdentifier.Instance.Id =
				(LanguageIdentifier.LanguageId)Setup.Instance.findInt32(SetupKey.Language, SetupDefault.Language);

			Assert.Equal(LanguageIdentifier.LanguageId.English, LanguageIdentifier.Instance.Id);
			Assert.Equal("Connect", LanguageIdentifier.Instance.String("IDS_CONNECT"));
			Assert.Contains("English", LanguageIdentifier.Instance.Descriptions);
		}

		[Fact]
		public void CommandLineSetsModeAddressPortAndTime()
		{
			// Arguments come in order as mode, host, port and a fourth value; the mode maps to an
			// automatic-connect mode and the port is parsed to an int.
			using (FormMain live = new FormMain(new string[] { "Live", "dvr.example", "10101", "0" }))
			{
				Assert.Equal("AUTO_REMOTE_LIVE", field(live, "_connectMode").ToString());
				Assert.Equal("dvr.example", field(live, "_directConnectAddr"));
				Assert.Equal(10101, field(live, "_directConnectPort"));
			}
			// Playback takes six more values (year, month, day, hour, minute and second), which
			// become _directDateTime.
			using (FormMain playback = new FormMain(new string[] { "Playback", "dvr.example", "10102", "0", "2026", "12", "1", "8", "5", "30" }))
			{
				Assert.Equal("AUTO_REMOTE_PLAYBACK", field(playback, "_connectMode").ToString());
				Assert.Equal(10102, field(playback, "_directConnectPort"));
				Assert.Equal(new DateTime(2026, 12, 1, 8, 5, 30), field(playback, "_directDateTime"));
			}
		}

		[Fact]
		public void MalformedCommandLineShowsItsMessageThenTheNormalWindow()
		{
			// With only two arguments the constructor shows a message box, which MainWindow
			// answers as soon as it opens.
			using (MainWindow w = new MainWindow(delegate { return new FormMain(new string[] { "Live", "dvr.example" }); }))
			{
				// The message is the mode name followed by "Invalid format", and the window falls
				// back to no automatic connection with Connect visible.
				Assert.Equal(new string[] { "Live Invalid format" }, w.Messages);
				Assert.Equal("NO_AUTO", field(w.Form, "_connectMode").ToString());
				Assert.True(w.Get<Control>("btnConnect").Visible);
			}
		}

		[Fact]
		public void ConnectDialogListsTheSitesAndFavoritesSetupHolds()
		{
			Setup setup = Setup.Instance;
			Guid siteGuid = Guid.NewGuid(), favoriteGuid = Guid.NewGuid();
			// Each tile gets sixteen bytes for its site GUID and one byte for its camera, over
			// MaxCameraCount tiles.
			byte[] tileGuids = new byte[16 * AppConstants.MaxCameraCount];
			byte[] tileCameras = new byte[AppConstants.MaxCameraCount];
			// Offset 16 is tile 1, so tile 1 maps to the site's camera 3 and tile 0 is left unset.
			Buffer.BlockCopy(siteGuid.ToByteArray(), 0, tileGuids, 16 * 1, 16);
			tileCameras[1] = 3;

			setup.beginUpdate();
			// Counts of 1 make index 0 of each indexed site and favorite key the only entry.
			setup.updateInt32(SetupKey.SiteCount, 1);
			setup.updateBLOB(SetupKey.SiteGuid, 0, siteGuid.ToByteArray());
			setup.updateString(SetupKey.SiteName, 0, "Front gate");
			setup.updateString(SetupKey.SiteAddress, 0, "127.0.0.1");
			setup.updateInt32(SetupKey.SiteLivePort, 0, 2000);
			setup.updateInt32(SetupKey.FavoriteCount, 1);
			setup.updateBLOB(SetupKey.FavoriteGuid, 0, favoriteGuid.ToByteArray());
			setup.updateString(SetupKey.FavoriteName, 0, "Gates");
			setup.updateBLOB(SetupKey.FavoriteSiteGuids, 0, tileGuids);
			setup.updateBLOB(SetupKey.FavoriteSiteCameras, 0, tileCameras);
			setup.endUpdate();

			using (FormConnect connect = new FormConnect())
			{
				connect.Show();
				// OK stays disabled until a site is selected.
				Assert.False(connect.okButton.Enabled);
				Assert.Equal("Front gate", connect.siteListView.Items[0].Text);
				connect.siteListView.Items[0].Selected = true;
				Assert.True(connect.okButton.Enabled);
				Assert.Equal(2000, connect.SelectedSite.LivePort);

				// Index 1 is the favorite page.
				connect.tabControl.SelectedIndex = 1;
				connect.favoriteListView.Items[0].Selected = true;
				Favorite favorite = connect.SelectedFavorite;
				Assert.Equal(favoriteGuid, favorite.Guid);
				Assert.Equal("Front gate", connect.SiteFromGuid(favorite.GetSiteGuid(1)).Name);
				Assert.Equal(3, favorite.GetSiteCamera(1));
				// Tile 0's GUID matches no stored site, so the lookup gives null.
				Assert.Null(connect.SiteFromGuid(favorite.GetSiteGuid(0)));
				connect.Close();
			}
		}
	}
}
