namespace Selrivan
{
	partial class Tarra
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
     		#region Windows Forms Designer generated code

     		/// <summary>
     		/// This method is required for Windows Forms designer support.
     		/// Do not change the method contents inside the source code editor. The Forms designer might
     		/// not be able to load this method if it was changed manually.
     		/// </summary>
     		private void InitializeComponent()
     		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tarra));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbtnSulje = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbtnEsikatsele = new System.Windows.Forms.ToolStripButton();
			this.tsbtnTulosta = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbtnMuodosta = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbtnHae = new System.Windows.Forms.ToolStripButton();
			this.tsbtnTyhjenna = new System.Windows.Forms.ToolStripButton();
			this.Arkki = new System.Windows.Forms.GroupBox();
			this.updSarakkeet = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.updRivit = new System.Windows.Forms.NumericUpDown();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.PrintPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsbtnKopioi = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbtnLiita = new System.Windows.Forms.ToolStripMenuItem();
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.toolStrip1.SuspendLayout();
			this.Arkki.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updSarakkeet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.updRivit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			// toolStrip1
			//
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbtnSulje,
			this.toolStripSeparator1,
			this.tsbtnEsikatsele,
			this.tsbtnTulosta,
			this.toolStripSeparator2,
			this.tsbtnMuodosta,
			this.toolStripSeparator3,
			this.tsbtnHae,
			this.tsbtnTyhjenna});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(582, 25);
			this.toolStrip1.TabIndex = 0;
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
			// tsbtnEsikatsele
			//
			this.tsbtnEsikatsele.Enabled = false;
			this.tsbtnEsikatsele.Image = global::Selrivan.Properties.Resources.printp1;
			this.tsbtnEsikatsele.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnEsikatsele.Name = "tsbtnEsikatsele";
			this.tsbtnEsikatsele.Size = new System.Drawing.Size(78, 22);
			this.tsbtnEsikatsele.Text = "Esikatselu";
			this.tsbtnEsikatsele.Click += new System.EventHandler(this.BtnEsikatseluClick);
			//
			// tsbtnTulosta
			//
			this.tsbtnTulosta.Enabled = false;
			this.tsbtnTulosta.Image = global::Selrivan.Properties.Resources.print;
			this.tsbtnTulosta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnTulosta.Name = "tsbtnTulosta";
			this.tsbtnTulosta.Size = new System.Drawing.Size(66, 22);
			this.tsbtnTulosta.Text = "Tulosta";
			this.tsbtnTulosta.Click += new System.EventHandler(this.BtnTulostaClick);
			//
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			//
			// tsbtnMuodosta
			//
			this.tsbtnMuodosta.Image = global::Selrivan.Properties.Resources._new;
			this.tsbtnMuodosta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnMuodosta.Name = "tsbtnMuodosta";
			this.tsbtnMuodosta.Size = new System.Drawing.Size(109, 22);
			this.tsbtnMuodosta.Text = "Muodosta arkki";
			this.tsbtnMuodosta.Click += new System.EventHandler(this.BtnMuodostaClick);
			//
			// toolStripSeparator3
			//
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			//
			// tsbtnHae
			//
			this.tsbtnHae.Enabled = false;
			this.tsbtnHae.Image = global::Selrivan.Properties.Resources.search;
			this.tsbtnHae.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnHae.Name = "tsbtnHae";
			this.tsbtnHae.Size = new System.Drawing.Size(116, 22);
			this.tsbtnHae.Text = "Hae yhteystiedot";
			this.tsbtnHae.Click += new System.EventHandler(this.BtnLisaaClick);
			//
			// tsbtnTyhjenna
			//
			this.tsbtnTyhjenna.Enabled = false;
			this.tsbtnTyhjenna.Image = global::Selrivan.Properties.Resources.clear;
			this.tsbtnTyhjenna.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnTyhjenna.Name = "tsbtnTyhjenna";
			this.tsbtnTyhjenna.Size = new System.Drawing.Size(97, 22);
			this.tsbtnTyhjenna.Text = "Tyhennä solu";
			this.tsbtnTyhjenna.Click += new System.EventHandler(this.btnTyhjennaSolu_Click);
			//
			// Arkki
			//
			this.Arkki.Controls.Add(this.updSarakkeet);
			this.Arkki.Controls.Add(this.label1);
			this.Arkki.Controls.Add(this.label3);
			this.Arkki.Controls.Add(this.updRivit);
			this.Arkki.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Arkki.Location = new System.Drawing.Point(12, 28);
			this.Arkki.Name = "Arkki";
			this.Arkki.Size = new System.Drawing.Size(141, 72);
			this.Arkki.TabIndex = 1;
			this.Arkki.TabStop = false;
			this.Arkki.Text = "Arkki";
			//
			// updSarakkeet
			//
			this.updSarakkeet.Location = new System.Drawing.Point(72, 16);
			this.updSarakkeet.Name = "updSarakkeet";
			this.updSarakkeet.Size = new System.Drawing.Size(48, 20);
			this.updSarakkeet.TabIndex = 0;
			this.updSarakkeet.Value = new decimal(new int[] {
			3,
			0,
			0,
			0});
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Sarakkeet:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label3
			//
			this.label3.Location = new System.Drawing.Point(8, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 23);
			this.label3.TabIndex = 0;
			this.label3.Text = "Rivit:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// updRivit
			//
			this.updRivit.Location = new System.Drawing.Point(72, 40);
			this.updRivit.Name = "updRivit";
			this.updRivit.Size = new System.Drawing.Size(48, 20);
			this.updRivit.TabIndex = 1;
			this.updRivit.Value = new decimal(new int[] {
			8,
			0,
			0,
			0});
			//
			// dataGridView1
			//
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.ColumnHeadersVisible = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
			this.dataGridView1.Location = new System.Drawing.Point(12, 106);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowTemplate.Height = 75;
			this.dataGridView1.Size = new System.Drawing.Size(558, 398);
			this.dataGridView1.TabIndex = 2;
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
			// PrintDocument1
			//
			this.PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
			//
			// contextMenuStrip1
			//
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbtnKopioi,
			this.tsbtnLiita});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(109, 48);
			//
			// tsbtnKopioi
			//
			this.tsbtnKopioi.Name = "tsbtnKopioi";
			this.tsbtnKopioi.Size = new System.Drawing.Size(108, 22);
			this.tsbtnKopioi.Text = "Kopioi";
			this.tsbtnKopioi.Click += new System.EventHandler(this.tsbtnKopioi_Click);
			//
			// tsbtnLiita
			//
			this.tsbtnLiita.Enabled = false;
			this.tsbtnLiita.Name = "tsbtnLiita";
			this.tsbtnLiita.Size = new System.Drawing.Size(108, 22);
			this.tsbtnLiita.Text = "Liitä";
			this.tsbtnLiita.Click += new System.EventHandler(this.tsbtnLiita_Click);
			//
			// PrintDialog1
			//
			this.PrintDialog1.Document = this.PrintDocument1;
			//
			// Tarra
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(582, 516);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.Arkki);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Tarra";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Osoitetarran tulostus";
			this.Load += new System.EventHandler(this.TarraLoad);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.Arkki.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updSarakkeet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.updRivit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbtnSulje;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsbtnEsikatsele;
		private System.Windows.Forms.ToolStripButton tsbtnTulosta;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton tsbtnMuodosta;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton tsbtnHae;
		private System.Windows.Forms.GroupBox Arkki;
		private System.Windows.Forms.NumericUpDown updSarakkeet;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown updRivit;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Drawing.Printing.PrintDocument PrintDocument1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem tsbtnKopioi;
		private System.Windows.Forms.ToolStripMenuItem tsbtnLiita;
		private System.Windows.Forms.ToolStripButton tsbtnTyhjenna;
		private System.Windows.Forms.PrintDialog PrintDialog1;
	}
}
