/*
 * Keeps a working copy of every tile in two arrays indexed by tile, so editing touches the
 * favorite only on OK. Selecting a tile loads its site and camera into the combo box and the
 * up-down, and changes there write back to the arrays and redraw that tile's row. Combo index 0
 * means none, so the combo index is the site index + 1. The up-down counts cameras from 1, while
 * the arrays count them from 0.
 */
using System;
using System.Windows.Forms;

namespace Weldavo
{
	/// <summary>
	/// Edits a favorite: its name, description and, for each tile, a stored site (or none) and that
	/// site's camera. OK writes them into the favorite it was given; a tile whose site is no longer
	/// stored is saved as none.
	/// </summary>
	public class FormFavoriteEdit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label nameLabel;
		internal System.Windows.Forms.TextBox nameTextBox;
		private System.Windows.Forms.Label descriptionLabel;
		internal System.Windows.Forms.TextBox descriptionTextBox;
		internal System.Windows.Forms.ListBox tileListBox;
		private System.Windows.Forms.Label siteLabel;
		internal System.Windows.Forms.ComboBox siteComboBox;
		private System.Windows.Forms.Label cameraLabel;
		internal System.Windows.Forms.NumericUpDown cameraUpDown;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		private Favorite _favorite;
		private Site[] _sites;
		/// <summary>Per tile: index into _sites, or -1 for none, and the site camera.</summary>
		private int[] _tileSites = new int[AppConstants.MaxCameraCount];
		private int[] _tileCameras = new int[AppConstants.MaxCameraCount];
		/// <summary>
		/// This is set while a tile is loaded into the controls, so the change events that loading
		/// raises do not write anything back.
		/// </summary>
		private bool _showingTile;

