/*
 * Lets the user pick the folder that holds the billing database files and which database to use,
 * then saves both choices to the application settings, where the word "default" stands for the
 * install folder or the standard database. Load reads the two settings into the checkboxes and
 * fills the combo from the chosen folder through HaeTietokannat, which every folder change calls
 * again. The combo shows database names without their ".db3" extension, and saving adds it back.
 */
namespace Selrivan {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    public class DBAsetukset : Form {
        TableLayoutPanel tableLayoutPanel1;
        private Button btnTietokanta;
        private CheckBox cbxTietokantaHakemisto;
        private TextBox txtTietokantaHakemisto;
        private GroupBox groupBox12;
        private TableLayoutPanel tableLayoutPanel2;
        private ComboBox cmbTietokanta;
        private CheckBox cbxTietokanta2;
        private GroupBox groupBox8;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbtnSulje;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbtnTallenna;
        private FolderBrowserDialog folderBrowserDialog2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbtnUusidb;
        private SaveFileDialog sfdDB;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbtnSuljeOhjelma;

        /// <summary>
        /// gb is used only to fill the folder box when the install-folder box is cleared while the
        /// saved folder is still "default".
        /// </summary>
        private Global gb = new Global();

        private IContainer components = null;

        public DBAsetukset() {
            InitializeComponent();
        }

        private void tsbtnSulje_Click(object sender, EventArgs e) {
            this.Close();
        }
        
