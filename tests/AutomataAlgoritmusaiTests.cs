/*
 * xUnit tests for the automaton window and its model types. The window tests run on the shared UI
 * thread through Felulet.Futtat and open the window as an MDI child. They press the algorithm
 * buttons in order, finish each run and compare the window's automaton in its saved text form. The
 * other tests check Allapot, EkvivalensAllapot, AutomataElem and Automata directly. The saved form
 * lists the states, the alphabet, the start state and the end states, then one line per state with
 * its targets for each letter, separated by semicolons, with {} for none.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Szakdolgozat;
using Xunit;

namespace Szakdolgozat.Tests
{
    public class AutomataAlgoritmusaiTests
    {
        // Az ablak úgy, ahogy az UjForm nyitja: a főablak MDI gyermekeként.
        private static AutomataAlgoritmusai Ablak(string automata)
        {
            FoAblak fo = new FoAblak();
            fo.Show();
            AutomataAlgoritmusai ablak = new AutomataAlgoritmusai(automata, new Point(0, 0), true);
            ablak.MdiParent = fo;
            ablak.Show();
            return ablak;
        }

        /// <summary>
        /// Button field names in the order their algorithms are offered; round k of Futtat clicks
        /// index k.
        /// </summary>
        private static readonly string[] SORREND = { "pAutomataBtn", "detAutomataBtn", "minAutomataBtn" };

        // Az algoritmusok gombjai sorban, mindegyik után "Algoritmus befejezése", a végén az ablak
        // automatája. Minden gomb előtt csak a lépések addig felajánlva.
        private static string Futtat(string automata, int lepesek)
        {
            string eredmeny = null;
            Felulet.Futtat(() =>
            {
                AutomataAlgoritmusai ablak = Ablak(automata);
                // Round k expects exactly buttons 0..k to be enabled. For lepesek = 2, round 0
                // sees only pAutomataBtn enabled, and round 1 sees pAutomataBtn and
                // detAutomataBtn.
                for (int k = 0; k < lepesek; k++)
                {
                    for (int i = 0; i < SORREND.Length; i++)
                        Assert.Equal(i <= k, Felulet.Mezo<Button>(ablak, SORREND[i]).Enabled);
                    Felulet.Mezo<Button>(ablak, SORREND[k]).PerformClick();
                    Assert.False(Felulet.Mezo<Button>(ablak, "pAutomataBtn").Enabled);
                    Felulet.Var(() => Felulet.Mezo<RichTextBox>(ablak, "infoRTxb").Text != "");
                    Felulet.Mezo<Button>(ablak, "kilepesBtn").PerformClick();
                    // The first button coming back enabled marks the end of the run, and the
                    // control group must then be hidden.
                    Felulet.Var(() => Felulet.Mezo<Button>(ablak, "pAutomataBtn").Enabled);
                    Assert.False(Felulet.Mezo<GroupBox>(ablak, "vezerloBox").Visible);
                }
                eredmeny = Felulet.Mezo<Automata>(ablak, "automata").MenteshezKonvertal();
            });
            return eredmeny;
        }

        [Fact]
        public void HibaallapotBevezetese()
        {
            // State {A} has no target on b ({}). One round adds an error state {H} that takes that
            // place and loops to itself on every letter.
            string aut = Futtat("{A},{B}\r\na,b\r\n{A}\r\n{B}\r\n{A} {B};{};\r\n{B} {B};{A};\r\n", 1);
            Assert.Equal("{A},{B},{H}\r\na,b\r\n{A}\r\n{B}\r\n{A} {B};{H};\r\n{B} {B};{A};\r\n{H} {H};{H};\r\n", aut);
        }

        [Fact]
        public void DeterminisztikusAutomata()
        {
            // {A} on a goes to both {A} and {B}, so two rounds give the subset state {A,B}. It is
            // an end state because it holds B, and the lone {B} does not appear.
            string aut = Futtat("{A},{B}\r\na,b\r\n{A}\r\n{B}\r\n{A} {A},{B};{A};\r\n{B} {B};{B};\r\n", 2);
            Assert.Equal("{A},{A,B}\r\na,b\r\n{A}\r\n{A,B}\r\n{A} {A,B};{A};\r\n{A,B} {A,B};{A,B};\r\n", aut);
        }

        [Fact]
        public void MinimalisAutomata()
        {
            // After three rounds the unreachable {D} is dropped. {B} and {C} are both end states
            // and lead to each other on a, so they merge into {B,C}.
            string aut = Futtat("{A},{B},{C},{D}\r\na\r\n{A}\r\n{B},{C}\r\n{A} {B};\r\n{B} {C};\r\n{C} {B};\r\n{D} {A};\r\n", 3);
            Assert.Equal("{A},{B,C}\r\na\r\n{A}\r\n{B,C}\r\n{A} {B,C};\r\n{B,C} {B,C};\r\n", aut);
        }
            [Fact]
        public void GrafCsucsonkentAthelyezesEsTartalom()
        {
            Felulet.Futtat(() =>
            {
                AutomataAlgoritmusai ablak = Ablak("{A},{B,C},{D}\r\na\r\n{A}\r\n{D}\r\n{A} {B,C};\r\n{B,C} {D};\r\n{D} {A};\r\n");
                Graf graf = Felulet.Mezo<Graf>(ablak, "graf");
                // The keys of the private helyzet_csucsok map are taken as node positions and read
                // through the non-generic IDictionary.
                List<Point> helyek = ((System.Collections.IDictionary)Felulet.Mezo<object>(graf, "helyzet_csucsok")).Keys.Cast<Point>().ToList();
                Assert.Equal(new[] { "{A}", "{B,C}", "{D}" }, helyek.Select(p => graf.MutasdMiVanBenne(p)).OrderBy(s => s));

                Point honnan = helyek.First(p => graf.MutasdMiVanBenne(p) == "{B,C}");
                Point hova = new Point(30, 30);
                // Calling the mouse handlers directly drags {B,C} from its node position to
                // (30,30); afterwards nothing is found at the old position.
                Felulet.Hiv(ablak, "grafPanel_MouseDown", ablak, new MouseEventArgs(MouseButtons.Left, 1, honnan.X, honnan.Y, 0));
                Felulet.Hiv(ablak, "grafPanel_MouseUp", ablak, new MouseEventArgs(MouseButtons.Left, 1, hova.X, hova.Y, 0));
                Assert.Equal("", graf.MutasdMiVanBenne(honnan));

                // A move 5 pixels off the new position still hits the node and shows its name in
                // the nagyito label.
                Felulet.Hiv(ablak, "grafPanel_MouseMove", ablak, new MouseEventArgs(MouseButtons.None, 0, hova.X + 5, hova.Y + 5, 0));
                Label nagyito = Felulet.Mezo<Label>(ablak, "nagyito");
                Assert.True(nagyito.Visible);
                Assert.Equal("{B,C}", nagyito.Text);
            });
        }

        [Fact]
        public void EkvivalensAllapotHalmazkentKeres()
        {
            EkvivalensAllapot e = new EkvivalensAllapot(3);
            e.Hozzaad(new Allapot("A,B"));
            e.Hozzaad(new Allapot("B,A"));
            e.Hozzaad(new Allapot("C"));
            // B,A was not added a second time and prints as {A,B}, so states compare as sets of
            // names. Keres below finds B,A but not the subset A.
            Assert.Equal("3: { {A,B} {C} }", e.Kiir());
            Assert.True(e.Keres(new Allapot("B,A")));
            Assert.False(e.Keres(new Allapot("A")));
        }

        [Fact]
        public void AutomataElemAtmenetekHalmazkentEgyeznek()
        {
            AutomataElem elem = new AutomataElem(new Allapot("A"), new Dictionary<string, List<Allapot>>
            {
                { "a", new List<Allapot> { new Allapot("B"), new Allapot("C,D") } },
                { "b", new List<Allapot>() }
            });
            // Osszehasonlit with a state compares the element's own state: A matches and A,B does
            // not.
            Assert.True(elem.Osszehasonlit(new Allapot("A")));
            Assert.False(elem.Osszehasonlit(new Allapot("A,B")));
            // Sorrend és üres lista nem számít, a kulcs hiánya az üres listával egyezik.
            Assert.True(elem.Osszehasonlit(new Dictionary<string, List<Allapot>> { { "a", new List<Allapot> { new Allapot("D,C"), new Allapot("B") } } }));
            // Mindkét irányban vizsgál: részhalmaz egyik oldalon sem elég.
            Assert.False(elem.Osszehasonlit(new Dictionary<string, List<Allapot>> { { "a", new List<Allapot> { new Allapot("B") } } }));
            Assert.False(elem.Osszehasonlit(new Dictionary<string, List<Allapot>> { { "a", new List<Allapot> { new Allapot("B"), new Allapot("C,D"), new Allapot("E") } } }));
            Assert.False(elem.Osszehasonlit(new Dictionary<string, List<Allapot>> { { "a", new List<Allapot> { new Allapot("B"), new Allapot("C,D") } }, { "b", new List<Allapot> { new Allapot("B") } } }));
            // addUj hivatkozás szerint szűr: ugyanaz az objektum egyszer, egy egyenlő másik újra bekerül.
            Allapot b = elem.getUjAllapotok("a")[0];
            elem.addUj(b, "a");
            elem.addUj(new Allapot("B"), "a");
            Assert.Equal("{B},{C,D},{B}", elem.getAtmenetek("a"));
        }

        [Fact]
        public void FeltoltVisszaolvassaAMentettSzoveget()
        {
            string szoveg = "{A},{B,C},{H}\r\na,b\r\n{A}\r\n{B,C},{H}\r\n{A} {A},{B,C};{};\r\n{B,C} {H};{A};\r\n{H} {H};{H};\r\n";
            Automata a = new Automata();
            a.Feltolt(szoveg);
            Assert.Equal(szoveg, a.MenteshezKonvertal());
            Assert.Equal(3, a.getAllapotok().Count);
            // C,B finds the end state {B,C}, so the end-state lookup ignores name order.
            Assert.True(a.VegAllapotE(new Allapot("C,B")));
            Assert.False(a.VegAllapotE(new Allapot("A")));
            // getAtmenetek()[0] is the row of {A}: it has two targets on a, and its {} on b counts
            // as no target.
            Assert.Equal(2, a.getAtmenetek()[0].getUjAllapotok("a").Count);
            Assert.True(a.getAtmenetek()[0].NincsUjAllapot("b"));
            // Ugyanaz a halmaz kétszer az állapotok sorában egyszer kerül be.
            Automata d = new Automata();
            d.Feltolt("{A},{B,A},{A,B}\r\na\r\n{A}\r\n{A,B}\r\n{A} {A,B};\r\n{B,A} {A};\r\n");
            Assert.Equal(2, d.getAllapotok().Count);
        }
    }
}
