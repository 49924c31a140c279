/*
 * Tests the model classes without any UI. Grammars are read from rule text and checked for type,
 * start symbol, terminals and a symbol with no rules. States are compared and printed as sets, and
 * an automaton must survive a round trip through its save text. The CYK table must grow cell by
 * cell.
 */
using System.Collections.Generic;
using Xunit;

namespace Szakdolgozat.Tests
{
    // A feladatok alatti szabályok: a nyelvtan beolvasása és típusa, az állapot mint halmaz és
    // szöveges alakja, a CYK táblázat cellái.
    public class ModellTests
    {
        /// <summary>
        /// Right sides like aA, b and $ give type 3; Aa or AB on a right side gives type 2.
        /// </summary>
        [Theory]
        [InlineData("S -> aA | b\nA -> b | $", 3)]
        [InlineData("S -> Aa | b\nA -> a", 2)]
        [InlineData("S -> AB\nA -> a\nB -> b", 2)]
        public void Grammatika_TipusaAJobbOldalakbol(string szabalyok, int tipus)
        {
            Grammatika g = new Grammatika();
            g.BeolvasasGrammatikaba(szabalyok);
            Assert.Equal(tipus, g.getTipus());
        }

        [Fact]
        public void Grammatika_Beolvasas_KezdoszimbolumTerminalisokEsHianyzoSzabaly()
        {
            Grammatika g = new Grammatika();
            // The blank line is skipped and the second S line is merged into the first without
            // repeating aB. The start symbol comes from the first rule.
            g.BeolvasasGrammatikaba("S -> aB\r\n\r\nS -> aB | c");
            Assert.Equal("S", g.getKezdoSzimbolum());
            Assert.Equal(new List<char> { 'a', 'c' }, g.getTerminalisok());
            Assert.Contains("S -> aB | c", g.szabToString());
            string hibas = null;
            // The check returns 1 and passes back, through the ref argument, B: the only symbol
            // used on a right side that has no rule.
            Assert.Equal(1, g.EllenorzesBevitelhez(ref hibas));
            Assert.Equal("B", hibas);
        }

        [Fact]
        public void Allapot_HalmazkentHasonlit_SzovegeVisszaolvashato()
        {
            // The duplicate A is dropped. The comma-separated string constructor gives the same
            // set in any order, so {A,B} equals "B,A" but not "A".
            Allapot ab = new Allapot(new List<string> { "A", "B", "A" });
            Assert.Equal("{A,B}", ab.Kiir());
            Assert.True(ab.Osszehasonlit(new Allapot("B,A")));
            Assert.False(ab.Osszehasonlit(new Allapot("A")));
            Assert.Equal("{}", new Allapot("").Kiir());
            Allapot a = new Allapot("A");
            // Merging {B} and {A,B} into {A} gives {A,B} with no repeats.
            a.ujAllapotHozzaadasa(new List<Allapot> { new Allapot("B"), ab });
            Assert.Equal("{A,B}", a.Kiir());

            // A halmazállapot (kezdőállapot, végállapot, átmenet) szövegből visszaolvasva ugyanaz.
            Automata aut = new Automata();
            // The save text must come back character for character, including the CRLF line ends
            // and the trailing newline.
            aut.Feltolt("{A,B},{C}\r\na\r\n{A,B}\r\n{C}\r\n{A,B} {C};\r\n{C} {A,B};\r\n");
            Assert.Equal("{A,B},{C}\r\na\r\n{A,B}\r\n{C}\r\n{A,B} {C};\r\n{C} {A,B};\r\n", aut.MenteshezKonvertal());
        }

        [Fact]
        public void CYKHHalmaza_UgyanaCellaBovul_HianyzoCellaUres()
        {
            CYKHHalmaza h = new CYKHHalmaza();
            // Cell (1,2) is filled twice and keeps both additions in order. (2,2) is a second
            // cell, so the table holds two entries; an unset cell like (3,3) is empty and its
            // element list is null.
            h.UjElem("A", 1, 2);
            h.UjElem(new List<string> { "B", "S" }, 1, 2);
            h.UjElem("C", 2, 2);
            Assert.Equal(new List<string> { "A", "B", "S" }, h.Elemei(1, 2));
            // Each element is followed by a space, including the last.
            Assert.Equal("A B S ", h.ElemeiToString(1, 2));
            Assert.True(h.SzerepelEEelemeiKozott("S", 1, 2));
            Assert.False(h.SzerepelEEelemeiKozott("C", 1, 2));
            Assert.True(h.Urese(3, 3));
            Assert.Null(h.Elemei(3, 3));
            Assert.Equal(2, h.getHHalmaz().Count);
        }
    }
}
