namespace Selrivan
{
    partial class Esikatselu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnPeruuta;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox cbxLahete;
        public System.Windows.Forms.CheckBox cbxLasku;
        private System.Windows.Forms.CheckBox cbxLogo;
        private System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.CheckBox cbxViivakoodi;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label18;        
        private System.Windows.Forms.ComboBox cbxKieli;
        private System.Windows.Forms.ComboBox cbxKieli2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox Tul;
        private System.Windows.Forms.CheckBox chbVeroton;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox chbALV;
        private System.Windows.Forms.CheckBox chbAle;
        private System.Windows.Forms.CheckBox chbVhinta;
        private System.Windows.Forms.CheckBox chbhinta;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox chbKoodi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox cbxAsNro;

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
            this.btnPeruuta = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbxAsNro = new System.Windows.Forms.CheckBox();
            this.cbxLahete = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbxLasku = new System.Windows.Forms.CheckBox();
            this.cbxViivakoodi = new System.Windows.Forms.CheckBox();
            this.cbxLogo = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();            
            this.cbxKieli = new System.Windows.Forms.ComboBox();
            this.cbxKieli2 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.Tul = new System.Windows.Forms.GroupBox();
            this.chbVeroton = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.chbALV = new System.Windows.Forms.CheckBox();
            this.chbAle = new System.Windows.Forms.CheckBox();
            this.chbVhinta = new System.Windows.Forms.CheckBox();
            this.chbhinta = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.chbKoodi = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.Tul.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPeruuta
            // 
            this.btnPeruuta.DialogResult = System.Windows.Forms.DialogResult.Cancel;            
            this.btnPeruuta.Location = new System.Drawing.Point(289, 432);
            this.btnPeruuta.Name = "btnPeruuta";
            this.btnPeruuta.Size = new System.Drawing.Size(75, 23);
            this.btnPeruuta.TabIndex = 1;
            this.btnPeruuta.Text = "Peruuta";
            this.btnPeruuta.UseVisualStyleBackColor = true;
            // 
            // btnOK            
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(208, 432);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Ok";
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);            
            // 
            // groupBox1            
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(352, 186);
            this.groupBox1.TabIndex = 59;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tulostus";
            // 
            // tableLayoutPanel1            
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cbxAsNro, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbxLahete, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbxLasku, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbxViivakoodi, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbxLogo, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(16, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(330, 160);
            this.tableLayoutPanel1.TabIndex = 60;
            // 
            // cbxAsNro            
            this.cbxAsNro.AutoSize = true;
            this.cbxAsNro.Location = new System.Drawing.Point(3, 55);
            this.cbxAsNro.Name = "cbxAsNro";
            this.cbxAsNro.Size = new System.Drawing.Size(196, 17);
            this.cbxAsNro.TabIndex = 61;
            this.cbxAsNro.Text = "Tulostetaan asiakasnumero laskuun";
            this.cbxAsNro.UseVisualStyleBackColor = true;
            // 
            // cbxLahete            
            this.cbxLahete.Location = new System.Drawing.Point(3, 130);
            this.cbxLahete.Name = "cbxLahete";
            this.cbxLahete.Size = new System.Drawing.Size(208, 20);
            this.cbxLahete.TabIndex = 4;
            this.cbxLahete.Text = "Tulostetaan lähete";
            // 
            // checkBox1            
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(3, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(210, 20);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Tulostetaan tilinsiirto lomake";
            // 
            // cbxLasku            
            this.cbxLasku.Checked = true;
            this.cbxLasku.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxLasku.Location = new System.Drawing.Point(3, 104);
            this.cbxLasku.Name = "cbxLasku";
            this.cbxLasku.Size = new System.Drawing.Size(208, 20);
            this.cbxLasku.TabIndex = 3;
            this.cbxLasku.Text = "Tulostetaan lasku";
            // 
            // cbxViivakoodi            
            this.cbxViivakoodi.Checked = true;
            this.cbxViivakoodi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxViivakoodi.Location = new System.Drawing.Point(3, 29);
            this.cbxViivakoodi.Name = "cbxViivakoodi";
            this.cbxViivakoodi.Size = new System.Drawing.Size(272, 20);
            this.cbxViivakoodi.TabIndex = 1;
            this.cbxViivakoodi.Text = "Tulostetaan viivakoodi";
            // 
            // cbxLogo            
            this.cbxLogo.Location = new System.Drawing.Point(3, 78);
            this.cbxLogo.Name = "cbxLogo";
            this.cbxLogo.Size = new System.Drawing.Size(208, 20);
            this.cbxLogo.TabIndex = 2;
            this.cbxLogo.Text = "Tulostetaan yrityksen logo laskuun";
            // 
            // groupBox3            
            this.groupBox3.Controls.Add(this.label18);            
            this.groupBox3.Controls.Add(this.cbxKieli);
            this.groupBox3.Controls.Add(this.cbxKieli2);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox3.Location = new System.Drawing.Point(12, 362);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(352, 64);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Laskun kielet";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(16, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(136, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "Ensisijainen kieli";
            // 
            // cbxKieli            
            this.cbxKieli.Location = new System.Drawing.Point(16, 36);
            this.cbxKieli.Name = "cbxKieli";
            this.cbxKieli.Size = new System.Drawing.Size(140, 21);
            this.cbxKieli.TabIndex = 0;
            // 
            // cbxKieli2            
            this.cbxKieli2.Location = new System.Drawing.Point(180, 36);
            this.cbxKieli2.Name = "cbxKieli2";
            this.cbxKieli2.Size = new System.Drawing.Size(140, 21);
            this.cbxKieli2.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(180, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(112, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "Toissijainen kieli";
            // 
            // Tul            
            this.Tul.Controls.Add(this.chbVeroton);
            this.Tul.Controls.Add(this.checkBox7);
            this.Tul.Controls.Add(this.chbALV);
            this.Tul.Controls.Add(this.chbAle);
            this.Tul.Controls.Add(this.chbVhinta);
            this.Tul.Controls.Add(this.chbhinta);
            this.Tul.Controls.Add(this.checkBox5);
            this.Tul.Controls.Add(this.checkBox4);
            this.Tul.Controls.Add(this.chbKoodi);
            this.Tul.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Tul.Location = new System.Drawing.Point(12, 204);
            this.Tul.Name = "Tul";
            this.Tul.Size = new System.Drawing.Size(352, 152);
            this.Tul.TabIndex = 57;
            this.Tul.TabStop = false;
            this.Tul.Text = "Tulostettavat sarakkeet";
            // 
            // chbVeroton            
            this.chbVeroton.Location = new System.Drawing.Point(128, 71);
            this.chbVeroton.Name = "chbVeroton";
            this.chbVeroton.Size = new System.Drawing.Size(104, 20);
            this.chbVeroton.TabIndex = 7;
            this.chbVeroton.Text = "Veroton summa";
            // 
            // checkBox7            
            this.checkBox7.Checked = true;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBox7.Enabled = false;
            this.checkBox7.Location = new System.Drawing.Point(128, 97);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(120, 20);
            this.checkBox7.TabIndex = 8;
            this.checkBox7.Text = "Verollinen summa";
            // 
            // chbALV            
            this.chbALV.Checked = true;
            this.chbALV.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chbALV.Enabled = false;
            this.chbALV.Location = new System.Drawing.Point(128, 45);
            this.chbALV.Name = "chbALV";
            this.chbALV.Size = new System.Drawing.Size(144, 20);
            this.chbALV.TabIndex = 6;
            this.chbALV.Text = "Arvonlisäprosentti";
            // 
            // chbAle            
            this.chbAle.Location = new System.Drawing.Point(128, 19);
            this.chbAle.Name = "chbAle";
            this.chbAle.Size = new System.Drawing.Size(136, 20);
            this.chbAle.TabIndex = 5;
            this.chbAle.Text = "Alennus prosentti";
            // 
            // chbVhinta            
            this.chbVhinta.Location = new System.Drawing.Point(16, 123);
            this.chbVhinta.Name = "chbVhinta";
            this.chbVhinta.Size = new System.Drawing.Size(104, 20);
            this.chbVhinta.TabIndex = 4;
            this.chbVhinta.Text = "(sis. alv) a-hinta";            
            // 
            // chbhinta            
            this.chbhinta.Location = new System.Drawing.Point(16, 97);
            this.chbhinta.Name = "chbhinta";
            this.chbhinta.Size = new System.Drawing.Size(104, 20);
            this.chbhinta.TabIndex = 3;
            this.chbhinta.Text = "a-hinta";            
            // 
            // checkBox5            
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBox5.Enabled = false;
            this.checkBox5.Location = new System.Drawing.Point(16, 71);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(104, 20);
            this.checkBox5.TabIndex = 2;
            this.checkBox5.Text = "Määrä";
            // 
            // checkBox4            
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBox4.Enabled = false;
            this.checkBox4.Location = new System.Drawing.Point(16, 45);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(104, 20);
            this.checkBox4.TabIndex = 1;
            this.checkBox4.Text = "Nimike";
            // 
            // chbKoodi            
            this.chbKoodi.Location = new System.Drawing.Point(16, 19);
            this.chbKoodi.Name = "chbKoodi";
            this.chbKoodi.Size = new System.Drawing.Size(104, 20);
            this.chbKoodi.TabIndex = 0;
            this.chbKoodi.Text = "Koodi";
            // 
            // Esikatselu            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(378, 467);
            this.Controls.Add(this.btnPeruuta);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);            
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.Tul);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Esikatselu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tulostuksen asetukset";
            this.Load += new System.EventHandler(this.EsikatseluLoad);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.Tul.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
