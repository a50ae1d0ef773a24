namespace Selrivan
{
    partial class PalautaVarmuuskopio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnSulje = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPalauta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHaeTiedosto = new System.Windows.Forms.ToolStripButton();
            this.listView1 = new System.Windows.Forms.ListView();
            this.clmTiedosto = new System.Windows.Forms.ColumnHeader();
            this.clmpvm = new System.Windows.Forms.ColumnHeader();
            this.clmVersio = new System.Windows.Forms.ColumnHeader();
            this.clmSelitys = new System.Windows.Forms.ColumnHeader();
            this.lblHakemisto = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnSulje,
            this.toolStripSeparator1,
            this.tsbtnPalauta,
            this.toolStripSeparator2,
            this.tsbtnHaeTiedosto});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(691, 25);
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
            this.tsbtnSulje.Click += new System.EventHandler(this.tsbtnSulje_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnPalauta
            // 
            this.tsbtnPalauta.Image = global::Selrivan.Properties.Resources.save;
            this.tsbtnPalauta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPalauta.Name = "tsbtnPalauta";
            this.tsbtnPalauta.Size = new System.Drawing.Size(181, 22);
            this.tsbtnPalauta.Text = "Palauta valittu varmuuskopio";
            this.tsbtnPalauta.Click += new System.EventHandler(this.tsbtnPalauta_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnHaeTiedosto
            // 
            this.tsbtnHaeTiedosto.Image = global::Selrivan.Properties.Resources.search;
            this.tsbtnHaeTiedosto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHaeTiedosto.Name = "tsbtnHaeTiedosto";
            this.tsbtnHaeTiedosto.Size = new System.Drawing.Size(173, 22);
            this.tsbtnHaeTiedosto.Text = "Hae varmuuskopio tiedosto";
            this.tsbtnHaeTiedosto.Click += new System.EventHandler(this.tsbtnHaeTiedosto_Click);
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmTiedosto,
            this.clmpvm,
            this.clmVersio,
            this.clmSelitys});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 75);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(667, 365);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // clmTiedosto
            // 
            this.clmTiedosto.Text = "Tiedosto";
            this.clmTiedosto.Width = 300;
            // 
            // clmpvm
            // 
            this.clmpvm.Text = "pvm";
            this.clmpvm.Width = 100;
            // 
            // clmVersio
            // 
            this.clmVersio.Text = "Versio";
            // 
            // clmSelitys
            // 
            this.clmSelitys.Text = "Selitys";
            this.clmSelitys.Width = 200;
            // 
            // lblHakemisto
            // 
            this.lblHakemisto.AutoSize = true;
            this.lblHakemisto.Location = new System.Drawing.Point(12, 45);
            this.lblHakemisto.Name = "lblHakemisto";
            this.lblHakemisto.Size = new System.Drawing.Size(128, 13);
            this.lblHakemisto.TabIndex = 3;
            this.lblHakemisto.Text = "Varmuuskopio hakemisto:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "db3";
            this.openFileDialog1.Filter = "Tietokanta (*.db3)|*.db3";
            // 
            // PalautaVarmuuskopio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(691, 452);
            this.Controls.Add(this.lblHakemisto);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PalautaVarmuuskopio";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Palauta varmuuskopio";
            this.Load += new System.EventHandler(this.PalautaVarmuusKopio_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnSulje;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnPalauta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnHaeTiedosto;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader clmTiedosto;
        private System.Windows.Forms.ColumnHeader clmpvm;
        private System.Windows.Forms.ColumnHeader clmVersio;
        private System.Windows.Forms.ColumnHeader clmSelitys;
        private System.Windows.Forms.Label lblHakemisto;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
