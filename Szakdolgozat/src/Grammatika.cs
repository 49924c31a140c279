using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;


namespace Szakdolgozat
{
    /// <summary>
    /// One instance is reused for many runs: BeolvasasGrammatikaba and CopyGrammatika clear p,
    /// nyelviJelek and terminalisok before filling them, and each public algorithm ends with
    /// AlgVege so the stepping state is reset for the next one.
    /// </summary>
    class Grammatika
    {
        /// <summary>
        /// Rules: the key is a left-hand name such as "S", "A1" or "S'", the value its alternatives
        /// in insertion order, so S -&gt; aA | b is stored as "S" -&gt; ["aA", "b"]. UjLevezetes
        /// skips duplicates when adding to an existing key, but a new key takes the given list as
        /// it is, duplicates included.
        /// </summary>
        private Dictionary<string, List<string>> p;
        /// <summary>
        /// 0 until Tipus runs, then 2 or 3; only parsing calls Tipus, so the transformations below
        /// leave it as it was read, and CopyGrammatika copies it.
        /// </summary>
        private int tipus;
        /// <summary>
        /// Start symbol: parsing takes the first character of the text, and
        /// EpszilonMentesitesSNyilEpszilon may replace it with the old name plus pluszJel.
        /// </summary>
        private string kezdoSzimbolum;
        /// <summary>
        /// Suffix used to build fresh names (S', A', S'') and, together with digits, treated as
        /// part of a name when right sides are searched for a whole name.
        /// </summary>
        private char pluszJel;
        /// <summary>
        /// Rule heads in the order UjLevezetes first added them, shrunk only by RemoveKulcsostul;
        /// grammatikaToString and VanERossz read it, whereas getNyelviJelek returns p's keys
        /// instead.
        /// </summary>
        private List<string> nyelviJelek;
        /// <summary>
        /// Distinct lowercase letters as one-character strings, refreshed by Terminalisok(p) after
        /// parsing and each time grammatikaToString runs.
        /// </summary>
        private List<string> terminalisok;

        /// <summary>
        /// Pause granularity: Egyesevel activates every pause point, and each other value activates
        /// only the points whose *Leptet helper lists it.
        /// </summary>
        public LeptetesVezerlo leptetVezerlo;
        /// <summary>
        /// Kilepo makes Varakoztatas skip all waiting and makes CYK_ALG report each finished cell;
        /// AlgVege sets it back to Semmilyen.
        /// </summary>
        public LeptetesModja leptetesModja;
        /// <summary>
        /// Set at the start of an algorithm in graphical mode; the KeresoLevezetes overloads read
        /// it to choose which highlight messages to send, and for CYK they skip their own messages
        /// and pauses.
        /// </summary>
        public AktualisAlg aktAlg;

        /// <summary>
        /// False means the guarded ReportProgress calls and pauses are skipped, so an algorithm
        /// runs straight through; only the BackgroundWorker constructor sets it true.
        /// </summary>
        public bool grafikusE;
        /// <summary>
        /// In graphical mode LancMentesites ignores its argument and reads this flag, after its
        /// forced pause, to decide whether Redukalas runs.
        /// </summary>
        public bool redukcio;
        /// <summary>
        /// Stepping handshake with the UI thread. Var waits while this is true, so another thread
        /// must set it to false to let one step run.
        /// </summary>
        public volatile bool leptess;

        /// <summary>
        /// Target of every progress message; it stays null after the parameterless constructor, and
        /// BackgroundWorker.ReportProgress throws InvalidOperationException unless the worker has
        /// WorkerReportsProgress set.
        /// </summary>
        private BackgroundWorker bworker;
        //-----------------------------------------------------------------ALAP GRAMMATIKÁZÓ ------------------------------------------------------------------------------------------//
        public Grammatika()
        {
            // Silent instance: grafikusE false and leptesModja Kezi; aktAlg, leptess and bworker
            // keep their default values.
            p = new Dictionary<string, List<string>>();
            tipus = 0;
            kezdoSzimbolum = null;
            nyelviJelek = new List<string>();
            terminalisok = new List<string>();
            pluszJel = '\'';
            leptetVezerlo = LeptetesVezerlo.Egyesevel;
            leptetesModja = LeptetesModja.Kezi;
            grafikusE = false;
            redukcio = false;
        }

        /// <summary>
        /// Graphical instance: starts in Semmilyen mode with leptess true, so the first pause point
        /// that waits blocks until another thread sets leptess to false.
        /// </summary>
        public Grammatika(BackgroundWorker bw)
        {
            p = new Dictionary<string, List<string>>();
            tipus = 0;
            kezdoSzimbolum = null;
            nyelviJelek = new List<string>();
            terminalisok = new List<string>();
            pluszJel = '\'';
            leptetVezerlo = LeptetesVezerlo.Egyesevel;
            leptetesModja = LeptetesModja.Semmilyen;
            aktAlg = AktualisAlg.Nincs;

            grafikusE = true;
            redukcio = false;
            leptess = true;

            bworker = bw;
        }

        /// <summary>
        /// Replaces the grammar with rules written as "S-&gt;aA|b", one head per line. Spaces are
        /// dropped and both \r and \n become '@', so blank lines and Windows line ends collapse,
        /// and lines with the same head are merged. Example: "S -&gt; aA | b\r\nA -&gt; a" becomes
        /// "S-&gt;aA|b@A-&gt;a@", giving S -&gt; [aA, b], A -&gt; [a] and start S. Each line must
        /// contain "-&gt;", since IndexOf returns -1 otherwise and Substring(0, -1) throws. Empty
        /// text only clears the lists and keeps the previous kezdoSzimbolum and tipus.
        /// </summary>
        public void BeolvasasGrammatikaba(string szabalyok)
        {
            p.Clear();
            nyelviJelek.Clear();
            terminalisok.Clear();

            String sz = szabalyok;
            sz = sz.Replace(" ", "");
            sz = sz.Replace("\n", "@");
            sz = sz.Replace("\r", "@");

            if (sz != "")
            {
                // The closing '@' gives the last line the same end marker as the others, so
                // IndexOf finds an end for every line.
                sz += "@";

                // Repeated because one Replace pass turns "@@@" into "@@"; the loop ends when no
                // two separators are adjacent.
                while (sz.IndexOf("@@") != -1)
                {
                    sz = sz.Replace("@@", "@");
                }

                // Only one character is taken, so a first line such as "S1->..." yields the start
                // symbol "S".
                kezdoSzimbolum = sz.Substring(0, 1);

                List<string> atalakitasok = new List<string>();
                string s;
                string[] atalakitandok;

                int kezd = 0;
                int veg = sz.IndexOf("@", kezd + 1);
                int hossz;
                string tmp;

                // kezd points at the first character of a line and veg at the '@' ending it; after
                // the last line kezd equals sz.Length, which ends the loop.
                while (kezd < sz.Length)
                {
                    veg = sz.IndexOf("@", kezd + 1);
                    hossz = veg - kezd;
                    tmp = sz.Substring(kezd, hossz);

                    int nyilIndex = tmp.IndexOf("->");
                    s = tmp.Substring(0, nyilIndex);
                    tmp = tmp.Substring(nyilIndex + 2);
                    atalakitandok = tmp.Split('|');
                    // The list is reused for every line; UjLevezetes copies its items into p, so
                    // clearing it does not touch stored rules.
                    atalakitasok.Clear();
                    atalakitasok.AddRange(atalakitandok);

                    UjLevezetes(p, s, atalakitasok);

                    kezd = veg + 1;
                }

                // Terminals and type are derived once from the finished rule map; the algorithms
                // below do not call Tipus again.
                terminalisok = Terminalisok(p);

                Tipus();
            }
        }

        /// <summary>
        /// Deep-copies another grammar's rules and symbol lists, so later edits to either instance
        /// don't affect the other; the stepping fields, grafikusE and bworker stay this instance's
        /// own. The copied rules are echoed to the console.
        /// </summary>
        public void CopyGrammatika(Grammatika szabalyok)
        {
            p.Clear();
            nyelviJelek.Clear();
            terminalisok.Clear();

            foreach (KeyValuePair<string, List<string>> be in szabalyok.p)
            {
                List<string> tmp = new List<string>();
                foreach (string atmenet in be.Value)
                {
                    tmp.Add(atmenet);
                }

                p.Add(be.Key, tmp);
            }


            foreach (string be in szabalyok.terminalisok)
            {
                terminalisok.Add(be);
            }

            foreach (string be in szabalyok.nyelviJelek)
            {
                nyelviJelek.Add(be);
            }

            kezdoSzimbolum = szabalyok.kezdoSzimbolum;
            tipus = szabalyok.tipus;
            pluszJel = szabalyok.pluszJel;

            Console.WriteLine(szabToString());
        }
        //------------------------------------------------------------------- VEZÉRLŐ FÜGGVÉNYEK --------------------------------------------

        //Vezérlő függvények
        private void AlgVege()
        {
            // Called at the end of every algorithm, so a Kilepo run, which never waits, does not
            // carry over into the next one, and the next run starts at the finest granularity.
            leptetesModja = LeptetesModja.Semmilyen;
            leptetVezerlo = LeptetesVezerlo.Egyesevel;
        }

        /// <summary>
        /// Single gate for all pause points: Kilepo never waits, every other mode blocks in Var
        /// until the next release.
        /// </summary>
        private void Varakoztatas()
        {
            if (!(leptetesModja == LeptetesModja.Kilepo))
            {
                Var();
            }
        }

        /// <summary>
        /// Waits on the flag, sleeping between reads, and then re-arms it, so each release lets
        /// exactly one pause point pass.
        /// </summary>
        internal void Var()
        { 
            while(leptess) Thread.Sleep(1);
            leptess = true;
        }

        /// <summary>
        /// Finest pause point, active only when stepping one by one.
        /// </summary>
        private void EgyetLeptet()
        {
            if (leptetVezerlo == LeptetesVezerlo.Egyesevel)
            { Varakoztatas(); }
        }

        /// <summary>
        /// Pause point around the major steps of an algorithm, active for one-by-one and row-by-row
        /// stepping.
        /// </summary>
        private void Egyetv2Leptet()
        {
            if (leptetVezerlo == LeptetesVezerlo.Egyesevel || leptetVezerlo == LeptetesVezerlo.Soronkent)
            { Varakoztatas(); }
        }

        /// <summary>
        /// Finest CYK pause, inside one cell. The three helpers below each add one coarser mode, so
        /// choosing a coarser value of leptetVezerlo leaves fewer points that stop.
        /// </summary>
        private void CYK1vAlDoboztLeptet()
        {
            if (leptetVezerlo == LeptetesVezerlo.Egyesevel || leptetVezerlo == LeptetesVezerlo.AlDobozonkent)
            { Varakoztatas(); }
        }

        /// <summary>
        /// Active for the per-cell mode as well; CYK_ALG uses it when moving to a new cell.
        /// </summary>
        private void CYK1vAlDoboztvDobozLeptet()
        {
            if (leptetVezerlo == LeptetesVezerlo.Egyesevel || leptetVezerlo == LeptetesVezerlo.AlDobozonkent || leptetVezerlo == LeptetesVezerlo.Dobozonkent)
            { Varakoztatas(); }
        }

        /// <summary>
        /// Adds the per-row mode; CYK_ALG calls it after finishing each span length.
        /// </summary>
        private void CYK1vAlDoboztvDobozvSortLeptet()
        {
            if (leptetVezerlo == LeptetesVezerlo.Egyesevel || leptetVezerlo == LeptetesVezerlo.AlDobozonkent || leptetVezerlo == LeptetesVezerlo.Dobozonkent || leptetVezerlo == LeptetesVezerlo.DobozSoronkent)
            { Varakoztatas(); }
        }

        /// <summary>
        /// The broadest CYK pause, also active for Soronkent; used between the three phases of
        /// CYK_ALG.
        /// </summary>
        private void CYK1vAlDoboztvDobozvSortv2Leptet()
        {
            if (leptetVezerlo == LeptetesVezerlo.Egyesevel || leptetVezerlo == LeptetesVezerlo.AlDobozonkent || leptetVezerlo == LeptetesVezerlo.Dobozonkent || leptetVezerlo == LeptetesVezerlo.DobozSoronkent || leptetVezerlo == LeptetesVezerlo.Soronkent)
            { Varakoztatas(); }
        }


        //---------------------------------------------------------------------------- EPSZILON --> ÁTALAKÍTÁS SZABÁLYOK --------------------------------------------

        #region Átmenetek epszilon mentesítése
        public void EpszilonMentesites()
        {
            // Runs in three phases: find the nullable set H while adding every right side with H
            // names left out, delete the "$" alternatives of H members, then give the empty word
            // back to the start symbol alone. Example: S -> AB, A -> a | $, B -> b gives H = {A},
            // S -> AB | B and A -> a.
            if (grafikusE)
            {
                bworker.ReportProgress(0, "Az \"epszilon-mentesítés\" algoritmus indítására várok..");
                aktAlg = AktualisAlg.Epszilon;
                Egyetv2Leptet();
            }

            List<string> H = EpszilonMentesites_H_HalmazMeghatarozasa();

            if (grafikusE)
            {
                bworker.ReportProgress(1, "\n3. $ szabályok kiszedése a P-ből");
                Egyetv2Leptet();

                bworker.ReportProgress(12, new List<string>() { " $ ", "torles"});
                EgyetLeptet();
            }
            // H is found from the "$" alternatives, so they are deleted only once H is complete.
            EpszilonMentesitesRemoveHbelit(H);

            if (grafikusE)
            {
                bworker.ReportProgress(13, szabToString());

                bworker.ReportProgress(1, "\n4. KES szabály ellenőrzése");
                Egyetv2Leptet();
            }
            // Runs after the deletion, so the "$" rule it may add for the start symbol is not
            // deleted again.
            EpszilonMentesitesSNyilEpszilon(H);

            if (grafikusE)
            {
                EgyetLeptet();
                bworker.ReportProgress(7);
            }

            AlgVege();

            if (grafikusE)
            {
                bworker.ReportProgress(0, "\nAz \"epszilon-mentesítés\" algoritmus vége");
            }
            Console.WriteLine(kezdoSzimbolum);
        }

