/*
 * Reads the sample Tiszaug.dat beside the test assembly and checks the header fields, the row
 * count of each table, the parcel numbers, the land-type codes and the bounding box. A second test
 * checks that a malformed row and a missing file both fail.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using DATPlussz;
using Xunit;

namespace MetaTxt.Tests
{
    public class DATTests
    {
        internal static readonly string Minta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tiszaug.dat");

        [Fact]
        public void Beolvas_a_fejlécet_a_táblákat_és_a_befoglaló_téglalapot()
        {
            // The Hungarian culture uses a comma as its decimal separator, so passing here shows
            // that coordinate parsing does not depend on the culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
            var d = new DAT(Minta);
            var százalékok = new List<byte>();
            d.BetöltésFigyelőEsemény += (sender, százalék) => százalékok.Add(százalék);
            d.Beolvas();
            d.MaxMin();

            Assert.Equal("Tiszaug*12345_2026*Tiszaug belterület*20261201*", d.Fejlec);
            Assert.Equal("Tiszaug", d.Településnév);
            Assert.Equal("12345_2026", d.Ügyiratszám);
            Assert.Equal("Tiszaug belterület", d.Térképnév);
            Assert.Equal(new DateTime(2026, 12, 1).ToShortDateString(), d.Dátum);
            Assert.Equal(new FileInfo(Minta).Length, d.Fájlméret);
            // Progress is raised only when the integer percentage changes, and the last line gives
            // (n * 100) / n = 100.
            Assert.Equal(100, százalékok[százalékok.Count - 1]);

            Assert.Equal(new[] { 8, 10, 12, 5, 1, 2, 1, 1 }, new[] { d.t_pont.Count, d.t_hatarvonal.Count, d.t_hatar.Count,
                d.t_felulet.Count, d.t_obj_attrbc.Count, d.t_obj_attrbd.Count, d.t_obj_attrbe.Count, d.t_obj_attrbf.Count });
            Assert.Equal(new List<string> { "12" }, d.HelyrajziszámokBC());
            Assert.Equal(new List<string> { "0123/4", "056" }, d.HelyrajziszámokBD());
            Assert.Equal(new List<string> { "12", "0123/4", "056" }, d.HelyrajziszámokFELIRAT());
            Assert.Equal(new List<int> { 1, 2, 3 }, d.DATFekvésKódok());
            Assert.Equal(new List<string> { "belterület", "külterület", "zártkert" }, d.DATFekvések());
            // MaxMin stores floats, and these values are exactly representable, so exact equality
            // holds.
            Assert.Equal(new[] { 720000f, 175000f, 720100.5f, 175300f }, new[] { d.MinY, d.MinX, d.MaxY, d.MaxX });
        }

        [Fact]
        public void Hibás_sor_kivételt_dob_hiányzó_fájl_is()
        {
            string hibás = Path.Combine(Path.GetTempPath(), "hibas.dat");
            File.WriteAllText(hibás, "Tiszaug*1_2026*Tiszaug*20261201*\r\nT_PONT*\r\nx*175000.00*720000.00*0.00*\r\n");

            Assert.Throws<FormatException>(() => new DAT(hibás).Beolvas());
            // The constructor reads the file at once, so a missing path throws before Beolvas is
            // ever called.
            Assert.Throws<FileNotFoundException>(() => new DAT("nincs.dat"));
        }
    }
}
