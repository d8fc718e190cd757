/*
 * Builds a metadata text for a DAT file and, optionally, an RTF certificate filled in from a
 * template. The constructor loads the provider and map CSV tables into grids and combo boxes.
 * Reading a DAT file runs on a background thread, which uses Invoke to send the file dialog, the
 * progress reports and the final refresh to the UI thread. Once a file is read, TextBoxFeltolt
 * builds the text from the DAT values, the selected settlement and provider, and the map table. It
 * then copies the text into the rich text box, and RtfFormázás bolds each line's label. Saving
 * needs a file that has been read, and changing the settlement rewrites the quoted settlement name
 * in the text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using DATPlussz;
using System.IO;

namespace MetaTxt
{
    public partial class MainForm : Form
    {
        	
        Térképellátottság t;
        Adatszolgáltatók a;
        DAT d;
        /// <summary>
        /// Read once at construction, so the open dialog's start folder and the help and template
        /// RTF paths stay tied to the starting working directory, whatever the process's current
        /// directory becomes later.
        /// </summary>
        string alapkönyvtár = Directory.GetCurrentDirectory();
        string terkepekfile = "Térképellátottság.csv";
        string szolgaltatokfile = "Adatszolgáltatók.csv";
        /// <summary>
        /// Replaced by the chosen path as soon as the open dialog returns OK; the metadata text and
        /// the certificate use only its file-name part.
        /// </summary>
        string datfile = @"..\..\..\Tiszaug_jogerős.dat";
        bool DATMegtekintőAblakAktív = false;
        /// <summary>
        /// Holds the worker started by DATbeolvas_Button_Click; the worker clears it when it ends,
        /// and the UI thread reads it in the click handler and in Dispose.
        /// </summary>
        Thread th = null;
        /// <summary>
        /// True only while DATbeolvasSzalban is running; it is written on the worker thread and
        /// checked on the UI thread to refuse a second read.
        /// </summary>
        private bool isProcessRuning = false;

        public MainForm()
        {
            // The steps run in a set order: the controls must exist before the data sources are
            // bound, providers load before maps, and the second status message overwrites the
            // first, so only the map row count stays visible.
            InitializeComponent();

            // Adatszolgáltatók adatok:
            a = new Adatszolgáltatók(szolgaltatokfile);
            toolStripStatusLabel1.Text = "A(z) " + szolgaltatokfile + "-ból/ből " + a.Szolgáltatók.Count + " sor beolvasva.";
            // With exactly one provider there is nothing to choose, so the combo box is shown
            // disabled and in bold.
            if (a.Szolgáltatók.Count == 1)
            {
                Adatszolgálató_comboBox.Enabled = false;
                Adatszolgálató_comboBox.Font = new System.Drawing.Font(Adatszolgálató_comboBox.Font, System.Drawing.FontStyle.Bold);
            }

            Adatszolgálató_comboBox.DataSource = a.Szolgáltatónevek();

            Adatszolgáltatók_dataGridView.DataSource = a.Szolgáltatók;

            // Térképellátottság adatok:

            t = new Térképellátottság(terkepekfile);
            toolStripStatusLabel1.Text = "A " + terkepekfile + "-ból/ből " + t.Darab() + " sor beolvasva.";

            Település_comboBox.DataSource = t.Településnevek();
            // Settlement choice and saving stay off until a DAT file has been read; the final
            // Invoke in DATbeolvas turns them on.
            Település_comboBox.Enabled = false;

            Számla_groupBox.Visible = false;
            MetaTxtMentés_button.Enabled = false;

            Térképek_dataGridView.DataSource = t.Térképek;

            // The tab is removed from view only; textBox1 is still filled and is the text that
            // gets saved.
            tabControl1.TabPages.Remove(MetaTxt_tabPage);
            toolStripStatusLabel2.Text = "...";
        } 

        #region Menü- és gomb események, eg egyéb események

        void KilépésToolStripMenuItemClick(object sender, EventArgs e)
        {
            Application.Exit();
        }

        
        /// <summary>
        /// Called on the UI thread through Invoke for each progress report. The bar's Maximum is
        /// left at its default of 100, so the byte is used directly as a percentage.
        /// </summary>
        void BetöltésFigyelő(object sender, byte százalék)
		{
			toolStripStatusLabel2.Text = százalék + "%";
			toolStripProgressBar1.Value = százalék;
		}
		
		/// <summary>
		/// Shared by the read button and the open menu item. If a read is in progress it only
		/// warns. A non-null th with the flag still false happens only in the short gap after
		/// Start, before the worker sets the flag, or just before the worker clears th. In that
		/// case the click interrupts the thread and returns without starting a new read.
		/// </summary>
		void DATbeolvas_Button_Click(object sender, EventArgs e)
		{
			if (isProcessRuning)
			{
				MessageBox.Show("Egy feldolgozás már éppen folyamatban van...!","Figylemeztetés",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
            if (th != null)
            {
            	th.Interrupt();
            	th = null;
            	return;
            }
            toolStripProgressBar1.Value = 0;
			// The read runs off the UI thread so the window can repaint and show progress; as a
			// background thread it does not keep the process alive after Application.Exit.
			th = new Thread(new ThreadStart(DATbeolvasSzalban)); 
			// Az IsBackground tulajdonságot true-ra állítjuk 
			th.IsBackground = true; 
			th.Start();
		}

		/// <summary>
		/// Worker entry point. Errors inside the read itself are already caught in DATbeolvas, so
		/// these catches see failures from the invoked dialog or the final UI update. An interrupt
		/// from th.Interrupt arrives as ThreadInterruptedException when the thread blocks, for
		/// example while waiting on Invoke. The message boxes are shown from the worker thread. The
		/// flag and th are cleared after either outcome.
		/// </summary>
		public void DATbeolvasSzalban()
		{
			isProcessRuning = true;
			
			try
			{
			    DATbeolvas();
			}
			catch (ThreadInterruptedException e)
			{
				MessageBox.Show("ThreadInterruptedException típusú hiba történt...\n" + e.Message,"Hiba történt...");
			}
			catch (Exception e)
			{
				MessageBox.Show("Hiba történt...\n" + e.Message ,"Hiba történt...");
			}
				
			isProcessRuning = false;
			th = null;
		}
		
		        /// <summary>
		        /// Invoke with a Func runs ShowDialog on the UI thread and blocks this worker until
		        /// the dialog closes; the returned object is cast back to DialogResult.
		        /// Constructing the DAT object and calling Beolvas both run on the worker.
		        /// </summary>
		        public void DATbeolvas()
        {
            openFileDialog1.InitialDirectory = alapkönyvtár;

	        // A párbeszédablak és a vezérlők a felület szálán futnak, a beolvasás ezen a szálon.
	        if ((DialogResult)this.Invoke(new Func<DialogResult>(openFileDialog1.ShowDialog)) == System.Windows.Forms.DialogResult.OK)
	        {
	        	datfile = openFileDialog1.FileName;
	            try
	            {	               
	                 DAT beolvasott = new DAT(datfile);
	                 // Posted after the DAT constructor returns but before Beolvas runs; the later
	                 // status message marks the end of processing.
	                 this.Invoke(new MethodInvoker(() => toolStripStatusLabel1.Text = ("A \"" + datfile + "\" fájl beolvasása megtörtént!")));
	                
	                 // A tulajdonság kezelő funkció:
		             beolvasott.BetöltésFigyelőEsemény+=(s, százalék) => this.Invoke(new DAT.BetöltésFigyelőDelegált(BetöltésFigyelő), s, százalék);
		              
		                    // The progress handler must be attached before Beolvas, or no reports
		                    // reach the status bar. Each report waits in Invoke until the UI has
		                    // updated the bar.
		                    beolvasott.Beolvas();
	                 // d changes only after Beolvas succeeds, so a failed read leaves the
	                 // previously loaded data in place.
	                 d = beolvasott;
	                 this.Invoke(new MethodInvoker(() => toolStripStatusLabel1.Text = ("A \"" + datfile + "\" fájl feldolgozása megtörtént!")));
			
	            }
	            catch (Exception exc)
	            {
	                // Returning here skips the UI refresh, so the combo box and save button keep
	                // their earlier state.
	                MessageBox.Show(exc.Message, "Hiba törpént...!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
	                return;
	            }
                
                // The settlement must be selected before TextBoxFeltolt, because the text reads
                // the combo box's SelectedItem and SelectedValue. A selection change can raise the
                // settlement handler first, but TextBoxFeltolt rebuilds the whole text right
                // afterwards.
                this.Invoke(new MethodInvoker(delegate
                {
                Település_comboBox.SelectedItem = d.Településnév;
                TextBoxFeltolt();
                Település_comboBox.Enabled = true;
                MetaTxtMentés_button.Enabled = true;
                }));


	        }
	        else
	        {
	        	this.Invoke(new MethodInvoker(() => toolStripStatusLabel1.Text = ("Nem választottál ki \"DAT\" fájlt...!")));
	        }
        }
        
        /// <summary>
        /// TextBoxFeltoöt metódus alapértelmezett szöveg feltöltését végzi a richTextBox-ba.
        /// </summary>
        void TextBoxFeltolt()
        {
            // Must run on the UI thread after d is set. Every line has the form "label: value",
            // and RtfFormázás relies on that; textBox1 holds the saved metadata and textBox2 the
            // statistics.
            textBox1.Clear();
            // Mellék adatok:

            textBox1.AppendText("Az adatkészlet elnevezése: " + Path.GetFileName(datfile) + "\r\n");
            textBox1.AppendText("Az adatkészlet aktualitása: " + d.Dátum + "\r\n");

            textBox1.AppendText("Az eredeti adatkészlet forrása: \"" + Település_comboBox.SelectedItem + "\" település ingatlan-nyilvántartási térképi adatbázisa\r\n");

            string vetületek = "";
            // Location codes 1, 2 and 3 map to belterület, külterület and zártkert, and any other
            // code adds nothing. For example, codes 1 then 2 give "P (belterület) Q (külterület)
            // ", where P and Q are the projections looked up for the selected settlement. The
            // order follows DATFekvésKódok.
            foreach (int f in d.DATFekvésKódok())
            {

                if (f.Equals(1))
                {
                    vetületek += t.TelepülésbőlFekvésbőlVetület(Település_comboBox.SelectedValue.ToString(), "belterület") + " (belterület) ";
                }
                if (f.Equals(2))
                {
                    vetületek += t.TelepülésbőlFekvésbőlVetület(Település_comboBox.SelectedValue.ToString(), "külterület") + " (külterület) ";
                }
                if (f.Equals(3))
                {
                    vetületek += t.TelepülésbőlFekvésbőlVetület(Település_comboBox.SelectedValue.ToString(), "zártkert") + " (zártkert) ";
                }
            }
            textBox1.AppendText("Az eredeti adatforrás vetületi rendszere: " + vetületek + "\r\n");
            string méretarányok = "";
            // Same code mapping as the projection loop, but each location is looked up for its
            // scale instead.
            foreach (int f in d.DATFekvésKódok())
            {

                if (f.Equals(1))
                {
                    méretarányok += t.TelepülésbőlFekvésbőlMéretarány(Település_comboBox.SelectedValue.ToString(), "belterület") + " (belterület) ";
                }
                if (f.Equals(2))
                {
                    méretarányok += t.TelepülésbőlFekvésbőlMéretarány(Település_comboBox.SelectedValue.ToString(), "külterület") + " (külterület) ";
                }
                if (f.Equals(3))
                {
                    méretarányok += t.TelepülésbőlFekvésbőlMéretarány(Település_comboBox.SelectedValue.ToString(), "zártkert") + " (zártkert) ";
                }
            }
            textBox1.AppendText("Az eredeti adatforrás méretaránya: " + méretarányok + "\r\n");

            textBox1.AppendText("Adattípus (vektoros, raszteres): vektoros\r\n");
            textBox1.AppendText("Szolgáltatási formátum: DAT adatcsere\r\n");

            // The provider list is bound with no ValueMember, so SelectedValue is the same name
            // string used as the lookup key for the address and email.
            textBox1.AppendText("Az adatszolgáltató neve: " + Adatszolgálató_comboBox.SelectedItem + "\r\n");

            textBox1.AppendText("Az adatszolgáltató címe: " + a.NévbőlCím(Adatszolgálató_comboBox.SelectedValue.ToString()) + "\r\n");
            textBox1.AppendText("Az adatszolgáltató internetes elérhetősége és elektronikus levélcíme: " + a.NévbőlEmail(Adatszolgálató_comboBox.SelectedValue.ToString()) + "\r\n");
            textBox1.AppendText("Kulcsszavak: kataszter ingatlan-nyilvántartás parcella térkép változás\r\n");
            textBox1.AppendText("Felhasználási korlátozások: Nincs\r\n");
            textBox1.AppendText("Az átadott adatállomány nyelve: magyar\r\n");

            // Térképellátottság métába

                d.MaxMin();
                // MaxMin is called before the four bounds are read, here and again in the
                // statistics tab. The extent is written as min Y, min X, then max Y, max X.
                textBox1.AppendText("Kiterjedés (maximális és minimális Y és X koordináta EOV-ban): " + d.MinY + " " + d.MinX + ", " + d.MaxY + " " + d.MaxX + "\r\n");

            
            // Fejléc:
            textBox2.Clear();
            // The statistics tab lists the header, the identifying fields and each value list as
            // space-separated items, one list per line.
            textBox2.AppendText(d.Fejlec + "\r\n");
            textBox2.AppendText(d.Településnév + "\t" + d.Ügyiratszám + "\t" + d.Térképnév + "\t" + d.Dátum + "\r\n");
            textBox2.AppendText("Fekvéskódok a BC-BD táblákból: "); foreach (int f in d.DATFekvésKódok()) { textBox2.AppendText(f + " ");}  textBox2.AppendText("\r\n");
            textBox2.AppendText("Fekvések a BC-BD táblákból: "); foreach (string f in d.DATFekvések()) { textBox2.AppendText(f + " "); } textBox2.AppendText("\r\n");
            textBox2.AppendText("Helyrajzi számok a BC táblából: "); foreach (string f in d.HelyrajziszámokBC()) { textBox2.AppendText(f + " "); } textBox2.AppendText("\r\n");
            textBox2.AppendText("Helyrajzi számok a BD táblából: "); foreach (string f in d.HelyrajziszámokBD()) { textBox2.AppendText(f + " "); } textBox2.AppendText("\r\n");
            textBox2.AppendText("Helyrajzi számok a FELIRAT táblából: "); foreach (string f in d.HelyrajziszámokFELIRAT()) { textBox2.AppendText(f + " "); } textBox2.AppendText("\r\n");

            textBox2.AppendText("Befoglaló téglalap: " + d.MinY + " " + d.MinX + ", " + d.MaxY + " " + d.MaxX + "\r\n");

            // Assigning Text drops all formatting, so the bold labels must be applied again after
            // every such assignment.
            richTextBox1.Text = textBox1.Text;
            RtfFormázás();

        }
        
        /// <summary>
        /// Sizes the form to the measured text plus fixed margins; for example, text measuring
        /// 400×200 gives a 450×445 form. The box is docked in the anchored tab control, so the form
        /// change resizes the box and raises this event again. The measure depends only on the
        /// text, so the second pass sets the same size and the layout settles. Empty text returns
        /// early and leaves the size unchanged.
        /// </summary>
        void RichTextBox1Resize(object sender, EventArgs e)
        {
        	if (richTextBox1.Text.Length == 0) return;
        	System.Drawing.Size textSize = TextRenderer.MeasureText(richTextBox1.Text, richTextBox1.Font);
            this.Width=textSize.Width+50;
            this.Height=textSize.Height+245;
        }
		/// <summary>
		/// For each line, the text before its first colon is found by Find, which searches from the
		/// start of the whole text, and that span is bolded. For example, "Kulcsszavak: kataszter
		/// …" bolds "Kulcsszavak". A line with no colon has the whole line as its label, and an
		/// empty line is skipped.
		/// </summary>
		public void RtfFormázás()
        {
             
            	// RTF formázás
                 
                    for (int i = 0; i < richTextBox1.Lines.Length; i++)
                    {
                        string[] adatsor = richTextBox1.Lines[i].Split(':');
                        int kezdet = adatsor[0].Length == 0 ? -1 : richTextBox1.Find(adatsor[0]);
                        if(kezdet>=0)
                        {	
                            richTextBox1.Select(kezdet, adatsor[0].Length);
                            richTextBox1.SelectionFont = new System.Drawing.Font(richTextBox1.Font, System.Drawing.FontStyle.Bold);
                        }
                    }
                
       
        }
        
      
        void MiEzToolStripMenuItemClick(object sender, EventArgs e)
        {
            MessageBox.Show("Meta.txt generáló program\n\r" +
                "\rmely a térképellátotsági tájékoztatóból készített \"Térképek.csv\" fájl, illetve" +
                "\n\ra \"csillagos\" DAT fájl adataiból generálja a \"meta.txt\" fájlba menthető adatokat." +
                "\n\r" +
                "\n\rKészítette: Példa Béla" +
                "\n\rElérhetőség: info@pelda.example" +
                "\n\rMinden jog fenntartva! Egyenlőre... ;)", 
                "Mi ez...?", 
                MessageBoxButtons.OK, 
                MessageBoxIcon.Information);
        }

        void MainFormResize(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Needs a DAT file that has been read. The default name is the case number plus
        /// "_meta.txt". The plain textBox1 text is saved, not the rich text, and the certificate is
        /// produced only after that save succeeds.
        /// </summary>
        void MetaTxtMentés_button_Click(object sender, EventArgs e)
        {
            if (d == null)
            {
                MessageBox.Show("Válassz ki egy DAT fájlt!", "Hiba történt...!");
                return;
            }

            // Elmentjük
            string fájlnév = "";
            saveFileDialog1.FileName = d.Ügyiratszám + "_meta.txt";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK && saveFileDialog1.FileName.Length > 0)
            {
                fájlnév = saveFileDialog1.FileName;
                // Hozzáfűzünk egy kiterjesztést, ha szükséges:
                if (fájlnév[fájlnév.Length - 4] != '.' || fájlnév[fájlnév.Length - 3] != 't' || fájlnév[fájlnév.Length - 2] != 'x' || fájlnév[fájlnév.Length - 1] != 't')
                {
                    // The last four characters are compared case-sensitively with ".txt", so
                    // "a.TXT" becomes "a.TXT.txt".
                    fájlnév += ".txt";
                }

                try
                {
                    // ISO-8859-2 is the Latin-2 code page used for the Hungarian accented letters;
                    // the false argument overwrites an existing file instead of appending.
                    using (StreamWriter sw = new StreamWriter(fájlnév, false, Encoding.GetEncoding("iso-8859-2")))
                    {
                        sw.Write(textBox1.Text);
                    }
                    toolStripStatusLabel1.Text = "A(z) \"" + fájlnév + "\" fájl mentése kész!";

                    
                    if (HitBiz_checkBox.Checked) // Ha be van kapcsolva ez a választó, akkor készítünk egy hitelesítő bizonylatot is.
                    {
                        RichTextBox rtb = new RichTextBox();
                        // Placeholders are replaced in the raw RTF code, so each bracketed token
                        // must appear unbroken in the template's RTF source for Replace to match
                        // it.
                        rtb.LoadFile(alapkönyvtár + "\\Hitelesítő bizonylat.rtf");
                        // Sajátos metódus a RichTextBoxok cseréjéhez: RTF kód módosítása.
                        rtb.Rtf = rtb.Rtf.Replace("[adatszolgaltato_neve]", Adatszolgálató_comboBox.SelectedItem.ToString());
                        rtb.Rtf = rtb.Rtf.Replace("[adatszolgaltato_cime]", a.NévbőlCím(Adatszolgálató_comboBox.SelectedValue.ToString()));
                        // Underscores in the case number become slashes and a dot is appended;
                        // "12_3" becomes "12/3.".
                        rtb.Rtf = rtb.Rtf.Replace("[adatszolgaltatas_iktatoszama]", d.Ügyiratszám.Replace("_", "/") + ".");
                        rtb.Rtf = rtb.Rtf.Replace("[betujel]", Betűjel_textBox.Text);
                        rtb.Rtf = rtb.Rtf.Replace("[szamlaszam]", Szám_textBox.Text);
                        rtb.Rtf = rtb.Rtf.Replace("[adatszolgaltatas_eve]", DateTime.Now.Year.ToString());

                        rtb.Rtf = rtb.Rtf.Replace("[adatallomany_neve]", Path.GetFileName(datfile));
                        rtb.Rtf = rtb.Rtf.Replace("[adatallomany_merete]", d.Fájlméret.ToString());

                        string hrszek = "";
                        // Feliratok töltenek meg a hrsz-kel a leginkább:
                        foreach (string f in d.HelyrajziszámokFELIRAT()) { hrszek += f + " "; }
                        rtb.Rtf = rtb.Rtf.Replace("[hrszek]", hrszek);

                        // Ez csak intő jelnek számít:
                        if (d.Dátum.CompareTo(DateTime.Now.ToShortDateString()) != 0)
                        {
                            //		A mai dátummal kell beküldeni:
                            MessageBox.Show("Az állomány készítésének dátuma és az aktuális dátum eltér!", "Hiba történt...?");
                        }
                        // The date check before this line only warns and the certificate is still
                        // filled in. [kelt] takes the provider name up to its first space and
                        // drops one more character: "Szegedi Hivatal" has its space at 7, so
                        // Substring(0, 6) gives "Szeged".
                        rtb.Rtf = rtb.Rtf.Replace("[kelt]", Adatszolgálató_comboBox.SelectedItem.ToString().Substring(0, Adatszolgálató_comboBox.SelectedItem.ToString().IndexOf(" ") - 1));
                        rtb.Rtf = rtb.Rtf.Replace("[datum]", DateTime.Now.ToLongDateString());

                        // Fájl mentése
                        string szöveg = d.Ügyiratszám + "_hitelesito.rtf";
                        // Cancelling this second dialog skips only the certificate; the metadata
                        // file has already been written.
                        SaveFileDialog saveFileDialog2 = new SaveFileDialog();
                        saveFileDialog2.DefaultExt = "*.rtf";
                        saveFileDialog2.Filter = "RTF Files|*.rtf";
                        saveFileDialog2.FileName = szöveg;
                        if (saveFileDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK && saveFileDialog2.FileName.Length > 0)
                        {
                            szöveg = saveFileDialog2.FileName;
                            rtb.SaveFile(szöveg, RichTextBoxStreamType.RichText);
                            toolStripStatusLabel1.Text = "A(z) \"" + szöveg + "\" fájl mentése kész!";
                        }
                        saveFileDialog2.Dispose();
                        rtb.Dispose();
                    }
                }
                catch (Exception exc)
                {
                    // One handler covers both the metadata and the certificate steps, so a failure
                    // in the certificate step leaves the saved metadata file in place.
                    MessageBox.Show(exc.Message + "\r\n" + exc.Data, "Hiba történt...!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

            }
            else
            {
                toolStripStatusLabel1.Text = "Nem választottál ki állományt...!";
            }
        }

        /// <summary>
        /// Település_comboBoxSelectedIndexChanged esemény
        /// </summary>
        void Település_comboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // While d is null, reading d.Településnév throws and the catch only shows a first-step
            // hint. The regex swaps any quoted text followed by " település", so "\"Tiszaug\"
            // település" becomes "\"Szeged\" település". Only that name changes; the projection
            // and scale lines keep the values looked up for the earlier settlement until
            // TextBoxFeltolt runs again.
            try
            {
                if (d.Településnév!=null && d.Településnév!="")
                {
                	// A forrás sorában idézőjelek közt álló, éppen kiírt településnevet cseréljük.
                	textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "\"[^\"\r\n]*\" település", "\"" + Település_comboBox.SelectedValue.ToString() + "\" település");
                	// Built from the already updated textBox1 text, so the second replacement
                	// finds the new name and leaves it as it is.
                	richTextBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "\"[^\"\r\n]*\" település", "\"" + Település_comboBox.SelectedValue.ToString() + "\" település");
                }
                else
                {
                	MessageBox.Show("Előbb meg kellene nyitni egy DAT fájlt...!", "Hiba!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch
            {
            	toolStripStatusLabel1.Text = "Első lépés: DAT állomány beolvasása...";
            }

            // Runs even after the catch, restoring the bold labels that were lost when the rich
            // text was reassigned.
            RtfFormázás();
        }

        /// <summary>
        /// Opens a new non-modal window on each click. If LoadFile rejects the file as RTF with an
        /// ArgumentException, the plain-text help file is read line by line as Latin-2 instead. Any
        /// other exception from LoadFile shows a message with a stack trace and no window opens.
        /// </summary>
        void SúgóToolStripMenuItemClick(object sender, EventArgs e)
        {
            RichTextBox rtb = new RichTextBox();
            System.Windows.Forms.Form frm = new System.Windows.Forms.Form();
            frm.Controls.Add(rtb);
            rtb.Multiline = true;
            rtb.Dock = DockStyle.Fill;
            rtb.ReadOnly=true;
            rtb.BackColor = System.Drawing.Color.LightGray;
            try
            {
                rtb.LoadFile(alapkönyvtár + "\\olvass.el.rtf");
                frm.Show();
            }
            catch (ArgumentException exc)
            {
                toolStripStatusLabel1.Text = ("Az RTF-et nem siekrült megnyitni: " + exc.Message);
                using (StreamReader sr = new StreamReader(alapkönyvtár + "\\olvass.el", Encoding.GetEncoding("iso-8859-2"), false))
                {
                    string sor;
                    while ((sor = sr.ReadLine()) != null)
                    {
                        rtb.AppendText(sor + "\r\n");
                    }
                }
                frm.Show();
            }
             
            catch(Exception exc)
            {
            	MessageBox.Show("Hiba történt! \r\n" + exc.Message + "\r\n" + exc.Data + "\r\n" + exc.StackTrace + "\r\n", "Hiba...!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        void HitBiz_checkBoxCheckedChanged(object sender, EventArgs e)
        {
            // The bill letter and number boxes are visible only while the certificate option is
            // on, which matches the save path that reads them only in that case.
            if (HitBiz_checkBox.Checked)
            {
                Számla_groupBox.Visible = true;
            }
            else
            {
                Számla_groupBox.Visible = false;
            }
        }
        
        /// <summary>
        /// dATMegtekintéstoolStripMenuItem1Click metódus egy új ablakban feldolgozott té adatot lát.
        /// </summary>
        void dATMegtekintéstoolStripMenuItem1Click(object sender, EventArgs e)
        {
            // Each click opens another non-modal viewer window for the current data.
            if (d == null)
            {
                MessageBox.Show("Válassz ki egy DAT fájlt!", "Hiba történt...!");
                return;
            }
            DATMegtekintő m = new DATMegtekintő(d);
            try
            {
                m.Show();
                DATMegtekintőAblakAktív = true;
            }
            catch (Exception exc)	
            {
                MessageBox.Show(exc.Message);
            }
        }

            #endregion

            #region Takarító Kuka

            /// <summary>
            /// A running worker is interrupted before the components are disposed. Interrupt takes
            /// effect only when the thread next blocks, and as a background thread it cannot keep
            /// the process alive.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
            	
                // Ha jár a háttérfeldolgozás
                if (th != null)
               	{
                	// akkor ezzel kapcsoljuk ki
                	th.Interrupt();
                	th = null;
                }
            	
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #endregion
    }
}
