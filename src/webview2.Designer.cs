using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace guixt_webview2 {
	public partial class webview2 : Form {
		private System.ComponentModel.IContainer components;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing) {
			try {
				if (disposing
				&& components != null)
					components.Dispose();
			} finally {
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent() {
			this.WebView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
			((System.ComponentModel.ISupportInitialize)(this
			.WebView21)).BeginInit();
			this.SuspendLayout();
			// 
			// WebView21
			// 
			this.WebView21.CreationProperties = null;
			this.WebView21.DefaultBackgroundColor = System
			.Drawing.Color.White;
			this.WebView21.Dock = global::System.Windows.Forms
			.DockStyle.Fill;
			this.WebView21.Location = new global::System.Drawing
			.Point(0, 0);
			this.WebView21.Name = "WebView21";
			this.WebView21.Size = new global::System.Drawing
			.Size(962, 709);
			this.WebView21.TabIndex = 0;
			this.WebView21.ZoomFactor = 1;
			// 
			// webview2
			// 
			this.AutoScaleDimensions = new global::System.Drawing
			.SizeF(9.0F, 20.0F);
			this.AutoScaleMode = System.Windows.Forms
			.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing
			.Size(962, 709);
			this.Controls.Add(this.WebView21);
			this.Margin = new global::System.Windows.Forms
			.Padding(4, 5, 4, 5);
			this.Name = "webview2";
			this.StartPosition = global::System.Windows.Forms
			.FormStartPosition.CenterParent;
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)(this
			.WebView21)).EndInit();
			this.ResumeLayout(false);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[field: AccessedThroughProperty("WebView21")]
		private Microsoft.Web.WebView2.WinForms.WebView2 _WebView21;

		internal virtual Microsoft.Web.WebView2.WinForms
		.WebView2 WebView21 {
			get {
				return this._WebView21;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler<global::Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs> eventHandler = new global::System.EventHandler<global::Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs>(this.WebView21_WebMessageReceived);
				Microsoft.Web.WebView2.WinForms.WebView2
				_WebView21 = this._WebView21;
				if (_WebView21 != null) {
					_WebView21.WebMessageReceived -= eventHandler;
				}
				this._WebView21 = value;
				_WebView21 = this._WebView21;
				if (_WebView21 != null) {
					_WebView21.WebMessageReceived += eventHandler;
				}
			}
		}

	}
}
