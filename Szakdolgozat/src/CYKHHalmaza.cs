/*
 * Stores a CYK table as a flat list of Elem cells, each addressed by an (i, j) index pair and
 * holding strings. Every read or write finds a cell by scanning the whole list for matching IIndex
 * and JIndex. UjElem creates a cell the first time an index pair is written. Lookups on a pair
 * with no cell give null, an empty result or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Szakdolgozat
{
    /// <summary>
    /// CYK HEURISZTIKA IMPLEMENTÁCIÓJA
    /// </summary>
    class CYKHHalmaza
    {
        private List<Elem> HHalmaz;

        public CYKHHalmaza() 
        {
            HHalmaz = new List<Elem>();
        }

        public List<Elem> getHHalmaz() { return HHalmaz; }
        /// <summary>
        /// Adds s to cell (i, j). Every existing Elem with those indices receives it, and a new
        /// Elem is created only when none matched, so this method never creates a second cell for a
        /// pair.
        /// </summary>
        public void UjElem(String s, int i, int j)
        {
            bool voltIilyen = false;
            foreach (var item in HHalmaz)
            {
                if (item.IIndex() == i && item.JIndex() == j) { item.UjElem(s);  voltIilyen = true; }
            }
            if (!voltIilyen) { Elem e = new Elem(s, i, j); HHalmaz.Add(e); }
        }
        public void UjElem(List<string> s, int i, int j)
        {
            foreach (string item in s) UjElem(item, i, j);
        }
        public List<string> Elemei(int ii, int jj)
        {
            // Returns what the first matching cell's Elemek gives, or null when (i, j) has no
            // cell, so callers must check for null.
            foreach (var item in HHalmaz) if (item.IIndex() == ii && item.JIndex() == jj) return item.Elemek();
            return null;
        }
        public string ElemeiToString(int ii, int jj)
        {
            foreach (var item in HHalmaz)
            {
                if (item.IIndex() == ii && item.JIndex() == jj)
                {
                    StringBuilder sb = new StringBuilder();
                    // Each string is followed by a space, so the strings "A" and "B" give "A B "
                    // with a trailing space.
                    foreach (var elem in item.Elemek()) sb.Append(elem + " ");
                    return sb.ToString();
                }
            }
            return null;
        }
        public void Kiir()
        {
            foreach (var item in HHalmaz)
            {
                Console.Write("H(" + item.IIndex() + "," + item.JIndex() + ") = ");
                foreach (var item1 in item.Elemek()) Console.Write(item1 + " ");
                Console.WriteLine();
            }
        }
        /// <summary>
        /// A missing cell counts as empty: both cases return true.
        /// </summary>
        public bool Urese(int i, int j)
        {
            foreach (Elem item in HHalmaz)
            {
                if (item.IIndex() == i && item.JIndex() == j)
                {

                    if (item.Elemek().Count == 0) return true;
                    else return false;
                }
            }
            return true;
        }

        //benne van e az a Ha bármelyik eleme is megegyezik
        internal bool SzerepelEEelemeiKozott(string item, int i, int j)
        {
            foreach (Elem elem in HHalmaz)
            {
                if (elem.IIndex() == i && elem.JIndex() == j)
                {
                    foreach (string ss in elem.Elemek())
                    {
                        if (ss == item)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
