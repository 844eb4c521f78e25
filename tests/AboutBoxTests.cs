/*
 * Creates the about dialog and finds its controls by name, searching nested containers, to check
 * the title, the link target and the picture.
 */
using System.Windows.Forms;
using Xunit;

namespace Base64EncoderDecoder.Tests {
	public class AboutBoxTests {
		[Fact]
		public void ShowsTitleVersionLinkAndPicture() {
			using (AboutBox box = new AboutBox()) {
				Assert.Equal("About", box.Text);
				Assert.Equal("Base64 Encoder/Decoder (1.0.0)", box.Controls.Find("_title_label", true)[0].Text);

				LinkLabel link = (LinkLabel) box.Controls.Find("_link", true)[0];
				LinkLabel.Link target = (LinkLabel.Link) Assert.Single(link.Links);
				Assert.Equal("http://localhost/", target.LinkData);
				// The single link must cover exactly the last 12 characters of the label's text.
				Assert.Equal(link.Text.Length - 12, target.Start);
				Assert.Equal(12, target.Length);

				PictureBox picture = (PictureBox) box.Controls.Find("_picture_of_me", true)[0];
				Assert.Equal(picture.Size, picture.Image.Size);
			}
		}
	}
}
