namespace Selrivan
{
    partial class Tuote
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tiedostoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tulostaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esikatseleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem suljeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tietokantaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tuoTuoterekisteriinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vieTuoterekisteriToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnSulje;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnTallenna;
        private System.Windows.Forms.ToolStripButton tsbtnVieRivit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnTulosta;
        private System.Windows.Forms.ToolStripButton tsbtnEsikatsele;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtSNimike;
        private System.Windows.Forms.TextBox txtSKoodi;
        private System.Windows.Forms.Button btnSuodata;
        private System.Windows.Forms.Button btnKaikki;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblID;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRivi;
        private System.Windows.Forms.Label lblSivut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.PrintDialog printDialog2;
        private System.Drawing.Printing.PrintDocument PrintDocument1;
        private System.Windows.Forms.PrintDialog PrintDialog1;
        private System.Windows.Forms.PageSetupDialog PageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripButton tsbtnValitse;
        private System.Windows.Forms.ToolStripButton tsbtnPoista;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnRyhma;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label lblRyhmaID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_T;
        private System.Windows.Forms.DataGridViewTextBoxColumn RyhmaID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Valitse;
        private System.Windows.Forms.DataGridViewComboBoxColumn RyhmaNro;
        private System.Windows.Forms.DataGridViewComboBoxColumn RyhmaText;
        private System.Windows.Forms.DataGridViewTextBoxColumn Varasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Koodi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nimike;
        private System.Windows.Forms.DataGridViewTextBoxColumn Yksikko;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hinta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alv;
        private System.Windows.Forms.DataGridViewTextBoxColumn VHinta;
        private System.Windows.Forms.DataGridViewTextBoxColumn soHinta;
        private System.Windows.Forms.ToolStripMenuItem sarakkeetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsbtnRyhmaNroS;
        private System.Windows.Forms.ToolStripMenuItem tsbtnRyhmaS;
        private System.Windows.Forms.ToolStripMenuItem tsbtnSHinta;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Tuote ) );
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.tiedostoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tulostaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.esikatseleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.suljeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tietokantaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tuoTuoterekisteriinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vieTuoterekisteriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sarakkeetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbtnRyhmaNroS = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbtnRyhmaS = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbtnSHinta = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbtnSulje = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbtnTallenna = new System.Windows.Forms.ToolStripButton();
			this.tsbtnVieRivit = new System.Windows.Forms.ToolStripButton();
			this.tsbtnValitse = new System.Windows.Forms.ToolStripButton();
			this.tsbtnPoista = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbtnTulosta = new System.Windows.Forms.ToolStripButton();
			this.tsbtnEsikatsele = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbtnRyhma = new System.Windows.Forms.ToolStripButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label8 = new System.Windows.Forms.Label();
			this.btnKaikki = new System.Windows.Forms.Button();
			this.btnSuodata = new System.Windows.Forms.Button();
			this.txtSNimike = new System.Windows.Forms.TextBox();
			this.txtSKoodi = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.lblRyhmaID = new System.Windows.Forms.Label();
			this.lblID = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ID_T = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RyhmaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Valitse = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.RyhmaNro = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.RyhmaText = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Varasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Koodi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Nimike = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Yksikko = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Hinta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Alv = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VHinta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.soHinta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label2 = new System.Windows.Forms.Label();
			this.txtRivi = new System.Windows.Forms.TextBox();
			this.lblSivut = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.pageSetupDialog2 = new System.Windows.Forms.PageSetupDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.printDocument2 = new System.Drawing.Printing.PrintDocument();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.printDialog2 = new System.Windows.Forms.PrintDialog();
			this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.PageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.PrintPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.bindingSource1 = new System.Windows.Forms.BindingSource( this.components );
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDown1 ) ).BeginInit();
			this.statusStrip1.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.bindingSource1 ) ).BeginInit();
			this.SuspendLayout();
			//
			// menuStrip1
			//
			this.menuStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
									this.tiedostoToolStripMenuItem,
									this.tietokantaToolStripMenuItem,
									this.sarakkeetToolStripMenuItem} );
			this.menuStrip1.Location = new System.Drawing.Point( 0, 0 );
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.menuStrip1.Size = new System.Drawing.Size( 934, 24 );
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			//
			// tiedostoToolStripMenuItem
			//
			this.tiedostoToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
									this.tulostaToolStripMenuItem,
									this.esikatseleToolStripMenuItem,
									this.toolStripMenuItem1,
									this.suljeToolStripMenuItem} );
			this.tiedostoToolStripMenuItem.Name = "tiedostoToolStripMenuItem";
			this.tiedostoToolStripMenuItem.Size = new System.Drawing.Size( 65, 20 );
			this.tiedostoToolStripMenuItem.Text = "Tiedosto";
			//
			// tulostaToolStripMenuItem
			//
			this.tulostaToolStripMenuItem.Image = ( (System.Drawing.Image)( Selrivan.Properties.Resources.print ) );
			this.tulostaToolStripMenuItem.Name = "tulostaToolStripMenuItem";
			this.tulostaToolStripMenuItem.Size = new System.Drawing.Size( 124, 22 );
			this.tulostaToolStripMenuItem.Text = "Tulosta";
			this.tulostaToolStripMenuItem.Click +=  new System.EventHandler( this.MnuTulostaClick );
			//
			// esikatseleToolStripMenuItem
			//
			this.esikatseleToolStripMenuItem.Image = ( (System.Drawing.Image)( Selrivan.Properties.Resources.printp1 ) );
			this.esikatseleToolStripMenuItem.Name = "esikatseleToolStripMenuItem";
			this.esikatseleToolStripMenuItem.Size = new System.Drawing.Size( 124, 22 );
			this.esikatseleToolStripMenuItem.Text = "Esikatsele";
			this.esikatseleToolStripMenuItem.Click +=  new System.EventHandler( this.MnuEsikatseleClick );
			//
			// toolStripMenuItem1
			//
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size( 121, 6 );
			//
			// suljeToolStripMenuItem
			//
			this.suljeToolStripMenuItem.Image = ( (System.Drawing.Image)( Selrivan.Properties.Resources.close2 ) );
			this.suljeToolStripMenuItem.Name = "suljeToolStripMenuItem";
			this.suljeToolStripMenuItem.Size = new System.Drawing.Size( 124, 22 );
			this.suljeToolStripMenuItem.Text = "Sulje";
			this.suljeToolStripMenuItem.Click +=  new System.EventHandler( this.MnuSuljeClick );
			//
			// tietokantaToolStripMenuItem
			//
			this.tietokantaToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
									this.tuoTuoterekisteriinToolStripMenuItem,
									this.vieTuoterekisteriToolStripMenuItem} );
			this.tietokantaToolStripMenuItem.Name = "tietokantaToolStripMenuItem";
			this.tietokantaToolStripMenuItem.Size = new System.Drawing.Size( 75, 20 );
			this.tietokantaToolStripMenuItem.Text = "Tietokanta";
			//
			// tuoTuoterekisteriinToolStripMenuItem
			//
			this.tuoTuoterekisteriinToolStripMenuItem.Name = "tuoTuoterekisteriinToolStripMenuItem";
			this.tuoTuoterekisteriinToolStripMenuItem.Size = new System.Drawing.Size( 177, 22 );
			this.tuoTuoterekisteriinToolStripMenuItem.Text = "Tuo tuoterekisteriin";
			this.tuoTuoterekisteriinToolStripMenuItem.Click +=  new System.EventHandler( this.MnuTuoClick );
			//
			// vieTuoterekisteriToolStripMenuItem
			//
			this.vieTuoterekisteriToolStripMenuItem.Name = "vieTuoterekisteriToolStripMenuItem";
			this.vieTuoterekisteriToolStripMenuItem.Size = new System.Drawing.Size( 177, 22 );
			this.vieTuoterekisteriToolStripMenuItem.Text = "Vie tuoterekisteri";
			this.vieTuoterekisteriToolStripMenuItem.Click +=  new System.EventHandler( this.MnuVieClick );
			//
			// sarakkeetToolStripMenuItem
			//
			this.sarakkeetToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
									this.tsbtnRyhmaNroS,
									this.tsbtnRyhmaS,
									this.tsbtnSHinta} );
			this.sarakkeetToolStripMenuItem.Name = "sarakkeetToolStripMenuItem";
			this.sarakkeetToolStripMenuItem.Size = new System.Drawing.Size( 69, 20 );
			this.sarakkeetToolStripMenuItem.Text = "Sarakkeet";
			//
			// tsbtnRyhmaNroS
			//
			this.tsbtnRyhmaNroS.Checked = true;
			this.tsbtnRyhmaNroS.CheckOnClick = true;
			this.tsbtnRyhmaNroS.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsbtnRyhmaNroS.Name = "tsbtnRyhmaNroS";
			this.tsbtnRyhmaNroS.Size = new System.Drawing.Size( 157, 22 );
			this.tsbtnRyhmaNroS.Text = "Ryhmä numero";
			this.tsbtnRyhmaNroS.Click +=  new System.EventHandler( this.tsbtnRyhmaNroS_Click );
			//
			// tsbtnRyhmaS
			//
			this.tsbtnRyhmaS.Checked = true;
			this.tsbtnRyhmaS.CheckOnClick = true;
			this.tsbtnRyhmaS.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsbtnRyhmaS.Name = "tsbtnRyhmaS";
			this.tsbtnRyhmaS.Size = new System.Drawing.Size( 157, 22 );
			this.tsbtnRyhmaS.Text = "Ryhmä";
			this.tsbtnRyhmaS.Click +=  new System.EventHandler( this.tsbtnRyhmaNroS_Click );
			//
			// tsbtnSHinta
			//
			this.tsbtnSHinta.Checked = true;
			this.tsbtnSHinta.CheckOnClick = true;
			this.tsbtnSHinta.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsbtnSHinta.Name = "tsbtnSHinta";
			this.tsbtnSHinta.Size = new System.Drawing.Size( 157, 22 );
			this.tsbtnSHinta.Text = "Sisäänostohinta";
			this.tsbtnSHinta.Click +=  new System.EventHandler( this.tsbtnRyhmaNroS_Click );
			//
			// toolStrip1
			//
			this.toolStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
									this.tsbtnSulje,
									this.toolStripSeparator1,
									this.tsbtnTallenna,
									this.tsbtnVieRivit,
									this.tsbtnValitse,
									this.tsbtnPoista,
									this.toolStripSeparator2,
									this.tsbtnTulosta,
									this.tsbtnEsikatsele,
									this.toolStripSeparator3,
									this.tsbtnRyhma} );
			this.toolStrip1.Location = new System.Drawing.Point( 0, 24 );
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size( 934, 25 );
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			//
			// tsbtnSulje
			//
			this.tsbtnSulje.Image = ( (System.Drawing.Image)( Selrivan.Properties.Resources.close2 ) );
			this.tsbtnSulje.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnSulje.Name = "tsbtnSulje";
			this.tsbtnSulje.Size = new System.Drawing.Size( 52, 22 );
			this.tsbtnSulje.Text = "Sulje";
			this.tsbtnSulje.Click +=  new System.EventHandler( this.MnuSuljeClick );
			//
			// toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 25 );
			//
			// tsbtnTallenna
			//
			this.tsbtnTallenna.Image = ( (System.Drawing.Image)( Selrivan.Properties.Resources.save ) );
			this.tsbtnTallenna.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnTallenna.Name = "tsbtnTallenna";
			this.tsbtnTallenna.Size = new System.Drawing.Size( 71, 22 );
			this.tsbtnTallenna.Text = "Tallenna";
			this.tsbtnTallenna.Click +=  new System.EventHandler( this.BtnTallClick );
			//
			// tsbtnVieRivit
			//
			this.tsbtnVieRivit.Image = ( (System.Drawing.Image)( Selrivan.Properties.Resources.databa1 ) );
			this.tsbtnVieRivit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnVieRivit.Name = "tsbtnVieRivit";
			this.tsbtnVieRivit.Size = new System.Drawing.Size( 110, 22 );
			this.tsbtnVieRivit.Text = "Vie rivit laskuun";
			this.tsbtnVieRivit.Click +=  new System.EventHandler( this.MnuSuljeClick );
			//
			// tsbtnValitse
			//
			this.tsbtnValitse.Image = ( (System.Drawing.Image)( Selrivan.Properties.Resources.select2 ) );
			this.tsbtnValitse.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnValitse.Name = "tsbtnValitse";
			this.tsbtnValitse.Size = new System.Drawing.Size( 60, 22 );
			this.tsbtnValitse.Text = "Valitse";
			this.tsbtnValitse.Visible = false;
			this.tsbtnValitse.Click +=  new System.EventHandler( this.tsbtnValitse_Click );
			//
			// tsbtnPoista
			//
			this.tsbtnPoista.Image = ( (System.Drawing.Image)( Selrivan.Properties.Resources.delete ) );
			this.tsbtnPoista.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnPoista.Name = "tsbtnPoista";
			this.tsbtnPoista.Size = new System.Drawing.Size( 59, 22 );
			this.tsbtnPoista.Text = "Poista";
			this.tsbtnPoista.Click +=  new System.EventHandler( this.tsbtnPoista_Click );
			//
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size( 6, 25 );
			//
			// tsbtnTulosta
			//
			this.tsbtnTulosta.Image = ( (System.Drawing.Image)( Selrivan.Properties.Resources.print ) );
			this.tsbtnTulosta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnTulosta.Name = "tsbtnTulosta";
			this.tsbtnTulosta.Size = new System.Drawing.Size( 66, 22 );
			this.tsbtnTulosta.Text = "Tulosta";
			this.tsbtnTulosta.Click +=  new System.EventHandler( this.MnuTulostaClick );
			//
			// tsbtnEsikatsele
			//
			this.tsbtnEsikatsele.Image = ( (System.Drawing.Image)( Selrivan.Properties.Resources.printp1 ) );
			this.tsbtnEsikatsele.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnEsikatsele.Name = "tsbtnEsikatsele";
			this.tsbtnEsikatsele.Size = new System.Drawing.Size( 77, 22 );
			this.tsbtnEsikatsele.Text = "Esikatsele";
			this.tsbtnEsikatsele.Click +=  new System.EventHandler( this.MnuEsikatseleClick );
			//
			// toolStripSeparator3
			//
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size( 6, 25 );
			//
			// tsbtnRyhma
			//
			this.tsbtnRyhma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbtnRyhma.Image = ( (System.Drawing.Image)( resources.GetObject( "tsbtnRyhma.Image" ) ) );
			this.tsbtnRyhma.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnRyhma.Name = "tsbtnRyhma";
			this.tsbtnRyhma.Size = new System.Drawing.Size( 52, 22 );
			this.tsbtnRyhma.Text = "Ryhmät";
			this.tsbtnRyhma.Click +=  new System.EventHandler( this.tsbtnRyhma_Click );
			//
			// groupBox2
			//
			this.groupBox2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
							| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.groupBox2.Controls.Add( this.tableLayoutPanel1 );
			this.groupBox2.Controls.Add( this.lblID );
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point( 12, 52 );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size( 910, 124 );
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Suodatus";
			//
			// tableLayoutPanel1
			//
			this.tableLayoutPanel1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
							| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 27.98574F ) );
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 72.01426F ) );
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 94F ) );
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 97F ) );
			this.tableLayoutPanel1.Controls.Add( this.label8, 0, 0 );
			this.tableLayoutPanel1.Controls.Add( this.btnKaikki, 3, 1 );
			this.tableLayoutPanel1.Controls.Add( this.btnSuodata, 2, 1 );
			this.tableLayoutPanel1.Controls.Add( this.txtSNimike, 1, 1 );
			this.tableLayoutPanel1.Controls.Add( this.txtSKoodi, 0, 1 );
			this.tableLayoutPanel1.Controls.Add( this.label9, 1, 0 );
			this.tableLayoutPanel1.Controls.Add( this.label3, 0, 2 );
			this.tableLayoutPanel1.Controls.Add( this.label4, 1, 2 );
			this.tableLayoutPanel1.Controls.Add( this.comboBox1, 0, 3 );
			this.tableLayoutPanel1.Controls.Add( this.comboBox2, 1, 3 );
			this.tableLayoutPanel1.Controls.Add( this.lblRyhmaID, 2, 3 );
			this.tableLayoutPanel1.Location = new System.Drawing.Point( 12, 19 );
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
			this.tableLayoutPanel1.Size = new System.Drawing.Size( 891, 92 );
			this.tableLayoutPanel1.TabIndex = 30;
			//
			// label8
			//
			this.label8.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.label8.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label8.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label8.Location = new System.Drawing.Point( 3, 0 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 45, 14 );
			this.label8.TabIndex = 9;
			this.label8.Text = "Koodi:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// btnKaikki
			//
			this.btnKaikki.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnKaikki.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnKaikki.Location = new System.Drawing.Point( 813, 17 );
			this.btnKaikki.Name = "btnKaikki";
			this.btnKaikki.Size = new System.Drawing.Size( 75, 24 );
			this.btnKaikki.TabIndex = 5;
			this.btnKaikki.Text = "Näytä kaikki";
			this.btnKaikki.Click +=  new System.EventHandler( this.BtnKaikkiClick );
			//
			// btnSuodata
			//
			this.btnSuodata.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnSuodata.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSuodata.Location = new System.Drawing.Point( 720, 17 );
			this.btnSuodata.Name = "btnSuodata";
			this.btnSuodata.Size = new System.Drawing.Size( 70, 24 );
			this.btnSuodata.TabIndex = 4;
			this.btnSuodata.Text = "Suodata";
			this.btnSuodata.Click +=  new System.EventHandler( this.BtnSuodataClick );
			//
			// txtSNimike
			//
			this.txtSNimike.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtSNimike.Location = new System.Drawing.Point( 198, 19 );
			this.txtSNimike.Name = "txtSNimike";
			this.txtSNimike.Size = new System.Drawing.Size( 498, 20 );
			this.txtSNimike.TabIndex = 3;
			this.txtSNimike.Enter +=  new System.EventHandler( this.TxtSNimikeEnter );
			this.txtSNimike.Leave +=  new System.EventHandler( this.TxtSKoodiLeave );
			//
			// txtSKoodi
			//
			this.txtSKoodi.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtSKoodi.Location = new System.Drawing.Point( 3, 19 );
			this.txtSKoodi.Name = "txtSKoodi";
			this.txtSKoodi.Size = new System.Drawing.Size( 189, 20 );
			this.txtSKoodi.TabIndex = 2;
			this.txtSKoodi.Enter +=  new System.EventHandler( this.TxtSNimikeEnter );
			this.txtSKoodi.Leave +=  new System.EventHandler( this.TxtSKoodiLeave );
			//
			// label9
			//
			this.label9.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.label9.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label9.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label9.Location = new System.Drawing.Point( 198, 0 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 55, 14 );
			this.label9.TabIndex = 9;
			this.label9.Text = "Nimike:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label3
			//
			this.label3.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 3, 44 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 58, 13 );
			this.label3.TabIndex = 10;
			this.label3.Text = "Ryhmä nro";
			//
			// label4
			//
			this.label4.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point( 198, 44 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 40, 13 );
			this.label4.TabIndex = 11;
			this.label4.Text = "Ryhmä";
			//
			// comboBox1
			//
			this.comboBox1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point( 3, 60 );
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size( 189, 21 );
			this.comboBox1.TabIndex = 12;
			this.comboBox1.SelectedIndexChanged +=  new System.EventHandler( this.comboBox1_SelectedIndexChanged );
			//
			// comboBox2
			//
			this.comboBox2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Location = new System.Drawing.Point( 198, 60 );
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size( 498, 21 );
			this.comboBox2.TabIndex = 13;
			this.comboBox2.SelectedIndexChanged +=  new System.EventHandler( this.comboBox2_SelectedIndexChanged );
			//
			// lblRyhmaID
			//
			this.lblRyhmaID.AutoSize = true;
			this.lblRyhmaID.Location = new System.Drawing.Point( 702, 57 );
			this.lblRyhmaID.Name = "lblRyhmaID";
			this.lblRyhmaID.Size = new System.Drawing.Size( 0, 13 );
			this.lblRyhmaID.TabIndex = 14;
			this.lblRyhmaID.Visible = false;
			//
			// lblID
			//
			this.lblID.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.lblID.Location = new System.Drawing.Point( 261, 69 );
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size( 90, 18 );
			this.lblID.TabIndex = 29;
			//
			// dataGridView1
			//
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightBlue;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ),  ( (int)( ( (byte)( 255 ) ) ) ),  ( (int)( ( (byte)( 192 ) ) ) ) );
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
							| System.Windows.Forms.AnchorStyles.Left )
							| System.Windows.Forms.AnchorStyles.Right ) ) );
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
									this.ID_T,
									this.RyhmaID,
									this.Valitse,
									this.RyhmaNro,
									this.RyhmaText,
									this.Varasto,
									this.Koodi,
									this.Nimike,
									this.Yksikko,
									this.Hinta,
									this.Alv,
									this.VHinta,
									this.soHinta} );
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView1.Location = new System.Drawing.Point( 12, 182 );
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ),  ( (int)( ( (byte)( 255 ) ) ) ),  ( (int)( ( (byte)( 192 ) ) ) ) );
			this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridView1.Size = new System.Drawing.Size( 910, 362 );
			this.dataGridView1.TabIndex = 3;
			this.dataGridView1.CellEndEdit +=  new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridView1_CellEndEdit );
			this.dataGridView1.CellValidated +=  new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridView1_CellValidated );
			this.dataGridView1.CellValidating +=  new System.Windows.Forms.DataGridViewCellValidatingEventHandler( this.dataGridView1_CellValidating );
			this.dataGridView1.DataError +=  new System.Windows.Forms.DataGridViewDataErrorEventHandler( this.dataGridView1_DataError );
			this.dataGridView1.EditingControlShowing +=  new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler( this.dataGridView1_EditingControlShowing );
			//
			// ID_T
			//
			this.ID_T.DataPropertyName = "ID_T";
			this.ID_T.HeaderText = "ID_T";
			this.ID_T.Name = "ID_T";
			this.ID_T.Visible = false;
			//
			// RyhmaID
			//
			this.RyhmaID.DataPropertyName = "RyhmaID";
			this.RyhmaID.HeaderText = "RyhmaID";
			this.RyhmaID.Name = "RyhmaID";
			this.RyhmaID.Visible = false;
			//
			// Valitse
			//
			this.Valitse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.Valitse.DataPropertyName = "Bool";
			this.Valitse.FalseValue = "0";
			this.Valitse.HeaderText = "Valitse";
			this.Valitse.Name = "Valitse";
			this.Valitse.TrueValue = "1";
			this.Valitse.Width = 44;
			//
			// RyhmaNro
			//
			this.RyhmaNro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.RyhmaNro.DataPropertyName = "RyhmaNro";
			this.RyhmaNro.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.RyhmaNro.FillWeight = 60F;
			this.RyhmaNro.HeaderText = "Ryhmä nro";
			this.RyhmaNro.Name = "RyhmaNro";
			this.RyhmaNro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.RyhmaNro.Width = 60;
			//
			// RyhmaText
			//
			this.RyhmaText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.RyhmaText.DataPropertyName = "RyhmaText";
			this.RyhmaText.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.RyhmaText.FillWeight = 120F;
			this.RyhmaText.HeaderText = "Ryhmä";
			this.RyhmaText.Name = "RyhmaText";
			this.RyhmaText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.RyhmaText.Width = 120;
			//
			// Varasto
			//
			this.Varasto.DataPropertyName = "Varasto";
			this.Varasto.HeaderText = "Varasto";
			this.Varasto.Name = "Varasto";
			this.Varasto.Visible = false;
			//
			// Koodi
			//
			this.Koodi.DataPropertyName = "Koodi";
			this.Koodi.HeaderText = "Koodi";
			this.Koodi.Name = "Koodi";
			this.Koodi.Width = 80;
			//
			// Nimike
			//
			this.Nimike.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Nimike.DataPropertyName = "Nimike";
			this.Nimike.HeaderText = "Nimike";
			this.Nimike.Name = "Nimike";
			//
			// Yksikko
			//
			this.Yksikko.DataPropertyName = "Yksikko";
			this.Yksikko.HeaderText = "Yks";
			this.Yksikko.Name = "Yksikko";
			this.Yksikko.Width = 35;
			//
			// Hinta
			//
			this.Hinta.DataPropertyName = "Hinta";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Hinta.DefaultCellStyle = dataGridViewCellStyle5;
			this.Hinta.HeaderText = "Hinta";
			this.Hinta.Name = "Hinta";
			this.Hinta.Width = 80;
			//
			// Alv
			//
			this.Alv.DataPropertyName = "Alv";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Alv.DefaultCellStyle = dataGridViewCellStyle6;
			this.Alv.HeaderText = "Alv";
			this.Alv.Name = "Alv";
			this.Alv.Width = 50;
			//
			// VHinta
			//
			this.VHinta.DataPropertyName = "VHinta";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.VHinta.DefaultCellStyle = dataGridViewCellStyle7;
			this.VHinta.HeaderText = "Verollinen hinta";
			this.VHinta.Name = "VHinta";
			this.VHinta.Width = 80;
			//
			// soHinta
			//
			this.soHinta.DataPropertyName = "soHinta";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null;
			this.soHinta.DefaultCellStyle = dataGridViewCellStyle8;
			this.soHinta.HeaderText = "Sisäänosto- hinta";
			this.soHinta.Name = "soHinta";
			this.soHinta.Width = 80;
			//
			// label2
			//
			this.label2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 670, 556 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 67, 13 );
			this.label2.TabIndex = 5;
			this.label2.Text = "Rivejä / sivu";
			//
			// txtRivi
			//
			this.txtRivi.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtRivi.Location = new System.Drawing.Point( 608, 554 );
			this.txtRivi.Name = "txtRivi";
			this.txtRivi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtRivi.Size = new System.Drawing.Size( 56, 20 );
			this.txtRivi.TabIndex = 4;
			this.txtRivi.Text = "100";
			//
			// lblSivut
			//
			this.lblSivut.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblSivut.AutoSize = true;
			this.lblSivut.Location = new System.Drawing.Point( 882, 556 );
			this.lblSivut.Name = "lblSivut";
			this.lblSivut.Size = new System.Drawing.Size( 33, 13 );
			this.lblSivut.TabIndex = 8;
			this.lblSivut.Text = "/ 100";
			//
			// label1
			//
			this.label1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 789, 556 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 31, 13 );
			this.label1.TabIndex = 6;
			this.label1.Text = "Sivu:";
			//
			// numericUpDown1
			//
			this.numericUpDown1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.numericUpDown1.Location = new System.Drawing.Point( 825, 554 );
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.numericUpDown1.Size = new System.Drawing.Size( 54, 20 );
			this.numericUpDown1.TabIndex = 7;
			this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown1.ValueChanged +=  new System.EventHandler( this.numericUpDown1_ValueChanged );
			//
			// PrintDocument1
			//
			this.PrintDocument1.PrintPage +=  new System.Drawing.Printing.PrintPageEventHandler( this.PrintDocument1_PrintPage );
			//
			// PrintPreviewDialog1
			//
			this.PrintPreviewDialog1.AutoScrollMargin = new System.Drawing.Size( 0, 0 );
			this.PrintPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size( 0, 0 );
			this.PrintPreviewDialog1.ClientSize = new System.Drawing.Size( 400, 300 );
			this.PrintPreviewDialog1.Enabled = true;
			this.PrintPreviewDialog1.Icon = ( (System.Drawing.Icon)( resources.GetObject( "PrintPreviewDialog1.Icon" ) ) );
			this.PrintPreviewDialog1.Name = "PrintPreviewDialog1";
			this.PrintPreviewDialog1.Visible = false;
			//
			// statusStrip1
			//
			this.statusStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
									this.toolStripStatusLabel1} );
			this.statusStrip1.Location = new System.Drawing.Point( 0, 585 );
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size( 934, 22 );
			this.statusStrip1.TabIndex = 9;
			this.statusStrip1.Text = "statusStrip1";
			//
			// toolStripStatusLabel1
			//
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size( 0, 17 );
			//
			// Tuote
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size( 934, 607 );
			this.Controls.Add( this.statusStrip1 );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.txtRivi );
			this.Controls.Add( this.lblSivut );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.numericUpDown1 );
			this.Controls.Add( this.dataGridView1 );
			this.Controls.Add( this.groupBox2 );
			this.Controls.Add( this.toolStrip1 );
			this.Controls.Add( this.menuStrip1 );
			this.Name = "Tuote";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tuoterekisteri";
			this.FormClosing +=  new System.Windows.Forms.FormClosingEventHandler( this.Tuote_FormClosing );
			this.Load +=  new System.EventHandler( this.TuoteLoad );
			this.menuStrip1.ResumeLayout( false );
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout( false );
			this.toolStrip1.PerformLayout();
			this.groupBox2.ResumeLayout( false );
			this.tableLayoutPanel1.ResumeLayout( false );
			this.tableLayoutPanel1.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.numericUpDown1 ) ).EndInit();
			this.statusStrip1.ResumeLayout( false );
			this.statusStrip1.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.bindingSource1 ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
        }
    }
}
