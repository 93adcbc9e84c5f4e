/*
 * Hosts a WebView2 control in a form that a caller drives by setting the data folder, passing the
 * form to guinet.guixt.EmbedForm, sizing it, navigating, running script and opening dev tools. On
 * Load, creation properties built from userDir are applied and the browser core is created
 * asynchronously, so setUserDir must come before Load.
 */
using System.Windows.Forms;

namespace guixt_webview2 {
	[global::Microsoft.VisualBasic.CompilerServices
	.DesignerGenerated()]
	public partial class webview2 : Form {
		public webview2() {
			Load += new System.EventHandler(this.webview2_Load);
			// Default data folder, used unless setUserDir runs before the form loads.
			userDir = @"C:\temp";
			InitializeComponent();
		}

		private guinet.guixt myguixt;
		private string userDir;

		public void setUserDir(string dir) {
			userDir = dir;
		}

		public void embed(object w) {
			guinet.guixt.EmbedForm(this, w, 0, 0);
		}

		public void setSize(int width, int height) {
			this.Width = width;
			this.Height = height;
		}

		/// <summary>
		/// Returns an empty string on success, or the exception's message instead of throwing.
		/// </summary>
		public string navigate2(string url) {
			string ret = "";
			try {
				this.WebView21.CoreWebView2
				.Navigate(url);
			} catch (global::System.Exception ex) {
				global::Microsoft.VisualBasic
				.CompilerServices.ProjectData
				.SetProjectError(ex);
				ret = ex.Message;
				
				global::Microsoft.VisualBasic
				.CompilerServices.ProjectData
				.ClearProjectError();
			}
			return ret;
		}

		public void injectJS(string code) {
			// The returned task is not awaited, so the script's result and any failure go
			// unobserved here.
			this.WebView21.CoreWebView2
			.ExecuteScriptAsync(code);
		}

		public void openDevMode() {
			this.WebView21.CoreWebView2
			.OpenDevToolsWindow();
		}

		private void WebView21_WebMessageReceived(object sender, global::Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs e)
		{
			// Non-string messages make TryGetWebMessageAsString throw; they are ignored, so only
			// string posts from the page reach the box.
			try {
				global::Microsoft.VisualBasic.Interaction.MsgBox(e.TryGetWebMessageAsString(), global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
			} catch (global::System.ArgumentException) {
			}
		}

		private void webview2_Load(object sender
		, System.EventArgs e) {
			InitializeAsync();
		}
		
		/// <summary>
		/// Async void lets Load start it without waiting; the catch keeps failures from escaping
		/// the handler.
		/// </summary>
		private async void InitializeAsync()
		{
			try {
				global::Microsoft.Web.WebView2.WinForms.CoreWebView2CreationProperties creationProperties = new global::Microsoft.Web.WebView2.WinForms.CoreWebView2CreationProperties();
				creationProperties.UserDataFolder = userDir;
				// These properties only take effect when assigned before EnsureCoreWebView2Async
				// creates the core.
				this.WebView21.CreationProperties = creationProperties;
				await this.WebView21.EnsureCoreWebView2Async(null);
			}
			catch (global::System.Exception ex)
			{
				global::Microsoft.VisualBasic
				.CompilerServices.ProjectData
				.SetProjectError(ex);
				global::Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				
				global::Microsoft.VisualBasic
				.CompilerServices.ProjectData
				.ClearProjectError();
			}
		}
	}
}
