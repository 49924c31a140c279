using System;
using System.Collections.Generic;

namespace Szakdolgozat
{
    //A CYK táblázat egy cellája: H(i,j) és a benne lévő nyelvi jelek
    class Elem
    {
        private int i, j;
        private List<string> elemek;

        public Elem(String s, int i, int j)
        {
            this.i = i;
            this.j = j;
            elemek = new List<string> { s };
        }

        public int IIndex() { return i; }
        public int JIndex() { return j; }

        public void UjElem(String s)
        {
            elemek.Add(s);
        }

        //A saját listáját adja vissza, nem másolatot
        public List<string> Elemek() { return elemek; }
    }
}