        private List<string> EpszilonMentesites_H_HalmazMeghatarozasa()
        {
            //H vegállapotok meghatározása 
            int H_counter = 1;

            if (grafikusE)
            {
                bworker.ReportProgress(1, "\n1. H halmaz meghatározása (? -> $ elemek)");
                Egyetv2Leptet();
                bworker.ReportProgress(2, "H" + H_counter + "= { ");
                H_counter++;
            }

            // H starts empty; tmp is first filled with the heads that have an exact "$"
            // alternative. Each round of the do loop moves tmp's new names into H, rewrites p with
            // H names left out, then adds to tmp each head with a right side equal to an H name,
            // and repeats while that search found a new head.
            List<string> H = new List<string>();
            List<string> tmp = new List<string>();
            // This overload appends to tmp, its list parameter that hides the nyelviJelek field,
            // every head whose list contains exactly "$".
            bool vanJo = KeresoLevezetes(tmp, p, "$", false);

            if (grafikusE)
            {
                bworker.ReportProgress(2, " }");
                bworker.ReportProgress(1, "\n2. Iterált H halmaz meghatározása (? ->* $ elemek)");
                bworker.ReportProgress(9, "\nMinden iteráció előtt a grammatika átalakítása: ");
                bworker.ReportProgress(8, new List<string>() { "új szabályok bevezetése", "uj"});
                bworker.ReportProgress(9, " (úgy, hogy a H halmazbeli elemeket kihagyjuk a szabályok jobboldalából az összes lehetséges módon)");
                Egyetv2Leptet();
            }
            do
            {
                // Collects, only for highlighting, the right sides this round adds; it never feeds
                // back into p.
                Dictionary<string, List<string>> tmpFelulet = new Dictionary<string, List<string>>();
                vanJo = false;

                foreach (string tempitem in tmp)
                {
                    if (!H.Contains(tempitem))
                    {
                        H.Add(tempitem);
                    }
                }
                // The rewrite pass runs H.Count times so that sides produced for one H name are
                // shortened again for another: with H = {A, B}, "AB" yields "B" and "A" in the
                // first pass, and these yield "$" in the second. Extra passes add nothing once
                // stable, because UjLevezetes skips duplicates.
                for (int i = 0; i < H.Count; i++)
                {
                    foreach (var item in p)
                    {
                        List<string> kiirando = new List<string>();
                        foreach (string it in item.Value)
                        {
                            foreach (string hElem in H)
                            {
                                List<string> kulcsok = new List<string>();
                                // Atalakit returns every version of the right side with some
                                // occurrences of hElem deleted, leaving out those already in this
                                // head's list and writing a fully emptied side as "$".
                                kulcsok.AddRange(Atalakit(p, it, hElem, item.Key));

                                foreach (string kulcs in kulcsok)
                                {
                                    if (kulcs != "")
                                    {
                                        kiirando.Add(kulcs);
                                    }
                                    else
                                    {
                                        kiirando.Add("$");
                                    }
                                }
                            }
                        }

                        if (grafikusE)
                        {
                            // Must run before UjLevezetes below: FeluletUjLevezetes keeps only
                            // sides not yet in p, which are exactly the ones this round adds.
                            FeluletUjLevezetes(tmpFelulet, item.Key, kiirando);
                        }
                        // Adding to item.Value while enumerating p is allowed because only a value
                        // list changes, not the dictionary, and the loop over item.Value has
                        // already ended.
                        UjLevezetes(p, item.Key, kiirando);
                    }
                }
                if (grafikusE)
                {
                    bworker.ReportProgress(13, szabToString());

                    foreach (var item in tmpFelulet)
                    {
                        foreach (string valami in item.Value)
                        {
                            bworker.ReportProgress(6, new List<string>() { item.Key + " ->", valami, "uj"});
                        }
                    }
                    EgyetLeptet();
                    bworker.ReportProgress(7);
                    bworker.ReportProgress(2, "\r\nH" + H_counter + "= { ");
                    foreach (string iden in H)
                    {
                       bworker.ReportProgress(2, iden + " ");
                    }
                    H_counter++;
                }

                // For each H name, heads with a right side equal to that name are appended to tmp;
                // any new head sets vanJo, and the next round moves it into H.
                foreach (string iden in H)
                {
                    if (grafikusE)
                    {
                        bworker.ReportProgress(10);
                        int H_c = Math.Abs(H_counter - 2);
                         bworker.ReportProgress(11, new List<string>() {"H" + H_c + "= { ", iden, "hhalmazos"});
                    }
                    
                    if (KeresoLevezetes(tmp, p, iden, false))
                    {
                        vanJo = true;
                    }
                }
                if (grafikusE)
                {
                    bworker.ReportProgress(2, " }");
                    bworker.ReportProgress(10);
                }
            } while (vanJo);
            return H;
        }

        private void EpszilonMentesitesRemoveHbelit(List<string> torlendok)
        {
            // Only the "$" alternative of each H member goes; List.Remove drops the first equal
            // entry and ignores a missing one.
            foreach (string eltorlendo in torlendok)
            {
                RemoveLevezetest(p, eltorlendo, "$");
            }
        }

        private void EpszilonMentesitesSNyilEpszilon(List<string> lista)
        {
            if (grafikusE)
            {
                aktAlg = AktualisAlg.EpszilonKES;
            }

            // Nothing happens unless the start symbol is nullable. If it occurs as a whole name in
            // some right side, a new start S' -> S | $ is added, keeping "$" on a head that no
            // right side mentions; otherwise S -> $ is added directly. Example: S -> aSb | $ gives
            // H = {S}, then S -> aSb | ab, S' -> S | $ and start S'.
            if (lista.Contains(kezdoSzimbolum))
            {
                List<string> tmp = KeresoLevezetes(p, kezdoSzimbolum, true);
                if (tmp.Count > 0)
                {
                    UjLevezetes(p, (kezdoSzimbolum + pluszJel), kezdoSzimbolum);
                    UjLevezetes(p, (kezdoSzimbolum + pluszJel), "$");
                    if (grafikusE)
                    {
                        bworker.ReportProgress(14, new List<string>() { "\n  A(z) " + kezdoSzimbolum + " kezdőszimbólum szerepel jobboldalon, ezért ", "új szabály bevezetése szükséges:", " új " });
                        bworker.ReportProgress(13, szabToString());
                    }
                    // Switched only after both rules exist, since they were keyed by the old name
                    // plus pluszJel.
                    kezdoSzimbolum = (kezdoSzimbolum + pluszJel);
                    if (grafikusE)
                    {
                        bworker.ReportProgress(15, new List<string>() { kezdoSzimbolum + " ->", "uj" });
                    }
                }
                else
                {
                    UjLevezetes(p, kezdoSzimbolum, "$");
                    if (grafikusE)
                    {
                        bworker.ReportProgress(14, new List<string>() { "\n  A(z) " + kezdoSzimbolum + " kezdőszimbólum nem szerepel jobboldalon, ezért ", "új szabály hozzáadása szükséges:", " új " });
                        bworker.ReportProgress(13, szabToString());
                        bworker.ReportProgress(5,new List<string>() { kezdoSzimbolum + " ->", " $ ", "uj" });
                    }
                }
            }
        }
        #endregion

        #region Átmenetek lancmentesítése 

        /// <summary>
        /// Removes chain rules, whose right side is one name and no terminal: self rules A -&gt; A
        /// go first, then each head takes over the alternatives of every name it reaches through
        /// chain rules and drops those chain rules, repeated until none is left. Example: S -&gt; A
        /// | b, A -&gt; a gives S -&gt; b | a. Redukalas may follow; in graphical mode the choice
        /// comes from redukcio after a forced pause.
        /// </summary>
        public void LancMentesites(bool redukaljunk)
        {
            Console.WriteLine(kezdoSzimbolum);

            if (grafikusE)
            {
                aktAlg = AktualisAlg.Lancmentesites;
                bworker.ReportProgress(0, "A \"lánc-mentesítés\" algoritmus indítására várok..");
                Egyetv2Leptet();
                bworker.ReportProgress(1, "\n1. Az önmagukat tartalmazó szabályok leegyszerűsítése: ");
                bworker.ReportProgress(8, new List<string>() { " törlendő ", "torles" });
                Egyetv2Leptet();
            }

            // Self rules must go first: the chain search starts with the head in its frontier and
            // so never reports it, and a remaining A -> A would keep the exit check below true
            // forever.
            LancMentesitesOnmagatTartalmazoKivevese();

            if (grafikusE)
            {
                bworker.ReportProgress(1, "\n2. Láncszabályok meghatározása");
                bworker.ReportProgress(16, "az egy láncszabály");
                Egyetv2Leptet();
            }
            bool vanLancszabaly;
            do
            {
                vanLancszabaly = false;

                foreach (var item in p)
                {
                    List<string> elemek = LancMentesites_H_HalmazMeghatarozasa(item.Key);
                    bool voltLanc = false;

                    foreach (var elem in elemek)
                    {
                        // Copies elem's alternatives by value through UjLevezetes; p[elem] throws
                        // KeyNotFoundException if elem has no rules of its own.
                        UjLevezetes(p, item.Key, p[elem]);
                        // Removed after copying, so when a cycle leads back to the head (elem
                        // equals item.Key), the head's own name copied in a moment ago is dropped
                        // again.
                        RemoveLevezetest(p, item.Key, elem);

                        voltLanc = true;
                        if (grafikusE)
                        {
                            bworker.ReportProgress(7);
                            bworker.ReportProgress(15,new List<string> { elem + " ->", "info" });
                            bworker.ReportProgress(6,new List<string>{item.Key + " ->", elem, "torles" });
                            bworker.ReportProgress(11,new List<string>{item.Key + " ->", elem, "hhalmazos" });
                            bworker.ReportProgress(9, "\n  Szabályaik módosítása : ");
                            bworker.ReportProgress(8,new List<string> { "Ennek a helyére", "torles" });
                            bworker.ReportProgress(9, " ");
                            bworker.ReportProgress(8,new List<string>{"ez fog kerülni", "info" });
                            bworker.ReportProgress(17);
                            EgyetLeptet();
                            bworker.ReportProgress(10);
                            bworker.ReportProgress(13, szabToString());
                            bworker.ReportProgress(18);
                        }
                    }
                    if (grafikusE)
                    {
                        bworker.ReportProgress(7);
                        if (voltLanc) { EgyetLeptet(); }
                    }
                }
                foreach (var item in p)
                {
                    foreach (string elem in item.Value)
                    {
                        // A chain side has exactly one uppercase letter and no lowercase letter,
                        // as "A" or "A1"; "$" has neither and does not count.
                        if (SzamaNyelviJeleknek(elem) == 1 && SzamaTerminalisJeleknek(elem) == 0)
                        { vanLancszabaly = true; break; }
                    }
                    if (vanLancszabaly) break;
                }
            } while (vanLancszabaly);
            // After chain removal the graphical run reports, sleeps a second and waits for one
            // release even in Kilepo mode, because Var is called directly rather than through
            // Varakoztatas; the redukcio flag read afterwards replaces the argument.
            if (grafikusE)
            {
                bworker.ReportProgress(30);
                Thread.Sleep(1000);
                Var();
                if (redukcio) redukaljunk = true;
                else redukaljunk = false;
            }
            if (redukaljunk)
            {               
                if (grafikusE)
                {
                    bworker.ReportProgress(1, "\n3. Redukálás");
                    EgyetLeptet();
                }
                Redukalas();
            }

            AlgVege();
            if (grafikusE)
            {
                bworker.ReportProgress(13, szabToString());
                bworker.ReportProgress(7);
                bworker.ReportProgress(0, "\nA \"lánc-mentesítés\" algoritmus vége");
            }
        }

        /// <summary>
        /// Drops every self rule A -&gt; A. It iterates over a copy made by HozzaFuzAtBhez and
        /// looks each key up in p; a side such as "A1" under A stays, because the whole string must
        /// equal the key.
        /// </summary>
        private void LancMentesitesOnmagatTartalmazoKivevese()
        {
            Dictionary<string, List<string>> tmp = new Dictionary<string, List<string>>();
            HozzaFuzAtBhez(p, tmp);

            foreach (var item in tmp)
            {
                if (grafikusE)
                {
                    bworker.ReportProgress(7);
                    bworker.ReportProgress(3, item.Key);
                    bworker.ReportProgress(4, item.Key + " -> ");
                    bworker.ReportProgress(5, new List<string> { item.Key + " ->", " " + item.Key + " ", "torles" });
                    EgyetLeptet();
                }

                if (p[item.Key].Contains(item.Key))
                {
                    RemoveLevezetest(p, item.Key, item.Key);

                    if (grafikusE)
                    {
                        bworker.ReportProgress(13, szabToString());
                        EgyetLeptet();
                    }
                }
            }

            if (grafikusE)
            { bworker.ReportProgress(7); bworker.ReportProgress(3, ""); }
        }

