/*
 * Shared helpers for the grammar windows, plus xUnit tests for the type 2 window, the CYK window
 * and the individual grammar steps. GrammatikaAblakok opens a window as an MDI child, answers
 * message boxes with a timer and runs a package to its end. It also reads the rule box into a map
 * from each left side to a set of right sides, so rule order never matters in comparisons. The
 * window tests run on the UI thread through Felulet.Futtat, and the step tests work on a
 * Grammatika parsed by Nyelv.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Szakdolgozat.Tests
{
    // A grammatikás ablakok közös kezelése a tesztekben.
    static class GrammatikaAblakok
    {
        // Ahogy az UjForm nyitja: MDI gyermek a megjelenített főablak alatt.
        public static T Megnyit<T>(Func<T> uj, out FoAblak fo) where T : Form
        {
            fo = new FoAblak();
            fo.Show();
            T ablak = uj();
            ablak.MdiParent = fo;
            ablak.Show();
            return ablak;
        }

        // A 30-as kód kérdésére (redukáljunk-e) válasz a MessageBox modális ciklusában.
        public static Timer Valasz(string gomb)
        {
            // A WinForms timer ticks on the UI thread, including inside a modal dialog's loop, so
            // it can press the dialog's button every 50 ms.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only the top-level controls of each open form are searched, and return stops
                // after the first matching button, so each tick presses at most one. The timer
                // keeps running until the caller stops it.
                foreach (Form f in Application.OpenForms)
                    foreach (Control c in f.Controls)
                        if (c is Button && c.Text == gomb) { ((Button)c).PerformClick(); return; }
            };
            t.Start();
            return t;
        }

        // A csomag gombja, majd "Algoritmus befejezése": a futás a végéig megy. A kérdés így is
        // jöhet, ha a lánc-mentesítés még grafikusan indult: nem redukálunk.
        public static void Vegig(Form ablak, string gomb)
        {
            // The timer is stopped in finally so it cannot answer dialogs of later steps, even
            // after a failed wait.
            Timer valasz = Valasz("No");
            try
            {
                Felulet.Hiv(ablak, gomb, ablak, EventArgs.Empty);
                // Ahogy egy ember: a befejezés gomb az első lépés megjelenése után.
                Felulet.Var(() => Felulet.Mezo<RichTextBox>(ablak, "infoRTxb").Text != "");
                Felulet.Hiv(ablak, "kilepesBtn_Click", ablak, EventArgs.Empty);
                Felulet.Var(() => Felulet.Mezo<GroupBox>(ablak, "algoritmusBox").Enabled);
            }
            finally { valasz.Stop(); }
        }

        // A felajánlott (engedélyezett) csomaggombok, ahogy a felhasználó látja.
        public static void Felajanlott(Form ablak, params string[] gombok)
        {
            // Each control in the group must be enabled exactly when its name is listed; the
            // failure message names the control.
            foreach (Control c in Felulet.Mezo<GroupBox>(ablak, "algoritmusBox").Controls)
                Assert.True(c.Enabled == gombok.Contains(c.Name), c.Name);
        }

        // A szabályok a grammatika dobozából: bal oldal -> jobboldalak halmaza.
        public static Dictionary<string, HashSet<string>> Szabalyok(string szoveg)
        {
            Dictionary<string, HashSet<string>> p = new Dictionary<string, HashSet<string>>();
            // Splitting on both \n and \r with empty entries removed handles \n and \r\n line ends
            // alike. For example, A -> aA | $ maps A to {aA, $}. A repeated left side replaces the
            // earlier line.
            foreach (string sor in szoveg.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] ketOldal = sor.Split(new[] { "->" }, StringSplitOptions.None);
                p[ketOldal[0].Trim()] = new HashSet<string>(ketOldal[1].Split('|').Select(j => j.Trim()));
            }
            return p;
        }

        public static Dictionary<string, HashSet<string>> Szabalyok(Form ablak)
        {
            return Szabalyok(Felulet.Mezo<RichTextBox>(ablak, "aktGrm").Text);
        }

        public static void Egyezik(string vart, Dictionary<string, HashSet<string>> p)
        {
            Dictionary<string, HashSet<string>> v = Szabalyok(vart);
            // Key sets are compared sorted, then each key's right sides as sets, so neither line
            // order nor alternative order matters.
            Assert.Equal(v.Keys.OrderBy(k => k), p.Keys.OrderBy(k => k));
            foreach (string k in v.Keys)
                Assert.True(v[k].SetEquals(p[k]), k + " -> " + string.Join(" | ", p[k]));
        }

        public static Grammatika Nyelv(string szabalyok)
        {
            Grammatika g = new Grammatika();
            g.BeolvasasGrammatikaba(szabalyok);
            return g;
        }
    }

    // A 7. és 8. feladat: a 2-es típusú grammatika ablaka és az innen nyíló CYK ablak.
    public class KettesTipusuAlgoritmusokTests
    {
        /// <summary>
        /// S appears on a right side (aSb) and has a $ alternative, so epsilon removal must add S'.
        /// </summary>
        private const string NYELV = "S -> aSb | AB | $\nA -> aA | $\nB -> bB | b";

        [Fact]
        public void KettesAblak_EpszilonMajdNormalforma_LepesenkentChomskyNormalformaig()
        {
            Felulet.Futtat(() =>
            {
                FoAblak fo;
                kettesTipusuAlgoritmusok ablak = GrammatikaAblakok.Megnyit(() => new kettesTipusuAlgoritmusok(NYELV, new System.Drawing.Point(0, 0)), out fo);
                GroupBox algoritmusok = Felulet.Mezo<GroupBox>(ablak, "algoritmusBox");
                RichTextBox hhalmaz = Felulet.Mezo<RichTextBox>(ablak, "hhalmazRTxb");

                // Lépésenként, a ">" gombbal. A következő lépés csak az előző vége után.
                GrammatikaAblakok.Felajanlott(ablak, "epszilonBtn");
                Felulet.Hiv(ablak, "epszilonBtn_Click", ablak, EventArgs.Empty);
                Assert.False(algoritmusok.Enabled);
                // Each poll presses the single-step button once and succeeds when the algorithm
                // group is enabled again, so the run advances one step per loop.
                Felulet.Var(() =>
                {
                    Felulet.Hiv(ablak, "egyetLeptetBtn_Click", ablak, EventArgs.Empty);
                    return algoritmusok.Enabled;
                });
                // The first set, H1, starts with S and A, the two symbols with a $ alternative.
                Assert.Contains("H1= { S A", hhalmaz.Text);
                // B appears as a right side of S because A can vanish in AB, and ab comes from aSb
                // with S dropped.
                GrammatikaAblakok.Egyezik("S -> aSb | AB | ab | B\nA -> aA | a\nB -> bB | b\nS' -> S | $", GrammatikaAblakok.Szabalyok(ablak));
                GrammatikaAblakok.Felajanlott(ablak, "epszilonBtn", "normalformaBtn");

                // A lánc-mentesítés utáni kérdésre igen: a redukálás is lefut.
                Timer valasz = GrammatikaAblakok.Valasz("Yes");
                Felulet.Hiv(ablak, "normalformaBtn_Click", ablak, EventArgs.Empty);
                Felulet.Var(() =>
                {
                    Felulet.Hiv(ablak, "egyetLeptetBtn_Click", ablak, EventArgs.Empty);
                    return algoritmusok.Enabled;
                });
                valasz.Stop();
                GrammatikaAblakok.Felajanlott(ablak, "epszilonBtn", "normalformaBtn", "cykBtn");
                // The Yes answer is kept in nyelv.redukcio, which DoWork passes to the normal form
                // step.
                Assert.True(ablak.nyelv.redukcio);
                Dictionary<string, HashSet<string>> p = GrammatikaAblakok.Szabalyok(ablak);
                Assert.Equal("S'", ablak.nyelv.getKezdoSzimbolum());
                // Each right side must be one lowercase terminal, or two symbols that are each an
                // uppercase letter with optional primes and digits, such as A'S1. $ is allowed
                // only for S'.
                foreach (KeyValuePair<string, HashSet<string>> sz in p)
                    foreach (string j in sz.Value)
                        Assert.True((j.Length == 1 && char.IsLower(j[0]))
                            || System.Text.RegularExpressions.Regex.IsMatch(j, "^[A-Z]['0-9]*[A-Z]['0-9]*$")
                            || (j == "$" && sz.Key == "S'"), sz.Key + " -> " + j);
                Assert.Contains("A'S1", p["S"]);
                Assert.Contains("SB'", p["S1"]);
            });
        }

        [Fact]
        public void CykAblak_AKettesAblakbol_ElemeEsNemEleme()
        {
            Felulet.Futtat(() =>
            {
                FoAblak fo;
                // This grammar already generates only a and ab in normal form, so both packages
                // run with the No answer.
                kettesTipusuAlgoritmusok ablak = GrammatikaAblakok.Megnyit(() => new kettesTipusuAlgoritmusok("S -> AB | a\nA -> a\nB -> b", new System.Drawing.Point(0, 0)), out fo);
                GrammatikaAblakok.Vegig(ablak, "epszilonBtn_Click");
                GrammatikaAblakok.Vegig(ablak, "normalformaBtn_Click");
                Felulet.Mezo<Button>(ablak, "cykBtn").PerformClick();
                cyk c = fo.MdiChildren.OfType<cyk>().Single();

                foreach (string szo in new[] { "ab", "ba" })
                {
                    // Each word is typed, the run is started and sent to its end, and the result
                    // is read once the start button is enabled again.
                    Felulet.Mezo<TextBox>(c, "cykKeresendoTxb").Text = szo;
                    Felulet.Hiv(c, "cykInditBtn_Click", c, EventArgs.Empty);
                    Felulet.Hiv(c, "kilepesBtn_Click", c, EventArgs.Empty);
                    Felulet.Var(() => Felulet.Mezo<Button>(c, "cykInditBtn").Enabled);
                    Assert.Contains(szo == "ab" ? "ab  eleme " : "ba  NEM eleme ", Felulet.Mezo<RichTextBox>(c, "cysRTxb").Text);
                }
                // A piramis első cellája a grammatika doboza mellett kezdődik, akkor is, ha a
                // designer vezérlői a betűtípussal együtt méreteződtek.
                Assert.True(Felulet.Mezo<List<List<RichTextBox>>>(c, "piramis")[0][0].Left > Felulet.Mezo<RichTextBox>(c, "aktGrm").Right);
            });
        }

        // Az epszilon-mentesítés három ága: a kezdőszimbólum jobboldalon (új S'), csak levezeti
        // a $-t (S -> $), vagy nem vezeti le (nincs $).
        [Fact]
        public void EpszilonMentesites_KezdoszimbolumAgai()
        {
            Grammatika g = GrammatikaAblakok.Nyelv("S -> aSb | $");
            g.KettesAlaprolMegszoritottraHozas();
            // S appears on a right side and derives $, so S' -> S | $ is added and S' becomes the
            // start symbol.
            GrammatikaAblakok.Egyezik("S -> aSb | ab\nS' -> S | $", GrammatikaAblakok.Szabalyok(g.szabToString()));
            Assert.Equal("S'", g.getKezdoSzimbolum());

            g = GrammatikaAblakok.Nyelv("S -> AB\nA -> aA | $\nB -> b | $");
            g.KettesAlaprolMegszoritottraHozas();
            // S derives $ only through A and B both vanishing. It is on no right side, so it keeps
            // S -> $ and stays the start symbol.
            GrammatikaAblakok.Egyezik("S -> AB | A | B | $\nA -> aA | a\nB -> b", GrammatikaAblakok.Szabalyok(g.szabToString()));
            Assert.Equal("S", g.getKezdoSzimbolum());

            g = GrammatikaAblakok.Nyelv("S -> aA | b\nA -> aA | $");
            g.KettesAlaprolMegszoritottraHozas();
            // S cannot derive $, so no $ remains; aA only gains a, for its vanishing A.
            GrammatikaAblakok.Egyezik("S -> aA | b | a\nA -> aA | a", GrammatikaAblakok.Szabalyok(g.szabToString()));
        }

        // Lánc-mentesítés körrel (S -> A -> B -> S), redukálással és anélkül.
        [Fact]
        public void LancMentesites_KorEsRedukalas()
        {
            Grammatika g = GrammatikaAblakok.Nyelv("S -> A | aBc\nA -> B | a\nB -> S | bb");
            // In the cycle S -> A -> B -> S, every symbol gets all the non-chain alternatives of
            // the three: a, aBc and bb.
            g.LancMentesites(false);
            GrammatikaAblakok.Egyezik("S -> a | aBc | bb\nA -> a | aBc | bb\nB -> a | aBc | bb", GrammatikaAblakok.Szabalyok(g.szabToString()));

            const string ZSAKUTCAS = "S -> aA | B\nA -> a\nB -> b | C\nC -> Cc\nD -> d";
            g = GrammatikaAblakok.Nyelv(ZSAKUTCAS);
            g.LancMentesites(false);
            // Without reduction only the chains are replaced: B's b and Cc move into S, while the
            // dead-end C and the unreachable D stay.
            GrammatikaAblakok.Egyezik("S -> aA | b | Cc\nA -> a\nB -> b | Cc\nC -> Cc\nD -> d", GrammatikaAblakok.Szabalyok(g.szabToString()));
            g = GrammatikaAblakok.Nyelv(ZSAKUTCAS);
            g.LancMentesites(true);
            // With reduction, C is removed because C -> Cc never ends, D because it is not
            // reachable from S, and B because S no longer uses it.
            GrammatikaAblakok.Egyezik("S -> aA | b\nA -> a", GrammatikaAblakok.Szabalyok(g.szabToString()));
        }

        // Álterminálisok: csak a hosszabb jobboldalak terminálisai cserélődnek.
        [Fact]
        public void AlterminalisokBevezetese_AzEgyTerminalisMarad()
        {
            Grammatika g = GrammatikaAblakok.Nyelv("S -> aSb | a\nA -> Aa");
            g.AlterminalisokBevezetese();
            // The lone a stays, while a and b inside longer right sides become A' and B', each
            // with its own rule.
            GrammatikaAblakok.Egyezik("S -> A'SB' | a\nA -> AA'\nA' -> a\nB' -> b", GrammatikaAblakok.Szabalyok(g.szabToString()));
        }

        // Hosszredukció: új nyelvtani jel (S1 -> BCD), majd a meglévő E -> CD újrahasználása.
        [Fact]
        public void HosszRedukcio2esTipusra_UjJelEsMeglevoJel()
        {
            Grammatika g = GrammatikaAblakok.Nyelv("S -> ABCD | a\nA -> a\nB -> b\nC -> c\nD -> d\nE -> CD");
            g.HosszRedukcio2esTipusra();
            // ABCD becomes AS1 with S1 -> BE, because E -> CD already covers the tail CD.
            GrammatikaAblakok.Egyezik("S -> AS1 | a\nA -> a\nB -> b\nC -> c\nD -> d\nE -> CD\nS1 -> BE", GrammatikaAblakok.Szabalyok(g.szabToString()));
        }

        // Egy jel minden előfordulásának kiemelése (12-es kód): üres jelre is véget ér.
        [Fact]
        public void Kiemel_UresJelKiemeleseVegetEr()
        {
            // Running on a pool thread with Wait(5000) turns a hang into a failed assertion after
            // five seconds.
            Assert.True(System.Threading.Tasks.Task.Run(() => CommonThings.Kiemel.AktGrmSzovegKiemelese(
                new RichTextBox { Text = "S -> aS" }, "", System.Drawing.Color.Gold)).Wait(5000));
        }
    }
}
