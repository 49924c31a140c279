/*
 * xUnit tests for the type 3 grammar window and the grammar steps it drives. The window tests run
 * packages to the end, then check which buttons are offered next and compare the resulting rules
 * as sets. The model tests call length reduction, the new symbol step and automaton building
 * directly on a parsed Grammatika.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Szakdolgozat.Tests
{
    // A 9. feladat: a 3-as típusú grammatika ablaka és a belőle készült automata.
    public class HarmasTipusuAlgoritmusokTests
    {
        /// <summary>
        /// Opens the window under a freshly shown main window; fo is returned so tests can inspect
        /// its MDI children.
        /// </summary>
        private static harmasTipusuAlgoritmusok Megnyit(string nyelv, out FoAblak fo)
        {
            return GrammatikaAblakok.Megnyit(() => new harmasTipusuAlgoritmusok(nyelv, new System.Drawing.Point(0, 0)), out fo);
        }

        [Fact]
        public void HarmasAblak_CsomagokAVegeig_MegszoritottEsNormalforma()
        {
            Felulet.Futtat(() =>
            {
                FoAblak fo;
                harmasTipusuAlgoritmusok ablak = Megnyit("S -> abA | b | $\nA -> aA | S | $", out fo);
                GrammatikaAblakok.Felajanlott(ablak, "megszoritottBtn", "epszMentNelkulBtn");
                GrammatikaAblakok.Vegig(ablak, "megszoritottBtn_Click");
                // After the restricted form the normal form button is offered as well; after the
                // normal form, the automaton button is added too.
                GrammatikaAblakok.Felajanlott(ablak, "megszoritottBtn", "epszMentNelkulBtn", "normalformaBtn");
                GrammatikaAblakok.Egyezik("S -> b | aS1 | aS2\nA -> aA | a | b | aS1 | aS2\nS' -> $ | b | aS1 | aS2\nS1 -> bA\nS2 -> b", GrammatikaAblakok.Szabalyok(ablak));

                GrammatikaAblakok.Vegig(ablak, "normalformaBtn_Click");
                GrammatikaAblakok.Felajanlott(ablak, "megszoritottBtn", "epszMentNelkulBtn", "normalformaBtn", "automataBtn");
                GrammatikaAblakok.Egyezik("S -> aS1 | aS2 | bS''\nA -> aA | aS1 | aS2 | aS'' | bS''\nS' -> $ | aS1 | aS2 | bS''\nS1 -> bA\nS2 -> bS''\nS'' -> $", GrammatikaAblakok.Szabalyok(ablak));

                // Epszilon-mentesítés nélkül: lánc, hosszredukció, új nyelvtani jel.
                ablak = Megnyit("S -> abc | A\nA -> aS | b", out fo);
                // Without epsilon removal the normal form step is skipped, and the automaton
                // button is offered straight away.
                GrammatikaAblakok.Vegig(ablak, "epszMentNelkulBtn_Click");
                GrammatikaAblakok.Felajanlott(ablak, "megszoritottBtn", "epszMentNelkulBtn", "automataBtn");
                Dictionary<string, HashSet<string>> p = GrammatikaAblakok.Szabalyok(ablak);
                // Every right side must be $ or a lowercase terminal followed by an uppercase
                // symbol.
                foreach (KeyValuePair<string, HashSet<string>> sz in p)
                    foreach (string j in sz.Value)
                        Assert.True(j == "$" || (char.IsLower(j[0]) && char.IsUpper(j[1])), sz.Key + " -> " + j);
                GrammatikaAblakok.Egyezik("S -> aS1 | aS | bS'\nA -> aS | bS'\nS1 -> bS2\nS2 -> cS'\nS' -> $", p);
            });
        }

        [Fact]
        public void HarmasAblak_AutomataKeszitese_AzAutomataAblakbaMegy()
        {
            Felulet.Futtat(() =>
            {
                FoAblak fo;
                harmasTipusuAlgoritmusok ablak = Megnyit("S -> aA | bS\nA -> aS | bA | $", out fo);
                GrammatikaAblakok.Vegig(ablak, "epszMentNelkulBtn_Click");
                // The automaton's states are the nonterminals. S is the start state, and A is the
                // end state because it has a $ alternative. S goes to A on a and to itself on b.
                Felulet.Mezo<Button>(ablak, "automataBtn").PerformClick();
                Assert.Single(fo.MdiChildren.OfType<AutomataAlgoritmusai>());
                Assert.Equal("{S},{A}\r\na,b\r\n{S}\r\n{A}\r\n{S} {A};{S};\r\n{A} {S};{A};\r\n",
                    Felulet.Mezo<Automata>(ablak, "automata").MenteshezKonvertal());

                // Végállapot nélküli automata: üres sor a végállapotok helyén.
                ablak = Megnyit("S -> aS", out fo);
                GrammatikaAblakok.Vegig(ablak, "epszMentNelkulBtn_Click");
                Felulet.Mezo<Button>(ablak, "automataBtn").PerformClick();
                Assert.Single(fo.MdiChildren.OfType<AutomataAlgoritmusai>());
                // With no $ alternative there is no end state, so the fourth line is empty.
                Assert.Equal("{S}\r\na\r\n{S}\r\n\r\n{S} {S};\r\n", Felulet.Mezo<Automata>(ablak, "automata").MenteshezKonvertal());
            });
        }

        // Hosszredukció 3-as típusra: két terminális ("ab") és hosszabb ("abc") jobboldal új
        // jelekkel, illetve a meglévő, egyetlen szabályú jel (C -> c) újrahasználása.
        [Fact]
        public void HosszRedukcio3asTipusra_KetTerminalisHosszabbEsMeglevoJel()
        {
            Grammatika g = GrammatikaAblakok.Nyelv("S -> ab\nA -> abc | aA");
            g.HosszRedukcio3asTipusra();
            // ab gives S -> aS1 and S1 -> b. abc gives the chain A -> aA1, A1 -> bA2, A2 -> c,
            // numbered per left side.
            GrammatikaAblakok.Egyezik("S -> aS1\nA -> aA | aA1\nS1 -> b\nA1 -> bA2\nA2 -> c", GrammatikaAblakok.Szabalyok(g.szabToString()));

            g = GrammatikaAblakok.Nyelv("S -> aB | bC\nB -> bc\nC -> c");
            g.HosszRedukcio3asTipusra();
            // B -> bc becomes B -> bC without a new symbol, because C already has c as its only
            // rule.
            GrammatikaAblakok.Egyezik("S -> aB | bC\nB -> bC\nC -> c", GrammatikaAblakok.Szabalyok(g.szabToString()));
        }

        // Új nyelvtani jel: foglalt S' mellett S''; ha nincs egy terminálisos szabály, nem kell.
        [Fact]
        public void UjNyelviJelBevezetese_FoglaltNevEsNincsMitModositani()
        {
            Grammatika g = GrammatikaAblakok.Nyelv("S -> aS | b\nS' -> a");
            g.UjNyelviJelBevezetese();
            // Each single-terminal alternative, b here and the a of S', gets the new symbol
            // appended. S' is taken, so the new symbol is S'' with S'' -> $.
            GrammatikaAblakok.Egyezik("S -> aS | bS''\nS' -> aS''\nS'' -> $", GrammatikaAblakok.Szabalyok(g.szabToString()));

            g = GrammatikaAblakok.Nyelv("S -> aS | $");
            g.UjNyelviJelBevezetese();
            // There is no single-terminal alternative, so nothing changes and no symbol is added.
            GrammatikaAblakok.Egyezik("S -> aS | $", GrammatikaAblakok.Szabalyok(g.szabToString()));
        }

        // Automata a grammatikából: egy betűre több cél (nemdeterminisztikus), több végállapot,
        // a $ szabály nem átmenet, a hiányzó átmenet {}.
        [Fact]
        public void AutomataFeltoltGrammatikabol_TobbCelEsVegallapot()
        {
            Grammatika g = GrammatikaAblakok.Nyelv("S -> aS | aA | bB | $\nA -> bA | $\nB -> aB");
            // The end states are the symbols with a $ alternative, in rule order.
            Assert.Equal(new[] { "S", "A" }, g.getVegallapotok());
            Automata a = new Automata();
            a.Feltolt(g);
            // S on a reaches both {S} and {A}. A has no a rule and B has no b rule, so those cells
            // are {}.
            Assert.Equal("{S},{A},{B}\r\na,b\r\n{S}\r\n{S},{A}\r\n{S} {S},{A};{B};\r\n{A} {};{A};\r\n{B} {B};{};\r\n", a.MenteshezKonvertal());
        }
    }
}