        /// <summary>
        /// Breadth-first search over chain rules from kulcs: tmp is the current frontier,
        /// vizsgalandok the next one and eredmeny every name found, in discovery order. Example: A
        /// -&gt; B | a, B -&gt; C, C -&gt; c gives [B, C]. kulcs is only excluded on the first
        /// level, so a cycle A -&gt; B, B -&gt; A returns [B, A].
        /// </summary>
        private List<string> LancMentesites_H_HalmazMeghatarozasa(string kulcs)
        {
            List<string> eredmeny = new List<string>(); //végső eredmény
            List<string> vizsgalandok = new List<string>(); // amit vizsgálni szeretnék
            List<string> tmp = new List<string>(); //temporális adattároló
            tmp.Add(kulcs);
            bool uj = true;

            if (grafikusE)
            {
                bworker.ReportProgress(2, kulcs + " -> ");
            }

            while (uj)
            {
                uj = false;
                tmp.AddRange(vizsgalandok);
                vizsgalandok.Clear();

                foreach (string tempk in tmp)
                {
                    if (grafikusE)
                    {
                        bworker.ReportProgress(7);
                        bworker.ReportProgress(4, tempk + " -> ");
                    }

                    // A chain target without its own key throws here.
                    foreach (string tempe in p[tempk])
                    {
                        if (SzamaNyelviJeleknek(tempe)==1 && SzamaTerminalisJeleknek(tempe)==0)
                        {
                            // A name already found or already in the frontier is skipped, which
                            // stops cycles from looping forever.
                            if (!eredmeny.Contains(tempe) && !tmp.Contains(tempe))
                            {
                                vizsgalandok.Add(tempe);

                                if (grafikusE)
                                {
                                    bworker.ReportProgress(3, tempe);
                                    bworker.ReportProgress(2, tempe + " ");
                                    bworker.ReportProgress(5, new List<string> { tempk + " ->", " " + tempe + " ", "info" });
                                    EgyetLeptet();
                                }

                                uj = true;
                            }
                        }
                    }
                }

                // This round's finds become the next frontier: tmp is cleared here and refilled
                // from vizsgalandok at the top of the loop.
                eredmeny.AddRange(vizsgalandok);
                tmp.Clear();
            }

            if (grafikusE)
            {
                bworker.ReportProgress(2, "\n");
                bworker.ReportProgress(3, "");
                EgyetLeptet();
            }
            return eredmeny;
        }
        #endregion

        #region Átmenetek álterminálisokká alakítása

        /// <summary>
        /// For each terminal that appears inside a right side longer than one character, adds a new
        /// name deriving just that terminal and puts it in place of the terminal in those longer
        /// sides; a lone terminal stays. Example: S -&gt; aB | b gives A' -&gt; a and S -&gt; A'B |
        /// b.
        /// </summary>
        public void AlterminalisokBevezetese()
        {
            if (grafikusE)
            {
                aktAlg = AktualisAlg.AlterminalisokBevezetese;
                bworker.ReportProgress(0, "Az \"álterminálisok bevezetése\" algoritmus indítására várok..");
                bworker.ReportProgress(13, szabToString());
                Egyetv2Leptet();
                bworker.ReportProgress(1, "\n1. A terminálisokhoz nyelvtani jelek bevezetése");
                Egyetv2Leptet();
            }
            Dictionary<char, string> atalakitasok = AlterminalisokBev_TerminalisokPluszUjNyelviJeleikHozzaadasa();

            if (grafikusE)
            {
                bworker.ReportProgress(1, "\n2. Köztes terminálisok lecserélése nyelvtani jeleikkel");
                bworker.ReportProgress(13, szabToString());
                Egyetv2Leptet();
            }

            AlterminalisokBev_KoztesTerminalisokLecserelese(atalakitasok);
            AlgVege();

            if (grafikusE)
            {
                bworker.ReportProgress(13, szabToString());
                bworker.ReportProgress(7);

                bworker.ReportProgress(0, "Az \"álterminálisok bevezetése\" algoritmusnak vége");
            }

        }

        /// <summary>
        /// Builds the terminal-to-name map and adds one rule per entry. A name is the uppercase
        /// letter plus pluszJel, extended with more pluszJel while p already has that key, so 'a'
        /// becomes "A'" or, if A' exists, "A''"; names from the map differ by their letter.
        /// </summary>
        private Dictionary<char,string> AlterminalisokBev_TerminalisokPluszUjNyelviJeleikHozzaadasa()
        {
            Dictionary<char,string> atalakitasok = new Dictionary<char,string>();

            if (grafikusE)
            {
                bworker.ReportProgress(2, "Szabályközbeni terminálisok: ");
            }

            foreach (var item in p)
            {
                if (grafikusE)
                {
                    bworker.ReportProgress(4, item.Key + " -> ");
                }

                foreach (string it in item.Value)
                {
                    // Length counts characters, so a one-character side, a lone terminal, is never
                    // scanned and keeps its terminal.
                    if (it.Length>1)
                    {
                        char[] karakterek = it.ToCharArray();

                        foreach (char karakter in karakterek)
                        {
                            if (char.IsLower(karakter))
                            {
                                if (!atalakitasok.ContainsKey(karakter))
                                {               
                                string stmp = char.ToUpper(karakter) + pluszJel.ToString();
                                // Grows the suffix until no existing head has the name.
                                while (p.ContainsKey(stmp))
                                {
                                    stmp += pluszJel;
                                }

                                    atalakitasok.Add(karakter, stmp);

                                    if (grafikusE)
                                    {
                                        bworker.ReportProgress(2, karakter.ToString() + " ");
                                        bworker.ReportProgress(5, new List<string> { item.Key + " ->", karakter.ToString(),"info"});
                                    }
                                }
                            }
                        }
                    }
                }
                if (grafikusE)
                {
                    EgyetLeptet();
                    bworker.ReportProgress(7);
                }
            }
            if (grafikusE)
            {
                bworker.ReportProgress(7);

                bworker.ReportProgress(1, "\n  Új szabályok bevezetése: ");
                bworker.ReportProgress(8, new List<string> { " új szabályok ", "uj" });
            }
            // The new rules are added after the scan, so the loop over p above never sees them.
            foreach (KeyValuePair<char, string> sor in atalakitasok)
            {
                UjLevezetes(p, sor.Value, sor.Key.ToString());
               
                if (grafikusE)
                {
                    bworker.ReportProgress(13, szabToString());
                    bworker.ReportProgress(2, "\n" + sor.Value + " -> "+sor.Key.ToString());
                    bworker.ReportProgress(15, new List<string> { sor.Value + " ->", "uj"});
                    EgyetLeptet();
                    bworker.ReportProgress(7);
                }
            }

            if (grafikusE)
            {
                bworker.ReportProgress(13, szabToString());
                bworker.ReportProgress(7);
            }

            return atalakitasok;
        }

        /// <summary>
        /// Applies the replacements one terminal at a time through AlterminalisokBev_Csere.
        /// </summary>
        private void AlterminalisokBev_KoztesTerminalisokLecserelese(Dictionary<char, string> atalakitasok)
        {
            if (grafikusE)
            {
                bworker.ReportProgress(9, "\n  Grammatika módosítása ( ");
                bworker.ReportProgress(8, new List<string> { " új ", "uj" });
                bworker.ReportProgress(9, " ");
                bworker.ReportProgress(8, new List<string> { " töröljük ", "torles" });
                bworker.ReportProgress(9, " )\n");
                EgyetLeptet();
            }

            foreach (KeyValuePair<char, string> item in atalakitasok)
            {
                if (grafikusE)
                {
                    bworker.ReportProgress(16, "amit éppen cserélni szeretnénk");
                    bworker.ReportProgress(3, item.Key.ToString());
                }

                AlterminalisokBev_Csere(item.Key.ToString(), item.Value);
            }
        }

        /// <summary>
        /// Replaces every occurrence of the terminal cserelendo with nyelviJelunk in each right
        /// side longer than one character, e.g. "aBa" with "A'" becomes "A'BA'". The new names
        /// contain no lowercase letters, so a replaced side is not matched again by a later
        /// terminal. tmp and remove are reused per head and cleared at its start.
        /// </summary>
        private void AlterminalisokBev_Csere(string cserelendo, string nyelviJelunk)
        {
            List<string> tmp = new List<string>();
            List<string> remove = new List<string>();

            foreach (KeyValuePair<string, List<string>> it in p)
            {
                remove.Clear();
                tmp.Clear();

                foreach (string item in it.Value)
                {
                    if (item.Length > 1)
                    {
                        if (item.Contains(cserelendo))
                        {
                            char[] chars = item.ToCharArray();
                            // Starts as null; in C# appending a string or a char to a null string
                            // yields just the appended text.
                            string hozzaadando = null;
                            foreach (char karakter in chars)
                            {
                                // cserelendo holds one character, which Convert.ToChar extracts.
                                if (karakter.CompareTo(Convert.ToChar(cserelendo)) == 0)
                                {
                                    hozzaadando += nyelviJelunk;
                                }
                                else
                                {
                                    hozzaadando += karakter;
                                }
                            }
                            tmp.Add(hozzaadando);
                            remove.Add(item);
                        }
                    }
                }

                // New sides are added before the old ones are removed; UjLevezetes copies tmp's
                // items and skips a side that already exists.
                UjLevezetes(p, it.Key, tmp);

                if (grafikusE)
                {
                    bworker.ReportProgress(13, szabToString());
                    foreach (string te in tmp)
                    {
                        bworker.ReportProgress(6, new List<string> { it.Key + " ->", te, "uj" });
                    }
                    foreach (string te in remove)
                    {
                        bworker.ReportProgress(6, new List<string> { it.Key + " ->", te, "torles" });
                    }
                    if (!((tmp.Count <= 0) && (remove.Count <= 0))) { EgyetLeptet(); }
                }

                foreach (string te in remove)
                {
                    RemoveLevezetest(p, it.Key, te);
                }

                if (grafikusE)
                {
                    if (!((tmp.Count <= 0) && (remove.Count <= 0)))
                    {
                        bworker.ReportProgress(13, szabToString());
                        EgyetLeptet();
                    }
                }
            }
        }
        #endregion

        #region Átmenetek hosszének redukálása

        /// <summary>
        /// Repeats passes of HosszRedukcio3_BelsoFv while SzamaJeleknekMintX finds a right side
        /// with more than two letters or made of two terminals. Each pass moves everything after
        /// the first character to a helper head, so S -&gt; abc needs two passes: S -&gt; aS1 with
        /// S1 -&gt; bc, then S1 -&gt; bS2 with S2 -&gt; c.
        /// </summary>
        public void HosszRedukcio3asTipusra()
        {
            if (grafikusE)
            {
                aktAlg = AktualisAlg.HosszRed3;
                bworker.ReportProgress(0, "A \"hosszredukció\" algoritmus indítására várok..");
                bworker.ReportProgress(13, szabToString());
                Egyetv2Leptet();
            }
            while(SzamaJeleknekMintX(p,2))
            {
                HosszRedukcio3_BelsoFv();
            }

            AlgVege();
            if (grafikusE)
            {
                bworker.ReportProgress(13, szabToString());
                bworker.ReportProgress(7);
                bworker.ReportProgress(0, "\nA \"hosszredukció\" algoritmus vége");
            }
        }

