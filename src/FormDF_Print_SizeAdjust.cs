using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// Print of one picture with its size (percent of the page fit) and position (mm) set by the
    /// user, shown in a preview before printing. The callers keep psPageSetting for their next
    /// print. sCancel is "CANCEL" when the picture cannot be read; the callers then do not open it.
    /// </summary>
    public partial class FormDF_Print_SizeAdjust : Form
    {
        public PageSettings psPageSetting;
        public string sCancel = "NONE";

        private string sImageNameFull = "";
        private Image imagePrint;

        public FormDF_Print_SizeAdjust(string imageNameFull, PageSettings pageSetting)
        {
            InitializeComponent();
            sImageNameFull = imageNameFull;
            psPageSetting = pageSetting;
            labelFileName.Text = "・　" + Path.GetFileName(imageNameFull);
            try
            {
                using (FileStream fs = new FileStream(imageNameFull, FileMode.Open, FileAccess.Read))
                using (Image img = Image.FromStream(fs))
                {
                    imagePrint = new Bitmap(img);
                }
            }
            catch
            {
                sCancel = "CANCEL";
                return;
            }
            DFPrintDocument.DefaultPageSettings = psPageSetting;
            printPreviewControl.Document = DFPrintDocument;
        }

        //用紙の余白の中に、縦横比を保って合わせた大きさに拡大率をかけ、指定した位置にずらす
        private void DF_Print_Page(object sender, PrintPageEventArgs e)
        {
            Rectangle m = e.MarginBounds;
            double fit = Math.Min((double)m.Width / imagePrint.Width, (double)m.Height / imagePrint.Height);
            double scale = fit * (double)numericUpDownSize.Value / 100.0;
            // Page units are 1/100 inch.
            int x = m.X + (int)((double)numericUpDownX.Value / 25.4 * 100.0);
            int y = m.Y + (int)((double)numericUpDownY.Value / 25.4 * 100.0);
            e.Graphics.DrawImage(imagePrint, x, y, (int)(imagePrint.Width * scale), (int)(imagePrint.Height * scale));
            e.HasMorePages = false;
        }

        private void DF_Value_Changed(object sender, EventArgs e)
        {
            printPreviewControl.InvalidatePreview();
        }

        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b == buttonPageSetup)
            {
                DFPageSetupDialog.PageSettings = psPageSetting;
                if (DFPageSetupDialog.ShowDialog() == DialogResult.OK)
                {
                    psPageSetting = DFPageSetupDialog.PageSettings;
                    DFPrintDocument.DefaultPageSettings = psPageSetting;
                    printPreviewControl.InvalidatePreview();
                }
            }
            else if (b == buttonPrint)
            {
                DFPrintDialog.Document = DFPrintDocument;
                if (DFPrintDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The preview control leaves its preview controller on the document (Mono);
                        // a standard one sends the page to the printer.
                        DFPrintDocument.PrintController = new StandardPrintController();
                        DFPrintDocument.Print();
                        psPageSetting = DFPrintDocument.DefaultPageSettings;
                    }
                    catch (Exception)
                    {
                        labelMessage.Text = "・　印刷できませんでした。";
                    }
                }
            }
            else if (b == buttonBack)
            {
                Close();
            }
        }
    }
}
