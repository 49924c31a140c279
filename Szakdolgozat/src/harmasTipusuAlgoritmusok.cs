/*
 * Window for the type-3 grammar algorithms. Each of the three package buttons starts the shared
 * background run with its package number, and DoWork picks the matching Grammatika method by that
 * number. A successful run enables the next button: normal form follows the restricted form, and
 * the automaton follows either normal form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Szakdolgozat
{
    public partial class harmasTipusuAlgoritmusok : GrammatikaAblak
    {
        private Automata automata;

        public harmasTipusuAlgoritmusok(string s, Point loc)
        {
            InitializeComponent();
            // Must come after InitializeComponent, because it builds the grammar on the designer's
            // backgroundWorker and fills aktGrm.
            GrammatikaBetoltese(s, loc);
        }

        #region algorimus elinditasa

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Graphically the answer to code 30 decides; run to the end it is the last answer.
            if ((int)e.Argument == 0)
                nyelv.HarmasAlaprolMegszoritottraHozas(nyelv.redukcio);
            else if ((int)e.Argument == 1)
                nyelv.HarmasMegszoritottrolNormalformaraHozas();
            else
                nyelv.HarmasAlaprolNormalformaraHozasEpszMentNelkul(nyelv.redukcio);
        }

        private void megszoritottBtn_Click(object sender, EventArgs e)
        {
            CsomagInditasa(0, normalformaBtn);
        }

        private void normalformaBtn_Click(object sender, EventArgs e)
        {
            CsomagInditasa(1, automataBtn);
        }

        private void epszMentNelkulBtn_Click(object sender, EventArgs e)
        {
            CsomagInditasa(2, automataBtn);
        }

        private void automataBtn_Click(object sender, EventArgs e)
        {
            // Built on the UI thread with no package running, so grafikusE is false and the
            // grammar is read without pauses.
            automata = new Automata();
            automata.Feltolt(nyelv);
            AutomataAlgoritmusai ujForm = new AutomataAlgoritmusai(automata.MenteshezKonvertal(), loc, false);
            ujForm.MdiParent = this.MdiParent;
            ujForm.Show();
        }
        #endregion
    }
}