        /// <summary>
        /// One pass: the long sides are collected into a separate dictionary, each is cut into its
        /// first character and the rest, the rest goes to an existing head whose only rule is
        /// exactly that string or else to a fresh head, and the original side is replaced by the
        /// first character plus that head.
        /// </summary>
        private void HosszRedukcio3_BelsoFv()
        {
            if (grafikusE)
            {
                bworker.ReportProgress(19, "A 2-nél hosszabb szabályok");
                bworker.ReportProgress(1, "\n1. A 2-nél hosszabb jobboldalak meghatározása");
                Egyetv2Leptet();
            }

            // A separate dictionary built through UjLevezetes, so p can be changed while these
            // entries are processed.
            Dictionary<string, List<string>> tmp = SzamaLevezetesbenJeleknekTobb(p, 2);

            if (grafikusE)
            {
                bworker.ReportProgress(2, "\n");
                bworker.ReportProgress(7);
                bworker.ReportProgress(1, "\n2. Ezen szabályok módosítása a grammatikában");
                Egyetv2Leptet();
            }


            foreach (var item in tmp)
            {
                foreach (string it in item.Value)
                {
                    string maradt = null;
                    string mostCsatlakozo = null;
                    MaradKovetkezoMeghatarozasa3asTipusnal(it, ref maradt, ref mostCsatlakozo);
                    if (grafikusE)
                    {
                        bworker.ReportProgress(16, "keresése szabályok jobb oldalán");
                        bworker.ReportProgress(10);
                        bworker.ReportProgress(11, new List<string>{ item.Key + " ->", it, "hhalmazos" });
                        bworker.ReportProgress(3, mostCsatlakozo);
                        bworker.ReportProgress(20, new List<string> { "\n  Meglévő alkalmazható szabály keresése a grammatikában", "alap" });
                        Egyetv2Leptet();
                    }
                    string levezetoJel = null;
                    bool vanLevezetoJel = false;
                    // Only a head with exactly one rule is reused, since any other alternative of
                    // that head would add words; SzamaLevezetes returns -1 for a missing key,
                    // which never equals 1.
                    List<string> k = KeresoLevezetes(p, mostCsatlakozo, false);
                    foreach (string r in k)
                    {
                        if (SzamaLevezetes(p, r) == 1)
                        {
                            vanLevezetoJel = true;
                            levezetoJel = r;
                            if (grafikusE)
                            {
                                bworker.ReportProgress(15,new List<string> { levezetoJel + " ->", "info"});
                                bworker.ReportProgress(20, new List<string> { "\n  Találtam őt levezető nyelvtani jelet, ezért új szabály bevezetése nem szükséges", "szurke" });
                                EgyetLeptet();
                            }
                            break;
                        }
                    }
                    

                    if (!vanLevezetoJel)
                    {
                        // Fresh name: the first character of the current head plus the smallest
                        // number from 1 up that is not a key, e.g. under S1 with S1 taken the
                        // result is S2.
                        int db=1;
                        levezetoJel = item.Key.Substring(0, 1);

                        if(!KeresoKulcs(p,(levezetoJel + db)))
                        {
                            levezetoJel += db;
                        }
                        else
                        {
                            db++;
                            while(KeresoKulcs(p, (levezetoJel+db)))
                            {
                                db++;
                            }
                            levezetoJel += db;
                        }
                        UjLevezetes(this.p, levezetoJel, mostCsatlakozo);
                        if (grafikusE)
                        {
                            bworker.ReportProgress(13, szabToString());
                            bworker.ReportProgress(15, new List<string> { levezetoJel + " ->", "uj" });
                            bworker.ReportProgress(20, new List<string> { "\n  Nem találtam őt levezető nyelvtani jelet, ezért új szabály bevezetése szükséges", "szurke" });
                            EgyetLeptet();
                        }
                    }

                    // The new side is added before the old one is removed; if it already exists
                    // UjLevezetes skips it and only the removal takes effect.
                    maradt += levezetoJel;

                    UjLevezetes(p, item.Key, maradt);
                    if (grafikusE)
                    {
                        bworker.ReportProgress(13, szabToString());
                    }

                    RemoveLevezetest(p, item.Key, it);
                    if (grafikusE)
                    {
                        bworker.ReportProgress(15, new List<string> { levezetoJel + " ->", "info" });
                        bworker.ReportProgress(6,new List<string>{ item.Key + " ->", maradt, "uj" });
                        bworker.ReportProgress(6,new List<string>{ item.Key + " ->", it, "torles" });
                        bworker.ReportProgress(9, "\n  Módosítások: ");
                        bworker.ReportProgress(8,new List<string>{ " Törlendő ", "torles"});
                        bworker.ReportProgress(9, " ");
                        bworker.ReportProgress(8,new List<string>{ " Új ", "uj"});
                        bworker.ReportProgress(9, "+");
                        bworker.ReportProgress(8,new List<string>{ " szabálya ", "info"});
                        EgyetLeptet();
                        bworker.ReportProgress(21);
                        bworker.ReportProgress(22, "2. Ezen szabályok módosítása a grammatikában");
                        bworker.ReportProgress(13, szabToString());
                        bworker.ReportProgress(7);
                    }
                }
            }
            if (grafikusE)
            {
                bworker.ReportProgress(2, "\n");
            }
        }

        /// <summary>
        /// Same scheme as the type 3 reduction but counting only uppercase letters: passes repeat
        /// while some side has more than two names, and the first name with its suffix stays.
        /// Example: S -&gt; ABC gives S -&gt; AS1 and S1 -&gt; BC, after which "AS1" has two names
        /// and the loop stops.
        /// </summary>
        public void HosszRedukcio2esTipusra()
        {
            if (grafikusE)
            {
                aktAlg = AktualisAlg.HosszRed2;
                bworker.ReportProgress(0, "A \"hosszredukció\" algoritmus indítására várok..");
                bworker.ReportProgress(13, szabToString());
                Egyetv2Leptet();
            }
            while (SzamaNyelviJeleknekMintX(p, 2))
            {
                HosszRedukcio2_BelsoFv();
            }
            
            AlgVege();

            if (grafikusE)
            {
                bworker.ReportProgress(13, szabToString());
                bworker.ReportProgress(7);
                bworker.ReportProgress(0,"\nA \"hosszredukció\" algoritmus vége");
            }
        }

        /// <summary>
        /// One pass for type 2, selecting with SzamaLevezetesbenNyelviJeleknekTobb and splitting
        /// with MaradKovetkezoMeghatarozasa; the reuse of a single-rule head and the fresh-name
        /// numbering follow HosszRedukcio3_BelsoFv.
        /// </summary>
        private void HosszRedukcio2_BelsoFv()
        {
            if (grafikusE)
            {
                bworker.ReportProgress(19, "A 2-nél hosszabb szabályok");
                bworker.ReportProgress(1, "\n1. A 2-nél hosszabb jobboldalak meghatározása");
                Egyetv2Leptet();
            }
            Dictionary<string, List<string>> tmp = SzamaLevezetesbenNyelviJeleknekTobb(p, 2);
            if (grafikusE)
            {
                bworker.ReportProgress(2, "\n");
                bworker.ReportProgress(7);
                bworker.ReportProgress(1, "\n2. Ezen szabályok módosítása a grammatikában");
                Egyetv2Leptet();
            }
                
            foreach (var item in tmp)
            {
                foreach (string it in item.Value)
                {
                    string maradt = null;
                    string mostCsatlakozo = null;
                    // The split keeps a suffix with the first name, e.g. "A1BC" gives "A1" and
                    // "BC", and "A'B'C" gives "A'" and "B'C".
                    MaradKovetkezoMeghatarozasa(it, ref maradt, ref mostCsatlakozo);
                    if (grafikusE)
                    {
                        bworker.ReportProgress(16, "keresése szabályok jobb oldalán");
                        bworker.ReportProgress(10);
                        bworker.ReportProgress(11,new List<string>{ item.Key + " ->", it, "hhalmazos" });
                        //Szinezes frissitese
                        bworker.ReportProgress(3,mostCsatlakozo);
                        //Kiíratás
                        bworker.ReportProgress(20,new List<string>{ "\n  Meglévő alkalmazható szabály keresése a grammatikában", "alap"});
                        Egyetv2Leptet();
                    }
                    string levezetoJel = null;
                    bool vanLevezetoJel = false;
                    List<string> k = KeresoLevezetes(p, mostCsatlakozo, false);
                    foreach (string r in k)
                    {
                        if (SzamaLevezetes(p, r) == 1)
                        {
                            vanLevezetoJel = true;
                            levezetoJel = r;
                            if (grafikusE)
                            {
                                bworker.ReportProgress(15, new List<string> { levezetoJel + " ->", "info" });
                                bworker.ReportProgress(20, new List<string>{ "\n  Találtam őt levezető nyelvtani jelet, ezért új szabály bevezetése nem szükséges", "szurke"});
                                EgyetLeptet();
                            }
                            break;
                        }
                    }

                    if (!vanLevezetoJel)
                    {
                        int db = 1;
                        levezetoJel = item.Key.Substring(0, 1);

                        if (!KeresoKulcs(p, (levezetoJel + db)))
                        {
                            levezetoJel += db;
                        }
                        else
                        {
                            db++;
                            while (KeresoKulcs(p, (levezetoJel + db)))
                            {
                                db++;
                            }
                            levezetoJel += db;
                        }

                        UjLevezetes(this.p, levezetoJel, mostCsatlakozo);
                        if (grafikusE)
                        {
                            bworker.ReportProgress(13, szabToString());
                            bworker.ReportProgress(15,new List<string>{ levezetoJel + " ->", "uj"});
                            bworker.ReportProgress(20, new List<string> { "\n  Nem találtam őt levezető nyelvtani jelet, ezért új szabály bevezetése szükséges: ", "szurke" });
                            bworker.ReportProgress(8,new List<string>{ " új ", "uj"});
                            EgyetLeptet();
                        }
                    }

                    maradt += levezetoJel;

                    UjLevezetes(p, item.Key, maradt);
                    if(grafikusE)
                    {
                        bworker.ReportProgress(13, szabToString());
                    }
                    RemoveLevezetest(p, item.Key, it);
                    if (grafikusE)
                    {
                        bworker.ReportProgress(15,new List<string>{ levezetoJel + " ->", "info"});
                        bworker.ReportProgress(6,new List<string>{ item.Key + " ->", maradt, "uj" });
                        bworker.ReportProgress(6,new List<string>{ item.Key + " ->", it, "torles" });
                        bworker.ReportProgress(9, "\n  Módosítások: ");
                        bworker.ReportProgress(8,new List<string>{ " Törlendő ", "torles"});
                        bworker.ReportProgress(9, " ");
                        bworker.ReportProgress(8, new List<string> { " Új ", "uj" });
                        bworker.ReportProgress(9, "+");
                        bworker.ReportProgress(8, new List<string> { " szabálya ", "info" });
                        EgyetLeptet();
                        bworker.ReportProgress(21);
                        bworker.ReportProgress(22, "2. Ezen szabályok módosítása a grammatikában");
                        bworker.ReportProgress(13, szabToString());
                        bworker.ReportProgress(7);
                    }
                }
            }
            if (grafikusE)
            {
                bworker.ReportProgress(2, "\n");
            }
        }

        #endregion

        #region Új nyelvtani jel bevezetése

        /// <summary>
        /// Appends a fresh head, deriving only "$", to every right side of fewer than two symbols.
        /// The head is the start symbol plus pluszJel, extended while taken. Example: S -&gt; aS |
        /// b gives S' -&gt; $ and S -&gt; aS | bS'. A lone name such as "A" would become "AS'" as
        /// well. With no such side no head is added.
        /// </summary>
        public void UjNyelviJelBevezetese()
        {
            if (grafikusE)
            {
                bworker.ReportProgress(0, "Az \"új nyelvtani jel bevezetése\" algoritmus indítására várok..");
                bworker.ReportProgress(13, szabToString());
                Egyetv2Leptet();
            }

            string uj = kezdoSzimbolum + pluszJel;
            while (KeresoKulcs(p, uj))
            {
                uj += pluszJel;
            }

            if (grafikusE)
            {
                bworker.ReportProgress(7);
                bworker.ReportProgress(1, "\n1. Az 1 db terminálist levezető szabályok meghatározása");
                Egyetv2Leptet();
                bworker.ReportProgress(2, "Azon szabályok,ahol kevesebb,mint 2 szimbólum van:");
            }

            // Sides of fewer than two letters, other than "$", are collected into a separate
            // dictionary first, so p can be edited while iterating them.
            Dictionary<string, List<string>> tmp = SzamaLevezetesJeleknekKevesebb(p, 2);

            if (tmp.Count>0)
            {
                if (grafikusE)
                {
                    bworker.ReportProgress(7);
                    bworker.ReportProgress(1, "\n2. Új nyelvtani jel bevezetése az $ levezetéséhez: ");
                    bworker.ReportProgress(8, new List<string> { " új ", "uj" });
                }
                // tmp was collected before this rule existed, so the new head's own "$" rule is
                // never rewritten.
                UjLevezetes(p, uj, "$");
                if (grafikusE)
                {
                    bworker.ReportProgress(13, szabToString());
                    bworker.ReportProgress(15,new List<string>{ uj + " ->", "uj"});
                    Egyetv2Leptet();
                    bworker.ReportProgress(7);
                    bworker.ReportProgress(1, "\n3. Az 1.ban meghatározott szabályok módosítása: ");
                    bworker.ReportProgress(8, new List<string> { " új ", "uj" });
                    bworker.ReportProgress(9, " ");
                    bworker.ReportProgress(8, new List<string> { " törlendő ", "torles" });
                    Egyetv2Leptet();
                }
                foreach (var item in tmp)
                {

                    foreach (string k in item.Value)
                    {
                        if (k != "$")
                        {
                            UjLevezetes(p, item.Key, k + uj);
                            if (grafikusE)
                            {
                                bworker.ReportProgress(13, szabToString());
                            }
                            // Added before removed: if k plus uj already exists, UjLevezetes skips
                            // it and the removal still drops k.
                            RemoveLevezetest(p, item.Key, k);

                            if (grafikusE)
                            {
                                bworker.ReportProgress(6,new List<string>{ item.Key + " ->", k + uj, "uj"});
                                bworker.ReportProgress(6,new List<string>{ item.Key + " ->", k, "torles"});
                                EgyetLeptet();
                                bworker.ReportProgress(13, szabToString());
                                bworker.ReportProgress(7);
                            }
                        }
                    }
                }
            }

            AlgVege();
            if (grafikusE)
            {
                bworker.ReportProgress(13, szabToString());
                bworker.ReportProgress(7);

                bworker.ReportProgress(0, "\nAz \"új nyelvtani jel bevezetése\" algoritmus vége");
            }
        }

        #endregion

        //---------------------------------------------------------------- IMPORTÁLT FÜGGVÉNYEK -------------------------------------------------------
        #region getterek
        public string getKezdoSzimbolum()
        {
            return kezdoSzimbolum;
        }

        /// <summary>
        /// Returns a fresh list of p's keys in dictionary order, not the nyelviJelek field.
        /// </summary>
        public List<string> getNyelviJelek()
        {
            List<String> tmp = new List<string>();
            tmp.AddRange(p.Keys);
            return tmp;
        }

