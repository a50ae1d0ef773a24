namespace Selrivan
{
    partial class Asiakaskortti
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
            this.txtID_A = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAsiakas = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtYhteys = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOsoite = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPostiOsoite = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMaa = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtYtunnus = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPuhelin = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMatkapuhelin = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFaksi = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtToimitus = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMaksuehdot = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtAle = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMuistio = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtVerkkolaskuosoite = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtValittajanTunnus = new System.Windows.Forms.TextBox();
            this.btnTallenna = new System.Windows.Forms.Button();
            this.btnSulje = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Asiakasnumero";
            // 
            // txtID_A
            // 
            this.txtID_A.Location = new System.Drawing.Point(132, 12);
            this.txtID_A.Name = "txtID_A";
            this.txtID_A.ReadOnly = true;
            this.txtID_A.Size = new System.Drawing.Size(260, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Nimi";
            // 
            // txtAsiakas
            // 
            this.txtAsiakas.Location = new System.Drawing.Point(132, 38);
            this.txtAsiakas.Name = "txtAsiakas";
            this.txtAsiakas.Size = new System.Drawing.Size(260, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Yhteyshenkilö";
            // 
            // txtYhteys
            // 
            this.txtYhteys.Location = new System.Drawing.Point(132, 64);
            this.txtYhteys.Name = "txtYhteys";
            this.txtYhteys.Size = new System.Drawing.Size(260, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "Katuosoite";
            // 
            // txtOsoite
            // 
            this.txtOsoite.Location = new System.Drawing.Point(132, 90);
            this.txtOsoite.Name = "txtOsoite";
            this.txtOsoite.Size = new System.Drawing.Size(260, 20);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Text = "Postiosoite";
            // 
            // txtPostiOsoite
            // 
            this.txtPostiOsoite.Location = new System.Drawing.Point(132, 116);
            this.txtPostiOsoite.Name = "txtPostiOsoite";
            this.txtPostiOsoite.Size = new System.Drawing.Size(260, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Text = "Maa";
            // 
            // txtMaa
            // 
            this.txtMaa.Location = new System.Drawing.Point(132, 142);
            this.txtMaa.Name = "txtMaa";
            this.txtMaa.Size = new System.Drawing.Size(260, 20);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Text = "Y-tunnus";
            // 
            // txtYtunnus
            // 
            this.txtYtunnus.Location = new System.Drawing.Point(132, 168);
            this.txtYtunnus.Name = "txtYtunnus";
            this.txtYtunnus.Size = new System.Drawing.Size(260, 20);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 197);
            this.label8.Name = "label8";
            this.label8.Text = "Sähköposti";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(132, 194);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(260, 20);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 223);
            this.label9.Name = "label9";
            this.label9.Text = "Puhelin";
            // 
            // txtPuhelin
            // 
            this.txtPuhelin.Location = new System.Drawing.Point(132, 220);
            this.txtPuhelin.Name = "txtPuhelin";
            this.txtPuhelin.Size = new System.Drawing.Size(260, 20);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 249);
            this.label10.Name = "label10";
            this.label10.Text = "Matkapuhelin";
            // 
            // txtMatkapuhelin
            // 
            this.txtMatkapuhelin.Location = new System.Drawing.Point(132, 246);
            this.txtMatkapuhelin.Name = "txtMatkapuhelin";
            this.txtMatkapuhelin.Size = new System.Drawing.Size(260, 20);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 275);
            this.label11.Name = "label11";
            this.label11.Text = "Faksi";
            // 
            // txtFaksi
            // 
            this.txtFaksi.Location = new System.Drawing.Point(132, 272);
            this.txtFaksi.Name = "txtFaksi";
            this.txtFaksi.Size = new System.Drawing.Size(260, 20);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 301);
            this.label12.Name = "label12";
            this.label12.Text = "Toimitus";
            // 
            // txtToimitus
            // 
            this.txtToimitus.Location = new System.Drawing.Point(132, 298);
            this.txtToimitus.Name = "txtToimitus";
            this.txtToimitus.Size = new System.Drawing.Size(260, 20);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 327);
            this.label13.Name = "label13";
            this.label13.Text = "Maksuehdot";
            // 
            // txtMaksuehdot
            // 
            this.txtMaksuehdot.Location = new System.Drawing.Point(132, 324);
            this.txtMaksuehdot.Name = "txtMaksuehdot";
            this.txtMaksuehdot.Size = new System.Drawing.Size(260, 20);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 353);
            this.label14.Name = "label14";
            this.label14.Text = "Ale %";
            // 
            // txtAle
            // 
            this.txtAle.Location = new System.Drawing.Point(132, 350);
            this.txtAle.Name = "txtAle";
            this.txtAle.Size = new System.Drawing.Size(260, 20);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 379);
            this.label15.Name = "label15";
            this.label15.Text = "Muistio";
            // 
            // txtMuistio
            // 
            this.txtMuistio.Location = new System.Drawing.Point(132, 376);
            this.txtMuistio.Name = "txtMuistio";
            this.txtMuistio.Size = new System.Drawing.Size(260, 20);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 405);
            this.label16.Name = "label16";
            this.label16.Text = "Verkkolaskuosoite";
            // 
            // txtVerkkolaskuosoite
            // 
            this.txtVerkkolaskuosoite.Location = new System.Drawing.Point(132, 402);
            this.txtVerkkolaskuosoite.Name = "txtVerkkolaskuosoite";
            this.txtVerkkolaskuosoite.Size = new System.Drawing.Size(260, 20);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 431);
            this.label17.Name = "label17";
            this.label17.Text = "Välittäjän tunnus";
            // 
            // txtValittajanTunnus
            // 
            this.txtValittajanTunnus.Location = new System.Drawing.Point(132, 428);
            this.txtValittajanTunnus.Name = "txtValittajanTunnus";
            this.txtValittajanTunnus.Size = new System.Drawing.Size(260, 20);
            // 
            // btnTallenna
            // 
            this.btnTallenna.Location = new System.Drawing.Point(132, 462);
            this.btnTallenna.Name = "btnTallenna";
            this.btnTallenna.Size = new System.Drawing.Size(80, 23);
            this.btnTallenna.Text = "Tallenna";
            this.btnTallenna.Click += new System.EventHandler(this.btnTallenna_Click);
            // 
            // btnSulje
            // 
            this.btnSulje.Location = new System.Drawing.Point(218, 462);
            this.btnSulje.Name = "btnSulje";
            this.btnSulje.Size = new System.Drawing.Size(80, 23);
            this.btnSulje.Text = "Sulje";
            this.btnSulje.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Asiakaskortti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(400, 502);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtID_A);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAsiakas);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtYhteys);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtOsoite);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPostiOsoite);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMaa);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtYtunnus);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPuhelin);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtMatkapuhelin);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtFaksi);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtToimitus);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtMaksuehdot);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtAle);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtMuistio);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtVerkkolaskuosoite);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtValittajanTunnus);
            this.Controls.Add(this.btnTallenna);
            this.Controls.Add(this.btnSulje);
            this.AcceptButton = this.btnTallenna;
            this.CancelButton = this.btnSulje;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Asiakaskortti";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Asiakaskortti";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtID_A;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtAsiakas;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtYhteys;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtOsoite;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtPostiOsoite;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtMaa;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtYtunnus;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtPuhelin;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtMatkapuhelin;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtFaksi;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox txtToimitus;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtMaksuehdot;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtAle;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtMuistio;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtVerkkolaskuosoite;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtValittajanTunnus;
        private System.Windows.Forms.Button btnTallenna;
        private System.Windows.Forms.Button btnSulje;
    }
}
