using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using WELROFEN.SmartMethods;
using Xunit;

namespace CyleDor.Tests.SmartMethods
{
	/// <summary>
	/// Resizes an image file into a target file.
	/// </summary>
	public class ImageHelperTests
	{
		/// <summary>
		/// A target that exists is kept when overwriting is not allowed, and the call says so.
		/// </summary>
		[Fact]
		public void ExistingTargetWithoutOverwriteReportsFalse()
		{
			string source = Path.Combine(Path.GetTempPath(), "cyledor-image-" + Guid.NewGuid().ToString("N") + ".png");
			string target = Path.ChangeExtension(source, ".target.png");
			try
			{
				using (var bitmap = new Bitmap(40, 20))
				{
					bitmap.Save(source, ImageFormat.Png);
				}
				File.WriteAllText(target, "kept");

				Assert.False(ImageHelper.ResizeImage(source, target, false, ImageFormat.Png, 10, 10));
				Assert.Equal("kept", File.ReadAllText(target));
				Assert.True(ImageHelper.ResizeImage(source, target, true, ImageFormat.Png, 10, 10));
			}
			finally
			{
				File.Delete(source);
				File.Delete(target);
			}
		}
	}
}
