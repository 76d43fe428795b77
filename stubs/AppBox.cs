// Stand-in for CodeProject.Dialog.AppBox, a CodeProject message box that is not on NuGet: it hands
// on to the WinForms MessageBox, with the program's name as caption.
using System.Windows.Forms;

namespace CodeProject.Dialog
{
	internal static class AppBox
	{
		public static DialogResult Show(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return MessageBox.Show(owner, text, Application.ProductName, buttons, icon, defaultButton);
		}

		public static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return MessageBox.Show(text, Application.ProductName, buttons, icon, defaultButton);
		}
	}
}
