// Does the host program's part: a window with a panel that holds the form, driven through its
// public methods. Arguments: profile folder, URL, script.
using System;
using System.Windows.Forms;

namespace example {
	static class Program {
		[STAThread]
		static void Main(string[] args) {
			Form host = new Form { Text = "Host", Width = 900, Height = 700 };
			Panel panel = new Panel { Dock = DockStyle.Fill };
			host.Controls.Add(panel);
			host.Shown += (sender, e) => {
				guixt_webview2.webview2 form = new guixt_webview2.webview2();
				form.setUserDir(args[0]);
				form.embed(panel);
				form.setSize(800, 600);
				Console.WriteLine(form.navigate2(args[1]));
				form.injectJS(args[2]);
				form.openDevMode();
			};
			Application.Run(host);
		}
	}
}
