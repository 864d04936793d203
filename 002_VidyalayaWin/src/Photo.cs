/*
 * Converts images to and from Base64 text: ImageToBase64 encodes an image in a chosen format
 * through an in-memory stream, and Base64ToImage decodes such text back into an Image.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace VidyalayaWin
{
    public class Photo
    {
        public string ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                byte[] imageBytes = ms.ToArray();

                string base64String = Convert.ToBase64String(imageBytes); 
                return base64String;
            }
        }

        public Image Base64ToImage(string base64String)
        { 
            // Convert.FromBase64String throws FormatException on text that is not valid Base64,
            // before any stream is built.
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            ms.Write(imageBytes, 0, imageBytes.Length);
            Image image = Image.FromStream(ms, true);

            return image;
        }
    }
}
