/*
 * Checks the two semicolon-separated catalog readers against small CSV texts written to temp
 * files: map lookups by settlement and land type, and provider lookups by name. The constants are
 * also written into the working folder by MainFormTests.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using MetaTxt;
using Xunit;

namespace MetaTxt.Tests
{
    public class CsvTests
    {
        /// <summary>
        /// Térképellátottság skips the header line, so the four data rows give Darab 4, and
        /// Településnevek collapses the three Tiszaug rows into one name while keeping file order.
        /// </summary>
        internal const string Térképek = "Település;Fekvés;Vetület;Méretarány\r\nTiszaug;belterület;EOV;1:1000\r\n" +
            "Tiszaug;külterület;HKR;1:4000\r\nTiszaug;zártkert;SZT;1:2880\r\nTiszakécske;belterület;EOV;1:2000\r\n";
        internal const string Szolgáltatók = "Név;Cím;Elérhetőség\r\nKecskeméti Hivatal;6000 Kecskemét, Fő utca 1.;hivatal@kecskemet.example\r\n" +
            "Kiskőrösi Hivatal;6200 Kiskőrös, Minta tér 2.;hivatal@kiskoros.example\r\n";

        internal static string Fájl(string út, string szöveg)
        {
            // Writes with ISO-8859-2, the same encoding Térképellátottság reads with, so accented
            // names survive the round trip.
            File.WriteAllText(út, szöveg, Encoding.GetEncoding("iso-8859-2"));
            return út;
        }

        [Fact]
        public void Térképellátottság_településenként_és_fekvésenként_keres()
        {
            var t = new Térképellátottság(Fájl(Path.Combine(Path.GetTempPath(), "terkepek.csv"), Térképek));

            Assert.Equal(4, t.Darab());
            Assert.Equal(new List<string> { "Tiszaug", "Tiszakécske" }, t.Településnevek());
            Assert.Equal("HKR", t.TelepülésbőlFekvésbőlVetület("Tiszaug", "külterület"));
            Assert.Equal("1:2000", t.TelepülésbőlFekvésbőlMéretarány("Tiszakécske", "belterület"));
            // There is no Tiszakécske külterület row, so the lookup falls back to the empty
            // default fields instead of throwing.
            Assert.Equal("", t.TelepülésbőlFekvésbőlVetület("Tiszakécske", "külterület"));
            Assert.Equal("", t.TelepülésbőlFekvésbőlMéretarány("Tiszakécske", "külterület"));
        }

        [Fact]
        public void Adatszolgáltatók_névből_címet_és_elérhetőséget_ad()
        {
            var a = new Adatszolgáltatók(Fájl(Path.Combine(Path.GetTempPath(), "szolgaltatok.csv"), Szolgáltatók));

            Assert.Equal(new List<string> { "Kecskeméti Hivatal", "Kiskőrösi Hivatal" }, a.Szolgáltatónevek());
            Assert.Equal("6200 Kiskőrös, Minta tér 2.", a.NévbőlCím("Kiskőrösi Hivatal"));
            Assert.Equal("hivatal@kecskemet.example", a.NévbőlEmail("Kecskeméti Hivatal"));
            Assert.Equal("", a.NévbőlCím("Nincs ilyen"));
        }
    }
}
