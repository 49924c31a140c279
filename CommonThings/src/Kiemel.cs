/*
 * Static helpers that color and select text in WinForms RichTextBox controls by moving the box's
 * selection and then setting its font, text color and background. The append helpers add text at
 * the end, scroll to it and color what was added. The search helpers find a key string with
 * IndexOf, then format either its row up to the next "\n" or an item inside that row. Most methods
 * leave the selection and caret wherever their last formatting step put it, and the caller's
 * selection is not restored. The reset methods return ranges to the regular font and the
 * black-on-white colors held in the static fields, and Keres is the shared find-and-select step.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace CommonThings
{
    public static class Kiemel
    {
        /// <summary>
        /// Bold and regular 10-point Arial are shared by every call; highlight methods apply
        /// KIJELOLES, while the Alap methods and KiemelesMegszuntetese restore ALAPSZOVEG.
        /// </summary>
        private static Font KIJELOLES = new Font("Arial", 10, FontStyle.Bold);
        private static Font ALAPSZOVEG = new Font("Arial", 10, FontStyle.Regular);
        /// <summary>
        /// Red marks text, black and white are what the resets return to, and gold is the extra
        /// background AktGrmHatterEgyEgeszEleme puts on a row's key.
        /// </summary>
        private static Color SZOVEGKIJELOLESSZINE = Color.Red;
        private static Color SZOVEGALAPSZINE = Color.Black;
        private static Color HATTERALAPSZINE = Color.White;
        private static Color HATTERHHALMAZOSKIEMELES = Color.Gold;

        /// <summary>
        /// Appends s, scrolls so the end is visible, then paints the whole appended range red on
        /// white without changing its font; eleje is captured before appending so the new range can
        /// be found by position.
        /// </summary>
        public static void KiemelSzovegAlapertelmezettSzinInfoTxb(RichTextBox cysRTxb, string s)
        {
            int eleje = cysRTxb.TextLength;
            cysRTxb.AppendText(s);
            // The caret is put at the end before ScrollToCaret so the newest text is in view; the
            // coloring below then moves the selection back over the new text.
            if (cysRTxb.TextLength > cysRTxb.Text.LastIndexOf("\n"))
            {
                cysRTxb.SelectionStart = cysRTxb.TextLength;
            }
            else
            {
                cysRTxb.SelectionStart = cysRTxb.Text.LastIndexOf("\n");
            }
            cysRTxb.ScrollToCaret();

            // Only the text just appended, from the old end of the box, is colored; older identical
            // messages keep their colors. The box may store a "\r\n" of s as "\n", so s itself is not
            // searched for.
            cysRTxb.SelectionStart = eleje;
            cysRTxb.SelectionLength = cysRTxb.TextLength - eleje;
            cysRTxb.SelectionColor = SZOVEGKIJELOLESSZINE;
            cysRTxb.SelectionBackColor = HATTERALAPSZINE;
        }
        /// <summary>
        /// Appends mit, scrolls to the end, then makes the last occurrence of mit in the whole text
        /// bold in szin on white. Appending "OK" to "Start\n" gives "Start\nOK"; LastIndexOf
        /// returns 6 and characters 6 to 7 are colored.
        /// </summary>
        public static void KiemelSzovegSzinnelInfoTxb(RichTextBox cysRTxb, string mit, Color szin)
        {
            cysRTxb.AppendText(mit);
            if (cysRTxb.TextLength > cysRTxb.Text.LastIndexOf("\n"))
            {
                cysRTxb.SelectionStart = cysRTxb.TextLength;
            }
            else
            {
                cysRTxb.SelectionStart = cysRTxb.Text.LastIndexOf("\n");
            }
            cysRTxb.ScrollToCaret();

            if (mit != null)
            {
                // If the stored text does not contain mit as given, a is -1 and the appended text
                // stays uncolored.
                int a = cysRTxb.Text.LastIndexOf(mit);
                if (a != -1)
                {
                    cysRTxb.SelectionStart = a;
                    cysRTxb.SelectionLength = mit.Length;
                    cysRTxb.SelectionFont = KIJELOLES;
                    cysRTxb.SelectionColor = szin;
                    cysRTxb.SelectionBackColor = HATTERALAPSZINE;
                }


            }

        }
        /// <summary>
        /// Appends szoveg and gives the appended range a szin background with black text, leaving
        /// its font as it is.
        /// </summary>
        public static void KiemelHatterInfoTxb(RichTextBox cysRTxb, string szoveg, Color szin)
        {
            int jelenLeiras = cysRTxb.TextLength;
            cysRTxb.AppendText(szoveg);
            cysRTxb.SelectionStart = cysRTxb.TextLength;
            cysRTxb.ScrollToCaret();

            // The appended text starts at the old end of the box, as stored there (a "\r\n" may
            // become "\n").
            cysRTxb.SelectionStart = jelenLeiras;
            cysRTxb.SelectionLength = cysRTxb.TextLength - jelenLeiras;
            cysRTxb.SelectionColor = SZOVEGALAPSZINE;
            cysRTxb.SelectionBackColor = szin;
        }
        /// <summary>
        /// Resets the whole box to regular Arial, black on white.
        /// </summary>
        public static void KiemelesMegszuntetese(RichTextBox cysRTxb)
        {
            // Reassigning Text reloads the box from its plain string before the full range is
            // reformatted below.
            cysRTxb.Text = cysRTxb.Text;
            cysRTxb.SelectionStart = 0;
            cysRTxb.SelectionLength = cysRTxb.TextLength;

            //betu beallitasa
            cysRTxb.SelectionFont = ALAPSZOVEG;

            //szin beallitasa
            cysRTxb.SelectionColor = SZOVEGALAPSZINE;
            cysRTxb.SelectionBackColor = HATTERALAPSZINE;
        }
        /// <summary>
        /// Marks every non-overlapping occurrence of mit bold, black on szin, keeping other
        /// formatting. Each search resumes just past the previous match, so in "aaaa" the key "aa"
        /// is marked at 0 and 2, and in "aaa" only at 0. A null mit throws at the length check.
        /// </summary>
        public static void AktGrmSzovegKiemelese(RichTextBox aktGrm, string mit, Color szin)
        {
            // An empty mit would be found again at the same index forever.
            if (mit.Length == 0) return;
            for (int i = aktGrm.Text.IndexOf(mit); i != -1; i = aktGrm.Text.IndexOf(mit, i + mit.Length))
            {
                aktGrm.SelectionStart = i;
                aktGrm.SelectionLength = mit.Length;

                aktGrm.SelectionFont = KIJELOLES;

                aktGrm.SelectionColor = SZOVEGALAPSZINE;
                aktGrm.SelectionBackColor = szin;
            }
        }
        /// <summary>
        /// Marks the row holding the first occurrence of mit, from that occurrence up to but not
        /// including the next "\n", bold red on white. In "q0 a\nq1 b\n" with mit "q1", i is 5, sor
        /// is 9 and "q1 b" is marked. If no "\n" follows, nothing is formatted.
        /// </summary>
        public static void AktGrmAdottSorKiemelese(RichTextBox aktGrm, string mit)
        {
            if (mit != null)
            {
                int i = aktGrm.Text.IndexOf(mit);
                if (i != -1)
                {
                    int sor = aktGrm.Text.IndexOf("\n", i);
                    if (sor != -1)
                    {
                        aktGrm.SelectionStart = i;
                        // When mit begins with "\n" the span is empty, so only the caret has moved
                        // to i.
                        if (0 < sor - i)
                        {
                            aktGrm.SelectionLength = sor - i;
                            aktGrm.SelectionFont = KIJELOLES;
                            aktGrm.SelectionColor = SZOVEGKIJELOLESSZINE;
                            aktGrm.SelectionBackColor = HATTERALAPSZINE;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same search as AktGrmAdottSorKiemelese, but the span from mit to the row end gets bold
        /// black text on szin.
        /// </summary>
        public static void AktGrmHatterEgyEgeszSora(RichTextBox aktGrm, string mit, Color szin)
        {
            if (mit != null)
            {
                int i = aktGrm.Text.IndexOf(mit);
                if (i != -1)
                {
                    int sor = aktGrm.Text.IndexOf("\n", i);
                    if (sor != -1)
                    {
                        aktGrm.SelectionStart = i;
                        if (0 < sor - i)
                        {
                            aktGrm.SelectionLength = sor - i;
                            aktGrm.SelectionFont = KIJELOLES;
                            aktGrm.SelectionColor = SZOVEGALAPSZINE;
                            aktGrm.SelectionBackColor = szin;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Within the row that starts at the first mit, finds the first item lying wholly before
        /// the row's "\n" and marks it bold, black on szin.
        /// </summary>
        public static void AktGrmHatterEgyEgeszEleme(RichTextBox aktGrm, string mit, string item, Color szin)
        {
            if (mit != null)
            {
                int i = aktGrm.Text.IndexOf(mit);
                if (i != -1)
                {
                    int sor = aktGrm.Text.IndexOf("\n", i);
                    if (sor != -1)
                    {
                        if (0 < sor - i)
                        {
                            // The count sor - i limits the search to that row, so an item
                            // appearing only in a later row is not marked.
                            int itemkezdet = aktGrm.Text.IndexOf(item, i, sor - i);
                            if (itemkezdet != -1)
                            {
                                aktGrm.SelectionStart = itemkezdet;
                                aktGrm.SelectionLength = item.Length;
                                aktGrm.SelectionFont = KIJELOLES;
                                aktGrm.SelectionColor = SZOVEGALAPSZINE;
                                aktGrm.SelectionBackColor = szin;
                                // Keres then selects the match Find reports for mit and paints it
                                // gold, so the row's key is highlighted too and the selection ends
                                // on it.
                                if (-1 != Keres(aktGrm, mit))
                                {
                                    aktGrm.SelectionBackColor = HATTERHHALMAZOSKIEMELES;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Looks for item with a space on each side, so only a whole space-separated token in the
        /// row matches, and the marked range includes both spaces. In "q0 a ab\n" with item "a", "
        /// a " at index 2 is marked and "ab" is untouched; a token followed directly by "\n" has no
        /// trailing space and is not found.
        /// </summary>
        public static void AktGrmHatterEgyEleme(RichTextBox aktGrm, string mit, string item, Color szin)
        {
            if (mit != null)
            {
                int i = aktGrm.Text.IndexOf(mit);
                if (i != -1)
                {
                    int sor = aktGrm.Text.IndexOf("\n", i);
                    string s = " " + item + " ";
                    if (sor != -1)
                    {
                        if (0 < sor - i)
                        {
                            int itemkezdet = aktGrm.Text.IndexOf(s, i, sor - i);
                            if (i != -1)
                            {
                                if (itemkezdet != -1)
                                {
                                    aktGrm.SelectionStart = itemkezdet;
                                    aktGrm.SelectionLength = s.Length;
                                    aktGrm.SelectionFont = KIJELOLES;
                                    aktGrm.SelectionColor = SZOVEGALAPSZINE;
                                    aktGrm.SelectionBackColor = szin;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resets all text to regular font, black on white; the control's own BackColor is not
        /// changed.
        /// </summary>
        public static void AktGrmAlap(RichTextBox aktGrm)
        {
            aktGrm.SelectionStart = 0;
            aktGrm.SelectionLength = aktGrm.Text.Length;
            aktGrm.SelectionFont = ALAPSZOVEG;
            aktGrm.SelectionColor = SZOVEGALAPSZINE;
            aktGrm.SelectionBackColor = HATTERALAPSZINE;
        }
        /// <summary>
        /// Find that also selects the match, as Find does under .NET: Mono's RichTextBox.Find only
        /// returns the index. Returns -1 and leaves the selection alone when there is no match.
        /// </summary>
        public static int Keres(RichTextBox rtxb, string mit, RichTextBoxFinds mod = RichTextBoxFinds.None)
        {
            int hely = rtxb.Find(mit, mod);
            if (hely != -1)
                rtxb.Select(hely, mit.Length);
            return hely;
        }
        /// <summary>
        /// Colors the whole control rather than a selection.
        /// </summary>
        public static void DobozHatter(RichTextBox doboz, Color szin)
        {
            doboz.BackColor = szin;
        }
        /// <summary>
        /// Colors the first Find match of mit followed by a space, that space included, in szin.
        /// The trailing space stops a name matching where more characters follow it: "q1" does not
        /// match "q10 ". With no match nothing is colored.
        /// </summary>
        public static void DobozSzovegKiemel(RichTextBox doboz, Color szin, string mit)
        {
            if (!(-1 == Keres(doboz, mit + " ")))
            {
                doboz.SelectionColor = szin;
            }
        }
        /// <summary>
        /// Resets all text to black and the control background to white; the font and per-character
        /// backgrounds are left as they are.
        /// </summary>
        public static void DobozKiemelesTorlese(RichTextBox doboz)
        {
            doboz.SelectionStart = 0;
            doboz.SelectionLength = doboz.TextLength;
            doboz.SelectionColor = SZOVEGALAPSZINE;
            doboz.BackColor = HATTERALAPSZINE;
        }
        /// <summary>
        /// Resets only the text color, leaving both kinds of background.
        /// </summary>
        public static void DobozSzovegKiemelesTorlese(RichTextBox doboz)
        {
            doboz.SelectionStart = 0;
            doboz.SelectionLength = doboz.TextLength;
            doboz.SelectionColor = SZOVEGALAPSZINE;
        }
        /// <summary>
        /// Reports whether mit followed by a space occurs in the box; because it goes through
        /// Keres, a hit also moves the selection onto the match.
        /// </summary>
        public static bool DobozElemeE(RichTextBox doboz, string mit)
        {
            if (-1 == Keres(doboz, mit + " "))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Finds item in the row that begins at the first mit and marks it along with the character
        /// before it and the one after it, bold black on szin, then scrolls to it. In "x: a b\n"
        /// with mit "x:" and item "a", item is at 3, so the selection starts at 2 with length 3 and
        /// covers " a ".
        /// </summary>
        public static void HHalmazosHatterKiemeleseAdottSorban(RichTextBox HHalmazos, string mit, string item, Color szin)
        {
            if (mit != null)
            {
                int mitInd = HHalmazos.Text.IndexOf(mit);
                if (mitInd != -1)
                {
                    int sor = HHalmazos.Text.IndexOf("\n", mitInd);
                    if (sor != -1)
                    {
                        if (0 < sor - mitInd)
                        {
                            int itemkezdet = HHalmazos.Text.IndexOf(item, mitInd, sor - mitInd);
                            if (itemkezdet != -1)
                            {
                                // At index 0 there is no character before the item, so the start
                                // stays 0 and the same length covers the item and the two
                                // characters after it.
                                if (0 != itemkezdet)
                                {
                                    HHalmazos.SelectionStart = itemkezdet - 1;
                                }
                                else
                                {
                                    HHalmazos.SelectionStart = itemkezdet;
                                }
                                // When item plus two characters equals the whole text length, only
                                // the item's own length is marked.
                                if (item.Length + 2 != HHalmazos.Text.Length)
                                {
                                    HHalmazos.SelectionLength = item.Length + 2;
                                }
                                else
                                {
                                    HHalmazos.SelectionLength = item.Length;
                                }
                                HHalmazos.SelectionFont = KIJELOLES;
                                HHalmazos.SelectionColor = SZOVEGALAPSZINE;
                                HHalmazos.SelectionBackColor = szin;

                                HHalmazos.ScrollToCaret();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets all text to regular font, black on white.
        /// </summary>
        public static void HHalmazosAlap(RichTextBox HHalmazos)
        {
            HHalmazos.SelectionStart = 0;
            HHalmazos.SelectionLength = HHalmazos.Text.Length;
            HHalmazos.SelectionFont = ALAPSZOVEG;
            HHalmazos.SelectionBackColor = HATTERALAPSZINE;
            HHalmazos.SelectionColor = SZOVEGALAPSZINE;
        }
        /// <summary>
        /// Appends p without coloring and moves the caret to the end so the new text scrolls into
        /// view.
        /// </summary>
        public static void HHalmazosHozzaFuz(RichTextBox HHalmazos, string p)
        {
            HHalmazos.AppendText(p);
            HHalmazos.SelectionStart = HHalmazos.Text.Length;
            HHalmazos.ScrollToCaret();
        }
        /// <summary>
        /// Marks item in the row of the first mit like AktGrmHatterEgyEgeszEleme, but without the
        /// gold step, so the selection ends on item.
        /// </summary>
        public static void AktAutHatterEgyEgeszEleme(RichTextBox aktGrm, string mit, string item, Color szin)
        {
            if (mit != null)
            {
                int i = aktGrm.Text.IndexOf(mit);
                if (i != -1)
                {
                    int sor = aktGrm.Text.IndexOf("\n", i);
                    if (sor != -1)
                    {
                        if (0 < sor - i)
                        {
                            int itemkezdet = aktGrm.Text.IndexOf(item, i, sor - i);
                            if (itemkezdet != -1)
                            {
                                aktGrm.SelectionStart = itemkezdet;
                                aktGrm.SelectionLength = item.Length;
                                aktGrm.SelectionFont = KIJELOLES;
                                aktGrm.SelectionColor = SZOVEGALAPSZINE;
                                aktGrm.SelectionBackColor = szin;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the span from the first mit to the row's "\n" bold, black on szin; an empty span
        /// moves only the caret.
        /// </summary>
        public static void AktAutAdottSorKiemelese(RichTextBox aktGrm, string mit, Color szin)
        {
            if (mit != null)
            {
                int i = aktGrm.Text.IndexOf(mit);
                if (i != -1)
                {
                    int sor = aktGrm.Text.IndexOf("\n", i);
                    if (sor != -1)
                    {
                        aktGrm.SelectionStart = i;
                        if (0 < sor - i)
                        {
                            aktGrm.SelectionLength = sor - i;
                            aktGrm.SelectionFont = KIJELOLES;
                            aktGrm.SelectionColor = SZOVEGALAPSZINE;
                            aktGrm.SelectionBackColor = szin;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Locates the heading built from i with Keres, then highlights the background of row p + 1
        /// below it, from its first tab to its closing "\n". With p = 0 the loop runs once and
        /// stops at the "\n" ending the heading row, so the row right after the heading is marked.
        /// </summary>
        public static void HatterKiemel(RichTextBox rtxb, int p, int i, Color szin)
        {
            if (-1 != Keres(rtxb, i + ". ekvivalens állapot"))
            {
                int index = rtxb.SelectionStart;
                for (int k = 0; k <= p; k++)
                {
                    // Each pass finds the next "\n" starting two characters past the current
                    // position; once a search fails, index stays -1 and nothing is marked.
                    if (index != -1)
                        index = rtxb.Text.IndexOf("\n", index + 2);
                }
                if (index != -1)
                {
                    int kov = rtxb.Text.IndexOf("\n", index + 2);
                    // kezdet is the first tab after the row start; if it lies past kov, or the row
                    // has no closing "\n", only the caret moves.
                    int kezdet = rtxb.Text.IndexOf("\t", index + 1);
                    if (-1 != kezdet)
                    {
                        rtxb.SelectionStart = kezdet;
                        if (kov > kezdet)
                        {
                            rtxb.SelectionLength = kov - kezdet;
                            rtxb.SelectionBackColor = szin;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Colors the whole control background; TablazatHatterAlap sets it back to white.
        /// </summary>
        public static void TablazatHatterKiemelese(RichTextBox aktGrm, Color szin)
        {
            aktGrm.BackColor = szin;
        }

        public static void TablazatHatterAlap(RichTextBox aktGrm)
        {
            aktGrm.BackColor = HATTERALAPSZINE;
        }
    }
}
