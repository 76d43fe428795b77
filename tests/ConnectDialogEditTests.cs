/*
 * Drives the connect dialog, its site and favorite editors and FormMain through their internal
 * members. A test changes sites or favorites through one dialog and checks the result through a
 * second FormConnect that reloads settings, or through the Setup store itself, so each check
 * proves the data was persisted and not just held in memory. The favorite test reaches FormMain's
 * own dialog and FormMain's private tile lookups by reflection.
 */
using System;
using System.Reflection;
using Xunit;

namespace Weldavo.Tests
{
	public class ConnectDialogEditTests
	{
		/// <summary>
		/// Looks up only non-public instance methods, so it can reach private helpers such as
		/// FormMain's tile lookups but not public or static ones.
		/// </summary>
		static object call(object target, string name, params object[] arguments)
		{
			return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
		}

		/// <summary>
		/// A fresh dialog loads settings from Setup, so a site is found only if it was stored
		/// there; after a delete the lookup by Guid gives null.
		/// </summary>
		static Site storedSite(Guid guid)
		{
			using (FormConnect reader = new FormConnect())
			{
				reader.loadSettings();
				return reader.SiteFromGuid(guid);
			}
		}

		[Fact]
		public void SiteAddedEditedAndDeletedReadsBackFromSetup()
		{
			using (FormConnect connect = new FormConnect())
			{
				connect.Show();
				// Counted after Show loads the list, so the new site's row index and the expected
				// SiteCount are relative to the sites already stored.
				int count = connect.siteListView.Items.Count;

				Site site = new Site();
				FormSiteEdit editor = new FormSiteEdit(site);
				Assert.Equal(AppConstants.DefaultPlaybackPort, editor.playbackPortUpDown.Value);
				editor.nameTextBox.Text = "Warehouse";
				editor.addressTextBox.Text = "127.0.0.1";
				editor.userTextBox.Text = "admin";
				editor.autoLoginCheckBox.Checked = false;
				editor.layoutComboBox.SelectedIndex = 2;
				editor.store();
				connect.addSite(site);

				Site stored = storedSite(site.Guid);
				Assert.Equal("Warehouse", stored.Name);
				Assert.Equal("admin", stored.UserName);
				Assert.False(stored.AutoLogin);
				Assert.Equal(2, stored.Layout);
				// Adding one site raises the stored SiteCount by exactly one.
				Assert.Equal(count + 1, Setup.Instance.findInt32(SetupKey.SiteCount, 0));

				// The added site is the row at index count, so selecting it makes SelectedSite
				// return the site just added.
				connect.siteListView.Items[count].Selected = true;
				editor = new FormSiteEdit(connect.SelectedSite);
				editor.livePortUpDown.Value = 2001;
				editor.store();
				// The check reads through a fresh load, so the edited port must be written to
				// Setup by storeSites.
				connect.storeSites();
				Assert.Equal(2001, storedSite(site.Guid).LivePort);

				// A later site moves down into the deleted one's entry.
				Site later = new Site();
				later.Name = "Later";
				connect.addSite(later);
				// One site was added and one deleted, so SiteCount is still count + 1.
				connect.deleteSite(count);
				Assert.Null(storedSite(site.Guid));
				Assert.Equal("Later", Setup.Instance.findString(SetupKey.SiteName, count, ""));
				Assert.Equal(count + 1, Setup.Instance.findInt32(SetupKey.SiteCount, 0));
			}
		}

		[Fact]
		public void FavoriteTilesGiveFormMainTheirSitesAndCameras()
		{
			using (FormMain main = new FormMain())
			{
				main.Show();
				// The dialog is taken from FormMain's private field so that OK on it feeds
				// FormMain's own tile lookups.
				FormConnect connect = (FormConnect)typeof(FormMain).GetField("_frmConnect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
				connect.loadSettings();
				Site site = new Site();
				site.Name = "Yard";
				connect.addSite(site);

				Favorite favorite = new Favorite();
				FormFavoriteEdit editor = new FormFavoriteEdit(favorite, new Site[] { site });
				editor.nameTextBox.Text = "Yard cameras";
				editor.tileListBox.SelectedIndex = 5;
				editor.siteComboBox.SelectedIndex = 1;
				editor.cameraUpDown.Value = 4;
				editor.store();
				connect.addFavorite(favorite);

				connect.Show();
				connect.tabControl.SelectedIndex = (int)FormConnect.Page.FavoritePage;
				connect.favoriteListView.Items[connect.favoriteListView.Items.Count - 1].Selected = true;
				connect.okButton.PerformClick();

				Assert.Equal(FormConnect.Page.FavoritePage, connect.SelectedPage);
				Assert.Equal("Yard cameras", connect.SelectedFavorite.Name);
				Assert.Equal("Yard", ((Site)call(main, "selectedSite", 5)).Name);
				// The up-down's 4 comes back as 3, so cameras are counted from 1 in the editor and
				// from 0 in FormMain; tile 0 holds no site and gives null.
				Assert.Equal(3, call(main, "selectedSiteCamera", 5));
				Assert.Null(call(main, "selectedSite", 0));
				main.Close();
			}
		}
	}
}