        /// <summary>
        /// Distinct lowercase letters in first-seen order, as chars; the same set Terminalisok
        /// gives as strings.
        /// </summary>
        public List<char> getTerminalisok()
        {
            List<char> tmp = new List<char>();
            foreach (KeyValuePair<string, List<string>> item in p)
            {
                foreach (string it in item.Value)
                {
                    char[] karakterek = it.ToCharArray();
                    foreach (char karakter in karakterek)
                    {
                        if (char.IsLower(karakter))
                        {
                            if (!tmp.Contains(karakter))
                            {
                                tmp.Add(karakter);
                            }
                        }
                    }
                }
            }
            return tmp;
        }

        /// <summary>
        /// Heads with an exact "$" alternative; this goes through the reporting overload of
        /// KeresoLevezetes, so in graphical mode it sends messages and may pause per head.
        /// </summary>
        public List<string> getVegallapotok()
        {
            List<string> tmp = KeresoLevezetes(p, "$", false);
            return tmp;
        }

        /// <summary>
        /// Reads a type 3 grammar as an automaton: each head becomes an Allapot, and each right
        /// side is split into its first character and the rest, the latter naming the Allapot it
        /// leads to. Example: A -&gt; aB | aC | b gives A with a -&gt; [B, C] and b -&gt;
        /// [Allapot("")]. "$" sides are skipped; the Contains check compares fresh Allapot objects,
        /// so it filters duplicates only as far as Allapot's equality does.
        /// </summary>
        public List<AutomataElem> getAtmenetek()
        {
            List<AutomataElem> elemek = new List<AutomataElem>();
            
            foreach (KeyValuePair<string, List<string>> item in p)
            {
                Dictionary<string, List<Allapot>> cuccok = new Dictionary<string, List<Allapot>>();
                foreach (string s in item.Value)
                {
                    string maradt = null, hova = null;

                    // The same one-character split the type 3 length reduction uses.
                    MaradKovetkezoMeghatarozasa3asTipusnal(s, ref maradt, ref hova);

                    if (maradt != "$")
                    {
                        if (!cuccok.ContainsKey(maradt))
                        {
                            cuccok.Add(maradt, new List<Allapot>() { new Allapot(hova) });
                        }
                        else
                        {
                            if (!cuccok[maradt].Contains(new Allapot(hova)))
                            {
                                cuccok[maradt].Add(new Allapot(hova));
                            }
                        }
                    }

                }
                AutomataElem atm = new AutomataElem(new Allapot(item.Key), cuccok);
                elemek.Add(atm);
            }

            return elemek;
        }

        #endregion

        internal string tipusToString()
        {
            return "Tipus: " + tipus.ToString();
        }

        /// <summary>
        /// Formats the grammar as a tuple, e.g. " G = &lt; {a,b}, {S,A}, P, S&gt;", with terminals
        /// recomputed here and names taken from nyelviJelek. A trailing comma is removed only if
        /// the last character is a comma, so an empty set prints as "{}".
        /// </summary>
        internal string grammatikaToString()
        {
            StringBuilder sb;
            if (p.Count > 0)
            {
                sb = new StringBuilder();
                // Refreshes the terminalisok field as a side effect of formatting.
                terminalisok = Terminalisok(p);

                sb.Append(" G = < {");
                foreach (string s in terminalisok)
                {
                    sb.Append(s + ",");
                }
                if (sb.ToString().Substring(sb.Length - 1) == ",")
                {
                    sb.Remove(sb.Length - 1, 1);
                }
                sb.Append("}, {");
                foreach (string item in nyelviJelek)
                {
                    sb.Append(item + ",");
                }
                if (sb.ToString().Substring(sb.Length - 1) == ",")
                {
                    sb.Remove(sb.Length - 1, 1);
                }
                sb.Append("}, P, " + kezdoSzimbolum + ">");

                return sb.ToString();
            }
            else
            {
                return "G = < {} , {}, P, {} >";
            }
        }