        //--------------------------------------------------
        // Hakee tietokannoista listan comboon             
        //--------------------------------------------------
        public void HaeTietokannat() {
            // The folder is the application's base directory when the install-folder box is
            // checked, otherwise whatever the text box holds.
            try {
                String m_Tietokanta1 = "";
                if (cbxTietokantaHakemisto.Checked) {
                  m_Tietokanta1 = AppDomain.CurrentDomain.BaseDirectory;
                }
                else {
                  m_Tietokanta1 = txtTietokantaHakemisto.Text;
                }

                // An empty path skips the listing, so the combo then keeps its previous entries
                // instead of being cleared.
                if(m_Tietokanta1 != "") {
                  System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(m_Tietokanta1);
                  System.IO.FileInfo[] fi = di.GetFiles("*.db3");
                
                  cmbTietokanta.Items.Clear();
                
                  foreach (System.IO.FileInfo f in fi) {
                      // Each entry drops its last four characters, the ".db3" extension, so
                      // "Selrivan.db3" shows as "Selrivan".
                      cmbTietokanta.Items.Add(f.Name.Remove(f.Name.Length - 4, 4));
                  }
                }

              } catch (Exception f) {
                  // GetFiles runs before Clear, so when it fails, for example on a folder that
                  // does not exist, the error is only reported and the combo keeps its old list.
                  MessageBox.Show("Virhe!\n\n" + f.Message + f.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
              }
        }


        //--------------------------------------------------
        // Form: DBasetukset                                
        // Event: Form_Load                                 
        //--------------------------------------------------
        private void DBAsetukset_Load(object sender, EventArgs e) {
            try {

                        /************* Tietokanta hakemisto ********************/
                        cbxTietokantaHakemisto.Text = "Larpan asennushakemisto \n(" + AppDomain.CurrentDomain.BaseDirectory + ")";

                        string m_Polku;

                        // The designer starts this checkbox checked, so setting it to false below
                        // raises its CheckedChanged handler, which fills the text box and the
                        // combo once before this method does so again.
                        m_Polku = Properties.Settings.Default.TietokantaHakemisto;

                        if (m_Polku == "default") {
                            cbxTietokantaHakemisto.Checked = true;
                            this.txtTietokantaHakemisto.Enabled = false;
                            this.btnTietokanta.Enabled = false;
                        }
                        else {
                            cbxTietokantaHakemisto.Checked = false;
                            this.txtTietokantaHakemisto.Enabled = true;
                            this.btnTietokanta.Enabled = true;
                            this.txtTietokantaHakemisto.Text = m_Polku;
                        }

                        // The combo is filled here, before the saved database name is applied
                        // below, so that the name can be matched against the listed entries.
                        HaeTietokannat();

                        /**************** Tietokanta ******************/

                        string m_Tietokanta;

                        m_Tietokanta = Properties.Settings.Default.Tietokanta;

                        if (m_Tietokanta == "default") {
                            cbxTietokanta2.Checked = true;
                            this.cmbTietokanta.Enabled = false;
                            this.cmbTietokanta.Text = "Selrivan";

                        }
                        else {
                            cbxTietokanta2.Checked = false;
                            this.cmbTietokanta.Enabled = true;
                            // A saved name shorter than four characters makes Remove throw, and
                            // the catch below then reports it.
                            this.cmbTietokanta.Text = m_Tietokanta.Remove(m_Tietokanta.Length - 4, 4);
                        }

              } catch (Exception f) {
                  MessageBox.Show("Virhe!\n\n" + f.Message + f.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
              }
        }

        private void cbxTietokantaHakemisto_CheckedChanged(object sender, EventArgs e) {
            if (cbxTietokantaHakemisto.Checked) {
                this.txtTietokantaHakemisto.Enabled = false;
                // Clearing the text means that unchecking later refills the box from the saved
                // setting, not from the last folder that was typed or browsed.
                this.txtTietokantaHakemisto.Text = "";
                this.btnTietokanta.Enabled = false;
                // The combo lists the databases of the install folder, as the box now names it.
                HaeTietokannat();
            }
            else {
                this.txtTietokantaHakemisto.Enabled = true;

                string m_Polku;

                m_Polku = Properties.Settings.Default.TietokantaHakemisto;

                if (m_Polku == "default") {
                    // A saved "default" gives no folder of the user's own to show, so the box
                    // starts from gb.exePolku() instead.
                    this.txtTietokantaHakemisto.Text = gb.exePolku();
                }
                else {
                    this.txtTietokantaHakemisto.Text = Properties.Settings.Default.TietokantaHakemisto;
                }

                this.btnTietokanta.Enabled = true;
                HaeTietokannat();

            }
        }

        private void btnTietokanta_Click(object sender, EventArgs e) {
            // The browser opens at the current folder, and cancelling leaves both the folder and
            // the list unchanged.
            this.folderBrowserDialog2.SelectedPath = txtTietokantaHakemisto.Text;
            if (folderBrowserDialog2.ShowDialog() == DialogResult.OK) {
                this.txtTietokantaHakemisto.Text = folderBrowserDialog2.SelectedPath;
                HaeTietokannat();
            }
        }

        private void cbxTietokanta2_CheckedChanged(object sender, EventArgs e) {
            if (cbxTietokanta2.Checked) {
                // Only the enabled state changes, so the combo keeps its text and unchecking
                // offers the last selection again.
                this.cmbTietokanta.Enabled = false;
            }
            else {
                this.cmbTietokanta.Enabled = true;
            }
        }

        private void tsbtnTallenna_Click(object sender, EventArgs e) {
            try {
                if (cbxTietokantaHakemisto.Checked) {
                    Properties.Settings.Default.TietokantaHakemisto = "default";
                }
                else {
                    // Each check returns early, so Settings.Save is reached only when both the
                    // folder and the database pass.
                    if (txtTietokantaHakemisto.Text == "") {
                        MessageBox.Show("Tietokanta hakemisto on tyhjä. Valitse hakemisto. Tallennus keskeytyi.", "Virhe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else {
                        Properties.Settings.Default.TietokantaHakemisto = this.txtTietokantaHakemisto.Text;
                    }
                }

                if (cbxTietokanta2.Checked) {
                    Properties.Settings.Default.Tietokanta = "default";
                }
                else {
                    if (cmbTietokanta.Text == "") {
                        MessageBox.Show("Mitään tietokantaa ei ole valittu. Tallennus keskeytyi.", "Virhe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else {
                        // The extension is added back, so "Selrivan" is stored as "Selrivan.db3",
                        // which Load strips again.
                        Properties.Settings.Default.Tietokanta = this.cmbTietokanta.Text + ".db3";
                    }
                }
                Properties.Settings.Default.Save();

            } catch (Exception f) {
                MessageBox.Show("Virhe!\n\n" + f.Message + f.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void tsbtnUusidb_Click(object sender, EventArgs e) {
            if (sfdDB.ShowDialog() == DialogResult.OK) {
                Update up = new Update();

                // The chosen path goes to Update.CreateDatabase, and the new file appears in the
                // combo only if it was saved in the folder being listed.
                up.CreateDatabase(sfdDB.FileName);
                HaeTietokannat();
            }
        }

        private void tsbtnSuljeOhjelma_Click(object sender, EventArgs e) {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns Abort to
            // the caller; the designer hides this button.
            this.DialogResult = DialogResult.Abort;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both checkboxes start checked and the folder box starts disabled and read-only, so the
        /// form opens in default mode until Load applies the saved settings.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DBAsetukset));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnTietokanta = new Button();
            this.cbxTietokantaHakemisto = new CheckBox();
            this.txtTietokantaHakemisto = new TextBox();
            this.groupBox12 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.cmbTietokanta = new ComboBox();
            this.cbxTietokanta2 = new CheckBox();
            this.groupBox8 = new GroupBox();
            this.toolStrip1 = new ToolStrip();
            this.tsbtnSulje = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbtnTallenna = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbtnUusidb = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsbtnSuljeOhjelma = new ToolStripButton();
            this.folderBrowserDialog2 = new FolderBrowserDialog();
            this.sfdDB = new SaveFileDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();

            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnTietokanta, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbxTietokantaHakemisto, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTietokantaHakemisto, 0, 1);
            this.tableLayoutPanel1.Location = new Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(416, 71);
            this.tableLayoutPanel1.TabIndex = 0;

            // btnTietokanta
            this.btnTietokanta.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.btnTietokanta.BackColor = SystemColors.Control;
            this.btnTietokanta.Enabled = false;
            this.btnTietokanta.FlatStyle = FlatStyle.System;
            this.btnTietokanta.Location = new Point(386, 45);
            this.btnTietokanta.Name = "btnTietokanta";
            this.btnTietokanta.Size = new Size(27, 23);
            this.btnTietokanta.TabIndex = 50;
            this.btnTietokanta.Text = "...";
            this.btnTietokanta.UseVisualStyleBackColor = false;
            this.btnTietokanta.Click += new EventHandler(this.btnTietokanta_Click);

            // cbxTietokantaHakemisto
            this.cbxTietokantaHakemisto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbxTietokantaHakemisto.Checked = true;
            this.cbxTietokantaHakemisto.CheckState = CheckState.Checked;
            this.cbxTietokantaHakemisto.Location = new Point(3, 3);
            this.cbxTietokantaHakemisto.Name = "cbxTietokantaHakemisto";
            this.cbxTietokantaHakemisto.Size = new Size(377, 35);
            this.cbxTietokantaHakemisto.TabIndex = 51;
            this.cbxTietokantaHakemisto.Text = "Larpan asennushakemisto\r\n (C:\\Dorsavio - laskutusohjelma\\)";
            this.cbxTietokantaHakemisto.CheckedChanged += new EventHandler(this.cbxTietokantaHakemisto_CheckedChanged);

            // txtTietokantaHakemisto
            this.txtTietokantaHakemisto.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtTietokantaHakemisto.BackColor = Color.White;
            this.txtTietokantaHakemisto.Enabled = false;
            this.txtTietokantaHakemisto.Location = new Point(3, 46);
            this.txtTietokantaHakemisto.Name = "txtTietokantaHakemisto";
            this.txtTietokantaHakemisto.ReadOnly = true;
            this.txtTietokantaHakemisto.Size = new Size(377, 20);
            this.txtTietokantaHakemisto.TabIndex = 49;

            // groupBox12
            this.groupBox12.Controls.Add(this.tableLayoutPanel2);
            this.groupBox12.Location = new Point(12, 133);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(434, 89);
            this.groupBox12.TabIndex = 54;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Tietokanta";

            // tableLayoutPanel2
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.cmbTietokanta, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbxTietokanta2, 0, 0);
            this.tableLayoutPanel2.Location = new Point(6, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(416, 58);
            this.tableLayoutPanel2.TabIndex = 55;

            // cmbTietokanta
            this.cmbTietokanta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTietokanta.FormattingEnabled = true;
            this.cmbTietokanta.Location = new Point(3, 33);
            this.cmbTietokanta.Name = "cmbTietokanta";
            this.cmbTietokanta.Size = new Size(400, 21);
            this.cmbTietokanta.TabIndex = 52;

            // cbxTietokanta2
            this.cbxTietokanta2.Checked = true;
            this.cbxTietokanta2.CheckState = CheckState.Checked;
            this.cbxTietokanta2.Location = new Point(3, 3);
            this.cbxTietokanta2.Name = "cbxTietokanta2";
            this.cbxTietokanta2.Size = new Size(104, 24);
            this.cbxTietokanta2.TabIndex = 51;
            this.cbxTietokanta2.Text = "Oletus (Selrivan.db)";
            this.cbxTietokanta2.CheckedChanged += new EventHandler(this.cbxTietokanta2_CheckedChanged);

            // groupBox8
            this.groupBox8.Controls.Add(this.tableLayoutPanel1);
            this.groupBox8.FlatStyle = FlatStyle.System;
            this.groupBox8.Location = new Point(12, 28);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(434, 99);
            this.groupBox8.TabIndex = 53;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Tietokantahakemisto";

            // toolStrip1
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsbtnSulje,
                this.toolStripSeparator1,
                this.tsbtnTallenna,
                this.toolStripSeparator2,
                this.tsbtnUusidb,
                this.toolStripSeparator3,
                this.tsbtnSuljeOhjelma});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(460, 25);
            this.toolStrip1.TabIndex = 55;
            this.toolStrip1.Text = "toolStrip1";

            // tsbtnSulje
            this.tsbtnSulje.Image = Properties.Resources.close2;
            this.tsbtnSulje.ImageTransparentColor = Color.Magenta;
            this.tsbtnSulje.Name = "tsbtnSulje";
            this.tsbtnSulje.Size = new Size(52, 22);
            this.tsbtnSulje.Text = "Sulje";
            this.tsbtnSulje.Click += new EventHandler(this.tsbtnSulje_Click);

            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);

            // tsbtnTallenna
            this.tsbtnTallenna.Image = Properties.Resources.save;
            this.tsbtnTallenna.ImageTransparentColor = Color.Magenta;
            this.tsbtnTallenna.Name = "tsbtnTallenna";
            this.tsbtnTallenna.Size = new Size(71, 22);
            this.tsbtnTallenna.Text = "Tallenna";
            this.tsbtnTallenna.Click += new EventHandler(this.tsbtnTallenna_Click);

            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);

            // tsbtnUusidb
            this.tsbtnUusidb.Image = Properties.Resources._new;
            this.tsbtnUusidb.ImageTransparentColor = Color.Magenta;
            this.tsbtnUusidb.Name = "tsbtnUusidb";
            this.tsbtnUusidb.Size = new Size(128, 22);
            this.tsbtnUusidb.Text = "Luo uusi tietokanta";
            this.tsbtnUusidb.Click += new EventHandler(this.tsbtnUusidb_Click);

            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);

            // tsbtnSuljeOhjelma
            this.tsbtnSuljeOhjelma.Image = (Image)resources.GetObject("tsbtnSuljeOhjelma.Image");
            this.tsbtnSuljeOhjelma.ImageTransparentColor = Color.Magenta;
            this.tsbtnSuljeOhjelma.Name = "tsbtnSuljeOhjelma";
            this.tsbtnSuljeOhjelma.Size = new Size(109, 22);
            this.tsbtnSuljeOhjelma.Text = "Lopeta ohjelma";
            this.tsbtnSuljeOhjelma.Visible = false;
            this.tsbtnSuljeOhjelma.Click += new EventHandler(this.tsbtnSuljeOhjelma_Click);

            // folderBrowserDialog2
            this.folderBrowserDialog2.Description = "Valitse tietokannan hakemisto";
            this.folderBrowserDialog2.ShowNewFolderButton = false;

            // sfdDB
            this.sfdDB.DefaultExt = "db3";
            this.sfdDB.FileName = "Selrivan.db3";
            this.sfdDB.Filter = "Tietokanta (*.db3)|*.db3";
            this.sfdDB.Title = "Tallenna uusi tietokanta";

            // DBAsetukset
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(460, 229);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox8);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "DBAsetukset";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Tietokannan asetukset";
            this.Load += new EventHandler(this.DBAsetukset_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
