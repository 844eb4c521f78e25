/*
 * Draws a source image onto a new bitmap of a requested size in one of several placement modes,
 * after setting high-quality drawing options. The caller owns the returned bitmap, and the source
 * is only read.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Base64EncoderDecoder {
	public enum Position {
		stretch,
		center,
		tile,
		scale,
		overscale,
		thumbnailmosaic,
		fourpicmontage,
		polaroidpile
	}

	public class ImageUtilities {
	    public static Image ResizeImage(Image image, int width, int height, Position position) {
		    // The result is always exactly width by height, and any area the source does not cover
		    // stays transparent.
		    Image img = new Bitmap(width, height);

		    using (Graphics graphics = Graphics.FromImage(img)) {
			    SetDrawingQuality(graphics);

			    // Center falls back to scale when the source is larger in either dimension, so a
			    // centered image is never cropped.
			    if (position == Position.center) {
				    if (image.Width > width || image.Height > height) {
					    position = Position.scale;
				    }
			    }
			    double ratio = 1.0;
			    switch (position) {
				    case Position.stretch:
					    graphics.DrawImage(image, 0, 0, width, height);
					    break;
				    case Position.scale: {
					    double dstRatio = (double) width / height;
					    double srcRatio = (double) image.Width / image.Height;
					    // Scale fits the whole image inside the target: 400x200 into 351x244 uses
					    // ratio 351/400 = 0.8775, giving 351x175 after truncation, drawn 34 pixels
					    // down.
					    if (dstRatio <= srcRatio) {
						    ratio *= (double) width / image.Width;
					    } else {
						    ratio *= (double) height / image.Height;
					    }
					    int imgWidth = (int) (image.Width * ratio);
					    int imgHeight = (int) (image.Height * ratio);
					    graphics.DrawImage(image, (width - imgWidth) / 2, (height - imgHeight) / 2, imgWidth, imgHeight);
					    break;
				    }
				    case Position.center: {
					    graphics.DrawImage(image, (width - image.Width) / 2, (height - image.Height) / 2, image.Width, image.Height);
					    break;
				    }
				    case Position.overscale: {
					    double dstRatio = (double) width / height;
					    double srcRatio = (double) image.Width / image.Height;
					    // Overscale fills the target and crops the overflow: the same 400x200 into
					    // 351x244 uses 244/200 = 1.22, giving 488x244 drawn at x = -68, so both
					    // sides are cut off.
					    if (dstRatio >= srcRatio) {
						    ratio *= (double) width / image.Width;
					    } else {
						    ratio *= (double) height / image.Height;
					    }
					    int imgWidth = (int) System.Math.Round(image.Width * ratio);
					    int imgHeight = (int) System.Math.Round(image.Height * ratio);
					    graphics.DrawImage(image, (width - imgWidth) / 2, (height - imgHeight) / 2, imgWidth, imgHeight);
					    break;
				    }
				    default:
					    break;
			    }
                    }
		    return img;
	    }

	    /// <summary>
	    /// Set before any drawing, so DrawImage resamples with bicubic interpolation.
	    /// </summary>
	    public static void SetDrawingQuality(Graphics graphics) {
		    graphics.CompositingQuality = CompositingQuality.HighQuality;
		    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		    graphics.SmoothingMode = SmoothingMode.HighQuality;
		    graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
	    }
    }
}
