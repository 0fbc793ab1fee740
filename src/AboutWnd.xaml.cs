/*
 * Runs a dialog that closes with a true result on Escape or the close button, and starts a clicked
 * hyperlink's absolute address as a process.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Documents;
using System.Windows.Controls;
using System;
using System.Diagnostics;

namespace ConfigureMosaicHlp {
	/// <summary>Interaction logic for AboutWnd.xaml</summary>
	public partial class AboutWnd : CustomWindow {
		public AboutWnd() {
			InitializeComponent();

			// As a preview event, this sees Escape before the focused child control does.
			this.PreviewKeyDown += OnPreviewKeyDown;
		}

		protected void OnPreviewKeyDown(object sender, KeyEventArgs e) {
			if (e.Key == Key.Escape) {
				DialogResult = true;
			}
		}

		public void OnBtn_Close(object sender, RoutedEventArgs args) {
			args.Handled = true;
			DialogResult = true;
		}

		public void OnLink_Help(object sender, RoutedEventArgs args) {
			args.Handled = true;
			Hyperlink link = sender as Hyperlink;
			if (link!=null) {
				Uri uri = link.NavigateUri;
				// Relative addresses are ignored, so nothing starts for them.
				if (uri.IsAbsoluteUri) {
					Process.Start(new ProcessStartInfo(uri.AbsoluteUri));
				}
			}
		}
	}
}
