using System.Drawing;
using System.Windows.Forms;

namespace ObtaTix
{
    /// <summary>
    /// 等待窗体：图片与状态文字，由 MD.Waitting_frm 在自己的线程中显示
    /// </summary>
    public class Frm_Wait : Form
    {
        public PictureBox PictureBox1 = new PictureBox();
        public Label Label_Status = new Label();

        public Frm_Wait()
        {
            PictureBox1.SetBounds(12, 12, 32, 32);
            PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            Label_Status.SetBounds(56, 20, 220, 20);
            ClientSize = new Size(290, 56);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.Add(PictureBox1);
            Controls.Add(Label_Status);
        }
    }
}
