/*
 * Two disposable classes for picture sizing. Ctransform only carries resize figures as public
 * doubles that callers set and read. CRetrieveImageInfo fills its fields from an Image and reports
 * whether the format is recognised. Neither class's Dispose releases anything.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;


/// <summary>
/// Every field starts at zero and no method here changes them, so the caller must assign any sizes
/// or ratios.
/// </summary>
class Ctransform : IDisposable
{
    public double origH = 0;
    public double origW = 0;
    public double newH = 0;
    public double newW = 0;
    public double reqH = 0;
    public double reqW = 0;
    public double resizeAmmount = 0;
    public double origRatio = 0;
    public double reqRatio = 0;
    public Ctransform() { }

    protected virtual void Dispose(bool disposing) { }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// Reads a picture's format and sets the OrginialHeight and OrginialWidth fields from its size.
/// </summary>
class CRetrieveImageInfo : IDisposable
{
    public double OrginialHeight = 0;
    public double OrginialWidth = 0;
    public string SfileFormat;
    public CRetrieveImageInfo() { }

    void ReleaseManagedResources() { }
    /// <summary>
    /// Width and height are stored before the format check, so they are filled even when the method
    /// returns -1 for an unrecognised format; a known format returns 0.
    /// </summary>
    public int retriveImageInformation(Image orgBitmap)
    {
        OrginialWidth = orgBitmap.Width;
        OrginialHeight = orgBitmap.Height;
        Console.WriteLine(orgBitmap.Width);
        Console.WriteLine(orgBitmap.Height);
        SfileFormat = orgBitmap.RawFormat.ToString();
        Guid id = orgBitmap.RawFormat.Guid;

        // Each branch overwrites the ToString value set above, so SfileFormat always ends as one
        // of these short codes or Unknown.
        if (id == ImageFormat.Bmp.Guid) { SfileFormat = "BMP"; }
        else if (id == ImageFormat.Emf.Guid) { SfileFormat = "EMF"; }
        else if (id == ImageFormat.Exif.Guid) { SfileFormat = "EXIF"; }
        else if (id == ImageFormat.Gif.Guid) { SfileFormat = "GIF"; }
        else if (id == ImageFormat.Jpeg.Guid) { SfileFormat = "JPG"; }
        else if (id == ImageFormat.Png.Guid) { SfileFormat = "PNG"; }
        else if (id == ImageFormat.Tiff.Guid) { SfileFormat = "TIF"; }
        else if (id == ImageFormat.Wmf.Guid) { SfileFormat = "WMF"; }
        else
        {
            SfileFormat = "Unknown";
            return -1;
        }

        Console.WriteLine(SfileFormat);
        return 0;
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            ReleaseManagedResources();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
