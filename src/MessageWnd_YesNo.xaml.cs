/*
 * Two-button message window: Yes closes it with a true dialog result and No with false, and the
 * caller reads which one from ShowDialog's return value.
 */
using System.Windows;

namespace ConfigureMosaicHlp {
	/// <summary>Interaction logic for MessageWnd_YesNo.xaml</summary>
	public partial class MessageWnd_YesNo : MessageWndBase {
		public MessageWnd_YesNo(Window owner, string desc, string title,
				MessageWndIcon tIcon=MessageWndIcon.None) : base(owner, desc, title, tIcon) {
			InitializeComponent();
		}

		/// <summary>
		/// Passes no owner, text, title or icon to the base.
		/// </summary>
		public MessageWnd_YesNo() {
			InitializeComponent();
		}

		public void OnBtn_Yes(object sender, RoutedEventArgs e) {
			DialogResult = true;
		}

		public void OnBtn_No(object sender, RoutedEventArgs e) {
			DialogResult = false;
		}
	}
}
