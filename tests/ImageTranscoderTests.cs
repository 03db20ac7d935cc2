/*
 * Checks that Main and CRetrieveImageInfo write an image's width, height and short format name to
 * the console, one per line. One test saves a 40 by 30 bitmap in five formats and expects exit
 * code 0; the other saves an icon and expects -1, an Unknown format and no name printed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

public class ImageTranscoderTests
{
    [Fact]
    public void MainPrintsSizeAndFormatName()
    {
        ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Tiff };
        // Names pair with formats by index, so JPEG is expected as JPG and TIFF as TIF.
        string[] names = { "BMP", "GIF", "JPG", "PNG", "TIF" };
        for (int i = 0; i < formats.Length; i++)
        {
            string path = Path.GetTempFileName();
            using (Bitmap bitmap = new Bitmap(40, 30))
            {
                bitmap.Save(path, formats[i]);
            }
            StringWriter output = new StringWriter();
            // Output is redirected anew each pass so only this file's lines are compared.
            Console.SetOut(output);
            Assert.Equal(0, Program.Main(new[] { path }));
            Assert.Equal(string.Format("40{0}30{0}{1}{0}", Environment.NewLine, names[i]), output.ToString());
            File.Delete(path);
        }
    }

    [Fact]
    public void UnknownFormatReturnsMinusOneAndPrintsNoName()
    {
        string path = Path.GetTempFileName();
        using (Bitmap bitmap = new Bitmap(16, 16))
        using (FileStream file = File.Create(path))
        {
            Icon.FromHandle(bitmap.GetHicon()).Save(file);
        }
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        using (Image image = Image.FromFile(path))
        using (CRetrieveImageInfo info = new CRetrieveImageInfo())
        {
            Assert.Equal(-1, info.retriveImageInformation(image));
            Assert.Equal("Unknown", info.SfileFormat);
            Assert.Equal(16, info.OrginialWidth);
            Assert.Equal(16, info.OrginialHeight);
        }
        Assert.Equal(string.Format("16{0}16{0}", Environment.NewLine), output.ToString());
        File.Delete(path);
    }
}
