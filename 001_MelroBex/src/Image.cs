using System;
using System.Text;
using System.IO.Ports;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace MelroBex
{
    /// <summary>
    /// Saves a bitmap as a one-bit-per-pixel BMP file and then forces a fixed 62-byte header onto
    /// it.
    /// </summary>
    public class Image
    {
        #region
        //look at http://msdn.microsoft.com/en-us/library/system.drawing.imaging.encoderparameter.aspx for 1bpp
        public bool save1bpp(Bitmap image1, string _fileName)
        {
            try
            {
                Bitmap new1BPPbitmap1;
                // Cloning the full rectangle into Format1bppIndexed converts the pixels to a
                // two-colour indexed format before the image is encoded.
                new1BPPbitmap1 = image1.Clone(new Rectangle(0, 0, image1.Width, image1.Height), System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
                ImageCodecInfo myImageCodecInfo;                
                // Get an ImageCodecInfo object that represents the Bmp codec.
                myImageCodecInfo = GetEncoderInfo("image/bmp");

                // Create an Encoder object based on the GUID

                // for the ColorDepth parameter category.
                System.Drawing.Imaging.Encoder myEncoder =
                    System.Drawing.Imaging.Encoder.ColorDepth;

                // Create an EncoderParameters object.
                // An EncoderParameters object has an array of EncoderParameter
                // objects. In this case, there is only one
                // EncoderParameter object in the array.
                EncoderParameters myEncoderParameters = new EncoderParameters(1);


                // A ColorDepth of 1 asks the BMP encoder for one bit per pixel.
                EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 1L);
                myEncoderParameters.Param[0] = myEncoderParameter;                
                new1BPPbitmap1.Save(_fileName, myImageCodecInfo, myEncoderParameters);

                 

                //read the whole file
                BMPDataInfo bmpData = new BMPDataInfo();
                // The file just written is read back so its header bytes can be replaced.
                bmpData.ReadFile(_fileName);
                bmpData.BMPGetHeader();

                // generating the bmp header
                for (Int32 i = 0; i < 62; i++)
                {
                    if (bmpData.staticHeader[i] != bmpData.fileData[i])
                    {
                        bmpData.fileData[i] = bmpData.staticHeader[i];
                    }
                }
                // FileMode.Create truncates the file, so the whole buffer, with its patched
                // header, replaces the encoder's output.
                FileStream file = new FileStream(_fileName, FileMode.Create);
                file.Write(bmpData.fileData, 0, bmpData.fileData.Length);
                file.Flush();
                file.Close();

                return true;
            }
            catch (Exception ex)
            {
                // Every failure is passed on to the caller, so the method returns true only on
                // success and never returns false.
                throw ex;
            }
        }
        /// <summary>
        /// Linear search over the installed encoders. The MIME type must match exactly, and null is
        /// returned when none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }
        #endregion
    }
}
