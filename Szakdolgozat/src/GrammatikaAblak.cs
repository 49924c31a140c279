using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonThings;

namespace Szakdolgozat
{
    /// <summary>
    /// A két grammatikás ablak (kettesTipusuAlgoritmusok, harmasTipusuAlgoritmusok) közös része:
    /// a Grammatika üzeneteinek (0-23, 30) fogadása és a léptetés, ahogy a cyk ablak csinálja.
    /// A közös vezérlőket a GrammatikaAblak designere hozza létre; a leszármazott designere a
    /// csomaggombjait teszi az algoritmusBox-ba, a DoWork-öt maga írja meg.
    /// </summary>
    public partial class GrammatikaAblak : Form
    {
        internal Grammatika nyelv;
        protected Point loc;
        private bool idozitoVolt;
        private Button kovetkezo;
        private Color
                      SZOVEGVEGSZINE = Color.Green,
                      SZOVEGALAPSZINE = Color.Black,
                      SZOVEGSZURKESZINE = Color.Gray,
                      HATTERALAPSZINE = Color.White,
                      HATTERINFORMACIOSZINE = Color.LightBlue,
                      HATTERUJSZINE = Color.LightGreen,
                      HATTERTORLESSZINE = Color.LightCoral,
                      HATTERHHALMAZOSSZINE = Color.Gold;

        /// <summary>
        /// Az AutoScaleMode-ot a leszármazott designere állítja be: így a méretezés egyszer,
        /// a csomaggombokkal együtt történik a leszármazott InitializeComponent-jének végén.
        /// </summary>
        public GrammatikaAblak()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A leszármazott konstruktora hívja a saját InitializeComponent-je után.
        /// </summary>
        protected void GrammatikaBetoltese(string s, Point loc)
        {
            // The location is kept for child windows opened from this one.
            this.loc = loc;
            nyelv = new Grammatika(backgroundWorker);
            nyelv.BeolvasasGrammatikaba(s);
            // Only a started package steps graphically; the automaton is made from the grammar
            // on the UI thread, where a pause would never be released.
            nyelv.grafikusE = false;

            aktGrm.Text = nyelv.szabToString();
            // The x position is fixed at 50, and y is 40 below the given point.
            Location = new Point(50, loc.Y + 40);
        }

        #region algorimus elinditasa

        /// <summary>
        /// Egy algoritmuscsomag indítása: a csomag a DoWork-ben a kapott számmal választódik ki.
        /// A kovetkezo gomb csomagja ennek az eredményét kapja: a csomag végén felajánlódik.
        /// </summary>
        protected void CsomagInditasa(int csomag, Button kovetkezo)
        {
            // This button is enabled on completion only if the package ended without an exception,
            // so packages can only be offered in their chain order.
            this.kovetkezo = kovetkezo;
            algoritmusBox.Enabled = false;
            vezerloBox.Visible = true;
            keziBox.Enabled = true;
            automataLeptetesRadio.Enabled = true;
            keziLeptetesRadio.Enabled = true;
            infoRTxb.Text = "";
            hhalmazRTxb.Text = "";
            jelRTxb.Text = "";
            jelLbl.Text = "";
            // Graphic stepping is switched on only for the package being started and switched off
            // again on completion.
            nyelv.grafikusE = true;
            // RunWorkerAsync throws if the worker is still busy. Disabling algoritmusBox above
            // keeps a second package from starting until RunWorkerCompleted enables it again.
            backgroundWorker.RunWorkerAsync(csomag);
            keziLeptetesRadio.Focus();
        }

        /// <summary>
        /// A színek nevei, ahogy a Grammatika a List&lt;string&gt; utolsó elemében küldi.
        /// </summary>
        private Color Szin(string nev)
        {
            // Any other name, including null, gives black. "szurke" is a text colour, while the
            // others are background colours.
            if (nev == "uj") return HATTERUJSZINE;
            else if (nev == "torles") return HATTERTORLESSZINE;
            else if (nev == "info") return HATTERINFORMACIOSZINE;
            else if (nev == "hhalmazos") return HATTERHHALMAZOSSZINE;
            else if (nev == "szurke") return SZOVEGSZURKESZINE;
            else return SZOVEGALAPSZINE;
        }

