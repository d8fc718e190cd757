using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DATPlussz
{
    /// <summary>
    /// Egy pont a T_PONT táblából (EOV: y a keleti, x az északi koordináta).
    /// </summary>
    public class Pont
    {
        public int pont_id;
        public double pont_y;
        public double pont_x;
    }

    /// <summary>
    /// Egy határvonal-szakasz a T_HATARVONAL táblából.
    /// </summary>
    public class Határvonal
    {
        public int hatarvonal_id;
        public int pont_id_1;
        public int pont_id_2;
    }

    /// <summary>
    /// Egy határ egy határvonala a T_HATAR táblából.
    /// </summary>
    public class Határ
    {
        public int hatar_id;
        public int hatvonal_id;
    }

    /// <summary>
    /// Egy felület egy határa a T_FELULET táblából.
    /// </summary>
    public class Felület
    {
        public int felulet_id;
        public int hatar_id;
    }

    /// <summary>
    /// Egy objektum a T_OBJ_ATTRB* táblákból; a földrészleteknél (BC, BD) a helyrajzi számmal és a fekvéssel.
    /// </summary>
    public class Objektum
    {
        public int felulet_id;
        public string helyr_szam;
        public int fekves;
    }

    /// <summary>
    /// DAT adatcsere-állomány beolvasása: a "*"-gal tagolt sorokat a táblák listáiba tölti.
    /// </summary>
    public class DAT
    {
        public delegate void BetöltésFigyelőDelegált(object sender, byte százalék);

        /// <summary>
        /// A feldolgozás állását jelzi százalékban.
        /// </summary>
        public event BetöltésFigyelőDelegált BetöltésFigyelőEsemény;

        public string Fejlec { get; private set; }
        public string Településnév { get; private set; }
        public string Ügyiratszám { get; private set; }
        public string Térképnév { get; private set; }
        public string Dátum { get; private set; }
        public long Fájlméret { get; private set; }
        public float MinY, MinX, MaxY, MaxX;

        public List<Pont> t_pont = new List<Pont>();
        public List<Határvonal> t_hatarvonal = new List<Határvonal>();
        public List<Határ> t_hatar = new List<Határ>();
        public List<Felület> t_felulet = new List<Felület>();
        public List<Objektum> t_obj_attrbc = new List<Objektum>();
        public List<Objektum> t_obj_attrbd = new List<Objektum>();
        public List<Objektum> t_obj_attrbe = new List<Objektum>();
        public List<Objektum> t_obj_attrbf = new List<Objektum>();
        List<string> feliratok = new List<string>();

        static readonly string[] fekvésnevek = { "", "belterület", "külterület", "zártkert" };
        string[] sorok;

        /// <summary>
        /// Beolvassa az állományt és a fejlécét (Településnév*Ügyiratszám*Térképnév*ÉÉÉÉHHNN*).
        /// </summary>
        /// <param name="fájlnév">A DAT fájl útja</param>
        public DAT(string fájlnév)
        {
            sorok = File.ReadAllLines(fájlnév, Encoding.GetEncoding("iso-8859-2"));
            Fájlméret = new FileInfo(fájlnév).Length;
            Fejlec = sorok[0];
            string[] mezők = Fejlec.Split('*');
            Településnév = mezők[0];
            Ügyiratszám = mezők[1];
            Térképnév = mezők[2];
            Dátum = DateTime.ParseExact(mezők[3], "yyyyMMdd", CultureInfo.InvariantCulture).ToShortDateString();
        }

        /// <summary>
        /// A táblák sorait a listákba tölti, közben jelzi a feldolgozás állását.
        /// </summary>
        public void Beolvas()
        {
            string tábla = "";
            byte előző = 0;
            for (int i = 0; i < sorok.Length; i++)
            {
                string[] m = sorok[i].Split('*');
                if (m.Length <= 2)
                {
                    tábla = m[0]; // egymezős sor: táblanév
                }
                else
                {
                    try
                    {
                        Sor(tábla, m);
                    }
                    catch (FormatException e)
                    {
                        throw new FormatException("Hibás sor (" + tábla + ", " + (i + 1) + ". sor): " + e.Message, e);
                    }
                }
                byte százalék = (byte)((i + 1) * 100L / sorok.Length);
                if (százalék != előző && BetöltésFigyelőEsemény != null)
                {
                    BetöltésFigyelőEsemény(this, százalék);
                }
                előző = százalék;
            }
        }

        void Sor(string tábla, string[] m)
        {
            switch (tábla)
            {
                case "T_PONT":
                    t_pont.Add(new Pont { pont_id = Egész(m[0]), pont_x = double.Parse(m[1], CultureInfo.InvariantCulture), pont_y = double.Parse(m[2], CultureInfo.InvariantCulture) });
                    break;
                case "T_HATARVONAL":
                    t_hatarvonal.Add(new Határvonal { hatarvonal_id = Egész(m[0]), pont_id_1 = Egész(m[2]), pont_id_2 = Egész(m[3]) });
                    break;
                case "T_HATAR":
                    t_hatar.Add(new Határ { hatar_id = Egész(m[0]), hatvonal_id = Egész(m[2]) });
                    break;
                case "T_FELULET":
                    t_felulet.Add(new Felület { felulet_id = Egész(m[0]), hatar_id = Egész(m[2]) });
                    break;
                case "T_OBJ_ATTRBC":
                    t_obj_attrbc.Add(new Objektum { felulet_id = Egész(m[2]), helyr_szam = m[3], fekves = Egész(m[5]) });
                    break;
                case "T_OBJ_ATTRBD":
                    t_obj_attrbd.Add(new Objektum { felulet_id = Egész(m[2]), helyr_szam = m[3], fekves = Egész(m[5]) });
                    break;
                case "T_OBJ_ATTRBE":
                    t_obj_attrbe.Add(new Objektum { felulet_id = Egész(m[2]) });
                    break;
                case "T_OBJ_ATTRBF":
                    t_obj_attrbf.Add(new Objektum { felulet_id = Egész(m[2]) });
                    break;
                case "T_FELIRAT":
                    if (m[6] == "T_OBJ_ATTRBC" || m[6] == "T_OBJ_ATTRBD")
                    {
                        feliratok.Add(m[1]);
                    }
                    break;
            }
        }

        static int Egész(string mező)
        {
            return int.Parse(mező, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A pontok befoglaló téglalapját számolja ki.
        /// </summary>
        public void MaxMin()
        {
            MinY = (float)t_pont.Min(p => p.pont_y);
            MinX = (float)t_pont.Min(p => p.pont_x);
            MaxY = (float)t_pont.Max(p => p.pont_y);
            MaxX = (float)t_pont.Max(p => p.pont_x);
        }

        /// <summary>
        /// A BC és BD táblák fekvéskódjai ismétlés nélkül, növekvő sorrendben.
        /// </summary>
        public List<int> DATFekvésKódok()
        {
            return t_obj_attrbc.Concat(t_obj_attrbd).Select(o => o.fekves).Distinct().OrderBy(f => f).ToList();
        }

        /// <summary>
        /// A fekvéskódok nevei (1 belterület, 2 külterület, 3 zártkert) ugyanabban a sorrendben.
        /// </summary>
        public List<string> DATFekvések()
        {
            return DATFekvésKódok().Select(f => fekvésnevek[f]).ToList();
        }

        public List<string> HelyrajziszámokBC()
        {
            return t_obj_attrbc.Select(o => o.helyr_szam).ToList();
        }

        public List<string> HelyrajziszámokBD()
        {
            return t_obj_attrbd.Select(o => o.helyr_szam).ToList();
        }

        /// <summary>
        /// A földrészletekhez (BC, BD) tartozó feliratok: a helyrajzi számok a T_FELIRAT táblából.
        /// </summary>
        public List<string> HelyrajziszámokFELIRAT()
        {
            return feliratok;
        }
    }
}