		private void InitializeComponent()
		{
			nameLabel = new System.Windows.Forms.Label();
			nameTextBox = new System.Windows.Forms.TextBox();
			descriptionLabel = new System.Windows.Forms.Label();
			descriptionTextBox = new System.Windows.Forms.TextBox();
			tileListBox = new System.Windows.Forms.ListBox();
			siteLabel = new System.Windows.Forms.Label();
			siteComboBox = new System.Windows.Forms.ComboBox();
			cameraLabel = new System.Windows.Forms.Label();
			cameraUpDown = new System.Windows.Forms.NumericUpDown();
			okButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(cameraUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// nameLabel, nameTextBox
			// 
			nameLabel.Location = new System.Drawing.Point(12, 15);
			nameLabel.Name = "nameLabel";
			nameLabel.Size = new System.Drawing.Size(100, 20);
			nameLabel.TabIndex = 0;
			nameLabel.Text = "Name";
			nameTextBox.Location = new System.Drawing.Point(118, 12);
			nameTextBox.Name = "nameTextBox";
			nameTextBox.Size = new System.Drawing.Size(250, 21);
			nameTextBox.TabIndex = 1;
			// 
			// descriptionLabel, descriptionTextBox
			// 
			descriptionLabel.Location = new System.Drawing.Point(12, 43);
			descriptionLabel.Name = "descriptionLabel";
			descriptionLabel.Size = new System.Drawing.Size(100, 20);
			descriptionLabel.TabIndex = 2;
			descriptionLabel.Text = "Description";
			descriptionTextBox.Location = new System.Drawing.Point(118, 40);
			descriptionTextBox.Name = "descriptionTextBox";
			descriptionTextBox.Size = new System.Drawing.Size(250, 21);
			descriptionTextBox.TabIndex = 3;
			// 
			// tileListBox
			// 
			tileListBox.IntegralHeight = false;
			tileListBox.Location = new System.Drawing.Point(12, 72);
			tileListBox.Name = "tileListBox";
			tileListBox.Size = new System.Drawing.Size(200, 220);
			tileListBox.TabIndex = 4;
			tileListBox.SelectedIndexChanged += new System.EventHandler(this.tileListBox_SelectedIndexChanged);
			// 
			// siteLabel, siteComboBox
			// 
			siteLabel.Location = new System.Drawing.Point(222, 72);
			siteLabel.Name = "siteLabel";
			siteLabel.Size = new System.Drawing.Size(146, 20);
			siteLabel.TabIndex = 5;
			siteLabel.Text = "Site";
			siteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			siteComboBox.Location = new System.Drawing.Point(222, 94);
			siteComboBox.Name = "siteComboBox";
			siteComboBox.Size = new System.Drawing.Size(146, 21);
			siteComboBox.TabIndex = 6;
			siteComboBox.SelectedIndexChanged += new System.EventHandler(this.tileChanged);
			// 
			// cameraLabel, cameraUpDown
			// 
			cameraLabel.Location = new System.Drawing.Point(222, 126);
			cameraLabel.Name = "cameraLabel";
			cameraLabel.Size = new System.Drawing.Size(146, 20);
			cameraLabel.TabIndex = 7;
			cameraLabel.Text = "Camera";
			cameraUpDown.Location = new System.Drawing.Point(222, 148);
			cameraUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			cameraUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			cameraUpDown.Name = "cameraUpDown";
			cameraUpDown.Size = new System.Drawing.Size(80, 21);
			cameraUpDown.TabIndex = 8;
			cameraUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			cameraUpDown.ValueChanged += new System.EventHandler(this.tileChanged);
			// 
			// okButton
			// 
			okButton.Location = new System.Drawing.Point(208, 304);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(76, 25);
			okButton.TabIndex = 9;
			okButton.Text = "OK";
			okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(292, 304);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new System.Drawing.Size(76, 25);
			cancelButton.TabIndex = 10;
			cancelButton.Text = "Cancel";
			// 
			// FormFavoriteEdit
			// 
			this.AcceptButton = okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = cancelButton;
			this.ClientSize = new System.Drawing.Size(380, 341);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { nameLabel, nameTextBox, descriptionLabel, descriptionTextBox,
				tileListBox, siteLabel, siteComboBox, cameraLabel, cameraUpDown, okButton, cancelButton });
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormFavoriteEdit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Favorite";
			((System.ComponentModel.ISupportInitialize)(cameraUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public FormFavoriteEdit(Favorite favorite, Site[] sites)
		{
			InitializeComponent();
			_favorite = favorite;
			_sites = sites;

			LanguageIdentifier identifier = LanguageIdentifier.Instance;
			Text = identifier.String("IDS_FAVORITE");
			nameLabel.Text = identifier.String("IDS_NAME");
			descriptionLabel.Text = identifier.String("IDS_DESCRIPTION");
			siteLabel.Text = identifier.String("IDS_SITE");
			cameraLabel.Text = identifier.String("IDS_CAMERA");
			okButton.Text = identifier.String("IDS_OK");
			cancelButton.Text = identifier.String("IDS_CANCEL");

			nameTextBox.Text = favorite.Name;
			descriptionTextBox.Text = favorite.Description;
			siteComboBox.Items.Add(identifier.String("IDS_NONE"));
			foreach (Site site in sites)
			{
				siteComboBox.Items.Add(site.Name);
			}
			for (int tile = 0; tile < AppConstants.MaxCameraCount; tile++)
			{
				// FindIndex gives -1, shown as none, when no stored site has the tile's guid.
				_tileSites[tile] = Array.FindIndex(sites, delegate(Site site) { return site.Guid == favorite.GetSiteGuid(tile); });
				_tileCameras[tile] = favorite.GetSiteCamera(tile);
				tileListBox.Items.Add(tileText(tile));
			}
			// Selecting the first tile fills the site and camera controls.
			tileListBox.SelectedIndex = 0;
		}

		private string tileText(int tile)
		{
			// Tile 2 with site index 0 and camera 1 shows number 3, the first site's name and
			// camera 2.
			string text = string.Format("{0} {1}: ", LanguageIdentifier.Instance.String("IDS_TILE"), tile + 1);
			if (_tileSites[tile] < 0)
				return text + "-";
			return text + string.Format("{0} / {1} {2}", _sites[_tileSites[tile]].Name,
				LanguageIdentifier.Instance.String("IDS_CAMERA"), _tileCameras[tile] + 1);
		}

		private void tileListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int tile = tileListBox.SelectedIndex;
			if (tile < 0)
				return;
			_showingTile = true;
			// Without the flag, setting the site would fire tileChanged and write the previous
			// tile's camera into this tile.
			siteComboBox.SelectedIndex = _tileSites[tile] + 1;
			cameraUpDown.Value = _tileCameras[tile] + 1;
			_showingTile = false;
		}

		/// <summary>The site or camera chosen for the selected tile.</summary>
		private void tileChanged(object sender, System.EventArgs e)
		{
			int tile = tileListBox.SelectedIndex;
			if (_showingTile || tile < 0)
				return;
			_tileSites[tile] = siteComboBox.SelectedIndex - 1;
			// An up-down value of 1 is stored as camera 0.
			_tileCameras[tile] = (int)cameraUpDown.Value - 1;
			tileListBox.Items[tile] = tileText(tile);
		}

		/// <summary>Writes the name, description and tiles into the favorite.</summary>
		internal void store()
		{
			_favorite.Name = nameTextBox.Text;
			_favorite.Description = descriptionTextBox.Text;
			for (int tile = 0; tile < AppConstants.MaxCameraCount; tile++)
			{
				bool none = _tileSites[tile] < 0;
				_favorite.SetSiteGuid(tile, none ? Guid.Empty : _sites[_tileSites[tile]].Guid);
				// A tile with no site is saved as an empty guid with the default camera.
				_favorite.SetSiteCamera(tile, none ? SetupDefault.FavoriteSiteCamera : _tileCameras[tile]);
			}
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Cancel never calls store, so the favorite stays unchanged.
			store();
			DialogResult = DialogResult.OK;
		}
	}
}