        /// <summary>
        /// A Grammatika üzenetei. A UserState kódonként: string, List&lt;string&gt; (utolsó eleme
        /// általában egy szín neve) vagy semmi.
        /// </summary>
        protected void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            #region Grammatika visszajelzés
            // Codes outside 0-23 and 30 are ignored. A mismatched UserState type throws
            // InvalidCastException on the UI thread.
            if (e.ProgressPercentage == 0)
            {//algoritmus eleje, vége
                // Only the status label is trimmed. The info box gets the text as sent, plus a
                // newline.
                statusLbl.Text = ((string)e.UserState).Trim();
                Kiemel.KiemelesMegszuntetese(infoRTxb);
                Kiemel.KiemelSzovegSzinnelInfoTxb(infoRTxb, (string)e.UserState + "\n", SZOVEGVEGSZINE);
                // Each algorithm of a package gets its own lines in the H-set box.
                Kiemel.HHalmazosHozzaFuz(hhalmazRTxb, "\n");
            }
            else if (e.ProgressPercentage == 1)
            {//az algoritmus következő lépésének címe
                statusLbl.Text = ((string)e.UserState).Trim();
                Kiemel.KiemelesMegszuntetese(infoRTxb);
                Kiemel.KiemelSzovegAlapertelmezettSzinInfoTxb(infoRTxb, (string)e.UserState);
            }
            else if (e.ProgressPercentage == 2)
            {//H halmazok, láncok, vizsgált szabályok gyűjtése
                Kiemel.HHalmazosHozzaFuz(hhalmazRTxb, (string)e.UserState);
            }
            else if (e.ProgressPercentage == 3)
            {//a vizsgált jel, "" üríti
                jelRTxb.Text = (string)e.UserState;
            }
            else if (e.ProgressPercentage == 4)
            {//a vizsgált szabály sora
                Kiemel.AktGrmAdottSorKiemelese(aktGrm, (string)e.UserState);
            }
            else if (e.ProgressPercentage == 5)
            {//a sor egy jele: [sor eleje, jel, szín]
                // List payloads must hold at least as many elements as the indices read here, for
                // example three for codes 5, 6 and 11.
                Kiemel.AktGrmHatterEgyEgeszEleme(aktGrm, ((List<string>)e.UserState)[0], ((List<string>)e.UserState)[1], Szin(((List<string>)e.UserState)[2]));
            }
            else if (e.ProgressPercentage == 6)
            {//a sor egy egész jobboldala: [sor eleje, jobboldal, szín]
                Kiemel.AktGrmHatterEgyEleme(aktGrm, ((List<string>)e.UserState)[0], ((List<string>)e.UserState)[1], Szin(((List<string>)e.UserState)[2]));
            }
            else if (e.ProgressPercentage == 7)
            {
                Kiemel.AktGrmAlap(aktGrm);
            }
            else if (e.ProgressPercentage == 8)
            {//a színek jelentése: [szöveg, szín]
                Kiemel.KiemelHatterInfoTxb(infoRTxb, ((List<string>)e.UserState)[0], Szin(((List<string>)e.UserState)[1]));
            }
            else if (e.ProgressPercentage == 9)
            {
                Kiemel.KiemelHatterInfoTxb(infoRTxb, (string)e.UserState, HATTERALAPSZINE);
            }
            else if (e.ProgressPercentage == 10)
            {
                Kiemel.HHalmazosAlap(hhalmazRTxb);
            }
            else if (e.ProgressPercentage == 11)
            {//a H halmazos doboz egy sorában egy elem: [sor eleje, elem, szín]
                Kiemel.HHalmazosHatterKiemeleseAdottSorban(hhalmazRTxb, ((List<string>)e.UserState)[0], ((List<string>)e.UserState)[1], Szin(((List<string>)e.UserState)[2]));
            }
            else if (e.ProgressPercentage == 12)
            {//egy jel minden előfordulása: [jel, szín]
                Kiemel.AktGrmSzovegKiemelese(aktGrm, ((List<string>)e.UserState)[0], Szin(((List<string>)e.UserState)[1]));
            }
            else if (e.ProgressPercentage == 13)
            {//a módosult grammatika
                aktGrm.Text = (string)e.UserState;
            }
            else if (e.ProgressPercentage == 14)
            {//kezdőszimbólum: [magyarázat, teendő, az új szabály jelölése]
                Kiemel.KiemelHatterInfoTxb(infoRTxb, ((List<string>)e.UserState)[0], HATTERALAPSZINE);
                Kiemel.KiemelSzovegSzinnelInfoTxb(infoRTxb, ((List<string>)e.UserState)[1], SZOVEGALAPSZINE);
                Kiemel.KiemelHatterInfoTxb(infoRTxb, ((List<string>)e.UserState)[2], HATTERUJSZINE);
            }
            else if (e.ProgressPercentage == 15)
            {//egy egész sor: [sor eleje, szín]
                Kiemel.AktGrmHatterEgyEgeszSora(aktGrm, ((List<string>)e.UserState)[0], Szin(((List<string>)e.UserState)[1]));
            }
            else if (e.ProgressPercentage == 16)
            {//a vizsgált jel dobozának felirata
                jelLbl.Text = (string)e.UserState;
            }
            else if (e.ProgressPercentage == 17)
            {//láncszabály cseréje: a lánc halmaza adja az új jobboldalakat
                Kiemel.DobozHatter(hhalmazRTxb, HATTERINFORMACIOSZINE);
            }
            else if (e.ProgressPercentage == 18)
            {
                Kiemel.DobozHatter(hhalmazRTxb, HATTERALAPSZINE);
            }
            else if (e.ProgressPercentage == 19)
            {//új gyűjtés a H halmazos dobozba, a címével
                // The box is emptied first so the title starts a fresh collection.
                hhalmazRTxb.Text = "";
                Kiemel.HHalmazosHozzaFuz(hhalmazRTxb, (string)e.UserState);
            }
            else if (e.ProgressPercentage == 20)
            {//[szöveg, szín]
                Kiemel.KiemelSzovegSzinnelInfoTxb(infoRTxb, ((List<string>)e.UserState)[0], Szin(((List<string>)e.UserState)[1]));
            }
            else if (e.ProgressPercentage == 21)
            {//a szabály kész, a vizsgált jel doboza ürül
                jelRTxb.Text = "";
            }
            else if (e.ProgressPercentage == 22)
            {//a szabályonkénti szövegek törlése, vissza a lépés címéig
                // The step title must still be in the box. LastIndexOf gives -1 otherwise, and
                // Remove throws. Everything from its last occurrence is cut, then the title is
                // written back.
                infoRTxb.Text = infoRTxb.Text.Remove(infoRTxb.Text.LastIndexOf((string)e.UserState));
                Kiemel.KiemelesMegszuntetese(infoRTxb);
                Kiemel.KiemelSzovegAlapertelmezettSzinInfoTxb(infoRTxb, (string)e.UserState);
            }
            else if (e.ProgressPercentage == 23)
            {//a sornak nincs eleme, a megkezdett sora törlődik
                // Same rule here: the sent row start must be present in the box, or Remove throws.
                hhalmazRTxb.Text = hhalmazRTxb.Text.Remove(hhalmazRTxb.Text.LastIndexOf((string)e.UserState));
            }
            else if (e.ProgressPercentage == 30)
            {//a láncmentesítés után a Var()-ban vár a válaszra
                // The timer would release the worker before the answer is set.
                idozitoVolt = idozito.Enabled;
                // MessageBox.Show pumps messages while it is open, so timer ticks would still fire
                // on this thread. The timer stays off until the answer is stored, then returns to
                // its earlier state.
                idozito.Enabled = false;
                nyelv.redukcio = (MessageBox.Show("Redukáljuk a grammatikát (zsákutca-mentesítés és összefüggőség)?", "Redukálás", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                // The answer must be written before leptess is cleared, because clearing it lets
                // the worker waiting at code 30 continue and read redukcio.
                nyelv.leptess = false;
                idozito.Enabled = idozitoVolt;
            }
            #endregion
        }
        protected void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            statusLbl.Text = "A program egy algoritmus indítására vár..";
            aktGrm.Text = nyelv.szabToString();
            jelRTxb.Text = "";
            // Switched off again so later grammar use on the UI thread, such as building the
            // automaton, never waits for a step.
            nyelv.grafikusE = false;
            idozito.Enabled = false;
            algoritmusBox.Enabled = true;
            vezerloBox.Visible = false;
            // A package that threw leaves e.Error set, so the next package stays disabled.
            if (e.Error == null && kovetkezo != null)
                kovetkezo.Enabled = true;
        }

