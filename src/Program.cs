/*
 * Shows the about dialog modally on an STA thread, then disposes it.
 */
using System;

namespace Base64EncoderDecoder {
	static class Program {
		[STAThread]
		static void Main() {
			using (AboutBox aboutBox = new AboutBox()) {
				aboutBox.ShowDialog();
			}
		}
	}
}
