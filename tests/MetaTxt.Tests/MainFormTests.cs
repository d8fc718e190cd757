/*
 * Drives MainForm through reflection on its private fields and methods, with both catalog CSVs
 * written into a temp working folder. The first test injects an already read DAT, builds the
 * metadata text, checks its lines and the bold start of the rich text, and checks that changing
 * the settlement rewrites the text. The second test opens dialogs through the menu and the load
 * button, and a timer closes each one while recording whether processing was flagged as running.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DATPlussz;
using Xunit;

namespace MetaTxt.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void Meta_szöveg_a_DAT_ból_és_a_katalógusból_majd_település_váltás()
        {
            // Invariant culture makes the bounding box print with a decimal point, as the EOV
            // assertion below expects.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            string mappa = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "metatxt_mappa")).FullName;
            // The catalog files are written by relative name, so they land in this folder before
            // the form is created.
            Directory.SetCurrentDirectory(mappa);
            CsvTests.Fájl("Térképellátottság.csv", CsvTests.Térképek);
            CsvTests.Fájl("Adatszolgáltatók.csv", CsvTests.Szolgáltatók);
            var d = new DAT(DATTests.Minta);
            d.Beolvas();

            using (var f = new MainForm())
            {
                f.Show();
                Assert.True(f.Width > 400);
                var típus = typeof(MainForm);
                var nem_nyilvános = BindingFlags.NonPublic | BindingFlags.Instance;
                // Injecting the read DAT and its path skips the file dialog and the background
                // load, so TextBoxFeltolt can build the text synchronously.
                típus.GetField("d", nem_nyilvános).SetValue(f, d);
                típus.GetField("datfile", nem_nyilvános).SetValue(f, DATTests.Minta);
                típus.GetMethod("TextBoxFeltolt", nem_nyilvános).Invoke(f, null);
                var textBox1 = (TextBox)típus.GetField("textBox1", nem_nyilvános).GetValue(f);
                var richTextBox1 = (RichTextBox)típus.GetField("richTextBox1", nem_nyilvános).GetValue(f);

                Assert.Contains("Az adatkészlet elnevezése: Tiszaug.dat\r\n", textBox1.Text);
                // Expects one value for each land-type code in the DAT (1, 2, 3), looked up in the
                // catalog for the header's settlement and listed in code order.
                Assert.Contains("vetületi rendszere: EOV (belterület) HKR (külterület) SZT (zártkert)", textBox1.Text);
                Assert.Contains("méretaránya: 1:1000 (belterület) 1:4000 (külterület) 1:2880 (zártkert)", textBox1.Text);
                Assert.Contains("címe: 6000 Kecskemét, Fő utca 1.\r\n", textBox1.Text);
                Assert.Contains("levélcíme: hivatal@kecskemet.example\r\n", textBox1.Text);
                Assert.Contains("EOV-ban): 720000 175000, 720100.5 175300\r\n", textBox1.Text);
                // The first five characters of the rich text box are expected to be bold.
                richTextBox1.Select(0, 5);
                Assert.True(richTextBox1.SelectionFont.Bold);

                ((ComboBox)típus.GetField("Település_comboBox", nem_nyilvános).GetValue(f)).SelectedItem = "Tiszakécske";
                // Selecting another settlement is expected to rebuild textBox1 at once while
                // keeping the DAT file name.
                Assert.Contains("\"Tiszakécske\" település", textBox1.Text);
                Assert.Contains("elnevezése: Tiszaug.dat", textBox1.Text);
                ((ComboBox)típus.GetField("Település_comboBox", nem_nyilvános).GetValue(f)).SelectedItem = "Tiszaug";
                // Switching back is checked in the rich text box, so that box is also expected to
                // refresh on selection.
                Assert.Contains("\"Tiszaug\" település", richTextBox1.Text);
            }
        }

        [Fact]
        public void DAT_beolvasás_gombbal_háttérszálon_kétszer_egymás_után()
        {
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "metatxt_mappa")).FullName);
            CsvTests.Fájl("Térképellátottság.csv", CsvTests.Térképek);
            CsvTests.Fájl("Adatszolgáltatók.csv", CsvTests.Szolgáltatók);
            using (var f = new MainForm())
            {
                f.Show();
                var típus = typeof(MainForm);
                var nem_nyilvános = BindingFlags.NonPublic | BindingFlags.Instance;
                ((OpenFileDialog)típus.GetField("openFileDialog1", nem_nyilvános).GetValue(f)).FileName = DATTests.Minta;
                // Minden felugró ablakot (üzenet, fájlválasztó) az alapgombjával zárunk be, és
                // feljegyezzük a címét meg azt, hogy közben foglalt-e a feldolgozás.
                var ablakok = new List<string>();
                // A WinForms timer ticks on the UI thread, so it fires only while a modal dialog
                // pumps messages or DoEvents runs. Each tick closes every other open form that has
                // an accept button.
                var időzítő = new System.Windows.Forms.Timer { Interval = 100 };
                időzítő.Tick += (s, e) =>
                {
                    foreach (Form ablak in Application.OpenForms.Cast<Form>().Where(a => a != f && a.AcceptButton != null).ToList())
                    {
                        ablakok.Add(ablak.Text + " " + típus.GetField("isProcessRuning", nem_nyilvános).GetValue(f));
                        ablak.AcceptButton.PerformClick();
                    }
                };
                időzítő.Start();
                // Before any load, this menu command is expected to raise exactly one error dialog
                // while isProcessRuning is false. The call returns only after the timer has closed
                // that dialog.
                típus.GetMethod("dATMegtekintéstoolStripMenuItem1Click", nem_nyilvános).Invoke(f, new object[] { null, null });
                Assert.Equal(new[] { "Hiba történt...! False" }, ablakok);

                var gomb = (Button)típus.GetField("DATbeolvas_button", nem_nyilvános).GetValue(f);
                // Rounds 2 and 3 count cumulatively. Each click must add one more recorded dialog
                // and leave th null again, polled with DoEvents for at most 20 seconds.
                for (int kör = 2; kör <= 3; kör++)
                {
                    gomb.PerformClick();
                    var óra = Stopwatch.StartNew();
                    while ((ablakok.Count < kör || típus.GetField("th", nem_nyilvános).GetValue(f) != null) && óra.Elapsed.TotalSeconds < 20)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }
                időzítő.Stop();
                Assert.Equal(3, ablakok.Count);
                // Both load dialogs are expected to appear while isProcessRuning is still true.
                Assert.EndsWith(" True", ablakok[1]);
                Assert.EndsWith(" True", ablakok[2]);
                Assert.Contains("elnevezése: Tiszaug.dat\r\n", ((TextBox)típus.GetField("textBox1", nem_nyilvános).GetValue(f)).Text);
                // The progress bar is expected to end at 100, the last percentage Beolvas raises.
                Assert.Equal(100, ((ToolStripProgressBar)típus.GetField("toolStripProgressBar1", nem_nyilvános).GetValue(f)).Value);
            }
        }
    }
}
