namespace Selrivan
{
    partial class TulostuksenEsikatselu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TulostuksenEsikatselu));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cbxKieli2 = new System.Windows.Forms.ComboBox();
            this.cbxKieli = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.chbVeroton = new System.Windows.Forms.CheckBox();
            this.chbKoodi = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.chbALV = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.chbAle = new System.Windows.Forms.CheckBox();
            this.chbhinta = new System.Windows.Forms.CheckBox();
            this.chbVhinta = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbxLahete = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbxLasku = new System.Windows.Forms.CheckBox();
            this.cbxViivakoodi = new System.Windows.Forms.CheckBox();
            this.cbxLogo = new System.Windows.Forms.CheckBox();
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnZoomIn = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbtn200 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtn150 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtn100 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtn75 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtn50 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnTulosta = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnEdellinen = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSeuraava = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.printPreviewControl2 = new System.Windows.Forms.PrintPreviewControl();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel3);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox3.Location = new System.Drawing.Point(12, 360);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(257, 125);
            this.groupBox3.TabIndex = 62;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Laskun kielet";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.cbxKieli2, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.cbxKieli, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label22, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 81);
            this.tableLayoutPanel3.TabIndex = 63;
            // 
            // cbxKieli2
            // 
            this.cbxKieli2.Location = new System.Drawing.Point(3, 54);
            this.cbxKieli2.Name = "cbxKieli2";
            this.cbxKieli2.Size = new System.Drawing.Size(140, 21);
            this.cbxKieli2.TabIndex = 0;
            // 
            // cbxKieli
            // 
            this.cbxKieli.Location = new System.Drawing.Point(3, 15);
            this.cbxKieli.Name = "cbxKieli";
            this.cbxKieli.Size = new System.Drawing.Size(140, 21);
            this.cbxKieli.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(3, 39);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(112, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "Toissijainen kieli";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(136, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "Ensisijainen kieli";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.Location = new System.Drawing.Point(12, 194);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(257, 160);
            this.groupBox2.TabIndex = 61;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sarakkeet";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.08197F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.91803F));
            this.tableLayoutPanel2.Controls.Add(this.checkBox7, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.chbVeroton, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.chbKoodi, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBox4, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.chbALV, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBox5, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.chbAle, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.chbhinta, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.chbVhinta, 0, 4);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(244, 135);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // checkBox7
            // 
            this.checkBox7.Checked = true;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBox7.Enabled = false;
            this.checkBox7.Location = new System.Drawing.Point(113, 81);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(120, 20);
            this.checkBox7.TabIndex = 69;
            this.checkBox7.Text = "Verollinen summa";
            // 
            // chbVeroton
            // 
            this.chbVeroton.Location = new System.Drawing.Point(113, 55);
            this.chbVeroton.Name = "chbVeroton";
            this.chbVeroton.Size = new System.Drawing.Size(104, 20);
            this.chbVeroton.TabIndex = 70;
            this.chbVeroton.Text = "Veroton summa";
            // 
            // chbKoodi
            // 
            this.chbKoodi.Location = new System.Drawing.Point(3, 3);
            this.chbKoodi.Name = "chbKoodi";
            this.chbKoodi.Size = new System.Drawing.Size(103, 20);
            this.chbKoodi.TabIndex = 62;
            this.chbKoodi.Text = "Koodi";
            // 
            // checkBox4
            // 
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBox4.Enabled = false;
            this.checkBox4.Location = new System.Drawing.Point(3, 29);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(103, 20);
            this.checkBox4.TabIndex = 63;
            this.checkBox4.Text = "Nimike";
            // 
            // chbALV
            // 
            this.chbALV.Checked = true;
            this.chbALV.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chbALV.Enabled = false;
            this.chbALV.Location = new System.Drawing.Point(113, 29);
            this.chbALV.Name = "chbALV";
            this.chbALV.Size = new System.Drawing.Size(128, 20);
            this.chbALV.TabIndex = 68;
            this.chbALV.Text = "Arvonlisäprosentti";
            // 
            // checkBox5
            // 
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBox5.Enabled = false;
            this.checkBox5.Location = new System.Drawing.Point(3, 55);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(103, 20);
            this.checkBox5.TabIndex = 64;
            this.checkBox5.Text = "Määrä";
            // 
            // chbAle
            // 
            this.chbAle.Location = new System.Drawing.Point(113, 3);
            this.chbAle.Name = "chbAle";
            this.chbAle.Size = new System.Drawing.Size(128, 20);
            this.chbAle.TabIndex = 67;
            this.chbAle.Text = "Alennus prosentti";
            // 
            // chbhinta
            // 
            this.chbhinta.Location = new System.Drawing.Point(3, 81);
            this.chbhinta.Name = "chbhinta";
            this.chbhinta.Size = new System.Drawing.Size(103, 20);
            this.chbhinta.TabIndex = 65;
            this.chbhinta.Text = "a-hinta";
            // 
            // chbVhinta
            // 
            this.chbVhinta.Location = new System.Drawing.Point(3, 107);
            this.chbVhinta.Name = "chbVhinta";
            this.chbVhinta.Size = new System.Drawing.Size(103, 20);
            this.chbVhinta.TabIndex = 66;
            this.chbVhinta.Text = "(sis. alv) a-hinta";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(12, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(257, 160);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tulostus";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cbxLahete, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbxLasku, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbxViivakoodi, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbxLogo, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 129);
            this.tableLayoutPanel1.TabIndex = 61;
            // 
            // cbxLahete
            // 
            this.cbxLahete.Location = new System.Drawing.Point(3, 107);
            this.cbxLahete.Name = "cbxLahete";
            this.cbxLahete.Size = new System.Drawing.Size(194, 20);
            this.cbxLahete.TabIndex = 53;
            this.cbxLahete.Text = "Tulostetaan lähete";
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(3, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(194, 20);
            this.checkBox1.TabIndex = 50;
            this.checkBox1.Text = "Tulostetaan tilinsiirto lomake";
            // 
            // cbxLasku
            // 
            this.cbxLasku.Checked = true;
            this.cbxLasku.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxLasku.Location = new System.Drawing.Point(3, 81);
            this.cbxLasku.Name = "cbxLasku";
            this.cbxLasku.Size = new System.Drawing.Size(194, 20);
            this.cbxLasku.TabIndex = 52;
            this.cbxLasku.Text = "Tulostetaan lasku";
            // 
            // cbxViivakoodi
            // 
            this.cbxViivakoodi.Checked = true;
            this.cbxViivakoodi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxViivakoodi.Location = new System.Drawing.Point(3, 29);
            this.cbxViivakoodi.Name = "cbxViivakoodi";
            this.cbxViivakoodi.Size = new System.Drawing.Size(194, 20);
            this.cbxViivakoodi.TabIndex = 50;
            this.cbxViivakoodi.Text = "Tulostetaan viivakoodi tilinsiirto lomakkeelle";
            // 
            // cbxLogo
            // 
            this.cbxLogo.Location = new System.Drawing.Point(3, 55);
            this.cbxLogo.Name = "cbxLogo";
            this.cbxLogo.Size = new System.Drawing.Size(194, 20);
            this.cbxLogo.TabIndex = 51;
            this.cbxLogo.Text = "Tulostetaan yrityksen logo laskuun";
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.AutoZoom = false;
            this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl1.Document = this.printDocument1;
            this.printPreviewControl1.Location = new System.Drawing.Point(3, 3);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(410, 423);
            this.printPreviewControl1.TabIndex = 1;
            this.printPreviewControl1.Zoom = 0.3592814371257485D;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnZoomIn,
            this.tsbtnZoomOut,
            this.toolStripSeparator1,
            this.tsbtnRefresh,
            this.toolStripSeparator2,
            this.tsbtnTulosta,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.tsbtnEdellinen,
            this.tsbtnSeuraava});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(711, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnZoomIn
            // 
            this.tsbtnZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomIn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtn200,
            this.tsbtn150,
            this.tsbtn100,
            this.tsbtn75,
            this.tsbtn50});
            this.tsbtnZoomIn.Image = global::Selrivan.Properties.Resources.zoomin;
            this.tsbtnZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomIn.Name = "tsbtnZoomIn";
            this.tsbtnZoomIn.Size = new System.Drawing.Size(32, 22);
            this.tsbtnZoomIn.Text = "toolStripSplitButton1";
            this.tsbtnZoomIn.ButtonClick += new System.EventHandler(this.tsbtnZoomIn_ButtonClick);
            // 
            // tsbtn200
            // 
            this.tsbtn200.Name = "tsbtn200";
            this.tsbtn200.Size = new System.Drawing.Size(102, 22);
            this.tsbtn200.Text = "200%";
            this.tsbtn200.Click += new System.EventHandler(this.tsbtn200_Click);
            // 
            // tsbtn150
            // 
            this.tsbtn150.Name = "tsbtn150";
            this.tsbtn150.Size = new System.Drawing.Size(102, 22);
            this.tsbtn150.Text = "150%";
            this.tsbtn150.Click += new System.EventHandler(this.tsbtn150_Click);
            // 
            // tsbtn100
            // 
            this.tsbtn100.Name = "tsbtn100";
            this.tsbtn100.Size = new System.Drawing.Size(102, 22);
            this.tsbtn100.Text = "100%";
            this.tsbtn100.Click += new System.EventHandler(this.tsbtn100_Click);
            // 
            // tsbtn75
            // 
            this.tsbtn75.Name = "tsbtn75";
            this.tsbtn75.Size = new System.Drawing.Size(102, 22);
            this.tsbtn75.Text = "75%";
            this.tsbtn75.Click += new System.EventHandler(this.tsbtn75_Click);
            // 
            // tsbtn50
            // 
            this.tsbtn50.Name = "tsbtn50";
            this.tsbtn50.Size = new System.Drawing.Size(102, 22);
            this.tsbtn50.Text = "50%";
            this.tsbtn50.Click += new System.EventHandler(this.tsbtn50_Click);
            // 
            // tsbtnZoomOut
            // 
            this.tsbtnZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomOut.Image = global::Selrivan.Properties.Resources.zoomout;
            this.tsbtnZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomOut.Name = "tsbtnZoomOut";
            this.tsbtnZoomOut.Size = new System.Drawing.Size(23, 22);
            this.tsbtnZoomOut.Text = "Loitonna";
            this.tsbtnZoomOut.Click += new System.EventHandler(this.tsbtnZoomOut_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnRefresh
            // 
            this.tsbtnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRefresh.Image = global::Selrivan.Properties.Resources.refresh;
            this.tsbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRefresh.Name = "tsbtnRefresh";
            this.tsbtnRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsbtnRefresh.Text = "Päivitä";
            this.tsbtnRefresh.Click += new System.EventHandler(this.tsbtnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnTulosta
            // 
            this.tsbtnTulosta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnTulosta.Image = global::Selrivan.Properties.Resources.print;
            this.tsbtnTulosta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTulosta.Name = "tsbtnTulosta";
            this.tsbtnTulosta.Size = new System.Drawing.Size(23, 22);
            this.tsbtnTulosta.Text = "Tulosta";
            this.tsbtnTulosta.Click += new System.EventHandler(this.tsbtnTulosta_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::Selrivan.Properties.Resources.PrintSetupHS;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnEdellinen
            // 
            this.tsbtnEdellinen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnEdellinen.Enabled = false;
            this.tsbtnEdellinen.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnEdellinen.Image")));
            this.tsbtnEdellinen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdellinen.Name = "tsbtnEdellinen";
            this.tsbtnEdellinen.Size = new System.Drawing.Size(23, 22);
            this.tsbtnEdellinen.Text = "toolStripButton1";
            this.tsbtnEdellinen.Click += new System.EventHandler(this.tsbtnEdellinen_Click);
            // 
            // tsbtnSeuraava
            // 
            this.tsbtnSeuraava.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSeuraava.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSeuraava.Image")));
            this.tsbtnSeuraava.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSeuraava.Name = "tsbtnSeuraava";
            this.tsbtnSeuraava.Size = new System.Drawing.Size(23, 22);
            this.tsbtnSeuraava.Text = "toolStripButton3";
            this.tsbtnSeuraava.Click += new System.EventHandler(this.tsbtnSeuraava_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(275, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(424, 455);
            this.tabControl1.TabIndex = 64;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.printPreviewControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(416, 429);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Lasku";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.printPreviewControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(416, 429);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Lähete";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // printPreviewControl2
            // 
            this.printPreviewControl2.AutoZoom = false;
            this.printPreviewControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl2.Document = this.printDocument2;
            this.printPreviewControl2.Location = new System.Drawing.Point(3, 3);
            this.printPreviewControl2.Name = "printPreviewControl2";
            this.printPreviewControl2.Size = new System.Drawing.Size(410, 423);
            this.printPreviewControl2.TabIndex = 2;
            this.printPreviewControl2.Zoom = 0.3592814371257485D;
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumen_Lahete);
            // 
            // TulostuksenEsikatselu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(711, 493);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "TulostuksenEsikatselu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TulostuksenEsikatselu";
            this.Load += new System.EventHandler(this.TulostuksenEsikatselu_Load);
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox cbxLahete;
        public System.Windows.Forms.CheckBox cbxLasku;
        private System.Windows.Forms.CheckBox cbxLogo;
        private System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.CheckBox cbxViivakoodi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox chbVeroton;
        private System.Windows.Forms.CheckBox chbKoodi;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox chbALV;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox chbAle;
        private System.Windows.Forms.CheckBox chbhinta;
        private System.Windows.Forms.CheckBox chbVhinta;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbxKieli;
        private System.Windows.Forms.ComboBox cbxKieli2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStripButton tsbtnZoomOut;
        private System.Windows.Forms.ToolStripSplitButton tsbtnZoomIn;
        private System.Windows.Forms.ToolStripMenuItem tsbtn200;
        private System.Windows.Forms.ToolStripMenuItem tsbtn150;
        private System.Windows.Forms.ToolStripMenuItem tsbtn100;
        private System.Windows.Forms.ToolStripMenuItem tsbtn75;
        private System.Windows.Forms.ToolStripMenuItem tsbtn50;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnTulosta;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.PrintPreviewControl printPreviewControl2;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnEdellinen;
        private System.Windows.Forms.ToolStripButton tsbtnSeuraava;
    }
}
