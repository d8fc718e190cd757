using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace MetaTxt
{
    /// <summary>
    /// Egy adatszolgáltató adatai.
    /// </summary>
    internal struct Szolgáltató
    {
        public string Név { get; set; }
        public string Cím { get; set; }
        public string Elérhetőség { get; set; }
    }

    /// <summary>
    /// Adatszolgáltató adatokat tartalmazó fájból tölti fel a szolgáltatók listáját.
    /// </summary>
    public class Adatszolgáltatók
    {
        /// <summary>
        /// Adatszolgáltatók listája.
        /// </summary>
        internal List<Szolgáltató> Szolgáltatók;

        /// <summary>
        /// Adatszolgáltatók osztály konstruktora.
        /// </summary>
        /// <param name="filenev">Az szolgáltató fájl útja</param>
        public Adatszolgáltatók(string filenev)
        {
            Szolgáltatók = new List<Szolgáltató>();
            try
            {
                // The file is decoded as ISO-8859-2 (Central European) so accented letters in
                // names and addresses read correctly; the false flag turns off byte-order-mark
                // detection, so this encoding always applies.
                using (StreamReader sr = new StreamReader(filenev, Encoding.GetEncoding("iso-8859-2"), false))
                {
                    string sor;
                    int sorszám = 0;
                    while ((sor = sr.ReadLine()) != null)
                    {
                        // The first line is the header; later lines with fewer than three fields,
                        // such as an empty one, are skipped.
                        sorszám++;
                        if (sorszám != 1) //ha nem a fejlécet nézzük meg
                        {
                            // Fields beyond the third are ignored.
                            string[] darabol = sor.Split(';');
                            if (darabol.Length < 3) continue;
                            Szolgáltató uj = new Szolgáltató();
                            uj.Név = darabol[0];
                            uj.Cím = darabol[1];
                            uj.Elérhetőség = darabol[2];
                            Szolgáltatók.Add(uj);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.BackgroundColor = ConsoleColor.Blue;
                Console.WriteLine("Hiba történt! \n[" + e.Message + "]\n");
                Console.BackgroundColor = ConsoleColor.DarkGreen;
                Console.WriteLine(e.Data + "\n");
                Console.BackgroundColor = ConsoleColor.DarkMagenta;
                Console.WriteLine(e.StackTrace + "\n");
                Console.BackgroundColor = ConsoleColor.Black;
            }

        }

        //közzétételhez szolgáltatók nevek kiválasztáshoz
        //és cím kiderítése név alapján

        /// <summary>
        /// Szolgáltatóneveket adja vissza a szolgáltatók listájából
        /// </summary>
        /// <returns>Szolgáltatónevek listája</returns>
        public List<string> Szolgáltatónevek()
        {
            List<string> nevek = new List<string>();
            foreach (var elem in Szolgáltatók)
            {
                nevek.Add(elem.Név);
            }
            return nevek;
        }

        /// <summary>
        /// Név alapján visszaadja a szolgáltató címét.
        /// </summary>
        /// <param name="nev">Szolgáltató neve</param>
        /// <returns>Szolgáltató címe</returns>
        public string NévbőlCím(string nev)
        {
            string ki = "";
            // The loop does not stop at the first match, so with duplicate names the last row
            // wins; with no match the result is the empty string.
            foreach (var elem in Szolgáltatók)
            {
                // Equals is ordinal and case-sensitive, so names must match exactly, including
                // surrounding spaces.
                if (elem.Név.Equals(nev))
                {
                    ki = elem.Cím;
                }
            }

            return ki;
        }

        /// <summary>
        /// Név alapján visszaadja a szolgáltató Email címét.
        /// </summary>
        /// <param name="nev">Szolgáltató neve</param>
        /// <returns>Szolgáltató Email címe</returns>
        public string NévbőlEmail(string nev)
        {
            string ki = "";
            foreach (var elem in Szolgáltatók)
            {
                if (elem.Név.Equals(nev))
                {
                    ki = elem.Elérhetőség;
                }
            }

            return ki;
        }
    }
}