        protected void dobozok_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallowing the key events keeps the display boxes read-only while still letting text
            // be selected.
            e.Handled = true;
        }

        protected void dobozok_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        protected void gombok_Enter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.Bisque;
        }

        protected void gombok_Leave(object sender, EventArgs e)
        {
            // The type name is compared exactly, so a Button subclass is treated like the
            // non-button controls.
            if (sender.GetType().ToString() == "System.Windows.Forms.Button")
                ((Control)sender).BackColor = Color.Transparent;
            else
                ((Control)sender).BackColor = Color.White;
        }

        protected void keziLeptetesRadio_Leave(object sender, EventArgs e)
        {
            ((Control)sender).ForeColor = Color.Black;
        }

        protected void keziLeptetesRadio_Enter(object sender, EventArgs e)
        {
            ((Control)sender).ForeColor = Color.SaddleBrown;
        }
        #endregion
        #region algoritmus léptetése
        /// <summary>
        /// Each tick releases exactly one waiting step, so the interval is the delay between steps.
        /// </summary>
        protected void idozito_Tick(object sender, EventArgs e)
        {
            nyelv.leptess = false;
        }//timer tick

        protected void kesleltetesTxb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                if (((TextBox)sender).Text.Length != 0 && Convert.ToInt32(((TextBox)sender).Text) > 0)
                {
                    // Focus must move first, because SendKeys delivers the Enter to the focused
                    // control, here the start button.
                    automataInditBtn.Focus();
                    SendKeys.Send("{ENTER}");
                }
        }
        //enter az indítasra

        protected void kesleltetesTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters pass so Backspace and Enter still work in the delay field.
            if (!char.IsDigit(e.KeyChar) &&
                    !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        protected void kesleltetesTxb_TextChanged(object sender, EventArgs e)
        {
            // Editing the delay stops automatic stepping. The start button reads the new value
            // when pressed again.
            idozito.Enabled = false;
        }
        protected void kesleltetesTxb_Validating(object sender, CancelEventArgs e)
        {
            // An empty field or zero falls back to 1000 ms, which keeps Timer.Interval at or above
            // 1.
            if (!(((TextBox)sender).Text.Length != 0 && Convert.ToInt32(((TextBox)sender).Text) >= 1))
                ((TextBox)sender).Text = "1000";
            idozito.Interval = Convert.ToInt32(kesleltetesTxb.Text);
        }//[1,infinity) intervallumba van e az idë

        protected void automataInditBtn_Click(object sender, EventArgs e)
        {
            nyelv.leptetesModja = LeptetesModja.Automata;
            nyelv.leptetVezerlo = LeptetesVezerlo.Egyesevel;
            nyelv.leptess = false;
            // The interval is read again here because TextChanged may have changed the text after
            // the last validation.
            idozito.Interval = Convert.ToInt32(kesleltetesTxb.Text);
            idozito.Enabled = true;
        }
        //timer bekapcsolása és kezdeti beállítások

        protected void egyetLeptetBtn_Click(object sender, EventArgs e)
        {
            nyelv.leptetesModja = LeptetesModja.Kezi;
            nyelv.leptetVezerlo = LeptetesVezerlo.Egyesevel;
            nyelv.leptess = false;
        }
        protected void sortLeptetBtn_Click(object sender, EventArgs e)
        {
            nyelv.leptetesModja = LeptetesModja.Kezi;
            nyelv.leptetVezerlo = LeptetesVezerlo.Soronkent;
            nyelv.leptess = false;
        }
        protected void kilepesBtn_Click(object sender, EventArgs e)
        {
            // The mode is set before leptess is cleared, so the released worker already sees
            // Kilepo. With grafikusE off, it runs to the end without display.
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

        protected void automataLeptetesRadio_CheckedChanged(object sender, EventArgs e)
        {
            // The radio losing its check also raises CheckedChanged, and that call is skipped.
            if (automataLeptetesRadio.Checked)
            {
                automataBox.Enabled = true;
                keziBox.Enabled = false;
            }
        }//léptetési mód átállítása automatára
        protected void keziLeptetesRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (keziLeptetesRadio.Checked)
            {
                automataBox.Enabled = false;
                keziBox.Enabled = true;
                // Leaving automatic mode also stops the timer, so no further step is released by a
                // tick.
                idozito.Enabled = false;
            }
        }//léptetési mód átállítása kézire

        #endregion
    }
}
