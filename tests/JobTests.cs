/*
 * Drives the main window through one user job per test, reading its private fields and the
 * embedded screen control's state to check each outcome. Each test writes the site files it needs
 * and opens a MainWindow. It then acts through clicks, dialogs that MainWindow answers, and the
 * control's events, and waits on event counters with WaitFor before asserting. The helpers below
 * cover the recurring shapes: a live connection, a playback connection, and a step that must end
 * in a playback stop. Message boxes land in Messages, so an empty list means no message box was
 * shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Indigo.Controls;
using IndigoScreenLib2;
using Xunit;

namespace Weldavo.Tests
{
	/// <summary>
	/// One test for each job of the main window, through FormMain as the program starts it, against
	/// DVR site files that the stand-in control plays.
	/// </summary>
	public class JobTests
	{
		static string text(string key)
		{
			// Expected message texts are looked up in the language currently set, so the
			// assertions follow whichever language the settings chose.
			return LanguageIdentifier.Instance.String(key);
		}

		static string tempFile(string extension)
		{
			// A GUID without hyphens gives each call a name no other test uses, for files the
			// program is told to read or write.
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
		}

		static void liveConnect(MainWindow w, string address, string password)
		{
			// Counting both events lets the wait end on a refusal as well as on success; the
			// caller's assertions tell the two apart.
			int events = 0;
			// The handlers are attached before ConnectSite, which may raise the events before it
			// returns, and they stay attached for the life of the window.
			w.Screen.LiveConnected += delegate { events++; };
			w.Screen.LiveDisconnected += delegate { events++; };
			w.ConnectSite(address, "admin", password);
			w.WaitFor(() => events > 0, "live connection");
		}

		/// <summary>Playback mode, connects the site from the site page and waits for the first stop.</summary>
		static FormPlayback playbackConnect(MainWindow w, string address)
		{
			// Opening playback mode and, for a site, connecting it both happen inside the step, so
			// a stop raised by either is counted. A null address is for a window opened on a file,
			// where no site is connected.
			waitStop(w, delegate
			{
				MainWindow.Click(w.Get<Control>("btnPlayback"));
				if (address != null)
					w.ConnectSite(address, "admin", "admin");
			});
			return w.Get<FormPlayback>("_frmPlayback");
		}

		static void waitStop(MainWindow w, Action step)
		{
			// The handler is attached before step runs, so an early stop is not missed. It is kept
			// in a typed variable so it can be removed after the wait, and each later call then
			// counts only its own stops.
			int stops = 0;
			AxIndigoScreenLib2._IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler handler = delegate { stops++; };
			w.Screen.PlaybackPlayStopped += handler;
			step();
			w.WaitFor(() => stops > 0, "stop");
			w.Screen.PlaybackPlayStopped -= handler;
		}

		[Fact]
		public void LiveViewConnectsTheSiteCamerasAndShowsARefusal()
		{
			// The site has four cameras; the first window connects with the password on its user
			// line and the second with another one.
			MainWindow.WriteSite("sites", "live.test", "user admin admin", "cameras 4");
			using (MainWindow w = new MainWindow())
			{
				liveConnect(w, "live.test", "admin");
				// Tiles 0 to 3 are the four cameras, and tile 4 shows that no tile beyond the
				// camera count connects.
				for (short tile = 0; tile < 4; tile++)
					Assert.True(w.Screen.IsConnected(tile));
				Assert.False(w.Screen.IsConnected(4));
				// Once live, Connect is hidden and remote setup becomes available.
				Assert.False(w.Get<Control>("btnConnect").Visible);
				Assert.True(w.Get<Control>("btnRemoteSetup").Enabled);
			}
			using (MainWindow w = new MainWindow())
			{
				liveConnect(w, "live.test", "wrong");
				Assert.False(w.Screen.IsConnected(0));
				// The window's own flag must stay false as well as the control's tile state, and
				// Connect must come back.
				Assert.False(w.Get<bool>("_liveConnected"));
				Assert.True(w.Get<Control>("btnConnect").Visible);
			}
		}

		[Fact]
		public void LiveViewOfAFavoriteConnectsTheCamerasItMaps()
		{
			MainWindow.WriteSite("sites", "favorite.test", "cameras 4");
			using (MainWindow w = new MainWindow())
			{
				// The site is stored first so that the favorite can refer to it by its Guid.
				Site site = w.AddSite("favorite.test", "admin", "admin");
				Favorite favorite = new Favorite();
				favorite.Name = "Gates";
				favorite.Description = "";
				// Tile 0 maps to camera 3, which the four-camera site has.
				favorite.SetSiteGuid(0, site.Guid);
				favorite.SetSiteCamera(0, 3);
				// The site has no seventh camera.
				favorite.SetSiteGuid(1, site.Guid);
				favorite.SetSiteCamera(1, 6);
				w.ConnectDialog.addFavorite(favorite);
				int connected = 0;
				w.Screen.LiveConnected += delegate { connected++; };
				// The favorite just added is last in the list; selecting it on the favorite page
				// and pressing OK starts the connection.
				w.Connect(FormConnect.Page.FavoritePage, delegate(FormConnect dialog) { dialog.favoriteListView.Items[dialog.favoriteListView.Items.Count - 1].Selected = true; });
				w.WaitFor(() => connected > 0, "LiveConnected");
				// Tile 0 connects; tile 1 stays unconnected for want of its camera, and tile 2
				// because it has no mapping at all.
				Assert.True(w.Screen.IsConnected(0));
				Assert.False(w.Screen.IsConnected(1));
				Assert.False(w.Screen.IsConnected(2));
			}
		}

		[Fact]
		public void LayoutsPagesAndTileClicks()
		{
			MainWindow.WriteSite("sites", "layout.test", "cameras 4");
			using (MainWindow w = new MainWindow())
			{
				liveConnect(w, "layout.test", "admin");
				ImageRadioButtonGroup layouts = w.Get<ImageRadioButtonGroup>("_layoutButtonGroup");
				layouts.Select((int)iscLayout.iscLayout3x3);
				Assert.Equal(iscLayout.iscLayout3x3, w.Screen.ScreenLayout);

				// With nine tiles a page, Next shows tiles 9 to 17: tile 9 is visible and tile 8,
				// the last of the first page, is not.
				MainWindow.Click(w.Get<Control>("btnLayoutNext"));
				Assert.True(w.Screen.IsVisible(9));
				Assert.False(w.Screen.IsVisible(8));
				MainWindow.Click(w.Get<Control>("btnLayoutPrevious"));
				Assert.True(w.Screen.IsVisible(0));

				// Setup follows the clicked tile's connection: tile 5 has no camera, tile 1 has.
				Control setup = w.Get<Control>("btnRemoteSetup");
				int clicks = 0;
				w.Screen.CameraLClicked += delegate { clicks++; };
				// In the 3x3 page, tile 5 is column 2 of row 1, so the press lands at 5/6 of the
				// width and half the height. With four cameras only tiles 0 to 3 have one, so
				// setup turns off.
				w.ClickTile("OnMouseClick", 5, 3);
				w.WaitFor(() => clicks == 1, "click on tile 5");
				Assert.False(setup.Enabled);
				w.ClickTile("OnMouseClick", 1, 3);
				w.WaitFor(() => clicks == 2, "click on tile 1");
				Assert.True(setup.Enabled);
				// The clicked tile also becomes the control's selected camera.
				Assert.Equal(1, w.Screen.SelectedCamera);

				int doubleClicks = 0;
				w.Screen.CameraLDblClicked += delegate { doubleClicks++; };
				// Double-clicking a tile switches to the single-tile layout, and the layout
				// buttons follow to index 0.
				w.ClickTile("OnMouseDoubleClick", 1, 3);
				w.WaitFor(() => doubleClicks == 1, "double-click");
				Assert.Equal(iscLayout.iscLayout1x1, w.Screen.ScreenLayout);
				Assert.Equal(0, layouts.CheckedIndex);
				// In 1x1 the only tile on the page is tile 0, so n is 1; a second double-click
				// restores the 3x3 layout and its button, index 2.
				w.ClickTile("OnMouseDoubleClick", 0, 1);
				w.WaitFor(() => doubleClicks == 2, "second double-click");
				Assert.Equal(iscLayout.iscLayout3x3, w.Screen.ScreenLayout);
				Assert.Equal(2, layouts.CheckedIndex);
			}
		}

		[Fact]
		public void VolumeAndMuteReachTheControlAndTheSettings()
		{
			using (MainWindow w = new MainWindow())
			{
				FormVolume volume = w.Get<FormVolume>("_frmVolume");
				// A level other than the current one is chosen so that setting it is a real change
				// and the trackbar raises its change event: 20 becomes 30, and anything else
				// becomes 20.
				int level = volume.volumeTrackBar.Value == 20 ? 30 : 20;
				volume.volumeTrackBar.Value = level;
				Assert.Equal(level, w.Screen.AudioVolume);
				// The default passed is 0, never the level set, so only a stored value can pass.
				Assert.Equal(level, Setup.Instance.findInt32(SetupKey.AudioVolume, 0));

				// Flipping the current state makes the assignment a real change.
				bool mute = !volume.muteCheckBox.Checked;
				volume.muteCheckBox.Checked = mute;
				Assert.Equal(mute, w.Screen.MuteAudio);
				// The default is the opposite of the expected value, so a missing key would fail
				// the check.
				Assert.Equal(mute, Setup.Instance.findBool(SetupKey.MuteAudio, !mute));
			}
		}

		[Fact]
		public void LocalSetupStoresFormatsAndLanguageAndRefusesAFileThatIsNoSettings()
		{
			using (MainWindow w = new MainWindow())
			{
				// A stored language that OK has to write over.
				Setup.Instance.updateInt32(SetupKey.Language, 0);
				// Answer runs on the setup dialog once the setup button opens it; it picks date
				// format 4 and time format 1 and confirms with the accept button.
				w.Answer = delegate(Form dialog)
				{
					FormSetup setup = (FormSetup)dialog;
					setup.dateFormatComboBox.SelectedIndex = 4;
					setup.timeFormatComboBox.SelectedIndex = 1;
					((Button)setup.AcceptButton).PerformClick();
				};
				// Not live: the setup button opens local setup.
				w.Get<ImageCheckBox>("btnRemoteSetup").Checked = true;
				// The indexes are stored as chosen, and the control gets the dotted month-day-year
				// date and the 24-hour time.
				Assert.Equal(4, Setup.Instance.findInt32(SetupKey.DateFormat, 0));
				Assert.Equal(1, Setup.Instance.findInt32(SetupKey.TimeFormat, 0));
				Assert.Equal((int)LanguageIdentifier.LanguageId.English, Setup.Instance.findInt32(SetupKey.Language, 0));
				Assert.Equal(iscDateFormat.iscDateFormat_MM_DD_YYYY_DOT, w.Screen.DateFormat);
				Assert.Equal(iscTimeFormat.iscTimeFormat_H24_MM_SS, w.Screen.TimeFormat);

				// The file dialog that Import opens is answered with this path; the text in it is
				// no settings database.
				w.FileName = tempFile(".txt");
				File.WriteAllText(w.FileName, "not a settings file");
				// A second setup form is shown without a dialog so that its import button can be
				// pressed directly.
				using (FormSetup local = new FormSetup())
				{
					local.Show();
					((Button)MainWindow.Field(local, "importButton")).PerformClick();
				}
				// Exactly one message, the failure text, is shown, and the date format stored
				// above is untouched.
				Assert.Equal(new string[] { text("IDS_MSG_FAIL") }, w.Messages);
				Assert.Equal(4, Setup.Instance.findInt32(SetupKey.DateFormat, 0));
			}
		}

		[Fact]
		public void RemoteSetupConnectsAndAPackageWithoutTheCodeFails()
		{
			// The package written below carries a different code from the one on the site's
			// upgrade line, so the upgrade is expected to fail.
			MainWindow.WriteSite("sites", "setup.test", "cameras 2", "upgrade WDV200");
			using (MainWindow w = new MainWindow())
			{
				liveConnect(w, "setup.test", "admin");
				int connected = 0, failed = 0;
				w.Screen.SetupConnected += delegate { connected++; };
				w.Screen.UpgradeFailed += delegate { failed++; };
				// The file dialog that remote setup opens for the package is answered with this
				// path.
				w.FileName = tempFile(".pkg");
				File.WriteAllText(w.FileName, "XYZ200 package");
				// While live, the setup button takes the remote path: the test expects one
				// SetupConnected, the window's _setupConnected flag set, and then UpgradeFailed.
				w.Get<ImageCheckBox>("btnRemoteSetup").Checked = true;
				w.WaitFor(() => failed > 0, "UpgradeFailed");
				Assert.Equal(1, connected);
				Assert.True(w.Get<bool>("_setupConnected"));
				// The failure is a single message box with the general and the file-specific texts
				// joined by a newline.
				Assert.Equal(new string[] { text("IDS_UPGRADE_FAILED") + "\n" + text("IDS_UPGRADE_FAILED_INVALID_FILE") }, w.Messages);
			}
		}

		[Fact]
		public void PlaybackByCalendarAndTimeTable()
		{
			// There are three sections over two days; records 2 and 3 fall on the later day, from
			// 13:05 to 13:40 and from 20:10 to 20:20.
			MainWindow.WriteSite("sites", "playback.test", "cameras 4",
				"record 1 2026-11-02T08:00:00 2026-11-02T08:20:00 f",
				"record 2 2026-11-03T13:05:00 2026-11-03T13:40:00 3",
				"record 3 2026-11-03T20:10:00 2026-11-03T20:20:00 f");
			using (MainWindow w = new MainWindow())
			{
				FormPlayback playback = playbackConnect(w, "playback.test");
				RecordingTimeTable timeTable = w.Get<FormTimeTable>("_frmTimeTable").timeTable;
				// The last recorded day, its sections, and the play that follows stands at the end.
				Assert.Equal(new DateTime(2026, 11, 3), playback.calendar.SelectedDate);
				// 13*60+4 is 784 minutes and 20*60+20 is 1220, the end of record 3.
				Assert.Equal(13 * 60 + 4, timeTable.FirstRecordingMinutes());
				Assert.Equal(20 * 60 + 20, timeTable.LastRecordingMinutes());
				// After the first stop the play position stands at 20:20, the end of the day's
				// last section.
				Assert.Equal(new DateTime(2026, 11, 3, 20, 20, 0), w.Get<DateTime>("_playbackTime"));

				// One pixel of the time table is two minutes: 395 is 13:10.
				waitStop(w, delegate { MainWindow.Raise(timeTable, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 395, 5, 0)); });
				// 13:10 falls inside record 2, so the jump lands there and the play position
				// follows it.
				Assert.Equal(new DateTime(2026, 11, 3, 13, 10, 0), w.Get<DateTime>("_playbackTime"));

				// End goes back to 20:20, the last recorded minute of the day.
				waitStop(w, delegate { MainWindow.Click(playback.btnEnd); });
				Assert.Equal(new DateTime(2026, 11, 3, 20, 20, 0), w.Get<DateTime>("_playbackTime"));
				Assert.Empty(w.Messages);
			}
		}

		[Fact]
		public void PlaybackByEventSearchPagesAndPlaysAnEvent()
		{
			using (MainWindow w = new MainWindow())
			{
				// The playback form is read before the site file exists, because its page size
				// decides how many events to write.
				FormPlayback playback = w.Get<FormPlayback>("_frmPlayback");
				MainWindow.Click(w.Get<Control>("btnPlayback"));
				MainWindow.Click(playback.rdoEventSearch);
				int perPage = playback.eventList.ItemCountPerPage;
				// The array holds one camera line plus perPage + 2 events, so the first page is
				// full and the second holds two. With 10 a page, 12 events are written and the
				// second page holds the 11th and 12th.
				string[] lines = new string[perPage + 3];
				lines[0] = "cameras 2";
				DateTime first = new DateTime(2026, 11, 10, 9, 0, 0);
				for (int i = 0; i < perPage + 2; i++)
					lines[i + 1] = "event " + first.AddMinutes(i).ToString("yyyy-MM-ddTHH:mm:ss") + " motion 1";
				// The file is written before the site is added and connected.
				MainWindow.WriteSite("sites", "events.test", lines);

				int lists = 0;
				w.Screen.PlaybackEventListReceived += delegate { lists++; };
				// The query dialog as it opens: the newest day, every camera and event type.
				w.ConnectSite("events.test", "admin", "admin");
				// This replaces the Answer that ConnectSite set, so the query dialog is accepted
				// with its defaults.
				w.Answer = delegate(Form dialog) { ((Button)dialog.AcceptButton).PerformClick(); };
				w.WaitFor(() => lists == 1, "first page");
				// On the first page only Next is enabled; on the second, only Previous.
				Assert.True(playback.btnEventQueryNext.Enabled);
				Assert.False(playback.btnEventQueryPrevious.Enabled);

				MainWindow.Click(playback.btnEventQueryNext);
				w.WaitFor(() => lists == 2, "second page");
				Assert.True(playback.btnEventQueryPrevious.Enabled);
				Assert.False(playback.btnEventQueryNext.Enabled);

				// Item 1 of the second page is event number perPage + 2, which starts perPage + 1
				// minutes after the first: with 10 a page, that is first plus 11 minutes.
				waitStop(w, delegate { playback.eventList.Select(1); });
				Assert.Equal(first.AddMinutes(perPage + 1), w.Get<DateTime>("_playbackTime"));
				Assert.Empty(w.Messages);
			}
		}

		[Fact]
		public void BackupFileAndStorageDiskPlay()
		{
			// The backup file is written in the site-file format; FormMain, given its path, opens
			// it instead of a site.
			string file = tempFile(".strg");
			File.WriteAllLines(file, new string[] { "cameras 2", "record 5 2026-10-05T10:00:00 2026-10-05T10:30:00 3" });
			using (MainWindow w = new MainWindow(delegate { return new FormMain(file); }))
			{
				playbackConnect(w, null);
				// Play stands at 10:30, the end of record 5.
				Assert.Equal(new DateTime(2026, 10, 5, 10, 30, 0), w.Get<DateTime>("_playbackTime"));
			}

			// Disks are read from the disks folder; selecting disk-a on the storage page and
			// pressing OK plays it.
			MainWindow.WriteSite("disks", "disk-a", "cameras 1", "record 7 2026-09-09T07:00:00 2026-09-09T07:05:00 1");
			using (MainWindow w = new MainWindow())
			{
				int stops = 0;
				w.Screen.PlaybackPlayStopped += delegate { stops++; };
				MainWindow.Click(w.Get<Control>("btnPlayback"));
				w.Connect(FormConnect.Page.StoragePage, delegate(FormConnect dialog) { dialog.diskListBox.SelectedIndex = dialog.diskListBox.Items.IndexOf("disk-a"); });
				w.WaitFor(() => stops > 0, "disk played");
				// The position is 7:05, the end of the disk's only section.
				Assert.Equal(new DateTime(2026, 9, 9, 7, 5, 0), w.Get<DateTime>("_playbackTime"));
			}
		}

		[Fact]
		public void SavingImagesAndABackupThenPlayingOn()
		{
			// Each of the two days has one short section: 20 seconds on the first and 30 on the
			// second.
			MainWindow.WriteSite("sites", "saving.test", "cameras 2",
				"record 1 2026-08-01T10:00:00 2026-08-01T10:00:20 3",
				"record 2 2026-08-02T11:00:00 2026-08-02T11:00:30 3");
			string backup = tempFile(".strg");
			using (MainWindow w = new MainWindow())
			{
				FormPlayback playback = playbackConnect(w, "saving.test");
				DateTime day = new DateTime(2026, 8, 1);
				// playbackConnect leaves the last day selected, so choosing the first day is a new
				// jump that ends in a stop.
				waitStop(w, delegate { playback.SelectDate(day); });

				// JPEG, BMP and PNG, as the file dialog's types give them.
				byte[][] heads = { new byte[] { 0xFF, 0xD8 }, new byte[] { 0x42, 0x4D }, new byte[] { 0x89, 0x50 } };
				// FilterIndex picks the file type in the save dialog, and the first two bytes of
				// each saved file are compared with the header listed for that type.
				for (int format = 1; format <= 3; format++)
				{
					w.FileName = tempFile(".img");
					w.FilterIndex = format;
					MainWindow.Click(w.Get<Control>("btnSaveToImage"));
					byte[] image = File.ReadAllBytes(w.FileName);
					Assert.Equal(heads[format - 1], new byte[] { image[0], image[1] });
				}

				// The backup dialog's range and its Start; while the dialog is shown, FormMain hands it
				// the control's events (_saveBackupMode).
				SaveToBackup dialog = w.Get<SaveToBackup>("_saveToBackup");
				// The range runs for ten seconds from 10:00:00, inside the first day's section.
				DateTime from = day.AddHours(10), to = from.AddSeconds(10);
				dialog.SetDate(from);
				dialog.FromTimeValue = from;
				dialog.ToTimeValue = to;
				// The flag is on only while setBackupInfo runs and the completion message is
				// awaited.
				w.Set("_saveBackupMode", true);
				Assert.True(w.Form.setBackupInfo(backup, from, to, 0, 1));
				w.WaitFor(() => w.Messages.Count > 0, "backup completed");
				w.Set("_saveBackupMode", false);
				Assert.StartsWith(text("IDS_MSG_COMPLETED"), w.Messages[0]);

				// Another day plays from its first section on.
				waitStop(w, delegate { playback.SelectDate(day.AddDays(1)); });
				// Begin moves to 11:00, the start of the second day's section, and Play must then
				// move the time past it.
				waitStop(w, delegate { MainWindow.Click(playback.btnBegin); });
				DateTime begin = new DateTime(2026, 8, 2, 11, 0, 0);
				Assert.Equal(begin, w.Get<DateTime>("_playbackTime"));
				playback.playButtonGroup.Select((int)PlayButtonID.Play);
				w.WaitFor(() => w.Get<DateTime>("_playbackTime") > begin, "play moves");
			}
			using (MainWindow w = new MainWindow(delegate { return new FormMain(backup); }))
			{
				playbackConnect(w, null);
				// The backup holds only the ten seconds saved, so play stands at 10:00:10.
				Assert.Equal(new DateTime(2026, 8, 1, 10, 0, 10), w.Get<DateTime>("_playbackTime"));

				// A movie whose section is gone between its list and the jump: the prepared file is
				// dropped.
				string movie = tempFile(".avi");
				DateTime from = new DateTime(2026, 8, 1, 10, 0, 0), to = from.AddSeconds(10);
				SaveToAVI dialog = w.Get<SaveToAVI>("_saveToAVI");
				dialog.FromTimeValue = from;
				dialog.ToTimeValue = to;
				w.Set("_saveAVIMode", true);
				waitStop(w, delegate
				{
					// setAVIInfo creates the movie file at once; the control's records are then
					// emptied through its _playSite field inside the same step, before the stop
					// the jump produces.
					Assert.True(w.Form.setAVIInfo(movie, from, to, 0, 0, (IComCodecInfo)w.Screen.GetCodecList().GetValue(0)));
					Assert.True(File.Exists(movie));
					((System.Collections.IList)MainWindow.Field(MainWindow.Field(w.Screen, "_playSite"), "Records")).Clear();
				});
				w.Set("_saveAVIMode", false);
				// The single message is the not-found text, and the file prepared above no longer
				// exists.
				Assert.Equal(new string[] { text("IDS_NOT_FOUND") }, w.Messages);
				Assert.False(File.Exists(movie));
			}
		}

		[Fact]
		public void DisconnectEndsTheConnectionAndBringsConnectBack()
		{
			MainWindow.WriteSite("sites", "disconnect.test", "cameras 2");
			using (MainWindow w = new MainWindow())
			{
				liveConnect(w, "disconnect.test", "admin");
				int disconnected = 0;
				w.Screen.LiveDisconnected += delegate { disconnected++; };
				// The confirmation is answered Yes.
				MainWindow.Click(w.Get<Control>("btnDisconnect"));
				w.WaitFor(() => disconnected > 0, "LiveDisconnected");
				// The confirmation is the only message box shown.
				Assert.Equal(new string[] { text("IDS_CONFIRM_DISCONNECT") }, w.Messages);
				// After the disconnect tile 0 is free, Connect is back and Disconnect is hidden.
				Assert.False(w.Screen.IsConnected(0));
				Assert.True(w.Get<Control>("btnConnect").Visible);
				Assert.False(w.Get<Control>("btnDisconnect").Visible);
			}
		}
	}
}
