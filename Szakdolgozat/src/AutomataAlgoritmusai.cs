/*
 * Shows an automaton as text, as a transition table and as a graph, and runs three transformations
 * on it step by step. The constructor parses the input text into an Automata and draws it. Each
 * algorithm button hands an Automata method to AlgoritmusInditasa, which runs it on the
 * BackgroundWorker. The worker reports numbered progress codes, and ProgressChanged turns them
 * into cell texts, new rows and highlights on the UI thread. The stepping controls only write the
 * leptess, leptetesModja and leptetVezerlo fields of the shared Automata. When a run succeeds, its
 * follow-up button is enabled, so the buttons open up in the order error state, deterministic,
 * minimal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommonThings;

namespace Szakdolgozat
{
    public partial class AutomataAlgoritmusai : Form
    {
        private Automata automata;
        private Graf graf;
        /// <summary>
        /// regiTabla is the table of the current automaton at the left edge. ujTabla is built
        /// beside it at UjTablaX() only by progress codes 11, 12, 15, 16 and 17.
        /// </summary>
        private List<List<RichTextBox>> regiTabla, ujTabla; //soronként: [0] az állapot neve, [oszlop + 1] az átmenet
        /// <summary>
        /// Column header labels. UjSor creates them only when the first row of a table is added,
        /// and TablaFeltoltese removes them again.
        /// </summary>
        private List<Label> betuk;
        /// <summary>
        /// Column order of the tables: row cell j + 1 belongs to abc[j].
        /// </summary>
        private List<char> abc;
        /// <summary>
        /// Starts with only pAutomataBtn and only grows, in RunWorkerCompleted. Every button in it
        /// is re-enabled after each run.
        /// </summary>
        private List<Button> felajanlott; //a gombok, amelyek algoritmusa már a neki kellő alakú automatát kapja
        /// <summary>
        /// Button to offer once the current run succeeds. It is null for the minimal automaton,
        /// which has no follow-up.
        /// </summary>
        private Button kovetkezo;
        /// <summary>
        /// Point of the last MouseDown. MouseUp pairs it with the release point to move a graph
        /// node.
        /// </summary>
        private Point huzasKezdete;
        /// <summary>
        /// Pixel size of one table cell, set to 25 by 90 in the constructor.
        /// </summary>
        private int CELLAMAGASSAG, CELLASZELESSEG;
        /// <summary>
        /// HATTERINFORMACIOSZINE also works as a marker: code 11 finds the examined cells by
        /// comparing BackColor with it. If any other highlight used the same colour, the union
        /// would include wrong cells.
        /// </summary>
        private Color
                      SZOVEGVEGSZINE = Color.Green,
                      HATTERINFORMACIOSZINE = Color.LightBlue,
                      HATTERUJSZINE = Color.LightGreen;
        /// <summary>
        /// Cycled by OsztalySzin, so class 8 gets Gold again, like class 0.
        /// </summary>
        private List<Color> osztalySzinek = new List<Color> { Color.Gold, Color.LightPink, Color.PaleTurquoise, Color.Khaki, Color.Plum, Color.LightSalmon, Color.PaleGreen, Color.Lavender };

        /// <summary>
        /// Only loc.Y is used: the window opens at x = 50, 40 pixels below the caller's top.
        /// </summary>
        public AutomataAlgoritmusai(string s, Point loc, bool b)
        {
            InitializeComponent();
            CELLAMAGASSAG = 25; CELLASZELESSEG = 90;
            regiTabla = new List<List<RichTextBox>>();
            ujTabla = new List<List<RichTextBox>>();
            betuk = new List<Label>();
            graf = new Graf();
            felajanlott = new List<Button> { pAutomataBtn };
            // The automaton gets the worker so its algorithms can report progress codes to this
            // form.
            automata = new Automata(backgroundWorker);
            automata.Feltolt(s);

            AutomataMegjelenitese();
            Location = new Point(50, loc.Y + 40);
        }

        #region automata megjelenítése

        //Az automata szövege, átmenettáblázata és gráfja
        private void AutomataMegjelenitese()
        {
            aktAut.Text = automata.getAutomata();
            // The table is rebuilt from scratch. Then the graph nodes are refilled, placed in a
            // circle on the panel, and Invalidate triggers a repaint through grafPanel_Paint.
            TablaFeltoltese(automata);
            graf.CsucsokFeltoltese(automata);
            graf.KorkorosElhelyezes(grafPanel);
            grafPanel.Invalidate();
        }

        //Az átmenettáblázat: állapotonként egy sor az átmenetfüggvény sorrendjében, betűnként egy oszlop
        private void TablaFeltoltese(Automata a)
        {
            // Both tables and the headers are removed from the panel first. Without this, every
            // rebuild would stack new boxes on top of the old ones.
            TablaLebontasa(regiTabla);
            TablaLebontasa(ujTabla);
            foreach (Label l in betuk)
                tablaPanel.Controls.Remove(l);
            betuk.Clear();

            // A copy of the alphabet, so later changes to the automaton do not shift the columns
            // of a table already drawn.
            abc = new List<char>(a.getABC());
            foreach (AutomataElem elem in a.getAtmenetek())
            {
                // One row per transition function element, named by getAlapAll and then filled
                // column by column.
                UjSor(regiTabla, 0, elem.getAlapAll());
                SorFeltoltese(regiTabla[regiTabla.Count - 1], elem);
            }
        }

        private void TablaLebontasa(List<List<RichTextBox>> tabla)
        {
            foreach (List<RichTextBox> sor in tabla)
                foreach (RichTextBox rtxb in sor)
                    tablaPanel.Controls.Remove(rtxb);
            tabla.Clear();
        }

        //Új, üres sor a táblázat végére; az első sor előtt a betűk fejléce
        private void UjSor(List<List<RichTextBox>> tabla, int x, string nev)
        {
            //görgetett panelen a helyek a görgetéssel eltolva
            Point g = tablaPanel.AutoScrollPosition;
            // The header sits at y = g.Y, so row k lands at (k + 1) * CELLAMAGASSAG. For example,
            // the third row (Count 2) is at g.Y + 75.
            if (tabla.Count == 0)
            {
                for (int j = 0; j < abc.Count; j++)
                {
                    Label betu = new Label();
                    betu.Text = abc[j].ToString();
                    betu.Size = new Size(CELLASZELESSEG, CELLAMAGASSAG);
                    betu.TextAlign = ContentAlignment.MiddleCenter;
                    betu.Font = new Font("Arial", 10);
                    betu.Location = new Point(g.X + x + (j + 1) * CELLASZELESSEG, g.Y);
                    tablaPanel.Controls.Add(betu);
                    betuk.Add(betu);
                }
            }

            List<RichTextBox> sorRTB = new List<RichTextBox>();
            int y = g.Y + (tabla.Count + 1) * CELLAMAGASSAG;
            // The loop makes abc.Count + 1 boxes, the name plus one per letter. With two letters
            // they sit at x offsets 0, 90 and 180.
            for (int j = 0; j <= abc.Count; j++)
            {
                RichTextBox rtxb = new RichTextBox();
                rtxb.Location = new Point(g.X + x + j * CELLASZELESSEG, y);
                rtxb.Size = new Size(CELLASZELESSEG, CELLAMAGASSAG);
                rtxb.ScrollBars = RichTextBoxScrollBars.None;
                // Both handlers mark every key as handled, so the cells only display text.
                rtxb.KeyDown += new KeyEventHandler(autRTxb_KeyDown);
                rtxb.KeyPress += new KeyPressEventHandler(autRTxb_KeyPress);
                tablaPanel.Controls.Add(rtxb);
                sorRTB.Add(rtxb);
            }
            sorRTB[0].Text = nev;
            tabla.Add(sorRTB);
        }

        private void SorFeltoltese(List<RichTextBox> sor, AutomataElem elem)
        {
            for (int j = 0; j < abc.Count; j++)
                sor[j + 1].Text = elem.getAtmenetek(abc[j].ToString());
        }

        private RichTextBox Cella(List<List<RichTextBox>> tabla, int sor, int oszlop)
        {
            // oszlop is a letter index; the + 1 skips the state name cell in position 0.
            return tabla[sor][oszlop + 1];
        }

        //Az új táblázat a régi mellett
        private int UjTablaX()
        {
            // The table width plus a 20 px gap. With two letters, 3 * 90 + 20 = 290.
            return (abc.Count + 1) * CELLASZELESSEG + 20;
        }

        private Color Szin(string kulcs)
        {
            // Only the key "uj" gives the green background; any other key, including null, gives
            // light blue.
            if (kulcs == "uj")
                return HATTERUJSZINE;
            return HATTERINFORMACIOSZINE;
        }

        private Color OsztalySzin(int p)
        {
            // Modulo 8, so any class number maps into the palette.
            return osztalySzinek[p % osztalySzinek.Count];
        }

        #endregion

        #region algorimus elinditasa

        /// <summary>
        /// The argument is the Action given to RunWorkerAsync. It runs on the worker thread, and an
        /// exception from it reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ((Action)e.Argument)();
        }

        /// <summary>
        /// Az Automata kódjai: 0, 1, 8 szövegek; 13 az automata szövege; 2, 3, 5 egy átmenet kiemelése;
        /// 6, 7, 9, 10, 14 a régi, 11, 12, 15, 16, 17 az új táblázat [sor, oszlop] szerint;
        /// 18, 19 az összefüggő állapotok és az ekvivalens osztályok doboza, 22, 23, 24 ezek kiemelése;
        /// 21 közbülső automata, 20 a minimalizálás vége.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0)
            {
                Kiemel.KiemelesMegszuntetese(infoRTxb);
                Kiemel.KiemelSzovegSzinnelInfoTxb(infoRTxb, ((string)e.UserState), SZOVEGVEGSZINE);
            }
            else if (e.ProgressPercentage == 1)
            {
                // The status bar shows the message on one line, with line breaks turned into
                // spaces.
                statusLbl.Text = ((string)e.UserState).Trim().Replace("\n", " ");
                Kiemel.KiemelesMegszuntetese(infoRTxb);
                Kiemel.KiemelSzovegAlapertelmezettSzinInfoTxb(infoRTxb, ((string)e.UserState) + "\n");
            }
            else if (e.ProgressPercentage == 2)
            {//kitöltött átmenet
                // l[0] is the line of the automaton text to highlight; l[1] and l[2] are the table
                // row and letter index.
                List<object> l = (List<object>)e.UserState;
                Kiemel.AktAutAdottSorKiemelese(aktAut, (string)l[0], HATTERINFORMACIOSZINE);
                Kiemel.TablazatHatterKiemelese(Cella(regiTabla, (int)l[1], (int)l[2]), HATTERINFORMACIOSZINE);
            }
            else if (e.ProgressPercentage == 3)
            {//az új állapot átmenete, illetve az állapotok között
                Kiemel.AktAutAdottSorKiemelese(aktAut, (string)e.UserState, HATTERUJSZINE);
            }
            else if (e.ProgressPercentage == 5)
            {//hiányzó átmenet kiegészítve: [átmenet, új állapot, színkulcs, sor, oszlop]
                List<object> l = (List<object>)e.UserState;
                Kiemel.AktAutHatterEgyEgeszEleme(aktAut, (string)l[0], (string)l[1], Szin((string)l[2]));
                RichTextBox cella = Cella(regiTabla, (int)l[3], (int)l[4]);
                cella.Text = ((string)l[1]).Trim();
                Kiemel.TablazatHatterKiemelese(cella, Szin((string)l[2]));
            }
            else if (e.ProgressPercentage == 6)
            {//a hibaállapot sora: az automata már tartalmazza
                List<int> l = (List<int>)e.UserState;
                // l[0] is used both as the element index and as the row index read after UjSor
                // appends. This only matches if l[0] equals regiTabla.Count before the call.
                AutomataElem elem = automata.getAtmenetek()[l[0]];
                UjSor(regiTabla, 0, elem.getAlapAll());
                SorFeltoltese(regiTabla[l[0]], elem);
                Kiemel.TablazatHatterKiemelese(regiTabla[l[0]][0], HATTERUJSZINE);
            }
            else if (e.ProgressPercentage == 7)
            {
                // Clears the highlight of one old cell and of the whole automaton text.
                Kiemel.TablazatHatterAlap(Cella(regiTabla, ((List<int>)e.UserState)[0], ((List<int>)e.UserState)[1]));
                Kiemel.AktGrmAlap(aktAut);
            }
            else if (e.ProgressPercentage == 8)
            {
                Kiemel.KiemelHatterInfoTxb(infoRTxb, ((List<string>)e.UserState)[0], Szin(((List<string>)e.UserState)[1]));
            }
            else if (e.ProgressPercentage == 9)
            {
                Kiemel.TablazatHatterKiemelese(Cella(regiTabla, ((List<int>)e.UserState)[0], ((List<int>)e.UserState)[1]), HATTERUJSZINE);
            }
            else if (e.ProgressPercentage == 10)
            {
                Kiemel.TablazatHatterAlap(regiTabla[(int)e.UserState][0]);
            }
            else if (e.ProgressPercentage == 11)
            {//az új sor cellája: a vizsgált (kiemelt) régi cellák uniója, a kezdőállapotnál a régi sor cellája
                // Example: if the highlighted cells of column 0 hold "{A}" and "{A},{B}", the new
                // cell becomes "{A},{B}". Green cells from code 9 are not counted. l[0] is used
                // only when no cell is highlighted.
                List<int> l = (List<int>)e.UserState;
                List<string> allapotok = new List<string>();
                foreach (List<RichTextBox> sor in regiTabla)
                    if (sor[l[1] + 1].BackColor == HATTERINFORMACIOSZINE)
                        AllapotokHozzaadasa(allapotok, sor[l[1] + 1].Text);
                if (allapotok.Count == 0)
                    AllapotokHozzaadasa(allapotok, Cella(regiTabla, l[0], l[1]).Text);
                Cella(ujTabla, ujTabla.Count - 1, l[1]).Text = String.Join(",", allapotok);
            }
            else if (e.ProgressPercentage == 12)
            {//új sor az új táblázatban; az elsőt (kezdőállapot) a régi táblázat sorából kapja
                List<int> l = (List<int>)e.UserState;
                // A new row is created only when l[1] is 0, so a state reported once per letter
                // still gets a single row. Rows after the first stay unnamed until code 17.
                if (l[1] == 0)
                    UjSor(ujTabla, UjTablaX(), ujTabla.Count == 0 ? regiTabla[l[0]][0].Text : "");
            }
            else if (e.ProgressPercentage == 13)
            {
                aktAut.Text = (string)e.UserState;
            }
            else if (e.ProgressPercentage == 14)
            {
                Kiemel.TablazatHatterKiemelese(Cella(regiTabla, ((List<int>)e.UserState)[0], ((List<int>)e.UserState)[1]), HATTERINFORMACIOSZINE);
            }
            else if (e.ProgressPercentage == 15)
            {
                Kiemel.TablazatHatterKiemelese(Cella(ujTabla, ((List<int>)e.UserState)[0], ((List<int>)e.UserState)[1]), HATTERUJSZINE);
            }
            else if (e.ProgressPercentage == 16)
            {
                Kiemel.TablazatHatterAlap(Cella(ujTabla, ((List<int>)e.UserState)[0], ((List<int>)e.UserState)[1]));
            }
            else if (e.ProgressPercentage == 17)
            {
                // Names the last row of the new table.
                ujTabla[ujTabla.Count - 1][0].Text = (string)e.UserState;
            }
            else if (e.ProgressPercentage == 18)
            {
                Kiemel.HHalmazosHozzaFuz(ekvBox, (string)e.UserState);
            }
            else if (e.ProgressPercentage == 19)
            {//a nem összefüggő állapotok elhagyva
                // The table and text are rebuilt from the automaton, which has already dropped the
                // non-connected states.
                ekvBox.Text = "";
                aktAut.Text = automata.getAutomata();
                TablaFeltoltese(automata);
            }
            else if (e.ProgressPercentage == 20)
            {
                AutomataMegjelenitese();
            }
            else if (e.ProgressPercentage == 21)
            {//az eredeti állapotok az osztályok számaira mutató átmenetekkel
                // The temporary automaton is only displayed. The field automata and the graph are
                // left as they are.
                Automata temp = new Automata();
                temp.Feltolt((string)e.UserState);
                aktAut.Text = temp.getAutomata();
                TablaFeltoltese(temp);
            }
            else if (e.ProgressPercentage == 22)
            {//[sor, oszlop, osztály, osztályok száma]
                List<int> l = (List<int>)e.UserState;
                // The cell is coloured by the class index l[2], so cells of the same class share a
                // colour.
                Kiemel.TablazatHatterKiemelese(Cella(regiTabla, l[0], l[1]), OsztalySzin(l[2]));
            }
            else if (e.ProgressPercentage == 23)
            {//[osztály sora, osztály, osztályok száma, ekvivalencia szint]
                List<int> l = (List<int>)e.UserState;
                // l[0] selects the class line in the box and l[3] the equivalence level, coloured
                // like the table cells of that class.
                Kiemel.HatterKiemel(ekvBox, l[0], l[3], OsztalySzin(l[1]));
            }
            else if (e.ProgressPercentage == 24)
            {
                // Resets every old cell and the highlights of the equivalence box.
                foreach (List<RichTextBox> sor in regiTabla)
                    foreach (RichTextBox rtxb in sor)
                        Kiemel.TablazatHatterAlap(rtxb);
                Kiemel.HHalmazosAlap(ekvBox);
            }
        }

        //Egy cella ({A},{B,C}) állapotai, ha még nincsenek a listában
        private void AllapotokHozzaadasa(List<string> allapotok, string cella)
        {
            // Each brace group is one state. "{A},{B,C}" yields "{A}" and "{B,C}", while text
            // without braces adds nothing.
            foreach (Match m in Regex.Matches(cella, @"\{[^}]*\}"))
                if (!allapotok.Contains(m.Value))
                    allapotok.Add(m.Value);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the algorithm ends, whether it finished normally or
            // threw.
            statusLbl.Text = "Az algoritmus indítására várok..";
            idozito.Enabled = false;
            keziLeptetesRadio.Checked = true;
            AutomataMegjelenitese();
            // The follow-up button is offered only when there was no error. Contains keeps a rerun
            // from adding it twice.
            if (e.Error == null && kovetkezo != null && !felajanlott.Contains(kovetkezo))
                felajanlott.Add(kovetkezo);
            foreach (Button gomb in felajanlott)
                gomb.Enabled = true;
            vezerloBox.Visible = false;
        }

        //A kovetkezo gomb algoritmusa ennek az eredményét kapja: a végén felajánlódik
        private void AlgoritmusInditasa(Action algoritmus, Button kovetkezo)
        {
            // Stored before the start so the completion handler knows which button to offer.
            this.kovetkezo = kovetkezo;
            // All three buttons are disabled, so no second RunWorkerAsync can start while the
            // worker is busy; that call would throw.
            pAutomataBtn.Enabled = false;
            detAutomataBtn.Enabled = false;
            minAutomataBtn.Enabled = false;
            vezerloBox.Visible = true;
            keziBox.Enabled = true;
            automataLeptetesRadio.Enabled = true;
            keziLeptetesRadio.Enabled = true;
            infoRTxb.Text = "";
            ekvBox.Text = "";
            // Graphic stepping is on for every new run; kilepesBtn_Click turns it off.
            automata.grafikusE = true;
            backgroundWorker.RunWorkerAsync(algoritmus);
            keziLeptetesRadio.Focus();
        }

        private void pAutomataBtn_Click(object sender, EventArgs e)
        {
            // pAutomata leads to determinization, determinization leads to minimization, and
            // minimization leads to nothing.
            AlgoritmusInditasa(automata.PAutomata, detAutomataBtn);
        }

        private void detAutomataBtn_Click(object sender, EventArgs e)
        {
            AlgoritmusInditasa(automata.DeterminisztikusAutomataKeszites, minAutomataBtn);
        }

        private void minAutomataBtn_Click(object sender, EventArgs e)
        {
            AlgoritmusInditasa(automata.MinimalisAutomata, null);
        }

        private void autRTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallowing the key makes the boxes display-only, while selection still works.
            e.Handled = true;
        }

        private void autRTxb_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region gráf
        private void grafPanel_Paint(object sender, PaintEventArgs e)
        {
            graf.Rajzol(e.Graphics);
        }

        private void grafPanel_MouseDown(object sender, MouseEventArgs e)
        {
            huzasKezdete = e.Location;
        }

        private void grafPanel_MouseUp(object sender, MouseEventArgs e)
        {
            // Athelyez reports whether a node was moved, and the panel is redrawn only in that
            // case.
            if (graf.Athelyez(huzasKezdete, e.Location))
                grafPanel.Invalidate();
        }

        private void grafPanel_MouseMove(object sender, MouseEventArgs e)
        {
            string tartalom = graf.MutasdMiVanBenne(e.Location);
            // An empty string means there is nothing under the cursor. Otherwise the label follows
            // the cursor at a 15 px offset.
            if (tartalom != "")
            {
                nagyito.Text = tartalom;
                nagyito.Location = new Point(e.X + 15, e.Y + 15);
                nagyito.Visible = true;
            }
            else
                nagyito.Visible = false;
        }

        private void grafPanel_MouseLeave(object sender, EventArgs e)
        {
            nagyito.Visible = false;
        }
        #endregion

        #region algoritmus léptetése
        private void idozito_Tick(object sender, EventArgs e)
        {
            // Each tick clears leptess, just like a manual step button, once every Interval
            // milliseconds.
            automata.leptess = false;
        }

        private void kesleltetesTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are let through.
            if (!char.IsDigit(e.KeyChar) &&
                    !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void kesleltetesTxb_TextChanged(object sender, EventArgs e)
        {
            // Any edit stops automatic stepping, so a new delay takes effect only after Indít is
            // pressed again.
            idozito.Enabled = false;
        }

        private void kesleltetesTxb_Validating(object sender, CancelEventArgs e)
        {
            // An empty entry or a value below 1 is reset to 1000; for example, "0" becomes "1000".
            if (!(((TextBox)sender).Text.Length != 0 && Convert.ToInt32(((TextBox)sender).Text) >= 1))
                ((TextBox)sender).Text = "1000";
            idozito.Interval = Convert.ToInt32(kesleltetesTxb.Text);
        }

        private void automataInditBtn_Click(object sender, EventArgs e)
        {
            // Automatic mode with single steps: the timer, not a button, clears leptess.
            automata.leptetesModja = LeptetesModja.Automata;
            automata.leptetVezerlo = LeptetesVezerlo.Egyesevel;
            automata.leptess = false;
            idozito.Interval = Convert.ToInt32(kesleltetesTxb.Text);
            idozito.Enabled = true;
        }

        private void egyetLeptetBtn_Click(object sender, EventArgs e)
        {
            // Manual single step; clearing leptess is the signal the form gives for the next step.
            automata.leptetesModja = LeptetesModja.Kezi;
            automata.leptetVezerlo = LeptetesVezerlo.Egyesevel;
            automata.leptess = false;
        }

        private void sortLeptetBtn_Click(object sender, EventArgs e)
        {
            automata.leptetesModja = LeptetesModja.Kezi;
            // Manual step that moves by row rather than by smallest step.
            automata.leptetVezerlo = LeptetesVezerlo.Soronkent;
            automata.leptess = false;
        }

        private void kilepesBtn_Click(object sender, EventArgs e)
        {
            // Jump to the end: graphic mode is switched off and every stepping control is
            // disabled, so no further input arrives during the run.
            automata.leptetesModja = LeptetesModja.Kilepo;
            automata.leptetVezerlo = LeptetesVezerlo.Soronkent;
            statusLbl.Text = "Algoritmus végére ugrás folyamatban..";
            keziBox.Enabled = false;
            automataBox.Enabled = false;
            keziLeptetesRadio.Enabled = false;
            automataLeptetesRadio.Enabled = false;
            automata.grafikusE = false;
            idozito.Enabled = false;
            automata.leptess = false;
        }

        private void automataLeptetesRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Only the radio that became checked acts, so each switch is handled once.
            if (automataLeptetesRadio.Checked)
            {
                automataBox.Enabled = true;
                keziBox.Enabled = false;
            }
        }

        private void keziLeptetesRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (keziLeptetesRadio.Checked)
            {
                automataBox.Enabled = false;
                keziBox.Enabled = true;
                // Switching to manual mode also stops the timer, so no automatic steps arrive
                // afterwards.
                idozito.Enabled = false;
            }
        }
        #endregion
    }
}
