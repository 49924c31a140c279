/*
 * Drives the main window and its UjForm child as a user would, through WinForms controls. Private
 * fields are reached via Felulet.Mezo, and each test body runs inside Felulet.Futtat. Typing is
 * simulated by raising KeyPress through reflection, so the form's key handlers shape the text
 * exactly as they would live. Modal file dialogs and message boxes are answered by a timer that
 * ticks inside their modal loop. The tests cover startup, the grammar wizard, manual grammar
 * entry, the automaton wizard, and opening grammar and automaton files.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Szakdolgozat.Tests
{
    // Az 1-6. feladat: a program indulása és az UjForm négy füle, a vezérlőin keresztül.
    public class UjFormTests
    {
        /// <summary>
        /// OnKeyPress is protected, so reflection is the only way to raise KeyPress so that the
        /// form's handlers see it.
        /// </summary>
        private static readonly MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);

        // Billentyűzés: a KeyPress kezelők után a le nem kezelt karakter a kurzorhoz kerül.
        private static void Gepel(Control c, string szoveg)
        {
            // Each character goes to the handlers first. Only if none marks it handled and it is
            // printable is it inserted at the caret, replacing any selection, as a real text box
            // would. Control characters such as \r and \b therefore reach only the handlers.
            foreach (char ch in szoveg)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(ch);
                onKeyPress.Invoke(c, new object[] { e });
                // The cast works for both TextBox and RichTextBox; any other control type throws
                // here.
                if (!e.Handled && !char.IsControl(e.KeyChar))
                    ((TextBoxBase)c).SelectedText = e.KeyChar.ToString();
            }
        }

        private static UjForm Indit(out FoAblak fo)
        {
            // Showing the main window opens one UjForm as an MDI child; the wait blocks until
            // exactly that one exists.
            fo = new FoAblak();
            fo.Show();
            // An out parameter cannot be captured by a lambda, hence the local copy.
            FoAblak f = fo;
            Felulet.Var(() => f.MdiChildren.Length == 1);
            return (UjForm)fo.MdiChildren[0];
        }

        private static T M<T>(UjForm u, string nev) { return Felulet.Mezo<T>(u, nev); }

        private static void Ful(UjForm u, string lap)
        {
            // DoEvents pumps pending messages so the page switch is processed before the test
            // touches that page.
            M<TabControl>(u, "nyelvTabControl").SelectedTab = M<TabPage>(u, lap);
            Application.DoEvents();
        }

        // A megnyitó párbeszéd (és az utána jövő üzenetablak) megválaszolása a modális ciklusban.
        private static List<string> FajlValasztas(string fajl, bool uzenetLesz = false)
        {
            // This must be called before the click that opens the dialog, because ShowDialog
            // blocks the thread. The timer then fires inside the dialog's modal loop on the same
            // thread, and the returned list is filled by the time the click returns.
            List<string> uzenetek = new List<string>();
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Each tick acts only on the first open form that is not the test's own window,
                // then returns.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is UjForm || f is FoAblak) continue;
                    List<Control> vezerlok = new List<Control>();
                    Osszes(f, vezerlok);
                    // A dialog with an editable combo box is taken as the file chooser; the file
                    // name is written there and its Open button pressed.
                    ComboBox nev = vezerlok.Find(c => c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) as ComboBox;
                    if (nev != null)
                    {
                        nev.Text = fajl;
                        ((Button)vezerlok.Find(c => c is Button && c.Text == "Open")).PerformClick();
                        // When a message box is expected after the file loads, the timer keeps
                        // running to catch it.
                        if (!uzenetLesz) t.Stop();
                    }
                    else
                    {
                        // The message text is read from the msgbox_text private field when the
                        // form has one, otherwise from its title.
                        FieldInfo szoveg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        uzenetek.Add(szoveg != null ? (string)szoveg.GetValue(f) : f.Text);
                        f.Close();
                        t.Stop();
                    }
                    return;
                }
            };
            t.Start();
            return uzenetek;
        }

        private static void Osszes(Control c, List<Control> l)
        {
            // Depth-first walk collecting every descendant control.
            foreach (Control g in c.Controls) { l.Add(g); Osszes(g, l); }
        }

        private static string Feladat(string nev)
        {
            // The sample files are in a Feladatok folder beside the test assembly.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Feladatok", nev);
        }

        [Fact]
        public void Indulas_FoablakMegnyitjaAzUjFormot_AzUjMenuEgyUjabbat()
        {
            Felulet.Futtat(() =>
            {
                FoAblak fo;
                Indit(out fo);
                Assert.True(fo.IsMdiContainer);
                // The first menu item opens a further UjForm.
                Felulet.Mezo<MenuStrip>(fo, "menuStrip1").Items[0].PerformClick();
                Assert.Equal(2, fo.MdiChildren.Length);
                Assert.All(fo.MdiChildren, f => Assert.IsType<UjForm>(f));
            });
        }

        [Fact]
        public void NyelvtanVarazsloval_SzabalysorokEnterre_TovabbMutatjaANyelvtantEsTipusat()
        {
            Felulet.Futtat(() =>
            {
                FoAblak fo;
                UjForm u = Indit(out fo);
                TextBox jelek = M<TextBox>(u, "nyelviJelTxb");
                // Enter on an empty symbol box only shows the error.
                Gepel(jelek, "\r");
                Assert.Contains("Nem adott meg nyelvtani jele(ke)t!", M<Label>(u, "hibaUzVarazsloLbl").Text);

                // "sas" becomes "S,A": uppercased, duplicate dropped, comma-separated. The first
                // symbol becomes the start symbol and each symbol gets one rule row.
                Gepel(jelek, "sas\r");
                Assert.Equal("S,A", jelek.Text);
                Assert.Equal("S", M<TextBox>(u, "kezdoSzimbTxb").Text);
                List<TextBox> sorok = M<List<TextBox>>(u, "nyelvVarazsloTxb");
                Assert.Equal(2, sorok.Count);
                // A typed space becomes " | ", and the lowercase letters used in the rows fill the
                // terminal box as "a,b".
                Gepel(sorok[0], "aA b");
                Gepel(sorok[1], "aS");
                Assert.Equal("aA | b", sorok[0].Text);
                Assert.Equal("a,b", M<TextBox>(u, "terminalisTxb").Text);

                M<Button>(u, "varazsloTovabbBtn").PerformClick();
                string ki = M<TextBox>(u, "nyelvVarazsloGrammatikaLbl").Text;
                Assert.True(M<GroupBox>(u, "nyelvVarazsloUjGrammBox").Visible);
                Assert.Contains("S -> aA | b", ki);
                Assert.Contains("A -> aS", ki);
                Assert.Contains("Tipus: 3", ki);
            });
        }

        [Fact]
        public void NyelvtanKezzel_SzabalyNelkuliJelPirossal_HelyesNyelvtanTipussal()
        {
            Felulet.Futtat(() =>
            {
                FoAblak fo;
                UjForm u = Indit(out fo);
                Ful(u, "nyelvManualisTabPage");
                RichTextBox szabalyok = M<RichTextBox>(u, "szabalyBeolvasoTextBox");
                Button tovabb = M<Button>(u, "tovabbGomb");
                tovabb.PerformClick();
                Assert.Contains("Nem adtál meg szabályt!", M<Label>(u, "hibaUzenetLbl").Text);

                // The typed "-" is completed to "-> ", giving "S-> bB|a".
                Gepel(szabalyok, "S-bB|a");
                Assert.Equal("S-> bB|a", szabalyok.Text);
                tovabb.PerformClick();
                Assert.Contains("nem tartozik levezetés", M<Label>(u, "hibaUzenetLbl").Text);
                // In "S-> bB|a", index 5 is B, which has no rule, and is coloured red; index 4 is
                // the terminal b, which stays uncoloured.
                szabalyok.Select(5, 1);
                Assert.Equal(Color.Red.ToArgb(), szabalyok.SelectionColor.ToArgb());
                szabalyok.Select(4, 1);
                Assert.NotEqual(Color.Red.ToArgb(), szabalyok.SelectionColor.ToArgb());
                Assert.False(M<GroupBox>(u, "ujGrammatikaKiirasaBox").Visible);

                // Giving B a rule lets the grammar through with an empty error label.
                szabalyok.Text = "S -> bB | a\nB -> $";
                tovabb.PerformClick();
                Assert.Equal("", M<Label>(u, "hibaUzenetLbl").Text);
                Assert.True(M<GroupBox>(u, "ujGrammatikaKiirasaBox").Visible);
                Assert.Contains("S -> bB | a", M<TextBox>(u, "grammatikaLbl").Text);
                Assert.Contains("Tipus: 3", M<TextBox>(u, "grammatikaLbl").Text);
            });
        }

        [Fact]
        public void AutomataVarazsloval_AtmenetTablaBol_VegallapotNelkulElutasitva()
        {
            Felulet.Futtat(() =>
            {
                FoAblak fo;
                UjForm u = Indit(out fo);
                Ful(u, "automataVarazsloTabPage");
                Gepel(M<TextBox>(u, "automataVarazsloAllTxb"), "{A},{B}");
                // Enter builds the transition table, with one row per state and one column per
                // terminal: row {A} with columns a and b.
                Gepel(M<TextBox>(u, "automataVarazsloTermTbx"), "ab\r");
                List<List<TextBox>> tabla = M<List<List<TextBox>>>(u, "atmenet");
                Assert.Equal(2, tabla.Count);
                Assert.Equal(2, tabla[0].Count);
                // Typed lowercase states are uppercased, so cell ({A},a) yields "{A} {B}" in the
                // output.
                Gepel(tabla[0][0], "{a},{b}");
                Gepel(tabla[0][1], "{A}");
                Gepel(tabla[1][1], "{B}");

                Button tovabb = M<Button>(u, "automataVarazsloTovabbBtn");
                tovabb.PerformClick();
                // With no final state ticked, the input is refused and the result box stays
                // hidden.
                Assert.Equal("Nem adtál meg végállapotot!", M<Label>(u, "autVarhibaUzLbl").Text);
                Assert.False(M<GroupBox>(u, "automataVarazsloBox").Visible);

                // Radio index 1 makes {B} the start state; checkbox index 0 makes {A} final.
                M<List<RadioButton>>(u, "automataBeRadioBtn")[1].Checked = true;
                M<List<CheckBox>>(u, "automataKiCheckBox")[0].Checked = true;
                tovabb.PerformClick();
                string ki = M<TextBox>(u, "automataVarazsloKiirLbl").Text;
                Assert.True(M<GroupBox>(u, "automataVarazsloBox").Visible);
                Assert.Contains("đ({A},a) = {A} {B}", ki);
                Assert.Contains("đ({B},b) = {B}", ki);
                Assert.Matches(@"Kezdőállapot:\s*\{B\}", ki);
                Assert.Matches(@"Végállapotok halmaza:\s*\{A\}", ki);

                // Egyszerűsített megadás: a visszatörölt állapot nem marad a táblában.
                u = Indit(out fo);
                Ful(u, "automataVarazsloTabPage");
                // In simplified mode, "ab\bc" gives "a,c": the backspace removes b together with
                // its comma. After Enter the table has only two rows, so b left none.
                M<CheckBox>(u, "egyszerusit").Checked = true;
                Gepel(M<TextBox>(u, "automataVarazsloAllTxb"), "ab\bc");
                Assert.Equal("a,c", M<TextBox>(u, "automataVarazsloAllTxb").Text);
                Gepel(M<TextBox>(u, "automataVarazsloTermTbx"), "x\r");
                Assert.Equal(2, M<List<List<TextBox>>>(u, "atmenet").Count);
            });
        }

        [Fact]
        public void NyelvtanFajlMegnyitasa_EllenorzesUtanMutatja()
        {
            Felulet.Futtat(() =>
            {
                FoAblak fo;
                UjForm u = Indit(out fo);
                Ful(u, "MegnyitasTabPage");
                // The dialog answer is armed before the click that opens it.
                FajlValasztas(Feladat("pelda.grm"));
                M<Button>(u, "megnyitNyelvBtn").PerformClick();
                Assert.Contains("S -> aSb | ab", M<RichTextBox>(u, "megnyitNyelvTxb").Text);
                M<Button>(u, "megnyitNyelvTovabbBtn").PerformClick();
                Assert.True(M<GroupBox>(u, "megnyitBox").Visible);
                Assert.Contains("Tipus: 2", M<TextBox>(u, "megnyitUjVmiLbl").Text);

                // A rule ending in "|" with an empty alternative is rejected.
                M<RichTextBox>(u, "megnyitNyelvTxb").Text = "S -> aSb |";
                M<Button>(u, "megnyitNyelvTovabbBtn").PerformClick();
                Assert.Contains("A szabályok megadása nem megfelelő!", M<Label>(u, "megnyitNyelvHibaLbl").Text);
            });
        }

        [Fact]
        public void AutomataFajlMegnyitasa_TablabaToltveMutatja_HibasFajlUzenettel()
        {
            Felulet.Futtat(() =>
            {
                FoAblak fo;
                UjForm u = Indit(out fo);
                Ful(u, "MegnyitasTabPage");
                // A példa Windows-os sorvégekkel, és ugyanez Unix-os sorvégekkel.
                string unixos = Path.GetTempFileName();
                File.WriteAllText(unixos, File.ReadAllText(Feladat("pelda.aut")).Replace("\r\n", "\n"));
                foreach (string fajl in new[] { Feladat("pelda.aut"), unixos })
                {
                    FajlValasztas(fajl);
                    M<Button>(u, "megnyitAutBtn").PerformClick();
                    Assert.True(M<GroupBox>(u, "autGBox").Visible);
                    Assert.Equal("{A},{B},{C}", M<TextBox>(u, "megnyitAllTxb").Text);
                    List<List<TextBox>> tabla = M<List<List<TextBox>>>(u, "atmenet");
                    Assert.Equal("{A},{B}", tabla[0][0].Text);
                    // Checkbox index 2 belongs to {C}, the final state read from the file.
                    Assert.True(M<List<CheckBox>>(u, "automataKiCheckBox")[2].Checked);
                    M<Button>(u, "megnyitAutTovabbBtn").PerformClick();
                    string ki = M<TextBox>(u, "megnyitUjVmiLbl").Text;
                    Assert.Contains("đ({B},b) = {C}", ki);
                    Assert.Matches(@"Végállapotok halmaza:\s*\{C\}", ki);
                }
                File.Delete(unixos);

                // Egy terminális törlése után a Tovább csak a tábla újraépítésével (Enter) jön vissza.
                TextBox term = M<TextBox>(u, "megnyitTermTxb");
                // With the caret at the end, a backspace removes the last terminal. This disables
                // the Next button until Enter in the state box rebuilds the table.
                term.Select(term.TextLength, 0);
                Gepel(term, "\b");
                Assert.Equal("a", term.Text);
                Assert.False(M<Button>(u, "megnyitAutTovabbBtn").Enabled);
                Gepel(M<TextBox>(u, "megnyitAllTxb"), "\r");
                Assert.True(M<Button>(u, "megnyitAutTovabbBtn").Enabled);

                // Hibás és üres fájl.
                foreach (string tartalom in new[] { "{A},{B}\r\na\r\n{A}\r\n{B}\r\n{A} {B};\r\n", "" })
                {
                    string hibas = Path.GetTempFileName();
                    File.WriteAllText(hibas, tartalom);
                    // Passing true keeps the timer alive for the message box; each bad file must
                    // produce exactly one message and leave the box hidden.
                    List<string> uzenetek = FajlValasztas(hibas, true);
                    M<Button>(u, "megnyitAutBtn").PerformClick();
                    // The file is deleted only after the click returns, once the modal dialogs
                    // have closed.
                    File.Delete(hibas);
                    Assert.Equal(new List<string> { "Nem megfelelő a fájl tartalma!" }, uzenetek);
                    Assert.False(M<GroupBox>(u, "autGBox").Visible);
                }
            });
        }
    }
}
