// STAND-IN for the scanner: replaces the TWAIN wrapper class "Twain" (which drives twain_32.dll, the
// TWAIN data source manager, and the scanner behind it). No TWAIN device exists here.
//
// The "scanner" is a folder named by the environment variable DF_SCAN_SOURCE: one acquire feeds every
// image file in it (bmp, jpg, png, gif, tif; in name order) as the pages of one transfer, like a
// document feeder loaded with those sheets. Each page is handed over as a packed DIB in unmanaged
// memory (BITMAPINFOHEADER followed by 24-bit bottom-up rows), as a TWAIN native transfer does; the
// receiver (PictUtil.SaveDibAs) owns it. The paper size (mm) is the size of the last page at its
// resolution. The transfer is announced through the window's message filter: after Acquire the next
// message that PassMessage sees reports TransferReady. Without the variable, or with no image in the
// folder, Acquire fails (returns false) as a scanner that cannot start does.
// The enums and the TwEvent struct stay in src/Twain.cs.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public class Twain
    {
        // TWAIN message codes a source posts to the application (twain.h MSG_*).
        private const short MSG_XFERREADY = 0x0101;
        private const short MSG_CLOSEDSREQ = 0x0102;
        private const short MSG_CLOSEDSOK = 0x0103;
        private const short MSG_DEVICEEVENT = 0x0104;

        private IntPtr hwnd;
        private bool bSourceOpen;
        private TwEvent evtmsg;

        public double dPaperSizeX = 210;
        public double dPaperSizeY = 297;

        public void Init(IntPtr hwndp)
        {
            hwnd = hwndp;
        }

        /// <summary>The stand-in has one source, the folder: nothing to choose.</summary>
        public void Select()
        {
        }

        public bool Acquire(int showUI)
        {
            if (SourceFiles().Length == 0)
            {
                return false;
            }
            bSourceOpen = true;
            evtmsg.Message = MSG_XFERREADY;
            // Makes sure a message reaches the queue, so that the filter sees the event.
            Control c = Control.FromHandle(hwnd);
            if (c != null)
            {
                c.Invalidate();
            }
            return true;
        }

        public TwainCommand PassMessage(ref Message m)
        {
            if (!bSourceOpen || evtmsg.Message == 0)
            {
                return TwainCommand.Not;
            }
            short msg = evtmsg.Message;
            evtmsg.Message = 0;
            switch (msg)
            {
                case MSG_XFERREADY: return TwainCommand.TransferReady;
                case MSG_CLOSEDSREQ: return TwainCommand.CloseRequest;
                case MSG_CLOSEDSOK: return TwainCommand.CloseOk;
                case MSG_DEVICEEVENT: return TwainCommand.DeviceEvent;
            }
            return TwainCommand.Null;
        }

        public ArrayList TransferPictures()
        {
            ArrayList pics = new ArrayList();
            if (!bSourceOpen)
            {
                return pics;
            }
            foreach (string file in SourceFiles())
            {
                try
                {
                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                    using (Image img = Image.FromStream(fs))
                    {
                        pics.Add(CreateDib(img));
                        float dpiX = img.HorizontalResolution > 0 ? img.HorizontalResolution : 96f;
                        float dpiY = img.VerticalResolution > 0 ? img.VerticalResolution : 96f;
                        dPaperSizeX = Math.Round(img.Width / dpiX * 25.4);
                        dPaperSizeY = Math.Round(img.Height / dpiY * 25.4);
                    }
                }
                catch
                {
                }
            }
            return pics;
        }

        public void CloseSrc()
        {
            bSourceOpen = false;
            evtmsg.Message = 0;
        }

        private static string[] SourceFiles()
        {
            string folder = Environment.GetEnvironmentVariable("DF_SCAN_SOURCE");
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return new string[0];
            }
            ArrayList files = new ArrayList();
            foreach (string f in Directory.GetFiles(folder))
            {
                string ext = Path.GetExtension(f).ToLower();
                if (ext == ".bmp" || ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".gif" || ext == ".tif" || ext == ".tiff")
                {
                    files.Add(f);
                }
            }
            files.Sort(StringComparer.Ordinal);
            return (string[])files.ToArray(typeof(string));
        }

        // Packed DIB: BITMAPINFOHEADER (40 bytes), then 24-bit BGR rows, bottom row first, each
        // padded to 4 bytes.
        private static IntPtr CreateDib(Image img)
        {
            int w = img.Width;
            int h = img.Height;
            int stride = (w * 3 + 3) & ~3;
            IntPtr dib = Marshal.AllocHGlobal(40 + stride * h);
            Marshal.WriteInt32(dib, 0, 40);
            Marshal.WriteInt32(dib, 4, w);
            Marshal.WriteInt32(dib, 8, h);
            Marshal.WriteInt16(dib, 12, 1);
            Marshal.WriteInt16(dib, 14, 24);
            Marshal.WriteInt32(dib, 16, 0);
            Marshal.WriteInt32(dib, 20, stride * h);
            Marshal.WriteInt32(dib, 24, (int)Math.Round((img.HorizontalResolution > 0 ? img.HorizontalResolution : 96f) / 0.0254));
            Marshal.WriteInt32(dib, 28, (int)Math.Round((img.VerticalResolution > 0 ? img.VerticalResolution : 96f) / 0.0254));
            Marshal.WriteInt32(dib, 32, 0);
            Marshal.WriteInt32(dib, 36, 0);
            using (Bitmap bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.DrawImage(img, 0, 0, w, h);
                }
                BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                byte[] row = new byte[stride];
                for (int y = 0; y < h; y++)
                {
                    Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), row, 0, Math.Min(stride, Math.Abs(data.Stride)));
                    Marshal.Copy(row, 0, new IntPtr(dib.ToInt64() + 40 + (long)(h - 1 - y) * stride), stride);
                }
                bmp.UnlockBits(data);
            }
            return dib;
        }
    }
}
