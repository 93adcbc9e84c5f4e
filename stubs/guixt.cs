// Stand-in for the host program's bridge guinet, which puts a form into one of the host's own
// windows; here that window is any WinForms Control.
using System.Windows.Forms;

namespace guinet {
	public class guixt {
		public static void EmbedForm(Form form, object window, int x, int y) {
			form.TopLevel = false;
			form.FormBorderStyle = FormBorderStyle.None;
			form.Location = new System.Drawing.Point(x, y);
			((Control)window).Controls.Add(form);
			form.Show();
		}
	}
}
