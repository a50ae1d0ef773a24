namespace Selrivan
{
	partial class Asiakas
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Asiakas));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.tiedostoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tulostaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.esikatseleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.suljeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tietokantaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tuoAsiakasrekisteriinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vieAsiakasrekisteriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbtnSulje = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbtnUusi = new System.Windows.Forms.ToolStripButton();
			this.tsbtnMuokkaa = new System.Windows.Forms.ToolStripButton();
			this.tsbtnTallenna = new System.Windows.Forms.ToolStripButton();
			this.tsbtnPoista = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbtnTulosta = new System.Windows.Forms.ToolStripButton();
			this.tsbtnEsikatsele = new System.Windows.Forms.ToolStripButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnKaikki = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.btnEtsi = new System.Windows.Forms.Button();
			this.txtLaskunNro = new System.Windows.Forms.TextBox();
			this.txtAsiakasEtsi = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.PageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.PrintPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.cbxMaa = new System.Windows.Forms.CheckBox();
			this.cbxYtunnus = new System.Windows.Forms.CheckBox();
			this.cbxemail = new System.Windows.Forms.CheckBox();
			this.cbxPuh = new System.Windows.Forms.CheckBox();
			this.cbxMatkaPuh = new System.Windows.Forms.CheckBox();
			this.cbxFaksi = new System.Windows.Forms.CheckBox();
			this.cbxToimitus = new System.Windows.Forms.CheckBox();
			this.cbxMaksuehdot = new System.Windows.Forms.CheckBox();
			this.cbxAle = new System.Windows.Forms.CheckBox();
			this.cbxMuistio = new System.Windows.Forms.CheckBox();
			this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Nimi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Yhteys = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Osoite = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Postiosoite = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Maa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ytunnus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Puhelin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Matkapuhelin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Faksi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Toimitus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Maksuehdot = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ale = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Muistio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Valittaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VerkkoLO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tiedostoToolStripMenuItem,
									this.tietokantaToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.menuStrip1.Size = new System.Drawing.Size(786, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// tiedostoToolStripMenuItem
			// 
			this.tiedostoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tulostaToolStripMenuItem,
									this.esikatseleToolStripMenuItem,
									this.toolStripMenuItem1,
									this.suljeToolStripMenuItem});
			this.tiedostoToolStripMenuItem.Name = "tiedostoToolStripMenuItem";
			this.tiedostoToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			this.tiedostoToolStripMenuItem.Text = "Tiedosto";
			// 
			// tulostaToolStripMenuItem
			// 
			this.tulostaToolStripMenuItem.Image = global::Selrivan.Properties.Resources.print;
			this.tulostaToolStripMenuItem.Name = "tulostaToolStripMenuItem";
			this.tulostaToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.tulostaToolStripMenuItem.Text = "Tulosta";
			this.tulostaToolStripMenuItem.Click += new System.EventHandler(this.MnuTulostaClick);
			// 
			// esikatseleToolStripMenuItem
			// 
			this.esikatseleToolStripMenuItem.Image = global::Selrivan.Properties.Resources.printp1;
			this.esikatseleToolStripMenuItem.Name = "esikatseleToolStripMenuItem";
			this.esikatseleToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.esikatseleToolStripMenuItem.Text = "Esikatsele";
			this.esikatseleToolStripMenuItem.Click += new System.EventHandler(this.MnuEsikatseleClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
			// 
			// suljeToolStripMenuItem
			// 
			this.suljeToolStripMenuItem.Image = global::Selrivan.Properties.Resources.close2;
			this.suljeToolStripMenuItem.Name = "suljeToolStripMenuItem";
			this.suljeToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.suljeToolStripMenuItem.Text = "Sulje";
			this.suljeToolStripMenuItem.Click += new System.EventHandler(this.MnuSuljeClick);
			// 
			// tietokantaToolStripMenuItem
			// 
			this.tietokantaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tuoAsiakasrekisteriinToolStripMenuItem,
									this.vieAsiakasrekisteriToolStripMenuItem});
			this.tietokantaToolStripMenuItem.Name = "tietokantaToolStripMenuItem";
			this.tietokantaToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
			this.tietokantaToolStripMenuItem.Text = "Tietokanta";
			// 
			// tuoAsiakasrekisteriinToolStripMenuItem
			// 
			this.tuoAsiakasrekisteriinToolStripMenuItem.Name = "tuoAsiakasrekisteriinToolStripMenuItem";
			this.tuoAsiakasrekisteriinToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.tuoAsiakasrekisteriinToolStripMenuItem.Text = "Tuo asiakasrekisteriin";
			this.tuoAsiakasrekisteriinToolStripMenuItem.Click += new System.EventHandler(this.MnuTuoClick);
			// 
			// vieAsiakasrekisteriToolStripMenuItem
			// 
			this.vieAsiakasrekisteriToolStripMenuItem.Name = "vieAsiakasrekisteriToolStripMenuItem";
			this.vieAsiakasrekisteriToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.vieAsiakasrekisteriToolStripMenuItem.Text = "Vie asiakasrekisteri";
			this.vieAsiakasrekisteriToolStripMenuItem.Click += new System.EventHandler(this.MnuVieClick);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsbtnSulje,
									this.toolStripSeparator1,
									this.tsbtnUusi,
									this.tsbtnMuokkaa,
									this.tsbtnTallenna,
									this.tsbtnPoista,
									this.toolStripSeparator2,
									this.tsbtnTulosta,
									this.tsbtnEsikatsele});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(786, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbtnSulje
			// 
			this.tsbtnSulje.Image = global::Selrivan.Properties.Resources.close2;
			this.tsbtnSulje.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnSulje.Name = "tsbtnSulje";
			this.tsbtnSulje.Size = new System.Drawing.Size(52, 22);
			this.tsbtnSulje.Text = "Sulje";
			this.tsbtnSulje.ToolTipText = "Sulje Asiakasrekisteri";
			this.tsbtnSulje.Click += new System.EventHandler(this.MnuSuljeClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbtnUusi
			// 
			this.tsbtnUusi.Image = global::Selrivan.Properties.Resources._new;
			this.tsbtnUusi.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnUusi.Name = "tsbtnUusi";
			this.tsbtnUusi.Size = new System.Drawing.Size(50, 22);
			this.tsbtnUusi.Text = "Uusi";
			this.tsbtnUusi.ToolTipText = "Uusi asiakas";
			this.tsbtnUusi.Click += new System.EventHandler(this.tsbtnUusi_Click);
			// 
			// tsbtnMuokkaa
			// 
			this.tsbtnMuokkaa.Image = global::Selrivan.Properties.Resources.edits1;
			this.tsbtnMuokkaa.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnMuokkaa.Name = "tsbtnMuokkaa";
			this.tsbtnMuokkaa.Size = new System.Drawing.Size(76, 22);
			this.tsbtnMuokkaa.Text = "Muokkaa";
			this.tsbtnMuokkaa.ToolTipText = "Avaa asiakaskortin";
			this.tsbtnMuokkaa.Click += new System.EventHandler(this.dataGridView1_CellDoubleClick);
			// 
			// tsbtnTallenna
			// 
			this.tsbtnTallenna.Image = global::Selrivan.Properties.Resources.save;
			this.tsbtnTallenna.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnTallenna.Name = "tsbtnTallenna";
			this.tsbtnTallenna.Size = new System.Drawing.Size(71, 22);
			this.tsbtnTallenna.Text = "Tallenna";
			this.tsbtnTallenna.ToolTipText = "Tallenna asiakasrekisteri";
			this.tsbtnTallenna.Click += new System.EventHandler(this.BtnTallennaClick);
			// 
			// tsbtnPoista
			// 
			this.tsbtnPoista.Image = global::Selrivan.Properties.Resources.delete;
			this.tsbtnPoista.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnPoista.Name = "tsbtnPoista";
			this.tsbtnPoista.Size = new System.Drawing.Size(59, 22);
			this.tsbtnPoista.Text = "Poista";
			this.tsbtnPoista.ToolTipText = "Poista asiakas";
			this.tsbtnPoista.Click += new System.EventHandler(this.tsbtnPoista_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbtnTulosta
			// 
			this.tsbtnTulosta.Image = global::Selrivan.Properties.Resources.print;
			this.tsbtnTulosta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnTulosta.Name = "tsbtnTulosta";
			this.tsbtnTulosta.Size = new System.Drawing.Size(66, 22);
			this.tsbtnTulosta.Text = "Tulosta";
			this.tsbtnTulosta.Click += new System.EventHandler(this.MnuTulostaClick);
			// 
			// tsbtnEsikatsele
			// 
			this.tsbtnEsikatsele.Image = global::Selrivan.Properties.Resources.printp1;
			this.tsbtnEsikatsele.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnEsikatsele.Name = "tsbtnEsikatsele";
			this.tsbtnEsikatsele.Size = new System.Drawing.Size(77, 22);
			this.tsbtnEsikatsele.Text = "Esikatsele";
			this.tsbtnEsikatsele.Click += new System.EventHandler(this.MnuEsikatseleClick);
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Controls.Add(this.tableLayoutPanel1);
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(12, 52);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(764, 64);
			this.groupBox5.TabIndex = 2;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Etsi";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 340F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.btnKaikki, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.label16, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnEtsi, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtLaskunNro, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtAsiakasEtsi, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.label17, 2, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(752, 36);
			this.tableLayoutPanel1.TabIndex = 4;
			// 
			// btnKaikki
			// 
			this.btnKaikki.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.btnKaikki.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnKaikki.Location = new System.Drawing.Point(679, 6);
			this.btnKaikki.Name = "btnKaikki";
			this.btnKaikki.Size = new System.Drawing.Size(70, 24);
			this.btnKaikki.TabIndex = 3;
			this.btnKaikki.Text = "Näytä kaikki";
			this.btnKaikki.Click += new System.EventHandler(this.BtnKaikkiClick);
			// 
			// label16
			// 
			this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label16.Location = new System.Drawing.Point(3, 11);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(65, 14);
			this.label16.TabIndex = 10;
			this.label16.Text = "Asiakas no:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnEtsi
			// 
			this.btnEtsi.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.btnEtsi.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnEtsi.Location = new System.Drawing.Point(603, 6);
			this.btnEtsi.Name = "btnEtsi";
			this.btnEtsi.Size = new System.Drawing.Size(70, 24);
			this.btnEtsi.TabIndex = 2;
			this.btnEtsi.Text = "Etsi";
			this.btnEtsi.Click += new System.EventHandler(this.BtnEtsiClick);
			// 
			// txtLaskunNro
			// 
			this.txtLaskunNro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLaskunNro.Location = new System.Drawing.Point(74, 8);
			this.txtLaskunNro.Name = "txtLaskunNro";
			this.txtLaskunNro.Size = new System.Drawing.Size(112, 20);
			this.txtLaskunNro.TabIndex = 0;
			// 
			// txtAsiakasEtsi
			// 
			this.txtAsiakasEtsi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAsiakasEtsi.Location = new System.Drawing.Point(263, 8);
			this.txtAsiakasEtsi.Name = "txtAsiakasEtsi";
			this.txtAsiakasEtsi.Size = new System.Drawing.Size(334, 20);
			this.txtAsiakasEtsi.TabIndex = 1;
			// 
			// label17
			// 
			this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label17.Location = new System.Drawing.Point(192, 11);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(65, 14);
			this.label17.TabIndex = 10;
			this.label17.Text = "Asiakas:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightBlue;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.ID,
									this.Nimi,
									this.Yhteys,
									this.Osoite,
									this.Postiosoite,
									this.Maa,
									this.Ytunnus,
									this.email,
									this.Puhelin,
									this.Matkapuhelin,
									this.Faksi,
									this.Toimitus,
									this.Maksuehdot,
									this.Ale,
									this.Muistio,
									this.Valittaja,
									this.VerkkoLO});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView1.Location = new System.Drawing.Point(12, 177);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridView1.Size = new System.Drawing.Size(764, 356);
			this.dataGridView1.TabIndex = 3;
			this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
			this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
			// 
			// PrintDocument1
			// 
			this.PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
			// 
			// PrintPreviewDialog1
			// 
			this.PrintPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.PrintPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.PrintPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.PrintPreviewDialog1.Document = this.PrintDocument1;
			this.PrintPreviewDialog1.Enabled = true;
			this.PrintPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("PrintPreviewDialog1.Icon")));
			this.PrintPreviewDialog1.Name = "PrintPreviewDialog1";
			this.PrintPreviewDialog1.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.tableLayoutPanel2);
			this.groupBox1.Location = new System.Drawing.Point(10, 122);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(764, 49);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Sarakkeet";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 11;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.cbxYtunnus, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxemail, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxPuh, 4, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxMatkaPuh, 5, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxFaksi, 6, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxToimitus, 7, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxMaa, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxMaksuehdot, 8, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxAle, 9, 0);
			this.tableLayoutPanel2.Controls.Add(this.cbxMuistio, 10, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 19);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(754, 22);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// cbxMaa
			// 
			this.cbxMaa.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbxMaa.AutoSize = true;
			this.cbxMaa.Location = new System.Drawing.Point(3, 3);
			this.cbxMaa.Name = "cbxMaa";
			this.cbxMaa.Size = new System.Drawing.Size(47, 16);
			this.cbxMaa.TabIndex = 0;
			this.cbxMaa.Text = "Maa";
			this.cbxMaa.UseVisualStyleBackColor = true;
			this.cbxMaa.CheckedChanged += new System.EventHandler(this.cbxMaa_CheckedChanged);
			// 
			// cbxYtunnus
			// 
			this.cbxYtunnus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbxYtunnus.AutoSize = true;
			this.cbxYtunnus.Location = new System.Drawing.Point(56, 3);
			this.cbxYtunnus.Name = "cbxYtunnus";
			this.cbxYtunnus.Size = new System.Drawing.Size(68, 16);
			this.cbxYtunnus.TabIndex = 0;
			this.cbxYtunnus.Text = "Y-tunnus";
			this.cbxYtunnus.UseVisualStyleBackColor = true;
			this.cbxYtunnus.CheckedChanged += new System.EventHandler(this.cbxYtunnus_CheckedChanged);
			// 
			// cbxemail
			// 
			this.cbxemail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbxemail.AutoSize = true;
			this.cbxemail.Location = new System.Drawing.Point(130, 3);
			this.cbxemail.Name = "cbxemail";
			this.cbxemail.Size = new System.Drawing.Size(79, 16);
			this.cbxemail.TabIndex = 0;
			this.cbxemail.Text = "Sähköposti";
			this.cbxemail.UseVisualStyleBackColor = true;
			this.cbxemail.CheckedChanged += new System.EventHandler(this.cbxemail_CheckedChanged);
			// 
			// cbxPuh
			// 
			this.cbxPuh.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbxPuh.AutoSize = true;
			this.cbxPuh.Location = new System.Drawing.Point(215, 3);
			this.cbxPuh.Name = "cbxPuh";
			this.cbxPuh.Size = new System.Drawing.Size(61, 16);
			this.cbxPuh.TabIndex = 0;
			this.cbxPuh.Text = "Puhelin";
			this.cbxPuh.UseVisualStyleBackColor = true;
			this.cbxPuh.CheckedChanged += new System.EventHandler(this.cbxPuh_CheckedChanged);
			// 
			// cbxMatkaPuh
			// 
			this.cbxMatkaPuh.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbxMatkaPuh.AutoSize = true;
			this.cbxMatkaPuh.Location = new System.Drawing.Point(282, 3);
			this.cbxMatkaPuh.Name = "cbxMatkaPuh";
			this.cbxMatkaPuh.Size = new System.Drawing.Size(90, 16);
			this.cbxMatkaPuh.TabIndex = 0;
			this.cbxMatkaPuh.Text = "Matkapuhelin";
			this.cbxMatkaPuh.UseVisualStyleBackColor = true;
			this.cbxMatkaPuh.CheckedChanged += new System.EventHandler(this.cbxMatkaPuh_CheckedChanged);
			// 
			// cbxFaksi
			// 
			this.cbxFaksi.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbxFaksi.AutoSize = true;
			this.cbxFaksi.Location = new System.Drawing.Point(378, 3);
			this.cbxFaksi.Name = "cbxFaksi";
			this.cbxFaksi.Size = new System.Drawing.Size(51, 16);
			this.cbxFaksi.TabIndex = 0;
			this.cbxFaksi.Text = "Faksi";
			this.cbxFaksi.UseVisualStyleBackColor = true;
			this.cbxFaksi.CheckedChanged += new System.EventHandler(this.cbxFaksi_CheckedChanged);
			// 
			// cbxToimitus
			// 
			this.cbxToimitus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbxToimitus.AutoSize = true;
			this.cbxToimitus.Location = new System.Drawing.Point(435, 3);
			this.cbxToimitus.Name = "cbxToimitus";
			this.cbxToimitus.Size = new System.Drawing.Size(65, 16);
			this.cbxToimitus.TabIndex = 0;
			this.cbxToimitus.Text = "Toimitus";
			this.cbxToimitus.UseVisualStyleBackColor = true;
			this.cbxToimitus.CheckedChanged += new System.EventHandler(this.cbxToimitus_CheckedChanged);
			// 
			// cbxMaksuehdot
			// 
			this.cbxMaksuehdot.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbxMaksuehdot.AutoSize = true;
			this.cbxMaksuehdot.Location = new System.Drawing.Point(506, 3);
			this.cbxMaksuehdot.Name = "cbxMaksuehdot";
			this.cbxMaksuehdot.Size = new System.Drawing.Size(85, 16);
			this.cbxMaksuehdot.TabIndex = 0;
			this.cbxMaksuehdot.Text = "Maksuehdot";
			this.cbxMaksuehdot.UseVisualStyleBackColor = true;
			this.cbxMaksuehdot.CheckedChanged += new System.EventHandler(this.cbxMaksuehdot_CheckedChanged);
			// 
			// cbxAle
			// 
			this.cbxAle.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbxAle.AutoSize = true;
			this.cbxAle.Location = new System.Drawing.Point(597, 3);
			this.cbxAle.Name = "cbxAle";
			this.cbxAle.Size = new System.Drawing.Size(41, 16);
			this.cbxAle.TabIndex = 0;
			this.cbxAle.Text = "Ale";
			this.cbxAle.UseVisualStyleBackColor = true;
			this.cbxAle.CheckedChanged += new System.EventHandler(this.cbxAle_CheckedChanged);
			// 
			// cbxMuistio
			// 
			this.cbxMuistio.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbxMuistio.AutoSize = true;
			this.cbxMuistio.Location = new System.Drawing.Point(644, 3);
			this.cbxMuistio.Name = "cbxMuistio";
			this.cbxMuistio.Size = new System.Drawing.Size(59, 16);
			this.cbxMuistio.TabIndex = 0;
			this.cbxMuistio.Text = "Muistio";
			this.cbxMuistio.UseVisualStyleBackColor = true;
			this.cbxMuistio.CheckedChanged += new System.EventHandler(this.cbxMuistio_CheckedChanged);
			// 
			// ID
			// 
			this.ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ID.DataPropertyName = "ID";
			this.ID.HeaderText = "As nro";
			this.ID.Name = "ID";
			this.ID.ReadOnly = true;
			this.ID.Width = 58;
			// 
			// Nimi
			// 
			this.Nimi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Nimi.DataPropertyName = "Nimi";
			this.Nimi.HeaderText = "Asiakas";
			this.Nimi.MinimumWidth = 100;
			this.Nimi.Name = "Nimi";
			// 
			// Yhteys
			// 
			this.Yhteys.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Yhteys.DataPropertyName = "Yhteys";
			this.Yhteys.HeaderText = "Yhteys henkilö";
			this.Yhteys.Name = "Yhteys";
			this.Yhteys.Width = 93;
			// 
			// Osoite
			// 
			this.Osoite.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Osoite.DataPropertyName = "Osoite";
			this.Osoite.HeaderText = "Katuosoite";
			this.Osoite.Name = "Osoite";
			this.Osoite.Width = 82;
			// 
			// Postiosoite
			// 
			this.Postiosoite.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Postiosoite.DataPropertyName = "Postiosoite";
			this.Postiosoite.HeaderText = "Postiosoite";
			this.Postiosoite.Name = "Postiosoite";
			this.Postiosoite.Width = 83;
			// 
			// Maa
			// 
			this.Maa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Maa.DataPropertyName = "Maa";
			this.Maa.HeaderText = "Maa";
			this.Maa.Name = "Maa";
			this.Maa.Width = 53;
			// 
			// Ytunnus
			// 
			this.Ytunnus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Ytunnus.DataPropertyName = "Ytunnus";
			this.Ytunnus.HeaderText = "Y-tunnus";
			this.Ytunnus.Name = "Ytunnus";
			this.Ytunnus.Width = 74;
			// 
			// email
			// 
			this.email.DataPropertyName = "email";
			this.email.HeaderText = "Sähköposti";
			this.email.Name = "email";
			// 
			// Puhelin
			// 
			this.Puhelin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Puhelin.DataPropertyName = "Puhelin";
			this.Puhelin.HeaderText = "Puhelin";
			this.Puhelin.Name = "Puhelin";
			this.Puhelin.Width = 67;
			// 
			// Matkapuhelin
			// 
			this.Matkapuhelin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Matkapuhelin.DataPropertyName = "Matkapuhelin";
			this.Matkapuhelin.HeaderText = "Matkapuhelin";
			this.Matkapuhelin.Name = "Matkapuhelin";
			this.Matkapuhelin.Width = 96;
			// 
			// Faksi
			// 
			this.Faksi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Faksi.DataPropertyName = "Faksi";
			this.Faksi.HeaderText = "Faksi";
			this.Faksi.Name = "Faksi";
			this.Faksi.Width = 57;
			// 
			// Toimitus
			// 
			this.Toimitus.DataPropertyName = "Toimitus";
			this.Toimitus.HeaderText = "Toimitus";
			this.Toimitus.Name = "Toimitus";
			// 
			// Maksuehdot
			// 
			this.Maksuehdot.DataPropertyName = "Maksuehdot";
			this.Maksuehdot.HeaderText = "Maksuehdot";
			this.Maksuehdot.Name = "Maksuehdot";
			// 
			// Ale
			// 
			this.Ale.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Ale.DataPropertyName = "Ale";
			this.Ale.HeaderText = "Ale";
			this.Ale.Name = "Ale";
			this.Ale.Width = 47;
			// 
			// Muistio
			// 
			this.Muistio.DataPropertyName = "Muistio";
			this.Muistio.HeaderText = "Muistio";
			this.Muistio.Name = "Muistio";
			// 
			// Valittaja
			// 
			this.Valittaja.DataPropertyName = "Valittaja";
			this.Valittaja.HeaderText = "Välittäjän tunnus";
			this.Valittaja.Name = "Valittaja";
			// 
			// VerkkoLO
			// 
			this.VerkkoLO.DataPropertyName = "VerkkoLO";
			this.VerkkoLO.HeaderText = "Verkkolaskuosoite";
			this.VerkkoLO.Name = "VerkkoLO";
			// 
			// Asiakas
			// 
			this.AcceptButton = this.btnEtsi;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(786, 545);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Name = "Asiakas";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Asiakasrekisteri";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Asiakas_FormClosing);
			this.Load += new System.EventHandler(this.AsiakasLoad);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem tiedostoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tulostaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem esikatseleToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem suljeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tietokantaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tuoAsiakasrekisteriinToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem vieAsiakasrekisteriToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbtnSulje;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsbtnUusi;
		private System.Windows.Forms.ToolStripButton tsbtnMuokkaa;
		private System.Windows.Forms.ToolStripButton tsbtnTallenna;
		private System.Windows.Forms.ToolStripButton tsbtnPoista;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton tsbtnTulosta;
		private System.Windows.Forms.ToolStripButton tsbtnEsikatsele;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button btnKaikki;
		private System.Windows.Forms.Button btnEtsi;
		private System.Windows.Forms.TextBox txtAsiakasEtsi;
		private System.Windows.Forms.TextBox txtLaskunNro;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Drawing.Printing.PrintDocument PrintDocument1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.PageSetupDialog PageSetupDialog1;
		private System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog1;
		private System.Windows.Forms.PrintDialog PrintDialog1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.CheckBox cbxMaa;
		private System.Windows.Forms.CheckBox cbxYtunnus;
		private System.Windows.Forms.CheckBox cbxemail;
		private System.Windows.Forms.CheckBox cbxPuh;
		private System.Windows.Forms.CheckBox cbxMatkaPuh;
		private System.Windows.Forms.CheckBox cbxFaksi;
		private System.Windows.Forms.CheckBox cbxToimitus;
		private System.Windows.Forms.CheckBox cbxMaksuehdot;
		private System.Windows.Forms.CheckBox cbxAle;
		private System.Windows.Forms.CheckBox cbxMuistio;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nimi;
		private System.Windows.Forms.DataGridViewTextBoxColumn Yhteys;
		private System.Windows.Forms.DataGridViewTextBoxColumn Osoite;
		private System.Windows.Forms.DataGridViewTextBoxColumn Postiosoite;
		private System.Windows.Forms.DataGridViewTextBoxColumn Maa;
		private System.Windows.Forms.DataGridViewTextBoxColumn Ytunnus;
		private System.Windows.Forms.DataGridViewTextBoxColumn email;
		private System.Windows.Forms.DataGridViewTextBoxColumn Puhelin;
		private System.Windows.Forms.DataGridViewTextBoxColumn Matkapuhelin;
		private System.Windows.Forms.DataGridViewTextBoxColumn Faksi;
		private System.Windows.Forms.DataGridViewTextBoxColumn Toimitus;
		private System.Windows.Forms.DataGridViewTextBoxColumn Maksuehdot;
		private System.Windows.Forms.DataGridViewTextBoxColumn Ale;
		private System.Windows.Forms.DataGridViewTextBoxColumn Muistio;
		private System.Windows.Forms.DataGridViewTextBoxColumn Valittaja;
		private System.Windows.Forms.DataGridViewTextBoxColumn VerkkoLO;
	}
}
