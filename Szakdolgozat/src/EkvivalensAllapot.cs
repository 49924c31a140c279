/*
 * Groups states under one class number, keeps the list free of entries that Osszehasonlit matches,
 * and prints the group as one brace-enclosed line.
 */
using System.Collections.Generic;

namespace Szakdolgozat
{
    class EkvivalensAllapot
    {
        private int osztalySzam;
        private List<Allapot> ekvivalensAllapotok;

        public EkvivalensAllapot(int sz)
        {
            ekvivalensAllapotok = new List<Allapot>();
            osztalySzam = sz;
        }

        public int getOsztalySzam()
        {
            return osztalySzam;
        }

        /// <summary>
        /// Returns the list itself, so items added through it skip the duplicate check in Hozzaad.
        /// </summary>
        public List<Allapot> getEkvivalensek()
        {
            return ekvivalensAllapotok;
        }

        public bool Keres (Allapot keres)
        {
            foreach (Allapot a in ekvivalensAllapotok)
            {
                if (a.Osszehasonlit(keres))
                {
                    return true;
                }
            }

            return false;
        }
            

        /// <summary>
        /// A linear scan drops the new item silently if any stored item matches it by
        /// Osszehasonlit, so repeated adds are harmless.
        /// </summary>
        public void Hozzaad(Allapot uj)
        {
            bool van = false;

            foreach (Allapot a in ekvivalensAllapotok)
            {
                if (a.Osszehasonlit(uj))
                {
                    van = true;
                    break;
                }
            }

            if (!van)
            {
                ekvivalensAllapotok.Add(uj);
            }
        }

        public string Kiir()
        {
            // Starting from null works because string concatenation treats null as empty; class 2
            // holding A and B prints "2: { A B }".
            string allapotok = null;
            allapotok += osztalySzam.ToString() + ": { ";

            foreach (Allapot a in ekvivalensAllapotok) 
            {
                allapotok += a.Kiir() + " ";
            }
            allapotok += "}";
         
            return allapotok;
        }




    }
}
