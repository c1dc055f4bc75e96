/*
 * Lets the user pick a file through one full-window button, then Export opens it with PDFtoX,
 * exports pages 1 through the page count into the file's own folder under its base name, and shows
 * progress and the result in the title bar.
 */
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class Form1 : Form
    {
        public Form1()
        {
            Button button = new Button { Text = "PDF to PNG", Dock = DockStyle.Fill, Parent = this };
            OpenFileDialog dialog = new OpenFileDialog();
            button.Click += delegate
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Text = Export(dialog.FileName);
                }
            };
        }

        public string Export(string file)
        {
            int hPDF = PDFtoX.OpenPDF(file, "");
            // A zero handle means the open failed, so returning here skips both the export and the
            // close.
            if (hPDF == 0)
            {
                return "Cannot open " + file;
            }
            int pages = PDFtoX.GetPageNum(hPDF);
            PDFtoX.ExportIMG(hPDF, Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file), 0, 150, 24, 1, pages, (nMin, nMax, nCur) => { Text = nCur + " / " + nMax; Refresh(); return 1; });
            PDFtoX.ClosePDF(hPDF);
            return pages + " pages";
        }
    }
}
