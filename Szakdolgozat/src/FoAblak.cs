using System;
using System.Drawing;
using System.Windows.Forms;

namespace Szakdolgozat
{
    //Főablak: MDI konténer, a többi ablak a gyermeke
    public partial class FoAblak : Form
    {
        public FoAblak()
        {
            InitializeComponent();
        }

        private void FoAblak_Load(object sender, EventArgs e)
        {
            UjAblak();
        }

        private void ujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UjAblak();
        }

        private void UjAblak()
        {
            UjForm ujForm = new UjForm(this.Location);
            ujForm.MdiParent = this;
            ujForm.Show();
        }
    }
}
