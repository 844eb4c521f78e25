/*
 * Resizes an opaque red source under each position mode and checks, by pixel alpha, which parts of
 * the fixed-size result it covers; the rest must stay transparent.
 */
using System.Drawing;
using Xunit;

namespace Base64EncoderDecoder.Tests {
	public class ImagesTests {
		// A pixel counts as covered above alpha 128: bicubic drawing blurs the drawn border.
		private static bool Covered(Image image, int x, int y) {
			return ((Bitmap) image).GetPixel(x, y).A > 128;
		}

		/// <summary>
		/// The result must be a separate image of exactly the requested size, since the source is
		/// disposed on return.
		/// </summary>
		private static Image Resize(int sourceWidth, int sourceHeight, int width, int height, Position position) {
			using (Bitmap source = new Bitmap(sourceWidth, sourceHeight)) {
				using (Graphics graphics = Graphics.FromImage(source)) {
					graphics.Clear(Color.Red);
				}
				Image result = ImageUtilities.ResizeImage(source, width, height, position);
				Assert.NotSame(source, result);
				Assert.Equal(new Size(width, height), result.Size);
				return result;
			}
		}

		[Fact]
		public void ScaleFitsInsideAndCenterFallsBackToItForALargerSource() {
			foreach (Position position in new[] { Position.scale, Position.center }) {
				// 400x200 scaled to width 200 becomes 200x100, centered at rows 50 to 149, so rows
				// 45 and 155 fall outside.
				using (Image result = Resize(400, 200, 200, 200, position)) {
					Assert.False(Covered(result, 100, 45), position.ToString());
					Assert.True(Covered(result, 0, 55), position.ToString());
					Assert.True(Covered(result, 199, 144), position.ToString());
					Assert.False(Covered(result, 100, 155), position.ToString());
				}
			}
		}

		[Fact]
		public void CenterKeepsASmallerSourceAtItsOwnSize() {
			// Offsets (200-50)/2=75 and (200-40)/2=80 give columns 75 to 124 and rows 80 to 119.
			using (Image result = Resize(50, 40, 200, 200, Position.center)) {
				Assert.True(Covered(result, 76, 81));
				Assert.True(Covered(result, 123, 118));
				Assert.False(Covered(result, 73, 100));
				Assert.False(Covered(result, 126, 100));
				Assert.False(Covered(result, 100, 78));
				Assert.False(Covered(result, 100, 121));
			}
		}

		[Fact]
		public void OverscaleFillsTheWholeFrame() {
			// Ratios 351/295 and 244/215 differ, so only scaling by the larger one covers all four
			// corners.
			using (Image result = Resize(295, 215, 351, 244, Position.overscale)) {
				Assert.True(Covered(result, 0, 0));
				Assert.True(Covered(result, 350, 0));
				Assert.True(Covered(result, 350, 243));
				Assert.True(Covered(result, 0, 243));
			}
		}
	}
}
