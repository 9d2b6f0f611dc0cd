/*
 * Scales images to a requested size with high-quality bicubic drawing. The input can be a file
 * path, an Image or an encoded byte array, and the result is a Bitmap, a written target file or
 * JPEG bytes. Every overload funnels into the Image-to-Bitmap overload, which can scale both
 * dimensions by one factor to fit the box and sets the output resolution. The file overloads add
 * existence and overwrite checks around it, and the byte overload decodes, resizes and re-encodes
 * in memory.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace WELROFEN.SmartMethods
{
    public class ImageHelper
    {
        /// <summary>
        /// Returns false when the source file is absent. Otherwise it returns whatever the Image
        /// overload returns for the decoded file, and the file is disposed once that call finishes.
        /// </summary>
        public static Boolean ResizeImage(string sourceFileName,
                                          string targetFileName,
                                          Boolean overwriteFile,
                                          ImageFormat imageFormat,
                                          int width,
                                          int height,
                                          Single? xDpi = null,
                                          Single? yDpi = null,
                                          Boolean keepAspectRatio = true)
        {
            Boolean ret = false;

            if (File.Exists(sourceFileName) &&
                new FileInfo(sourceFileName) != null)
            {
                // This using statement covers the following if block, so the source image stays
                // open until the target has been written.
                using (Image sourceImage = Image.FromFile(sourceFileName))


                if (sourceImage != null)
                {
                    String inputFileName = Path.GetFileNameWithoutExtension(sourceFileName);

                    ret = ResizeImage(sourceImage,
                                targetFileName,
                                overwriteFile,
                                imageFormat,
                                width,
                                height,
                                xDpi,
                                yDpi,
                                keepAspectRatio);
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns true only after the resized bitmap has been saved. An existing target is left
        /// untouched and false is returned unless overwriteFile is set.
        /// </summary>
        public static Boolean ResizeImage(Image sourceImage,
                                          string targetFileName,
                                          Boolean overwriteFile,
                                          ImageFormat imageFormat,
                                          int width,
                                          int height,
                                          Single? xDpi = null,
                                          Single? yDpi = null,
                                          Boolean keepAspectRatio = true)
        {
            Boolean ret = false;

            if (!File.Exists(targetFileName) || overwriteFile)
            {
                // FileMode.Create truncates an existing file, and FileShare.Read lets other
                // readers open it while it is being written.
                using (FileStream fileStream = new FileStream(targetFileName,
                                                              FileMode.Create,
                                                              FileAccess.Write,
                                                              FileShare.Read))
                {
                    using (Bitmap bitMap = ResizeImage(sourceImage,
                                                       width,
                                                       height,
                                                       xDpi,
                                                       yDpi,
                                                       keepAspectRatio))
                    {
                        bitMap.Save(fileStream, imageFormat);
                        ret = true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// The returned Bitmap belongs to the caller, who must dispose it; the source image is only
        /// read.
        /// </summary>
        public static Bitmap ResizeImage(Image sourceImage,
                                         int width, 
                                         int height,
                                         Single? xDpi = null,
                                         Single? yDpi = null,
                                         Boolean keepAspectRatio = true)
        {
            Bitmap bitMap = null;

            // Uses the larger of the two source-to-target ratios so the result fits inside the
            // width-by-height box. Example: 800x600 into 200x200 gives xDelta 4 and yDelta 3, so
            // delta is 4 and the output is 200x150. A smaller source is enlarged the same way,
            // since delta then falls below 1.
            if (keepAspectRatio)
            {
                Double xDelta, yDelta;         // x- & y- delta variables for resize differences
                Double delta;                  // The delta to be used for resizing

                xDelta = (Double)sourceImage.Width / (Double)width;
                yDelta = (Double)sourceImage.Height / (Double)height;

                delta = xDelta > yDelta ? xDelta : yDelta;

                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // value, rather than truncating.
                width = Convert.ToInt32(sourceImage.Width / delta);
                height = Convert.ToInt32(sourceImage.Height / delta);
            }

            Rectangle destRect = new Rectangle(0, 0, width, height);

            bitMap = new Bitmap(width, height);

            // When only one DPI value is supplied, it is used for both axes; with neither, the
            // source image's resolution is carried over.
            if (xDpi != null || yDpi != null)
            {
                if (yDpi == null)
                    yDpi = xDpi;

                if (xDpi == null)
                    xDpi = yDpi;

                bitMap.SetResolution(xDpi.Value, yDpi.Value);
            }
            else
            {
                bitMap.SetResolution(sourceImage.HorizontalResolution, sourceImage.VerticalResolution);
            }

            using (Graphics graphics = Graphics.FromImage(bitMap))
            {
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;

                using (ImageAttributes wrapMode = new ImageAttributes())
                {
                    // Mirroring the source beyond its edges makes the bicubic filter sample real
                    // pixels at the borders instead of blending in empty ones, which would show as
                    // a faint halo.
                    wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                    
                    graphics.DrawImage(sourceImage,
                                       destRect,
                                       0,
                                       0,
                                       sourceImage.Width,
                                       sourceImage.Height,
                                       GraphicsUnit.Pixel,
                                       wrapMode);
                }
            }

            return bitMap;
        }

        /// <summary>
        /// Decodes any format Image.FromStream accepts but always re-encodes as JPEG, so
        /// transparency and the original format are lost. Any failure is rethrown as a general
        /// Exception with a prefixed message and the original as its inner exception.
        /// </summary>
        public static byte[] ResizeImage(byte[] sourceImage, 
                                         int width, 
                                         int height,
                                         Single? xDpi = null,
                                         Single? yDpi = null,
                                         Boolean keepAspectRatio = true)
        {
            byte[] ret = null;

            try
            {
                using (MemoryStream stream = new MemoryStream(sourceImage) )
                {
                    stream.Position = 0;
                    using (Image streamImage = Image.FromStream(stream))
                    using (Bitmap sourceBitMap = ImageHelper.ResizeImage(streamImage,
                                                                  width,
                                                                  height,
                                                                  xDpi,
                                                                  yDpi,
                                                                  keepAspectRatio))

                    using(MemoryStream mStream = new MemoryStream())
                    {
                        sourceBitMap.Save(mStream, ImageFormat.Jpeg);
                        ret = mStream.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error at resizing image: " + ex.Message, ex);
            }

            return ret;
        }

    }
}
