/*
 * Holds a finite automaton and rewrites it in place. It keeps lists of states, one-character input
 * symbols and final states, a start state, an error state, and a transition table with one
 * AutomataElem row per source state. PAutomata fills empty transitions with the error state,
 * DeterminisztikusAutomataKeszites runs the subset construction, and MinimalisAutomata drops
 * unreachable states and merges equivalent ones. Contents come from a Feltolt overload, and
 * MenteshezKonvertal writes the text layout that Feltolt(String) reads back. With a
 * BackgroundWorker, each algorithm reports its steps through ReportProgress and pauses until
 * another thread clears leptess.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Szakdolgozat
{
    //Az alap automata
    class Automata
    {
        /// <summary>
        /// Every state of the automaton; after the determinising and minimising algorithms it holds
        /// the newly built set-states instead of the original ones.
        /// </summary>
        private List<Allapot> allapotok;
        /// <summary>
        /// Input symbols, one char each; their order fixes the order of the target fields when rows
        /// are parsed, built and saved.
        /// </summary>
        private List<Char> bemenoabc;
        /// <summary>
        /// Single start state; the determinising, reachability and equivalence steps find its row
        /// by Osszehasonlit.
        /// </summary>
        private Allapot kezdoallapot;
        private List<Allapot> vegallapotok;
        /// <summary>
        /// Transition table: one AutomataElem per source state, mapping each symbol's string form
        /// to a list of target states; entries with no target are what PAutomata fills with the
        /// error state.
        /// </summary>
        private List<AutomataElem> atmenetfv;
        /// <summary>
        /// Error state used by PAutomata; the text and grammar loaders name it "H", while the list
        /// loader sets a fresh Allapot().
        /// </summary>
        private Allapot hibaallapot;

        /// <summary>
        /// Shared placeholder target put under every symbol when a row is created, so each symbol
        /// already has a key; RemoveUres is later called with this same instance to drop it again.
        /// </summary>
        private Allapot ures = new Allapot(""); //Üres Elem

        private System.ComponentModel.BackgroundWorker bw; //Az algoritmus futtatására
        public Boolean grafikusE; //Lépésenként valósítjuk meg-e az algoritmust
        /// <summary>
        /// Var spins while this is true and sets it back to true once released, so each clearing by
        /// the controlling thread lets one waiting pause point continue; volatile makes that other
        /// thread's write visible to the polling loop.
        /// </summary>
        public volatile Boolean leptess; //A lépésenkénti végrehajtásnál a lépések a lépes segítségével történnek, amely vezérli a végrehajtást a vezérlő döntése alapján
        public LeptetesVezerlo leptetVezerlo; //Vezérlő
        public LeptetesModja leptetesModja; //A végrehajtás módja

        /// <summary>
        /// Without a worker leptess keeps its default false; the pause helpers are only reached
        /// inside grafikusE branches of this class, so nothing waits here.
        /// </summary>
        public Automata()
        {
            vegallapotok = new List<Allapot>();
            bemenoabc = new List<Char>();
            allapotok = new List<Allapot>();
            kezdoallapot = new Allapot();
            hibaallapot = new Allapot();
            atmenetfv = new List<AutomataElem>();
            grafikusE = false; //Ha nincs megadva a BackgroundWorker, akkor false-ra állítjuk
        }

        /// <summary>
        /// Graphical mode: leptess starts true, so the first pause point blocks until the
        /// controlling thread clears it.
        /// </summary>
        public Automata(System.ComponentModel.BackgroundWorker bworker)
        {
            vegallapotok = new List<Allapot>();
            bemenoabc = new List<Char>();
            allapotok = new List<Allapot>();
            kezdoallapot = new Allapot();
            hibaallapot = new Allapot();
            atmenetfv = new List<AutomataElem>();
            grafikusE = true;
            leptess = true;
            bw = bworker;
        }

        //Eltünteti az összes elem tartalmát 
        private void Tisztit()
        {
            // Start and error states are left as they are; every Feltolt overload assigns both
            // itself after calling this.
            vegallapotok.Clear();
            bemenoabc.Clear();
            allapotok.Clear();
            atmenetfv.Clear();
        }

        //Feltöltés egy memóriában lévő, másik automatával (a paraméterként kapottal)
        public void Feltolt(Automata a)
        {
            // Copies another automaton by rebuilding each state, final state and target as a new
            // Allapot from its names, into fresh lists of this instance. Each row is rebuilt with
            // one key per symbol of the alphabet copied just before, and the source row's base
            // state object is passed along as it is.
            Tisztit();

            foreach (Allapot v in a.vegallapotok)
                vegallapotok.Add(new Allapot(v.getAllapot()));
            kezdoallapot = new Allapot(a.kezdoallapot.getAllapot());

            foreach (Char c in a.bemenoabc)
                bemenoabc.Add(c);

            foreach (Allapot n in a.allapotok)
                allapotok.Add(new Allapot(n.getAllapot()));

            hibaallapot = new Allapot(a.hibaallapot.getAllapot());

            foreach (AutomataElem e in a.atmenetfv)
            {
                Dictionary<string, List<Allapot>> d = new Dictionary<string, List<Allapot>>();
                foreach (Char c in bemenoabc)
                {
                    List<Allapot> l = new List<Allapot>();
                    foreach (Allapot al in e.getUjAllapotok(c.ToString()))
                    {
                        l.Add(new Allapot(al.getAllapot()));
                    }
                    d.Add(c.ToString(), l);
                }

                atmenetfv.Add(new AutomataElem(e.getAlapAllapot(), d));
            }

        }

        //Feltöltés a paraméterként kapott memóriában lévő értékekkel
        public void Feltolt(List<Allapot> alapAllapot, Allapot kezdoAll, List<Allapot> vegAll, List<Char> terminalis, List<AutomataElem> atmenetek)
        {
            // The lists' elements and kezdoAll are taken over as the same objects; only the
            // containing lists are this instance's own. The error state becomes a fresh Allapot()
            // rather than "H".
            Tisztit();
            vegallapotok.AddRange(vegAll);
            bemenoabc.AddRange(terminalis);
            allapotok.AddRange(alapAllapot);
            kezdoallapot = kezdoAll;
            hibaallapot = new Allapot();
            atmenetfv.AddRange(atmenetek);
        }

        //Feltöltés fájlból beolvasott bemenettel
        //Fájlból beolvasott automata + alakítás 
        public void Feltolt(String aut)
        {
            // Reads the text MenteshezKonvertal writes: the first line holds the states as brace
            // groups, the second the symbols separated by commas, the third the start state in
            // braces, the fourth the final states, and every further line one transition row.
            Tisztit();
            // Each line break becomes '@' and carriage returns are dropped, so \r\n and \n endings
            // split alike; a literal '@' inside the text would split it as well.
            StringBuilder automata = new StringBuilder(aut.Replace("\n", "@"));
            automata = automata.Replace("\r", "");

            // Each of the first four lines must end in a line break: IndexOf('@') otherwise
            // returns -1 and Substring(0, -1) throws.
            StringBuilder allapotokSB = new StringBuilder(automata.ToString().Substring(0, automata.ToString().IndexOf('@')));
            MeghatAllapotok(allapotokSB, allapotok); //Az első sor alapján hozzáadja a listához az állapotokat

            // Removing through the '@' drops the line just read, so the next IndexOf finds the end
            // of the following line.
            automata.Remove(0, automata.ToString().IndexOf('@') + 1);
            string abcSB = automata.ToString().Substring(0, automata.ToString().IndexOf('@'));
            // Every character other than ',' becomes a symbol, so "a,b" yields a and b, and a
            // symbol can only be one character.
            MeghatTerminalisok(abcSB); //Hozzáadja a listához a terminálisokat

            automata.Remove(0, automata.ToString().IndexOf('@') + 1);
            string kezdvegAll = automata.ToString().Substring(0, automata.ToString().IndexOf('@'));
            // Substring(1, Length - 2) strips the first and last character, e.g. "{q0}" gives
            // "q0", which is passed to Allapot as one name.
            kezdoallapot = new Allapot(kezdvegAll.Substring(1, kezdvegAll.Length - 2)); //Hozzáadja a kezdőállapotot

            automata.Remove(0, automata.ToString().IndexOf('@') + 1);
            StringBuilder allapotokVegSB = new StringBuilder(automata.ToString().Substring(0, automata.ToString().IndexOf('@')));
            // An empty fourth line leaves vegallapotok empty, because MeghatAllapotok does nothing
            // with text of two characters or fewer.
            MeghatAllapotok(allapotokVegSB, vegallapotok);
            hibaallapot = new Allapot("H");

            automata.Remove(0, automata.ToString().IndexOf('@') + 1);
            // Everything after the fourth line break is transition rows; MeghatAtmenetek needs
            // every row, the last one included, to end in a line break.
            StringBuilder atmenfvSB = new StringBuilder(automata.ToString()); 
            MeghatAtmenetek(atmenfvSB); //Végigmegy a sorokon, mindegyik egy átmenetet jelöl, és hozzáadja az átmenetfüggvényhez

        }

        //Feltöltés gramatikából(konvertálás simán)
        public void Feltolt(Grammatika nyelv)
        {
            // Converts a grammar: its symbols become states, its terminals the alphabet, its start
            // symbol the start state and getVegallapotok the final states, with the error state
            // named "H".
            Tisztit();

            List<string> nev = nyelv.getNyelviJelek(); //Minden jelet megnézünk, hozzáadva az al. hoz
            foreach (string s in nev)
                allapotok.Add(new Allapot(s));
            
            bemenoabc = nyelv.getTerminalisok(); //Minden terminális a bemabchoz hozzáadása
            // Sorting puts row fields and saved text in character order of the symbols.
            bemenoabc.Sort();

            kezdoallapot = new Allapot(nyelv.getKezdoSzimbolum()); //Kezdőszimbólum hozzáadása a kezdőhöz
            hibaallapot = new Allapot("H"); //Hibaállapot megadása

            List<string> v = nyelv.getVegallapotok(); //Minden jelet bejárva hozzáadás a végálllapothoz
            foreach (string s in v)
                vegallapotok.Add(new Allapot(s));

            // alapAtmenet must run first: ujAtmenetekHozzaadasa only appends to rows already
            // present, so a grammar transition from a state with no row is not added.
            alapAtmenet(); //Alapból minden állapothoz minden átmenet tartozzék, majd az üres állapotok eltávolítása
            ujAtmenetekHozzaadasa(nyelv.getAtmenetek());

            // With the grammar's targets appended, the shared ures placeholder put in by
            // alapAtmenet is removed from every row.
            foreach (AutomataElem e in atmenetfv)
                e.RemoveUres(ures);
        }

        //Fájlból beolvasott bemenetet dolgozza föl az átmenetfüggvénybe 
        private void MeghatAtmenetek(StringBuilder s)
        {
            // Each row reads "{state} targets;targets;...;" with one ';'-terminated field per
            // symbol in alphabet order. E.g. with alphabet a,b, "{1} {1},{2};{};" gives row 1 with
            // a → {1},{2} and b → no target.
            while (s.Length > 0)
            {
                int j = s.ToString().IndexOf('@');
                StringBuilder e = new StringBuilder(s.ToString().Substring(0, j));
                s.Remove(0, j + 1); //Minden sor egy rekordot jelöl 
                // An empty line, such as a blank one at the end of the text, holds no row.
                if (e.Length == 0) continue;

                // k marks the end of the source state's braces; Remove(0, k + 2) then drops that
                // group together with the single space after it.
                int k = e.ToString().IndexOf('}');
                List<Allapot> v = new List<Allapot>();
                StringBuilder aut = new StringBuilder(e.ToString().Substring(0, k + 1));
                MeghatAllapotok(aut, v);

                e.Remove(0, k + 2);
                Dictionary<string, List<Allapot>> dv = new Dictionary<string, List<Allapot>>();
                for (int i = 0; i < bemenoabc.Count; i++)
                {
                    List<Allapot> viz = new List<Allapot>();
                    // A row with fewer ';' fields than symbols makes p -1, and Substring then
                    // throws.
                    int p = e.ToString().IndexOf(';');
                    // aut is reused as the buffer for each field, so it is emptied before the next
                    // field is copied in.
                    aut = aut.Remove(0, aut.Length);
                    aut.Append(e.ToString().Substring(0, p));
                    MeghatAllapotok(aut, viz);

                    e.Remove(0, p + 1);
                    dv.Add(bemenoabc[i].ToString(), viz);

                }
                // The source state's brace group gives one Allapot in v, which becomes the row's
                // base state.
                AutomataElem ujElem = new AutomataElem(v[0], dv);
                atmenetfv.Add(ujElem);
            }
        }

        //Fájlból beolvasott bemenetet dolgozza fel a terminális ábécébe 
        private void MeghatTerminalisok(String abc)
        {
            foreach (char c in abc)
            {
                if (c != ',')
                {
                    bemenoabc.Add(c);
                }
            }
        }

        //A kapcsos zárójelek közötti állapotokat feldolgozza és hozzáadja a listához
        private void MeghatAllapotok(StringBuilder allap, List<Allapot> akt)
        {

            // Consumes comma-separated brace groups from the front of allap; each group becomes
            // one Allapot built from the names inside, added to akt unless an Osszehasonlit-equal
            // one is already there. E.g. "{a},{b,c}": "a" is taken and "{a}," (4 chars) removed,
            // then "b,c" and the last 5 chars, giving {a} and {b,c}. Text of two characters or
            // fewer, such as "{}", adds nothing, which is how an empty target field becomes an
            // empty list.
            while (allap.Length > 2)
            {
                int i = allap.ToString().IndexOf('}');
                // Assumes the group starts at index 0 with '{'; s is the text between it and the
                // first '}'.
                string s = allap.ToString().Substring(1, i - 1);

                // j is the group's length with braces; it equals allap.Length only for the last
                // group, which has no trailing comma to remove.
                int j = s.Length + 2;

                List<String> allaptrim = new List<String>();
                int ind;
                while (s.Length != 0)
                {
                    // Names are split at commas; only the last name is checked against the names
                    // already collected.
                    ind = s.IndexOf(',');
                    if (ind != -1)
                    {
                        allaptrim.Add(s.Substring(0, ind));
                        s = s.Remove(0, ind + 1);
                    }
                    else
                    {
                        if (!allaptrim.Contains(s))
                            allaptrim.Add(s);
                        break;
                    }
                }

                Allapot v = new Allapot(allaptrim);
                Boolean benneVan = false;
                foreach (Allapot p in akt)
                {
                    if (p.Osszehasonlit(v) == true)
                    {
                        benneVan = true;
                        break;
                    }
                }
                if (!benneVan)
                    akt.Add(v);

                if (j != allap.Length)
                    allap.Remove(0, i + 2);
                else
                    allap.Remove(0, i + 1);
            }
        }

        //Alapból minden állapothoz minden átmenet tartozzék, azaz az alapból beolvasott allapotokba, a terminális ábécébe tartozó elemmel betöltjük
        private void alapAtmenet()
        {
            // Gives every state a row, with its base copied by name and every symbol mapped to the
            // ures placeholder, so later merging has a row and a key to append to.
            foreach (Allapot a in allapotok)
            {
                Dictionary<String, List<Allapot>> dv = new Dictionary<string, List<Allapot>>();
                foreach (char c in bemenoabc)
                {
                    dv.Add(c.ToString(), new List<Allapot> { ures });
                }

                atmenetfv.Add(new AutomataElem(new Allapot(a.getAllapot()), dv));
                
            }
        }

        //Feltölti az automata átmenetfv-ét az új átmenetfüggvényekkel
        //Használata konvertálásnál
        private void ujAtmenetekHozzaadasa(List<AutomataElem> ujatmenetfv)
        {
            // Appends each incoming row's targets to every existing row whose base matches it by
            // Osszehasonlit; incoming rows with no matching base are ignored.
            foreach (AutomataElem v in ujatmenetfv)
            {
                foreach (AutomataElem e in atmenetfv)
                {
                    if (e.Osszehasonlit(v.getAlapAllapot()))
                        e.hozzaFuz(v);
                }
            }

        }

        //Konvertálás Mentéléshez
        public string MenteshezKonvertal()
        {

            // Writes the layout Feltolt(String) reads: states, alphabet and final states each
            // comma-joined on their own line, the start state alone, then one row per table entry
            // with a ';' after each symbol's targets, every line ending in \r\n.
            StringBuilder aut = new StringBuilder();

            foreach (Allapot v in allapotok)
            {
                aut.Append(v.Kiir() + ",");
            }
            // LastIndexOf(",") returns -1 if the list is empty, and Remove(-1, 1) then throws. So
            // allapotok and the alphabet must each be non-empty before saving. The final states
            // may be none: their line is then left empty.
            aut = aut.Remove(aut.ToString().LastIndexOf(","), 1);
            aut.Append("\r\n");

            foreach (char e in bemenoabc)
            {
                aut.Append(e.ToString() + ",");
            }
            aut = aut.Remove(aut.ToString().LastIndexOf(","), 1);
            aut.Append("\r\n");

            aut.Append(kezdoallapot.Kiir() + "\r\n");

            foreach (Allapot all in vegallapotok)
            {
                aut.Append(all.Kiir() + ",");
            }
            if (vegallapotok.Count > 0) aut = aut.Remove(aut.ToString().LastIndexOf(","), 1);
            aut.Append("\r\n");

            foreach (AutomataElem e in atmenetfv)
            {
                aut.Append(e.getAlapAll() + " ");
                foreach (char s in bemenoabc)
                {
                    // An empty target text is written as "{}" so each row keeps one field per
                    // symbol, which the reader needs to match fields to symbols.
                    string celok = e.getAtmenetek(s.ToString());
                    if (celok == "")
                    {
                        aut.Append("{};");
                    }
                    else
                    {
                        aut.Append(celok + ";");
                    }
                }

                if (aut.Length > 1)
                {
                    aut.Append("\r\n");
                }

            }
            return aut.ToString();
        }

        //Lépegetés kezelése
        void AlgVege()
        {
            // Resets stepping when an algorithm finishes: no mode and single-step control, so the
            // next run pauses at every pause point again.
            leptetesModja = LeptetesModja.Semmilyen;
            leptetVezerlo = LeptetesVezerlo.Egyesevel;
        }

        /// <summary>
        /// In Kilepo mode pause points return at once, letting the algorithm run to its end without
        /// waiting.
        /// </summary>
        void Varakoztatas()
        {

            if (leptetesModja != LeptetesModja.Kilepo)
                Var();
        }

        /// <summary>
        /// Polls every millisecond until another thread sets leptess to false, then re-arms it so
        /// the next pause blocks again.
        /// </summary>
        void Var()
        {
            
            while (leptess) System.Threading.Thread.Sleep(1);

            leptess = true;
         
        }

        /// <summary>
        /// Fine-grained pause point: blocks only under Egyesevel control.
        /// </summary>
        void EgyetLeptet()
        {
        

            if (leptetVezerlo == LeptetesVezerlo.Egyesevel) Varakoztatas();

            
        }

        /// <summary>
        /// Coarser pause point at stage headings: blocks under both Egyesevel and Soronkent
        /// control, so row-by-row stepping stops only at these.
        /// </summary>
        void Egyetv2Leptet()
        {
            if (leptetVezerlo == LeptetesVezerlo.Egyesevel || leptetVezerlo == LeptetesVezerlo.Soronkent) Varakoztatas();
            
        }

        //Hibahelyek meghatározása és szükség esetén a hibaállapot bevezetése
        public void PAutomata() //hibahelyek meghatározása kiegészítve a hibaállapottal
        {
            // Every entry with no target gets the error state; if any did and the error state
            // isn't yet a state, it also gets a row looping to itself on every symbol. E.g. states
            // 1, 2 and alphabet a, b with no target for 2 on b: that entry becomes {H}, and a row
            // H with a → H and b → H is added.
            if (grafikusE)
            {
                bw.ReportProgress(0, "A \"hibahelyek meghatározása és szükség esetén a hibaállapot bevezetése\" algoritmus indítására várok..");
                Egyetv2Leptet();
                bw.ReportProgress(1, "\n1. A hibahelyek meghatározása és \na hibaállapotnak megfelelő állapot beszúrása: ");
                bw.ReportProgress(8, new List<string> { " {H} ", "uj" });
                Egyetv2Leptet();
            }

            // kier and aktb are the row and column of the entry being visited, sent along with the
            // reports.
            int kier = 0; //sor indexe az átmenetek között
            int aktb = 0;

            Boolean uj = false; //Ellenőrzi, hogy beillesztettünk-e hibaállapotot
            foreach (AutomataElem atm in atmenetfv) //Keressük a hibákat
            {
                foreach (Char c in bemenoabc)
                {
                    // Only entries NincsUjAllapot reports as empty are changed; filled entries are
                    // just reported.
                    if (atm.NincsUjAllapot(c.ToString())) //Ha beolvasásra nem állnak rendelkezésre elemek
                    {
                        atm.addUj(hibaallapot, c.ToString());
                        if (grafikusE)
                        {
                            bw.ReportProgress(13, getAutomata()); //A teljes automata kiírása
                            bw.ReportProgress(5, new List<Object> { "đ(" + atm.getAlapAll() + "," + c.ToString(), " " + hibaallapot.Kiir() + " ", "uj", kier, aktb});

                            EgyetLeptet();
                            bw.ReportProgress(7, new List<int> { kier, aktb });
                           
                        }
                        uj = true;                    
                    }
                    else
                    {
                        if (grafikusE)
                        {
                            bw.ReportProgress(2, new List<Object> { "đ(" + atm.getAlapAll() + "," + c.ToString(), kier, aktb}); //Ha igen, kiíródik, hogy mely átmenetek ki vannak töltve
                            EgyetLeptet();
                            bw.ReportProgress(7, new List<int> { kier, aktb  });
                        }
                    }
                    aktb++;
                }
                kier++;
                aktb = 0;
            }
            
            //Ha volt egyetlen üres rekord, akkor fel kell venni új átmenetet
            if (allapotok.Contains(hibaallapot) == false && uj)
            {
                if (grafikusE)
                {
                    bw.ReportProgress(1, "\n2. Új állapot felvétele az átmenetekhez és \naz állapotokhoz: ");
                    bw.ReportProgress(8, new List<string> { " {H} ", "uj" });
                    Egyetv2Leptet();
                }

                Dictionary<string, List<Allapot>> d = new Dictionary<string, List<Allapot>>();
                foreach (char c in bemenoabc)
                    d.Add(c.ToString(), new List<Allapot> { hibaallapot });

                // The error row is added after the scan has finished, since adding to atmenetfv
                // inside its foreach would make the enumerator throw.
                AutomataElem e = new AutomataElem(hibaallapot, d);
                atmenetfv.Add(e);

                allapotok.Add(hibaallapot);
                if (grafikusE)
                {
                    bw.ReportProgress(6, new List<int> { kier, aktb});
                    bw.ReportProgress(13, getAutomata());
                    foreach (Char c in bemenoabc)
                    {
                        bw.ReportProgress(3, "đ(" + hibaallapot.Kiir().Substring(0, 3) + "," + c.ToString());
                        bw.ReportProgress(9, new List<int> { kier, aktb });
                        aktb++;
                    }

                    bw.ReportProgress(3, " " + hibaallapot.Kiir());

                    EgyetLeptet();

                    aktb = 0;
                    foreach (Char c in bemenoabc)
                    {
                        bw.ReportProgress(7, new List<int> { kier, aktb });
                        aktb++;
                    }

                    bw.ReportProgress(10, kier);

                }

            }

            AlgVege();
            if (grafikusE)
            {
                bw.ReportProgress(0, "\nA \"hibahelyek meghatározása és szükség esetén a hibaállapot bevezetése\" algoritmus vége");
            }
        }

        //Deterministuks automata készítése
        public void DeterminisztikusAutomataKeszites() //DIA
        {

            // Subset construction. Starting from the start state's row, each row's targets on a
            // symbol form one set; every new set gets a row whose targets are the union of its
            // members' original rows. Passes repeat until one finds no new set. The table, states
            // and final states are then replaced by the reached sets, and a set is final when any
            // member is.
            if (grafikusE)
            {
                bw.ReportProgress(0, "A \"đ kiterjesztése halmazokra\" algoritmus indítására várok..");
                Egyetv2Leptet();
            }

            // ujak holds finished rows and akt the rows found in the current pass; akt is needed
            // because ujak is being enumerated while sets are found, and adding to it there would
            // throw.
            List<AutomataElem> ujak = new List<AutomataElem>();
            List<AutomataElem> akt = new List<AutomataElem>();
            List<Allapot> all = new List<Allapot>(); //gyarapodik a kezdő és az állapotokból származó új halmazok elemeivel
            List<Allapot> veggall = new List<Allapot>(); //ha a halmaz bármely eleme végállapot, akkor az is
           
            // If the start state has no row, ujak stays empty, and the result has no rows, states
            // or final states.
            DetKezdoAllMeghat(ujak, all, veggall);

            if (grafikusE)
            {
                bw.ReportProgress(1, "\n2. A kezdőállapotból levezethető állapot-halmazok meghatározása");
                Egyetv2Leptet();
            }

            int lap = 1;
            Boolean f = true;
            while (f)
            {
                f = false;
                foreach (AutomataElem ue in ujak)
                {
                    foreach (Char c in bemenoabc)
                    {
                        Dictionary<string, List<Allapot>> dv = new Dictionary<string, List<Allapot>>();
                        foreach (char c2 in bemenoabc)
                            dv.Add(c2.ToString(), new List<Allapot> { ures });

                        Allapot a = new Allapot();
                        // a is the union of ue's targets on c; an empty union means no transition
                        // and creates no set.
                        a.ujAllapotHozzaadasa(ue.getUjAllapotok(c.ToString()));
                        if (a.getAllapot().Count != 0)
                        {
                            // The new row starts with the placeholder under each symbol, which
                            // RemoveUres drops at once; its real targets are appended after the
                            // pass.
                            AutomataElem elem = new AutomataElem(a, dv);
                            elem.RemoveUres(ures); //Üres elemek eltávolítása
                            Boolean megvanIlyenAkkor = false;
                            // A set counts as known if a finished row, or one found earlier in
                            // this pass, has a base equal to it by Osszehasonlit.
                            foreach (AutomataElem ae in ujak)
                            {
                                if (ae.Osszehasonlit(elem.getAlapAllapot()))
                                {
                                    megvanIlyenAkkor = true;
                                    break;
                                }
                            }
                            foreach (AutomataElem ae in akt)
                            {
                                if (ae.Osszehasonlit(elem.getAlapAllapot()))
                                {
                                    megvanIlyenAkkor = true;
                                    break;
                                }
                            }
                            if (!megvanIlyenAkkor)
                            {
                                akt.Add(elem);
                                f = true;

                                if (!all.Contains(a))
                                    all.Add(a);

                                // The set is final if any member name matches a final state of the
                                // original automaton.
                                Boolean vegAllapot = false;
                                foreach (string s in a.getAllapot())
                                {
                                    foreach (Allapot va in vegallapotok)
                                    {
                                        if (va.Osszehasonlit(new Allapot(s)))
                                        {
                                            vegAllapot = true;
                                            break;
                                        }
                                    }
                                    
                                }

                                if (vegAllapot)
                                    veggall.Add(a);

                            }
                        }
                    }
                }

                // Each member's original row is looked up in atmenetfv and its targets are
                // appended per symbol. E.g. set {1,2} with δ(1,a)={1} and δ(2,a)={3} gets a →
                // {1},{3}, which the merging after the loop turns into one Allapot built from
                // both.
                foreach (AutomataElem ae in akt)
                {
                    List<int> kiemeltSorok = new List<int>();
                    foreach (string a in ae.getAlapAllapot().getAllapot())
                    {
                        // ind is the original row's index, read only by the reports.
                        int ind = 0;
                        foreach (AutomataElem atm in atmenetfv)
                        {
                            if (atm.Osszehasonlit(new Allapot(a)))
                            {
                                foreach (Char c in bemenoabc)
                                {
                                    ae.addUj(atm.getUjAllapotok(c.ToString()), c.ToString());
                                    if (grafikusE)
                                    {
                                        bw.ReportProgress(14, new List<int> { ind, bemenoabc.IndexOf(c) });
                                        kiemeltSorok.Add(ind);
                                    }
                                }
                            }
                            ind++;
                        }
                    }
                    

                    if (!ujak.Contains(ae))
                    {
                        ujak.Add(ae);
                        if (grafikusE)
                        {
                            int db = bemenoabc.Count;
                            for (int i = 0; i < db; i++)
                            {
                                bw.ReportProgress(12, new List<int> { lap, i });
                                bw.ReportProgress(15, new List<int> { lap, i });
                                bw.ReportProgress(11, new List<int> { lap, i });
                            }
                            bw.ReportProgress(17, ae.getAlapAll());
                            EgyetLeptet();                                   
                            for (int i = 0; i < db; i++)
                            {
                                bw.ReportProgress(16, new List<int> { lap, i });
                            }
                        }
                        // lap counts rows of ujak for the reports; it starts at 1 because the
                        // start row is row 0.
                        lap++;
                    }

                    if (grafikusE)
                    {
                        int db = bemenoabc.Count;
                        foreach (int k in kiemeltSorok)
                        {
                            for (int i = 0; i < db; i++)
                            {
                                bw.ReportProgress(7, new List<int> { k, i });
                                bw.ReportProgress(10, k);
                            }
                        }
                    }
                }

                // f stays true while a pass adds a set; akt is emptied, and the next pass goes
                // over all of ujak again.
                akt.Clear();
            }

            // atmenetfv is replaced only now because the pass loop read the original rows from it.
            atmenetfv.Clear();
            atmenetfv.AddRange(ujak);

            // Each symbol's list of member targets is merged into one Allapot, so every row of the
            // result has at most one target per symbol.
            foreach (AutomataElem v in atmenetfv)
            {
                foreach (Char c in bemenoabc) 
                {
                    List<Allapot> viz = new List<Allapot>();
                    viz.AddRange(v.getUjAllapotok(c.ToString()));
                    if (viz.Count > 0)
                    {
                        Allapot a = new Allapot();
                        foreach (Allapot e in viz)
                        {
                            a.ujAllapotHozzaadasa(new List<Allapot> { e });
                        }
                        v.UjAllapotCsere(c.ToString(), new List<Allapot> { a });
                    }
                }
            }

            // The states become exactly the sets reached from the start, the start state included.
            allapotok.Clear();
            allapotok.AddRange(all);
            vegallapotok.Clear();
            vegallapotok.AddRange(veggall);

            AlgVege();
            if (grafikusE)
            {
                bw.ReportProgress(1, "\n  A vizsgálandó állapotok mezőben maradt állapotok már megtalálhatók az automatában");
                bw.ReportProgress(0, "\nA \"đ kiterjesztése halmazokra\" algoritmus vége");
            }
        }

        //A kezdőállapot meghatározása az új automatához
        private void DetKezdoAllMeghat(List<AutomataElem> ujak, List<Allapot> all, List<Allapot> veggall)
        {
            // Puts the start state's row into ujak as the first finished row, adds the start state
            // to all, and adds it to veggall when it matches a final state; only the first
            // matching row is used. The row is the same object as in atmenetfv, so it reaches the
            // result directly and only has its targets merged.
            if (grafikusE)
            {
                bw.ReportProgress(1, "\n1. A kezdőállapot meghatározása az új automatához");
                Egyetv2Leptet();
            }

            int i = 0;
            foreach (AutomataElem e in atmenetfv)
            {
                if (e.Osszehasonlit(kezdoallapot))
                {
                    ujak.Add(e);

                    if (!all.Contains(kezdoallapot))
                        all.Add(kezdoallapot);

                    if (!veggall.Contains(kezdoallapot))
                    {
                        foreach (Allapot a in vegallapotok)
                        {
                            if (a.Osszehasonlit(kezdoallapot))
                            {
                                veggall.Add(kezdoallapot);
                            }
                        }
                    }

                    if (grafikusE)
                    {
                        int db = bemenoabc.Count;
                        for (int j = 0; j < db; j++)
                        {
                            bw.ReportProgress(12, new List<int> { i, j});
                            bw.ReportProgress(11, new List<int> { i, j});
                        }
                    }

                    break;
                }
                i++;
            }
        }

        //Minimális automata készítése
        public void MinimalisAutomata() //MA
        {
            // Minimises in two stages: states not reachable from the start are removed with their
            // rows, then states are grouped into equivalence classes and the automaton's contents
            // are rebuilt from them.
            if (grafikusE)
            {
                bw.ReportProgress(0, "A \"minimális automata készítése\" algoritmus indítására várok..");
                Egyetv2Leptet();
                bw.ReportProgress(1, "\n1. Összefüggőség vizsgálata");
                Egyetv2Leptet();
            }
            List<Allapot> osszefuggo = OsszefuggosegVizsg();

            if (grafikusE)
            {
                bw.ReportProgress(1, "\n  Nem összefüggő elemek elhagyása az automatából");
                EgyetLeptet();
                int a1db = allapotok.Count;
                int bdb = bemenoabc.Count;
                for (int i = 0; i < a1db; i++)
                {
                    for (int j = 0; j < bdb; j++)
                    {
                        bw.ReportProgress(10, i);
                        bw.ReportProgress(7, new List<int> { i, j });
                    }
                }
            }
            FeleslegesKidobasa(osszefuggo);
            if (grafikusE)
            {
                bw.ReportProgress(19);
            }

            if (grafikusE)
            {
                bw.ReportProgress(1, "\n2. Ekvivalens állapotok meghatározása");
                Egyetv2Leptet();
                bw.ReportProgress(18, "Ekvivalens osztályok: ");
            }
            EkvivalensOsztalyok();

            AlgVege();
            if (grafikusE)
            {
                bw.ReportProgress(0, "\nA \"minimális automata készítése\" algoritmus vége");
            }
        }

        //Felesleges elemek kiszűrése az allapotok és vegallapotok közül
        void FeleslegesKidobasa(List<Allapot> osszefuggo)
        {
            // Rows whose base matches no reachable state are collected first and removed
            // afterwards, since removing from atmenetfv inside its foreach would throw; their
            // bases are then removed from the states and final states.
            List<AutomataElem> torles = new List<AutomataElem>();
            List<Allapot> elfelejtett = new List<Allapot>();

            foreach (var e in atmenetfv) //Amelyik átmenet nem része az összefüggőnek, az törlődik
            {
                Boolean benneVan = false;
                foreach (Allapot al in osszefuggo)
                {
                    if (e.Osszehasonlit(al))
                    {
                        benneVan = true;
                        break;
                    }
                }

                if (!benneVan)
                {
                    torles.Add(e);
                    elfelejtett.Add(e.getAlapAllapot());
                }
            }

            foreach (AutomataElem e in torles)
            {
                atmenetfv.Remove(e);
            }

            // torlendo is declared outside the loop, so items from earlier rounds are removed
            // again; List.Remove of an item already gone returns false and changes nothing.
            List<Allapot> torlendo = new List<Allapot>();
            foreach (Allapot al in elfelejtett) //Azok a törlendő elemek 
            {
                foreach (Allapot szura in allapotok)
                {
                    if (szura.Osszehasonlit(al))
                    {
                        torlendo.Add(szura);
                    }
                }

                foreach (Allapot t in torlendo) //törlendő elemek eltávolítása az allapotok-ból
                {
                    allapotok.Remove(t);
                }
            }

            List<Allapot> veggt = new List<Allapot>(); //Végállapotok kiszűrése
            foreach (Allapot al in elfelejtett)
            {
                foreach (var szura in vegallapotok)
                {
                    if (szura.Osszehasonlit(al))
                    {
                        veggt.Add(szura);
                    }
                }

                foreach (var e in veggt)
                {
                    vegallapotok.Remove(e);
                }
            }
        }

        //Az összes állapot meghatározása, amely összefüggő kezdőállapotból
        private List<Allapot> OsszefuggosegVizsg()
        {
            // Breadth-first search by layers: the frontier starts as the start state, and each
            // round collects all targets of the frontier's rows and adds frontier states not yet
            // reached. Unreached non-empty targets become the next frontier, until none are left.
            // E.g. δ(1,a)=2, δ(2,a)=1 with state 3 unreachable: round one reaches 1, round two
            // reaches 2, then target 1 is already known, so 3 is never returned.
            Boolean vanUjElem = true;

            List<Allapot> osszefuggo = new List<Allapot>(); //Összefüggő állapotok
            List<Allapot> elvizsgalando = new List<Allapot>(); //Segéd-, elvizsgálandó elem listája
            List<Allapot> uj = new List<Allapot>(); //Segéd, vizsgáláshoz vizsgálandó elem listája
            elvizsgalando.Add(kezdoallapot);

            if (grafikusE)
            {
                bw.ReportProgress(18, "Összefüggő állapotok: ");
            }
            while (vanUjElem)
            {
                vanUjElem = false;

                // x holds the row index found for each frontier state, read only by the reports.
                List<int> x = new List<int>();
                foreach (Allapot vizsg in elvizsgalando) //Végigmegy a listán, átmenetfv-ből csak az állapot részen lévő számmal mehetünk tovább
                {
                    int pos = 0;
                    foreach (AutomataElem e in atmenetfv)
                    {
                        if (e.Osszehasonlit(vizsg))
                        {
                            foreach (char c in bemenoabc)
                            {
                                uj.AddRange(e.getUjAllapotok(c.ToString()));
                            }
                            x.Add(pos);
                        }
                        pos++;
                    }
                }

                // Duplicates within one frontier are skipped because osszefuggo grows inside this
                // loop.
                foreach (Allapot all in elvizsgalando) //Összefüggő elemek keresése
                {
                    Boolean benneVan = false;
                    foreach (Allapot darab in osszefuggo)
                    {
                        if (darab.Osszehasonlit(all))
                        {
                            benneVan = true;
                            break;
                        }
                    }

                    if (!benneVan)
                    {
                        osszefuggo.Add(all);
                        if (grafikusE)
                        {
                            for (int i = 0; i < bemenoabc.Count; i++)
                            {
                                bw.ReportProgress(14, new List<int> { x[(elvizsgalando.IndexOf(all))], i });   
                            }
                            bw.ReportProgress(18, all.Kiir() + " ");
                        }
                    }
                }

                if (grafikusE)
                {
                    EgyetLeptet();
                }

                elvizsgalando.Clear();
                foreach (Allapot darabszam in uj)
                {
                    // Targets with no names are skipped, so an empty state never enters the
                    // frontier.
                    if (darabszam.getAllapot().Count != 0)
                    {
                        Boolean benneVan = false;
                        foreach (Allapot a in osszefuggo)
                        {
                            if (a.Osszehasonlit(darabszam))
                            {
                                benneVan = true;
                                break;
                            }
                        }

                        if (!benneVan)
                        {
                            elvizsgalando.Add(darabszam);
                            vanUjElem = true;
                        }
                    }
                }
                uj.Clear();
            }
            if (grafikusE)
            {
                bw.ReportProgress(18, "\r"); //Törlés
            }
            return osszefuggo;
        }

        //Ekvivalens elemek csoportba gyűjtése
        private void EkvivalensOsztalyok()
        {
            // Refines partitions level by level: level 0 separates non-final from final states,
            // and each later level splits every class by its members' signatures, the
            // previous-level class reached on each symbol. E.g. 1 -a-> 2 -a-> 3 -a-> 3 with 3
            // final: level 0 is {1,2},{3}; level 1 is {1},{2},{3}, since 1 reaches class 0 and 2
            // class 1; level 2 also has three classes, so refinement stops.
            Dictionary<int, List<EkvivalensAllapot>> ekvivalensAllapotok = new Dictionary<int, List<EkvivalensAllapot>>();
            // atmenetek keeps, per level, the signature rows computed for it, whose targets are
            // class-number states of the level before.
            Dictionary<int ,List<AutomataElem>> atmenetek = new Dictionary<int, List<AutomataElem>>();

            ekvivalensOsztalyozasAlapja(ekvivalensAllapotok);

            if (grafikusE)
            {
                bw.ReportProgress(1, "\n  További ekvivalens-osztályok meghatározása \n(az előző ekvivalens állapot alapján)");
            }

            int ekvAnnyi = 0;
            // Class numbers continue from 2 across all levels, so each number names exactly one
            // class and a signature's number identifies one previous-level class.
            int osztaly = 2;
            Boolean vanUjElem = true;

            while (vanUjElem)
            {
                vanUjElem = false;
                List<EkvivalensAllapot> akt = new List<EkvivalensAllapot>();

                List<AutomataElem> aktualis = new List<AutomataElem>();
                List<AutomataElem> aut = new List<AutomataElem>();
                foreach (EkvivalensAllapot ekviv in ekvivalensAllapotok[ekvAnnyi])
                {
                    aktualis.Clear();
                    // aktualis is cleared for each previous class, so SzetOszt only splits classes
                    // and never joins states from different previous classes.
                    setEkvivalens(ekvivalensAllapotok, ekvAnnyi, ref osztaly, aktualis, ref akt, ekviv);
                    aut.AddRange(aktualis);
                }
                int k = ekvAnnyi;

                ekvAnnyi++;

                ekvivalensAllapotok.Add(ekvAnnyi, akt);
                atmenetek.Add(ekvAnnyi, aut);

                if (grafikusE)
                {
                    List<Allapot> al;
                    List<Allapot> vegAl;
                    Allapot kez;
                    List<AutomataElem> autom;
                    List<Char> bemAbc;
                    MinAutKozbulso(ekvivalensAllapotok, atmenetek, ekvAnnyi, out al, out vegAl, out kez, out autom, out bemAbc);
                    Automata temp = new Automata();
                    temp.Feltolt(al, kez, vegAl, bemAbc, autom);

                    bw.ReportProgress(21, temp.MenteshezKonvertal());
                    bw.ReportProgress(18, ekvAnnyi.ToString() + ". ekvivalens állapot\n");
                    foreach (EkvivalensAllapot vizs in ekvivalensAllapotok[ekvAnnyi])
                    {
                        bw.ReportProgress(18, "\t" + vizs.Kiir() + "\n");
                    }

                    int ind = ekvAnnyi - 1; 
                    int ind2 = 0;
                    int db = ekvivalensAllapotok[ind].Count;

                    foreach (EkvivalensAllapot vizs in ekvivalensAllapotok[ind])
                    {
                        foreach (Allapot akk in vizs.getEkvivalensek())
                        {
                            int ind3 = temp.getAllapotok().IndexOf(akk);
                            for (int i = 0; i <  bemenoabc.Count; i++)
                            {
                                bw.ReportProgress(22, new List<int> { ind3, i, ind2, db});
                            }
                        }
                        int a = ekvivalensAllapotok[ind].IndexOf(vizs);
                        bw.ReportProgress(23, new List<int> { a, ind2, db, ind });
                        ind2++;
                    }
                    EgyetLeptet(); 
                    bw.ReportProgress(24);
                }

                // Since classes are only split, equal class counts on two successive levels mean
                // the grouping no longer changes.
                if (ekvivalensAllapotok[ekvAnnyi].Count != ekvivalensAllapotok[k].Count) vanUjElem = true;
            }

            List<Allapot> als;
            List<Allapot> vegAls;
            Allapot kezs;
            List<AutomataElem> autome;
            List<Char> bemAbce;
            MinAutUj(ekvivalensAllapotok, atmenetek, ekvAnnyi, out als, out vegAls, out kezs, out autome, out bemAbce);
            // The last level's classes become the states, overwriting the automaton through the
            // list overload of Feltolt.
            Feltolt(als, kezs, vegAls, bemAbce, autome);

            if (grafikusE)
            {
                bw.ReportProgress(20);
            }
        }

        //Minimális-Automata Konvertálás, mivel az eredeti szerkezeten lehet még sok elem, amire nincs szükség
        private void MinAutKozbulso(Dictionary<int, List<EkvivalensAllapot>> ekvivalensAll, Dictionary<int, List<AutomataElem>> atmenetek, int i, out List<Allapot> alap, out List<Allapot> vegall, out Allapot kez, out List<AutomataElem> aut, out List<Char> bemabc)
        {
            // Builds a table for display only: the current states, final states and start state
            // (the same objects), and per state a copy of its first signature row at level i,
            // whose targets are class numbers.
            aut = new List<AutomataElem> { };

            alap = allapotok;
            vegall = vegallapotok;
            kez = kezdoallapot;

            foreach (Allapot al in allapotok)
            {
                foreach (AutomataElem elem in atmenetek[i])
                {
                    if (elem.getAlapAllapot().Osszehasonlit(al))
                    {
                        AutomataElem ujElem = new AutomataElem();
                        ujElem.AlapAllapotCsere(elem.getAlapAllapot());
                        foreach (Char c in bemenoabc)
                        {
                          
                            ujElem.addUj(elem.getUjAllapotok(c.ToString()), c.ToString());
                        }

                        aut.Add(ujElem);
                        break;
                    }
                }
            }

            bemabc = new List<Char>();
            bemabc.AddRange(bemenoabc);
        }

        //Minimális-Automata Konvertálás, mivel az eredeti szerkezeten lehet még sok elem, amire nincs szükség
        private void MinAutUj(Dictionary<int, List<EkvivalensAllapot>> ekvivalensAll, Dictionary<int, List<AutomataElem>> atmenetek ,int i, out List<Allapot> alap, out List<Allapot> vegall, out Allapot kez, out List<AutomataElem> aut, out List<Char> bemabc)
        {
            // Each level-i class becomes one state merged from its members; it is final if any
            // member is final, and the class holding the original start state becomes the start
            // state. Its row comes from its first member's level-i signature row; each target
            // class number is looked up among level i-1 classes, the level those signatures used,
            // and replaced by that class's merged members.
            alap = new List<Allapot>();
            vegall = new List<Allapot>();
            kez = new Allapot();
            aut = new List<AutomataElem>();

            int viz = i - 1;

            foreach (EkvivalensAllapot eAllapot in ekvivalensAll[i])
            {
                Allapot ujA = new Allapot();
                List<Allapot> get = eAllapot.getEkvivalensek();
                ujA.ujAllapotHozzaadasa(get);

                foreach (Allapot all in get)
                {
                    foreach (Allapot v in vegallapotok)
                    {
                        if (v.Osszehasonlit(all))
                        {
                            if (!vegall.Contains(ujA)) vegall.Add(ujA);
                            break;
                        }
                    }

                
                    // kez receives the members of the whole class containing the start state, so
                    // the new start state is that merged class.
                    if (kezdoallapot.Osszehasonlit(all)) kez.ujAllapotHozzaadasa(get); //minden kezdőállapot beszúrása, mert osztály lesz
                
                }

                foreach (AutomataElem el in atmenetek[i])
                {
                    // get.Count > 0 guards get[0]; a class with no members gets no row but is
                    // still added as a state.
                    if (get.Count > 0 && el.getAlapAllapot().Osszehasonlit(get[0]))
                    {
                        AutomataElem elem = new AutomataElem();
                        elem.AlapAllapotCsere(ujA);

                        foreach (Char c in bemenoabc)
                        {
                            List<Allapot> dv = el.getUjAllapotok(c.ToString());

                            if (dv.Count > 0)
                            {
                                // Signature targets are named by their class number as text, e.g.
                                // "4", so the first name parses to the number; only the first
                                // target is used.
                                int j = System.Convert.ToInt32(dv[0].getAllapot()[0]);

                                foreach (EkvivalensAllapot eva in ekvivalensAll[viz])
                                {
                                    if (eva.getOsztalySzam() == j)
                                    {
                                        Allapot a = new Allapot();
                                        List<Allapot> l = eva.getEkvivalensek();
                                        a.ujAllapotHozzaadasa(l);
                                        elem.addUj(a, c.ToString());

                                        break;
                                    }
                                }
                            }
                        }
                        aut.Add(elem);
                        break;
                    }
                }

                alap.Add(ujA);
            }
            bemabc = new List<char>();
            bemabc.AddRange(bemenoabc);
        }

        //Az ekvivalens lista eleinek meghatározása alapjául
        private void ekvivalensOsztalyozasAlapja(Dictionary<int, List<EkvivalensAllapot>> ekvivalensAllapotok)
        {
            // Level 0: class 0 gets each state matching no final state and class 1 each state
            // matching one; with no final states class 1 stays empty.
            EkvivalensAllapot akt = new EkvivalensAllapot(0);
            EkvivalensAllapot v2 = new EkvivalensAllapot(1);

            foreach (Allapot elem in allapotok)
            {
                Boolean benneVan = false;
                foreach (Allapot al in vegallapotok)
                {
                    if (elem.Osszehasonlit(al))
                    {
                        benneVan = true;
                        break;
                    }
                }
                if (benneVan)
                {
                    v2.Hozzaad(elem);
                }
                else
                {
                    akt.Hozzaad(elem);
                }
            }

            if (grafikusE)
            {
                bw.ReportProgress(1, "\n  0.ekvivalens állapot meghatározása \n(végállapot, nem végállapot)");
                bw.ReportProgress(18, "\n0. ekvivalens állapot\n\t" + akt.Kiir() + "\n\t" + v2.Kiir() + "\n");
                EgyetLeptet();
            }
            ekvivalensAllapotok.Add(0, new List<EkvivalensAllapot> { akt, v2 });
            
        }

        //Ekvivalens állapotok meghatározása
        private void setEkvivalens(Dictionary<int, List<EkvivalensAllapot>> ekvivalensAllapotok, int i, ref int osztaly, List<AutomataElem> aktualis ,ref List<EkvivalensAllapot> akt, EkvivalensAllapot all)
        {
            // For each member of one previous-level class, builds a signature row in which every
            // target is replaced by a state named after the number of the level-i class containing
            // it. Meghat returns null when no row starts at a member, so each member needs a row.
            // SzetOszt then groups the rows.
            foreach (Allapot all2 in all.getEkvivalensek())
            {
                AutomataElem a = Meghat(all2);

                AutomataElem elem = new AutomataElem();
                elem.AlapAllapotCsere(all2);

                foreach (Char c in bemenoabc)
                {
                    List<Allapot> d = a.getUjAllapotok(c.ToString());

                    foreach (EkvivalensAllapot e in ekvivalensAllapotok[i])
                    {
                        foreach (Allapot ss in d)
                        {
                            if (e.Keres(ss))
                            {
                                elem.addUj(new Allapot(e.getOsztalySzam().ToString()), c.ToString());
                            }
                        }
                    }
                }

                aktualis.Add(elem);
            }
            SzetOszt(aktualis, ref osztaly, ref akt);
        }

        //Szétosztás és osztályozás
        private void SzetOszt(List<AutomataElem> aktualis, ref int osztaly, ref List<EkvivalensAllapot> akt)
        {
            // Each row whose base is not yet in a new class opens one with the next number, joined
            // by every row t where t.Osszehasonlit(b.getAtm()) holds. E.g. signatures 1→a:0 and
            // 2→a:1 give two classes, while two rows both with a:0 share one.
            Boolean vanE = true;
            while (vanE)
            {
                vanE = false;
                foreach (var b in aktualis)
                {
                    if (akt.Count > 0)
                    {
                        Boolean voltE = false;
                        foreach (var elm in akt)
                        {
                            if (elm.Keres(b.getAlapAllapot()))
                            {
                                voltE = true;
                                break;
                            }
                        }

                        if (!voltE)
                        {
                            EkvivalensAllapot j = new EkvivalensAllapot(osztaly);
                            osztaly++;

                            j.Hozzaad(b.getAlapAllapot());
                            foreach (var t in aktualis)
                            {
                                if (t.Osszehasonlit(b.getAtm()))
                                {
                                    j.Hozzaad(t.getAlapAllapot());
                                }

                            }
                            akt.Add(j);
                        }

                    }
                    else
                    {
                        EkvivalensAllapot j = new EkvivalensAllapot(osztaly);
                        osztaly++;

                        j.Hozzaad(b.getAlapAllapot());
                        foreach (var t in aktualis)
                        {
                            if (t.Osszehasonlit(b.getAtm()))
                            {
                                j.Hozzaad(t.getAlapAllapot());
                            }
                        }
                        akt.Add(j);
                    }
                }
            }
        }

        //Visszaadja azon átmenetet, amelyik ebből a megadott állapotból indul
        private AutomataElem Meghat(Allapot ekv)
        {
            // Returns the first row whose base equals ekv by Osszehasonlit, or null when there is
            // none.
            foreach (AutomataElem atm in atmenetfv)
            {
                if (atm.Osszehasonlit(ekv))
                {
                    return atm;
                }
            }
            return null;
        }

        //Futtatás során lépkedés eseten kiírt automata
        public String getAutomata()
        {
            // Multi-line readable dump of the states, alphabet, rows, start state and final
            // states, sent with the reports while stepping.
            var s = new StringBuilder();

            s.AppendLine("Állapotok halmaza: ");
            foreach (Allapot v in allapotok)
            {
                s.Append(v.Kiir() + " ");
            }
            s.AppendLine();
            s.AppendLine("Bemenő ábécé: ");
            foreach (char c in bemenoabc)
            {
                s.Append(c + " ");
            }
            s.AppendLine();
            s.AppendLine("Állapot átmenetek: ");
            foreach (AutomataElem elem in atmenetfv)
            {
                s.Append(elem.getAutomataElem());
            }
            s.AppendLine("Kezdőállapot: ");
            s.AppendLine(kezdoallapot.Kiir());
            s.AppendLine("Végállapotok halmaza: ");
            foreach (Allapot v in vegallapotok)
            {
                s.Append(v.Kiir() + " ");
            }
            return s.ToString();
        }

        public Boolean KezdoAllapotE(Allapot a)
        {
            if (kezdoallapot.Osszehasonlit(a)) return true;
            else return false;
        }

        public Boolean VegAllapotE(Allapot a)
        {
            foreach (Allapot v in vegallapotok)
            {
                if (v.Osszehasonlit(a)) return true;
            }
            return false;
        }
             
        /// <summary>
        /// These getters return the internal lists and objects themselves, so changes made through
        /// them change this automaton.
        /// </summary>
        public List<Allapot> getAllapotok()
        {
            return allapotok;
        }

        public List<Char> getABC()
        {
            return bemenoabc;
        }

        public Allapot getKezdoAllapot()
        {
            return kezdoallapot;
        }

        public List<Allapot> getVegAllapotok()
        {
            return vegallapotok;
        }

        public List<AutomataElem> getAtmenetek()
        {
            return atmenetfv;
        }

    }
}
