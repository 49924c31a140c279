using System;
using System.Collections.Generic;
using System.Text;

namespace Szakdolgozat
{
    //Az automata egy állapota: nevek halmaza (determinizálás után pl. {A,B} egy állapot)
    //Az Equals nincs felüldefiniálva, a List.Contains referencia szerint keres, a halmazként való összehasonlítás az Osszehasonlit
    class Allapot
    {
        private List<string> allapot;

        public Allapot()
        {
            allapot = new List<string>();
        }

        //A vesszővel elválasztott nevek külön elemek lesznek ("A,B" -> {A,B}), az üres szöveg üres állapotot ad
        public Allapot(string s)
        {
            allapot = new List<string>();
            foreach (string nev in s.Split(','))
                if (nev.Length > 0 && !allapot.Contains(nev))
                    allapot.Add(nev);
        }

        public Allapot(List<string> l)
        {
            allapot = new List<string>();
            foreach (string nev in l)
                if (!allapot.Contains(nev))
                    allapot.Add(nev);
        }

        public List<string> getAllapot()
        {
            return allapot;
        }

        //A paraméterként kapott állapotok neveit hozzáadja, ha még nincsenek benne
        public void ujAllapotHozzaadasa(List<Allapot> ujak)
        {
            foreach (Allapot a in ujak)
                ujAllapotHozzaadasa(a.getAllapot());
        }

        public void ujAllapotHozzaadasa(List<string> ujak)
        {
            foreach (string nev in ujak)
                if (!allapot.Contains(nev))
                    allapot.Add(nev);
        }

        //Halmazként hasonlít: ugyanazok a nevek, a sorrendtől függetlenül
        public Boolean Osszehasonlit(Allapot masik)
        {
            List<string> m = masik.getAllapot();
            if (m.Count != allapot.Count)
                return false;
            foreach (string nev in m)
                if (!allapot.Contains(nev))
                    return false;
            return true;
        }

        //Kapcsos zárójelek között, vesszővel elválasztva: {A} vagy {A,B}
        public string Kiir()
        {
            StringBuilder sb = new StringBuilder("{");
            sb.Append(String.Join(",", allapot));
            sb.Append("}");
            return sb.ToString();
        }
    }
}
