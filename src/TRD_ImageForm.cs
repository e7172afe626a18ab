/*
 * A window that shows one picture zoomed to fit, titled with its path.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PublicLib;

namespace TRD
{
    /// <summary>
    /// 이미지 확대: shows the picture at _FILE_URL + path large.
    /// </summary>
    public class TRD_ImageForm : XtraForm
    {
        public TRD_ImageForm(string path)
        {
            PictureBox picture = new PictureBox();
            picture.Dock = DockStyle.Fill;
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            // Load reads synchronously from a file path or URL, so a missing picture throws here,
            // while the form is being built.
            picture.Load(ConstClass._FILE_URL + path);
            Controls.Add(picture);

            Text = path;
            Size = new System.Drawing.Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
