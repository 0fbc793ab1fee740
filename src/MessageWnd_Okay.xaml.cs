/*
 * Shows a one-button message window whose Okay button closes it with a true result; the
 * parameterless constructor passes no owner, text, title or icon to the base.
 */
using System.Windows;

namespace ConfigureMosaicHlp {
	/// <summary>Interaction logic for MessageWnd_Okay.xaml</summary>
	public partial class MessageWnd_Okay : MessageWndBase {
		public MessageWnd_Okay(Window owner, string desc, string title,
				MessageWndIcon tIcon=MessageWndIcon.None) : base(owner, desc, title, tIcon) {
			InitializeComponent();
		}

		public MessageWnd_Okay() {
			InitializeComponent();
		}

		public void OnBtn_Okay(object sender, RoutedEventArgs e) {
			DialogResult = true;
		}
	}
}