        /// <summary>
        /// One line per head, e.g. "S -&gt; aA | b"; a head with an empty list prints as "S -&gt; "
        /// because the check finds "&gt; " rather than "| ". Returns "" when there are no rules;
        /// the graphical steps send this text after each change.
        /// </summary>
        internal string szabToString()
        {
            StringBuilder sb;
            if (p.Count > 0)
            {
                sb = new StringBuilder();
                foreach (KeyValuePair<string,List<string>> item in p)
                {
                    sb.Append(item.Key + " -> ");
                    foreach (string it in item.Value)
                    {
                        sb.Append(it + " | ");
                    }
                    if (sb.ToString().Substring(sb.Length - 2) == "| ")
                    {
                        sb.Remove(sb.Length - 2, 2);
                    }
                    sb.AppendLine();
                }
                return sb.ToString(); 
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// The same rule lines, indented and wrapped in " P = { ... }"; no rules gives "P = {}".
        /// </summary>
        internal string pToString()
        {
            StringBuilder sb;
            if (p.Count > 0)
            {
                sb = new StringBuilder();
                sb.AppendLine(" P = { ");
                foreach (KeyValuePair<string, List<string>> item in p)
                {
                    sb.Append("  " + item.Key + " -> ");
                    foreach (string it in item.Value)
                    {
                        sb.Append(it + " | ");
                    }
                    if (sb.ToString().Substring(sb.Length - 2) == "| ")
                    {
                        sb.Remove(sb.Length - 2, 2);
                    }
                    sb.AppendLine();
                }
                sb.Append(" }");
                return sb.ToString();
            }
            else
            {
                return "P = {}";
            }
        }
        
        #region Belső metódusok (régi)
        //Segítő függvények

        //Felveszi a letezo grammatikára az új értéket
        private void UjLevezetes(Dictionary<string, List<string>> ideiglenes, string kulcs, string ujErtek)
        {
            // Adds one alternative unless present. A new key is also recorded in the nyelviJelek
            // field whichever dictionary is passed; the temporary dictionaries built here from p
            // reuse p's keys, so the list does not grow from them.
            if (!ideiglenes.ContainsKey(kulcs))
            {
                List<string> tmp = new List<string>();
                tmp.Add(ujErtek);
                ideiglenes.Add(kulcs, tmp);

                if (!nyelviJelek.Contains(kulcs)) { nyelviJelek.Add(kulcs); }
            }
            else
            {
                if (!ideiglenes[kulcs].Contains(ujErtek))
                {
                    ideiglenes[kulcs].Add(ujErtek);
                }
            }
        }

        private void FeluletUjLevezetes(Dictionary<string, List<string>> szinezd, string kulcs, string item)
        {
            // p[kulcs] throws KeyNotFoundException if p has no such key; the list overload below
            // checks first.
            if (!p[kulcs].Contains(item))
            {
                if (!szinezd.ContainsKey(kulcs))
                {
                    List<string> tmp = new List<string>();
                    tmp.Add(item);
                    szinezd.Add(kulcs, tmp);
                }
                else { szinezd[kulcs].Add(item); }
            }
        }

        //Felveszi a letezo grammatikára az új értéket
        private void UjLevezetes(Dictionary<string, List<string>> ideiglenes, string kulcs, List<string> ujErtek)
        {
            // For a new key the items are copied into a fresh list, duplicates included; for an
            // existing key each item goes through the single-value overload, which skips
            // duplicates. Either way callers may reuse or clear the passed list afterwards.
            if (!ideiglenes.ContainsKey(kulcs))
            {
                List<string> tmp = new List<string>();
                tmp.AddRange(ujErtek);
                ideiglenes.Add(kulcs, tmp);

                if (!nyelviJelek.Contains(kulcs)) nyelviJelek.Add(kulcs);
            }
            else
            {
                foreach (string item in ujErtek)
                {
                    UjLevezetes(ideiglenes, kulcs, item);
                }
            }
        }

        private void FeluletUjLevezetes(Dictionary<string, List<string>> szinezd, string kulcs, List<string> belsoatalakitandoSzabalyok)
        {
            // A key p does not have is skipped without recording anything.
            if (p.ContainsKey(kulcs))
            {
                foreach (string item in belsoatalakitandoSzabalyok)
                { FeluletUjLevezetes(szinezd, kulcs, item); }
            }
        }

        //A nyelviJelek és a p kulcsok közül töri azt akit kell
        private void RemoveKulcsostul(Dictionary<string, List<string>> ideiglenes, string kulcs)
        {
            // Removes a head's rules and its nyelviJelek entry, but not right sides elsewhere that
            // mention it; ZsakutcaMentesites follows up with Kiszedi for those.
            if (ideiglenes.ContainsKey(kulcs))
            {
                ideiglenes.Remove(kulcs);
                nyelviJelek.Remove(kulcs);
            }
        }

        //Törli a kulcséhoz tartozó értéket
        private void RemoveLevezetest(Dictionary<string, List<string>> ideiglenes, string kulcs, string torlendoElem)
        {
            // A missing key is ignored; List.Remove drops only the first equal alternative.
            if (ideiglenes.ContainsKey(kulcs))
            { 
                ideiglenes[kulcs].Remove(torlendoElem);
            }
        }

        //B = A + B
        private void HozzaFuzAtBhez(Dictionary<string, List<string>> A, Dictionary<string, List<string>> B)
        {
            // Merges rule by rule through UjLevezetes, so B gets its own lists rather than A's
            // list objects, and items already in B are skipped.
            foreach (KeyValuePair<string, List<string>> item in A)
            {
                foreach (string te in item.Value)
                {
                    UjLevezetes(B, item.Key, te);
                }
            }
        }

        //A szóból a törlendő jel összes előfordulását kitörli
        private string Atalakit(string szo, string torlosJel)
        {
            // Deletes every occurrence of the text, e.g. ("aAbA", "A") gives "ab"; the result is
            // "" when only that text was left.
            while(-1 != szo.IndexOf(torlosJel))
            {
                szo = szo.Remove(szo.IndexOf(torlosJel), torlosJel.Length);
            }

            return szo;
        }

        #region Epszilon mentesítéshez használt változat
        /// <summary>
        /// Returns every string obtainable from it by deleting occurrences of torlosJel one at a
        /// time until nothing new appears, writing a fully emptied string as "$". Results already
        /// in tmp[key] are left out and it itself is removed at the end. Example: "AbA" with "A"
        /// gives ["bA", "Ab", "b"] when the key's list holds none of them. tmp[key] throws if key
        /// is missing.
        /// </summary>
        private List<string> Atalakit(Dictionary<string, List<string>> tmp, string it, string torlosJel, string key)
        {
            List<string> visszaad = new List<string>();
            List<string> ideiglenes = new List<string>();

            ideiglenes.Add(it);

            bool uj = true;

            while (uj)
            {
                uj = false;
                visszaad.AddRange(ideiglenes);
                ideiglenes.Clear();
                foreach (string item in visszaad)
                {
                    // i walks the occurrences: it starts at 0 and then jumps to IndexOf from one
                    // past its last value, and the body deletes the occurrence found at or after
                    // i, so each occurrence gives one variant.
                    for (int i = 0; -1 != i && -1 != item.IndexOf(torlosJel, i); i = item.IndexOf(torlosJel, i + 1))
                    {
                        string torlodes = item.Remove(item.IndexOf(torlosJel, i), torlosJel.Length);

                        if (torlodes != "")
                        {
                            if ((!visszaad.Contains(torlodes) && !ideiglenes.Contains(torlodes)) && !KeresoLevezetes(tmp, torlodes, key)) 
                            {
                                ideiglenes.Add(torlodes);
                                uj = true;
                            }
                        } 
                        else
                        {
                            if ((!visszaad.Contains("$") && !ideiglenes.Contains("$")) && !KeresoLevezetes(tmp, "$", key))
                            {
                                ideiglenes.Add("$");
                                uj = true;
                            }
                        }
                    }
                }
            }
            // The input side is already in the rule list, so it is not returned as a new variant.
            visszaad.Remove(it);
            return visszaad;
        }
        #endregion

        //Visszaad egy listát az összes terminálisról amely szerepel a szabályrendszerben
        private List<string> Terminalisok(Dictionary<string, List<string>> ideiglenes)
        {
            // Lowercase letters as one-character strings, each once, in first-seen order; "$",
            // digits and pluszJel are not lowercase and are skipped.
            List<string> tmp = new List<string>();
            foreach (KeyValuePair<string, List<string>> item in ideiglenes)
            {
                foreach (string it in item.Value)
                {
                    char[] karakterek = it.ToCharArray();
                    foreach (char karakter in karakterek)
                    {
                        if (char.IsLower(karakter))
                        {
                            if (!tmp.Contains(karakter.ToString()))
                            {
                                tmp.Add(karakter.ToString());
                            }
                        }
                    }
                }
            }
            return tmp;
        }

        private bool KeresoKulcs(Dictionary<string, List<string>> ideiglenes, string kulcs)
        {
            if (ideiglenes.ContainsKey(kulcs))
            {
                return true;
            } 
            return false;
        }

        //Visszatesz egy boolean értéket, hogy a kulcsnak szerepel az értéke a készletben
        private bool KeresoLevezetes(Dictionary<string, List<string>> ideiglenes, string ertek, string kulcs)
        {
            // Exact match against the alternatives of kulcs; throws KeyNotFoundException if the
            // key is missing.
            if (ideiglenes[kulcs].Contains(ertek))
            {
                return true;
            } 
            return false;
        }

        //Visszat egy Dictionary-t, amelyben azok a kulcs-érték párok szerepelnek, ahol a jobboldalon a baloldal szerepel
        private Dictionary<string, List<string>> KeresoLevezetes(Dictionary<string, List<string>> szabalyListam, string baloldal)
        {
            // Collects, per head, the right sides where baloldal occurs as a whole name rather
            // than as the start of a longer one. With "A": "aA" and "A'bA" match, "A1b" does not.
            // Built through UjLevezetes, so the result holds copies that can be iterated while p
            // changes.
            Dictionary<string, List<string>> kimenet = new Dictionary<string, List<string>>();

            foreach (KeyValuePair<string, List<string>> item in szabalyListam)
            {
                foreach (string it in item.Value)
                {
                    if ((-1 != it.IndexOf(baloldal)))
                    {
                        int indexer = it.IndexOf(baloldal);
                        int hossz = indexer + (baloldal.Length);
                        if (hossz != it.Length)
                        {
                            // The character right after the match decides whether "A" is just the
                            // prefix of a longer name; then a later whole "A" still counts.
                            char kovetkezo = it[hossz];
                            if (!(kovetkezo.CompareTo(pluszJel)== 0 || Char.IsNumber(kovetkezo)) || KeresoLevezetesben(baloldal, it))
                            {
                                UjLevezetes(kimenet, item.Key, it);
                            }
                        }
                        else
                        {
                            UjLevezetes(kimenet, item.Key, it);
                        }
                    }
                }
            }
            return kimenet;
        }

        /// <summary>
        /// index starts at 0 and then jumps to each later occurrence of keresendo; the character at
        /// index plus the name length decides: the end of the string or any character other than
        /// pluszJel or a digit returns true. Example: "A" in "A1A'" returns false, since both
        /// occurrences are followed by a suffix character.
        /// </summary>
        private bool KeresoLevezetesben(string keresendo, string szo)
        {
            for(int index = 0;-1!=index && -1!=szo.IndexOf(keresendo,index); index = szo.IndexOf(keresendo,index+1))
            {
                int tmp = index + keresendo.Length;
                if (tmp < szo.Length)
                {
                    char kovetkezo = szo[tmp];
                    if (!(kovetkezo.CompareTo(pluszJel) == 0 || Char.IsNumber(kovetkezo))) 
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }             
            }
            return false;
        }

        //Visszatesz egy listát, amelyben csak az van benne, amit keresünk
        private List<string> KeresoLevezetes(Dictionary<string,List<string>> szabalyListam, string keresendo, bool EgyJelKeresese)
        {
            // Returns heads as a list: with EgyJelKeresese a head is listed once per right side
            // containing keresendo as a whole name, so it may repeat; otherwise once if keresendo
            // is an exact alternative. In graphical mode outside CYK it highlights and pauses at
            // each head.
            List<string> kimenet = new List<string>();

            foreach (KeyValuePair<string, List<string>> item in szabalyListam)
            {
                bool right = false;

                if (grafikusE)
                {
                    if(aktAlg != AktualisAlg.CYK )
                    {
                        bworker.ReportProgress(7);
                        bworker.ReportProgress(3, keresendo);
                        bworker.ReportProgress(4, item.Key + " -> ");
                    }
                }
        
                if (EgyJelKeresese)
                {
                    foreach (string it in item.Value)
                    {
                        if ((KeresoLevezetesben(keresendo, it)))
                        {
                            kimenet.Add(item.Key);

                            if (grafikusE)
                            {
                                if (aktAlg == AktualisAlg.Epszilon)
                                {
                                    bworker.ReportProgress(2, item.Key + " ");
                                }
                                else if (aktAlg == AktualisAlg.HosszRed2 || aktAlg == AktualisAlg.HosszRed3 || aktAlg == AktualisAlg.EpszilonKES)
                                {
                                    bworker.ReportProgress(6,new List<string>{ item.Key + " ->", it, "info" });
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (szabalyListam[item.Key].Contains(keresendo))
                    {
                        kimenet.Add(item.Key);

                        if (grafikusE)
                        {
                            if (aktAlg == AktualisAlg.Epszilon)
                            {
                                bworker.ReportProgress(2, item.Key + " ");
                            }
                            else if (aktAlg == AktualisAlg.HosszRed2 || aktAlg == AktualisAlg.HosszRed3 || aktAlg == AktualisAlg.EpszilonKES)
                            {
                                bworker.ReportProgress(6, new List<string> { item.Key + " ->", keresendo, "info" });
                            }
                        }
                    }
                }

                if (grafikusE)
                {
                    if (aktAlg != AktualisAlg.CYK)
                    {
                        EgyetLeptet();
                        if (right)
                        {
                            break;
                        }
                    }
                }
            }
            if (grafikusE)
            {
                if (aktAlg != AktualisAlg.CYK)
                {
                    bworker.ReportProgress(3, "");
                    bworker.ReportProgress(7);
                }
            }
            return kimenet;
        }

        /// <summary>
        /// Appends matching heads to the caller's list, whose parameter name hides the nyelviJelek
        /// field, and returns true only if at least one head was new to that list. CYK_ALG uses it
        /// with exact matching to gather heads for a joined pair, and since aktAlg is CYK there it
        /// neither pauses nor sends the per-head messages.
        /// </summary>
        private bool KeresoLevezetes(List<string> nyelviJelek, Dictionary<string, List<string>> szabalyListam, string keresendo, bool EgyJelKeresese)
        {
            bool voltUj = false;

            if (grafikusE)
            {
                if (aktAlg != AktualisAlg.CYK)
                {
                    bworker.ReportProgress(3, keresendo);
                }
            }

            foreach (KeyValuePair<string, List<string>> item in szabalyListam)
            {
                if (grafikusE && aktAlg != AktualisAlg.CYK)
                {
                    bworker.ReportProgress(4, item.Key + " -> ");
                }
             
                if (EgyJelKeresese)
                {
                    foreach (string it in item.Value)
                    {
                        if ((KeresoLevezetesben(keresendo, it)))
                        {
                            // A head enters the list once even if several of its sides match.
                            if (!nyelviJelek.Contains(item.Key)) 
                            { 
                                nyelviJelek.Add(item.Key); voltUj = true;
                                if(grafikusE && aktAlg == AktualisAlg.Epszilon)
                                {
                                    bworker.ReportProgress(2, item.Key + " ");
                                    bworker.ReportProgress(5, new List<string>{ item.Key + " ->", keresendo, "info"});
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (szabalyListam[item.Key].Contains(keresendo))
                    {
                        if (!nyelviJelek.Contains(item.Key)) 
                        { 
                            nyelviJelek.Add(item.Key); voltUj = true;
                            if(grafikusE)
                            {
                                if( aktAlg == AktualisAlg.Epszilon)
                                {
                                    bworker.ReportProgress(2, item.Key + " ");
                                    bworker.ReportProgress(6, new List<string>{ item.Key + " ->", keresendo, "info"});
                                }
                                else
                                {
                                    if( aktAlg == AktualisAlg.CYK)
                                    {
                                        bworker.ReportProgress(11, new List<string> { item.Key, keresendo });
                                    }
                                }
                            }
                        }
                    }
                }
                if (grafikusE)
                {
                    if (aktAlg != AktualisAlg.CYK)
                    {
                        EgyetLeptet();
                        bworker.ReportProgress(7);
                    }
                }
            }
            if (grafikusE)
            {
                if (aktAlg != AktualisAlg.CYK)
                {
                    bworker.ReportProgress(3, "");
                }
            }
            return voltUj;
        }

        /// <summary>
        /// Used by ZsakutcaMentesites: given names known to derive a terminal word, it works on a
        /// copy of the rules, deletes each known name (all its occurrences) from the other heads'
        /// sides, one name at a time, until no new shortened side appears, and returns each other
        /// head that then has a side without uppercase letters. Example: with ["B"], A -&gt; aB
        /// yields "a", so A is returned; "aBC" with [B, C] reaches "a" in two rounds. p is not
        /// changed.
        /// </summary>
        private List<string> KeresoLevezetes(Dictionary<string, List<string>> szabList, List<string> levezethetoTerminalis)
        {
            Dictionary<string, List<string>> teljes = new Dictionary<string, List<string>>();
            HozzaFuzAtBhez(szabList, teljes);
            List<string> visszaad = new List<string>();
            Dictionary<string, List<string>> ideig = new Dictionary<string, List<string>>();

            // Ends when a round adds nothing new to teljes; ideig keeps its entries between
            // rounds, and only sides missing from teljes count as new.
            bool voltottcucc = true;
            while (voltottcucc)
            {
                voltottcucc = false;

                foreach (KeyValuePair<string, List<string>> tmpT in teljes)
                {
                    if (!levezethetoTerminalis.Contains(tmpT.Key))
                    {
                        foreach (string tmp in tmpT.Value)
                        {
                            foreach (string levezethetoTer in levezethetoTerminalis)
                            {
                                // Removes every occurrence of the symbol's text, so it is exact
                                // only when no other name starts with that text.
                                string atalakitott = Atalakit(tmp,levezethetoTer);
                                UjLevezetes(ideig, tmpT.Key, atalakitott);
                            }
                        }
                    }
                }
                foreach (KeyValuePair<string, List<string>> be in ideig)
                {
                    foreach (string inner in be.Value)
                    {
                        if (!teljes[be.Key].Contains(inner))
                        {
                            UjLevezetes(teljes, be.Key, inner);
                            voltottcucc = true;
                        }
                    }
                }
            }


            foreach (KeyValuePair<string, List<string>> item in teljes)
            {
                if (grafikusE)
                {
                    bworker.ReportProgress(7);
                    bworker.ReportProgress(15,new List<string> { item.Key + " ->", "info" });
                }
                    
                // Names already in the given list are not returned again; the caller merges the
                // result into that list.
                if (!levezethetoTerminalis.Contains(item.Key))
                {
                    foreach (string it in item.Value)
                    {
                        if (SzamaNyelviJeleknek(it) == 0)
                        {
                            if (!visszaad.Contains(item.Key)) 
                            {
                                visszaad.Add(item.Key);

                                if (grafikusE)
                                {
                                    bworker.ReportProgress(2, item.Key + " ");
                                    EgyetLeptet();
                                    bworker.ReportProgress(7);
                                }
                                break;
                            }
                        }
                    }
                }
            }
            return visszaad;        
        }
        #region Számoló és ellenőrző 
        //Visszatilt egy értéket amely azt jelenti hogy a keresendő szűnak hány darab értéke van
        private int SzamaLevezetes(Dictionary<string, List<string>> szabalyListam, string kulcs)
        {
            // Number of alternatives, or -1 when the key is missing, so a missing key never passes
            // the == 1 test of the length reductions.
            try
            {
                return szabalyListam[kulcs].Count;
            }
            catch (KeyNotFoundException)
            {
                return -1;
            }
        }

        /// <summary>
        /// Takes sides longer than hatarErtek characters that also have more than hatarErtek
        /// uppercase letters; with 2, "ABC" is taken and "AB'" (two names, three characters) is
        /// not.
        /// </summary>
        private Dictionary<string, List<string>> SzamaLevezetesbenNyelviJeleknekTobb(Dictionary<string, List<string>> szabListam, int hatarErtek)
        {
            Dictionary<string, List<string>> kulomben = new Dictionary<string, List<string>>();

            foreach (KeyValuePair<string, List<string>> item in szabListam)
            {
                bool ide = false;
                if (grafikusE)
                {
                    bworker.ReportProgress(4,item.Key + " -> ");
                    bworker.ReportProgress(2, "\n" + item.Key + " -> ");
                }
                foreach (string it in item.Value)
                {
                    if (it.Length > hatarErtek)
                    {
                        if (SzamaNyelviJeleknek(it) > hatarErtek)
                        {
                            UjLevezetes(kulomben, item.Key, it);

                            if (grafikusE)
                            { 
                                bworker.ReportProgress(2, it + "  ");
                                bworker.ReportProgress(6,new List<string>{ item.Key + " ->", it, "info"});
                                ide = true;
                            }
                        }
                    }
                }
                if (grafikusE)
                {
                    if (!ide)
                    {
                        bworker.ReportProgress(23, "\n");
                    }
                    EgyetLeptet();
                    bworker.ReportProgress(7);
                }
            }
            return kulomben;
        }

        /// <summary>
        /// Type 3 selection: sides longer than hatarErtek characters with more than hatarErtek
        /// letters in all, and sides exactly hatarErtek characters long made only of terminals.
        /// With 2, "abC" and "ab" are taken, "aB" and "aB'" (two letters) are not.
        /// </summary>
        private Dictionary<string, List<string>> SzamaLevezetesbenJeleknekTobb(Dictionary<string, List<string>> szabListam, int hatarErtek)
        {
            Dictionary<string, List<string>> kulomben = new Dictionary<string, List<string>>();

            foreach (KeyValuePair<string, List<string>> item in szabListam)
            {
                bool ide = false;
                if (grafikusE)
                {
                    bworker.ReportProgress(4, item.Key + " -> ");
                    bworker.ReportProgress(2, "\n" + item.Key + " -> ");
                }
                foreach (string it in item.Value)
                {
                    if (it.Length > hatarErtek)
                    {
                        if (SzamaNyelviJeleknek(it) + SzamaTerminalisJeleknek(it) > hatarErtek)
                        {
                            UjLevezetes(kulomben, item.Key, it);

                            if (grafikusE)
                            {
                                bworker.ReportProgress(2, it + "  ");
                                bworker.ReportProgress(6,new List<string>{ item.Key + " ->", it, "info"});
                                ide = true;
                            }
                        }
                    }
                    else if(it.Length == hatarErtek)
                    {
                        if (SzamaTerminalisJeleknek(it) == hatarErtek)
                        {
                            UjLevezetes(kulomben, item.Key, it);

                            if (grafikusE)
                            {
                                bworker.ReportProgress(2, it + "  ");
                                bworker.ReportProgress(6,new List<string>{ item.Key + " ->", it, "info"});
                                ide = true;
                            }
                        }
                    }
                }
                if (grafikusE)
                {
                    if (!ide)
                    {
                        bworker.ReportProgress(23,"\n");
                    }                    
                    EgyetLeptet();
                    bworker.ReportProgress(7);
                }
            }
            return kulomben;
        }

        /// <summary>
        /// Sides with fewer than hatarErtek letters, skipping "" and "$"; with 2 this picks a lone
        /// terminal such as "b" or a lone name such as "A'".
        /// </summary>
        private Dictionary<string, List<string>> SzamaLevezetesJeleknekKevesebb(Dictionary<string, List<string>> szabListam, int hatarErtek)
        {
            Dictionary<string, List<string>> kulomben = new Dictionary<string, List<string>>();

            foreach (KeyValuePair<string, List<string>> item in szabListam)
            {
                bool ide = false;
                if (grafikusE)
                {
                    bworker.ReportProgress(4, item.Key + " -> ");
                    bworker.ReportProgress(2, "\n" + item.Key + " -> ");
                }
                foreach (string it in item.Value)
                {
                    // An empty alternative, as parsing "S->a|" produces, is skipped along with
                    // "$".
                    if (it != "")
                    {
                        if ((SzamaNyelviJeleknek(it) + SzamaTerminalisJeleknek(it)) < hatarErtek)
                        {
                            if (it != "$")
                            {
                                UjLevezetes(kulomben, item.Key, it);
                                if (grafikusE)
                                {
                                    bworker.ReportProgress(2, it + "  ");
                                    bworker.ReportProgress(6,new List<string>{ item.Key + " ->", it, "info"});
                                    ide = true;
                                }
                            }
                        }
                    }
                }
                if (grafikusE)
                {
                    if (!ide)
                    {
                        bworker.ReportProgress(23, "\n");
                    }                    
                    EgyetLeptet();
                    bworker.ReportProgress(7);
                }
            }
            return kulomben;
        }

        //Visszatesz hogy hány nyelvi jele van a keresett kifejezésnek
        private int SzamaNyelviJeleknek(string s)
        {
            // Counts uppercase letters, so each name counts once whatever its suffix: "A'B1c"
            // gives 2; pluszJel and digits are never uppercase.
            char[] ch = s.ToCharArray();
            int x = 0;
            foreach (char c in ch)
            {
                if (Char.IsUpper(c) && c != pluszJel && !Char.IsNumber(c))
                {
                    x++;
                }
            }
            return x;
        }

        /// <summary>
        /// Counts lowercase letters; "$" gives 0 here and in SzamaNyelviJeleknek, so it has no
        /// symbols for these counters.
        /// </summary>
        private int SzamaTerminalisJeleknek(string item)
        {
            char[] s = item.ToCharArray();
            int x = 0;
            foreach (char c in s)
            {
                if (Char.IsLower(c) && c != pluszJel && !Char.IsNumber(c))
                {
                    x++;
                }
            }
            return x;
        }

        /// <summary>
        /// True as soon as one right side has more than x uppercase letters; loop condition of the
        /// type 2 length reduction.
        /// </summary>
        private bool SzamaNyelviJeleknekMintX(Dictionary<string, List<string>> SzabList, int x)
        {
            foreach (KeyValuePair<string, List<string>> item in SzabList)
            {
                foreach (string it in item.Value)
                {
                    if (SzamaNyelviJeleknek(it) > x)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Loop condition of HosszRedukcio3asTipusra; it has to stay in step with
        /// SzamaLevezetesbenJeleknekTobb, because a side accepted here but not selected there makes
        /// the loop repeat passes that change nothing.
        /// </summary>
        private bool SzamaJeleknekMintX(Dictionary<string, List<string>> SzabList, int x)
        {
            foreach (KeyValuePair<string, List<string>> item in SzabList)
            {
                foreach (string it in item.Value)
                {
                    // Two terminals such as "ab" are also too long for type 3, as
                    // SzamaLevezetesbenJeleknekTobb selects them.
                    if (SzamaNyelviJeleknek(it) + SzamaTerminalisJeleknek(it) > x || SzamaTerminalisJeleknek(it) == x)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        //Leellenőriuk hogy mily típusú nyelvtanunk van
        private int Tipus()
        {
            // Decides 3 when every right side has at most one uppercase letter and, if it has one,
            // ends in an uppercase letter ("aB", "a", "$"); a side such as "AB" or "Ab" makes it
            // 2. The result is both stored and returned.
            tipus = 0;

            int count;
            foreach (KeyValuePair<string, List<string>> item in p)
            {
                foreach (string i in item.Value)
                {
                    count = 0;
                    char[] x = i.ToCharArray();
                    foreach (char c in x)
                    {
                        if (Char.IsUpper(c)) count++;
                        if (count > 1) tipus = 2;
                        if (count == 1 && !Char.IsUpper(x[x.Length - 1])) tipus = 2;
                    }
                }
            }
            if (tipus != 2) tipus = 3;

            return tipus;
        }

        //meghatározza a Baláöldalat amit köteleszül törölni és a következőt amit majd keresünk
        private void MaradKovetkezoMeghatarozasa(string s, ref string megmarad, ref string kovetkezobeMegy)
        {
            // Splits off the first name: its first character plus any pluszJel or digit characters
            // after it go to megmarad, the rest to kovetkezobeMegy. Example: "AB'C" gives "A" and
            // "B'C".
            int i = 0;
            char a;
            string ideig = s.Substring(1);
            for (int j = 0; j < ideig.Length; j++)
            {
                a = ideig[j];
                if (!(a == pluszJel || Char.IsNumber(a)))
                {
                    break;
                }
                else
                {
                    i++;
                }
            }

            i++;

            megmarad = s.Substring(0, i);
            kovetkezobeMegy = s.Substring(i);
        }

        //Ugyan az mint a fölötte lévő
        private void MaradKovetkezoMeghatarozasa3asTipusnal(string it, ref string megmaradtSzabaly, ref string ujonnnanLetrehozottSzabaly)
        {
            // Cuts after exactly one character, as "aB'" gives "a" and "B'"; a one-character side
            // leaves "" as the rest, and an empty string makes Substring throw.
            megmaradtSzabaly = it.Substring(0, 1);
            ujonnnanLetrehozottSzabaly = it.Substring(1);
        }
        #endregion
        
        //Visszatesz egy értéket hogy milyen típusú nyelvtan
        public int getTipus()
        {
            return tipus;
        }

        //Ellenőrzi, hogy minden használt nyelvi jelnek van-e szabálya
        public int EllenorzesBevitelhez(ref string nyj)
        {
            // Returns 1 and sets nyj at the first right side with an undefined name, or 0 when
            // every name is a head in nyelviJelek; nyj is untouched on 0.
            foreach (KeyValuePair<string, List<string>> item in p)
            {
                foreach (string it in item.Value)
                {
                    if (VanERossz(it, ref nyj))
                    {
                        //Hibát jelezünk -> nem tesszük bele a szöveges mezőbe a beolvasottakat
                        return 1;
                    }
                }
            }

            //nincisen hiba lefuthat a rendes verzió
            return 0;
        }

        //ITEMRE KELL HIVNI!
        private bool VanERossz(string it, ref string nyj)
        {
            // Each uppercase letter is looked up as a one-character name, so "A1" on a right side
            // is checked as "A".
            foreach (char a in it)
            {
                if (Char.IsUpper(a))
                {
                    if (!nyelviJelek.Contains(a.ToString()))
                    {
                        nyj = a.ToString();
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region Importált_algoritmusok
        //Redukálás
        public void Redukalas()
        {
            // Dead-end removal first, then reachability from the start symbol; the second step is
            // skipped if the first leaves p empty.
            if (grafikusE)
            {
                bworker.ReportProgress(7);
                bworker.ReportProgress(13, szabToString());
                bworker.ReportProgress(1, "\nZsákutca mentesítés");
                Egyetv2Leptet();
            }
            ZsakutcaMentesites();

            if (p.Count > 0)
            {
                if (grafikusE)
                {
                    bworker.ReportProgress(7);
                    bworker.ReportProgress(13, szabToString());
                    bworker.ReportProgress(1, "\nÖsszefüggőség vizsgálata");
                    Egyetv2Leptet();
                }
                OsszefuggosegVizsgalata();
            }
        }

            //Zsák utca mentesitése
            private void ZsakutcaMentesites()
            {
                //Terminálist levezető elemek meghatározása
                if (grafikusE)
                {
                    bworker.ReportProgress(1, "\n  Terminálist levezetők meghatározása");
                    bworker.ReportProgress(19, "  Terminálist levezető nyelvtani jelek:\r\n");

                    //Frissítés
                    EgyetLeptet();
                }
                // Productive heads: first those with a side free of uppercase letters, "$"
                // included, then in the do loop the heads that reach such a side once productive
                // names are deleted, until a round adds none. Example: A -> aB, B -> b gives [B],
                // then A.
                List<string> felhasznalatlan = TerminalisLevezetoBaloldalokMeghatarozasa();

                if (grafikusE)
                {
                    //A terminálist levezető szabályok meghatározása 
                    bworker.ReportProgress(1, "\n  Terminálist levezetők meghatározása (* lépésben)");

                    //Frissítés
                    EgyetLeptet();
                }

                //Egyik kör
                bool hozzaAdunkBelle;
                List<string> tmp = new List<string>();
                do
                {
                    hozzaAdunkBelle = false;
                    // tmp is cleared after each round, so it only ever holds the latest result of
                    // KeresoLevezetes.
                    tmp.AddRange(KeresoLevezetes(p, felhasznalatlan));

                    foreach (string uj in tmp)
                    {
                        if (!felhasznalatlan.Contains(uj))
                        {
                            felhasznalatlan.Add(uj);
                            hozzaAdunkBelle = true;
                        }
                    }
                    tmp.Clear();
                } while (hozzaAdunkBelle); 

                // Every head not found productive is removed, the start symbol included if it is
                // among them.
                List<string> torlendok = new List<string>();
                torlendok.AddRange(p.Keys);

                foreach (string item in felhasznalatlan)
                {
                    torlendok.Remove(item);
                }

                if (grafikusE)
                {
                    //A terminálist le NEM vezetők kivétele a nyelvből: 
                    bworker.ReportProgress(7);
                    bworker.ReportProgress(1, "\n  A terminálist le NEM vezetők kivétele a nyelvből: ");
                    bworker.ReportProgress(8, new List<string> { " törlendők ", "torles" });
                }
                // The head goes first, then Kiszedi deletes the alternatives elsewhere that name
                // it.
                foreach (string torlendo in torlendok)
                {
                    if (grafikusE)
                    {
                        bworker.ReportProgress(12, new List<string> { torlendo, "torles" });
                        bworker.ReportProgress(15, new List<string> { torlendo + " ->", "torles" });
                        EgyetLeptet();
                        bworker.ReportProgress(13, szabToString());
                        bworker.ReportProgress(7);
                    }
                    RemoveKulcsostul(p, torlendo);
                    Kiszedi(torlendo);
                }
            }

                /// <summary>
                /// Deletes from p every alternative in which torlendo appears as a whole name,
                /// iterating over the copy returned by KeresoLevezetes so p can change meanwhile.
                /// </summary>
                private void Kiszedi(string torlendo)
                {
                    Dictionary<string, List<string>> torles = KeresoLevezetes(p, torlendo);
                    foreach (KeyValuePair<string, List<string>> lista in torles)
                    {
                        foreach (string elem in lista.Value)
                        {
                            RemoveLevezetest(p, lista.Key, elem);
                        }
                    }
                }

                //A terminálist levezetőket meghatározza
                private List<string> TerminalisLevezetoBaloldalokMeghatarozasa()
                {
                    // Lists each head once, stopping at its first side without uppercase letters.
                    List<string> visszaad = new List<string>();

                    foreach (KeyValuePair<string, List<string>> item in p)
                    {
                        bool talalt = false;

                        if (grafikusE)
                        {
                            bworker.ReportProgress(4, item.Key + " -> ");
                        }
                        foreach (string m in item.Value)
                        {
                            if (SzamaNyelviJeleknek(m) == 0)
                            {
                                visszaad.Add(item.Key);

                                if (grafikusE)
                                {
                                    bworker.ReportProgress(2, item.Key + " ");
                                    bworker.ReportProgress(6, new List<string> { item.Key + " ->", m, "info" });
                                    EgyetLeptet();
                                    bworker.ReportProgress(7);
                                    talalt = true;
                                }
                                break;
                            }
                        }
                        if (grafikusE)
                        {
                            if (!talalt) 
                            {
                                EgyetLeptet(); 
                            }
                        }
                    }

                    return visszaad;
                }

            /// <summary>
            /// Reachability from the start symbol: felhasznaltJelek is the current frontier,
            /// elerhetoJelek the visited set, and each round adds the names found in the frontier's
            /// right sides. Heads never reached are then removed with RemoveKulcsostul.
            /// </summary>
            private void OsszefuggosegVizsgalata()
            {
                if (grafikusE)
                {
                    bworker.ReportProgress(2, "\nÖsszefüggő nyelvtani jelek:\n" + kezdoSzimbolum + " ");
                    bworker.ReportProgress(1, "\n  Kezdőszimbólumból levezethető jelek keresése");

                    //Frissítés
                    EgyetLeptet();
                }

                List<string> elerhetoJelek = new List<string>();
                List<string> felhasznaltJelek = new List<string>();
                List<string> kimenet = new List<string>();
                felhasznaltJelek.Add(kezdoSzimbolum);

                bool uj = true;

                while (uj)
                {
                    uj = false;

                    foreach (string item in felhasznaltJelek)
                    {
                        kimenet.AddRange(SzabalybolLevezethetoJelek(item));

                        if (grafikusE)
                        {
                            EgyetLeptet();
                        }
                    }
                    // The frontier joins the visited set before the next frontier is built, so a
                    // name found again is skipped and the loop ends when a round finds nothing
                    // new.
                    elerhetoJelek.AddRange(felhasznaltJelek);
                    felhasznaltJelek.Clear();
                    foreach (string cucc in kimenet)
                    {
                        if (!elerhetoJelek.Contains(cucc) && !felhasznaltJelek.Contains(cucc))
                        {
                            felhasznaltJelek.Add(cucc);
                            uj = true;

                            if (grafikusE)
                            {
                                bworker.ReportProgress(2, cucc + " ");
                            }
                        }
                    }
                }

                List<string> ids = new List<string>();
                ids.AddRange(p.Keys);

                foreach (string elerheto in elerhetoJelek)
                {
                    ids.Remove(elerheto);
                }

                if (grafikusE)
                {
                    bworker.ReportProgress(7);
                    bworker.ReportProgress(1, "\n  A le nem vezethető jelek szabályainak törlése: ");
                    bworker.ReportProgress(8, new List<string> { " törlendő ", "torles" });
                }
                // Removing a head leaves right sides that mention it in place.
                foreach (string id in ids)
                {
                    RemoveKulcsostul(p, id);
                    if (grafikusE)
                    {
                        bworker.ReportProgress(15, new List<string> { id + " ->", "torles" });
                        //Frissítés
                        EgyetLeptet();
                        bworker.ReportProgress(13, szabToString());
                        bworker.ReportProgress(7);
                    }
                }
            }

                //Szabályokból levezethető jelek meghatározása
                private List<string> SzabalybolLevezethetoJelek(string item)
                {
                    // Returns the names in item's right sides, each once; a name with no rules
                    // yields an empty list.
                    if (grafikusE)
                    {
                        bworker.ReportProgress(7);
                        bworker.ReportProgress(4, item + " -> ");
                    }

                    List<string> tmp = new List<string>();

                    if (p.ContainsKey(item))
                    {
                        foreach (string te in p[item])
                        {
                            NyelviJelekKinyerese(te, ref tmp,item);
                        }
                    }
                    return tmp;
                }

                    //Egy sztringből kiszedi a benne szereplő nyelvi jeleket
                    
                    private void NyelviJelekKinyerese(string s, ref List<string> ideig,string baloldal)
                    {
                        //Szoveggé alakítja és végig iterál rajta
                        foreach (char q in s)
                        {
                            //Ez alapján jár el hogy le tudja e vezetni vagy nem
                            if (Char.IsUpper(q))
                            {
                                //TOavább csak akkor fut ha még nincs benne az adott nyelvi jel
                                //Elkerüli a 2x betevést
                                if (!ideig.Contains(q.ToString()))
                                {
                                    if (grafikusE)
                                    {
                                        bworker.ReportProgress(5, new List<string> { baloldal + " ->", q.ToString(), "info" });
                                    }

                                    // Each letter is stored as a one-character string, so suffix
                                    // characters such as pluszJel or digits are not part of the
                                    // names collected.
                                    ideig.Add(q.ToString());
                                }
                            }
                        }
                     }
        #endregion
        
        #region Algoritmuscsomagok
        //2szabályrendszer átalakítása:

        //Epszilon mentesítés és kezdőszimbólum átalakítás
        public void KettesAlaprolMegszoritottraHozas()
        {
            // Type 2, basic to restricted form: epsilon removal only.
            EpszilonMentesites();
        }

        /// <summary>
        /// Order matters: chain rules go first, then terminals inside longer sides get helper
        /// names, so the length reduction only has to count names.
        /// </summary>
        public void KettesMegszoritottrolNormalformaraHozas(bool redukaljunk)
        {
            LancMentesites(redukaljunk);
            AlterminalisokBevezetese();
            HosszRedukcio2esTipusra();
        }

        //3as szabályrendszer normalformára hozása

        public void HarmasAlaprolMegszoritottraHozas(bool redukaljunk)
        {
            // Type 3 pipeline: epsilon removal, chain removal with optional reduction, then
            // cutting sides down to a terminal plus at most one name.
            EpszilonMentesites();
            LancMentesites(redukaljunk);
            HosszRedukcio3asTipusra();
        }

        /// <summary>
        /// Restricted to normal form for type 3 is the single step of adding the "$" head.
        /// </summary>
        public void HarmasMegszoritottrolNormalformaraHozas()
        {
            UjNyelviJelBevezetese();
        }

        /// <summary>
        /// Type 3 without epsilon removal; UjNyelviJelBevezetese runs last so the lone-terminal
        /// sides left by the length reduction get the "$" head appended.
        /// </summary>
        public void HarmasAlaprolNormalformaraHozasEpszMentNelkul(bool redukaljunk)
        {
            LancMentesites(redukaljunk);
            HosszRedukcio3asTipusra();
            UjNyelviJelBevezetese();
        }
        #endregion

        #region CYK_algoritmus

        /// <summary>
        /// Membership test for grammars whose rules are a single terminal or two joined names,
        /// positions counted from 1: each letter's heads go into hHalmaz for span (i, i), then
        /// longer spans combine the heads of every split by looking up rules equal to the joined
        /// pair. The word is accepted if the start symbol is among hHalmaz.Elemei(1, n). Example: S
        /// -&gt; AB, A -&gt; a, B -&gt; b with "ab" gives A at (1,1), B at (2,2) and S at (1,2), so
        /// accepted.
        /// </summary>
        public void CYK_ALG(string levezetendoSzo)
        {
            if (grafikusE)
            {
                aktAlg = AktualisAlg.CYK;
                bworker.ReportProgress(1, "1. A terminálisokat levezető nyelvtani jelek meghatározása");
            }

            char[] levSzoElemek = levezetendoSzo.ToCharArray();

            CYKHHalmaza hHalmaz = new CYKHHalmaza();

            int elindulunk1el = 0;

            // Here elindulunk1el is the 1-based position of item; the later loops reuse it as a
            // split counter for the display.
            foreach (char item in levSzoElemek)
            {
                elindulunk1el++;

                if (grafikusE)
                {
                    bworker.ReportProgress(2, new List<int> { 0, (elindulunk1el - 1) });
                }

                foreach (KeyValuePair<string, List<string>> szabaly in p)
                {
                    if (grafikusE)
                    {
                        bworker.ReportProgress(3, new List<string> { szabaly.Key + " ->", " " + item + " " });
                    }

                    foreach (string te in szabaly.Value)
                    {
                        // Only a right side equal to the letter counts; in graphical mode the scan
                        // of a head's list stops at the first match.
                        if (te == item.ToString())
                        {
                            hHalmaz.UjElem(szabaly.Key, elindulunk1el, elindulunk1el);

                            if (grafikusE)
                            {
                                bworker.ReportProgress(4, szabaly.Key);
                                EgyetLeptet();
                                break;
                            }
                        }
                    }
                }
                if (grafikusE)
                {
                    bworker.ReportProgress(5, (elindulunk1el - 1));
                    CYK1vAlDoboztvDobozLeptet();
                }
                // In Kilepo mode nothing pauses, and the finished cell for this letter is reported
                // instead.
                if (leptetesModja == LeptetesModja.Kilepo)
                {
                    bworker.ReportProgress(16, new List<object> { 0, (elindulunk1el - 1), hHalmaz.ElemeiToString(elindulunk1el, elindulunk1el) });
                }
            }

            if (grafikusE)
            {
                bworker.ReportProgress(1, "2. Azon szabályok meghatározása, amelyek levezetik az alattuk lévő éppen kijelölt négyzetben szereplő nyelvtani jeleket");
                CYK1vAlDoboztvDobozvSortv2Leptet();
            }

            //Páros szavak maga
            for (int hossz = 1; hossz < levSzoElemek.Length; hossz++)
            {
                // hossz is the span length minus one and szo its 1-based start, so cellaVege = szo
                // + hossz is the inclusive end: a three-letter word visits (1,2), (2,3), then
                // (1,3), and shorter spans are always done first.
                for (int szo = 1; szo <= (levSzoElemek.Length - hossz); szo++)
                {
                    elindulunk1el = 1;
                    int felosztasSzama = 0;
                    int cellaVege = szo + hossz;
                    if (cellaVege > szo)
                    {
                        if (grafikusE)
                        {
                            bworker.ReportProgress(2, new List<int> { hossz, (szo - 1) });
                            CYK1vAlDoboztvDobozLeptet();
                        }

                        // Gathers heads across all splits of this span; the bool KeresoLevezetes
                        // only appends heads not yet in it.
                        List<string> felepitett = new List<string>();

                        // Split point i: left part (szo, i), right part (i + 1, cellaVege), both
                        // from shorter spans already filled.
                        for (int i = szo; i <= (cellaVege - 1); i++)
                        {
                            List<string> bal = new List<string>();
                            List<string> jobb = new List<string>();

                            bal.AddRange(hHalmaz.Elemei(szo, i));
                            jobb.AddRange(hHalmaz.Elemei(i + 1, cellaVege));

                            if (grafikusE)
                            {
                                bworker.ReportProgress(6,new List<object>{ hHalmaz.ElemeiToString(szo, i), hHalmaz.ElemeiToString(i + 1, cellaVege), (elindulunk1el - 1), (szo - 1), (hossz - elindulunk1el), (szo + felosztasSzama) });
                                CYK1vAlDoboztLeptet();
                            }

                            foreach (string balJel in bal)
                            {
                                foreach (string jobbJel in jobb)
                                {
                                    // Empty names, which mark spans without heads, are skipped so
                                    // they never form a pair.
                                    if (!(balJel.Length == 0 || jobbJel.Length == 0))
                                    {
                                        if (grafikusE)
                                        {
                                            bworker.ReportProgress(7, new List<string> { balJel, jobbJel });
                                        }

                                        // Names are joined as text, so "A" and "B1" look for an
                                        // exact alternative "AB1"; hHalmaz.UjElem then gets the
                                        // whole accumulated list each time.
                                        KeresoLevezetes(felepitett, p, balJel + jobbJel, false);
                                        hHalmaz.UjElem(felepitett, szo, cellaVege);

                                        if (grafikusE)
                                        {
                                            EgyetLeptet();
                                            bworker.ReportProgress(8);
                                        }
                                    }
                                }
                            }

                            if (grafikusE)
                            {
                                bworker.ReportProgress(9, new List<int> { (elindulunk1el - 1), (szo - 1), (hossz - elindulunk1el), (szo + felosztasSzama) });
                                elindulunk1el++;
                                felosztasSzama++;
                            }

                            if (leptetesModja == LeptetesModja.Kilepo)
                            {
                                bworker.ReportProgress(9, new List<int> { (elindulunk1el - 1), (szo - 1), (hossz - elindulunk1el), (szo + felosztasSzama) });
                            }
                        }

                        // A span left without heads gets the "" entry, which the pairing above
                        // skips.
                        if (hHalmaz.Urese(szo, cellaVege))
                        {
                            hHalmaz.UjElem("", szo, cellaVege);
                        }

                        if (grafikusE)
                        {
                            bworker.ReportProgress(10, new List<int> { hossz, (szo - 1) });
                        }

                        if (leptetesModja == LeptetesModja.Kilepo)
                        {
                            bworker.ReportProgress(16,new List<object> { hossz, (szo - 1), hHalmaz.ElemeiToString(szo, cellaVege) });
                        }
                    }
                }

                if (grafikusE)
                {
                    CYK1vAlDoboztvDobozvSortLeptet();
                }
            }

            if (grafikusE)
            {
                bworker.ReportProgress(1, "3. Meghatározzuk,hogy az adott szó eleme-e a nyelvnek (Ha a kezdőszimbólum szerepel a piramis csúcsán lévő elemek között -> eleme)");
                CYK1vAlDoboztvDobozvSortv2Leptet();
            }

            if (leptetesModja == LeptetesModja.Kilepo)
            {
                bworker.ReportProgress(15);
            }

            // Membership is decided on the whole word's span (1, n).
            if (hHalmaz.Elemei(1, levSzoElemek.Length).Contains(kezdoSzimbolum))
            {
                if (grafikusE || leptetesModja == LeptetesModja.Kilepo)
                {
                    //Jelezzük hogy nyert
                    bworker.ReportProgress(12, new List<object> { (levSzoElemek.Length - 1), kezdoSzimbolum, true, levezetendoSzo });
                }
            }
            else
            {
                if (grafikusE || leptetesModja == LeptetesModja.Kilepo)
                {
                    //Jelezzük hogy NEM nyert
                    bworker.ReportProgress(12, new List<object> { (levSzoElemek.Length - 1), kezdoSzimbolum, false, levezetendoSzo });
                }
            }

            // Both endings call AlgVege, so the stepping state is reset whether the run was in
            // Kilepo mode or graphical.
            if (leptetesModja == LeptetesModja.Kilepo)
            {
                bworker.ReportProgress(13, (levSzoElemek.Length - 1));
                AlgVege();
            }

            if (grafikusE)
            {
                CYK1vAlDoboztvDobozvSortLeptet();
                bworker.ReportProgress(13, (levSzoElemek.Length - 1));
                AlgVege();
            }
        }

        #endregion
    }
}
