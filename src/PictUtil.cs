/*
 * Converts a packed DIB in unmanaged memory into a JPEG file. The header fields are read by fixed
 * offsets, the colour table is copied into a managed array, and each source row is expanded into a
 * 24-bit Bitmap through LockBits before saving. The DIB's memory is freed in a finally block
 * whether or not the conversion succeeds.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace DF_FileSearch
{
    /// <summary>
    /// Writes a page handed over by the scanner (a packed DIB: BITMAPINFOHEADER, colour table,
    /// rows) to an image file.
    /// </summary>
    public class PictUtil
    {
        /// <summary>
        /// Reads the DIB at dib (uncompressed, 1/4/8 bit with colour table, 24 or 32 bit; rows
        /// bottom-up unless the height is negative) and saves it as a JPEG file with the DIB's
        /// resolution. The DIB's memory is given back afterwards.
        /// </summary>
        public static void SaveDibAs(IntPtr dib, string fileName)
        {
            // The finally releases dib with FreeHGlobal even when reading or saving throws, so dib
            // must come from an HGlobal allocation and must not be used after this call.
            try
            {
                // BITMAPINFOHEADER offsets: size 0, width 4, height 8, bit count 14, compression
                // 16, resolution 24 and 28, colours used 32; the colour table starts at
                // headerSize, not at a fixed 40.
                int headerSize = Marshal.ReadInt32(dib, 0);
                int width = Marshal.ReadInt32(dib, 4);
                int height = Marshal.ReadInt32(dib, 8);
                int bitCount = Marshal.ReadInt16(dib, 14);
                int compression = Marshal.ReadInt32(dib, 16);
                int xPelsPerMeter = Marshal.ReadInt32(dib, 24);
                int yPelsPerMeter = Marshal.ReadInt32(dib, 28);
                int clrUsed = Marshal.ReadInt32(dib, 32);
                // Only uncompressed (BI_RGB, 0) data is accepted; anything else throws before a
                // file is created.
                if (compression != 0)
                {
                    throw new NotSupportedException("DIB compression " + compression);
                }

                bool topDown = height < 0;
                int rows = Math.Abs(height);
                // An 8-bit DIB with clrUsed 0 gets 256 entries (1024 bytes); above 8 bits no table
                // is read.
                int colors = (bitCount <= 8) ? (clrUsed > 0 ? clrUsed : 1 << bitCount) : 0;
                byte[] palette = new byte[colors * 4];
                if (colors > 0)
                {
                    Marshal.Copy(new IntPtr(dib.ToInt64() + headerSize), palette, 0, palette.Length);
                }
                long pixels = dib.ToInt64() + headerSize + palette.Length;
                // Rows are padded to 4 bytes: 100 pixels at 1 bit give (100+31)/32*4 = 16 bytes,
                // at 24 bits 300 bytes.
                int stride = ((width * bitCount + 31) / 32) * 4;

                using (Bitmap bmp = new Bitmap(width, rows, PixelFormat.Format24bppRgb))
                {
                    BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, rows), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                    byte[] src = new byte[stride];
                    byte[] dst = new byte[Math.Abs(data.Stride)];
                    for (int y = 0; y < rows; y++)
                    {
                        // In a bottom-up DIB the first stored row is the bottom one, so y = 0
                        // reads row rows-1.
                        int srcRow = topDown ? y : rows - 1 - y;
                        Marshal.Copy(new IntPtr(pixels + (long)srcRow * stride), src, 0, stride);
                        for (int x = 0; x < width; x++)
                        {
                            int b, g, r;
                            if (bitCount == 24 || bitCount == 32)
                            {
                                // For 32 bits p steps by 4 and the fourth byte is ignored.
                                int p = x * (bitCount / 8);
                                b = src[p]; g = src[p + 1]; r = src[p + 2];
                            }
                            else
                            {
                                int bit = x * bitCount;
                                // Leftmost pixel sits in the high bits: at 4 bits, x = 3 gives bit
                                // 12, src[1] shifted by 0 and masked with 15, the low nibble.
                                int index = (src[bit / 8] >> (8 - bitCount - bit % 8)) & ((1 << bitCount) - 1);
                                // Table entries are four bytes: blue, green, red, reserved.
                                b = palette[index * 4]; g = palette[index * 4 + 1]; r = palette[index * 4 + 2];
                            }
                            dst[x * 3] = (byte)b;
                            dst[x * 3 + 1] = (byte)g;
                            dst[x * 3 + 2] = (byte)r;
                        }
                        // The destination is top-down from Scan0; dst spans the whole stride, so
                        // padding bytes are written as zero.
                        Marshal.Copy(dst, 0, new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), dst.Length);
                    }
                    bmp.UnlockBits(data);
                    if (xPelsPerMeter > 0 && yPelsPerMeter > 0)
                    {
                        // Pixels per metre times 0.0254 gives dpi: 11811 becomes about 300; zero
                        // in either keeps the default.
                        bmp.SetResolution((float)(xPelsPerMeter * 0.0254), (float)(yPelsPerMeter * 0.0254));
                    }
                    // FileMode.Create overwrites an existing file.
                    using (FileStream fs = new FileStream(fileName, FileMode.Create))
                    {
                        bmp.Save(fs, ImageFormat.Jpeg);
                    }
                }
            }
            finally
            {
                Marshal.FreeHGlobal(dib);
            }
        }
    }
}
