/*
 * Runs the type 2 grammar algorithms. Each package button starts a background run with a numeric
 * code, and DoWork maps that code to a transformation of the shared grammar nyelv. The CYK button
 * opens a separate window on the same grammar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Szakdolgozat
{
    public partial class kettesTipusuAlgoritmusok : GrammatikaAblak
    {
        public kettesTipusuAlgoritmusok(string s, Point loc)
        {
            InitializeComponent();
            GrammatikaBetoltese(s, loc);
        }

        #region algorimus elinditasa

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Code 0 runs the epsilon removal into restricted form, and any other code runs the
            // Chomsky normal form conversion. An argument that is not an int makes the cast throw.
            if ((int)e.Argument == 0)
                nyelv.KettesAlaprolMegszoritottraHozas();
            else
                // Graphically the answer to code 30 decides; run to the end it is the last answer.
                nyelv.KettesMegszoritottrolNormalformaraHozas(nyelv.redukcio);
        }

        private void epszilonBtn_Click(object sender, EventArgs e)
        {
            CsomagInditasa(0, normalformaBtn);
        }

        private void normalformaBtn_Click(object sender, EventArgs e)
        {
            CsomagInditasa(1, cykBtn);
        }

        private void cykBtn_Click(object sender, EventArgs e)
        {
            // The new window gets the same grammar object and position, and the same MDI parent,
            // so the tests find it among the main window's children.
            cyk ujForm = new cyk(nyelv, loc);
            ujForm.MdiParent = this.MdiParent;
            ujForm.Show();
        }
        #endregion
    }
}
