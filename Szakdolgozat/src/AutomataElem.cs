/*
 * Models one row of an automaton's transition table: a source state plus a map from each terminal
 * symbol to the list of target states reached on it. Builders add targets with addUj, merge other
 * rows with hozzaFuz, or replace lists with UjAllapotCsere and RemoveUres. Osszehasonlit tests
 * whether two rows have the same source or the same transitions. Kiir and getAutomataElem render
 * each entry as "đ(source,terminal) = targets".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Szakdolgozat
{
    class AutomataElem
    {
        Allapot alapAllapot;
        Dictionary<String, List<Allapot>> termUjAllapot;
        /// <summary>
        /// The source state is rebuilt from a.getAllapot(), but each target list from atm is stored
        /// as the same List instance, so later in-place edits here also show through the caller's
        /// dictionary.
        /// </summary>
        public AutomataElem(Allapot a, Dictionary<String, List<Allapot>> atm)
        {
            this.alapAllapot = new Allapot(a.getAllapot());
            this.termUjAllapot = new Dictionary<String, List<Allapot>>();
            foreach (KeyValuePair<String, List<Allapot>> p in atm)
            {
                termUjAllapot.Add(p.Key, p.Value);
            }
        }

        public AutomataElem()
        {
            this.alapAllapot = new Allapot();
            this.termUjAllapot = new Dictionary<String, List<Allapot>>();
        }

        public String getAlapAll()
        {
            return alapAllapot.Kiir();
        }

        /// <summary>
        /// Looks the key up with the dictionary indexer, so a terminal with no entry throws
        /// KeyNotFoundException rather than returning an empty string.
        /// </summary>
        public String getAtmenetek(String terminalis)
        {
            StringBuilder str = new StringBuilder();
            foreach (Allapot a in termUjAllapot[terminalis])
            {
                str.Append(a.Kiir()+',');
            }
            // Each target is written with a trailing comma; for targets A and B the builder holds
            // "A,B," and the last character is dropped to give "A,B". An empty list skips this
            // step and yields "".
            if (str.Length > 0)
            {
                str = str.Remove(str.Length - 1, 1);
            }
            return str.ToString();
        }

        public Dictionary<String, List<Allapot>> getAtm()
        {
            return termUjAllapot;
        }

        public Allapot getAlapAllapot()
        {
            return alapAllapot;
        }

        /// <summary>
        /// Returns the live stored list when the key exists, so callers can change the row through
        /// it; a missing key gets a fresh empty list that is not stored.
        /// </summary>
        public List<Allapot> getUjAllapotok(String kulcsterminalis)
        {

            if (termUjAllapot.ContainsKey(kulcsterminalis))
            {
                return termUjAllapot[kulcsterminalis];
            }
            else
            {
                return new List<Allapot>();
            }
        }

        /// <summary>
        /// Treats a missing terminal and a terminal mapped to an empty list the same way: both
        /// report no targets.
        /// </summary>
        public Boolean NincsUjAllapot(String kulcsterminalis)
        {
            if (termUjAllapot.ContainsKey(kulcsterminalis))
            {
                if (termUjAllapot[kulcsterminalis].Count == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
                return true;


        }

        /// <summary>
        /// Clears and refills the existing list instead of assigning a new one, so every holder of
        /// that list sees the new targets; the terminal must already be a key.
        /// </summary>
        public void UjAllapotCsere(String terminalis, List<Allapot> uj)
        {
            termUjAllapot[terminalis].Clear();
            termUjAllapot[terminalis].AddRange(uj);
        }

        public void AlapAllapotCsere(Allapot s)
        {
            this.alapAllapot = s;
        }

        /// <summary>
        /// Keeps each target list free of duplicates, judged by List.Contains and thus by Allapot's
        /// equality, so the same state never appears twice under one terminal.
        /// </summary>
        public void addUj(Allapot ujErtek, String terminaliskulcs)
        {

            if (!termUjAllapot.ContainsKey(terminaliskulcs))
            {

                termUjAllapot.Add(terminaliskulcs, new List<Allapot>() { ujErtek });

            }
            else
            {
                if (!termUjAllapot[terminaliskulcs].Contains(ujErtek))
                {
                    termUjAllapot[terminaliskulcs].Add(ujErtek);
                }
            }
        }

        public void addUj(List<Allapot> ujErtek, String terminaliskulcs)
        {
            foreach (Allapot a in ujErtek)
            {
                addUj(a, terminaliskulcs);
            }
        }
        /// <summary>
        /// Only the list contents change, not the dictionary, so enumerating the dictionary while
        /// removing is allowed; List.Remove drops just the first match, which is enough because
        /// addUj avoids duplicates.
        /// </summary>
        public void RemoveUres(Allapot ures)
        {
            foreach (KeyValuePair<String, List<Allapot>> p in termUjAllapot)
            {
                termUjAllapot[p.Key].Remove(ures);
            }
        }

        /// <summary>
        /// Merges only into terminals this row already has; terminals present only in elem are
        /// ignored rather than added.
        /// </summary>
        public void hozzaFuz(AutomataElem elem)
        {
            Dictionary<String, List<Allapot>> ujalm = elem.getAtm();

            foreach (KeyValuePair<String, List<Allapot>> alm in termUjAllapot)
            {
                if (ujalm.ContainsKey(alm.Key))
                {
                    foreach (Allapot all in ujalm[alm.Key])
                    {
                        if (!termUjAllapot[alm.Key].Contains(all))
                        {
                            termUjAllapot[alm.Key].Add(all);
                        }
                    }
                }
            }
        }

        public Boolean Osszehasonlit(Allapot elem)
        {
            if (alapAllapot.Osszehasonlit(elem))
            {
                
                    return true;
                
            }
            return false;
        }

        /// <summary>
        /// Checks matching in both directions: each target under each key in one map must match,
        /// via Allapot.Osszehasonlit, some target under the same key in the other. Counts are
        /// ignored, so [A, A] matches [A]. A key with an empty list in one map and missing from the
        /// other still passes, because the inner loop never runs.
        /// </summary>
        public Boolean Osszehasonlit(Dictionary<String, List<Allapot>> ujAll)
        {
            foreach (KeyValuePair<String, List<Allapot>> p in ujAll)
            {
                foreach (Allapot a in ujAll[p.Key])
                {
                    Boolean talalt = false;
                    if (termUjAllapot.ContainsKey(p.Key))
                    {
                        foreach (Allapot all in termUjAllapot[p.Key])
                        {
                            if (a.Osszehasonlit(all))
                            {
                                talalt = true;
                            }
                        }
                        if (!talalt)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

            }
            foreach (KeyValuePair<String, List<Allapot>> p2 in termUjAllapot)
            {
                foreach (Allapot a in termUjAllapot[p2.Key])
                {
                    Boolean talalt = false;
                    if (ujAll.ContainsKey(p2.Key))
                    {
                        foreach (Allapot all in ujAll[p2.Key])
                        {
                            if (a.Osszehasonlit(all))
                            {
                                talalt = true;
                            }
                        }
                        if (!talalt)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void Kiir()
        {
            String alapallap = alapAllapot.Kiir();
            foreach (KeyValuePair<String, List<Allapot>> p in termUjAllapot)
            {
                // Starting from null is harmless because string concatenation treats null as
                // empty; targets q1 and q2 under terminal a give "đ(q0,a) = q1 q2 " with a
                // trailing space.
                String uj = null;
                String term = p.Key;
                foreach (Allapot a in p.Value)
                {
                    uj = uj + a.Kiir() + " ";
                }
                Console.WriteLine("đ(" + alapallap + "," + term + ") = " + uj);
            }
        }
        /// <summary>
        /// Produces the same lines as Kiir, one per terminal, collected into a single string
        /// instead of written to the console.
        /// </summary>
        public String getAutomataElem()
        {
            StringBuilder str = new StringBuilder();
            String alapallap = alapAllapot.Kiir();
            foreach (KeyValuePair<String, List<Allapot>> p in termUjAllapot)
            {
                String uj = null;
                String term = p.Key;
                foreach (Allapot a in p.Value)
                {
                    uj = uj + a.Kiir() + " ";
                }
                str.AppendLine("đ(" + alapallap + "," + term + ") = " + uj);
            }
            return str.ToString();
        }
    }
}
