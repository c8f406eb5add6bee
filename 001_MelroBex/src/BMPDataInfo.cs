using System;
using System.IO;

namespace MelroBex
{
    /// <summary>
    /// A BMP file's bytes and the fixed 62-byte header the register takes for a one-bit image:
    /// file header (14), info header (40) and a black/white palette (8), sized for the file's width
    /// and height.
    /// </summary>
    public class BMPDataInfo
    {
        public byte[] fileData;
        public byte[] staticHeader;

        public void ReadFile(string path)
        {
            fileData = File.ReadAllBytes(path);
        }

        public void BMPGetHeader()
        {
            int width = BitConverter.ToInt32(fileData, 18);
            int height = BitConverter.ToInt32(fileData, 22);
            int rowBytes = (width + 31) / 32 * 4;
            int imageSize = rowBytes * Math.Abs(height);

            staticHeader = new byte[62];
            staticHeader[0] = (byte)'B';
            staticHeader[1] = (byte)'M';
            Put(2, 62 + imageSize);       // file size
            Put(10, 62);                  // offset of the pixels
            Put(14, 40);                  // info header size
            Put(18, width);
            Put(22, height);
            staticHeader[26] = 1;         // planes
            staticHeader[28] = 1;         // bits per pixel
            Put(34, imageSize);           // no compression (30..33 stay 0)
            Put(46, 2);                   // colours used
            Put(50, 2);                   // important colours
            // palette: index 0 black, index 1 white
            staticHeader[58] = 0xFF;
            staticHeader[59] = 0xFF;
            staticHeader[60] = 0xFF;
        }

        private void Put(int offset, int value)
        {
            BitConverter.GetBytes(value).CopyTo(staticHeader, offset);
        }
    }
}
