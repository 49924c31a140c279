using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Szakdolgozat
{
    public partial class UjForm : Form
    {
        /// <summary>
        /// Grammar object that every grammar route refills through BeolvasasGrammatikaba; its
        /// getTipus result later decides which algorithm form opens, and its szabToString output is
        /// the text that form receives.
        /// </summary>
        Grammatika nyelv;
        /// <summary>
        /// Automaton filled by AutomataGeneralas through Feltolt; getAutomata supplies the summary
        /// text shown in the result boxes and MenteshezKonvertal the data handed to
        /// AutomataAlgoritmusai.
        /// </summary>
        Automata automata;

        /// <summary>
        /// Parallel lists of the wizard's generated rule rows: the label and the box at the same
        /// index belong to one nonterminal. Kivesz, UtanaLevokFeljebb, the tab's Leave handler and
        /// varazsloTovabbBtn_Click all rely on the two lists keeping the same length and order.
        /// </summary>
        List<Label> nyelvVarazsloLbl;
        List<TextBox> nyelvVarazsloTxb;
        /// <summary>
        /// False until the first Enter in the nonterminal box has generated the rule rows; while it
        /// is true, adding a letter to that box also adds the letter's row, and deleting a letter
        /// removes its row through Kivesz.
        /// </summary>
        bool lenyomtuk;

        /// <summary>
        /// One radio button and one check box per grid row, kept in the same order as allapots; the
        /// checked radio marks the start state and every checked box marks a final state.
        /// </summary>
        List<RadioButton> automataBeRadioBtn;
        List<CheckBox> automataKiCheckBox;
        /// <summary>
        /// Transition boxes of the grid: one inner list per state row and, inside it, one box per
        /// terminal in terminalisok order, so column n of a row always means terminalisok[n].
        /// </summary>
        List<List<TextBox>> atmenet;
        /// <summary>
        /// State letters entered in simplified mode, each stored once in uppercase;
        /// GeneraljAutomataDGWt turns each entry into one state row when egyszerusit is checked.
        /// </summary>
        List<string> allapotok;
        /// <summary>
        /// Nonterminal letters in uppercase, each once, in the order they were added; General
        /// builds the rule rows in this order, so it also fixes the order of the rules sent to
        /// nyelv.
        /// </summary>
        List<string> nyelviJelek;
        /// <summary>
        /// Terminal letters, lowercase and one character each, kept in step with the terminal box
        /// by the key handlers or refilled by Feldolgoz; their order fixes the grid's column order
        /// and the keys of each transition dictionary.
        /// </summary>
        List<string> terminalisok;
        /// <summary>
        /// State rows of the grid, rebuilt on each grid generation; an index into it also indexes
        /// automataBeRadioBtn, automataKiCheckBox and atmenet.
        /// </summary>
        List<Allapot> allapots;

        /// <summary>
        /// Layout cursor of the wizard's rule rows: i is the row inside the current column, 0 to 9,
        /// and j the column's x offset in steps of 150 pixels. GeneraljAutomataDGWt and
        /// AutomataGeneralas also use i as a plain counter, so the wizard resets both before laying
        /// out rows again.
        /// </summary>
        int i;
        int j;
        /// <summary>
        /// Next TabIndex to hand out: rule rows start at 3 and grid controls at 5. Kivesz rewinds
        /// it to the removed row's index before the rows below are renumbered.
        /// </summary>
        int tabInd;
        /// <summary>
        /// Filled through ref by EllenorzesBevitelhez and then used as the text to highlight when
        /// that check returns 1.
        /// </summary>
        string hibas;
        /// <summary>
        /// Screen position given at construction and passed on to every algorithm form this form
        /// opens.
        /// </summary>
        private Point loc;

        /// <summary>
        /// Sets the form's position, creates the shared lists through Inic and keeps loc for the
        /// algorithm forms opened later.
        /// </summary>
        public UjForm(Point loc)
        {
            InitializeComponent();
            this.Location = loc;
            Inic();
            this.loc = loc;
        }

        /// <summary>
        /// Creates every list the handlers share and clears lenyomtuk; i, j and tabInd keep their
        /// default zero until General, GeneraljAutomataDGWt or a tab's Leave handler sets them.
        /// </summary>
        private void Inic()
        {
            nyelv = new Grammatika();
            automata = new Automata();
            nyelvVarazsloLbl = new List<Label>();
            nyelvVarazsloTxb = new List<TextBox>();
            nyelviJelek = new List<string>();
            lenyomtuk = false;

            automataKiCheckBox = new List<CheckBox>();
            automataBeRadioBtn = new List<RadioButton>();
            atmenet = new List<List<TextBox>>();
            allapotok = new List<string>();
            terminalisok = new List<string>();
            allapots = new List<Allapot>();
        }

        #region Nyelvtan funkciói

        /// <summary>
        /// Writes the grammar summary into felulet: the output of grammatikaToString and pToString
        /// on separate lines, a blank line, then tipusToString. All three grammar routes display
        /// their result through it.
        /// </summary>
        private void FeltoltUjNyelvKiirasa(Grammatika nyelv, Control felulet)
        {
            StringBuilder bevitelUzenet = new StringBuilder();
            bevitelUzenet.AppendLine(nyelv.grammatikaToString());
            bevitelUzenet.AppendLine(nyelv.pToString());
            bevitelUzenet.AppendLine();
            bevitelUzenet.Append(nyelv.tipusToString());
            felulet.Text = bevitelUzenet.ToString();
        }

        private bool nyelvValidalas(RichTextBox megnyitNyelvTxb)
        {
            string hatterJel = @"[A-Z]";
            string definiaJel = @"([a-zA-Z]+|\$)";
            string space = @"\s*";

            Regex regexUjNyelv = new Regex(@"^((" + hatterJel + space + "->"
                    + space + definiaJel + space + @"(\|" + space + definiaJel + space + @")*[\@]*)+| @)$");

            string szabalyok = megnyitNyelvTxb.Text;
            szabalyok = szabalyok.Replace('\n', '@');
            szabalyok = szabalyok.Replace('\r', ' ');
            szabalyok += " @";
            // Replace runs until no pair is left because one pass can create a new pair: '@ @ @'
            // becomes '@ @' after the first pass and '@' after the second.
            while (szabalyok.IndexOf("@ @") != -1)
            {
                szabalyok = szabalyok.Replace("@ @", "@");
            }
            Match matchUjN = regexUjNyelv.Match(szabalyok);

            return matchUjN.Success;
        }

        /// <summary>
        /// Key filter shared by the free-text rule boxes. The listed accented letters and uppercase
        /// 'H' are swallowed; apart from them control keys, letters, digits, whitespace, '-', '$',
        /// '|' and the apostrophe pass, and every other character is swallowed.
        /// </summary>
        private void szabalyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 'ö' && e.KeyChar != 'ü' && e.KeyChar != 'ó' && e.KeyChar != 'ő' && e.KeyChar != 'ú' && e.KeyChar != 'é' && e.KeyChar != 'á'
                && e.KeyChar != 'ű' && e.KeyChar != 'í' &&
                e.KeyChar != 'H' && e.KeyChar != 'Ö' && e.KeyChar != 'Ü' && e.KeyChar != 'Ó' &&
                                e.KeyChar != 'Ő' && e.KeyChar != 'Ú' && e.KeyChar != 'É' && e.KeyChar != 'Á' &&
                                e.KeyChar != 'Ű' && e.KeyChar != 'Í')
            {
                if (char.IsControl(e.KeyChar) || char.IsLetter(e.KeyChar) || char.IsDigit(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)
                    || e.KeyChar == '-' || e.KeyChar == '$' || e.KeyChar == '|' || e.KeyChar == '\'')
                {

                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                e.Handled = true;
                return;
            }

            // A typed '-' is consumed and '-> ' is inserted at the caret instead, with the caret
            // moved past the three inserted characters, so an arrow takes one key press.
            if (e.KeyChar == '-')
            {
                RichTextBox temp = (RichTextBox)sender;
                e.Handled = true;
                int pozicio = temp.SelectionStart;
                temp.Text = temp.Text.Insert(pozicio, e.KeyChar + "> ");
                pozicio += 3;
                temp.SelectionStart = pozicio;
                temp.ScrollToCaret();
            }
        }

        /// <summary>
        /// Validating body for the free-text rule boxes, with the same normalization and pattern as
        /// nyelvValidalas. On a mismatch e.Cancel keeps focus in the box and lbl receives the
        /// format help; on a match lbl is emptied. The manual tab passes hibaUzenetLbl and the open
        /// tab megnyitNyelvHibaLbl.
        /// </summary>
        private void szabalyTextBox_Validating(object sender, CancelEventArgs e, Label lbl)
        {
            string hatterJel = @"[A-Z]";
            string definiaJel = @"([a-zA-Z]+|\$)";
            string space = @"\s*";

            Regex regexUjNyelv = new Regex(@"^((" + hatterJel + space + "->"
                    + space + definiaJel + space + @"(\|" + space + definiaJel + space + @")*[\@]*)+| @)$");

            string szabalyok = ((RichTextBox)sender).Text;
            szabalyok = szabalyok.Replace('\n', '@');
            szabalyok = szabalyok.Replace('\r', ' ');
            szabalyok += " @";
            while (szabalyok.IndexOf("@ @") != -1)
            {
                szabalyok = szabalyok.Replace("@ @", "@");
            }
            lbl.Text = "";
            Match matchUjN = regexUjNyelv.Match(szabalyok);
            if (!matchUjN.Success)
            {
                StringBuilder bevitelUzenet = new StringBuilder();
                bevitelUzenet.AppendLine("A szabályok megadása nem megfelelő!");
                bevitelUzenet.AppendLine("Helyes formátum:");
                bevitelUzenet.AppendLine(@"[A-Z] -> ([a-zA-Z]+ vagy $) ( | ([a-zA-Z]+ vagy $))+");
                bevitelUzenet.AppendLine(@"Példa: S -> bbB | A | $");
                e.Cancel = true;
                System.Threading.Thread.Sleep(50);
                lbl.Text = bevitelUzenet.ToString();
            }
            else
            {
                lbl.Text = "";
            }
        }

        /// <summary>
        /// True when the box holds any character; the wizard calls it on the nonterminal box before
        /// generating rows and again before building the rule text.
        /// </summary>
        private bool EllenorzesNyelviJelre(TextBox txb)
        {
            if (txb.Text.Length > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Delete handler for the comma-separated nonterminal box, whose text has the form 'A,B,C'.
        /// A letter is removed together with one neighbouring comma so the format survives,
        /// nyelviJelek drops the letter, and while lenyomtuk is set Kivesz also removes that
        /// letter's row. Every Delete is marked handled, so with a selection or with the caret at
        /// the end nothing is deleted.
        /// </summary>
        private void NyelvTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txb = (TextBox)sender;

            if (e.KeyCode == Keys.Delete)
            {
                if (txb.Text.Length > 0)
                {
                    if (txb.SelectionLength == 0 && txb.SelectionStart < txb.Text.Length)
                    {
                        string p = txb.Text.Substring(txb.SelectionStart, 1);
                        // Caret on a letter: at the start the letter and the comma after it go, so
                        // 'A,B,C' at 0 becomes 'B,C'; elsewhere the comma before it and the letter
                        // go, so 'A,B,C' at 2 becomes 'A,C'; a lone letter is removed alone.
                        if (p != ",")
                        {
                            if (lenyomtuk)
                            {
                                Kivesz(p);
                            }
                            nyelviJelek.Remove(p);
                            int temp = txb.SelectionStart;
                            if (txb.Text.Length > 1)
                            {
                                if (txb.SelectionStart == 0)
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart, 2);
                                }
                                else
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart - 1, 2);
                                }
                            }
                            else
                            {
                                txb.Text = txb.Text.Remove(txb.SelectionStart, 1);
                            }
                            // The caret returns to its old index, which now sits before the letter
                            // that followed the removed one.
                            txb.SelectionStart = temp;
                            txb.ScrollToCaret();
                        }
                        else
                        {
                            // Caret on a comma: the letter after the comma is the one removed,
                            // together with that comma, so 'A,B,C' at 1 becomes 'A,C'.
                            p = txb.Text.Substring(txb.SelectionStart + 1, 1);
                            if (lenyomtuk)
                            {
                                Kivesz(p);
                            }
                            nyelviJelek.Remove(p);
                            int temp = txb.SelectionStart;
                            txb.Text = txb.Text.Remove(txb.SelectionStart, 2);
                            txb.SelectionStart = temp;
                            txb.ScrollToCaret();
                        }
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Key handler of the nonterminal box: Backspace mirrors the Delete handler, Enter
        /// generates the rule rows once, and a letter is added as an uppercase nonterminal to the
        /// comma-separated list. hibaUzVarazsloLbl receives the error text when Enter finds the box
        /// empty.
        /// </summary>
        private void NyelvTextBox_KeyPress(object sender, KeyPressEventArgs e, Label hibaUzVarazsloLbl)
        {
            TextBox txb = (TextBox)sender;

            if (e.KeyChar == '\b')
            {
                if (txb.Text.Length > 0)
                {
                    if (txb.SelectionLength == 0 && txb.SelectionStart > 0)
                    {
                        string p = txb.Text.Substring(txb.SelectionStart - 1, 1);
                        // Letter before the caret: at the end of the text it goes with the comma
                        // before it, so 'A,B,C' with the caret at 5 becomes 'A,B'; elsewhere it
                        // goes with the comma after it, so 'A,B,C' with the caret at 3 becomes
                        // 'A,C'; a lone letter goes alone.
                        if (p != ",")
                        {
                            if (lenyomtuk)
                            {
                                Kivesz(p);
                            }
                            nyelviJelek.Remove(p);
                            int temp = txb.SelectionStart;
                            if (txb.Text.Length > 1)
                            {
                                if (txb.SelectionStart == txb.Text.Length)
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart - 2, 2);
                                }
                                else
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart - 1, 2);
                                }
                            }
                            else
                            {
                                txb.Text = txb.Text.Remove(txb.SelectionStart - 1, 1);
                            }
                            txb.SelectionStart = temp - 1;
                            txb.ScrollToCaret();
                        }
                        else
                        {
                            // Comma before the caret: the letter before that comma is removed with
                            // it, so 'A,B,C' with the caret at 2 becomes 'B,C' and the caret moves
                            // back two places.
                            p = txb.Text.Substring(txb.SelectionStart - 2, 1);
                            if (lenyomtuk)
                            {
                                Kivesz(p);
                            }
                            nyelviJelek.Remove(p);
                            int temp = txb.SelectionStart;
                            txb.Text = txb.Text.Remove(txb.SelectionStart - 2, 2);
                            txb.SelectionStart = temp - 2;
                            txb.ScrollToCaret();
                        }
                    }
                }
                e.Handled = true;
            }
            else if (e.KeyChar == '\r')
            {
                // Enter generates the rows only the first time; once lenyomtuk is set, further
                // Enter presses change nothing, and the rows then follow each letter added or
                // removed.
                if (!lenyomtuk)
                {
                    hibaUzVarazsloLbl.Text = "";
                    if (EllenorzesNyelviJelre(nyelviJelTxb))
                    {
                        General();
                        lenyomtuk = true;
                    }
                    else
                    {
                        StringBuilder bevitelUzenet = new StringBuilder();
                        bevitelUzenet.AppendLine("Nem adott meg nyelvtani jele(ke)t!");
                        e.Handled = true;
                        System.Threading.Thread.Sleep(50);
                        hibaUzVarazsloLbl.Text = bevitelUzenet.ToString();
                    }
                }
                
            }
            else
            {
                // The listed accented letters and 'h'/'H' are never accepted as nonterminals.
                if (e.KeyChar == 'ö' || e.KeyChar == 'ü' || e.KeyChar == 'ó' || e.KeyChar == 'ő' || e.KeyChar == 'ú' || e.KeyChar == 'é' || e.KeyChar == 'á'
                    || e.KeyChar == 'ű' || e.KeyChar == 'í' || e.KeyChar == 'h' || e.KeyChar == 'Ö' || e.KeyChar == 'Ü' || e.KeyChar == 'Ó' ||
                                    e.KeyChar == 'Ő' || e.KeyChar == 'Ú' || e.KeyChar == 'É' || e.KeyChar == 'Á' ||
                                    e.KeyChar == 'Ű' || e.KeyChar == 'Í' || e.KeyChar == 'H')
                {
                    e.Handled = true;
                    return;
                }

                if (char.IsLetter(e.KeyChar))
                {
                    // A letter already present is ignored. A new one is inserted at the caret with
                    // a comma on the side that keeps single separators: after a comma it becomes
                    // 'X,', after a letter ',X', at the start of non-empty text 'X,'. Example:
                    // 'A,B' with the caret at 3 and key c gives 'A,B,C'.
                    if (!nyelviJelek.Contains(char.ToUpper(e.KeyChar).ToString()))
                    {
                        nyelviJelek.Add(char.ToUpper(e.KeyChar).ToString());

                        int pozicio = txb.SelectionStart;

                        e.Handled = true;
                        if (pozicio > 0)
                        {
                            string elem = txb.Text.Substring(txb.SelectionStart - 1, 1);
                            if (elem == ",")
                            {
                                txb.Text = txb.Text.Insert(pozicio, char.ToUpper(e.KeyChar).ToString() + ",");
                            }
                            else
                            {
                                txb.Text = txb.Text.Insert(pozicio, "," + char.ToUpper(e.KeyChar).ToString());
                            }
                        }
                        else
                        {
                            if (txb.Text.Length > 0)
                            {
                                txb.Text = txb.Text.Insert(pozicio, char.ToUpper(e.KeyChar).ToString() + ",");
                            }
                            else
                            {
                                txb.Text = txb.Text.Insert(pozicio, char.ToUpper(e.KeyChar).ToString());
                            }
                        }

                        // The caret moves two places, past the inserted letter and comma.
                        txb.SelectionStart = pozicio + 2;
                        txb.ScrollToCaret();
                        // After generation a new nonterminal also gets its own rule row at the end
                        // of the layout.
                        if (lenyomtuk)
                        {
                            AddUj(char.ToUpper(e.KeyChar));
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
        }
        #endregion

        #region Nyelvtan Varazsloval eseményei

        /// <summary>
        /// Only the result box is hidden; the typed rules stay in the rule box.
        /// </summary>
        private void nyelvManualisTabPage_Leave(object sender, EventArgs e)
        {
            ujGrammatikaKiirasaBox.Visible = false;
        }

        /// <summary>
        /// Reads the free-text rules into nyelv and checks them. A check result of 1 shows the
        /// error and highlights hibas in the rule box through KijelolVarazslo; otherwise the
        /// summary is shown and focus moves to the algorithm button. No pattern check happens here,
        /// that is left to the box's Validating handler; empty text only gets a message.
        /// </summary>
        private void tovabbGomb_Click(object sender, EventArgs e)
        {
            if (szabalyBeolvasoTextBox.Text.Length > 0)
            {
                nyelv.BeolvasasGrammatikaba(szabalyBeolvasoTextBox.Text);
                if (nyelv.EllenorzesBevitelhez(ref hibas) == 1)
                {
                    StringBuilder bevitelUzenet = new StringBuilder();
                    bevitelUzenet.AppendLine("Olyan nyelvtani jelet adott meg, amihez nem tartozik levezetés!");
                    System.Threading.Thread.Sleep(50);
                    hibaUzenetLbl.Text = bevitelUzenet.ToString();
                    KijelolVarazslo(szabalyBeolvasoTextBox, hibas);
                }
                else
                {
                    // The earlier red marking is cleared, and the caret goes to the end.
                    CommonThings.Kiemel.DobozSzovegKiemelesTorlese(szabalyBeolvasoTextBox);
                    szabalyBeolvasoTextBox.Select(szabalyBeolvasoTextBox.TextLength, 0);
                    hibaUzenetLbl.Text = "";
                    FeltoltUjNyelvKiirasa(nyelv, grammatikaLbl);
                    ujGrammatikaKiirasaBox.Visible = true;
                    hibaUzenetLbl.Text = "";
                    nyelvManualAlgBtn.Focus();
                }
            }
            else
            {
                StringBuilder bevitelUzenet = new StringBuilder();
                bevitelUzenet.AppendLine("Nem adtál meg szabályt!");
                System.Threading.Thread.Sleep(50);
                hibaUzenetLbl.Text = bevitelUzenet.ToString();
            }
        }

        /// <summary>
        /// Finds the first occurrence of p, case-sensitively so that a nonterminal is not matched on
        /// a terminal of the same letter, and colours it red. Only the first match is coloured.
        /// </summary>
        private void KijelolVarazslo(object sender, string p)
        {
            CommonThings.Kiemel.Keres((RichTextBox)sender, p, RichTextBoxFinds.MatchCase);
            ((RichTextBox)sender).SelectionColor = Color.Red;
        }

        /// <summary>
        /// Forwards to the shared free-text key filter.
        /// </summary>
        private void szabalyBeolvasoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            szabalyTextBox_KeyPress(sender, e);
        }

        /// <summary>
        /// Forwards to the shared rule validation with this tab's error label.
        /// </summary>
        private void szabalyBeolvasoTextBox_Validating(object sender, CancelEventArgs e)
        {
            szabalyTextBox_Validating(sender, e, hibaUzenetLbl);
        }

        /// <summary>
        /// Resets the wizard when focus leaves its tab: generated rows leave the page and both
        /// lists, the layout cursors return to General's starting values (row 0, column 0, TabIndex
        /// 3), the three boxes are emptied, the result box, Next button and PLbl are hidden, and
        /// lenyomtuk is cleared so the next Enter generates fresh rows.
        /// </summary>
        private void nyelvVarazsloTabPage_Leave(object sender, EventArgs e)
        {
            nyelviJelek.Clear();
            // Both lists are indexed with the box count, which relies on the label list being the
            // same length.
            for (int i = 0; i < nyelvVarazsloTxb.Count; i++)
            {
                nyelvVarazsloTabPage.Controls.Remove(nyelvVarazsloLbl[i]);
                nyelvVarazsloTabPage.Controls.Remove(nyelvVarazsloTxb[i]);
            }
            nyelvVarazsloLbl.Clear();
            nyelvVarazsloTxb.Clear();
            i = 0;
            j = 0;
            tabInd = 3;
            // Emptying the nonterminal box also empties kezdoSzimbTxb through its TextChanged
            // handler; nyelviJelek has already been cleared above.
            nyelviJelTxb.Text = "";
            terminalisTxb.Text = "";
            kezdoSzimbTxb.Text = "";
            nyelvVarazsloUjGrammBox.Visible = false;
            varazsloTovabbBtn.Visible = false;
            PLbl.Visible = false;
            lenyomtuk = false;
        }

        private void nyelviJelTxb_KeyDown(object sender, KeyEventArgs e)
        {
            NyelvTextBox_KeyDown(sender, e);
        }

        private void nyelviJelTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            NyelvTextBox_KeyPress(sender, e, hibaUzVarazsloLbl);
        }

        /// <summary>
        /// The start symbol is always the first character of the nonterminal list: 'S,A' gives S,
        /// and inserting a letter at the front of the list changes it.
        /// </summary>
        private void nyelviJelTxb_TextChanged(object sender, EventArgs e)
        {
            if (nyelviJelTxb.Text.Length > 0)
            {
                kezdoSzimbTxb.Text = nyelviJelTxb.Text.Substring(0, 1);
            }
            else
            {
                kezdoSzimbTxb.Text = "";
            }
        }

        /// <summary>
        /// Validating handler of one generated rule box, whose text is only a right-hand side:
        /// alternatives of letters or '$' joined by '|', or nothing. After the '@' normalization,
        /// 'bbB | A | $' becomes 'bbB | A | $ @' and matches, and an empty box becomes ' @' and
        /// matches the whitespace-only alternative. A mismatch cancels validation, keeping focus in
        /// the row, and shows the format help in hibaUzVarazsloLbl.
        /// </summary>
        private void SzabalySzovegValidating(object sender, CancelEventArgs e)
        {
            string definiaJel = @"([a-zA-Z]+|\$)";
            string space = @"\s*";

            Regex regexUjNyelvBeolvas = new Regex(@"^(" + space + definiaJel + space + @"(\|" + space + definiaJel + space + @")*|" + space
                + @")[\@]*$");

            string szabalyok = ((TextBox)sender).Text;
            szabalyok = szabalyok.Replace('\n', '@');
            szabalyok = szabalyok.Replace('\r', ' ');
            szabalyok += " @";
            while (szabalyok.IndexOf("@ @") != -1)
            {
                szabalyok = szabalyok.Replace("@ @", "@");
            }
            hibaUzVarazsloLbl.Text = "";
            Match matchUjNBeolvasas = regexUjNyelvBeolvas.Match(szabalyok);
            if (!matchUjNBeolvasas.Success)
            {
                StringBuilder bevitelUzenet = new StringBuilder();
                bevitelUzenet.AppendLine("A szabályok megadása nem megfelelő!");
                bevitelUzenet.AppendLine("Helyes formátum:");
                bevitelUzenet.AppendLine(@"([a-zA-Z]+ vagy $) ( | ([a-zA-Z]+ vagy $)@)+");
                bevitelUzenet.AppendLine(@"Példa: bbB | A | $ vagy hagyja üresen a mezőt (ez esetben $ kerül oda)");
                e.Cancel = true;
                System.Threading.Thread.Sleep(50);
                hibaUzVarazsloLbl.Text = bevitelUzenet.ToString();
            }
            else
            {
                hibaUzVarazsloLbl.Text = "";
            }
        }

        /// <summary>
        /// Key filter of a generated rule box. The listed accented letters and 'H' are swallowed.
        /// Any other uppercase letter is typed normally but is first registered through UjSzab, so
        /// using a new nonterminal on a right-hand side creates its row. Control keys, letters,
        /// whitespace, '|' and '$' pass; digits and other symbols are swallowed.
        /// </summary>
        private void SzabalySzovegKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 'ö' && e.KeyChar != 'ü' && e.KeyChar != 'ó' && e.KeyChar != 'ő' && e.KeyChar != 'ú' && e.KeyChar != 'é' && e.KeyChar != 'á'
                && e.KeyChar != 'ű' && e.KeyChar != 'í' &&
                e.KeyChar != 'Ö' && e.KeyChar != 'Ü' && e.KeyChar != 'Ó' &&
                                e.KeyChar != 'Ő' && e.KeyChar != 'Ú' && e.KeyChar != 'É' && e.KeyChar != 'Á' &&
                                e.KeyChar != 'Ű' && e.KeyChar != 'Í' && e.KeyChar != 'H')
            {
                if (char.IsUpper(e.KeyChar))
                {
                    UjSzab(sender, e);
                }
                else if (char.IsControl(e.KeyChar) || char.IsLetter(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)
                || e.KeyChar == '|' || e.KeyChar == '$')
                {

                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                e.Handled = true;
                return;
            }
            // Every whitespace key press, space included, is replaced by ' | ', so one key
            // separates alternatives: 'aA' followed by a space gives 'aA | '.
            if (char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
                TextBox temp = (TextBox)sender;
                int pozicio = temp.SelectionStart;
                temp.Text = temp.Text.Insert(pozicio," | ");
                pozicio += 3;
                temp.SelectionStart = pozicio;
            }
        }

        /// <summary>
        /// Runs the terminal recomputation outside an event; the sender and arguments passed are
        /// not read.
        /// </summary>
        private void SzabalySzovegValtozottCheck()
        {
            SzabalySzovegValtozott(new object(), new EventArgs());
        }

        /// <summary>
        /// Rebuilds terminalisTxb from every rule box: each lowercase letter is taken once, in
        /// first-seen order going row by row, and the letters are joined by commas. Example: rows
        /// 'aB | b' and 'ca' give 'a,b,c'. Anything typed into terminalisTxb directly is
        /// overwritten on the next change of a rule box.
        /// </summary>
        private void SzabalySzovegValtozott(object sender, EventArgs e)
        {
            List<char> temp = new List<char>();
            foreach (TextBox sor in nyelvVarazsloTxb)
            {
                string szabalySzoveg = sor.Text;
                for (int i = 0; i < szabalySzoveg.Length; i++)
                {
                    char elem = szabalySzoveg[i];
                    if (elem == ',' || elem == ' ' || elem == '|' || elem == '$' || !char.IsLower(elem))
                    {
                        continue;
                    }
                    if (!temp.Contains(elem))
                    {
                        temp.Add(elem);
                    }
                }
            }
            terminalisTxb.Text = "";
            foreach (char character in temp)
            {
                terminalisTxb.Text += character + ",";
            }
            // The trailing comma is cut when any letter was found, so 'a,' becomes 'a'; an empty
            // result leaves the box empty.
            if (terminalisTxb.Text.Length > 1)
            {
                terminalisTxb.Text = terminalisTxb.Text.Substring(0, terminalisTxb.Text.Length -1);//utolso veszhely kivetele
            }
        }

        /// <summary>
        /// Adds an uppercase letter typed on a right-hand side as a new nonterminal: it is stored
        /// in nyelviJelek, gets a row through AddUj, and ',X' is appended to the nonterminal box,
        /// which leaves the start symbol unchanged. A letter already listed, such as the row's own
        /// nonterminal, changes nothing.
        /// </summary>
        private void UjSzab(object sender, KeyPressEventArgs e)
        {
            if (!nyelviJelek.Contains(e.KeyChar.ToString()))
            {
                nyelviJelek.Add(e.KeyChar.ToString());
                AddUj(e.KeyChar);
                nyelviJelTxb.Text += "," + e.KeyChar.ToString();
            }
        }

        /// <summary>
        /// Removes the row whose label reads "p -&gt; ". tabInd is set to the TabIndex of the removed
        /// row's box, so that the rows moved up reuse the freed indices.
        /// </summary>
        private void Kivesz(string p)
        {
            // The row is found by its label text, so the search depends on General and AddUj
            // writing each label as the letter followed by ' -> '.
            int sorIndex = 0;
            foreach (var item in nyelvVarazsloLbl)
            {
                if (item.Text == p + " -> ")
                {
                    tabInd = nyelvVarazsloTxb[sorIndex].TabIndex;
                    break;
                }
                sorIndex++;
            }
            // The label and the box are removed from the page and from both lists at the same
            // index, which keeps the two lists paired.
            nyelvVarazsloTabPage.Controls.Remove(nyelvVarazsloLbl[sorIndex]);
            nyelvVarazsloTabPage.Controls.Remove(nyelvVarazsloTxb[sorIndex]);
            nyelvVarazsloLbl.Remove(nyelvVarazsloLbl[sorIndex]);
            nyelvVarazsloTxb.Remove(nyelvVarazsloTxb[sorIndex]);

            // Rows below the removed one move up and are renumbered, and the terminal list is
            // recomputed because the removed row may have held the last use of some letter.
            UtanaLevokFeljebb(sorIndex);
            SzabalySzovegValtozottCheck();
        }

        /// <summary>
        /// Moves the rows from index db onward into their new slots after a removal. Slots follow
        /// General's grid: ten rows per column, columns 150 pixels apart, label at (40 + offset,
        /// 115 + 28 * row) and box at (80 + offset, 112 + 28 * row). Each moved box gets the next
        /// TabIndex from tabInd. At the end i and j point at the first free slot, so AddUj
        /// continues the layout.
        /// </summary>
        private void UtanaLevokFeljebb(int db)
        {
            int k = 0;
            int m = 0;
            // The starting slot is derived from db. Example: db 3 gives row 3 of column 0; db 12
            // gives row 2 of column 1 (offset 150); db 20 gives row 10 of column 1, which the loop
            // turns into row 0 of column 2 (offset 300), the slot the last branch would also give.
            if (db <= 9)
            {
                k = db;
                m = 0;
            }
            else if (db <= 20)
            {
                k = db - 10;
                m = 150;
            }
            else
            {
                k = db - 20;
                m = 300;
            }
            for (int i = db; i < nyelvVarazsloLbl.Count; i++)
            {
                if (k > 9)
                {
                    m += 150;
                    k = 0;
                }
                nyelvVarazsloTxb[i].TabIndex = tabInd;
                nyelvVarazsloLbl[i].Location = new Point(40 + m, 115 + 28 * k);
                nyelvVarazsloTxb[i].Location = new Point(80 + m, 112 + 28 * k);
                k++;
                tabInd++;
            }
            //gyakorlatilag az utánalevőt felhelyezni legalabb egyel feljebb
            i = k;
            // Example: with six rows and the last one removed (db 5) the loop does not run, so i
            // becomes 5 and j 0, and the next AddUj fills slot 5 again.
            j = m;
        }

        /// <summary>
        /// Creates one label 'X -&gt; ' and one box per entry of nyelviJelek, ten rows per column
        /// with columns 150 pixels apart, TabIndex counting up from 3. Each box gets the rule key
        /// filter, validation, the terminal recomputation on change and the focus colouring. Labels
        /// go onto the page first and boxes after. Example: twelve letters fill rows 0 to 9 of the
        /// first column and rows 0 and 1 of the second, leaving i at 2 and j at 150 for AddUj.
        /// </summary>
        private void General()
        {
            varazsloTovabbBtn.Visible = true;
            PLbl.Visible = true;
            i = 0;
            j = 0;
            tabInd = 3;
            foreach (String item in nyelviJelek)
            {
                if (i > 9)
                {
                    j += 150;
                    i = 0;
                }
                Label lbl = new Label();
                lbl.Text = item + " -> ";
                lbl.Size = new Size(40, 25);
                lbl.Location = new Point(40 + j, 115 + 28 * i);
                nyelvVarazsloLbl.Add(lbl);
                TextBox txb = new TextBox();
                txb.Size = new Size(90, 25);
                txb.Location = new Point(80 + j, 112 + 28 * i);
                txb.TabIndex = tabInd;
                txb.TextChanged += new System.EventHandler(SzabalySzovegValtozott);
                txb.KeyPress += new KeyPressEventHandler(SzabalySzovegKeyPress);
                txb.Validating += SzabalySzovegValidating;
                txb.Enter += new System.EventHandler(this.nyelviJelTxb_Enter);
                txb.Leave += new System.EventHandler(this.nyelviJelTxb_Leave);
                nyelvVarazsloTxb.Add(txb);
                i++;
                tabInd++;
            }

            // Only the first box takes focus, right after it is added to the page.
            int counter = 0;
            foreach (Label item in nyelvVarazsloLbl)
            {
                nyelvVarazsloTabPage.Controls.Add(item);
            }
            foreach (TextBox item in nyelvVarazsloTxb)
            {
                nyelvVarazsloTabPage.Controls.Add(item);
                if (counter == 0)
                {
                    item.Focus();
                }
                counter++;
            }
        }

        /// <summary>
        /// Appends one row at the cursor left by General, AddUj or UtanaLevokFeljebb, with the same
        /// size, handlers and TabIndex numbering as General, and puts it on the page at once. When
        /// the current column already holds ten rows the cursor moves to the next column first.
        /// </summary>
        private void AddUj(char p)
        {
            if (i > 9)
            {
                j += 150;
                i = 0;
            }
            Label lbl = new Label();
            lbl.Text = p + " -> ";
            lbl.Size = new Size(40, 25);
            lbl.Location = new Point(40 + j, 115 + 28 * i);
            nyelvVarazsloLbl.Add(lbl);
            TextBox txb = new TextBox();
            txb.Size = new Size(90, 25);
            txb.TextChanged += new System.EventHandler(SzabalySzovegValtozott);
            txb.KeyPress += new KeyPressEventHandler(SzabalySzovegKeyPress);
            txb.Validating += SzabalySzovegValidating;
            txb.Enter += new System.EventHandler(this.nyelviJelTxb_Enter);
            txb.Leave += new System.EventHandler(this.nyelviJelTxb_Leave);
            txb.TabIndex = tabInd;
            tabInd++;
            txb.Location = new Point(80 + j, 112 + 28 * i);
            nyelvVarazsloTxb.Add(txb);
            i++;
            nyelvVarazsloTabPage.Controls.Add(lbl);
            nyelvVarazsloTabPage.Controls.Add(txb);
        }

        /// <summary>
        /// Builds the rule text from the rows: each row gives its label text, then its box text or
        /// '$' when the box is empty, then ' \n '. Example: S with 'aA' and A empty give 'S -&gt;
        /// aA \n A -&gt; $ \n '. The text goes to nyelv; a check result of 1 colours the boxes
        /// containing hibas, otherwise the summary is shown and focus moves to the algorithm
        /// button.
        /// </summary>
        private void varazsloTovabbBtn_Click(object sender, EventArgs e)
        {
            if (EllenorzesNyelviJelre(nyelviJelTxb) == true)
            {
                StringBuilder szabalyok = new StringBuilder();
                int o = 0;
                foreach (Label item in nyelvVarazsloLbl)
                {
                    if (nyelvVarazsloTxb[o].Text == "")
                    {
                        szabalyok.Append(item.Text + "$ \n ");
                    }
                    else
                    {
                        szabalyok.Append(item.Text + nyelvVarazsloTxb[o].Text + " \n ");
                    }
                    o++;
                }
                nyelv.BeolvasasGrammatikaba(szabalyok.ToString());
                if (nyelv.EllenorzesBevitelhez(ref hibas) == 1)
                {
                    StringBuilder bevitelUzenet = new StringBuilder();
                    bevitelUzenet.AppendLine("Olyan nyelvtani jelet adott meg, " +
                        "amihez nem tartozik levezetés!");
                    System.Threading.Thread.Sleep(50);
                    hibaUzVarazsloLbl.Text = bevitelUzenet.ToString();
                    Kijelol(hibas);
                }
                else
                {
                    // SzabalySzovegKeyPress swallows typed digits, so with typed rows this call
                    // paints every box white, clearing the marks of an earlier failed check.
                    Kijelol("1");
                    hibaUzVarazsloLbl.Text = "";
                    FeltoltUjNyelvKiirasa(nyelv, nyelvVarazsloGrammatikaLbl);
                    nyelvVarazsloUjGrammBox.Visible = true;
                    nyelvVarazsloAlgBtn.Focus();
                }
            }
            else
            {
                StringBuilder bevitelUzenet = new StringBuilder();
                bevitelUzenet.AppendLine("Nem adott meg nyelvtani jele(ke)t!");
                System.Threading.Thread.Sleep(50);
                hibaUzVarazsloLbl.Text = bevitelUzenet.ToString();
            }
        }

        /// <summary>
        /// Paints each rule box LightSalmon when its text contains hibas anywhere and white
        /// otherwise. The focus colouring replaces these colours when a box is entered or left.
        /// </summary>
        private void Kijelol(string hibas)
        {
            foreach (var item in nyelvVarazsloTxb)
            {
                if (item.Text.Contains(hibas))
                {
                    item.BackColor = Color.LightSalmon;
                }
                else
                {
                    item.BackColor = Color.White;
                }
            }
        }
        #endregion

        #region Automata eseményei

        /// <summary>
        /// Empties a grid panel and forgets its controls and the typed states and terminals.
        /// allapots is left as it is; GeneraljAutomataDGWt clears it on the next build.
        /// </summary>
        private void Letisztit(Panel panel)
        {
            panel.Controls.Clear();
            automataBeRadioBtn.Clear();
            automataKiCheckBox.Clear();
            atmenet.Clear();

            allapotok.Clear();
            terminalisok.Clear();
        }

        /// <summary>
        /// True only when both boxes hold text; Uj passes the terminal box first, which does not
        /// change the result.
        /// </summary>
        private bool EllenorzesAutomataVarazslonal(TextBox txbN,TextBox txbT)
        {
            if (txbN.Text.Length > 0)
            {
                if(txbT.Text.Length > 0)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Builds the transition grid in panel. States come from parsing the set list in All, or in
        /// simplified mode one state per entry of allapotok. Each state row has a start radio at x
        /// 10, a final check box at x 30 and a grey read-only box with the state's Kiir text at x
        /// 50, rows 21 pixels apart. Terminal names head the columns at x 129 + 79 * column, with
        /// one white transition box under each. terminalisok must already be filled, since it fixes
        /// the columns.
        /// </summary>
        private void GeneraljAutomataDGWt(Panel panel, TextBox All, CheckBox egysz)
        {
            panel.Controls.Clear();
            automataBeRadioBtn.Clear();
            automataKiCheckBox.Clear();
            atmenet.Clear();

            allapots.Clear();

            // In simplified mode the state box text is not parsed; allapotok, filled by the key
            // handlers, is the only source.
            if (!egysz.Checked)
            {
                AllapotokMeghatarozasa(All, allapots);
            }
            else
            {
                foreach (string item in allapotok)
                {
                    allapots.Add(new Allapot(item));
                }
            }

            //kezdőállapot
            PictureBox balNy = new PictureBox();
            balNy.Location = new Point(30, 10);
            balNy.Size = new Size(15, 15);
            balNy.Image = Properties.Resources.balny;
            panel.Controls.Add(balNy);

            //végállapot
            PictureBox jobbNy = new PictureBox();
            jobbNy.Location = new Point(10, 10);
            jobbNy.Size = new Size(15, 15);
            jobbNy.Image = Properties.Resources.jobbny;
            panel.Controls.Add(jobbNy);

            // TabIndex runs from 5: radio then check box for each state, then the transition boxes
            // row by row. Example: two states and three terminals give the radios and check boxes
            // 5 to 8 and the transition boxes 9 to 14.
            i = 0;
            tabInd = 5;
            foreach (Allapot item in allapots)
            {
                RadioButton radio = new RadioButton();
                // The first radio starts checked, so a start state is set before any click; radios
                // in one panel act as one group, so checking another clears it.
                if (i == 0)
                    radio.Checked = true;
                radio.Size = new Size(20, 20);
                radio.Margin = new Padding(0);
                radio.TabIndex = tabInd;
                tabInd++;
                radio.Location = new Point(10, 25 + i * 21);
                radio.Enter += new System.EventHandler(this.ujAllapotok_Enter);
                radio.Leave += new System.EventHandler(this.ujAllapotok_Leave);
                CheckBox check = new CheckBox();
                check.Margin = new Padding(0);
                check.Size = new Size(20, 20);
                check.TabIndex = tabInd;
                tabInd++;
                check.Location = new Point(30, 25 + i * 21);
                check.Enter += new System.EventHandler(this.ujAllapotok_Enter);
                check.Leave += new System.EventHandler(this.ujAllapotok_Leave);

                automataBeRadioBtn.Add(radio);
                automataKiCheckBox.Add(check);

                TextBox txb = new TextBox();
                txb.Text = item.Kiir();
                txb.ReadOnly = true;
                txb.Size = new Size(80, 25);
                txb.Location = new Point(50,23 + i * 21);
                txb.BackColor = Color.LightGray;
                txb.BorderStyle = BorderStyle.FixedSingle;
                txb.TabStop = false;
                txb.TextAlign = HorizontalAlignment.Center;
                panel.Controls.Add(radio);
                panel.Controls.Add(check);
                panel.Controls.Add(txb);
                i++;
            }

            
            i = 0;
            foreach (string item in terminalisok)
            {
                TextBox txb = new TextBox();
                txb.Text = item;
                txb.Size = new Size(80, 20);
                txb.BackColor = Color.LightGray;
                txb.BorderStyle = BorderStyle.FixedSingle;
                txb.TabStop = false;
                txb.ReadOnly = true;
                txb.Location = new Point(129 + i * 79, 2);
                txb.TextAlign = HorizontalAlignment.Center;
                panel.Controls.Add(txb);
                i++;
            }

            // Each inner list collects one state row's boxes in terminal order before it is added
            // to atmenet, so atmenet[h][k] is state h under terminalisok[k].
            for (int h = 0; h < allapots.Count; h++)
            {
                List<TextBox> temp = new List<TextBox>();
                for (int k = 0; k < terminalisok.Count; k++)
                {
                    TextBox txb = new TextBox();
                    txb.Size = new Size(80, 20);
                    txb.BackColor = Color.White;
                    txb.BorderStyle = BorderStyle.FixedSingle;
                    txb.Location = new Point(129 + k * 79, 23 + h * 21);
                    txb.TextAlign = HorizontalAlignment.Center;
                    txb.TabIndex = tabInd;
                    tabInd++;
                    //event
                    txb.KeyPress += new KeyPressEventHandler(this.ujAllapotok_KeyPress);
                    txb.Validating += this.ujAllapotok_Validating;
                    txb.KeyDown += new KeyEventHandler(this.ujAllapotok_KeyDown);
                    txb.Enter += new System.EventHandler(this.ujAllapotok_Enter);
                    txb.Leave += new System.EventHandler(this.ujAllapotok_Leave);
                    temp.Add(txb);
                    panel.Controls.Add(txb);
                }
                atmenet.Add(temp);
            }
        }

        /// <summary>
        /// Parses a list of sets such as '{S,A},{B}' into states appended to atall, skipping a
        /// state that Osszehasonlit reports equal to one already there. Each pass takes the text
        /// between the first character and the first '}', splits it at commas, then cuts that set.
        /// Example: '{S,A},{B}' yields one state from S and A and another from B. Empty text or
        /// '{}' adds nothing, and atall is never cleared here.
        /// </summary>
        private void AllapotokMeghatarozasa(TextBox All, List<Allapot> atall)
        {
            StringBuilder atallt = new StringBuilder(All.Text);
            while (atallt.Length > 2)
            {
                int eredmeny = atallt.ToString().IndexOf('}');
                string r = atallt.ToString().Substring(1, eredmeny - 1);
                // tav is the length of the current set with its braces. When it equals the
                // remaining length the set is the last one and only it is cut; otherwise one more
                // character, the separating comma, goes too. Example: in '{S,A},{B}' the first set
                // has tav 5 against length 9, so six characters are cut and '{B}' remains.
                int tav = r.Length + 2;
                List<string> lista = new List<string>();
                while (r.Length != 0)
                {
                    int index = r.IndexOf(',');
                    if (index != -1)
                    {
                        lista.Add(r.Substring(0, index));
                        r = r.Remove(0, index + 1);
                    }
                    else
                    {
                        // Only the last element of a set is checked against the earlier ones;
                        // elements followed by a comma are added as they come.
                        if (!lista.Contains(r))
                        {
                            lista.Add(r);
                        }
                        break;
                    }
                }
                Allapot ujAllapot = new Allapot(lista);
                bool benne = false;
                foreach (Allapot item in atall)
                {
                    if (item.Osszehasonlit(ujAllapot))
                    {
                        benne = true;
                        break;
                    }
                }
                if (!benne)
                {
                    atall.Add(ujAllapot);
                }
                if (tav == atallt.Length)
                {
                    atallt.Remove(0, eredmeny + 1);
                }
                else
                {
                    atallt.Remove(0, eredmeny + 2);
                }
            }
        }

        /// <summary>
        /// Reads the grid back into automata. The checked radio gives the start state and every
        /// checked box a final state; with no final state it returns false and builds nothing.
        /// Otherwise each state row becomes an AutomataElem whose dictionary maps every terminal to
        /// the states in that column's box, and the states, start, finals, terminal characters and
        /// rows go to Feltolt.
        /// </summary>
        private bool AutomataGeneralas()
        {
            Allapot e = new Allapot();
            List<Allapot> K = new List<Allapot>();

            // allapots, the radios, the check boxes and atmenet share one index, so counter i
            // walks all four together.
            i = 0;
            foreach (Allapot item in allapots)
            {
                if (automataBeRadioBtn[i].Checked)
                {
                    e = item;
                }
                if (automataKiCheckBox[i].CheckState == CheckState.Checked)
                {
                    K.Add(new Allapot(item.getAllapot()));
                }
                i++;
            }

            if (K.Count > 0)
            {
                List<AutomataElem> d = new List<AutomataElem>();
                int m = 0;
                foreach (List<TextBox> sor in atmenet)
                {
                    Allapot allapot = new Allapot(allapots[m].getAllapot());
                    Dictionary<string, List<Allapot>> g = new Dictionary<string, List<Allapot>>();
                    int n = 0;
                    foreach (TextBox atot in sor)
                    {
                        List<Allapot> f = new List<Allapot>();
                        // In simplified mode every non-comma character of the box is one state, so
                        // 'A,B' gives A and B; otherwise the box is parsed as sets. An empty box
                        // gives an empty list in both modes.
                        if (egyszerusit.Checked)
                        {
                            string temp = atot.Text;
                            for (int i = 0; i < temp.Length; i++)
                            {
                                char tempC = temp[i];
                                if (tempC != ',')
                                {
                                    f.Add(new Allapot(tempC.ToString()));
                                }
                            }
                        }
                        else
                        {
                            AllapotokMeghatarozasa(atot, f);
                        }
                        // Box n of the row is stored under terminalisok[n], the terminal heading
                        // its column.
                        g.Add(terminalisok[n], f);
                        n++;
                    }
                    AutomataElem atmenetSor = new AutomataElem(allapot, g);
                    d.Add(atmenetSor);
                    m++;
                }
                List<char> bemenoAbc = new List<char>();
                foreach (var item in terminalisok)
                {
                    // Each terminal entry is one letter, so the conversion to char takes exactly
                    // that letter.
                    bemenoAbc.Add(Convert.ToChar(item));
                }
                automata.Feltolt(allapots, e, K, bemenoAbc, d);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Key filter of a transition box. The listed accented letters are swallowed in both modes.
        /// In set mode control keys, letters, digits, commas, apostrophes and braces pass and
        /// letters are uppercased in place, so typing '{s,a}' gives '{S,A}'. In simplified mode the
        /// box holds single state letters separated by commas: Backspace removes a letter with one
        /// neighbouring comma, and a letter is inserted once, uppercase, with its comma.
        /// </summary>
        private void ujAllapotok_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 'ö' && e.KeyChar != 'ü' && e.KeyChar != 'ó' && e.KeyChar != 'ő' && e.KeyChar != 'ú' && e.KeyChar != 'é' && e.KeyChar != 'á'
                && e.KeyChar != 'ű' && e.KeyChar != 'í' &&
                e.KeyChar != 'Ö' && e.KeyChar != 'Ü' && e.KeyChar != 'Ó' &&
                                e.KeyChar != 'Ő' && e.KeyChar != 'Ú' && e.KeyChar != 'É' && e.KeyChar != 'Á' &&
                                e.KeyChar != 'Ű' && e.KeyChar != 'Í')
            {
                if (!egyszerusit.Checked)
                {
                    if (char.IsControl(e.KeyChar) || char.IsLetter(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == ','
                        || e.KeyChar == '\'' || e.KeyChar == '{' || e.KeyChar == '}')
                    {
                        e.KeyChar = char.ToUpper(e.KeyChar);
                    }
                    else
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
            else
            {
                e.Handled = true;
                return;
            }

            if (egyszerusit.Checked)
            {
                TextBox temp = (TextBox)sender;

                if (e.KeyChar == '\b')
                {

                    if (temp.Text.Length > 0)
                    {
                        if (temp.SelectionLength == 0 && temp.SelectionStart > 0)
                        {
                            string t = temp.Text.Substring(temp.SelectionStart - 1, 1);
                            if (t != ",")
                            {
                                int h = temp.SelectionStart;
                                if (temp.Text.Length > 1)
                                {
                                    if (temp.SelectionStart == temp.Text.Length)
                                    {
                                        temp.Text = temp.Text.Remove(temp.SelectionStart - 2, 2);
                                    }
                                    else
                                    {
                                        temp.Text = temp.Text.Remove(temp.SelectionStart - 1, 2);
                                    }
                                }
                                else
                                {
                                    temp.Text = temp.Text.Remove(temp.SelectionStart - 1, 1);
                                }
                                temp.SelectionStart = h - 1;
                                temp.ScrollToCaret();
                            }
                            else
                            {
                                t = temp.Text.Substring(temp.SelectionStart - 2, 1);
                                int h = temp.SelectionStart;
                                temp.Text = temp.Text.Remove(temp.SelectionStart - 2, 2);
                                temp.SelectionStart = h - 2;
                                temp.ScrollToCaret();
                            }
                        }
                    }
                    e.Handled = true;
                }
                else
                {
                    if (char.IsLetter(e.KeyChar))
                    {
                        // A letter already in the box is ignored; the text holds only letters and
                        // commas, so a character search is enough.
                        if (!temp.Text.Contains(char.ToUpper(e.KeyChar)))
                        {
                            int pozicio = temp.SelectionStart;

                            if (pozicio > 0)
                            {
                                string elem = temp.Text.Substring(temp.SelectionStart - 1, 1);
                                if (elem == ",")
                                {
                                    temp.Text = temp.Text.Insert(pozicio, char.ToUpper(e.KeyChar).ToString() + ",");
                                }
                                else
                                {
                                    temp.Text = temp.Text.Insert(pozicio, "," + char.ToUpper(e.KeyChar).ToString());
                                }
                            }
                            else
                            {
                                if (temp.Text.Length > 0)
                                {
                                    temp.Text = temp.Text.Insert(pozicio, char.ToUpper(e.KeyChar).ToString() + ",");
                                }
                                else
                                {
                                    temp.Text = temp.Text.Insert(pozicio, char.ToUpper(e.KeyChar).ToString());
                                }
                            }

                            e.Handled = true;
                            temp.SelectionStart = pozicio + 2;
                            temp.ScrollToCaret();
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Delete in a simplified-mode transition box: the letter at the caret, or the one after a
        /// comma, goes with one neighbouring comma, as in NyelvTextBox_KeyDown but without touching
        /// any list. In set mode Delete is left to the box.
        /// </summary>
        private void ujAllapotok_KeyDown(object sender, KeyEventArgs e)
        {
            if (egyszerusit.Checked && e.KeyCode == Keys.Delete)
            {
                TextBox txb = (TextBox)sender;
                if (txb.Text.Length > 0)
                {
                    if (txb.SelectionLength == 0 && txb.SelectionStart < txb.Text.Length)
                    {
                        string c = txb.Text.Substring(txb.SelectionStart, 1);
                        if (c != ",")
                        {
                            int d = txb.SelectionStart;
                            if (txb.Text.Length > 1)
                            {
                                if (txb.SelectionStart == 0)
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart, 2);
                                }
                                else
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart - 1, 2);
                                }
                            }
                            else
                            {
                                txb.Text = txb.Text.Remove(txb.SelectionStart, 1);
                            }
                            txb.SelectionStart = d;
                            txb.ScrollToCaret();
                        }
                        else
                        {
                            c = txb.Text.Substring(txb.SelectionStart + 1, 1);
                            int d = txb.SelectionStart;
                            txb.Text = txb.Text.Remove(txb.SelectionStart, 2);
                            txb.SelectionStart = d;
                            txb.ScrollToCaret();
                        }
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks a transition box in set mode only. The text must be empty or sets like '{S,A}'
        /// joined by commas without spaces; each element is an uppercase letter followed by either
        /// one apostrophe or any number of digits, so S', S1 and S12 pass but S'1 does not. A
        /// failure cancels validation, keeping focus in the box, and the help goes to the label of
        /// whichever tab is selected.
        /// </summary>
        private void ujAllapotok_Validating(object sender, CancelEventArgs e)
        {
            if (!egyszerusit.Checked)
            {
                string betu = @"[A-Z]('|[0-9]*)";
                string tomb = betu + @"(," + betu + @")*";
                string halmaz = @"{" + tomb + @"}";
                Regex regex = new Regex(@"^(|" + halmaz + @"(," + halmaz + @")*)$");
                string szoveg = ((TextBox)sender).Text;
                Match match = regex.Match(szoveg);
                // Both error labels are cleared first, so a corrected box removes a message from
                // either tab.
                autVarhibaUzLbl.Text = "";
                megnyitAutHibaLbl.Text = "";
                if (!match.Success)
                {
                    StringBuilder bevitelUzenet = new StringBuilder();
                    bevitelUzenet.AppendLine("Az állapotok megadása nem megfelelő!");
                    bevitelUzenet.AppendLine("Helyes formátum:");
                    bevitelUzenet.AppendLine(@"{elemek}(, {elemek})*");
                    bevitelUzenet.AppendLine(@"Elemek pl.: A, S', S1");
                    bevitelUzenet.AppendLine(@"Példa: {A}, {S,A}, {S'}, {S1, X1}");
                    System.Threading.Thread.Sleep(50);
                    if (nyelvTabControl.SelectedTab == automataVarazsloTabPage)
                    {
                        autVarhibaUzLbl.Text = bevitelUzenet.ToString();
                    }
                    else
                    {
                        megnyitAutHibaLbl.Text = bevitelUzenet.ToString();
                    }
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Shows the state error in the given label: a short missing-states text in simplified
        /// mode, the set format help otherwise. The label's minimum size is raised to 420 by 340
        /// here, and the callers' success branches set it back to zero.
        /// </summary>
        private void AutomataHibaUzenet(Label automataVarazsloHibaUzenetLbl,CheckBox egysz)
        {
            StringBuilder bevitelUzenet = new StringBuilder();
            if (egysz.Checked)
            {
                bevitelUzenet.AppendLine("Nem adtál meg állapotokat!");
            }
            else
            {
                bevitelUzenet.AppendLine("Az állapotok megadása nem megfelelő!");
                bevitelUzenet.AppendLine("Helyes formátum:");
                bevitelUzenet.AppendLine(@"{elemek}(, {elemek})*");
                bevitelUzenet.AppendLine(@"elem pl.: A, S', S1");
                bevitelUzenet.AppendLine(@"Példa: {A}, {S,A}, {S'}, {S1, X1}");
            }
            System.Threading.Thread.Sleep(50);
            automataVarazsloHibaUzenetLbl.Text = bevitelUzenet.ToString();
            automataVarazsloHibaUzenetLbl.MinimumSize = new Size(420, 340);
        }

        /// <summary>
        /// True when the text is one or more comma-joined sets such as '{A},{S,A}'; unlike the
        /// transition-box check it refuses empty text.
        /// </summary>
        private bool EllenorzesHelyesEAllapotok(TextBox automataVarazsloAllTxb)
        {
            string betu = @"[A-Z]('|[0-9]*)";
            string tomb = betu + @"(," + betu + @")*";
            string halmaz = @"{" + tomb + @"}";
            Regex regex = new Regex(@"^" + halmaz + @"(," + halmaz + @")*$");
            string szoveg = automataVarazsloAllTxb.Text;
            Match match = regex.Match(szoveg);
            return match.Success;
        }

        /// <summary>
        /// Shared by the wizard and the open tab, whose controls arrive through parameters that
        /// shadow the same-named fields. Both boxes must hold text, and in set mode the state box
        /// must also match the set pattern. On success the grid is built and the panel and Next
        /// button shown; otherwise it returns false and the caller shows the message. The label
        /// cleared in set mode is the field automataVarazsloHibaUzenetLbl, whichever tab calls.
        /// </summary>
        private bool Uj(Panel AutomataVarazsloPanel, TextBox automataVarazsloAllTxb, TextBox automataVarazsloTermTbx
            , Button automataVarazsloTovabbBtn, CheckBox egysz)
        {
            if (EllenorzesAutomataVarazslonal(automataVarazsloTermTbx, automataVarazsloAllTxb))
            {
                if (egysz.Checked)
                {
                    GeneraljAutomataDGWt(AutomataVarazsloPanel, automataVarazsloAllTxb,egysz);
                    AutomataVarazsloPanel.Visible = true;
                    automataVarazsloTovabbBtn.Visible = true;
                    return true;
                }
                else
                {
                    automataVarazsloHibaUzenetLbl.Text = "";
                    if (EllenorzesHelyesEAllapotok(automataVarazsloAllTxb))
                    {
                        GeneraljAutomataDGWt(AutomataVarazsloPanel, automataVarazsloAllTxb, egysz);
                        AutomataVarazsloPanel.Visible = true;
                        automataVarazsloTovabbBtn.Visible = true;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Clears the wizard when focus leaves its tab: grid, typed lists and boxes are emptied,
        /// Next and the result box hidden, and egyszerusit, which Enter disables, is enabled again
        /// so the mode can be chosen anew.
        /// </summary>
        private void automataVarazsloTabPage_Leave(object sender, EventArgs e)
        {
            Letisztit(AutomataVarazsloPanel);
            automataVarazsloTovabbBtn.Visible = false;
            automataVarazsloBox.Visible = false;
            automataVarazsloTermTbx.Text = "";
            automataVarazsloAllTxb.Text = "";
            autVarhibaUzLbl.Text = "";
            egyszerusit.Enabled = true;
        }

        /// <summary>
        /// Key handler of the wizard's state box. In simplified mode Backspace removes a state
        /// letter with one comma and from allapotok. Enter in either mode tries to build the grid
        /// through Uj. Other keys pass a character filter, and in simplified mode a letter is added
        /// like a nonterminal. Each simplified-mode change disables Next and the algorithm button
        /// until Enter rebuilds the grid.
        /// </summary>
        private void automataVarazsloAllTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\b' && egyszerusit.Checked)
            {
                TextBox temp = (TextBox)sender;
                if (temp.Text.Length > 0)
                {
                    if (temp.SelectionLength == 0 && temp.SelectionStart > 0)
                    {
                        string d = temp.Text.Substring(temp.SelectionStart - 1, 1);
                        if (d != ",")
                        {
                            // allapotok holds uppercase entries, so the removed character is
                            // uppercased before the lookup.
                            allapotok.Remove(d.ToUpper());
                            int pos = temp.SelectionStart;
                            if (temp.Text.Length > 1)
                            {
                                if (temp.SelectionStart == temp.Text.Length)
                                {
                                    temp.Text = temp.Text.Remove(temp.SelectionStart - 2, 2);
                                }
                                else
                                {
                                    temp.Text = temp.Text.Remove(temp.SelectionStart - 1, 2);
                                }
                            }
                            else
                            {
                                temp.Text = temp.Text.Remove(temp.SelectionStart - 1, 1);
                            }
                            temp.SelectionStart = pos - 1;
                            temp.ScrollToCaret();
                        }
                        else
                        {
                            d = temp.Text.Substring(temp.SelectionStart - 2, 1);
                            allapotok.Remove(d.ToUpper());
                            int pos = temp.SelectionStart;
                            temp.Text = temp.Text.Remove(temp.SelectionStart - 2, 2);
                            temp.SelectionStart = pos - 2;
                            temp.ScrollToCaret();
                        }
                    }
                }
                Tilt(false);
                e.Handled = true;
            }
            else if (e.KeyChar == '\r')
            {
                // egyszerusit is disabled after Enter whether or not the grid was built, and stays
                // so until the tab is left; the buttons are enabled only on success.
                if (Uj(AutomataVarazsloPanel, automataVarazsloAllTxb, automataVarazsloTermTbx, automataVarazsloTovabbBtn,egyszerusit))
                {
                    automataVarazsloHibaUzenetLbl.Text = "";
                    automataVarazsloHibaUzenetLbl.MinimumSize = new Size(0, 0);
                    egyszerusit.Enabled = false;
                    Tilt(true);
                }
                else
                {
                    AutomataHibaUzenet(automataVarazsloHibaUzenetLbl,egyszerusit);
                    egyszerusit.Enabled = false;
                    Tilt(false);
                }
            }

            // Character filter after the special keys: the listed accented letters and 'h'/'H' are
            // swallowed. Enter and Backspace also reach this point, as control characters, after
            // their handling above.
            if (e.KeyChar != 'ö' && e.KeyChar != 'ü' && e.KeyChar != 'ó' && e.KeyChar != 'ő' && e.KeyChar != 'ú' && e.KeyChar != 'é' && e.KeyChar != 'á'
                && e.KeyChar != 'ű' && e.KeyChar != 'í' &&
                e.KeyChar != 'h' && e.KeyChar != 'Ö' && e.KeyChar != 'Ü' && e.KeyChar != 'Ó' &&
                                e.KeyChar != 'Ő' && e.KeyChar != 'Ú' && e.KeyChar != 'É' && e.KeyChar != 'Á' &&
                                e.KeyChar != 'Ű' && e.KeyChar != 'Í' && e.KeyChar != 'H')
            {
                // In set mode only letters, digits, control keys, braces, apostrophes and commas
                // pass, and the box inserts them itself.
                if (!egyszerusit.Checked)
                {
                    if (!char.IsLetter(e.KeyChar) && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '{'
                    && e.KeyChar != '}' && e.KeyChar != '\'' && e.KeyChar != ',')
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
            else
            {
                e.Handled = true;
                return;
            }

            // In simplified mode the key itself is always consumed; only a new letter changes the
            // text.
            if (egyszerusit.Checked)
            {
                if (char.IsLetter(e.KeyChar))
                {
                    // In simplified mode each state letter is kept once, uppercase, in allapotok; the box
                    // shows it in lowercase, so removal looks it up uppercased.
                    if (!allapotok.Contains(char.ToUpper(e.KeyChar).ToString()))
                    {
                        allapotok.Add(char.ToUpper(e.KeyChar).ToString());
                        TextBox temp = (TextBox)sender;
                        int pozicio = temp.SelectionStart;

                        if (pozicio > 0)
                        {
                            string elem = temp.Text.Substring(temp.SelectionStart - 1, 1);
                            if (elem == ",")
                            {
                                temp.Text = temp.Text.Insert(pozicio, char.ToLower(e.KeyChar).ToString() + ",");
                            }
                            else
                            {
                                temp.Text = temp.Text.Insert(pozicio, "," + char.ToLower(e.KeyChar).ToString());
                            }
                        }
                        else
                        {
                            if (temp.Text.Length > 0)
                            {
                                temp.Text = temp.Text.Insert(pozicio, char.ToLower(e.KeyChar).ToString() + ",");
                            }
                            else
                            {
                                temp.Text = temp.Text.Insert(pozicio, char.ToLower(e.KeyChar).ToString());
                            }
                        }

                        e.Handled = true;
                        temp.SelectionStart = pozicio + 2;
                        temp.ScrollToCaret();
                        // Adding a state changes the grid's rows, so the buttons stay disabled
                        // until Enter rebuilds the grid.
                        Tilt(false);
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Delete in simplified mode, mirroring Backspace: the letter at the caret, or after a
        /// comma, goes with one comma and leaves allapotok, and the buttons are disabled. In set
        /// mode Delete is left to the box.
        /// </summary>
        private void automataVarazsloAllTxb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && egyszerusit.Checked)
            {
                TextBox txb = (TextBox)sender;
                if (txb.Text.Length > 0)
                {
                    if (txb.SelectionLength == 0 && txb.SelectionStart < txb.Text.Length)
                    {
                        string m = txb.Text.Substring(txb.SelectionStart, 1);
                        if (m != ",")
                        {
                            allapotok.Remove(m.ToUpper());
                            int n = txb.SelectionStart;
                            if (txb.Text.Length > 1)
                            {
                                if (txb.SelectionStart == 0)
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart, 2);
                                }
                                else
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart - 1, 2);
                                }
                            }
                            else
                            {
                                txb.Text = txb.Text.Remove(txb.SelectionStart, 1);
                            }
                            txb.SelectionStart = n;
                            txb.ScrollToCaret();
                        }
                        else
                        {
                            m = txb.Text.Substring(txb.SelectionStart + 1, 1);
                            allapotok.Remove(m.ToUpper());
                            int n = txb.SelectionStart;
                            txb.Text = txb.Text.Remove(txb.SelectionStart, 2);
                            txb.SelectionStart = n;
                            txb.ScrollToCaret();
                        }
                    }
                }
                Tilt(false);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Key handler of the wizard's terminal box, used in both modes. Enter builds the grid like
        /// the state box, except that a failure leaves the buttons as they were. Backspace and new
        /// letters keep terminalisok in step with the comma-separated text. Each such edit disables
        /// Next and the algorithm button, because AutomataGeneralas reads terminalisok[n] for box n
        /// of every row and the columns must match the current list.
        /// </summary>
        private void automataVarazsloTermTbx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (Uj(AutomataVarazsloPanel, automataVarazsloAllTxb, automataVarazsloTermTbx, automataVarazsloTovabbBtn,egyszerusit))
                {
                    automataVarazsloHibaUzenetLbl.MinimumSize = new Size(0, 0);
                    automataVarazsloHibaUzenetLbl.Text = "";
                    egyszerusit.Enabled = false;
                    Tilt(true);
                }
                else
                {
                    AutomataHibaUzenet(automataVarazsloHibaUzenetLbl,egyszerusit);
                    egyszerusit.Enabled = false;
                }
            }
            else if (e.KeyChar == '\b')
            {
                TextBox temp = (TextBox)sender;
                if (temp.Text.Length > 0)
                {
                    if (temp.SelectionLength == 0 && temp.SelectionStart > 0)
                    {
                        string d = temp.Text.Substring(temp.SelectionStart - 1, 1);
                        if (d != ",")
                        {
                            // The box is lowercase and terminalisok holds lowercase entries, so
                            // the character removes its entry directly.
                            terminalisok.Remove(d);
                            int pos = temp.SelectionStart;
                            if (temp.Text.Length > 1)
                            {
                                if (temp.SelectionStart == temp.Text.Length)
                                {
                                    temp.Text = temp.Text.Remove(temp.SelectionStart - 2, 2);
                                }
                                else
                                {
                                    temp.Text = temp.Text.Remove(temp.SelectionStart - 1, 2);
                                }
                            }
                            else
                            {
                                temp.Text = temp.Text.Remove(temp.SelectionStart - 1, 1);
                            }
                            temp.SelectionStart = pos - 1;
                            temp.ScrollToCaret();
                        }
                        else
                        {
                            d = temp.Text.Substring(temp.SelectionStart - 2, 1);
                            terminalisok.Remove(d);
                            int pos = temp.SelectionStart;
                            temp.Text = temp.Text.Remove(temp.SelectionStart - 2, 2);
                            temp.SelectionStart = pos - 2;
                            temp.ScrollToCaret();
                        }
                    }
                }
                e.Handled = true;
                Tilt(false);
            }
            else
            {
                if (e.KeyChar != 'ö' && e.KeyChar != 'ü' && e.KeyChar != 'ó' && e.KeyChar != 'ő' && e.KeyChar != 'ú' && e.KeyChar != 'é' && e.KeyChar != 'á'
                && e.KeyChar != 'ű' && e.KeyChar != 'í' && e.KeyChar != 'Ö' && e.KeyChar != 'Ü' && e.KeyChar != 'Ó' &&
                                e.KeyChar != 'Ő' && e.KeyChar != 'Ú' && e.KeyChar != 'É' && e.KeyChar != 'Á' &&
                                e.KeyChar != 'Ű' && e.KeyChar != 'Í')
                {
                    if (char.IsLetter(e.KeyChar))
                    {

                    }
                    else
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    e.Handled = true;
                    return;
                }
                // A new terminal is stored lowercase once and inserted with a comma on the side
                // that keeps single separators; a repeated letter is swallowed. Example: 'a,b'
                // with the caret at the end and key c gives 'a,b,c'.
                if (char.IsLetter(e.KeyChar))
                {
                    if (!terminalisok.Contains(char.ToLower(e.KeyChar).ToString()))
                    {
                        terminalisok.Add(char.ToLower(e.KeyChar).ToString());
                        TextBox temp = (TextBox)sender;
                        int pozicio = temp.SelectionStart;

                        if (pozicio > 0)
                        {
                            string elem = temp.Text.Substring(temp.SelectionStart - 1, 1);
                            if (elem == ",")
                            {
                                temp.Text = temp.Text.Insert(pozicio, char.ToLower(e.KeyChar).ToString() + ",");
                            }
                            else
                            {
                                temp.Text = temp.Text.Insert(pozicio, "," + char.ToLower(e.KeyChar).ToString());
                            }
                        }
                        else
                        {
                            if (temp.Text.Length > 0)
                            {
                                temp.Text = temp.Text.Insert(pozicio, char.ToLower(e.KeyChar).ToString() + ",");
                            }
                            else
                            {
                                temp.Text = temp.Text.Insert(pozicio, char.ToLower(e.KeyChar).ToString());
                            }
                        }

                        e.Handled = true;
                        temp.SelectionStart = pozicio + 2;
                        temp.ScrollToCaret();
                        Tilt(false);
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Enables or disables Next and the algorithm button of the wizard, and Next of the opened
        /// automaton. They are always switched together.
        /// </summary>
        private void Tilt(bool p)
        {
            automataVarazsloTovabbBtn.Enabled = p;
            automataVarazsloAlgBtn.Enabled = p;
            megnyitAutTovabbBtn.Enabled = p;
        }

        /// <summary>
        /// Delete in the wizard's terminal box, in both modes: the terminal at the caret, or after
        /// a comma, is removed with one comma and from terminalisok, and the buttons are disabled.
        /// </summary>
        private void automataVarazsloTermTbx_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txb = (TextBox)sender;
            if (e.KeyCode == Keys.Delete)
            {
                if (txb.Text.Length > 0)
                {
                    if (txb.SelectionLength == 0 && txb.SelectionStart < txb.Text.Length)
                    {
                        string l = txb.Text.Substring(txb.SelectionStart, 1);
                        if (l != ",")
                        {
                            terminalisok.Remove(l);
                            int p = txb.SelectionStart;
                            if (txb.Text.Length > 1)
                            {
                                if (txb.SelectionStart == 0)
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart, 2);
                                }
                                else
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart - 1, 2);
                                }
                            }
                            else
                            {
                                txb.Text = txb.Text.Remove(txb.SelectionStart, 1);
                            }
                            txb.SelectionStart = p;
                            txb.ScrollToCaret();
                        }
                        else
                        {
                            l = txb.Text.Substring(txb.SelectionStart + 1, 1);
                            terminalisok.Remove(l);
                            int p = txb.SelectionStart;
                            txb.Text = txb.Text.Remove(txb.SelectionStart, 2);
                            txb.SelectionStart = p;
                            txb.ScrollToCaret();
                        }
                    }
                }
                e.Handled = true;
                Tilt(false);
            }
        }

        /// <summary>
        /// Turns the grid into the automaton. On success the summary from getAutomata is shown and
        /// the algorithm button enabled and focused; without a final state the button is disabled
        /// and a message shown.
        /// </summary>
        private void automataVarazsloTovabbBtn_Click(object sender, EventArgs e)
        {
            if (AutomataGeneralas())
            {
                automataVarazsloBox.Visible = true;
                automataVarazsloKiirLbl.Text = automata.getAutomata();
                automataVarazsloAlgBtn.Enabled = true;
                automataVarazsloAlgBtn.Focus();
                autVarhibaUzLbl.Text = "";
            }
            else
            {
                automataVarazsloAlgBtn.Enabled = false;
                System.Threading.Thread.Sleep(100);
                autVarhibaUzLbl.Text = "Nem adtál meg végállapotot!";
            }
        }

        /// <summary>
        /// The transition-box handlers and AutomataGeneralas read egyszerusit, and this tab always
        /// uses set notation, so the box is unchecked on entry; Tilt(true) enables buttons another
        /// tab may have left disabled.
        /// </summary>
        private void MegnyitasTabPage_Enter(object sender, EventArgs e)
        {
            egyszerusit.Checked = false;
            Tilt(true);
        }

        /// <summary>
        /// Lets the user pick a grammar file, starting in the Feladatok folder beside the program,
        /// and shows its text for editing. ReadToEnd consumes the whole stream in one pass. A read
        /// error is written to the console and the box is shown with whatever was read, possibly
        /// nothing. The text is checked only when Next is pressed.
        /// </summary>
        private void megnyitNyelvBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog grammFileBe = new OpenFileDialog();
            grammFileBe.InitialDirectory = Application.StartupPath + "\\Feladatok";
            grammFileBe.Filter = "Grammatika fájlok (*.grm)|*.grm|All files (*.*)|*.*";
            grammFileBe.RestoreDirectory = true;
            if (grammFileBe.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                StringBuilder grammBe = new StringBuilder();
                try
                {
                    using (StreamReader sr = new StreamReader(grammFileBe.FileName))
                    {
                        while (!sr.EndOfStream)
                        {
                            grammBe.AppendLine(sr.ReadToEnd());
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("\n\a\a\a** File beolvasási hiba! **\n-> {0}", ex.Message);
                }
                // The grammar box replaces the automaton box and any earlier result.
                megnyitNyelvBox.Visible = true;
                megnyitNyelvTxb.Text = grammBe.ToString();
                megnyitAutBtn.TabStop = false;
                megnyitBox.Visible = false;
                autGBox.Visible = false;
                megnyitNyelvTovabbBtn.Focus();
            }
        }

        /// <summary>
        /// Unlike the manual tab, the text is matched against the rule pattern with nyelvValidalas
        /// before it reaches nyelv. When the check passes, the result box caption is set to the
        /// grammar caption, which megnyitAlgBtn_Click compares to choose the grammar path.
        /// </summary>
        private void megnyitNyelvTovabbBtn_Click(object sender, EventArgs e)
        {
            if (megnyitNyelvTxb.Text.Length > 0)
            {
                if (nyelvValidalas(megnyitNyelvTxb))
                {
                    megnyitNyelvHibaLbl.Text = "";
                    nyelv.BeolvasasGrammatikaba(megnyitNyelvTxb.Text);
                    if (nyelv.EllenorzesBevitelhez(ref hibas) == 1)
                    {
                        StringBuilder bevitelUzenet = new StringBuilder();
                        bevitelUzenet.AppendLine("Olyan nyelvtani jelet adott meg,\ramihez nem tartozik levezetés!");
                        System.Threading.Thread.Sleep(50);
                        megnyitNyelvHibaLbl.Text = bevitelUzenet.ToString();
                        KijelolVarazslo(megnyitNyelvTxb, hibas);
                    }
                    else
                    {
                        CommonThings.Kiemel.DobozSzovegKiemelesTorlese(megnyitNyelvTxb);
                        megnyitNyelvTxb.Select(megnyitNyelvTxb.TextLength, 0);
                        FeltoltUjNyelvKiirasa(nyelv, megnyitUjVmiLbl);
                        megnyitBox.Text = "Az új grammatika";
                        megnyitBox.Visible = true;
                        megnyitNyelvHibaLbl.Text = "";
                        megnyitAlgBtn.Focus();
                    }
                }
                else
                {
                    StringBuilder bevitelUzenet = new StringBuilder();
                    bevitelUzenet.AppendLine("A szabályok megadása nem megfelelő!");
                    bevitelUzenet.AppendLine("Helyes formátum:");
                    bevitelUzenet.AppendLine(@"[A-Z] -> ([a-zA-Z]+ vagy $) ( | ([a-zA-Z]+ vagy $))+");
                    bevitelUzenet.AppendLine(@"Példa: S -> bbB | A | $");
                    System.Threading.Thread.Sleep(50);
                    megnyitNyelvHibaLbl.Text = bevitelUzenet.ToString();
                }
            }
            else
            {
                StringBuilder bevitelUzenet = new StringBuilder();
                bevitelUzenet.AppendLine("Nem adtál meg szabályt!");
                System.Threading.Thread.Sleep(50);
                megnyitNyelvHibaLbl.Text = bevitelUzenet.ToString();
            }
        }

        /// <summary>
        /// Forwards to the shared free-text key filter.
        /// </summary>
        private void megnyitNyelvTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            szabalyTextBox_KeyPress(sender, e);
        }

        /// <summary>
        /// Forwards to the shared rule validation with the open tab's error label.
        /// </summary>
        private void megnyitNyelvTxb_Validating(object sender, CancelEventArgs e)
        {
            szabalyTextBox_Validating(sender, e, megnyitNyelvHibaLbl);
        }

        /// <summary>
        /// Clears the open tab's grid, boxes, automaton error label, result box and rule text when
        /// focus leaves it.
        /// </summary>
        private void MegnyitasTabPage_Leave(object sender, EventArgs e)
        {
            Letisztit(megnyitAutPanel);
            autGBox.Visible = false;
            megnyitTermTxb.Text = "";
            megnyitAllTxb.Text = "";
            megnyitAutHibaLbl.Text = "";
            megnyitBox.Visible = false;
            megnyitNyelvTxb.Text = "";
        }

        /// <summary>
        /// Key handler of the open tab's state box. Enter calls Uj with a new unchecked CheckBox,
        /// so set notation is required here whatever egyszerusit says; a failure hides the grid and
        /// Next and shows the help in megnyitHibaUzLbl. Other accepted keys, Backspace included,
        /// disable the buttons until Enter rebuilds the grid; the listed accented letters, 'h'/'H'
        /// and other symbols are swallowed.
        /// </summary>
        private void megnyitAllTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                CheckBox checkEgys = new CheckBox();
                checkEgys.Checked = false;
                if (Uj(megnyitAutPanel, megnyitAllTxb, megnyitTermTxb, megnyitAutTovabbBtn, checkEgys))
                {
                    megnyitHibaUzLbl.Text = "";
                    megnyitHibaUzLbl.MinimumSize = new Size(0, 0);
                    Tilt(true);
                }
                else
                {
                    megnyitAutPanel.Visible = false;
                    megnyitAutTovabbBtn.Visible = false;
                    AutomataHibaUzenet(megnyitHibaUzLbl,checkEgys);
                    Tilt(false);
                }
            }
            else if (e.KeyChar != 'ö' && e.KeyChar != 'ü' && e.KeyChar != 'ó' && e.KeyChar != 'ő' && e.KeyChar != 'ú' && e.KeyChar != 'é' && e.KeyChar != 'á'
                && e.KeyChar != 'ű' && e.KeyChar != 'í' &&
                e.KeyChar != 'h' && e.KeyChar != 'Ö' && e.KeyChar != 'Ü' && e.KeyChar != 'Ó' &&
                                e.KeyChar != 'Ő' && e.KeyChar != 'Ú' && e.KeyChar != 'É' && e.KeyChar != 'Á' &&
                                e.KeyChar != 'Ű' && e.KeyChar != 'Í' && e.KeyChar != 'H')
            {
                if (char.IsLetter(e.KeyChar) || char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '{'
                        || e.KeyChar == '}' || e.KeyChar == '\'' || e.KeyChar == ',')
                {
                    Tilt(false);
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Key handler of the open tab's terminal box: like the wizard's, but Enter uses a new
        /// unchecked CheckBox, and a failure hides the grid and Next and disables the buttons.
        /// </summary>
        private void megnyitTermTxb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                CheckBox checkEgys = new CheckBox();
                checkEgys.Checked = false;
                if (Uj(megnyitAutPanel, megnyitAllTxb, megnyitTermTxb, megnyitAutTovabbBtn, checkEgys))
                {
                    megnyitHibaUzLbl.Text = "";
                    megnyitHibaUzLbl.MinimumSize = new Size(0, 0);
                    Tilt(true);
                }
                else
                {
                    megnyitAutPanel.Visible = false;
                    megnyitAutTovabbBtn.Visible = false;
                    AutomataHibaUzenet(megnyitHibaUzLbl,checkEgys);
                    Tilt(false);
                }
            }
            else if (e.KeyChar == '\b')
            {
                TextBox temp = (TextBox)sender;
                if (temp.Text.Length > 0)
                {
                    if (temp.SelectionLength == 0 && temp.SelectionStart > 0)
                    {
                        string d = temp.Text.Substring(temp.SelectionStart - 1, 1);
                        if (d != ",")
                        {
                            terminalisok.Remove(d);
                            int pos = temp.SelectionStart;
                            if (temp.Text.Length > 1)
                            {
                                if (temp.SelectionStart == temp.Text.Length)
                                {
                                    temp.Text = temp.Text.Remove(temp.SelectionStart - 2, 2);
                                }
                                else
                                {
                                    temp.Text = temp.Text.Remove(temp.SelectionStart - 1, 2);
                                }
                            }
                            else
                            {
                                temp.Text = temp.Text.Remove(temp.SelectionStart - 1, 1);
                            }
                            temp.SelectionStart = pos - 1;
                            temp.ScrollToCaret();
                        }
                        else
                        {
                            d = temp.Text.Substring(temp.SelectionStart - 2, 1);
                            terminalisok.Remove(d);
                            int pos = temp.SelectionStart;
                            temp.Text = temp.Text.Remove(temp.SelectionStart - 2, 2);
                            temp.SelectionStart = pos - 2;
                            temp.ScrollToCaret();
                        }
                    }
                }
                e.Handled = true;
                Tilt(false);
            }
            else
            {
                if (e.KeyChar != 'ö' && e.KeyChar != 'ü' && e.KeyChar != 'ó' && e.KeyChar != 'ő' && e.KeyChar != 'ú' && e.KeyChar != 'é' && e.KeyChar != 'á'
                && e.KeyChar != 'ű' && e.KeyChar != 'í' && e.KeyChar != 'Ö' && e.KeyChar != 'Ü' && e.KeyChar != 'Ó' &&
                                e.KeyChar != 'Ő' && e.KeyChar != 'Ú' && e.KeyChar != 'É' && e.KeyChar != 'Á' &&
                                e.KeyChar != 'Ű' && e.KeyChar != 'Í')
                {
                    if (char.IsLetter(e.KeyChar))
                    {

                    }
                    else
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    e.Handled = true;
                    return;
                }
                if (char.IsLetter(e.KeyChar))
                {
                    if (!terminalisok.Contains(char.ToLower(e.KeyChar).ToString()))
                    {
                        terminalisok.Add(char.ToLower(e.KeyChar).ToString());
                        TextBox temp = (TextBox)sender;
                        int pozicio = temp.SelectionStart;

                        if (pozicio > 0)
                        {
                            string elem = temp.Text.Substring(temp.SelectionStart - 1, 1);
                            if (elem == ",")
                            {
                                temp.Text = temp.Text.Insert(pozicio, char.ToLower(e.KeyChar).ToString() + ",");
                            }
                            else
                            {
                                temp.Text = temp.Text.Insert(pozicio, "," + char.ToLower(e.KeyChar).ToString());
                            }
                        }
                        else
                        {
                            if (temp.Text.Length > 0)
                            {
                                temp.Text = temp.Text.Insert(pozicio, char.ToLower(e.KeyChar).ToString() + ",");
                            }
                            else
                            {
                                temp.Text = temp.Text.Insert(pozicio, char.ToLower(e.KeyChar).ToString());
                            }
                        }

                        e.Handled = true;
                        temp.SelectionStart = pozicio + 2;
                        temp.ScrollToCaret();
                        Tilt(false);
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Delete in the open tab's terminal box, with the same comma and terminalisok handling as
        /// the wizard's terminal box.
        /// </summary>
        private void megnyitTermTxb_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txb = (TextBox)sender;
            if (e.KeyCode == Keys.Delete)
            {
                if (txb.Text.Length > 0)
                {
                    if (txb.SelectionLength == 0 && txb.SelectionStart < txb.Text.Length)
                    {
                        string x = txb.Text.Substring(txb.SelectionStart, 1);
                        if (x != ",")
                        {
                            terminalisok.Remove(x);
                            int y = txb.SelectionStart;
                            if (txb.Text.Length > 1)
                            {
                                if (txb.SelectionStart == 0)
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart, 2);
                                }
                                else
                                {
                                    txb.Text = txb.Text.Remove(txb.SelectionStart - 1, 2);
                                }
                            }
                            else
                            {
                                txb.Text = txb.Text.Remove(txb.SelectionStart, 1);
                            }
                            txb.SelectionStart = y;
                            txb.ScrollToCaret();
                        }
                        else
                        {
                            x = txb.Text.Substring(txb.SelectionStart + 1, 1);
                            terminalisok.Remove(x);
                            int y = txb.SelectionStart;
                            txb.Text = txb.Text.Remove(txb.SelectionStart, 2);
                            txb.SelectionStart = y;
                            txb.ScrollToCaret();
                        }
                    }
                }
                e.Handled = true;
                Tilt(false);
            }
        }

        /// <summary>
        /// Loads an automaton file, starting in the Feladatok folder, and checks it with
        /// automataFileValidalas. A valid file fills the state and terminal boxes, the grid, the
        /// start and final marks and the transitions through Feldolgoz; an invalid one, including
        /// one that could not be read, shows a message box and hides the automaton and result
        /// boxes.
        /// </summary>
        private void megnyitAutBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog grammFileBe = new OpenFileDialog();
            grammFileBe.InitialDirectory = Application.StartupPath + "\\Feladatok";
            grammFileBe.Filter = "Automata fájlok (*.aut)|*.aut|All files (*.*)|*.*";
            grammFileBe.RestoreDirectory = true;
            if (grammFileBe.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                StringBuilder grammBe = new StringBuilder();
                try
                {
                    using (StreamReader sr = new StreamReader(grammFileBe.FileName))
                    {
                        while (!sr.EndOfStream)
                        {
                            grammBe.AppendLine(sr.ReadToEnd());
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("\n\a\a\a** File beolvasási hiba! **\n-> {0}", ex.Message);
                }
                if (automataFileValidalas(grammBe))
                {
                    // The boxes are emptied first; Feldolgoz then writes the file's lines into
                    // them.
                    megnyitAllTxb.Text = "";
                    megnyitTermTxb.Text = "";
                    Feldolgoz(grammBe);
                    megnyitNyelvBox.Visible = false;
                    megnyitBox.Visible = false;
                    autGBox.Visible = true;
                    megnyitAutTovabbBtn.Focus();
                    Tilt(true);
                }
                else
                {
                    MessageBox.Show("Nem megfelelő a fájl tartalma!");
                    autGBox.Visible = false;
                    megnyitBox.Visible = false;
                }
            }
        }

        /// <summary>
        /// Checks the layout of an automaton file. After newlines become '@', the expected lines
        /// are the state sets, the terminals as 'a,b', the start set, the final sets, then one line
        /// per state set holding a source set and one ';'-ended list of target sets per terminal.
        /// Inside a set, elements are uppercase letters with an apostrophe or digits, written one
        /// after another with optional whitespace, and a set may be empty. Example with terminals
        /// 'a,b': '{S} {A};{S};'.
        /// </summary>
        private bool automataFileValidalas(StringBuilder automata)
        {
            string allapotatmenetek = automata.ToString();
            allapotatmenetek = allapotatmenetek.Replace("\n","@");
            allapotatmenetek = allapotatmenetek.Replace("\r", "");
            allapotatmenetek += " @";
            // k and s mark the ends of line 1 and line 2. These are measured before blank lines
            // are merged. An empty text (an empty file, or one that could not be read) has no
            // line 2 and is refused.
            int k = allapotatmenetek.IndexOf("@");
            int s = allapotatmenetek.IndexOf("@",k+1);
            if (s == -1) return false;
            string elsoSor = allapotatmenetek.Substring(0,k);
            int g = elsoSor.Length;
            elsoSor = elsoSor.Replace(",", "");
            int tav = g - elsoSor.Length;
            tav += 5;
            string masodikSor = allapotatmenetek.Substring(k+1, s-k-1);
            g = masodikSor.Length;
            masodikSor = masodikSor.Replace(",", "");
            int termszam = g - masodikSor.Length;
            while (allapotatmenetek.IndexOf("@ @") != -1)
            {
                allapotatmenetek = allapotatmenetek.Replace("@ @", "@");
            }
            while (allapotatmenetek.IndexOf("@@") != -1)
            {
                allapotatmenetek = allapotatmenetek.Replace("@@", "@");
            }

            string felso = @"[a-z](,[a-z])*";
            string betu = @"[A-Z]('|[0-9]*)";
            string tomb = betu + @"(\s*" + betu + @")*";
            string halmaz = @"{(|" + tomb + @")}";
            string rendHalm = halmaz + @"(," + halmaz + @")*";
            string kifejezes = halmaz + @"\s*" + rendHalm + @";(" + rendHalm + @";){" + termszam + @"}\s*@";
            string kifeAllapot = "(" + kifejezes + ")*";
            Regex regex = new Regex(@"^" + rendHalm + @"\s*@" + felso + @"\s*@" + rendHalm + @"\s*@" + rendHalm + @"\s*@" + kifeAllapot + "$");
            // darab counts the '@' separators left. Example: two state sets give tav 6; four
            // header lines and two transition lines end as six '@'-terminated lines whether or not
            // the file ends with a newline, so darab is 6 and the check passes.
            int darab = 0;
            string szoveg = allapotatmenetek;
            g = szoveg.Length;
            szoveg = szoveg.Replace("@", "");
            darab = g - szoveg.Length;
            Match match = regex.Match(allapotatmenetek);
            return match.Success && darab == tav;
        }

        /// <summary>
        /// Like the wizard's Next, but on success the result box caption becomes the automaton
        /// caption, so megnyitAlgBtn_Click takes the automaton path.
        /// </summary>
        private void megnyitAutTovabbBtn_Click(object sender, EventArgs e)
        {
            if (AutomataGeneralas())
            {
                megnyitBox.Text = "Az új automata";
                megnyitBox.Visible = true;
                megnyitUjVmiLbl.Text = automata.getAutomata();
                megnyitAlgBtn.Enabled = true;
                megnyitAlgBtn.Focus();
                megnyitAutHibaLbl.Text = "";
            }
            else
            {
                System.Threading.Thread.Sleep(100);
                megnyitAutHibaLbl.Text = "Nem adtál meg végállapotot!";
                megnyitAlgBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Spreads a validated automaton file over the open tab. Carriage returns are dropped,
        /// newlines become '@' and repeated '@' merge, then the first four lines are cut off as
        /// states, terminals, start set and final sets. The transition lines stay in sb, each
        /// ending in '@' because the reader appended a newline after the file text. The grid is
        /// then built, the start radio and final boxes checked, and the transition boxes filled.
        /// </summary>
        private void Feldolgoz(StringBuilder c)
        {
            string allapotatmenetek = c.ToString().Replace("\r", "");
            allapotatmenetek = allapotatmenetek.Replace('\n', '@');
            while (allapotatmenetek.IndexOf("@@") != -1)
            {
                allapotatmenetek = allapotatmenetek.Replace("@@", "@");
            }
            StringBuilder sb = new StringBuilder(allapotatmenetek);
            string e = sb.ToString().Substring(0, sb.ToString().IndexOf('@'));
            sb.Remove(0, sb.ToString().IndexOf('@') + 1);
            string s = sb.ToString().Substring(0, sb.ToString().IndexOf('@'));
            sb.Remove(0, sb.ToString().IndexOf('@') + 1);
            string q = sb.ToString().Substring(0, sb.ToString().IndexOf('@'));
            sb.Remove(0, sb.ToString().IndexOf('@') + 1);
            string vegallapotokSzoveg = sb.ToString().Substring(0, sb.ToString().IndexOf('@'));
            sb.Remove(0, sb.ToString().IndexOf('@') + 1);

            megnyitAllTxb.Text = e;
            megnyitTermTxb.Text = s;
            //terminálisokat kinyerése
            terminalisok.Clear();
            // Each non-comma character of the terminal line becomes one terminal, so 'a,b' gives a
            // and b.
            string term = megnyitTermTxb.Text;
            for (int i = 0; i < term.Length; i++)
            {
                char elem = term[i];
                if(elem != ',')
                {
                    terminalisok.Add(elem.ToString());
                }
            }

            TextBox temp = new TextBox();
            temp.Text = e;
            // This parse adds to allapots, but GeneraljAutomataDGWt below clears it and parses
            // megnyitAllTxb, which holds the same line, so allapots[i] matches radio i in the loop
            // that follows.
            AllapotokMeghatarozasa(temp, allapots);
            // The start line's outer braces are cut, so '{S}' gives the state S.
            Allapot kezd = new Allapot(q.Substring(1, q.Length - 2));
            List<Allapot> vegallapotok = new List<Allapot>();
            temp = new TextBox();
            temp.Text = vegallapotokSzoveg;
            AllapotokMeghatarozasa(temp, vegallapotok);

            // A new unchecked CheckBox makes GeneraljAutomataDGWt parse the state line as sets.
            CheckBox tempBox = new CheckBox();
            tempBox.Checked = false;

            //Feltöltjük az automata dgw-t
            GeneraljAutomataDGWt(megnyitAutPanel, megnyitAllTxb, tempBox);
            //Radiobutton és a checkbox pipálgatása ott ahol kell
            for (int i = 0; i < automataBeRadioBtn.Count; i++)
            {
                // Checking the matching radio clears the first one, which GeneraljAutomataDGWt
                // checked; when no state matches, the first stays the start state.
                if (kezd.Osszehasonlit(allapots[i]))
                {
                    automataBeRadioBtn[i].Checked = true;
                }
                foreach (Allapot item in vegallapotok)
                {
                    if (item.Osszehasonlit(allapots[i]))
                    {
                        automataKiCheckBox[i].CheckState = CheckState.Checked;
                    }
                }
            }

            //eztkovetoen feltoltjuk az atmenetek labelt
            AtmenetekMegadasa(sb.ToString());
        }

        /// <summary>
        /// Fills the transition boxes from the file's transition lines. Line i is applied to grid
        /// row i by position, and column j takes the states listed for terminalisok[j], written by
        /// Kiir and joined by commas. A box is written only when the joined text is longer than two
        /// characters, so an empty target list leaves it blank.
        /// </summary>
        private void AtmenetekMegadasa(string allapotatmenetek)
        {
            List<AutomataElem> atmenetSorok = new List<AutomataElem>();
            AutomataAtmenetekMeghatarozasa(allapotatmenetek, atmenetSorok);

            for (int i = 0; i < atmenet.Count; i++)
            {
                for (int j = 0; j < atmenet[i].Count; j++)
                {
                    StringBuilder elem = new StringBuilder();
                    foreach (Allapot item in atmenetSorok[i].getUjAllapotok(terminalisok[j]))
                    {
                        elem.Append(item.Kiir() + ",");
                    }
                    if (elem.Length > 1)
                    {
                        elem.Remove(elem.Length - 1, 1);
                    }
                    if (elem.Length > 2)
                    {
                        atmenet[i][j].Text = elem.ToString();
                    }
                }
                
            }
        }

        /// <summary>
        /// Splits the transition lines into AutomataElem rows. For each line up to '@', the text
        /// through the first '}' is the source set, whose first parsed state names the row; that
        /// set and the one character after it are cut, then for each terminal in order the text up
        /// to the next ';' is parsed as its target sets. Example with terminals a and b: '{S}
        /// {A};{S};' gives S with a leading to A and b to S. An empty target '{}' gives an empty
        /// list.
        /// </summary>
        private void AutomataAtmenetekMeghatarozasa(string allapotatmenetek, List<AutomataElem> atmenetSorok)
        {
            StringBuilder sb = new StringBuilder(allapotatmenetek);

            while (sb.Length > 0)
            {
                TextBox temp = new TextBox();
                int index = sb.ToString().IndexOf('@');
                StringBuilder sb2 = new StringBuilder(sb.ToString().Substring(0, index));
                sb.Remove(0, index+1);

                int index2 = sb2.ToString().IndexOf('}');
                List<Allapot> b = new List<Allapot>();
                temp.Text = sb2.ToString().Substring(0, index2+1);
                AllapotokMeghatarozasa(temp, b);
                sb2.Remove(0, index2+2);

                Dictionary<string, List<Allapot>> c = new Dictionary<string, List<Allapot>>();

                for (int i = 0; i < terminalisok.Count; i++)
                {
                    List<Allapot> e = new List<Allapot>();
                    int index3 = sb2.ToString().IndexOf(';');
                    temp.Text = sb2.ToString().Substring(0, index3);
                    AllapotokMeghatarozasa(temp, e);
                    sb2.Remove(0, index3+1);
                    c.Add(terminalisok[i], e);
                }
                AutomataElem atmenetSor = new AutomataElem(b[0], c);
                atmenetSorok.Add(atmenetSor);
            }
        }

        /// <summary>
        /// Opens the algorithm form matching the wizard grammar's type: type 2 opens
        /// kettesTipusuAlgoritmusok, any other type harmasTipusuAlgoritmusok.
        /// </summary>
        private void nyelvVarazsloAlgBtn_Click(object sender, EventArgs e)
        {
            if (nyelv.getTipus() == 2)
            {
                GoKettesTipusuAlgoritmusokHoz();
            }
            else
            {
                GoHarmasTipusuAlgoritmusokHoz();
            }
        }

        /// <summary>
        /// Same choice for the grammar built on the manual tab.
        /// </summary>
        private void nyelvManualAlgBtn_Click(object sender, EventArgs e)
        {
            if (nyelv.getTipus() == 2)
            {
                GoKettesTipusuAlgoritmusokHoz();
            }
            else
            {
                GoHarmasTipusuAlgoritmusokHoz();
            }
        }

        /// <summary>
        /// The result box caption, set by megnyitNyelvTovabbBtn_Click or megnyitAutTovabbBtn_Click,
        /// tells whether the last result on this tab was a grammar or an automaton.
        /// </summary>
        private void megnyitAlgBtn_Click(object sender, EventArgs e)
        {
            if (megnyitBox.Text == "Az új grammatika")
            {
                if (nyelv.getTipus() == 2)
                {
                    GoKettesTipusuAlgoritmusokHoz();
                }
                else
                {
                    GoHarmasTipusuAlgoritmusokHoz();
                }
            }
            else
            {
                automata.MenteshezKonvertal();
                AutomataAlgoritmusai ujForm = new AutomataAlgoritmusai(automata.MenteshezKonvertal(), loc, true);
                ujForm.MdiParent = this.MdiParent;
                ujForm.Show();
            }
        }

        /// <summary>
        /// Opens AutomataAlgoritmusai for the wizard's automaton, at loc and as a child of this
        /// form's MDI parent.
        /// </summary>
        private void automataVarazsloAlgBtn_Click(object sender, EventArgs e)
        {
            AutomataAlgoritmusai ujForm = new AutomataAlgoritmusai(automata.MenteshezKonvertal(), loc, true);
            ujForm.MdiParent = this.MdiParent;
            ujForm.Show();
        }

        /// <summary>
        /// Both grammar openers pass the rules as text from szabToString plus loc, and attach the
        /// new form to this form's MDI parent.
        /// </summary>
        private void GoKettesTipusuAlgoritmusokHoz()
        {
            kettesTipusuAlgoritmusok ujForm = new kettesTipusuAlgoritmusok(nyelv.szabToString(),loc);
            ujForm.MdiParent = this.MdiParent;
            ujForm.Show();
        }

        private void GoHarmasTipusuAlgoritmusokHoz()
        {
            harmasTipusuAlgoritmusok ujForm = new harmasTipusuAlgoritmusok(nyelv.szabToString(),loc);
            ujForm.MdiParent = this.MdiParent;
            ujForm.Show();
        }


        #endregion

        #region Szín az objektum
        /// <summary>
        /// Focus colour: any control entered gets a Bisque background.
        /// </summary>
        private void szin(object sender)
        {
            ((Control)sender).BackColor = Color.Bisque;
        }

        /// <summary>
        /// Restores the background on leave. Only an object whose exact type is Button gets
        /// Transparent, the designer's value for most buttons; every other control, check boxes and
        /// radio buttons included, returns to white, which also replaces a LightSalmon mark set by
        /// Kijelol.
        /// </summary>
        private void vissza(object sender)
        {
            if(sender.GetType().ToString() == "System.Windows.Forms.Button")
            {
                ((Control)sender).BackColor = Color.Transparent;
            }
            else
            {
                ((Control)sender).BackColor = Color.White;
            }
        }

        /// <summary>
        /// These Enter and Leave handlers only forward to szin and vissza. Several are attached to
        /// more than one control; megnyitAutBtn_Enter and megnyitAutBtn_Leave, for example, serve
        /// the open tab's buttons and its state and terminal boxes.
        /// </summary>
        private void szabalyBeolvasoTextBox_Enter(object sender, EventArgs e)
        {
            szin(sender);
        }

        private void szabalyBeolvasoTextBox_Leave(object sender, EventArgs e)
        {
            vissza(sender);
        }

        /// <summary>
        /// Also attached to the wizard's generated rule boxes and to its Next and algorithm
        /// buttons.
        /// </summary>
        private void nyelviJelTxb_Enter(object sender, EventArgs e)
        {
            szin(sender);
        }

        private void nyelviJelTxb_Leave(object sender, EventArgs e)
        {
            vissza(sender);
        }

        /// <summary>
        /// Attached to the generated radio buttons, check boxes and transition boxes of both grids.
        /// </summary>
        private void ujAllapotok_Enter(object sender, EventArgs e)
        {
            szin(sender);
        }

        private void ujAllapotok_Leave(object sender, EventArgs e)
        {
            vissza(sender);
        }

        private void automataVarazsloTermTbx_Enter(object sender, EventArgs e)
        {
            szin(sender);
        }

        private void automataVarazsloTermTbx_Leave(object sender, EventArgs e)
        {
            vissza(sender);
        }

        private void egyszerusit_Enter(object sender, EventArgs e)
        {
            szin(sender);
        }

        private void egyszerusit_Leave(object sender, EventArgs e)
        {
            vissza(sender);
        }

        private void megnyitAutBtn_Enter(object sender, EventArgs e)
        {
            szin(sender);
        }

        private void megnyitAutBtn_Leave(object sender, EventArgs e)
        {
            vissza(sender);
        }

        private void megnyitNyelvTxb_Enter(object sender, EventArgs e)
        {
            szin(sender);
        }

        
        private void megnyitNyelvTxb_Leave(object sender, EventArgs e)
        {
            vissza(sender);
        }

        /// <summary>
        /// Entering the wizard enables the buttons Tilt controls, including any left disabled by
        /// the open tab or by an earlier visit.
        /// </summary>
        private void automataVarazsloTabPage_Enter(object sender, EventArgs e)
        {
            Tilt(true);
        }
        #endregion

    }
}
