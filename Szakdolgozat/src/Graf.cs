/*
 * Keeps an automaton's states as drawable nodes and its transitions as labelled edges, and paints
 * them with GDI+ onto a WinForms panel. CsucsokFeltoltese rebuilds both from an Automata,
 * KorkorosElhelyezes then spreads the nodes on a circle, and Rajzol draws the edges before the
 * nodes. Node positions live in two dictionaries, point to node and node to point, which every
 * move must update together. Megegyeznek counts a point as on a node when it lies within ATMERO
 * pixels on both axes, and MutasdMiVanBenne and Athelyez use it to read or move nodes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Szakdolgozat
{
    class Graf
    {
        /// <summary>
        /// An edge between two states; each end is a fresh Allapot filled through
        /// ujAllapotHozzaadasa rather than the passed objects.
        /// </summary>
        private class El
        {
            private Allapot honnan;
            private Allapot hova;
            public El()
            {
                honnan = new Allapot();
                hova = new Allapot();
            }

            public void UjEl(Allapot from, Allapot to)
            {
                honnan.ujAllapotHozzaadasa(from.getAllapot());
                hova.ujAllapotHozzaadasa(to.getAllapot());
            }
            public Allapot getHonnan() { return honnan; }
            public Allapot getHova() { return hova; }

            /// <summary>
            /// Two edges are equal when both ends compare equal by Osszehasonlit. GetHashCode is
            /// not overridden, so a dictionary lookup with a new El does not find an equal key;
            /// UjEl scans the keys instead.
            /// </summary>
            public override bool Equals(object obj)
            {
                El m = (El)obj;
                if (hova.Osszehasonlit(m.hova) && honnan.Osszehasonlit(m.honnan)) return true;

                return false;
            }
        }

        /// <summary>
        /// A drawable node: a state plus its start and end flags. It does not override Equals, so
        /// dictionary keys of this type match only the same instance.
        /// </summary>
        private class Csucs
        {
            private Allapot csucsNeve;
            private bool vegAll, kezdoAll;
            public Csucs() { csucsNeve = new Allapot(); }
            public void UjCsucs(Allapot id, bool kezdo, bool veg) { csucsNeve = id; kezdoAll = kezdo; vegAll = veg; }

            public Allapot getCsucs()
            {
                return csucsNeve;
            }
            public bool kezdoCsucsE() { return kezdoAll; }
            public bool vegCsucsE() { return vegAll; }
        }
        /// <summary>
        /// ATMERO is the inner circle diameter and the hit-test distance; OSSZ is the outer ring
        /// diameter, ATMERO plus 5 pixels on each side.
        /// </summary>
        private const int ATMERO = 30;
        private const int plusz = 10; //nyíl nagyobb méretéhez felhasznált szám
        private const int OSSZ = 40; //a csucsban lévő állapot méretének felhasznált szám
        /// <summary>
        /// Edge colours, picked by edge index in SzinValaszto.
        /// </summary>
        private List<Color> szin;

        private Dictionary<Point, Csucs> helyzet_csucsok; //nyílvántartás arról hogy melyik kordináthoz milyen csúcs tartodzik
        private Dictionary<Csucs, Point> csucsok_helyzet; //csúcsokhoz tartozó helyzeteket fogjuk tárolni pozíció szerint a csúcs irányába

        /// <summary>
        /// Each distinct edge maps to all labels that share it, so parallel transitions are drawn
        /// as one line with a joined label.
        /// </summary>
        private Dictionary<El, List<string>> elek;



        public Graf()
        {
            // Clear creates the three dictionaries, which must exist before any node or edge is
            // added.
            Clear();
            szin = new List<Color>();


            SzinFeltolt();
        }
        /// <summary>
        /// The 19 fixed dark colours come first, so the first edges get them; after them comes
        /// every known colour that is neither Transparent nor a system colour.
        /// </summary>
        private void SzinFeltolt()
        {
            szin.Add(Color.DarkBlue);
            szin.Add(Color.DarkCyan);
            szin.Add(Color.DarkGoldenrod);
            szin.Add(Color.DarkGray);
            szin.Add(Color.DarkGreen);
            szin.Add(Color.DarkKhaki);
            szin.Add(Color.DarkMagenta);
            szin.Add(Color.DarkOliveGreen);
            szin.Add(Color.DarkOrange);
            szin.Add(Color.DarkOrchid);
            szin.Add(Color.DarkRed);
            szin.Add(Color.DarkSalmon);
            szin.Add(Color.DarkSeaGreen);
            szin.Add(Color.DarkSlateBlue);
            szin.Add(Color.DarkSlateGray);
            szin.Add(Color.DarkTurquoise);
            szin.Add(Color.DarkViolet);
            szin.Add(Color.DeepPink);
            szin.Add(Color.DeepSkyBlue);

            Array values = Enum.GetValues(typeof(KnownColor));
            foreach (KnownColor knownColor in values)
            {

                Color color = Color.FromKnownColor(knownColor);

                if (color != Color.Transparent)
                {
                    if (!color.IsSystemColor)
                    {
                        szin.Add(color);
                    }
                }
            }
        }
        public void Clear()
        {
            helyzet_csucsok = new Dictionary<Point, Csucs>();
            csucsok_helyzet = new Dictionary<Csucs, Point>();
            elek = new Dictionary<El, List<string>>();
        }
        public void UjCsucs(Point p, Allapot allapot, bool kezdoAllapotE, bool vegAllapotE)
        {
            Csucs cs = new Csucs();
            cs.UjCsucs(allapot, kezdoAllapotE, vegAllapotE);
            // The point check keeps one node per position; because Csucs compares by reference,
            // the node check never rejects the freshly created cs.
            if (!csucsok_helyzet.ContainsKey(cs) && !helyzet_csucsok.ContainsKey(p))
            {
                helyzet_csucsok.Add(p, cs);
                csucsok_helyzet.Add(cs, p);

            }
        }
        private void UjCsucs(Point p, Csucs cs)
        {
            if (!csucsok_helyzet.ContainsKey(cs) && !helyzet_csucsok.ContainsKey(p))
            {
                helyzet_csucsok.Add(p, cs);
                csucsok_helyzet.Add(cs, p);
            }

        }
        /// <summary>
        /// Reuses the equal stored key when one exists, so a second label joins the same list
        /// instead of adding a parallel edge; a label already in the list is not added again.
        /// </summary>
        public void UjEl(Allapot from, Allapot to, string cimke)
        {
            El e = new El();
            e.UjEl(from, to);
            bool voltIlyen = false;
            foreach (var item in elek.Keys)
            {
                if (item.Equals(e))
                {
                    voltIlyen = true;
                    e = item;
                    break;
                }
            }
            if (voltIlyen)
            { //van ilyen
                if (!elek[e].Contains(cimke)) elek[e].Add(cimke);
            }
            else
            {
                elek.Add(e, new List<string>() { cimke });
            }
        }
        /// <summary>
        /// Places nodes evenly on a circle centred on the panel, in the enumeration order of
        /// csucsok_helyzet.
        /// </summary>
        public void KorkorosElhelyezes(Panel rajzoloFelulet)
        {
            int db = csucsok_helyzet.Count;
            if (db != 0)
            {
                if (db > 1)
                {
                    Point middle = new Point(rajzoloFelulet.Width / 2, rajzoloFelulet.Height / 2);

                    // The radius depends on the panel width only: a 600-pixel-wide panel gives
                    // (600 - 100) / 2 - 50 = 200.
                    int sugar = (rajzoloFelulet.Width - 100) / 2 - 50;
                    int i = 0;
                    // Integer angle step in degrees: 4 nodes give 90, so nodes sit at 0, 90, 180
                    // and 270; 7 nodes give 51, leaving a 3-degree gap before 360.
                    int dbb = 360 / db;
                    int teteja = 0;
                    while (i < db)
                    {
                        double angle = (teteja * dbb) * Math.PI / 180;
                        double x = middle.X + (Math.Cos(angle) * sugar);
                        double y = middle.Y + (Math.Sin(angle) * sugar);
                        teteja++; //növeljük töltésnél, hogy másik sugáron legyen már a végén;


                        Point newPosition = new Point((int)x, (int)y);
                        // If another node already sits on exactly this point, this node keeps its
                        // old position.
                        if (!helyzet_csucsok.ContainsKey(newPosition))
                        {
                            // ElementAt enumerates csucsok_helyzet afresh on each pass, so
                            // changing a value through the indexer does not disturb the loop; both
                            // dictionaries are updated to stay mirrored.
                            Csucs f = csucsok_helyzet.ElementAt(i).Key;
                            Point forr = csucsok_helyzet.ElementAt(i).Value;
                            csucsok_helyzet[f] = newPosition;
                            helyzet_csucsok.Remove(forr);
                            helyzet_csucsok.Add(newPosition, f);
                        }
                        i++;
                    }
                }
                else
                {
                    // A single node goes to the panel centre.
                    Point newPosition = new Point(rajzoloFelulet.Width / 2, rajzoloFelulet.Height / 2);

                    if (!helyzet_csucsok.ContainsKey(newPosition))
                    {
                        Csucs f = csucsok_helyzet.ElementAt(0).Key;
                        Point forr = csucsok_helyzet.ElementAt(0).Value;
                        csucsok_helyzet[f] = newPosition;
                        helyzet_csucsok.Remove(forr);
                        helyzet_csucsok.Add(newPosition, f);
                    }
                }
            }

        }
        /// <summary>
        /// Rebuilds the graph with one node per entry of getAtmenetek, taking its base state and
        /// start and end flags, plus one edge for each symbol and each target state.
        /// </summary>
        public void CsucsokFeltoltese(Automata a)
        {
            int x = 0;
            Clear();
            foreach (var atmenet in a.getAtmenetek())
            {
                Csucs cs = new Csucs();
                if (a.KezdoAllapotE(atmenet.getAlapAllapot()))
                {
                    if (a.VegAllapotE(atmenet.getAlapAllapot()))
                    {
                        cs.UjCsucs(atmenet.getAlapAllapot(), true, true);
                    }
                    else
                    {
                        cs.UjCsucs(atmenet.getAlapAllapot(), true, false);
                    }

                }
                else
                {
                    if (a.VegAllapotE(atmenet.getAlapAllapot()))
                    {
                        cs.UjCsucs(atmenet.getAlapAllapot(), false, true);
                    }
                    else
                    {
                        cs.UjCsucs(atmenet.getAlapAllapot(), false, false);
                    }
                }
                foreach (var v in a.getABC())
                {
                    // Symbols go through ToString, so the edge label is the symbol's text.
                    foreach (var dst in atmenet.getUjAllapotok(v.ToString()))
                    {
                        UjEl(atmenet.getAlapAllapot(), dst, v.ToString());
                    }
                }
                // Gives each node a distinct point (0,0), (1,1) and so on as its key; the private
                // UjCsucs skips a node whose point is taken.
                UjCsucs(new Point(x, x), cs);
                x++;
            }
        }
        /// <summary>
        /// Linear search by Osszehasonlit; returns null when no node holds the state, and Rajzol
        /// then skips that edge.
        /// </summary>
        private Csucs Keres(Allapot a)
        {
            foreach (var v in helyzet_csucsok.Values)
            {
                if (v.getCsucs().Osszehasonlit(a))
                {
                    return v;
                }
            }
            return null;
        }
        /// <summary>
        /// With more edges than colours, red is 255 / db * p in integer division: 300 edges give
        /// 255 / 300 = 0, so every edge gets red 0. Otherwise p &lt; db &lt;= szin.Count keeps the
        /// index in range.
        /// </summary>
        private Color SzinValaszto(int p, int db)
        {
            if (db > szin.Count) return Color.FromArgb(255 / db * p, 120, 100);
            else return szin[p];
        }
        internal void Rajzol(System.Drawing.Graphics g)
        {
            Pen csKorvonal = new Pen(Color.Tan, 1.5f);
            SolidBrush csKitolt = new SolidBrush(Color.Tan);
            SolidBrush csKitoltKozep = new SolidBrush(Color.Wheat);
            SolidBrush atmenetSzin = new SolidBrush(Color.Black);
            Brush formKitolt = SystemBrushes.Control;

            Font nevek = new Font("Arial", 10);
            int r = ATMERO / 2;

            int r1 = r + 5;

            if (elek.Count != 0)
            {
                int db = 0;
                foreach (var el in elek)
                {


                    Pen elVonal = new Pen(SzinValaszto(db, elek.Count));
                    Brush tolto = new SolidBrush(SzinValaszto(db, elek.Count));
                    db++;

                    Csucs honnan, hova;
                    honnan = Keres(el.Key.getHonnan());
                    hova = Keres(el.Key.getHova());
                    string cimke = ConvertToString(el.Value);

                    if (honnan != null && hova != null)
                    {

                        Point kozepp = csucsok_helyzet[honnan];
                        Point kozepu = csucsok_helyzet[hova];

                        // Vector from the source centre to the target centre.
                        Point kx = new Point(kozepu.X - kozepp.X, kozepu.Y - kozepp.Y);

                        double hossz = Math.Sqrt(Math.Pow(kx.X, 2) + Math.Pow(kx.Y, 2));
                        // A zero length means both ends resolve to the same node's point, a
                        // self-loop, which the else branch draws.
                        if (hossz != 0)
                        {
                            // The label sits 40% of the way back from the target centre: source
                            // (0,0) and target (100,0) give hossz 100 and cimHel (60,0).
                            Point cimHel = new Point(kozepu.X - (int)((kx.X / hossz) * (hossz * 0.4)), kozepu.Y - (int)((kx.Y / hossz) * (hossz * 0.4)));
                            Point cimHel_vektor = new Point((int)((kx.X / hossz) * (r1 + 10)), (int)((kx.Y / hossz) * (r1 + 10)));
                            // kx becomes the unit direction scaled to r1 = 20, so in the same
                            // example the line runs from (20,0) to (80,0), starting and ending
                            // outside both circles.
                            kx.X = (int)((kx.X / hossz) * r1);
                            kx.Y = (int)((kx.Y / hossz) * r1);


                            int angle = 90;
                            // The two arrowhead corners come from turning kx about cimHel_vektor
                            // with Math.Cos and Math.Sin of angle; v1 and v2 then place them
                            // relative to the target centre.
                            int xforg1 = (int)((kx.X - cimHel_vektor.X) * Math.Cos(angle) - (kx.Y - cimHel_vektor.Y) * Math.Sin(angle)) + cimHel_vektor.X;
                            int yforg1 = (int)((kx.X - cimHel_vektor.X) * Math.Sin(angle) + (kx.Y - cimHel_vektor.Y) * Math.Cos(angle)) + cimHel_vektor.Y;
                            angle = 180;
                            int xforg2 = (int)((kx.X - cimHel_vektor.X) * Math.Cos(angle) - (kx.Y - cimHel_vektor.Y) * Math.Sin(angle)) + cimHel_vektor.X;
                            int yforg2 = (int)((kx.X - cimHel_vektor.X) * Math.Sin(angle) + (kx.Y - cimHel_vektor.Y) * Math.Cos(angle)) + cimHel_vektor.Y;

                            Point rajzol_honnan = new Point(kozepp.X + kx.X, kozepp.Y + kx.Y);
                            Point rajzol_hova = new Point(kozepu.X - kx.X, kozepu.Y - kx.Y);
                            Point v1 = new Point(kozepu.X - xforg1, kozepu.Y - yforg1);
                            Point v2 = new Point(kozepu.X - xforg2, kozepu.Y - yforg2);

                            g.DrawLine(elVonal, rajzol_honnan, rajzol_hova);
                            g.DrawString(cimke, nevek, tolto, cimHel);
                            g.FillPolygon(tolto, new[] { rajzol_hova, v1, v2 });
                        }
                        else
                        {
                            // Self-loop: a full circle drawn above and to the right of the node, a
                            // small triangle on its right, and the label further up.
                            Point rajzol_hova = new Point(kozepu.X + r + 5, kozepu.Y);
                            Point v1 = new Point(kozepu.X + r + 5 + 5, kozepu.Y - plusz);
                            Point v2 = new Point(kozepu.X + r + 5 + plusz, kozepu.Y);
                            g.FillPolygon(tolto, new[] { rajzol_hova, v1, v2 });
                            g.DrawArc(elVonal, kozepp.X, kozepp.Y - ATMERO, ATMERO, ATMERO, 0, 360);
                            g.DrawString(cimke, nevek, tolto, kozepp.X + ATMERO, kozepp.Y - ATMERO);
                        }


                    }

                    // A pen and a brush are created for each edge, so each pass disposes them.
                    elVonal.Dispose();
                    tolto.Dispose();

                }

                //csúcsok kitolt és körvonal a végén, hogy ne vágja el őket áthúzott vonallal
            }
            if (csucsok_helyzet.Count != 0)
            {

                foreach (var item in csucsok_helyzet)
                {
                    Point p = item.Value;
                    Csucs a = item.Key;
                    // End states get a 40-pixel outer ring on the form background plus a 30-pixel
                    // inner circle; start states use Wheat where others use Tan, and non-end
                    // states are a single 40-pixel circle. Both circles are centred on p because r
                    // + 5 = 20 is half of OSSZ.
                    if (a.vegCsucsE())
                    {
                        if (a.kezdoCsucsE())
                        {
                            g.FillEllipse(formKitolt, p.X - r - 5, p.Y - r - 5, OSSZ, OSSZ);
                            g.DrawEllipse(csKorvonal, p.X - r - 5, p.Y - r - 5, OSSZ, OSSZ);
                            g.FillEllipse(csKitoltKozep, p.X - r, p.Y - r, ATMERO, ATMERO);
                            g.DrawEllipse(csKorvonal, p.X - r, p.Y - r, ATMERO, ATMERO);
                        }
                        else
                        {
                            g.FillEllipse(formKitolt, p.X - r - 5, p.Y - r - 5, OSSZ, OSSZ);
                            g.DrawEllipse(csKorvonal, p.X - r - 5, p.Y - r - 5, OSSZ, OSSZ);
                            g.FillEllipse(csKitolt, p.X - r, p.Y - r, ATMERO, ATMERO);
                            g.DrawEllipse(csKorvonal, p.X - r, p.Y - r, ATMERO, ATMERO);
                        }
                    }
                    else
                    {
                        if (a.kezdoCsucsE())
                        {
                            g.FillEllipse(csKitoltKozep, p.X - r - 5, p.Y - r - 5, OSSZ, OSSZ);
                            g.DrawEllipse(csKorvonal, p.X - r - 5, p.Y - r - 5, OSSZ, OSSZ);

                        }
                        else
                        {
                            g.FillEllipse(csKitolt, p.X - r - 5, p.Y - r - 5, OSSZ, OSSZ);
                            g.DrawEllipse(csKorvonal, p.X - r - 5, p.Y - r - 5, OSSZ, OSSZ);

                        }
                    }

                    StringBuilder sb = new StringBuilder(a.getCsucs().Kiir());
                    // Names longer than 3 characters are cut to their first 2 plus "..}", so
                    // "abcde" becomes "ab..}", and are drawn 3 pixels further left.
                    if (sb.Length > 3)
                    {
                        sb = new StringBuilder(sb.ToString().Substring(0, 2));
                        sb.Append("..}");
                        g.DrawString(sb.ToString(), nevek, atmenetSzin, p.X - r + 1, p.Y - r + 6);
                    }
                    else g.DrawString(sb.ToString(), nevek, atmenetSzin, p.X - r + 4, p.Y - r + 6);


                }



            }

            // formKitolt is a system brush and is not disposed.
            csKorvonal.Dispose();
            csKitolt.Dispose();
            csKitoltKozep.Dispose();
            atmenetSzin.Dispose();
            nevek.Dispose();





        }
        /// <summary>
        /// Returns the text of the first node within ATMERO of p on both axes, or an empty string
        /// when there is none.
        /// </summary>
        public string MutasdMiVanBenne(Point p)
        {

            foreach (var v in helyzet_csucsok)
            {
                if (Megegyeznek(v.Key, p))
                {
                    return v.Value.getCsucs().Kiir();
                }
            }
            return "";
        }
        /// <summary>
        /// Moves the first node near p1 to p2. The return right after UjHelyzet is needed: it
        /// changes helyzet_csucsok, and continuing this foreach afterwards would throw.
        /// </summary>
        public bool Athelyez(Point p1, Point p2)
        {
            foreach (var v in helyzet_csucsok)
            {
                if (Megegyeznek(v.Key, p1))
                {
                    return UjHelyzet(v, p2);
                }
            }
            return false;
        }
        /// <summary>
        /// Refuses the move when any node, including the one being moved, lies within ATMERO of uj,
        /// so a move shorter than 30 pixels on both axes returns false.
        /// </summary>
        private bool UjHelyzet(KeyValuePair<Point, Csucs> item, Point uj)
        {
            bool nemLehet = false;
            foreach (var v in helyzet_csucsok.Keys)
            {
                if (Megegyeznek(v, uj)) { nemLehet = true; break; }
            }
            if (!nemLehet)
            {
                Csucs valt = item.Value;
                Point forras = item.Key;

                csucsok_helyzet[valt] = uj;
                helyzet_csucsok.Remove(forras);
                helyzet_csucsok.Add(uj, valt);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Joins labels with " | " and removes the trailing separator: "a" and "b" give "a | b"; an
        /// empty list gives an empty string.
        /// </summary>
        private string ConvertToString(List<string> list)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var v in list)
            {
                sb.Append(v + " | ");
            }
            if (sb.Length > 0)
            {
                sb = sb.Remove(sb.Length - 3, 3);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Square hit test: points 29 pixels apart on each axis match, and points 30 apart do not.
        /// </summary>
        public bool Megegyeznek(Point p1, Point p2)
        {
            return Math.Abs(p1.X - p2.X) < ATMERO && Math.Abs(p1.Y - p2.Y) < ATMERO;
        }
    }
}
