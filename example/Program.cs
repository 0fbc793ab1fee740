using System;
using System.Windows;

namespace ConfigureMosaicHlp.Example {
	/// <summary>Asks a Yes/No question and, on Yes, shows the about box.</summary>
	public static class Program {
		[STAThread]
		public static void Main() {
			new Application();
			if (MessageWndBase.ShowMsgWnd(MessageWndTyp.YesNo, null, "Show the about box?", "ConfigureMosaicHlp example", MessageWndIcon.Question)) {
				new AboutWnd().ShowDialog();
			}
		}
	}
}
