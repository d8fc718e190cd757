using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace MetaTxt
{
    /// <summary>
    /// Egy térkép (település és fekvés) adatai.
    /// </summary>
    internal struct Térkép
    {
        public string Település { get; set; }
        public string Fekvés { get; set; }
        public string Vetület { get; set; }
        public string Méretarány { get; set; }
    }

    /// <summary>
    /// Térképellátottsági adatokat tartalmazó fájlból tölti fel a térképek listáját.
    /// </summary>
    public class Térképellátottság
    {
        /// <summary>
        /// Térképek listája.
        /// </summary>
        internal List<Térkép> Térképek;

        /// <summary>
        /// Térképellátottság osztály konstruktora.
        /// </summary>
        /// <param name="fájlnév">A térképellátottsági fájl útja (Település;Fekvés;Vetület;Méretarány)</param>
        public Térképellátottság(string fájlnév)
        {
            Térképek = new List<Térkép>();
            try
            {
                using (StreamReader sr = new StreamReader(fájlnév, Encoding.GetEncoding("iso-8859-2"), false))
                {
                    string sor = sr.ReadLine(); // fejléc
                    while ((sor = sr.ReadLine()) != null)
                    {
                        string[] darabol = sor.Split(';');
                        if (darabol.Length < 4) continue; // pl. üres sor
                        Térkép uj = new Térkép();
                        uj.Település = darabol[0];
                        uj.Fekvés = darabol[1];
                        uj.Vetület = darabol[2];
                        uj.Méretarány = darabol[3];
                        Térképek.Add(uj);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Hiba történt! \n[" + e.Message + "]\n");
            }
        }

        /// <summary>
        /// A beolvasott térképek száma.
        /// </summary>
        public int Darab()
        {
            return Térképek.Count;
        }

        /// <summary>
        /// A településneveket adja vissza ismétlés nélkül, a fájl sorrendjében.
        /// </summary>
        /// <returns>Településnevek listája</returns>
        public List<string> Településnevek()
        {
            List<string> nevek = new List<string>();
            foreach (var elem in Térképek)
            {
                if (!nevek.Contains(elem.Település))
                {
                    nevek.Add(elem.Település);
                }
            }
            return nevek;
        }

        /// <summary>
        /// Település és fekvés alapján visszaadja a térkép vetületét.
        /// </summary>
        public string TelepülésbőlFekvésbőlVetület(string település, string fekvés)
        {
            return TelepülésbőlFekvésből(település, fekvés).Vetület;
        }

        /// <summary>
        /// Település és fekvés alapján visszaadja a térkép méretarányát.
        /// </summary>
        public string TelepülésbőlFekvésbőlMéretarány(string település, string fekvés)
        {
            return TelepülésbőlFekvésből(település, fekvés).Méretarány;
        }

        /// <summary>
        /// Település és fekvés alapján visszaadja a térképet; ha nincs ilyen, üres adatokkal.
        /// </summary>
        Térkép TelepülésbőlFekvésből(string település, string fekvés)
        {
            Térkép ki = new Térkép();
            ki.Vetület = "";
            ki.Méretarány = "";
            foreach (var elem in Térképek)
            {
                if (elem.Település.Equals(település) && elem.Fekvés.Equals(fekvés))
                {
                    ki = elem;
                }
            }
            return ki;
        }
    }
}
