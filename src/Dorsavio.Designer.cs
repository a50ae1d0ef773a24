namespace Selrivan
{
    partial class Dorsavio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuTiedosto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUusiLasku = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTallennaLasku = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEsikatselu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTulostusasetukset = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTulosta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFinvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLopeta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRekisterit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAsiakas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTuote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToiminnot = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSuoritukset = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuYhteenveto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTarra = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTietokanta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDBAsetukset = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPalauta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB2toDB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnUusi = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTallenna = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTuotteet = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPoistaRivi = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEsikatselu = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTulosta = new System.Windows.Forms.ToolStripButton();
            this.lblAvaa = new System.Windows.Forms.Label();
            this.txtAvaa = new System.Windows.Forms.TextBox();
            this.tsbtnAvaa = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLaskuNro = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTyyppi = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpPvm = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpErapvm = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.txtViite = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbValuutta = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAsiakasID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAsiakas = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbMaksuehdot = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVkorko = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtViitteenne = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtViitteemme = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtToimitus = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHuomautus = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTeksti = new System.Windows.Forms.TextBox();
            this.btnValitseAsiakas = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lblYhteensa = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTiedosto,
            this.mnuRekisterit,
            this.mnuToiminnot,
            this.mnuTietokanta});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            // 
            // mnuUusiLasku
            // 
            this.mnuUusiLasku.Name = "mnuUusiLasku";
            this.mnuUusiLasku.Text = "Uusi lasku";
            this.mnuUusiLasku.Click += new System.EventHandler(this.mnuUusiLasku_Click);
            // 
            // mnuTallennaLasku
            // 
            this.mnuTallennaLasku.Name = "mnuTallennaLasku";
            this.mnuTallennaLasku.Text = "Tallenna lasku";
            this.mnuTallennaLasku.Click += new System.EventHandler(this.mnuTallennaLasku_Click);
            // 
            // mnuEsikatselu
            // 
            this.mnuEsikatselu.Name = "mnuEsikatselu";
            this.mnuEsikatselu.Text = "Tulostuksen esikatselu";
            this.mnuEsikatselu.Click += new System.EventHandler(this.mnuEsikatselu_Click);
            // 
            // mnuTulostusasetukset
            // 
            this.mnuTulostusasetukset.Name = "mnuTulostusasetukset";
            this.mnuTulostusasetukset.Text = "Tulostusasetukset";
            this.mnuTulostusasetukset.Click += new System.EventHandler(this.mnuTulostusasetukset_Click);
            // 
            // mnuTulosta
            // 
            this.mnuTulosta.Name = "mnuTulosta";
            this.mnuTulosta.Text = "Tulosta";
            this.mnuTulosta.Click += new System.EventHandler(this.mnuTulosta_Click);
            // 
            // mnuFinvoice
            // 
            this.mnuFinvoice.Name = "mnuFinvoice";
            this.mnuFinvoice.Text = "Finvoice";
            this.mnuFinvoice.Click += new System.EventHandler(this.mnuFinvoice_Click);
            // 
            // mnuLopeta
            // 
            this.mnuLopeta.Name = "mnuLopeta";
            this.mnuLopeta.Text = "Lopeta";
            this.mnuLopeta.Click += new System.EventHandler(this.mnuLopeta_Click);
            // 
            // mnuTiedosto
            // 
            this.mnuTiedosto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUusiLasku,
            this.mnuTallennaLasku,
            this.toolStripSeparator1,
            this.mnuEsikatselu,
            this.mnuTulostusasetukset,
            this.mnuTulosta,
            this.mnuFinvoice,
            this.toolStripSeparator2,
            this.mnuLopeta});
            this.mnuTiedosto.Name = "mnuTiedosto";
            this.mnuTiedosto.Text = "Tiedosto";
            // 
            // mnuAsiakas
            // 
            this.mnuAsiakas.Name = "mnuAsiakas";
            this.mnuAsiakas.Text = "Asiakasrekisteri";
            this.mnuAsiakas.Click += new System.EventHandler(this.mnuAsiakas_Click);
            // 
            // mnuTuote
            // 
            this.mnuTuote.Name = "mnuTuote";
            this.mnuTuote.Text = "Tuoterekisteri";
            this.mnuTuote.Click += new System.EventHandler(this.mnuTuote_Click);
            // 
            // mnuRekisterit
            // 
            this.mnuRekisterit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAsiakas,
            this.mnuTuote});
            this.mnuRekisterit.Name = "mnuRekisterit";
            this.mnuRekisterit.Text = "Rekisterit";
            // 
            // mnuSuoritukset
            // 
            this.mnuSuoritukset.Name = "mnuSuoritukset";
            this.mnuSuoritukset.Text = "Suoritukset";
            this.mnuSuoritukset.Click += new System.EventHandler(this.mnuSuoritukset_Click);
            // 
            // mnuYhteenveto
            // 
            this.mnuYhteenveto.Name = "mnuYhteenveto";
            this.mnuYhteenveto.Text = "Yhteenveto";
            this.mnuYhteenveto.Click += new System.EventHandler(this.mnuYhteenveto_Click);
            // 
            // mnuTarra
            // 
            this.mnuTarra.Name = "mnuTarra";
            this.mnuTarra.Text = "Osoitetarrat";
            this.mnuTarra.Click += new System.EventHandler(this.mnuTarra_Click);
            // 
            // mnuToiminnot
            // 
            this.mnuToiminnot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSuoritukset,
            this.mnuYhteenveto,
            this.mnuTarra});
            this.mnuToiminnot.Name = "mnuToiminnot";
            this.mnuToiminnot.Text = "Toiminnot";
            // 
            // mnuDBAsetukset
            // 
            this.mnuDBAsetukset.Name = "mnuDBAsetukset";
            this.mnuDBAsetukset.Text = "Tietokannan asetukset";
            this.mnuDBAsetukset.Click += new System.EventHandler(this.mnuDBAsetukset_Click);
            // 
            // mnuPalauta
            // 
            this.mnuPalauta.Name = "mnuPalauta";
            this.mnuPalauta.Text = "Palauta varmuuskopio";
            this.mnuPalauta.Click += new System.EventHandler(this.mnuPalauta_Click);
            // 
            // mnuDB2toDB3
            // 
            this.mnuDB2toDB3.Name = "mnuDB2toDB3";
            this.mnuDB2toDB3.Text = "Tuo versio 2 tietokanta";
            this.mnuDB2toDB3.Click += new System.EventHandler(this.mnuDB2toDB3_Click);
            // 
            // mnuTietokanta
            // 
            this.mnuTietokanta.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDBAsetukset,
            this.mnuPalauta,
            this.mnuDB2toDB3});
            this.mnuTietokanta.Name = "mnuTietokanta";
            this.mnuTietokanta.Text = "Tietokanta";
            // 
            // tsbtnUusi
            // 
            this.tsbtnUusi.Image = global::Selrivan.Properties.Resources._new;
            this.tsbtnUusi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUusi.Name = "tsbtnUusi";
            this.tsbtnUusi.Text = "Uusi";
            this.tsbtnUusi.Click += new System.EventHandler(this.mnuUusiLasku_Click);
            // 
            // tsbtnTallenna
            // 
            this.tsbtnTallenna.Image = global::Selrivan.Properties.Resources.save;
            this.tsbtnTallenna.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTallenna.Name = "tsbtnTallenna";
            this.tsbtnTallenna.Text = "Tallenna";
            this.tsbtnTallenna.Click += new System.EventHandler(this.mnuTallennaLasku_Click);
            // 
            // tsbtnTuotteet
            // 
            this.tsbtnTuotteet.Image = global::Selrivan.Properties.Resources.databa1;
            this.tsbtnTuotteet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTuotteet.Name = "tsbtnTuotteet";
            this.tsbtnTuotteet.Text = "Lisää tuotteita";
            this.tsbtnTuotteet.Click += new System.EventHandler(this.tsbtnTuotteet_Click);
            // 
            // tsbtnPoistaRivi
            // 
            this.tsbtnPoistaRivi.Image = global::Selrivan.Properties.Resources.delete;
            this.tsbtnPoistaRivi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPoistaRivi.Name = "tsbtnPoistaRivi";
            this.tsbtnPoistaRivi.Text = "Poista rivi";
            this.tsbtnPoistaRivi.Click += new System.EventHandler(this.tsbtnPoistaRivi_Click);
            // 
            // tsbtnEsikatselu
            // 
            this.tsbtnEsikatselu.Image = global::Selrivan.Properties.Resources.printp1;
            this.tsbtnEsikatselu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEsikatselu.Name = "tsbtnEsikatselu";
            this.tsbtnEsikatselu.Text = "Esikatselu";
            this.tsbtnEsikatselu.Click += new System.EventHandler(this.mnuEsikatselu_Click);
            // 
            // tsbtnTulosta
            // 
            this.tsbtnTulosta.Image = global::Selrivan.Properties.Resources.print;
            this.tsbtnTulosta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTulosta.Name = "tsbtnTulosta";
            this.tsbtnTulosta.Text = "Tulosta";
            this.tsbtnTulosta.Click += new System.EventHandler(this.mnuTulosta_Click);
            // 
            // lblAvaa
            // 
            this.lblAvaa.AutoSize = true;
            this.lblAvaa.Location = new System.Drawing.Point(620, 114);
            this.lblAvaa.Name = "lblAvaa";
            this.lblAvaa.Text = "Avaa lasku nro";
            // 
            // txtAvaa
            // 
            this.txtAvaa.Location = new System.Drawing.Point(620, 130);
            this.txtAvaa.Name = "txtAvaa";
            this.txtAvaa.Size = new System.Drawing.Size(100, 20);
            this.txtAvaa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAvaa_KeyDown);
            // 
            // tsbtnAvaa
            // 
            this.tsbtnAvaa.Image = global::Selrivan.Properties.Resources.search;
            this.tsbtnAvaa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAvaa.Name = "tsbtnAvaa";
            this.tsbtnAvaa.Text = "Avaa";
            this.tsbtnAvaa.Click += new System.EventHandler(this.tsbtnAvaa_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnUusi,
            this.tsbtnTallenna,
            this.tsbtnAvaa,
            this.tsbtnTuotteet,
            this.tsbtnPoistaRivi,
            this.tsbtnEsikatselu,
            this.tsbtnTulosta});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 70);
            this.label1.Name = "label1";
            this.label1.Text = "Laskun numero";
            // 
            // txtLaskuNro
            // 
            this.txtLaskuNro.Location = new System.Drawing.Point(10, 86);
            this.txtLaskuNro.Name = "txtLaskuNro";
            this.txtLaskuNro.Size = new System.Drawing.Size(100, 20);
            this.txtLaskuNro.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 70);
            this.label2.Name = "label2";
            this.label2.Text = "Tyyppi";
            // 
            // cmbTyyppi
            // 
            this.cmbTyyppi.Location = new System.Drawing.Point(120, 86);
            this.cmbTyyppi.Name = "cmbTyyppi";
            this.cmbTyyppi.Size = new System.Drawing.Size(130, 20);
            this.cmbTyyppi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTyyppi.Items.AddRange(new object[] {
            "Lasku",
            "Käteiskuitti",
            "Tilausvahvistus",
            "Maksukehoitus",
            "Tarjous",
            "Ostohyvityslasku"});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(260, 70);
            this.label3.Name = "label3";
            this.label3.Text = "Päivämäärä";
            // 
            // dtpPvm
            // 
            this.dtpPvm.Location = new System.Drawing.Point(260, 86);
            this.dtpPvm.Name = "dtpPvm";
            this.dtpPvm.Size = new System.Drawing.Size(110, 20);
            this.dtpPvm.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(380, 70);
            this.label4.Name = "label4";
            this.label4.Text = "Eräpäivä";
            // 
            // dtpErapvm
            // 
            this.dtpErapvm.Location = new System.Drawing.Point(380, 86);
            this.dtpErapvm.Name = "dtpErapvm";
            this.dtpErapvm.Size = new System.Drawing.Size(110, 20);
            this.dtpErapvm.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(500, 70);
            this.label5.Name = "label5";
            this.label5.Text = "Viitenumero";
            // 
            // txtViite
            // 
            this.txtViite.Location = new System.Drawing.Point(500, 86);
            this.txtViite.Name = "txtViite";
            this.txtViite.Size = new System.Drawing.Size(140, 20);
            this.txtViite.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(650, 70);
            this.label6.Name = "label6";
            this.label6.Text = "Valuutta";
            // 
            // cmbValuutta
            // 
            this.cmbValuutta.Location = new System.Drawing.Point(650, 86);
            this.cmbValuutta.Name = "cmbValuutta";
            this.cmbValuutta.Size = new System.Drawing.Size(70, 20);
            this.cmbValuutta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 114);
            this.label7.Name = "label7";
            this.label7.Text = "Asiakasnro";
            // 
            // txtAsiakasID
            // 
            this.txtAsiakasID.Location = new System.Drawing.Point(10, 130);
            this.txtAsiakasID.Name = "txtAsiakasID";
            this.txtAsiakasID.Size = new System.Drawing.Size(60, 20);
            this.txtAsiakasID.Leave += new System.EventHandler(this.txtAsiakasID_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(80, 114);
            this.label8.Name = "label8";
            this.label8.Text = "Asiakas";
            // 
            // txtAsiakas
            // 
            this.txtAsiakas.Location = new System.Drawing.Point(80, 130);
            this.txtAsiakas.Name = "txtAsiakas";
            this.txtAsiakas.Size = new System.Drawing.Size(220, 20);
            this.txtAsiakas.ReadOnly = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(380, 114);
            this.label9.Name = "label9";
            this.label9.Text = "Maksuehdot";
            // 
            // cmbMaksuehdot
            // 
            this.cmbMaksuehdot.Location = new System.Drawing.Point(380, 130);
            this.cmbMaksuehdot.Name = "cmbMaksuehdot";
            this.cmbMaksuehdot.Size = new System.Drawing.Size(130, 20);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(520, 114);
            this.label10.Name = "label10";
            this.label10.Text = "Viivästyskorko";
            // 
            // txtVkorko
            // 
            this.txtVkorko.Location = new System.Drawing.Point(520, 130);
            this.txtVkorko.Name = "txtVkorko";
            this.txtVkorko.Size = new System.Drawing.Size(80, 20);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 158);
            this.label11.Name = "label11";
            this.label11.Text = "Viitteenne";
            // 
            // txtViitteenne
            // 
            this.txtViitteenne.Location = new System.Drawing.Point(10, 174);
            this.txtViitteenne.Name = "txtViitteenne";
            this.txtViitteenne.Size = new System.Drawing.Size(140, 20);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(160, 158);
            this.label12.Name = "label12";
            this.label12.Text = "Viitteemme";
            // 
            // txtViitteemme
            // 
            this.txtViitteemme.Location = new System.Drawing.Point(160, 174);
            this.txtViitteemme.Name = "txtViitteemme";
            this.txtViitteemme.Size = new System.Drawing.Size(140, 20);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(310, 158);
            this.label13.Name = "label13";
            this.label13.Text = "Toimitus";
            // 
            // txtToimitus
            // 
            this.txtToimitus.Location = new System.Drawing.Point(310, 174);
            this.txtToimitus.Name = "txtToimitus";
            this.txtToimitus.Size = new System.Drawing.Size(140, 20);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(460, 158);
            this.label14.Name = "label14";
            this.label14.Text = "Huomautus";
            // 
            // txtHuomautus
            // 
            this.txtHuomautus.Location = new System.Drawing.Point(460, 174);
            this.txtHuomautus.Name = "txtHuomautus";
            this.txtHuomautus.Size = new System.Drawing.Size(260, 20);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 202);
            this.label15.Name = "label15";
            this.label15.Text = "Vapaa teksti";
            // 
            // txtTeksti
            // 
            this.txtTeksti.Location = new System.Drawing.Point(10, 218);
            this.txtTeksti.Name = "txtTeksti";
            this.txtTeksti.Size = new System.Drawing.Size(710, 20);
            // 
            // btnValitseAsiakas
            // 
            this.btnValitseAsiakas.Location = new System.Drawing.Point(305, 129);
            this.btnValitseAsiakas.Name = "btnValitseAsiakas";
            this.btnValitseAsiakas.Size = new System.Drawing.Size(65, 23);
            this.btnValitseAsiakas.Text = "Valitse";
            this.btnValitseAsiakas.Click += new System.EventHandler(this.btnValitseAsiakas_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(10, 250);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(760, 260);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // lblYhteensa
            // 
            this.lblYhteensa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblYhteensa.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblYhteensa.Location = new System.Drawing.Point(470, 518);
            this.lblYhteensa.Name = "lblYhteensa";
            this.lblYhteensa.Size = new System.Drawing.Size(300, 20);
            this.lblYhteensa.Text = "Yhteensä 0,00";
            this.lblYhteensa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumen_Lahete);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // Dorsavio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(780, 545);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txtAvaa);
            this.Controls.Add(this.lblAvaa);
            this.Controls.Add(this.lblYhteensa);
            this.Controls.Add(this.btnValitseAsiakas);
            this.Controls.Add(this.txtLaskuNro);
            this.Controls.Add(this.cmbTyyppi);
            this.Controls.Add(this.dtpPvm);
            this.Controls.Add(this.dtpErapvm);
            this.Controls.Add(this.txtViite);
            this.Controls.Add(this.cmbValuutta);
            this.Controls.Add(this.txtAsiakasID);
            this.Controls.Add(this.txtAsiakas);
            this.Controls.Add(this.cmbMaksuehdot);
            this.Controls.Add(this.txtVkorko);
            this.Controls.Add(this.txtViitteenne);
            this.Controls.Add(this.txtViitteemme);
            this.Controls.Add(this.txtToimitus);
            this.Controls.Add(this.txtHuomautus);
            this.Controls.Add(this.txtTeksti);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Dorsavio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selrivan - laskutusohjelma";
            this.Load += new System.EventHandler(this.Dorsavio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuTiedosto;
        private System.Windows.Forms.ToolStripMenuItem mnuUusiLasku;
        private System.Windows.Forms.ToolStripMenuItem mnuTallennaLasku;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuEsikatselu;
        private System.Windows.Forms.ToolStripMenuItem mnuTulostusasetukset;
        private System.Windows.Forms.ToolStripMenuItem mnuTulosta;
        private System.Windows.Forms.ToolStripMenuItem mnuFinvoice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuLopeta;
        private System.Windows.Forms.ToolStripMenuItem mnuRekisterit;
        private System.Windows.Forms.ToolStripMenuItem mnuAsiakas;
        private System.Windows.Forms.ToolStripMenuItem mnuTuote;
        private System.Windows.Forms.ToolStripMenuItem mnuToiminnot;
        private System.Windows.Forms.ToolStripMenuItem mnuSuoritukset;
        private System.Windows.Forms.ToolStripMenuItem mnuYhteenveto;
        private System.Windows.Forms.ToolStripMenuItem mnuTarra;
        private System.Windows.Forms.ToolStripMenuItem mnuTietokanta;
        private System.Windows.Forms.ToolStripMenuItem mnuDBAsetukset;
        private System.Windows.Forms.ToolStripMenuItem mnuPalauta;
        private System.Windows.Forms.ToolStripMenuItem mnuDB2toDB3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnUusi;
        private System.Windows.Forms.ToolStripButton tsbtnTallenna;
        private System.Windows.Forms.ToolStripButton tsbtnTuotteet;
        private System.Windows.Forms.ToolStripButton tsbtnPoistaRivi;
        private System.Windows.Forms.ToolStripButton tsbtnEsikatselu;
        private System.Windows.Forms.ToolStripButton tsbtnTulosta;
        private System.Windows.Forms.Label lblAvaa;
        public System.Windows.Forms.TextBox txtAvaa;
        private System.Windows.Forms.ToolStripButton tsbtnAvaa;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtLaskuNro;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbTyyppi;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DateTimePicker dtpPvm;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker dtpErapvm;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtViite;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox cmbValuutta;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtAsiakasID;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtAsiakas;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox cmbMaksuehdot;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtVkorko;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtViitteenne;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox txtViitteemme;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtToimitus;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtHuomautus;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtTeksti;
        private System.Windows.Forms.Button btnValitseAsiakas;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lblYhteensa;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
