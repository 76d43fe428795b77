/*
 * Lists the stored sites and favorites, a backup file and the physical disks supplied by the
 * caller, one tab each, and keeps OK enabled only when the front tab has a choice. Each time the
 * form becomes visible it relabels itself from LanguageIdentifier and rebuilds both lists from
 * Setup. Add, edit and delete change the in-memory arrays, write the whole set back to Setup and
 * reload it, so after each change the arrays and the list views hold the same entries in the same
 * order. Callers read SelectedPage, then the matching SelectedSite, SelectedFavorite, _pathName
 * and _fileName, or SelectedDisk.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Weldavo
{
	/// <summary>
	/// Chooses what to connect to: a site, a favorite (tiles mapped to sites and cameras), a backup
	/// file or a storage disk. Sites and favorites are read from Setup each time the dialog opens;
	/// SelectedPage is the tab in front when OK was pressed.
	/// </summary>
	public class FormConnect : System.Windows.Forms.Form
	{
		/// <summary>
		/// The values double as indices into _pages, so their order must match the array built in
		/// the constructor; frontPage casts an index back to this type.
		/// </summary>
		public enum Page
		{
			SitePage,
			FavoritePage,
			BackupPage,
			StoragePage
		}

		internal System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage sitePage;
		private System.Windows.Forms.TabPage favoritePage;
		private System.Windows.Forms.TabPage backupPage;
		private System.Windows.Forms.TabPage storagePage;
		internal System.Windows.Forms.ListView siteListView;
		private System.Windows.Forms.ColumnHeader siteNameColumn;
		private System.Windows.Forms.ColumnHeader siteAddressColumn;
		private System.Windows.Forms.ColumnHeader siteDescriptionColumn;
		private System.Windows.Forms.Button addSiteButton;
		private System.Windows.Forms.Button editSiteButton;
		private System.Windows.Forms.Button deleteSiteButton;
		internal System.Windows.Forms.ListView favoriteListView;
		private System.Windows.Forms.ColumnHeader favoriteNameColumn;
		private System.Windows.Forms.ColumnHeader favoriteDescriptionColumn;
		private System.Windows.Forms.Button addFavoriteButton;
		private System.Windows.Forms.Button editFavoriteButton;
		private System.Windows.Forms.Button deleteFavoriteButton;
		private System.Windows.Forms.Label backupFileLabel;
		internal System.Windows.Forms.TextBox backupFileTextBox;
		private System.Windows.Forms.Button browseButton;
		internal System.Windows.Forms.ListBox diskListBox;
		public System.Windows.Forms.Button reloadButton;
		internal System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		/// <summary>Folder and name of the backup file chosen on the backup page.</summary>
		public string _pathName = String.Empty;
		public string _fileName = String.Empty;

		/// <summary>
		/// These start empty so updateOkButton can run, and ControlTabPage can be called, before
		/// the first loadSettings.
		/// </summary>
		private Site[] _sites = new Site[0];
		private Favorite[] _favorites = new Favorite[0];
		/// <summary>
		/// Holds IPhysicalDiskInfo objects in the order they were added; diskListBox is filled in
		/// the same order, so its selected index picks the disk here.
		/// </summary>
		private ArrayList _disks = new ArrayList();
		/// <summary>
		/// Stays SitePage until OK is pressed.
		/// </summary>
		private Page _selectedPage = Page.SitePage;
		/// <summary>Every page in tab order, shown or not.</summary>
		private TabPage[] _pages;

		/// <summary>
		/// Besides the click handlers, the tab control and all three lists report selection changes
		/// to selectionChanged, so OK tracks what is chosen. VisibleChanged triggers the refresh on
		/// each show.
		/// </summary>
		private void InitializeComponent()
		{
			tabControl = new System.Windows.Forms.TabControl();
			sitePage = new System.Windows.Forms.TabPage();
			siteListView = new System.Windows.Forms.ListView();
			siteNameColumn = new System.Windows.Forms.ColumnHeader();
			siteAddressColumn = new System.Windows.Forms.ColumnHeader();
			siteDescriptionColumn = new System.Windows.Forms.ColumnHeader();
			addSiteButton = new System.Windows.Forms.Button();
			editSiteButton = new System.Windows.Forms.Button();
			deleteSiteButton = new System.Windows.Forms.Button();
			favoritePage = new System.Windows.Forms.TabPage();
			favoriteListView = new System.Windows.Forms.ListView();
			favoriteNameColumn = new System.Windows.Forms.ColumnHeader();
			favoriteDescriptionColumn = new System.Windows.Forms.ColumnHeader();
			addFavoriteButton = new System.Windows.Forms.Button();
			editFavoriteButton = new System.Windows.Forms.Button();
			deleteFavoriteButton = new System.Windows.Forms.Button();
			backupPage = new System.Windows.Forms.TabPage();
			backupFileLabel = new System.Windows.Forms.Label();
			backupFileTextBox = new System.Windows.Forms.TextBox();
			browseButton = new System.Windows.Forms.Button();
			storagePage = new System.Windows.Forms.TabPage();
			diskListBox = new System.Windows.Forms.ListBox();
			reloadButton = new System.Windows.Forms.Button();
			okButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			tabControl.SuspendLayout();
			sitePage.SuspendLayout();
			favoritePage.SuspendLayout();
			backupPage.SuspendLayout();
			storagePage.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			tabControl.Controls.Add(sitePage);
			tabControl.Controls.Add(favoritePage);
			tabControl.Controls.Add(backupPage);
			tabControl.Controls.Add(storagePage);
			tabControl.Location = new System.Drawing.Point(12, 12);
			tabControl.Name = "tabControl";
			tabControl.SelectedIndex = 0;
			tabControl.Size = new System.Drawing.Size(456, 292);
			tabControl.TabIndex = 0;
			tabControl.SelectedIndexChanged += new System.EventHandler(this.selectionChanged);
			// 
			// sitePage
			// 
			sitePage.Controls.Add(siteListView);
			sitePage.Controls.Add(addSiteButton);
			sitePage.Controls.Add(editSiteButton);
			sitePage.Controls.Add(deleteSiteButton);
			sitePage.Location = new System.Drawing.Point(4, 22);
			sitePage.Name = "sitePage";
			sitePage.Padding = new System.Windows.Forms.Padding(3);
			sitePage.Size = new System.Drawing.Size(448, 266);
			sitePage.TabIndex = 0;
			sitePage.Text = "Site";
			// 
			// siteListView
			// 
			siteListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { siteNameColumn, siteAddressColumn, siteDescriptionColumn });
			siteListView.FullRowSelect = true;
			siteListView.HideSelection = false;
			siteListView.Location = new System.Drawing.Point(6, 6);
			siteListView.MultiSelect = false;
			siteListView.Name = "siteListView";
			siteListView.Size = new System.Drawing.Size(436, 220);
			siteListView.TabIndex = 0;
			siteListView.View = System.Windows.Forms.View.Details;
			siteListView.SelectedIndexChanged += new System.EventHandler(this.selectionChanged);
			siteListView.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
			// 
			// siteNameColumn
			// 
			siteNameColumn.Text = "Name";
			siteNameColumn.Width = 140;
			// 
			// siteAddressColumn
			// 
			siteAddressColumn.Text = "Address";
			siteAddressColumn.Width = 130;
			// 
			// siteDescriptionColumn
			// 
			siteDescriptionColumn.Text = "Description";
			siteDescriptionColumn.Width = 160;
			// 
			// addSiteButton
			// 
			addSiteButton.Location = new System.Drawing.Point(6, 234);
			addSiteButton.Name = "addSiteButton";
			addSiteButton.Size = new System.Drawing.Size(90, 25);
			addSiteButton.TabIndex = 1;
			addSiteButton.Text = "Add";
			addSiteButton.Click += new System.EventHandler(this.addSiteButton_Click);
			// 
			// editSiteButton
			// 
			editSiteButton.Location = new System.Drawing.Point(102, 234);
			editSiteButton.Name = "editSiteButton";
			editSiteButton.Size = new System.Drawing.Size(90, 25);
			editSiteButton.TabIndex = 2;
			editSiteButton.Text = "Edit";
			editSiteButton.Click += new System.EventHandler(this.editSiteButton_Click);
			// 
			// deleteSiteButton
			// 
			deleteSiteButton.Location = new System.Drawing.Point(198, 234);
			deleteSiteButton.Name = "deleteSiteButton";
			deleteSiteButton.Size = new System.Drawing.Size(90, 25);
			deleteSiteButton.TabIndex = 3;
			deleteSiteButton.Text = "Delete";
			deleteSiteButton.Click += new System.EventHandler(this.deleteSiteButton_Click);
			// 
			// favoritePage
			// 
			favoritePage.Controls.Add(favoriteListView);
			favoritePage.Controls.Add(addFavoriteButton);
			favoritePage.Controls.Add(editFavoriteButton);
			favoritePage.Controls.Add(deleteFavoriteButton);
			favoritePage.Location = new System.Drawing.Point(4, 22);
			favoritePage.Name = "favoritePage";
			favoritePage.Padding = new System.Windows.Forms.Padding(3);
			favoritePage.Size = new System.Drawing.Size(448, 266);
			favoritePage.TabIndex = 1;
			favoritePage.Text = "Favorite";
			// 
			// favoriteListView
			// 
			favoriteListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { favoriteNameColumn, favoriteDescriptionColumn });
			favoriteListView.FullRowSelect = true;
			favoriteListView.HideSelection = false;
			favoriteListView.Location = new System.Drawing.Point(6, 6);
			favoriteListView.MultiSelect = false;
			favoriteListView.Name = "favoriteListView";
			favoriteListView.Size = new System.Drawing.Size(436, 220);
			favoriteListView.TabIndex = 0;
			favoriteListView.View = System.Windows.Forms.View.Details;
			favoriteListView.SelectedIndexChanged += new System.EventHandler(this.selectionChanged);
			favoriteListView.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
			// 
			// favoriteNameColumn
			// 
			favoriteNameColumn.Text = "Name";
			favoriteNameColumn.Width = 180;
			// 
			// favoriteDescriptionColumn
			// 
			favoriteDescriptionColumn.Text = "Description";
			favoriteDescriptionColumn.Width = 250;
			// 
			// addFavoriteButton
			// 
			addFavoriteButton.Location = new System.Drawing.Point(6, 234);
			addFavoriteButton.Name = "addFavoriteButton";
			addFavoriteButton.Size = new System.Drawing.Size(90, 25);
			addFavoriteButton.TabIndex = 1;
			addFavoriteButton.Text = "Add";
			addFavoriteButton.Click += new System.EventHandler(this.addFavoriteButton_Click);
			// 
			// editFavoriteButton
			// 
			editFavoriteButton.Location = new System.Drawing.Point(102, 234);
			editFavoriteButton.Name = "editFavoriteButton";
			editFavoriteButton.Size = new System.Drawing.Size(90, 25);
			editFavoriteButton.TabIndex = 2;
			editFavoriteButton.Text = "Edit";
			editFavoriteButton.Click += new System.EventHandler(this.editFavoriteButton_Click);
			// 
			// deleteFavoriteButton
			// 
			deleteFavoriteButton.Location = new System.Drawing.Point(198, 234);
			deleteFavoriteButton.Name = "deleteFavoriteButton";
			deleteFavoriteButton.Size = new System.Drawing.Size(90, 25);
			deleteFavoriteButton.TabIndex = 3;
			deleteFavoriteButton.Text = "Delete";
			deleteFavoriteButton.Click += new System.EventHandler(this.deleteFavoriteButton_Click);
			// 
			// backupPage
			// 
			backupPage.Controls.Add(backupFileLabel);
			backupPage.Controls.Add(backupFileTextBox);
			backupPage.Controls.Add(browseButton);
			backupPage.Location = new System.Drawing.Point(4, 22);
			backupPage.Name = "backupPage";
			backupPage.Padding = new System.Windows.Forms.Padding(3);
			backupPage.Size = new System.Drawing.Size(448, 266);
			backupPage.TabIndex = 2;
			backupPage.Text = "Backup";
			// 
			// backupFileLabel
			// 
			backupFileLabel.Location = new System.Drawing.Point(6, 12);
			backupFileLabel.Name = "backupFileLabel";
			backupFileLabel.Size = new System.Drawing.Size(436, 20);
			backupFileLabel.TabIndex = 0;
			backupFileLabel.Text = "Backup file";
			// 
			// backupFileTextBox
			// 
			backupFileTextBox.Location = new System.Drawing.Point(6, 36);
			backupFileTextBox.Name = "backupFileTextBox";
			backupFileTextBox.ReadOnly = true;
			backupFileTextBox.Size = new System.Drawing.Size(340, 21);
			backupFileTextBox.TabIndex = 1;
			// 
			// browseButton
			// 
			browseButton.Location = new System.Drawing.Point(352, 34);
			browseButton.Name = "browseButton";
			browseButton.Size = new System.Drawing.Size(90, 25);
			browseButton.TabIndex = 2;
			browseButton.Text = "Browse";
			browseButton.Click += new System.EventHandler(this.browseButton_Click);
			// 
			// storagePage
			// 
			storagePage.Controls.Add(diskListBox);
			storagePage.Controls.Add(reloadButton);
			storagePage.Location = new System.Drawing.Point(4, 22);
			storagePage.Name = "storagePage";
			storagePage.Padding = new System.Windows.Forms.Padding(3);
			storagePage.Size = new System.Drawing.Size(448, 266);
			storagePage.TabIndex = 3;
			storagePage.Text = "Storage";
			// 
			// diskListBox
			// 
			diskListBox.IntegralHeight = false;
			diskListBox.Location = new System.Drawing.Point(6, 6);
			diskListBox.Name = "diskListBox";
			diskListBox.Size = new System.Drawing.Size(436, 220);
			diskListBox.TabIndex = 0;
			diskListBox.SelectedIndexChanged += new System.EventHandler(this.selectionChanged);
			// 
			// reloadButton
			// 
			reloadButton.Location = new System.Drawing.Point(352, 234);
			reloadButton.Name = "reloadButton";
			reloadButton.Size = new System.Drawing.Size(90, 25);
			reloadButton.TabIndex = 1;
			reloadButton.Text = "Reload";
			// 
			// okButton
			// 
			okButton.Location = new System.Drawing.Point(308, 314);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(76, 25);
			okButton.TabIndex = 1;
			okButton.Text = "OK";
			okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(392, 314);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new System.Drawing.Size(76, 25);
			cancelButton.TabIndex = 2;
			cancelButton.Text = "Cancel";
			// 
			// FormConnect
			// 
			this.AcceptButton = okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = cancelButton;
			this.ClientSize = new System.Drawing.Size(480, 351);
			this.Controls.Add(tabControl);
			this.Controls.Add(okButton);
			this.Controls.Add(cancelButton);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormConnect";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Connect";
			this.VisibleChanged += new System.EventHandler(this.FormConnect_VisibleChanged);
			tabControl.ResumeLayout(false);
			sitePage.ResumeLayout(false);
			favoritePage.ResumeLayout(false);
			backupPage.ResumeLayout(false);
			backupPage.PerformLayout();
			storagePage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public FormConnect()
		{
			InitializeComponent();
			// This is built after InitializeComponent, which creates the pages, and in enum order,
			// so (int)page indexes it.
			_pages = new TabPage[] { sitePage, favoritePage, backupPage, storagePage };
		}

		#region Pages

		/// <summary>Shows or hides one page; shown pages keep their order.</summary>
		public void ControlTabPage(Page page, bool shown)
		{
			TabPage tab = _pages[(int)page];
			bool present = tabControl.TabPages.Contains(tab);
			if (shown && !present)
			{
				// The page is inserted after the shown pages that come earlier in enum order. With
				// Favorite hidden and Site and Backup shown, showing Storage counts Site and
				// Backup and inserts it at index 2.
				int index = 0;
				for (int i = 0; i < (int)page; i++)
				{
					if (tabControl.TabPages.Contains(_pages[i]))
						index++;
				}
				tabControl.TabPages.Insert(index, tab);
			}
			else if (!shown && present)
			{
				tabControl.TabPages.Remove(tab);
			}
			// Showing or hiding a page can change the front tab, so the button states are
			// recomputed.
			updateOkButton();
		}

		/// <summary>The page in front, or the site page when none is shown.</summary>
		private Page frontPage
		{
			get
			{
				// IndexOf gives -1 when no tab is selected, as when every page is hidden, which
				// falls back to SitePage.
				int index = Array.IndexOf(_pages, tabControl.SelectedTab);
				return index < 0 ? Page.SitePage : (Page)index;
			}
		}

		/// <summary>The tab that was in front when OK was pressed.</summary>
		public Page SelectedPage
		{
			get { return _selectedPage; }
		}

		private bool hasSelection(Page page)
		{
			switch (page)
			{
				case Page.SitePage: return siteListView.SelectedIndices.Count > 0;
				case Page.FavoritePage: return favoriteListView.SelectedIndices.Count > 0;
				// A backup counts as chosen once browseButton_Click has set a file name.
				case Page.BackupPage: return _fileName.Length > 0;
				default: return diskListBox.SelectedIndex >= 0;
			}
		}

		private void updateOkButton()
		{
			// OK needs a shown tab and a choice on the front one. The site and favorite buttons
			// follow their own lists whichever tab is in front, and Add is disabled once the count
			// reaches the AppConstants limit.
			okButton.Enabled = tabControl.SelectedTab != null && hasSelection(frontPage);
			addSiteButton.Enabled = _sites.Length < AppConstants.MaxSiteCount;
			editSiteButton.Enabled = deleteSiteButton.Enabled = hasSelection(Page.SitePage);
			addFavoriteButton.Enabled = _favorites.Length < AppConstants.MaxFavoriteCount;
			editFavoriteButton.Enabled = deleteFavoriteButton.Enabled = hasSelection(Page.FavoritePage);
		}

		private void selectionChanged(object sender, System.EventArgs e)
		{
			updateOkButton();
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// The front page is read before DialogResult is set, because setting it closes the
			// modal dialog.
			_selectedPage = frontPage;
			DialogResult = DialogResult.OK;
		}

		private void listView_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-clicking a row behaves like OK, but only when OK would be allowed.
			if (okButton.Enabled)
				okButton_Click(sender, e);
		}

		#endregion

		#region Sites and favorites

		public Site SelectedSite
		{
			// The list view index can pick the array entry because loadSettings fills both in the
			// same order.
			get { return siteListView.SelectedIndices.Count > 0 ? _sites[siteListView.SelectedIndices[0]] : null; }
		}

		public Favorite SelectedFavorite
		{
			get { return favoriteListView.SelectedIndices.Count > 0 ? _favorites[favoriteListView.SelectedIndices[0]] : null; }
		}

		/// <summary>The stored site with that guid, or null.</summary>
		public Site SiteFromGuid(Guid guid)
		{
			// This is a linear search over the loaded sites, and the first match wins.
			foreach (Site site in _sites)
			{
				if (site.Guid == guid)
					return site;
			}
			return null;
		}

		private void FormConnect_VisibleChanged(object sender, System.EventArgs e)
		{
			// Hiding the form also raises this event, but only a show refreshes it.
			if (!Visible)
				return;
			LanguageIdentifier identifier = LanguageIdentifier.Instance;
			Text = identifier.String("IDS_CONNECT");
			sitePage.Text = identifier.String("IDS_SITE");
			favoritePage.Text = identifier.String("IDS_FAVORITE");
			backupPage.Text = identifier.String("IDS_BACKUP");
			storagePage.Text = identifier.String("IDS_STORAGE");
			siteNameColumn.Text = favoriteNameColumn.Text = identifier.String("IDS_NAME");
			siteAddressColumn.Text = identifier.String("IDS_ADDRESS");
			siteDescriptionColumn.Text = favoriteDescriptionColumn.Text = identifier.String("IDS_DESCRIPTION");
			backupFileLabel.Text = identifier.String("IDS_BACKUP_FILE");
			browseButton.Text = identifier.String("IDS_BROWSE");
			addSiteButton.Text = addFavoriteButton.Text = identifier.String("IDS_ADD");
			editSiteButton.Text = editFavoriteButton.Text = identifier.String("IDS_EDIT");
			deleteSiteButton.Text = deleteFavoriteButton.Text = identifier.String("IDS_DELETE");
			reloadButton.Text = identifier.String("IDS_RELOAD");
			okButton.Text = identifier.String("IDS_OK");
			cancelButton.Text = identifier.String("IDS_CANCEL");
			// Reloading here means that entries changed in Setup appear on the next show. The
			// storage list shows whatever disks were added before the form was shown.
			loadSettings();
			loadStorageInfo();
		}

		/// <summary>Reads the sites and favorites that Setup holds into the two lists.</summary>
		internal void loadSettings()
		{
			Setup setup = Setup.Instance;
			// The stored count decides how many indexed entries are read, and each field falls
			// back to its SetupDefault when it is missing.
			_sites = new Site[setup.findInt32(SetupKey.SiteCount, SetupDefault.SiteCount)];
			siteListView.Items.Clear();
			for (int i = 0; i < _sites.Length; i++)
			{
				Site site = new Site(new Guid(setup.findBLOB(SetupKey.SiteGuid, i, SetupDefault.SiteGuid.ToByteArray())));
				site.Name = setup.findString(SetupKey.SiteName, i, SetupDefault.SiteName);
				site.Address = setup.findString(SetupKey.SiteAddress, i, SetupDefault.SiteAddress);
				site.Description = setup.findString(SetupKey.SiteDescription, i, SetupDefault.SiteDescription);
				// Ports are stored as Int32 and narrowed to UInt16 here.
				site.LivePort = (UInt16)setup.findInt32(SetupKey.SiteLivePort, i, SetupDefault.SiteLivePort);
				site.PlaybackPort = (UInt16)setup.findInt32(SetupKey.SitePlaybackPort, i, SetupDefault.SitePlaybackPort);
				site.SetupPort = (UInt16)setup.findInt32(SetupKey.SiteSetupPort, i, SetupDefault.SiteSetupPort);
				site.UserName = setup.findString(SetupKey.SiteUserName, i, SetupDefault.SiteUserName);
				site.Password = setup.findString(SetupKey.SitePassword, i, SetupDefault.SitePassword);
				site.AutoLogin = setup.findBool(SetupKey.SiteAutoLogin, i, SetupDefault.SiteAutoLogin);
				site.Layout = setup.findInt32(SetupKey.SiteLayout, i, SetupDefault.SiteLayout);
				_sites[i] = site;
				// Each row is added right after its entry, so row i shows _sites[i].
				siteListView.Items.Add(new ListViewItem(new string[] { site.Name, site.Address, site.Description }));
			}

			_favorites = new Favorite[setup.findInt32(SetupKey.FavoriteCount, SetupDefault.FavoriteCount)];
			favoriteListView.Items.Clear();
			for (int i = 0; i < _favorites.Length; i++)
			{
				Favorite favorite = new Favorite(new Guid(setup.findBLOB(SetupKey.FavoriteGuid, i, SetupDefault.FavoriteGuid.ToByteArray())));
				favorite.Name = setup.findString(SetupKey.FavoriteName, i, SetupDefault.FavoriteName);
				favorite.Description = setup.findString(SetupKey.FavoriteDescription, i, SetupDefault.FavoriteDescription);
				// As setFavoriteDefaults lays them out: 16 bytes of site guid and one byte of
				// site camera for each tile.
				byte[] guids = setup.findBLOB(SetupKey.FavoriteSiteGuids, i, new byte[16 * AppConstants.MaxCameraCount]);
				byte[] cameras = setup.findBLOB(SetupKey.FavoriteSiteCameras, i, new byte[AppConstants.MaxCameraCount]);
				// The guid for a tile sits at offset camera * 16, so tile 2 takes bytes 32 to 47.
				// With the default blobs, every tile reads as an empty guid and camera 0.
				for (int camera = 0; camera < AppConstants.MaxCameraCount; camera++)
				{
					byte[] guid = new byte[16];
					Buffer.BlockCopy(guids, camera * 16, guid, 0, 16);
					favorite.SetSiteGuid(camera, new Guid(guid));
					favorite.SetSiteCamera(camera, cameras[camera]);
				}
				_favorites[i] = favorite;
				favoriteListView.Items.Add(new ListViewItem(new string[] { favorite.Name, favorite.Description }));
			}
			// Clearing the lists drops any selection, so the button states are recomputed.
			updateOkButton();
		}

		/// <summary>
		/// Writes the sites as Setup.setSiteDefaults lays them out: the count, then entries 0 to
		/// count - 1, and reads them back.
		/// </summary>
		internal void storeSites()
		{
			Site[] sites = _sites;
			Setup setup = Setup.Instance;
			// All the writes go between beginUpdate and endUpdate.
			setup.beginUpdate();
			setup.updateInt32(SetupKey.SiteCount, sites.Length);
			for (int i = 0; i < sites.Length; i++)
			{
				Site site = sites[i];
				setup.updateBLOB(SetupKey.SiteGuid, i, site.Guid.ToByteArray());
				setup.updateString(SetupKey.SiteName, i, site.Name);
				setup.updateString(SetupKey.SiteAddress, i, site.Address);
				setup.updateString(SetupKey.SiteDescription, i, site.Description);
				setup.updateInt32(SetupKey.SiteLivePort, i, (int)site.LivePort);
				setup.updateInt32(SetupKey.SitePlaybackPort, i, (int)site.PlaybackPort);
				setup.updateInt32(SetupKey.SiteSetupPort, i, (int)site.SetupPort);
				setup.updateString(SetupKey.SiteUserName, i, site.UserName);
				setup.updateString(SetupKey.SitePassword, i, site.Password);
				setup.updateBool(SetupKey.SiteAutoLogin, i, site.AutoLogin);
				setup.updateInt32(SetupKey.SiteLayout, i, site.Layout);
			}
			setup.endUpdate();
			// The reload rebuilds _sites with new Site objects and clears the list selection, so a
			// caller that wants a row selected must select it after this returns.
			loadSettings();
		}

		/// <summary>
		/// Writes the favorites as Setup.setFavoriteDefaults lays them out, with 16 bytes of site
		/// guid and one byte of site camera for each tile, and reads them back.
		/// </summary>
		internal void storeFavorites()
		{
			Favorite[] favorites = _favorites;
			Setup setup = Setup.Instance;
			setup.beginUpdate();
			setup.updateInt32(SetupKey.FavoriteCount, favorites.Length);
			for (int i = 0; i < favorites.Length; i++)
			{
				Favorite favorite = favorites[i];
				setup.updateBLOB(SetupKey.FavoriteGuid, i, favorite.Guid.ToByteArray());
				setup.updateString(SetupKey.FavoriteName, i, favorite.Name);
				setup.updateString(SetupKey.FavoriteDescription, i, favorite.Description);
				byte[] guids = new byte[16 * AppConstants.MaxCameraCount];
				byte[] cameras = new byte[AppConstants.MaxCameraCount];
				for (int camera = 0; camera < AppConstants.MaxCameraCount; camera++)
				{
					Buffer.BlockCopy(favorite.GetSiteGuid(camera).ToByteArray(), 0, guids, camera * 16, 16);
					// Each camera is narrowed to one byte per tile, matching the layout that
					// loadSettings reads.
					cameras[camera] = (byte)favorite.GetSiteCamera(camera);
				}
				setup.updateBLOB(SetupKey.FavoriteSiteGuids, i, guids);
				setup.updateBLOB(SetupKey.FavoriteSiteCameras, i, cameras);
			}
			setup.endUpdate();
			loadSettings();
		}

		internal void addSite(Site site)
		{
			// The array grows by one copy; the new site goes last and is written out with the
			// rest.
			Site[] sites = new Site[_sites.Length + 1];
			_sites.CopyTo(sites, 0);
			sites[_sites.Length] = site;
			_sites = sites;
			storeSites();
		}

		/// <summary>Later sites move down one entry. Favorites keep the site's guid.</summary>
		internal void deleteSite(int index)
		{
			// With four sites and index 1, the first copy moves entry 0 and the second moves
			// entries 2 and 3 into slots 1 and 2 (count 3 - 1 = 2).
			Site[] sites = new Site[_sites.Length - 1];
			Array.Copy(_sites, 0, sites, 0, index);
			Array.Copy(_sites, index + 1, sites, index, sites.Length - index);
			_sites = sites;
			storeSites();
		}

		internal void addFavorite(Favorite favorite)
		{
			Favorite[] favorites = new Favorite[_favorites.Length + 1];
			_favorites.CopyTo(favorites, 0);
			favorites[_favorites.Length] = favorite;
			_favorites = favorites;
			storeFavorites();
		}

		internal void deleteFavorite(int index)
		{
			// This is the same removal as deleteSite, applied to favorites.
			Favorite[] favorites = new Favorite[_favorites.Length - 1];
			Array.Copy(_favorites, 0, favorites, 0, index);
			Array.Copy(_favorites, index + 1, favorites, index, favorites.Length - index);
			_favorites = favorites;
			storeFavorites();
		}

		private void addSiteButton_Click(object sender, System.EventArgs e)
		{
			Site site = new Site();
			// The site is added only if FormSiteEdit returns OK. After the reload it is the last
			// row, and selecting it updates the buttons through selectionChanged.
			if (new FormSiteEdit(site).ShowDialog(this) == DialogResult.OK)
			{
				addSite(site);
				siteListView.Items[_sites.Length - 1].Selected = true;
			}
		}

		private void editSiteButton_Click(object sender, System.EventArgs e)
		{
			// Edit is enabled only while a row is selected, so the first selected index exists.
			int index = siteListView.SelectedIndices[0];
			// FormSiteEdit gets the stored Site object itself. On OK the whole site list is
			// rewritten and the same row is selected again.
			if (new FormSiteEdit(_sites[index]).ShowDialog(this) == DialogResult.OK)
			{
				storeSites();
				siteListView.Items[index].Selected = true;
			}
		}

		private void deleteSiteButton_Click(object sender, System.EventArgs e)
		{
			// After the reload nothing is selected, so Edit and Delete become disabled.
			deleteSite(siteListView.SelectedIndices[0]);
		}

		private void addFavoriteButton_Click(object sender, System.EventArgs e)
		{
			Favorite favorite = new Favorite();
			// A new favorite starts with the default name and description, and the editor is given
			// the current sites to choose from.
			favorite.Name = SetupDefault.FavoriteName;
			favorite.Description = SetupDefault.FavoriteDescription;
			if (new FormFavoriteEdit(favorite, _sites).ShowDialog(this) == DialogResult.OK)
			{
				addFavorite(favorite);
				// After the reload the new favorite is the last row.
				favoriteListView.Items[_favorites.Length - 1].Selected = true;
			}
		}

		private void editFavoriteButton_Click(object sender, System.EventArgs e)
		{
			int index = favoriteListView.SelectedIndices[0];
			// The editor changes the stored Favorite object itself, and on OK every favorite is
			// rewritten and the row reselected.
			if (new FormFavoriteEdit(_favorites[index], _sites).ShowDialog(this) == DialogResult.OK)
			{
				storeFavorites();
				favoriteListView.Items[index].Selected = true;
			}
		}

		private void deleteFavoriteButton_Click(object sender, System.EventArgs e)
		{
			deleteFavorite(favoriteListView.SelectedIndices[0]);
		}

		#endregion

		#region Backup file

		private void browseButton_Click(object sender, System.EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				// Only .strg files are offered.
				dialog.Filter = "Backup file (*.strg)|*.strg";
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					// The folder and the file name are kept apart for the caller, while the text
					// box shows the full path.
					_pathName = Path.GetDirectoryName(dialog.FileName);
					_fileName = Path.GetFileName(dialog.FileName);
					backupFileTextBox.Text = dialog.FileName;
					// OK can now be enabled on the backup page.
					updateOkButton();
				}
			}
		}

		#endregion

		#region Storage disks

		public void clearPhysicalDisk()
		{
			// Only the list is cleared; diskListBox keeps showing the old names until
			// loadStorageInfo runs.
			_disks.Clear();
		}

		public void addPhysicalDisk(IndigoScreenLib2.IPhysicalDiskInfo disk)
		{
			_disks.Add(disk);
		}

		/// <summary>Shows the disks added since the last clearPhysicalDisk.</summary>
		public void loadStorageInfo()
		{
			diskListBox.Items.Clear();
			foreach (IndigoScreenLib2.IPhysicalDiskInfo disk in _disks)
			{
				// Rows follow the order of _disks, so SelectedDisk can index _disks by row.
				diskListBox.Items.Add(disk.Name);
			}
			updateOkButton();
		}

		public IndigoScreenLib2.IPhysicalDiskInfo SelectedDisk
		{
			get { return diskListBox.SelectedIndex >= 0 ? (IndigoScreenLib2.IPhysicalDiskInfo)_disks[diskListBox.SelectedIndex] : null; }
		}

		#endregion
	}
}
