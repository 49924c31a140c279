/*
 * Shows the CYK membership test of a word, step by step, for a grammar handed to the form. The
 * start button builds a pyramid of RichTextBox cells, one per substring of the word, and runs
 * nyelv.CYK_ALG on the background worker. The worker sends numbered progress messages, and the
 * ProgressChanged handler turns each one into a change on the cells, the rule list or the log. The
 * step buttons, the automatic timer and the finish button only set leptetesModja, leptetVezerlo,
 * grafikusE and leptess on the shared nyelv object. The form is reset when the worker completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonThings;
using Szakdolgozat.Properties;

namespace Szakdolgozat
{
    public partial class cyk : Form
    {
        /// <summary>
        /// Works on the grammar given to the constructor, and is bound to backgroundWorker so that
        /// its CYK_ALG run can report progress to this form.
        /// </summary>
        private Grammatika nyelv;
        /// <summary>
        /// Pyramid cells indexed [row][column]: row 0 is the bottom row with one cell per letter,
        /// and each row above has one cell fewer.
        /// </summary>
        private List<List<RichTextBox>> piramis;
        /// <summary>
        /// Letter labels under the bottom row. They are kept so PiramisLebontasa can remove them
        /// before the next run.
        /// </summary>
        private List<Label> betuk;
        /// <summary>
        /// Cell size in pixels. PiramisGeneralasa picks it from the word length, and the width is
        /// always twice the height.
        /// </summary>
        private int CELLAMAGASSAG, CELLASZELESSEG;
        /// <summary>
        /// aktHatterSzin holds the background of the cell under the mouse so rtxb_MouseLeave can
        /// restore it. One field is enough because only one cell can be hovered at a time.
        /// </summary>
        private Color
                      SZOVEGKIJELOLESSZINE = Color.Red,
                      SZOVEGVEGSZINE = Color.Green,
                      HATTERALAPSZINE = Color.White,
                      HATTERINFORMACIOSZINE = Color.LightBlue,
                      HATTERCYKVIZSGALODUNK = Color.Wheat,
                      aktHatterSzin;
        //visszajelző szöveg színeknek

        public cyk(object s, Point loc)
        {
            // Controls must exist before aktGrm is filled and before backgroundWorker is handed to
            // the Grammatika.
            InitializeComponent();
            CELLAMAGASSAG = 35; CELLASZELESSEG = 70;
            piramis = new List<List<RichTextBox>>();
            betuk = new List<Label>();
            nyelv = new Grammatika(backgroundWorker);
            // s must be a Grammatika, otherwise the cast throws.
            nyelv.CopyGrammatika((Grammatika)s);

            aktGrm.Text = nyelv.szabToString();
            // X is fixed at 50 and only the vertical position follows the caller's point, 40
            // pixels lower.
            Location = new Point(50, loc.Y + 40);
        }
        /// <summary>
        /// Returns p + (p-1) + ... + 1, which is p(p+1)/2, the cell count of the pyramid; for p = 4
        /// that is 10. Recursion depth equals p, which the 23-character MaxLength of the word box
        /// keeps small.
        /// </summary>
        private int FaktorialisHelyettPlusz(int p)
        {
            if (p == 0)
                return 0;
            else
                return p + FaktorialisHelyettPlusz(p - 1);

        }// n db elemű piramisnak a négyzeteket járjuk be

        #region algorimus elinditasa

        /// <summary>
        /// Runs off the UI thread. All visual feedback from the algorithm arrives through
        /// ReportProgress and is handled in backgroundWorker_ProgressChanged.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            nyelv.CYK_ALG(cykKeresendoTxb.Text);
        }
        /// <summary>
        /// ProgressPercentage is a message code, not a percentage, and UserState's type depends on
        /// it: a string for 0, 1 and 4, an int for 5 and 13, a List&lt;int&gt; for 2, 9 and 10, a
        /// List&lt;string&gt; for 3, 7 and 11, and a List&lt;object&gt; for 6, 12 and 16. Pyramid
        /// coordinates always come as row, then column. Codes not listed here do nothing. The casts
        /// must match what the worker sends.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            #region CYK visszajelzés
            if (e.ProgressPercentage == 0)
            {
                Kiemel.KiemelesMegszuntetese(cysRTxb);
                // Clears earlier highlights first, so only the newest line shows in the end
                // colour.
                Kiemel.KiemelSzovegSzinnelInfoTxb(cysRTxb, ((string)e.UserState), SZOVEGVEGSZINE);
            }
            else if (e.ProgressPercentage == 1)
            {
                // The same text goes both to the status bar and to the log.
                statusLbl.Text = (string)e.UserState;
                Kiemel.KiemelesMegszuntetese(cysRTxb);
                Kiemel.KiemelSzovegAlapertelmezettSzinInfoTxb(cysRTxb, ((string)e.UserState) + "\n");
            }
            else if (e.ProgressPercentage == 2)
            {//a visszajelző felül csap, hogy a szabályok között keressen
                Kiemel.AktGrmAlap(aktGrm);
                // Marks the cell being worked on and the collecting box, then clears that box so
                // code 4 or 11 can append the rules found for it.
                Kiemel.DobozHatter(piramis[((List<int>)e.UserState)[0]][((List<int>)e.UserState)[1]], HATTERINFORMACIOSZINE);
                Kiemel.DobozHatter(amikijonRTxb, HATTERINFORMACIOSZINE);
                amikijonRTxb.Text = "";
            }
            else if (e.ProgressPercentage == 3)
            {//kiemeli a szabályok közül melyiket találtuk meg
                Kiemel.AktGrmHatterEgyEgeszEleme(aktGrm, ((List<string>)e.UserState)[0], ((List<string>)e.UserState)[1], HATTERINFORMACIOSZINE);
            }
            else if (e.ProgressPercentage == 4)
            {//a doboz szöveghez hozzáadja a megtalált szabályokat
                // The trailing space is what rtxb_MouseHover later turns into ", " separators.
                amikijonRTxb.AppendText(((string)e.UserState) + " ");
            }
            else if (e.ProgressPercentage == 5)
            {//lepés a terminálisokat levezető nyj-ekre
                // Appends to the bottom-row cell given by the int, then resets the colours and
                // empties the collecting box for the next letter. It advances the progress bar by
                // one of its cell-count steps.
                piramis[0][(int)e.UserState].AppendText(amikijonRTxb.Text);
                Kiemel.DobozHatter(piramis[0][(int)e.UserState], HATTERALAPSZINE);
                Kiemel.DobozHatter(amikijonRTxb, HATTERALAPSZINE);
                Kiemel.AktGrmAlap(aktGrm);
                amikijonRTxb.Text = "";
                progress.PerformStep();
            }
            else if (e.ProgressPercentage == 6)
            {
                Kiemel.DobozKiemelesTorlese(balRTxb);
                Kiemel.DobozKiemelesTorlese(jobbRTxb);

                // Payload [0] and [1] are the texts shown as the left and right halves. [2],[3]
                // and [4],[5] are the row and column of the two cells being combined, which get
                // the examined colour.
                balRTxb.Text = (string)((List<object>)e.UserState)[0];
                jobbRTxb.Text = (string)((List<object>)e.UserState)[1];

                Kiemel.DobozHatter(piramis[(int)((List<object>)e.UserState)[2]][(int)((List<object>)e.UserState)[3]], HATTERCYKVIZSGALODUNK);
                Kiemel.DobozHatter(piramis[(int)((List<object>)e.UserState)[4]][(int)((List<object>)e.UserState)[5]], HATTERCYKVIZSGALODUNK);
                Kiemel.DobozHatter(balRTxb, HATTERCYKVIZSGALODUNK);
                Kiemel.DobozHatter(jobbRTxb, HATTERCYKVIZSGALODUNK);
            }
            else if (e.ProgressPercentage == 7)
            {
                // Highlights, in red, the symbol [0] in the left box and [1] in the right box.
                Kiemel.DobozSzovegKiemel(balRTxb, SZOVEGKIJELOLESSZINE, ((List<string>)e.UserState)[0]);
                Kiemel.DobozSzovegKiemel(jobbRTxb, SZOVEGKIJELOLESSZINE, ((List<string>)e.UserState)[1]);
            }
            else if (e.ProgressPercentage == 8)
            {
                Kiemel.AktGrmAlap(aktGrm);
                Kiemel.DobozSzovegKiemelesTorlese(balRTxb);
                Kiemel.DobozSzovegKiemelesTorlese(jobbRTxb);
            }
            else if (e.ProgressPercentage == 9)
            {
                // Resets the two cells marked by code 6 back to the base background.
                Kiemel.DobozHatter(piramis[((List<int>)e.UserState)[0]][((List<int>)e.UserState)[1]], HATTERALAPSZINE);
                Kiemel.DobozHatter(piramis[((List<int>)e.UserState)[2]][((List<int>)e.UserState)[3]], HATTERALAPSZINE);
            }
            else if (e.ProgressPercentage == 10)
            {//lepés 1 szinttel feljebb a piramisban
                Kiemel.DobozHatter(piramis[((List<int>)e.UserState)[0]][((List<int>)e.UserState)[1]], HATTERALAPSZINE);
                // The cell's text is replaced, not appended, with everything code 11 collected in
                // amikijonRTxb for this cell.
                piramis[((List<int>)e.UserState)[0]][((List<int>)e.UserState)[1]].Text = amikijonRTxb.Text;
                progress.PerformStep();
            }
            else if (e.ProgressPercentage == 11)
            {//kiemeli a talált szabályt
                // " ->" is added so that only the rule whose left side is [0] is matched in the
                // rule list. The symbol is also collected for code 10.
                Kiemel.AktGrmHatterEgyEgeszEleme(aktGrm, ((List<string>)e.UserState)[0] + " ->", ((List<string>)e.UserState)[1], HATTERINFORMACIOSZINE);
                amikijonRTxb.AppendText(((List<string>)e.UserState)[0] + " ");

            }
            else if (e.ProgressPercentage == 12)
            {//visszajelző dobáló CYK
                Kiemel.KiemelesMegszuntetese(cysRTxb);
                // Payload: [0] a pyramid row, [1] a symbol to mark in that row's first cell, [2]
                // whether the word is in the language, [3] the word. The log line reads word, "
                // eleme " or " NEM eleme ", then " a nyelvnek".
                Kiemel.KiemelSzovegSzinnelInfoTxb(cysRTxb, ((string)((List<object>)e.UserState)[3]) + " ", Color.Gray);
                if ((bool)((List<object>)e.UserState)[2])
                {
                    Kiemel.DobozSzovegKiemel(piramis[(int)((List<object>)e.UserState)[0]][0], SZOVEGKIJELOLESSZINE, (string)((List<object>)e.UserState)[1]);
                    Kiemel.KiemelSzovegSzinnelInfoTxb(cysRTxb, " eleme ", SZOVEGKIJELOLESSZINE);
                }
                else
                    Kiemel.KiemelSzovegSzinnelInfoTxb(cysRTxb, " NEM eleme ", SZOVEGKIJELOLESSZINE);
                Kiemel.KiemelSzovegSzinnelInfoTxb(cysRTxb, " a nyelvnek\n", Color.Gray);
            }
            else if (e.ProgressPercentage == 13)
            {//átmegy a piramis következő sorára
                // Clears the highlight of the first cell of the row given by the int and empties
                // the three helper boxes before the next row.
                Kiemel.DobozKiemelesTorlese(piramis[(int)e.UserState][0]);
                Kiemel.AktGrmAlap(aktGrm);
                amikijonRTxb.Text = ""; balRTxb.Text = ""; jobbRTxb.Text = "";
            }
            else if (e.ProgressPercentage == 15)
            {//visszatérés a kezdőértékekre
                // Resets the view after the run: writes the three-step description to the log,
                // sets grafikusE to false and puts the progress bar back to zero.
                Kiemel.AktGrmAlap(aktGrm);
                Kiemel.KiemelesMegszuntetese(cysRTxb);
                cysRTxb.Text = "";
                cysRTxb.AppendText("1. Terminálisokat levezető nyelvi jelek meghatároza\n2. Azon szabályok meghatározása,amelyek levezetik az alattuk lévő négyzetben szereplő nyj-eket\n3. Meghatározzuk,hogy az adott szó eleme-e a nyelvnek (Ha a kezdőszimbólum szerepel a piramis csúcsán lévő elemek között -> eleme)\n");
                amikijonRTxb.Text = ""; balRTxb.Text = ""; jobbRTxb.Text = "";
                nyelv.grafikusE = false;
                progress.Value = 0;
            }

            else if (e.ProgressPercentage == 16)
            {//visszaírjuk a dobozba az értéket és töröljük a kiemelését
                // Payload [0],[1] are row and column, and [2] is the final text written into that
                // cell.
                piramis[(int)(((List<object>)e.UserState)[0])][(int)(((List<object>)e.UserState)[1])].Text = (string)(((List<object>)e.UserState)[2]);
                Kiemel.DobozKiemelesTorlese(piramis[(int)(((List<object>)e.UserState)[0])][(int)(((List<object>)e.UserState)[1])]);
                progress.PerformStep();
            }
            #endregion
        }
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Restores the start controls and hides the step controls. Because progress is set to
            // full, the bar ends full even when steps were skipped.
            statusLbl.Text = "A program a CYK algoritmus indítására vár..";
            progress.Value = progress.Maximum;
            cykKeresendoTxb.Enabled = true;
            cykInditBtn.Enabled = true;
            vezerloBox.Visible = false;
            cykpipa.Visible = true;
            cykAlgLeptet.Visible = false;
        }


        private void cykInditBtn_Click(object sender, EventArgs e)
        {
            // An empty word becomes "$", so the pyramid has a single cell and progress.Maximum is
            // 1.
            if (cykKeresendoTxb.TextLength == 0)
                cykKeresendoTxb.Text = "$";
            // The word box is locked for the whole run, so its length used below and in
            // PiramisGeneralasa stays the same.
            cykKeresendoTxb.Enabled = false;
            cykInditBtn.Enabled = false;
            vezerloBox.Visible = true;
            cykAlgLeptet.Visible = true;
            keziBox.Enabled = true;
            automataLeptetesRadio.Enabled = true;
            keziLeptetesRadio.Enabled = true;
            cykpipa.Visible = false;
            cysRTxb.Text = "";
            // The old cells are removed before new ones are built, so nothing from a previous word
            // is left on screen or in piramis.
            PiramisLebontasa();
            PiramisGeneralasa();
            // One step per pyramid cell. Codes 5, 10 and 16 each call PerformStep once, so a word
            // of 4 letters gives a maximum of 10.
            progress.Maximum = FaktorialisHelyettPlusz(cykKeresendoTxb.TextLength);
            progress.Value = 0;
            progress.Step = 1;
            nyelv.grafikusE = true;
            // grafikusE and the bar are set before the worker starts, so the worker sees graphic
            // mode from its first step.
            backgroundWorker.RunWorkerAsync();
            keziLeptetesRadio.Focus();
        }



        private void PiramisLebontasa()
        {
            // Removing a control from Controls takes it off the form. Clearing the lists
            // afterwards keeps indexes valid for the next PiramisGeneralasa.
            foreach (List<RichTextBox> Row in piramis)
                foreach (RichTextBox rtxb in Row)
                    Controls.Remove(rtxb);
            piramis.Clear();

            foreach (Label l in betuk)
                Controls.Remove(l);
            betuk.Clear();

        }
        private void PiramisGeneralasa()
        {
            // Cell size by word length: 1 to 13 letters gives 35x70, 14 to 15 gives 30x60, 16 to
            // 18 gives 25x50, and 19 or more gives 20x40. For 20 letters the bottom row is 20*40 =
            // 800 pixels wide.
            int meret = cykKeresendoTxb.TextLength;
            /*ha nagyobb mint a konkret meret akkor a doboz szélessége és magassága változni fog, ennek a hatására a piramis mérete nem lesz fölösleges, ahogyan nőnek a lépések.. */
            if (meret > 13)
            {
                if (meret > 15)
                {
                    if (meret > 18)
                    { CELLAMAGASSAG = 20; CELLASZELESSEG = 40; }
                    else
                    { CELLAMAGASSAG = 25; CELLASZELESSEG = 50; }
                }
                else
                { CELLAMAGASSAG = 30; CELLASZELESSEG = 60; }
            }
            else
            { CELLAMAGASSAG = 35; CELLASZELESSEG = 70; }

            // Adding meret*CELLAMAGASSAG here cancels i*CELLAMAGASSAG for the bottom row, so that
            // row starts 6 pixels right of the rule box.
            int felsoDobozKoorY, felsoDobozKoorX = aktGrm.Right + 6 + (meret * CELLAMAGASSAG);
            felsoDobozKoorY = this.Size.Height - meret * CELLAMAGASSAG - 80;

            //legalsó doboz végéhez a legjobb szélső pont a grammatika dobozától 6 pixel távra és hozzáadott hosszúság attól hogy a szó milyen hosszú (szó hosszal szorzat)                                

            /*Bal Felső koordinátából indulva végigmeyünk soronként a dobozokon és ki kitöltjük a doboz helyét 1 oszlopal eltolódva mindig.*/
            int i = meret;
            // i counts cells per row from meret down to 1. The first list added becomes
            // piramis[0], the bottom row.
            while (i > 0)
            {
                List<RichTextBox> sorRTB = new List<RichTextBox>();//richtextboxokat ide pakoljuk
                for (int j = 0; j < i; j++)
                {
                    RichTextBox rtxb = new RichTextBox();
                    // Rows are built from the longest (i == meret) to the shortest, so piramis[0]
                    // is the bottom row of meret cells, and row k holds meret-k cells. Each
                    // shorter row moves up by CELLAMAGASSAG and right by CELLAMAGASSAG; since that
                    // is half of CELLASZELESSEG, every cell sits centred over the two cells below
                    // it. For meret = 3 and 35x70 cells, the bottom row starts at x = aktGrm.Right + 6
                    // (251 unscaled), y = 225, and the top cell is 70 further right, at y = 155.
                    rtxb.Location = new Point(((felsoDobozKoorX - i * CELLAMAGASSAG) + j * CELLASZELESSEG), 120 + (i * CELLAMAGASSAG));
                    rtxb.Size = new Size(CELLASZELESSEG, CELLAMAGASSAG);
                    // Every cell shares the hover, leave and key-blocking handlers, so cells are
                    // read-only and show the magnifier label.
                    rtxb.MouseEnter += new System.EventHandler(this.rtxb_MouseHover);
                    rtxb.MouseLeave += new System.EventHandler(this.rtxb_MouseLeave);
                    rtxb.KeyDown += new KeyEventHandler(cyksGrmRTxb_KeyDown);
                    rtxb.KeyPress += new KeyPressEventHandler(cyksGrmRTxb_KeyPress);
                    rtxb.ScrollBars = RichTextBoxScrollBars.None;
                    this.Controls.Add(rtxb);
                    sorRTB.Add(rtxb);
                    // Letter labels only go under the bottom row, one per character. Each is
                    // placed 10 pixels left of the cell's centre and one cell height below it.
                    if (i == meret)
                    {
                        Label betu = new Label();
                        betu.Text = cykKeresendoTxb.Text[j].ToString();
                        betu.Size = new Size(10, 21);
                        betu.Font = new Font("Arial", 10);
                        betu.Location = new Point(((felsoDobozKoorX - i * CELLAMAGASSAG) + j * CELLASZELESSEG + CELLASZELESSEG / 2 - 10), 120 + CELLAMAGASSAG + (i * CELLAMAGASSAG));
                        this.Controls.Add(betu);
                        betuk.Add(betu);
                    }

                }
                piramis.Add(sorRTB);
                i--;
            }

        }
        private void rtxb_MouseLeave(object sender, EventArgs e)
        {
            // Puts back the colour saved on entry, so highlights set by the worker survive
            // hovering.
            nagyito.Visible = false;
            ((RichTextBox)sender).BackColor = aktHatterSzin;
            nagyito.Location = new Point(0, 0);

        }
        private void rtxb_MouseHover(object sender, EventArgs e)
        {
            // The current colour must be saved before it is replaced with Bisque, or
            // rtxb_MouseLeave would restore Bisque.
            aktHatterSzin = ((RichTextBox)sender).BackColor;
            ((RichTextBox)sender).BackColor = Color.Bisque;
            nagyito.Text = ((RichTextBox)sender).Text;

            // Turns the space-separated symbols into a comma list and drops the last ", ". For
            // example "S A " becomes "S, A, " and then "S, A". Text longer than 2 characters is
            // trimmed only after the replace.
            if (nagyito.Text != " ")
            {
                nagyito.Text = nagyito.Text.Replace(" ", ", ");
                if (nagyito.Text.Length > 2)
                {
                    nagyito.Text = nagyito.Text.Remove(nagyito.Text.Length - 2);
                }

            }
            Point sender_p = ((RichTextBox)sender).Location;
            // The magnifier sits just above the hovered cell and is at least as large as it.
            nagyito.Location = new Point(sender_p.X, sender_p.Y - nagyito.Height);
            nagyito.MinimumSize = ((RichTextBox)sender).Size;
            nagyito.Visible = true;
        }
        /// <summary>
        /// Shared focus handler for the word box, delay box and buttons: the focused control turns
        /// Bisque.
        /// </summary>
        private void cykKeresendoTxb_Enter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.Bisque;
        }

        private void cykKeresendoTxb_Leave(object sender, EventArgs e)
        {
            // Decides by the runtime type name: plain Buttons go back to Transparent, and every
            // other sender goes back to White.
            if (sender.GetType().ToString() == "System.Windows.Forms.Button")
                ((Control)sender).BackColor = Color.Transparent;
            else
                ((Control)sender).BackColor = Color.White;

        }

        /// <summary>
        /// Shared by both radio buttons: the focused one is drawn SaddleBrown and turns black again
        /// when focus leaves.
        /// </summary>
        private void keziLeptetesRadio_Leave(object sender, EventArgs e)
        {
            ((Control)sender).ForeColor = Color.Black;
        }



        private void keziLeptetesRadio_Enter(object sender, EventArgs e)
        {
            ((Control)sender).ForeColor = Color.SaddleBrown;
        }

        private void cykKeresendoTxb_KeyPress(object sender, KeyPressEventArgs e)
        {

            bool benneVanE = false;
            // Only terminal symbols of the grammar and control keys such as Backspace get into the
            // word. Any other key is swallowed.
            foreach (char karakter in nyelv.getTerminalisok())
                if (e.KeyChar == karakter)
                {
                    benneVanE = true;
                    break;
                }
            if (!benneVanE &&
                    !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// These key handlers make the rule box, log, helper boxes and cells read-only by marking
        /// every key as handled.
        /// </summary>
        private void cyksGrmRTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cyksGrmRTxb_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void cysRTxb_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void cysRTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

        }
        #endregion
        #region algoritmus léptetése
        private void idozito_Tick(object sender, EventArgs e)
        {
            // In automatic mode each tick clears nyelv.leptess, exactly as a manual step button
            // does. The interval comes from kesleltetesTxb.
            nyelv.leptess = false;
        }//timer tick

        private void kesleltetesTxb_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter with a positive delay moves focus to the start button and sends Enter
            // to it, which clicks that button.
            if (e.KeyCode == Keys.Return)
                if (((TextBox)sender).Text.Length != 0 && Convert.ToInt32(((TextBox)sender).Text) > 0)
                {
                    automataInditBtn.Focus();
                    SendKeys.Send("{ENTER}");
                }
        }
        //enter az indítasra

        private void kesleltetesTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys are accepted, so the text is either empty or a digit
            // string.
            if (!char.IsDigit(e.KeyChar) &&
                    !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void kesleltetesTxb_TextChanged(object sender, EventArgs e)
        {
            // Editing the delay stops the timer. Automatic stepping resumes only after the start
            // button is pressed again.
            idozito.Enabled = false;
        }
        private void kesleltetesTxb_Validating(object sender, CancelEventArgs e)
        {
            // Empty or less than 1 falls back to 1000 ms. The interval is then taken from the box,
            // so it is at least 1.
            if (!(((TextBox)sender).Text.Length != 0 && Convert.ToInt32(((TextBox)sender).Text) >= 1))
                ((TextBox)sender).Text = "1000";
            idozito.Interval = Convert.ToInt32(kesleltetesTxb.Text);
        }//[1,infinity) intervallumba van e az idë

        private void automataInditBtn_Click(object sender, EventArgs e)
        {
            // Automatic mode always steps one at a time. Clearing leptess gives the first step
            // right away, and then the timer repeats it.
            nyelv.leptetesModja = LeptetesModja.Automata;
            nyelv.leptetVezerlo = LeptetesVezerlo.Egyesevel;
            nyelv.leptess = false;
            idozito.Interval = Convert.ToInt32(kesleltetesTxb.Text);
            idozito.Enabled = true;
        }
        //timer bekapcsolása és kezdeti beállítások

        private void egyetLeptetBtn_Click(object sender, EventArgs e)
        {
            // Each manual button does the same thing with a different step size: it sets manual
            // mode and a LeptetesVezerlo value, then clears leptess.
            nyelv.leptetesModja = LeptetesModja.Kezi;
            nyelv.leptetVezerlo = LeptetesVezerlo.Egyesevel;
            nyelv.leptess = false;
        }
        private void aldobozLeptetBtn_Click(object sender, EventArgs e)
        {
            nyelv.leptetesModja = LeptetesModja.Kezi;
            nyelv.leptetVezerlo = LeptetesVezerlo.AlDobozonkent;
            nyelv.leptess = false;
        }
        private void dobozleptetesBtn_Click(object sender, EventArgs e)
        {
            nyelv.leptetesModja = LeptetesModja.Kezi;
            nyelv.leptetVezerlo = LeptetesVezerlo.Dobozonkent;
            nyelv.leptess = false;
        }
        private void sorLeptetBtn_Click(object sender, EventArgs e)
        {
            nyelv.leptetesModja = LeptetesModja.Kezi;
            nyelv.leptetVezerlo = LeptetesVezerlo.DobozSoronkent;
            nyelv.leptess = false;
        }
        private void sortLeptetBtn_Click(object sender, EventArgs e)
        {
            nyelv.leptetesModja = LeptetesModja.Kezi;
            nyelv.leptetVezerlo = LeptetesVezerlo.Soronkent;
            nyelv.leptess = false;
        }
        private void kilepesBtn_Click(object sender, EventArgs e)
        {
            // Kilepo mode with grafikusE set to false, and every stepping control disabled. The
            // timer is stopped so it cannot send steps while the run is ending.
            nyelv.leptetesModja = LeptetesModja.Kilepo;
            nyelv.leptetVezerlo = LeptetesVezerlo.Soronkent;
            statusLbl.Text = "Algoritmus végére ugrás folyamatban..";
            keziBox.Enabled = false;
            automataBox.Enabled = false;
            keziLeptetesRadio.Enabled = false;
            automataLeptetesRadio.Enabled = false;
            nyelv.grafikusE = false;
            idozito.Enabled = false;
            nyelv.leptess = false;
        }

        private void automataLeptetesRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked radio button acts, since CheckedChanged also fires on the one
            // being unchecked.
            if (automataLeptetesRadio.Checked)
            {
                automataBox.Enabled = true;
                keziBox.Enabled = false;
            }
        }//léptetési mód átállítása automatára
        private void keziLeptetesRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (keziLeptetesRadio.Checked)
            {
                automataBox.Enabled = false;
                keziBox.Enabled = true;
                // Going back to manual mode stops any automatic stepping still running.
                idozito.Enabled = false;
            }
        }//léptetési mód átállítása kézire

        #endregion
    }
}
