/*
 * Loads the image path in args[0] and exits with retriveImageInformation's result.
 */
using System.Drawing;

class Program
{
    public static int Main(string[] args)
    {
        using (Image image = Image.FromFile(args[0]))
        using (CRetrieveImageInfo info = new CRetrieveImageInfo())
        {
            return info.retriveImageInformation(image);
        }
    }
}
