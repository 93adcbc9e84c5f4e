using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace guixt_webview2.Tests {
	// One class, so that the tests run one after another on one thread.
	public class webview2Tests {
		static string NewDir() {
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		}

		static webview2 Loaded(string dir) {
			webview2 form = new webview2();
			form.setUserDir(dir);
			form.Show();
			return form;
		}

		// The text of the message box that the action shows, which is then closed; null for none.
		static string Box(Action action) {
			string text = null;
			// A WinForms Timer ticks through the thread's message loop, so it only fires while the
			// action pumps messages, such as while a modal box is open.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) => {
				foreach (Form box in Application.OpenForms) {
					// A box is recognised by a non-public instance field named msgbox_text, found
					// by reflection, not by its type.
					FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (field != null) {
						text = (string)field.GetValue(box);
						box.Close();
						return;
					}
				}
			};
			timer.Start();
			action();
			timer.Dispose();
			return text;
		}

		[Fact]
		public void LoadStartsTheBrowserInTheProfileFolderOrShowsWhyNot() {
			string dir = NewDir();
			using (webview2 form = Loaded(dir)) {
				Assert.True(Directory.Exists(dir));
			}
			// GetTempFileName creates a file, so a folder beneath it can't be created, and the box
			// is expected to show exactly CreateDirectory's message.
			string underFile = Path.Combine(Path.GetTempFileName(), "profile");
			using (webview2 form = new webview2()) {
				form.setUserDir(underFile);
				Assert.Equal(Record.Exception(() => Directory.CreateDirectory(underFile)).Message, Box(form.Show));
			}
		}

		[Fact]
		public void EmbedPutsTheFormInsideTheHostWindowAtItsSize() {
			using (Panel panel = new Panel())
			using (webview2 form = new webview2()) {
				form.setUserDir(NewDir());
				form.embed(panel);
				form.setSize(300, 200);
				Assert.Same(panel, form.Parent);
				Assert.False(form.TopLevel);
				Assert.Equal(new System.Drawing.Size(300, 200), form.Size);
			}
		}

		[Fact]
		public void Navigate2ReturnsEmptyOrTheError() {
			using (webview2 form = new webview2()) {
				// Without setUserDir and Show, navigate2 is expected to return some error text.
				Assert.NotEqual("", form.navigate2("https://example.org/"));
			}
			using (webview2 form = Loaded(NewDir())) {
				Assert.Equal("", form.navigate2("https://example.org/"));
				Assert.Equal("https://example.org/", ((Microsoft.Web.WebView2.WinForms.WebView2)form.Controls[0]).CoreWebView2.Source);
				Assert.Equal(Record.Exception(() => new Uri("not a url")).Message, form.navigate2("not a url"));
			}
		}

		[Fact]
		public void InjectJSShowsEachStringThatThePagePosts() {
			using (webview2 form = Loaded(NewDir())) {
				Assert.Equal("Hello 42", Box(() => form.injectJS("window.chrome.webview.postMessage('Hello ' + 6*7)")));
				// A posted object isn't a string, so no box is expected.
				Assert.Null(Box(() => form.injectJS("chrome.webview.postMessage({ text: 'Hello' })")));
				// Only checks that injectJS doesn't throw on a script Jint can't parse.
				form.injectJS("no such script");
			}
		}

		[Fact]
		public void OpenDevModeOpensTheDevTools() {
			using (webview2 form = Loaded(NewDir())) {
				form.openDevMode();
				// Single fails the test unless exactly one DevTools window is open.
				Form devTools = Application.OpenForms.Cast<Form>().Single(open => open.Text == "DevTools");
				devTools.Close();
			}
		}
	}
}
