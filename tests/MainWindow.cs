using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxIndigoScreenLib2;

namespace Weldavo.Tests
{
	/// <summary>
	/// FormMain shown on the test display with the stand-in control inside, and the steps a job test
	/// takes on it through the program's own members. A step that can only go on through a modal box
	/// gets the answer a user would give: a message box is read into Messages and its first button
	/// pressed, a file dialog is given FileName (and FilterIndex), and any other dialog is handed to
	/// Answer, which closes it.
	/// </summary>
	sealed class MainWindow : IDisposable
	{
		const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		public readonly FormMain Form;
		public readonly AxIndigoScreenCtrl Screen;
		public readonly List<string> Messages = new List<string>();
		public string FileName;
		public int FilterIndex = 1;
		public Action<Form> Answer;
		readonly System.Windows.Forms.Timer _modal = new System.Windows.Forms.Timer();
		Form _answered;
		readonly List<Form> _dialogs = new List<Form>();

		public MainWindow() : this(delegate { return new FormMain(); }) { }

		/// <summary>Modal boxes are answered from the start: the constructor may show one.</summary>
		public MainWindow(Func<FormMain> create)
		{
			_modal.Interval = 20;
			_modal.Tick += delegate { answerModal(); };
			_modal.Start();
			Form = create();
			Form.Show();
			Screen = Get<AxIndigoScreenCtrl>("screenCtrl");
		}

		public void Dispose()
		{
			// As the program's exit would: nothing of this window runs on in the next test.
			Screen.ResetPlayback();
			Application.DoEvents();
			foreach (Form owned in Form.OwnedForms)
				owned.Dispose();
			foreach (Form dialog in _dialogs)
				dialog.Dispose();
			Form.Dispose();
			_modal.Dispose();
		}

		public static object Field(object target, string name)
		{
			return target.GetType().GetField(name, Members).GetValue(target);
		}

		public T Get<T>(string field)
		{
			return (T)Field(Form, field);
		}

		public void Set(string field, object value)
		{
			typeof(FormMain).GetField(field, Members).SetValue(Form, value);
		}

		/// <summary>Raises a protected Control event method, as a user's click or press does.</summary>
		public static void Raise(Control control, string method, EventArgs e)
		{
			typeof(Control).GetMethod(method, Members).Invoke(control, new object[] { e });
		}

		public static void Click(Control control)
		{
			Raise(control, "OnClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
		}

		/// <summary>A left press in the middle of a tile of the page shown, in a layout of n x n.</summary>
		public void ClickTile(string method, int tileOnPage, int n)
		{
			Rectangle area = Screen.ClientRectangle;
			int x = area.Width * (2 * (tileOnPage % n) + 1) / (2 * n), y = area.Height * (2 * (tileOnPage / n) + 1) / (2 * n);
			Raise(Screen, method, new MouseEventArgs(MouseButtons.Left, method == "OnMouseDoubleClick" ? 2 : 1, x, y, 0));
		}

		/// <summary>Pumps messages until done holds; fails after a generous timeout.</summary>
		public void WaitFor(Func<bool> done, string what)
		{
			DateTime end = DateTime.Now.AddSeconds(60);
			while (!done())
			{
				if (DateTime.Now > end)
					throw new TimeoutException(what + "; messages: " + string.Join(" | ", Messages.ToArray()));
				Application.DoEvents();
				Thread.Sleep(1);
			}
		}

		/// <summary>Writes a DVR site file (see stubs/DvrSite.cs) into folder beside the runner, where the stand-in looks.</summary>
		public static string WriteSite(string folder, string name, params string[] lines)
		{
			string directory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
			Directory.CreateDirectory(directory);
			string path = Path.Combine(directory, name + ".dvr");
			File.WriteAllLines(path, lines);
			return path;
		}

		public FormConnect ConnectDialog
		{
			get { return Get<FormConnect>("_frmConnect"); }
		}

		/// <summary>Stores a site, as the connect dialog's Add does; its name is its address.</summary>
		public Site AddSite(string address, string user, string password)
		{
			Site site = new Site();
			site.Name = site.Address = address;
			site.UserName = user;
			site.Password = password;
			ConnectDialog.loadSettings();
			ConnectDialog.addSite(site);
			return site;
		}

		/// <summary>Connect: in the dialog, the page in front, choose(dialog), then OK.</summary>
		public void Connect(FormConnect.Page page, Action<FormConnect> choose)
		{
			FormConnect dialog = ConnectDialog;
			Answer = delegate
			{
				dialog.tabControl.SelectedTab = ((TabPage[])Field(dialog, "_pages"))[(int)page];
				choose(dialog);
				dialog.okButton.PerformClick();
			};
			Click(Get<Control>("btnConnect"));
		}

		/// <summary>Adds a site and connects to it from the site page.</summary>
		public void ConnectSite(string address, string user, string password)
		{
			AddSite(address, user, password);
			Connect(FormConnect.Page.SitePage, delegate(FormConnect dialog) { dialog.siteListView.Items[dialog.siteListView.Items.Count - 1].Selected = true; });
		}

		void answerModal()
		{
			Form top = null;
			foreach (Form form in Application.OpenForms)
			{
				if (form.Modal && form.Visible)
					top = form;
			}
			if (top == null)
			{
				_answered = null;
				return;
			}
			if (!_dialogs.Contains(top))
				_dialogs.Add(top);
			string kind = top.GetType().Name;
			if (kind == "MessageBoxForm")
			{
				Messages.Add((string)Field(top, "msgbox_text"));
				foreach (Control control in top.Controls)
				{
					if (control is Button)
					{
						((Button)control).PerformClick();
						return;
					}
				}
			}
			else if (kind == "DialogForm")
			{
				foreach (Control control in top.Controls)
				{
					ComboBox box = control as ComboBox;
					if (box != null && box.DropDownStyle == ComboBoxStyle.DropDown)
						box.Text = FileName;
					else if (box != null && box.Items.Count > 0 && box.Items[0].ToString().Contains("*."))
						box.SelectedIndex = FilterIndex - 1;
				}
				((Button)top.AcceptButton).PerformClick();
			}
			else if (top == _answered)
			{
				// The answer left it open: closed, so that the test goes on and fails.
				Messages.Add("not answered: " + top.Text);
				top.DialogResult = DialogResult.Cancel;
			}
			else
			{
				_answered = top;
				Answer(top);
			}
		}
	}
}
