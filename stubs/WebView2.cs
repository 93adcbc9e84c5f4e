// Stand-in for the Edge WebView2 runtime and its WinForms control (Microsoft.Web.WebView2), a
// Windows-only browser: only the members that the form uses. No page is loaded or rendered; the
// page's script runs in the JavaScript interpreter Jint.
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.WinForms {
	public class CoreWebView2CreationProperties {
		public string UserDataFolder { get; set; }
	}

	public class WebView2 : Control, System.ComponentModel.ISupportInitialize {
		public CoreWebView2CreationProperties CreationProperties { get; set; }
		public System.Drawing.Color DefaultBackgroundColor { get; set; }
		public double ZoomFactor { get; set; }
		public Core.CoreWebView2 CoreWebView2 { get; private set; }
		public event EventHandler<Core.CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

		public void BeginInit() { }
		public void EndInit() { }

		public Task EnsureCoreWebView2Async(Core.CoreWebView2Environment environment) {
			Directory.CreateDirectory(CreationProperties.UserDataFolder);
			CoreWebView2 = new Core.CoreWebView2(message => WebMessageReceived?.Invoke(this, new Core.CoreWebView2WebMessageReceivedEventArgs(message)));
			return Task.CompletedTask;
		}
	}
}

namespace Microsoft.Web.WebView2.Core {
	public class CoreWebView2Environment { }

	public class CoreWebView2WebMessageReceivedEventArgs : EventArgs {
		private readonly object message;

		internal CoreWebView2WebMessageReceivedEventArgs(object message) {
			this.message = message;
		}

		public string TryGetWebMessageAsString() {
			if (message is string text)
				return text;
			throw new ArgumentException("The posted message is not a string.");
		}
	}

	public class CoreWebView2 {
		private readonly Jint.Engine engine = new Jint.Engine();
		private readonly Action<object> postMessage;
		private readonly System.Collections.Generic.List<object> posted = new System.Collections.Generic.List<object>();

		public string Source { get; private set; } = "about:blank";

		internal CoreWebView2(Action<object> postMessage) {
			this.postMessage = postMessage;
			engine.SetValue("chrome", new { webview = new { postMessage = new Action<object>(posted.Add) } }).Execute("var window = this;");
		}

		public void Navigate(string uri) {
			Source = new Uri(uri).AbsoluteUri;
		}

		// The page's posts reach the host after the script has run, not inside it, so the script
		// doesn't catch what the host's handler throws.
		public Task<string> ExecuteScriptAsync(string javaScript) {
			try {
				return Task.FromResult(engine.Evaluate(javaScript).ToString());
			} catch (Exception ex) {
				return Task.FromException<string>(ex);
			} finally {
				object[] messages = posted.ToArray();
				posted.Clear();
				Array.ForEach(messages, postMessage);
			}
		}

		public void OpenDevToolsWindow() {
			new Form { Text = "DevTools", Controls = { new Label { Text = Source, Dock = DockStyle.Fill } } }.Show();
		}
	}
}
