namespace Selrivan
{
    partial class Vahvistus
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtViite = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAsiakas = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtErapvm = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtViite2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMaksaja = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMaksupvm = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSumma = new System.Windows.Forms.TextBox();
            this.btnHyvaksy = new System.Windows.Forms.Button();
            this.btnHyvaksyKaikki = new System.Windows.Forms.Button();
            this.btnHylkaa = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Laskun viite";
            // 
            // txtViite
            // 
            this.txtViite.Location = new System.Drawing.Point(132, 12);
            this.txtViite.Name = "txtViite";
            this.txtViite.ReadOnly = true;
            this.txtViite.Size = new System.Drawing.Size(220, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Asiakas";
            // 
            // txtAsiakas
            // 
            this.txtAsiakas.Location = new System.Drawing.Point(132, 38);
            this.txtAsiakas.Name = "txtAsiakas";
            this.txtAsiakas.ReadOnly = true;
            this.txtAsiakas.Size = new System.Drawing.Size(220, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Eräpäivä";
            // 
            // txtErapvm
            // 
            this.txtErapvm.Location = new System.Drawing.Point(132, 64);
            this.txtErapvm.Name = "txtErapvm";
            this.txtErapvm.ReadOnly = true;
            this.txtErapvm.Size = new System.Drawing.Size(220, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 103);
            this.label4.Name = "label4";
            this.label4.Text = "Suorituksen viite";
            // 
            // txtViite2
            // 
            this.txtViite2.Location = new System.Drawing.Point(132, 100);
            this.txtViite2.Name = "txtViite2";
            this.txtViite2.ReadOnly = true;
            this.txtViite2.Size = new System.Drawing.Size(220, 20);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 129);
            this.label5.Name = "label5";
            this.label5.Text = "Maksaja";
            // 
            // txtMaksaja
            // 
            this.txtMaksaja.Location = new System.Drawing.Point(132, 126);
            this.txtMaksaja.Name = "txtMaksaja";
            this.txtMaksaja.ReadOnly = true;
            this.txtMaksaja.Size = new System.Drawing.Size(220, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Text = "Maksupäivä";
            // 
            // txtMaksupvm
            // 
            this.txtMaksupvm.Location = new System.Drawing.Point(132, 152);
            this.txtMaksupvm.Name = "txtMaksupvm";
            this.txtMaksupvm.ReadOnly = true;
            this.txtMaksupvm.Size = new System.Drawing.Size(220, 20);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 181);
            this.label7.Name = "label7";
            this.label7.Text = "Summa";
            // 
            // txtSumma
            // 
            this.txtSumma.Location = new System.Drawing.Point(132, 178);
            this.txtSumma.Name = "txtSumma";
            this.txtSumma.ReadOnly = true;
            this.txtSumma.Size = new System.Drawing.Size(220, 20);
            // 
            // btnHyvaksy
            // 
            this.btnHyvaksy.Location = new System.Drawing.Point(12, 214);
            this.btnHyvaksy.Name = "btnHyvaksy";
            this.btnHyvaksy.Size = new System.Drawing.Size(100, 23);
            this.btnHyvaksy.Text = "Hyväksy";
            this.btnHyvaksy.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btnHyvaksyKaikki
            // 
            this.btnHyvaksyKaikki.Location = new System.Drawing.Point(118, 214);
            this.btnHyvaksyKaikki.Name = "btnHyvaksyKaikki";
            this.btnHyvaksyKaikki.Size = new System.Drawing.Size(110, 23);
            this.btnHyvaksyKaikki.Text = "Hyväksy kaikki";
            this.btnHyvaksyKaikki.DialogResult = System.Windows.Forms.DialogResult.Yes;
            // 
            // btnHylkaa
            // 
            this.btnHylkaa.Location = new System.Drawing.Point(234, 214);
            this.btnHylkaa.Name = "btnHylkaa";
            this.btnHylkaa.Size = new System.Drawing.Size(100, 23);
            this.btnHylkaa.Text = "Hylkää";
            this.btnHylkaa.DialogResult = System.Windows.Forms.DialogResult.No;
            // 
            // Vahvistus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(360, 250);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtViite);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAsiakas);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtErapvm);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtViite2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtMaksaja);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMaksupvm);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtSumma);
            this.Controls.Add(this.btnHyvaksy);
            this.Controls.Add(this.btnHyvaksyKaikki);
            this.Controls.Add(this.btnHylkaa);
            this.AcceptButton = this.btnHyvaksy;
            this.CancelButton = this.btnHylkaa;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Vahvistus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vahvista suoritus";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtViite;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtAsiakas;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtErapvm;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtViite2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtMaksaja;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtMaksupvm;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtSumma;
        private System.Windows.Forms.Button btnHyvaksy;
        private System.Windows.Forms.Button btnHyvaksyKaikki;
        private System.Windows.Forms.Button btnHylkaa;
    }
}
