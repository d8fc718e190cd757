using System.Windows.Forms;
namespace MetaTxt
{
    	partial class MainForm
	{
		private System.Windows.Forms.TabPage MetaRtf_tabPage;
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripMenuItem dATMegtekintéstoolStripMenuItem1;
		
		private System.Windows.Forms.TextBox Szám_textBox;
		private System.Windows.Forms.Label Szám_label;
		private System.Windows.Forms.GroupBox Számla_groupBox;
		private System.Windows.Forms.TextBox Betűjel_textBox;
		private System.Windows.Forms.Label Betűjel_label;
		private System.Windows.Forms.CheckBox HitBiz_checkBox;
		private System.Windows.Forms.ToolStripMenuItem névjegyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem súgóToolStripMenuItem;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.GroupBox BeállításokgroupBox;
		private System.Windows.Forms.DataGridView Adatszolgáltatók_dataGridView;
		private System.Windows.Forms.TabPage Adatszolgáltatók_tabPage;
		private System.Windows.Forms.ComboBox Adatszolgálató_comboBox;
		private System.Windows.Forms.Label Adatszolgálató_label;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label Település_label;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TabPage DatStatisztika_tabPage;
		private System.Windows.Forms.TabPage Térképek_tabPage;
		private System.Windows.Forms.TabPage MetaTxt_tabPage;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.GroupBox MűveletekgroupBox;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button MetaTxtMentés_button;
		private System.Windows.Forms.ToolStripMenuItem segítségToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kilépésToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem metatxtMentésToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dATFájlMegnyitásaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fájlToolStripMenuItem;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.ComboBox Település_comboBox;
		private System.Windows.Forms.DataGridView Térképek_dataGridView;
		private System.Windows.Forms.Button DATbeolvas_button;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		
		/// <summary>
		/// Initialize Component metódus "Ne módosítsa ezt!!!" mondja a Visual Studio...
		/// </summary>
		private void InitializeComponent()
		{
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.DATbeolvas_button = new System.Windows.Forms.Button();
			this.Térképek_dataGridView = new System.Windows.Forms.DataGridView();
			this.Település_comboBox = new System.Windows.Forms.ComboBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fájlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dATFájlMegnyitásaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.metatxtMentésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dATMegtekintéstoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.kilépésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.segítségToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.súgóToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.névjegyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MetaTxtMentés_button = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.MűveletekgroupBox = new System.Windows.Forms.GroupBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.MetaTxt_tabPage = new System.Windows.Forms.TabPage();
			this.MetaRtf_tabPage = new System.Windows.Forms.TabPage();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.Térképek_tabPage = new System.Windows.Forms.TabPage();
			this.Adatszolgáltatók_tabPage = new System.Windows.Forms.TabPage();
			this.Adatszolgáltatók_dataGridView = new System.Windows.Forms.DataGridView();
			this.DatStatisztika_tabPage = new System.Windows.Forms.TabPage();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.Adatszolgálató_label = new System.Windows.Forms.Label();
			this.Adatszolgálató_comboBox = new System.Windows.Forms.ComboBox();
			this.Település_label = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.BeállításokgroupBox = new System.Windows.Forms.GroupBox();
			this.Számla_groupBox = new System.Windows.Forms.GroupBox();
			this.Szám_label = new System.Windows.Forms.Label();
			this.Szám_textBox = new System.Windows.Forms.TextBox();
			this.Betűjel_label = new System.Windows.Forms.Label();
			this.Betűjel_textBox = new System.Windows.Forms.TextBox();
			this.HitBiz_checkBox = new System.Windows.Forms.CheckBox();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Térképek_dataGridView)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.MűveletekgroupBox.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.MetaTxt_tabPage.SuspendLayout();
			this.MetaRtf_tabPage.SuspendLayout();
			this.Térképek_tabPage.SuspendLayout();
			this.Adatszolgáltatók_tabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Adatszolgáltatók_dataGridView)).BeginInit();
			this.DatStatisztika_tabPage.SuspendLayout();
			this.BeállításokgroupBox.SuspendLayout();
			this.Számla_groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip1
			// 
			this.statusStrip1.AutoSize = false;
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripStatusLabel1,
									this.toolStripStatusLabel2,
									this.toolStripProgressBar1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 451);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.statusStrip1.Size = new System.Drawing.Size(492, 22);
			this.statusStrip1.TabIndex = 0;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.AutoSize = false;
			this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(375, 17);
			this.toolStripStatusLabel1.Spring = true;
			this.toolStripStatusLabel1.Text = "...";
			this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.AutoSize = false;
			this.toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(50, 17);
			this.toolStripStatusLabel2.Text = "...";
			this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(50, 16);
			this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// DATbeolvas_button
			// 
			this.DATbeolvas_button.Location = new System.Drawing.Point(6, 19);
			this.DATbeolvas_button.Name = "DATbeolvas_button";
			this.DATbeolvas_button.Size = new System.Drawing.Size(110, 23);
			this.DATbeolvas_button.TabIndex = 2;
			this.DATbeolvas_button.Text = "&DAT fájl beolvasása";
			this.DATbeolvas_button.UseVisualStyleBackColor = true;
			this.DATbeolvas_button.Click += new System.EventHandler(this.DATbeolvas_Button_Click);
			// 
			// Térképek_dataGridView
			// 
			this.Térképek_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.Térképek_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Térképek_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Térképek_dataGridView.Location = new System.Drawing.Point(3, 3);
			this.Térképek_dataGridView.Name = "Térképek_dataGridView";
			this.Térképek_dataGridView.ReadOnly = true;
			this.Térképek_dataGridView.Size = new System.Drawing.Size(478, 240);
			this.Térképek_dataGridView.TabIndex = 3;
			// 
			// Település_comboBox
			// 
			this.Település_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right));
			this.Település_comboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Település_comboBox.FormattingEnabled = true;
			this.Település_comboBox.Location = new System.Drawing.Point(100, 40);
			this.Település_comboBox.Name = "Település_comboBox";
			this.Település_comboBox.Size = new System.Drawing.Size(255, 23);
			this.Település_comboBox.TabIndex = 4;
			this.Település_comboBox.SelectedIndexChanged += new System.EventHandler(this.Település_comboBoxSelectedIndexChanged);
			// 
			// textBox1
			// 
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.textBox1.Location = new System.Drawing.Point(3, 3);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox1.Size = new System.Drawing.Size(478, 253);
			this.textBox1.TabIndex = 5;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fájlToolStripMenuItem,
									this.segítségToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(492, 24);
			this.menuStrip1.TabIndex = 6;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fájlToolStripMenuItem
			// 
			this.fájlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.dATFájlMegnyitásaToolStripMenuItem,
									this.metatxtMentésToolStripMenuItem,
									this.dATMegtekintéstoolStripMenuItem1,
									this.toolStripSeparator1,
									this.kilépésToolStripMenuItem});
			this.fájlToolStripMenuItem.Name = "fájlToolStripMenuItem";
			this.fájlToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fájlToolStripMenuItem.Text = "&Fájl";
			// 
			// dATFájlMegnyitásaToolStripMenuItem
			// 
			this.dATFájlMegnyitásaToolStripMenuItem.Name = "dATFájlMegnyitásaToolStripMenuItem";
			this.dATFájlMegnyitásaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.dATFájlMegnyitásaToolStripMenuItem.Text = "&DAT fájl megnyitása";
			this.dATFájlMegnyitásaToolStripMenuItem.Click += new System.EventHandler(this.DATbeolvas_Button_Click);
			// 
			// metatxtMentésToolStripMenuItem
			// 
			this.metatxtMentésToolStripMenuItem.Name = "metatxtMentésToolStripMenuItem";
			this.metatxtMentésToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.metatxtMentésToolStripMenuItem.Text = "&Meta.txt mentés";
			this.metatxtMentésToolStripMenuItem.Click += new System.EventHandler(this.MetaTxtMentés_button_Click);
			// 
			// dATMegtekintéstoolStripMenuItem1
			// 
			this.dATMegtekintéstoolStripMenuItem1.Name = "dATMegtekintéstoolStripMenuItem1";
			this.dATMegtekintéstoolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
			this.dATMegtekintéstoolStripMenuItem1.Text = "DAT megtekintés";
			this.dATMegtekintéstoolStripMenuItem1.Click += new System.EventHandler(this.dATMegtekintéstoolStripMenuItem1Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
			// 
			// kilépésToolStripMenuItem
			// 
			this.kilépésToolStripMenuItem.Name = "kilépésToolStripMenuItem";
			this.kilépésToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.kilépésToolStripMenuItem.Text = "&Kilépés";
			this.kilépésToolStripMenuItem.Click += new System.EventHandler(this.KilépésToolStripMenuItemClick);
			// 
			// segítségToolStripMenuItem
			// 
			this.segítségToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.súgóToolStripMenuItem,
									this.névjegyToolStripMenuItem});
			this.segítségToolStripMenuItem.Name = "segítségToolStripMenuItem";
			this.segítségToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
			this.segítségToolStripMenuItem.Text = "&Segítség";
			// 
			// súgóToolStripMenuItem
			// 
			this.súgóToolStripMenuItem.Name = "súgóToolStripMenuItem";
			this.súgóToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
			this.súgóToolStripMenuItem.Text = "&Súgó";
			this.súgóToolStripMenuItem.Click += new System.EventHandler(this.SúgóToolStripMenuItemClick);
			// 
			// névjegyToolStripMenuItem
			// 
			this.névjegyToolStripMenuItem.Name = "névjegyToolStripMenuItem";
			this.névjegyToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
			this.névjegyToolStripMenuItem.Text = "&Névjegy";
			this.névjegyToolStripMenuItem.Click += new System.EventHandler(this.MiEzToolStripMenuItemClick);
			// 
			// MetaTxtMentés_button
			// 
			this.MetaTxtMentés_button.Location = new System.Drawing.Point(6, 48);
			this.MetaTxtMentés_button.Name = "MetaTxtMentés_button";
			this.MetaTxtMentés_button.Size = new System.Drawing.Size(110, 23);
			this.MetaTxtMentés_button.TabIndex = 7;
			this.MetaTxtMentés_button.Text = "&Meta.txt mentés";
			this.MetaTxtMentés_button.UseVisualStyleBackColor = true;
			this.MetaTxtMentés_button.Click += new System.EventHandler(this.MetaTxtMentés_button_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(6, 97);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(110, 23);
			this.button3.TabIndex = 8;
			this.button3.Text = "&Kilépés";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.KilépésToolStripMenuItemClick);
			// 
			// MűveletekgroupBox
			// 
			this.MűveletekgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MűveletekgroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.MűveletekgroupBox.Controls.Add(this.DATbeolvas_button);
			this.MűveletekgroupBox.Controls.Add(this.button3);
			this.MűveletekgroupBox.Controls.Add(this.MetaTxtMentés_button);
			this.MűveletekgroupBox.Location = new System.Drawing.Point(370, 27);
			this.MűveletekgroupBox.Name = "MűveletekgroupBox";
			this.MűveletekgroupBox.Size = new System.Drawing.Size(123, 130);
			this.MűveletekgroupBox.TabIndex = 9;
			this.MűveletekgroupBox.TabStop = false;
			this.MűveletekgroupBox.Text = "Műveletek";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.MetaTxt_tabPage);
			this.tabControl1.Controls.Add(this.MetaRtf_tabPage);
			this.tabControl1.Controls.Add(this.Térképek_tabPage);
			this.tabControl1.Controls.Add(this.Adatszolgáltatók_tabPage);
			this.tabControl1.Controls.Add(this.DatStatisztika_tabPage);
			this.tabControl1.Location = new System.Drawing.Point(0, 163);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(492, 285);
			this.tabControl1.TabIndex = 10;
			// 
			// MetaTxt_tabPage
			// 
			this.MetaTxt_tabPage.Controls.Add(this.textBox1);
			this.MetaTxt_tabPage.Location = new System.Drawing.Point(4, 22);
			this.MetaTxt_tabPage.Name = "MetaTxt_tabPage";
			this.MetaTxt_tabPage.Padding = new System.Windows.Forms.Padding(3);
			this.MetaTxt_tabPage.Size = new System.Drawing.Size(484, 259);
			this.MetaTxt_tabPage.TabIndex = 0;
			this.MetaTxt_tabPage.Text = "MetaTxt";
			this.MetaTxt_tabPage.UseVisualStyleBackColor = true;
			// 
			// MetaRtf_tabPage
			// 
			this.MetaRtf_tabPage.Controls.Add(this.richTextBox1);
			this.MetaRtf_tabPage.Location = new System.Drawing.Point(4, 22);
			this.MetaRtf_tabPage.Name = "MetaRtf_tabPage";
			this.MetaRtf_tabPage.Padding = new System.Windows.Forms.Padding(3);
			this.MetaRtf_tabPage.Size = new System.Drawing.Size(484, 259);
			this.MetaRtf_tabPage.TabIndex = 4;
			this.MetaRtf_tabPage.Text = "MetaRtf";
			this.MetaRtf_tabPage.UseVisualStyleBackColor = true;
			// 
			// richTextBox1
			// 
			this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.richTextBox1.Location = new System.Drawing.Point(3, 3);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(478, 253);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = "";
			this.richTextBox1.Resize += new System.EventHandler(this.RichTextBox1Resize);
			// 
			// Térképek_tabPage
			// 
			this.Térképek_tabPage.Controls.Add(this.Térképek_dataGridView);
			this.Térképek_tabPage.Location = new System.Drawing.Point(4, 22);
			this.Térképek_tabPage.Name = "Térképek_tabPage";
			this.Térképek_tabPage.Padding = new System.Windows.Forms.Padding(3);
			this.Térképek_tabPage.Size = new System.Drawing.Size(484, 259);
			this.Térképek_tabPage.TabIndex = 1;
			this.Térképek_tabPage.Text = "Térképek";
			this.Térképek_tabPage.UseVisualStyleBackColor = true;
			// 
			// Adatszolgáltatók_tabPage
			// 
			this.Adatszolgáltatók_tabPage.AllowDrop = true;
			this.Adatszolgáltatók_tabPage.Controls.Add(this.Adatszolgáltatók_dataGridView);
			this.Adatszolgáltatók_tabPage.Location = new System.Drawing.Point(4, 22);
			this.Adatszolgáltatók_tabPage.Name = "Adatszolgáltatók_tabPage";
			this.Adatszolgáltatók_tabPage.Size = new System.Drawing.Size(484, 259);
			this.Adatszolgáltatók_tabPage.TabIndex = 3;
			this.Adatszolgáltatók_tabPage.Text = "Adatszolgáltatók";
			this.Adatszolgáltatók_tabPage.UseVisualStyleBackColor = true;
			// 
			// Adatszolgáltatók_dataGridView
			// 
			this.Adatszolgáltatók_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.Adatszolgáltatók_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Adatszolgáltatók_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Adatszolgáltatók_dataGridView.Location = new System.Drawing.Point(0, 0);
			this.Adatszolgáltatók_dataGridView.Name = "Adatszolgáltatók_dataGridView";
			this.Adatszolgáltatók_dataGridView.Size = new System.Drawing.Size(484, 246);
			this.Adatszolgáltatók_dataGridView.TabIndex = 0;
			// 
			// DatStatisztika_tabPage
			// 
			this.DatStatisztika_tabPage.Controls.Add(this.textBox2);
			this.DatStatisztika_tabPage.Location = new System.Drawing.Point(4, 22);
			this.DatStatisztika_tabPage.Name = "DatStatisztika_tabPage";
			this.DatStatisztika_tabPage.Size = new System.Drawing.Size(484, 259);
			this.DatStatisztika_tabPage.TabIndex = 2;
			this.DatStatisztika_tabPage.Text = "DATstatisztika";
			this.DatStatisztika_tabPage.UseVisualStyleBackColor = true;
			// 
			// textBox2
			// 
			this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox2.Location = new System.Drawing.Point(0, 0);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox2.Size = new System.Drawing.Size(484, 259);
			this.textBox2.TabIndex = 0;
			// 
			// Adatszolgálató_label
			// 
			this.Adatszolgálató_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Adatszolgálató_label.Location = new System.Drawing.Point(5, 15);
			this.Adatszolgálató_label.Name = "Adatszolgálató_label";
			this.Adatszolgálató_label.Size = new System.Drawing.Size(94, 20);
			this.Adatszolgálató_label.TabIndex = 17;
			this.Adatszolgálató_label.Text = "Adatszolgálató:";
			this.Adatszolgálató_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Adatszolgálató_comboBox
			// 
			this.Adatszolgálató_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.Adatszolgálató_comboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Adatszolgálató_comboBox.FormattingEnabled = true;
			this.Adatszolgálató_comboBox.Location = new System.Drawing.Point(100, 15);
			this.Adatszolgálató_comboBox.Name = "Adatszolgálató_comboBox";
			this.Adatszolgálató_comboBox.Size = new System.Drawing.Size(255, 23);
			this.Adatszolgálató_comboBox.TabIndex = 16;
			// 
			// Település_label
			// 
			this.Település_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Település_label.Location = new System.Drawing.Point(5, 40);
			this.Település_label.Name = "Település_label";
			this.Település_label.Size = new System.Drawing.Size(94, 20);
			this.Település_label.TabIndex = 12;
			this.Település_label.Text = "Település:";
			this.Település_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "DAT fájlok|*.dat|Minden fájl|*.*";
			this.openFileDialog1.Title = "DAT fájl megnyitása...";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.Title = "Meta.txt mentése...";
			// 
			// BeállításokgroupBox
			// 
			this.BeállításokgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.BeállításokgroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BeállításokgroupBox.Controls.Add(this.Számla_groupBox);
			this.BeállításokgroupBox.Controls.Add(this.HitBiz_checkBox);
			this.BeállításokgroupBox.Controls.Add(this.Adatszolgálató_label);
			this.BeállításokgroupBox.Controls.Add(this.Település_comboBox);
			this.BeállításokgroupBox.Controls.Add(this.Település_label);
			this.BeállításokgroupBox.Controls.Add(this.Adatszolgálató_comboBox);
			this.BeállításokgroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BeállításokgroupBox.Location = new System.Drawing.Point(0, 27);
			this.BeállításokgroupBox.Name = "BeállításokgroupBox";
			this.BeállításokgroupBox.Size = new System.Drawing.Size(364, 130);
			this.BeállításokgroupBox.TabIndex = 18;
			this.BeállításokgroupBox.TabStop = false;
			this.BeállításokgroupBox.Text = "Beállítások";
			// 
			// Számla_groupBox
			// 
			this.Számla_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Számla_groupBox.Controls.Add(this.Szám_label);
			this.Számla_groupBox.Controls.Add(this.Szám_textBox);
			this.Számla_groupBox.Controls.Add(this.Betűjel_label);
			this.Számla_groupBox.Controls.Add(this.Betűjel_textBox);
			this.Számla_groupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Számla_groupBox.Location = new System.Drawing.Point(100, 70);
			this.Számla_groupBox.Name = "Számla_groupBox";
			this.Számla_groupBox.Size = new System.Drawing.Size(255, 50);
			this.Számla_groupBox.TabIndex = 21;
			this.Számla_groupBox.TabStop = false;
			this.Számla_groupBox.Text = "Számla";
			// 
			// Szám_label
			// 
			this.Szám_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Szám_label.Location = new System.Drawing.Point(155, 15);
			this.Szám_label.Name = "Szám_label";
			this.Szám_label.Size = new System.Drawing.Size(42, 20);
			this.Szám_label.TabIndex = 22;
			this.Szám_label.Text = "Szám:";
			this.Szám_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Szám_textBox
			// 
			this.Szám_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Szám_textBox.Location = new System.Drawing.Point(199, 15);
			this.Szám_textBox.Name = "Szám_textBox";
			this.Szám_textBox.Size = new System.Drawing.Size(50, 21);
			this.Szám_textBox.TabIndex = 21;
			this.Szám_textBox.Text = "........";
			this.Szám_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Betűjel_label
			// 
			this.Betűjel_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Betűjel_label.Location = new System.Drawing.Point(50, 15);
			this.Betűjel_label.Name = "Betűjel_label";
			this.Betűjel_label.Size = new System.Drawing.Size(42, 20);
			this.Betűjel_label.TabIndex = 20;
			this.Betűjel_label.Text = "Betűjel:";
			this.Betűjel_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Betűjel_textBox
			// 
			this.Betűjel_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Betűjel_textBox.Location = new System.Drawing.Point(95, 15);
			this.Betűjel_textBox.Name = "Betűjel_textBox";
			this.Betűjel_textBox.Size = new System.Drawing.Size(50, 21);
			this.Betűjel_textBox.TabIndex = 19;
			this.Betűjel_textBox.Text = "N0303";
			// 
			// HitBiz_checkBox
			// 
			this.HitBiz_checkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.HitBiz_checkBox.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.HitBiz_checkBox.Location = new System.Drawing.Point(5, 70);
			this.HitBiz_checkBox.Name = "HitBiz_checkBox";
			this.HitBiz_checkBox.Size = new System.Drawing.Size(89, 57);
			this.HitBiz_checkBox.TabIndex = 18;
			this.HitBiz_checkBox.Text = "Hitelesítő bizonylat mentése";
			this.HitBiz_checkBox.UseVisualStyleBackColor = true;
			this.HitBiz_checkBox.CheckedChanged += new System.EventHandler(this.HitBiz_checkBoxCheckedChanged);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(492, 473);
			this.Controls.Add(this.BeállításokgroupBox);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.MűveletekgroupBox);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Name = "MainForm";
			this.Text = "MetaTxt Generátor";
			this.Resize += new System.EventHandler(this.MainFormResize);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Térképek_dataGridView)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.MűveletekgroupBox.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.MetaTxt_tabPage.ResumeLayout(false);
			this.MetaTxt_tabPage.PerformLayout();
			this.MetaRtf_tabPage.ResumeLayout(false);
			this.Térképek_tabPage.ResumeLayout(false);
			this.Adatszolgáltatók_tabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Adatszolgáltatók_dataGridView)).EndInit();
			this.DatStatisztika_tabPage.ResumeLayout(false);
			this.DatStatisztika_tabPage.PerformLayout();
			this.BeállításokgroupBox.ResumeLayout(false);
			this.Számla_groupBox.ResumeLayout(false);
			this.Számla_groupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
