/*
 * Lists invoices of type Lasku or Maksukehoitus from an SQLite database, filtered by payment
 * state, invoice-number and customer patterns, and an invoice-date or payment-date range, and lets
 * the user mark checked rows as paid. paivitys builds the query from the filter controls, fills
 * the shared DataSet table "Laskut" and replaces each row's total with a recomputed sum. The grid,
 * the payment writer, the select-all handlers and the page printer all read that same table.
 * Printing walks the table with the field di as a cursor that persists between PrintPage calls. A
 * bank CSV import asks for confirmation on each matched reference number before it writes the
 * payment.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

namespace Selrivan
{
	/// <summary>
	/// Yhteenveto kirjataan tähän ikkunaan
	/// </summary>		
	public class Suoritukset : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem tiedostoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tulostaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem esikatseleToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem tuoTapahtumatToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem osuuspankkiToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem suljeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem valitseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuKaikki;
		private System.Windows.Forms.ToolStripMenuItem menuItem2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbtnSulje;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.NumericUpDown Vuosi;
		private System.Windows.Forms.ComboBox cbxKuukausi;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.DateTimePicker dateTimePicker2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton rbtnMyohassa;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnEtsi;
		private System.Windows.Forms.TextBox txtAsiakas;
		private System.Windows.Forms.TextBox txtLaskunNro;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton rbtnMaksamattomat;
		private System.Windows.Forms.RadioButton rbtnMaksetut;
		private System.Windows.Forms.RadioButton rbtnKaikki;
		private System.Windows.Forms.Label lblOtsikko;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID_L;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Bool;
		private System.Windows.Forms.DataGridViewTextBoxColumn LaskuNro;
		private System.Windows.Forms.DataGridViewTextBoxColumn Viitenumero;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nimi;
		private System.Windows.Forms.DataGridViewTextBoxColumn pvm;
		private System.Windows.Forms.DataGridViewTextBoxColumn erapvm;
		private System.Windows.Forms.DataGridViewTextBoxColumn Yhteensa;
		private System.Windows.Forms.DataGridViewTextBoxColumn Maksettupvm;
		private System.Windows.Forms.DataGridViewTextBoxColumn MaksettuSumma;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DateTimePicker dtVapaa;
		private System.Windows.Forms.RadioButton rbtnVapaa;
		private System.Windows.Forms.RadioButton rbtnErapvm;
		private System.Windows.Forms.RadioButton rbtnToday;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txtSumma;
		private System.Windows.Forms.RadioButton rbtnSummaKoko;
		private System.Windows.Forms.RadioButton rbtnSummaOma;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton rbtnViite;
		private System.Windows.Forms.RadioButton rbtnNro;
		private System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.PrintDialog PrintDialog1;
		private System.Windows.Forms.PageSetupDialog PageSetupDialog1;
		private System.Drawing.Printing.PrintDocument PrintDocument1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.CheckBox cbxMaksu;

		/// <summary>
		/// Running totals of invoiced and paid amounts; rows add to them as pages are printed, and
		/// the last page draws them and sets both back to zero.
		/// </summary>
		public decimal MaksettuYht = 0;
		public decimal MaksamattaYht = 0; 
		/// <summary>
		/// Helper object: its dbYhteys result is used as the connection string, and its LaskunSumma
		/// result replaces each row's total.
		/// </summary>
		private Global gb = new Global();
		/// <summary>
		/// Replaced by a new connection and a new adapter on every refresh in paivitys.
		/// </summary>
		private SQLiteConnection Con = null;
		private SQLiteDataAdapter sQLiteDataAdapter1 = null;
		/// <summary>
		/// Holds the single table "Laskut"; it is cleared before each refill, so it always reflects
		/// the latest search.
		/// </summary>
		private DataSet ds = new DataSet();
		public string SQL = "";
		/// <summary>
		/// Index of the next table row to print; it must be 0 when a print job starts, and
		/// PrintPage resets it after the last page.
		/// </summary>
		public int di = 0;
		/// <summary>
		/// Receives the printer settings chosen in the page setup dialog before printing.
		/// </summary>
		public PrinterSettings ps = new PrinterSettings();
		private System.ComponentModel.IContainer components = null;
		
		public Suoritukset()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			gb.Valintaruutu(Bool);
		}
		
		/// <summary>
		/// Avataan ja suljetaan tietokanta
		/// </summary> 
		void SuorituksetLoad(object sender, System.EventArgs e)
		{
			// Täytetään DataGridView 
			try
			{
				// Presets the month filter to the current year and month; SelectedIndex is
				// zero-based, so month 3 becomes index 2.
				DateTime localDate = DateTime.Now;
				Vuosi.Text = localDate.Year.ToString();
				cbxKuukausi.SelectedIndex = localDate.Month - 1;
				// The first load uses the designer defaults: overdue invoices (rbtnMyohassa) and
				// no date filter (radioButton1).
				paivitys();
				this.rbtnToday.Text = "Tänään " + DateTime.Today.ToString("dd.MM.yyyy");
			}
			catch(Exception ex) 
			{MessageBox.Show(ex.Message, "Virhe (Lataa suoritukset)");}
			finally
			{
			}
		}

		/// <summary>
		/// Rebuilds the grid from the filter controls. It picks a date clause, turns the two text
		/// filters into LIKE patterns, chooses one of four status queries, fills ds, and then
		/// overwrites the totals and clears the selection column. Any exception is shown in a
		/// message box; because ds.Clear runs before Fill, a failed fill leaves the grid empty.
		/// </summary>
		private void paivitys()
		{
			try
			{
				long k = 0;
				string j		= "";
				string u		= "";
				string sqlaika	= "";
				// Both pickers are read on every call, but their values are used only when the
				// range option radioButton2 is checked.
				DateTime paiva1	= System.Convert.ToDateTime(this.dateTimePicker1.Text);
				DateTime paiva2	= System.Convert.ToDateTime(this.dateTimePicker2.Text);
			
				// Sql kysely aika
				if (!this.cbxMaksu.Checked)
				{
					if (radioButton2.Checked)				// Jos kyselyn vaihtoehto on aika väliltä
					{
						// Dates are written as yyyy-MM-dd text, so the inclusive range compares
						// correctly as strings.
						sqlaika		= " AND pvm >= '" + paiva1.ToString("yyyy-MM-dd") 
										+ "' AND pvm <= '" + paiva2.ToString("yyyy-MM-dd") + "' ";
					}
					else if (radioButton3.Checked)			// Jos kyselyn vaihtoehto on kuukausi
					{
						string k2 = "";	 
						// Pads the month to two digits: index 2 gives "03" and index 10 gives
						// "11". The resulting pattern, year-03-%, then matches every day of that
						// month in an ISO date column.
						if (this.cbxKuukausi.SelectedIndex<9)
						{k2 = "0" + (this.cbxKuukausi.SelectedIndex + 1);}
						else
						{k2 = (this.cbxKuukausi.SelectedIndex + 1).ToString();}
						sqlaika = " AND pvm LIKE '" + this.Vuosi.Text + "-" + k2 + "-%' ";
					}
					else sqlaika="";										// Jos kyselyn vaihtoehto on kaikki
				}
				else
				{
					if (radioButton2.Checked)
					{		// Jos kyselyn vaihtoehto on aika väliltä
						sqlaika		= " AND Maksettupvm >= '" + paiva1.ToString("yyyy-MM-dd") 
										+ "' AND Maksettupvm <= '" + paiva2.ToString("yyyy-MM-dd") + "' ";
					}
					else if (radioButton3.Checked)		// Jos kyselyn vaihtoehto on kuukausi
					{
						string k2 = "";	 
						if (this.cbxKuukausi.SelectedIndex < 9)
						{k2 = "0" + (this.cbxKuukausi.SelectedIndex + 1);}
						else
						{k2 = (this.cbxKuukausi.SelectedIndex + 1).ToString();}
						sqlaika		= " AND Maksettupvm LIKE '" + this.Vuosi.Text + "-" + k2 + "-%' ";
					}
					else sqlaika="";										// Jos kyselyn vaihtoehto on kaikki
				}
				// Jos laskuun ei ole kirjoitettu yhtään, niin otetaan kaikki laskut mukaan
				if (txtLaskunNro.Text=="")
				{
					j = "%";			
				}
				else
				{
					j = txtLaskunNro.Text.Replace("*","%");
				}
				if (txtAsiakas.Text=="")
				{
					u = "%";
				}
				else
				{
					u = txtAsiakas.Text.Replace("*","%");
				}
	
				// All four status queries share one column list so the grid columns bind the same
				// way; they differ only in the WHERE clause. Overdue means not marked 'Maksettu'
				// (or NULL) and a due date before today's yyyy-MM-dd string.
				if (rbtnMyohassa.Checked)
				{
                    SQL = "SELECT ID_L, Bool, LaskuNro, Viitenumero, Nimi, pvm, erapvm, Yhteensa, Maksettupvm, " +
                                  "MaksettuSumma FROM Laskut INNER JOIN Asiakas ON Laskut.Asiakas = Asiakas.ID " +
                                  "WHERE (Maksettu != 'Maksettu' OR Maksettu IS NULL) " +
                                  "AND erapvm < '" + DateTime.Today.ToString("yyyy-MM-dd") + "' " +
                                  "AND (Tyyppi = 'Lasku' OR Tyyppi = 'Maksukehoitus') "+
                                  "AND Laskut.LaskuNro LIKE @laskuNro AND Asiakas.Nimi LIKE @asiakas " + sqlaika + ";";
					lblOtsikko.Text = "Myöhässä olevat laskut";
				}
				else if (rbtnMaksamattomat.Checked)
				{
					// Unpaid uses the same rule as overdue, without the due-date test.
					SQL = "SELECT ID_L, Bool, LaskuNro, Viitenumero, Nimi, pvm, erapvm, Yhteensa, " +
                                         "Maksettupvm, MaksettuSumma FROM Laskut INNER JOIN Asiakas ON Laskut.Asiakas = Asiakas.ID " +
                                         "WHERE (Maksettu != 'Maksettu' OR Maksettu IS NULL) " +
                                         "AND (Tyyppi = 'Lasku' OR Tyyppi = 'Maksukehoitus') "+
                                         "AND Laskut.LaskuNro LIKE @laskuNro AND Asiakas.Nimi LIKE @asiakas " + sqlaika + ";";
					lblOtsikko.Text = "Maksamattomat laskut";
				}
				else if (rbtnMaksetut.Checked)
				{
					// Paid requires Maksettu to equal exactly 'Maksettu'.
					SQL = "SELECT ID_L, Bool, LaskuNro, Viitenumero, Nimi, pvm, erapvm, Yhteensa, Maksettupvm, " +
                                        "MaksettuSumma FROM Laskut INNER JOIN Asiakas ON Laskut.Asiakas = Asiakas.ID " +
                                        "WHERE Maksettu = 'Maksettu' AND (Tyyppi = 'Lasku' OR Tyyppi = 'Maksukehoitus') "+
                                        "AND Laskut.LaskuNro LIKE @laskuNro AND Asiakas.Nimi LIKE @asiakas " + sqlaika + ";";
					lblOtsikko.Text = "Maksetut laskut";
				}
				else if (rbtnKaikki.Checked)
				{
					// All applies only the invoice-type restriction and the two patterns.
					SQL = "SELECT ID_L, Bool, LaskuNro, Viitenumero, Nimi, pvm, erapvm, Yhteensa, Maksettupvm, " +
                                        "MaksettuSumma FROM Laskut INNER JOIN Asiakas ON Laskut.Asiakas = Asiakas.ID " +
                                        "WHERE (Tyyppi = 'Lasku' OR Tyyppi = 'Maksukehoitus') "+
                                        "AND Laskut.LaskuNro LIKE @laskuNro AND Asiakas.Nimi LIKE @asiakas " + sqlaika + ";";
					lblOtsikko.Text = "Kaikki laskut";
				}
				// Clears the rows of the previous search; Fill creates the table "Laskut" on the
				// first call and adds rows to it after that.
				ds.Clear();
				Con = new SQLiteConnection (gb.dbYhteys());
				sQLiteDataAdapter1 = new SQLiteDataAdapter (SQL, Con);
				// The two patterns are bound as parameters, while the date clause and the status
				// conditions are part of the SQL text itself.
				sQLiteDataAdapter1.SelectCommand.Parameters.AddWithValue("@laskuNro", j);
				sQLiteDataAdapter1.SelectCommand.Parameters.AddWithValue("@asiakas", u);
				sQLiteDataAdapter1.Fill(ds,"Laskut");
				// The grid binds through bindingSource1; each designer column maps to a query
				// column by its DataPropertyName.
				bindingSource1.DataSource = ds.Tables["Laskut"];
				dataGridView1.DataSource = bindingSource1;
				
				for (int i=0;i<=ds.Tables["Laskut"].Rows.Count-1;i++)
				{	
					// Sets every row's selection value to 0, the checkbox column's FalseValue, so
					// each refresh starts with nothing selected; BtnSuoritusClick writes only rows
					// whose value is "1".
					ds.Tables["Laskut"].Rows[i]["Bool"] = 0;
				}
				for (int i=0;i<=ds.Tables["Laskut"].Rows.Count-1;i++)
				{	
					// Replaces the stored total with gb.LaskunSumma for the invoice number,
					// written as two-decimal text; for example 1234.5 becomes "1234.50". This text
					// is the default payment amount and is summed when printing.
					k = System.Convert.ToInt64(ds.Tables["Laskut"].Rows[i]["LaskuNro"]);
					ds.Tables["Laskut"].Rows[i]["Yhteensa"] =  gb.LaskunSumma(k).ToString("0.00"); 
				}
				for (int i=0;i<=ds.Tables["laskut"].Rows.Count-1;i++)
				{	
					ds.Tables["laskut"].Rows[i]["Bool"] = 0;
				}
			}
			catch(Exception ex) 
			{MessageBox.Show(ex.Message + ex.StackTrace, "Virhe (Päivitä suoritukset)");}
			finally
			{
			}
		}
		/// <summary>
		/// Haetaan laskuja käyttäjän määrityksen mukaan
		/// </summary> 
		void BtnEtsiClick(object sender, System.EventArgs e)
		{
			paivitys();
		}

		void RbtnVapaaCheckedChanged(object sender, System.EventArgs e)
		{
			// The free date picker can be used only while "Oma valinta" is chosen;
			// BtnSuoritusClick reads it only in that case.
			if (this.rbtnVapaa.Checked)
			{this.dtVapaa.Enabled = true;}
			else
			{this.dtVapaa.Enabled = false;}
		}

		void RbtnSummaOmaCheckedChanged(object sender, System.EventArgs e)
		{
			// The amount box can be edited only for a custom amount; otherwise each row's own
			// total is written.
			if (this.rbtnSummaOma.Checked)
			{this.txtSumma.Enabled = true;}
			else
			{this.txtSumma.Enabled = false;}
		}

		/// <summary>
		/// Builds one batch of UPDATE statements, one for each checked row, runs them as a single
		/// command and then reloads the grid.
		/// </summary>
		void BtnSuoritusClick(object sender, System.EventArgs e)
		{
			try
			{
				string SQLKysely = "";
				string valittu = "";
				List<SQLiteParameter> parametrit = new List<SQLiteParameter>();
				// Commits any pending checkbox edit to the DataTable; without this, the last box
				// clicked may not yet show as "1" when the rows are read.
				bindingSource1.EndEdit();
				dataGridView1.EndEdit();
				for (int i=0;i<=ds.Tables["Laskut"].Rows.Count-1;i++)
				{	
					// Valittu rivi merkitään
					valittu = ds.Tables["Laskut"].Rows[i]["bool"].ToString();
					// "1" is the TrueValue of the Bool checkbox column; Mono's check box cell stores
					// True instead.
					if (valittu=="1" || valittu=="True")
					{
						DateTime suoritus;
						string summa;
						// The payment date is the row's own due date, today, or the date in the
						// free picker.
						if (rbtnErapvm.Checked)
						{suoritus = System.Convert.ToDateTime(ds.Tables["Laskut"].Rows[i]["Erapvm"].ToString());}
						else if (rbtnToday.Checked)
						{suoritus = DateTime.Today;}
						else
						{suoritus = System.Convert.ToDateTime(dtVapaa.Text);}
						// A custom amount writes the same txtSumma text to every checked row;
						// otherwise each row gets its recalculated total.
						if (rbtnSummaOma.Checked)
						{summa = txtSumma.Text;}
						else
						{summa = ds.Tables["Laskut"].Rows[i]["Yhteensa"].ToString();}
						// The row index makes each parameter name unique within the batch; rows 0
						// and 3 get @summa0 and @summa3.
						string summaNimi = "@summa" + i;
						parametrit.Add(new SQLiteParameter(summaNimi, summa));
						SQLKysely = SQLKysely + "UPDATE Laskut SET Maksettu = 'Maksettu', Maksettupvm = '" 
							+ suoritus.ToString("yyyy-MM-dd") + "', MaksettuSumma = " 
							+ summaNimi + " WHERE ID_L = " + ds.Tables["Laskut"].Rows[i]["ID_L"] + ";";
					}
				}
				SQLiteCommand Komento = new SQLiteCommand ();
				SQLiteConnection Yhteys = new SQLiteConnection (gb.dbYhteys());
				Yhteys.Open();
				Komento = new SQLiteCommand(SQLKysely, Yhteys);
				Komento.Parameters.AddRange(parametrit.ToArray());
				Komento.ExecuteNonQuery();
				Yhteys.Close();
				// Reloads from the database, which also clears every checkbox.
				paivitys();
				MessageBox.Show("Suoritusten tallennus onnistui");
			}
			catch (Exception ex)
			{MessageBox.Show(ex.Message, "Virhe (SQL suoritukset)");}
		}

		//
		// Valintaruutujen valinta ja poistaminen
		//
		void MnuKaikkiClick(object sender, System.EventArgs e)
		{
			// Marks every row as selected; "laskut" finds the table "Laskut" because DataSet table
			// lookup ignores case when only one table matches.
			for (int i=0;i<=ds.Tables["laskut"].Rows.Count-1;i++)
			{	
				ds.Tables["laskut"].Rows[i]["Bool"] = 1;
			}
		}

		void MenuItem2Click(object sender, System.EventArgs e)
		{
			// Clears every row's selection in the same way.
			for (int i=0;i<=ds.Tables["laskut"].Rows.Count-1;i++)
			{	
				ds.Tables["laskut"].Rows[i]["Bool"] = 0;
			}
		}

		void BtnSuljeClick(object sender, System.EventArgs e)
		{
			Close();
		}

		void DataGrid1Click(object sender, System.EventArgs e)
		{
		}

		void GroupBox3Enter(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Aliohjelma tulostaa
		/// </summary>	
		void BtnPrintClick(object sender, System.EventArgs e)
		{
			try
			{
				// Resets the row cursor so the printed report starts at the first row.
				di = 0;	
				// Landscape is set here on every print; the designer turns off orientation in the
				// page setup dialog, so this choice stays.
				this.PrintDocument1.DefaultPageSettings.Landscape = true;
				PrintDialog1.Document = PrintDocument1;
                DialogResult result = this.PageSetupDialog1.ShowDialog();
																										
				// Prints only if page setup is confirmed; Print then calls
				// PrintDocument1_PrintPage once for each page.
				if(result == DialogResult.OK)
				{
					ps = this.PageSetupDialog1.PrinterSettings;
					// A preview before leaves its own controller on the document under Mono.
					this.PrintDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
					this.PrintDocument1.Print();
				}
			}
			catch(Exception ex)
			{MessageBox.Show(ex.Message);}
		}	
		/// <summary>
		/// Sivun tulostus aliohjelma
		/// </summary>	
		void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{		
			// Draws one page: the title and today's date, the column headers, as many rows as fit
			// starting at di, and, on the last page, a rule with the two totals.
			StringFormat format = new StringFormat();		// Luodaan format
			Pen viivaPaksu = new Pen(Color.Black);			// Luodaan paksu viiva
			Pen viivaOhut = new Pen(Color.Black);			// Luodaan ohut viiva

			// Määritellään fontit 
			Font fontti=new Font("Arial",10);				// Perusfontti
			Font fontti5=new Font("Arial",5);				// Pieni fontti
			Font fonttiS=new Font("Arial",7);				// Pieni fontti	
			Font fonttiK=new Font("Arial",8);				// Keskimääräinen fontti	
			Font fonttiKb=new Font("Arial",8,FontStyle.Bold);// Keskimääräinen lihavoitu fontti
			Font fonttiI=new Font("Arial",10);				// Iso fontti
			Font fonttiL = new Font("Arial",10, FontStyle.Bold);	// Iso lihavoitu fontti
			// Määritellään itse väri
			SolidBrush vari= new SolidBrush(Color.Black); 

			int posx=0;										// Tulostuksen paikka x suunnassa
			int posy=0;										// Tulostuksen paikka y suunnassa
			// Tulostuksen aluearvot
			PointF drawPoint = new PointF(posx, posy);
			// Far alignment makes text end at the given x, so columns drawn with format2 are
			// right-aligned at oikea minus 450, 350, 250, 150 and 30.
			StringFormat format2 = new StringFormat();		// Määritellään tekstin tunnistusformaatti
			format2.Alignment = StringAlignment.Far;
			try
			{
				// Page bounds come from PrintArea: MaxAla gives the bottom, MaxYla the top,
				// MaxOikea the right edge and MaxVasen the left edge.
				PrintArea pa = new PrintArea();				// Luodaan tulostus alue
				float ala = pa.MaxAla(e);
				float yla  = pa.MaxYla(e);
				float oikea  = pa.MaxOikea(e);
				float vasen  = pa.MaxVasen(e);
				// Row capacity, with each row 15 units tall; for example, ala = 780 gives
				// (780-220)/15 = 37.33, so j runs from 0 to 37 and the page holds 38 rows.
				float maxtulostusrivi = (ala-220)/15;
				viivaPaksu.Width = float.Parse((1.968503937007874).ToString()); 
				viivaOhut.Width = float.Parse((0.5118110236220472).ToString());
				//
				// Tulostetaan otsikko ja päivämäärä
				//
				posy = 80;
				posx = System.Convert.ToInt16(vasen)+30;
				drawPoint.X = posx;
				drawPoint.Y = posy;
				e.Graphics.DrawString(this.lblOtsikko.Text, fonttiL, vari, drawPoint);
				//
				posy = 80;
				posx = System.Convert.ToInt16(oikea)-30;
				drawPoint.X = posx;
				drawPoint.Y = posy;
				e.Graphics.DrawString(System.DateTime.Today.ToString("dd.MM.yyyy"), fonttiL, vari, drawPoint, format2);
				//
				// Tulostetaan otsikot
				// 
				posy = 120;										
				posx = System.Convert.ToInt16(vasen)+30;
				drawPoint.X = posx;
				drawPoint.Y = posy;
				// The first column shows either the invoice number or the reference number,
				// following the Tulostus choice.
				if(rbtnNro.Checked)
				{e.Graphics.DrawString(this.dataGridView1.Columns["LaskuNro"].HeaderText, fonttiI, vari, drawPoint);}
				else
				{e.Graphics.DrawString(this.dataGridView1.Columns["Viitenumero"].HeaderText, fonttiI, vari, drawPoint);}
				// The name column starts 17% of the printable width to the right; a width of 1000
				// moves it 170 to the right.
				posx = posx + System.Convert.ToInt16((System.Convert.ToInt16(oikea)-System.Convert.ToInt16(vasen))*0.17);     
				drawPoint.X = posx;
				drawPoint.Y = posy;
				e.Graphics.DrawString(this.dataGridView1.Columns["Nimi"].HeaderText, fonttiI, vari, drawPoint);
				posx = System.Convert.ToInt16(oikea)-450;       
				drawPoint.X = posx;
				drawPoint.Y = posy;
				e.Graphics.DrawString(this.dataGridView1.Columns["pvm"].HeaderText, fonttiI, vari, drawPoint, format2);
				posx = System.Convert.ToInt16(oikea)-350;
				drawPoint.X = posx;
				drawPoint.Y = posy;
				e.Graphics.DrawString(this.dataGridView1.Columns["erapvm"].HeaderText, fonttiI, vari, drawPoint, format2);
				posx = System.Convert.ToInt16(oikea)-250;
				drawPoint.X = posx;
				drawPoint.Y = posy;
				e.Graphics.DrawString(this.dataGridView1.Columns["Yhteensa"].HeaderText, fonttiI, vari, drawPoint, format2);
				posx = System.Convert.ToInt16(oikea)-150;
				drawPoint.X = posx;
				drawPoint.Y = posy;
				e.Graphics.DrawString(this.dataGridView1.Columns["Maksettupvm"].HeaderText, fonttiI, vari, drawPoint, format2);
				posx = System.Convert.ToInt16(oikea)-30;
				drawPoint.X = posx;
				drawPoint.Y = posy;
				e.Graphics.DrawString(this.dataGridView1.Columns["MaksettuSumma"].HeaderText, fonttiI, vari, drawPoint, format2);
				//
				// Tulostetaan varsinaiset rivit
				//
				posy = 125;
				int j = 0;
				string res = "";
				bool varitus = true;
				DataTable tbl;
				tbl = ds.Tables["Laskut"];
				// Stops when the table runs out or the page is full.
				while ((di<=ds.Tables["Laskut"].Rows.Count-1) & (j <= maxtulostusrivi))   
				{
					posy = posy + 15;
					
					// Every other row gets a 14-high WhiteSmoke band that is inset 20 units from
					// each page edge.
					if(varitus==true)										// Valitaan rivin väritys
					{
						e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), System.Convert.ToInt16(vasen)+20, posy, System.Convert.ToInt16(oikea)-System.Convert.ToInt16(vasen)-40, 14);
						varitus = false;
					}
					else
					{varitus = true;}
					posx = System.Convert.ToInt16(vasen)+30;
					drawPoint.X = posx;
					drawPoint.Y = posy;
					// The first column is chosen just below from the Tulostus option; this res
					// value is overwritten before it is drawn.
					res = System.Convert.ToString(tbl.Rows[di][1]);
					if(rbtnNro.Checked)
					{e.Graphics.DrawString(System.Convert.ToString(tbl.Rows[di]["Laskunro"]), fonttiI, vari, drawPoint);}
					else
					{e.Graphics.DrawString(System.Convert.ToString(tbl.Rows[di]["Viitenumero"]), fonttiI, vari, drawPoint);}
					posx = posx + System.Convert.ToInt16((System.Convert.ToInt16(oikea)-System.Convert.ToInt16(vasen))*0.17);     
					drawPoint.X = posx;
					drawPoint.Y = posy;
					e.Graphics.DrawString(System.Convert.ToString(tbl.Rows[di]["Nimi"]), fonttiI, vari, drawPoint);
					posx = System.Convert.ToInt16(oikea)-450;       
					drawPoint.X = posx;
					drawPoint.Y = posy;
					DateTime pp = System.Convert.ToDateTime(tbl.Rows[di]["pvm"]);
					e.Graphics.DrawString(pp.ToString("dd.MM.yyyy"), fonttiI, vari, drawPoint, format2);
					posx = System.Convert.ToInt16(oikea)-350;
					drawPoint.X = posx;
					drawPoint.Y = posy;
					pp = System.Convert.ToDateTime(tbl.Rows[di]["erapvm"]);
					e.Graphics.DrawString(pp.ToString("dd.MM.yyyy"), fonttiI, vari, drawPoint, format2);
					posx = System.Convert.ToInt16(oikea)-250;
					drawPoint.X = posx;
					drawPoint.Y = posy;
					res = tbl.Rows[di]["yhteensa"].ToString();
					e.Graphics.DrawString(res, fonttiI, vari, drawPoint, format2);
					// The invoiced total adds every non-empty total on the page.
					if (System.Convert.ToString(tbl.Rows[di]["yhteensa"])!="")
					{
						decimal yht = System.Convert.ToDecimal(tbl.Rows[di]["yhteensa"]);
						MaksamattaYht = MaksamattaYht + yht;
					}
					posx = System.Convert.ToInt16(oikea)-150;
					drawPoint.X = posx;
					drawPoint.Y = posy;
					// A missing payment date is drawn as an empty string.
					if(System.Convert.IsDBNull(tbl.Rows[di]["Maksettupvm"]))
					{
						e.Graphics.DrawString("", fonttiI, vari, drawPoint, format2);
					}
					else
					{
						pp = System.Convert.ToDateTime(tbl.Rows[di]["Maksettupvm"]);
						e.Graphics.DrawString(pp.ToString("dd.MM.yyyy"), fonttiI, vari, drawPoint, format2);
					}
					posx = System.Convert.ToInt16(oikea)-30;
					drawPoint.X = posx;
					drawPoint.Y = posy;
					if(System.Convert.IsDBNull(tbl.Rows[di]["MaksettuSumma"]))
					{
						e.Graphics.DrawString("", fonttiI, vari, drawPoint, format2);
					}
					else
					{
						// The paid total grows only for rows that have a payment amount.
						if (System.Convert.ToString(tbl.Rows[di]["MaksettuSumma"])!="")
						{
							decimal yht = System.Convert.ToDecimal(tbl.Rows[di]["MaksettuSumma"]);
							MaksettuYht = MaksettuYht + yht;
						}
						e.Graphics.DrawString(System.Convert.ToString(tbl.Rows[di]["MaksettuSumma"]), fonttiI, vari, drawPoint, format2);
					}
					posx = System.Convert.ToInt16(oikea)-30;
					drawPoint.X = posx;
					drawPoint.Y = posy;
					// j counts the rows on this page, and di counts rows across all pages; di
					// survives into the next PrintPage call.
					j ++;
					di ++;
				}
				// On the last page this stops further pages, resets the cursor for the next job,
				// draws a rule 20 below the last row, prints the totals under the Yhteensa and
				// MaksettuSumma columns and zeroes them.
				if (di>=ds.Tables["Laskut"].Rows.Count)
				{
					e.HasMorePages = false;
					di = 0;
					e.Graphics.DrawLine(viivaOhut, vasen, posy+20, oikea, posy+20);
					posx = System.Convert.ToInt16(oikea)-250;
					drawPoint.X = posx;
					drawPoint.Y = posy+20;
					e.Graphics.DrawString(System.Convert.ToString(MaksamattaYht), fonttiI, vari, drawPoint, format2);
					posx = System.Convert.ToInt16(oikea)-30;
					drawPoint.X = posx;
					drawPoint.Y = posy+20;
					e.Graphics.DrawString(System.Convert.ToString(MaksettuYht), fonttiI, vari, drawPoint, format2);
					MaksamattaYht = 0;
					MaksettuYht = 0;
				}
				else
				{e.HasMorePages = true;}
			}
			catch(Exception ex)
			{MessageBox.Show(ex.Message + ex.StackTrace, "Virhe. Sivun tulostus");}
			finally
			{}
		}		
		/// <summary>
		/// Määritellään radiobuttonien tapahtumat
		/// </summary>	
		void RadioButton2CheckedChanged(object sender, System.EventArgs e)
		{
			// One handler is wired to all three date-mode radio buttons; it enables only the
			// controls that paivitys reads for the chosen mode.
			if (radioButton2.Checked)			// Aika välin valinta
			{
				dateTimePicker1.Enabled = true;
				dateTimePicker2.Enabled = true;
				cbxKuukausi.Enabled = false;
				Vuosi.Enabled = false;
			}
			else if (radioButton1.Checked)		// Kaikki
			{
				dateTimePicker1.Enabled = false;
				dateTimePicker2.Enabled = false;
				cbxKuukausi.Enabled = false;
				Vuosi.Enabled = false;
			}
			else if (radioButton3.Checked)		// Kuukausi
			{
				dateTimePicker1.Enabled = false;
				dateTimePicker2.Enabled = false;
				cbxKuukausi.Enabled = true;
				Vuosi.Enabled = true;
			}
			
		}
		/// <summary>
		/// Tulostuksen esikatselu
		/// </summary>	
		void BtnPreviewClick(object sender, System.EventArgs e)
		{
			try
			{
				// The result of page setup is ignored here; the preview dialog renders the pages
				// by calling the same PrintPage handler.
				this.PrintDocument1.DefaultPageSettings.Landscape = true;
				PageSetupDialog1.ShowDialog();
				PrintPreviewDialog1.Document = PrintDocument1;
				PrintPreviewDialog1.ShowDialog();
			}
			catch(Exception ex) {
                                MessageBox.Show(ex.Message);
                                }
		}

		/// <summary>
		/// Reads a semicolon-separated bank statement. For each non-negative payment whose
		/// reference matches invoices, it asks for confirmation and writes the payment date, amount
		/// and paid status.
		/// </summary>
		void osuuspankkiToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.openFileDialog1.FileName = "";
				this.openFileDialog1.Filter = "Tekstitiedosto (*.csv)|*.csv";
				if (this.openFileDialog1.ShowDialog() != DialogResult.Cancel)
				{
					// Encoding.Default reads the file in the system's ANSI code page.
					System.IO.StreamReader file = new System.IO.StreamReader(openFileDialog1.FileName, System.Text.Encoding.Default);
					SQLiteCommand Komento;
					SQLiteConnection Yhteys  = new SQLiteConnection(gb.dbYhteys());
					SQLiteDataReader Lukija;
					String SQLKysely = "";
					bool kaikilleOK = false;
					bool yksittainOK = false;
					// The first line is read and discarded before the loop.
					string siivoa = file.ReadLine();
					while ((siivoa = file.ReadLine()) != null)
					{
						
						// Replaces HTML entities in the line; "&amp;amp;" is handled before
						// "&amp;", so a doubly escaped ampersand becomes a single &.
						siivoa = siivoa.Replace("&aring;", "å").Replace("&auml;", "ä").Replace("&ouml;", "ö");
						siivoa = siivoa.Replace("&Aring;", "Å").Replace("&Auml;", "Ä").Replace("&Ouml;", "Ö");
						siivoa = siivoa.Replace("&amp;amp;", "&").Replace("&amp;", "&").Replace("&lt;", "<").Replace("&gt;", ">");

						string[] parts = siivoa.Split(new char[] { ';' });
						// A line with fewer than seven fields ends the whole import, not only that
						// line.
						if (parts.Length < 7)
						{
							break;
						}

						// Only lines whose first field passes gb.IsDate are handled; all other
						// lines are skipped.
						if (gb.IsDate(parts[0]))
						{
							System.DateTime mDate = System.Convert.ToDateTime(parts[0]);
							string viite, maksaja;
							// Field positions: 0 is the date, 1 the amount, 4 the payer and 6 the
							// reference, which goes through gb.ViiteRyhmitys before it is compared
							// with Viitenumero.
							string summa = parts[1];
							maksaja = parts[4];
							viite = gb.ViiteRyhmitys(parts[6]);

							// Negative amounts are skipped; only zero or positive amounts are
							// matched.
							if (System.Convert.ToDouble(summa) >= 0)
							{

								Yhteys.Open();
								Komento = Yhteys.CreateCommand();
								// Several invoices can share a reference, so every returned row is
								// handled in turn.
								Komento.CommandText = "SELECT ID_L, Asiakas, Erapvm, Viitenumero, MaksettuSumma, Maksettupvm, Maksettu FROM Laskut Where Viitenumero = @viite;";		// Muuta (1) kohta, jos haku oleellisesti muuttuu
								Komento.Parameters.AddWithValue("@viite", viite);
								Lukija = Komento.ExecuteReader();
								if (Lukija.HasRows == true)	// Tämä seuraavaan lausekkeeseen jos viite vastaa kantaa
								{
									while (Lukija.Read())
									{
										if (Lukija.IsDBNull(0))
										{ }
										else
										{

											// Once kaikilleOK is set, no more dialogs appear for
											// the rest of the file.
											if (!kaikilleOK)
											{
												DialogResult dlgResult = DialogResult.None;
												// The dialog shows the invoice's stored reference,
												// the customer name looked up by the Asiakas id and
												// the due date, next to the statement's reference,
												// payer, date and amount.
												Vahvistus vahvistusdlg = new Vahvistus();
												vahvistusdlg.txtViite.Text = Lukija.GetString(3);
												vahvistusdlg.txtAsiakas.Text = gb.Hae_Asetus("Asiakas", "Nimi", "ID", Lukija.GetInt32(1).ToString());
												vahvistusdlg.txtErapvm.Text = Lukija.GetDateTime(2).ToString("dd.MM.yyyy");
												vahvistusdlg.txtViite2.Text = viite;
												vahvistusdlg.txtMaksaja.Text = maksaja;
												vahvistusdlg.txtMaksupvm.Text = mDate.ToString("dd.MM.yyyy");
												vahvistusdlg.txtSumma.Text = summa;
												dlgResult = vahvistusdlg.ShowDialog();
												vahvistusdlg.Dispose();
												// OK accepts this match only; Yes accepts it and
												// every later match; any other result rejects this
												// match.
												if (dlgResult == DialogResult.OK || dlgResult == DialogResult.Yes)
												{
													if (dlgResult == DialogResult.Yes)
													{
														kaikilleOK = true;
													}
													yksittainOK = true;
												}
												
												else
												{
													yksittainOK = false;
												}
											}
											// This is the same as kaikilleOK || yksittainOK.
											if (kaikilleOK ? true : yksittainOK)
											{
												// The statement's amount text goes into
												// Maksettusumma as a quoted string.
												SQLKysely = SQLKysely + "UPDATE Laskut SET Maksettupvm = '"
												+ mDate.ToString("yyyy-MM-dd") + "', Maksettusumma = '" + summa
												+ "', Maksettu = 'Maksettu' WHERE ID_L = "
												+ Lukija.GetInt32(0).ToString() + "; ";  //Vaihdetaan Laskut = Maksettu 
											}
										}
									}
								}
								// Closing the connection also ends the reader before the update
								// text runs on the same connection object.
								Yhteys.Close();
								Komento = new SQLiteCommand(SQLKysely, Yhteys);
								Yhteys.Open();
								Komento.ExecuteNonQuery(); // Suoritetaanko Komento
								Yhteys.Close();
							}
						}
					}
				}
			}
			catch (Exception ex) 
			{
				MessageBox.Show("Virhe!\n\n" +
					ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma",
					MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
			finally
			{}
		}
		/// <summary>
		/// Määritellään radiobuttonien tapahtumat
		/// </summary>	
		void rbtnMaksetut_CheckedChanged(object sender, System.EventArgs e)
		{
			// The payment-date checkbox is shown only while the paid-invoices view is selected.
			if (this.rbtnMaksetut.Checked)			// Tarkistetaan onko rbtnMaksetut valittu
			{
				this.cbxMaksu.Visible = true;		// Tehdään cbxMaksu näkyväksi
			}
			else
			{
				this.cbxMaksu.Visible = false;		// Jos rbtnmaksetut ei ole valittu otetaan cbxMaksu esityksestä pois
			}
		}

		/// <summary>
		/// Disposes the designer's component container, which holds bindingSource1, and then the
		/// form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. The Bool column uses TrueValue "1" and FalseValue "0", which the
		/// code compares as text. The default choices are overdue invoices, no date filter, the due
		/// date, the full amount and the invoice number. Vuosi ranges from 1900 to 2100. The menu
		/// items and the toolbar buttons share the same print, preview and close handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Suoritukset));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.tiedostoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tulostaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.esikatseleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.tuoTapahtumatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.osuuspankkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.suljeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.valitseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuKaikki = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbtnSulje = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cbxMaksu = new System.Windows.Forms.CheckBox();
			this.Vuosi = new System.Windows.Forms.NumericUpDown();
			this.cbxKuukausi = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.rbtnMyohassa = new System.Windows.Forms.RadioButton();
			this.label9 = new System.Windows.Forms.Label();
			this.btnEtsi = new System.Windows.Forms.Button();
			this.txtAsiakas = new System.Windows.Forms.TextBox();
			this.txtLaskunNro = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.rbtnMaksamattomat = new System.Windows.Forms.RadioButton();
			this.rbtnMaksetut = new System.Windows.Forms.RadioButton();
			this.rbtnKaikki = new System.Windows.Forms.RadioButton();
			this.lblOtsikko = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ID_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Bool = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LaskuNro = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Viitenumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Nimi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pvm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.erapvm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Yhteensa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Maksettupvm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MaksettuSumma = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dtVapaa = new System.Windows.Forms.DateTimePicker();
			this.rbtnVapaa = new System.Windows.Forms.RadioButton();
			this.rbtnErapvm = new System.Windows.Forms.RadioButton();
			this.rbtnToday = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtSumma = new System.Windows.Forms.TextBox();
			this.rbtnSummaKoko = new System.Windows.Forms.RadioButton();
			this.rbtnSummaOma = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.rbtnViite = new System.Windows.Forms.RadioButton();
			this.rbtnNro = new System.Windows.Forms.RadioButton();
			this.PrintPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.PageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Vuosi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tiedostoToolStripMenuItem,
			this.valitseToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.menuStrip1.Size = new System.Drawing.Size(892, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// tiedostoToolStripMenuItem
			// 
			this.tiedostoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tulostaToolStripMenuItem,
			this.esikatseleToolStripMenuItem,
			this.toolStripMenuItem1,
			this.tuoTapahtumatToolStripMenuItem,
			this.toolStripMenuItem2,
			this.suljeToolStripMenuItem});
			this.tiedostoToolStripMenuItem.Name = "tiedostoToolStripMenuItem";
			this.tiedostoToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			this.tiedostoToolStripMenuItem.Text = "Tiedosto";
			// 
			// tulostaToolStripMenuItem
			// 
			this.tulostaToolStripMenuItem.Image = Selrivan.Properties.Resources.print;
			this.tulostaToolStripMenuItem.Name = "tulostaToolStripMenuItem";
			this.tulostaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.tulostaToolStripMenuItem.Text = "Tulosta";
			this.tulostaToolStripMenuItem.Click += new System.EventHandler(this.BtnPrintClick);
			// 
			// esikatseleToolStripMenuItem
			// 
			this.esikatseleToolStripMenuItem.Image = Selrivan.Properties.Resources.printp1;
			this.esikatseleToolStripMenuItem.Name = "esikatseleToolStripMenuItem";
			this.esikatseleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.esikatseleToolStripMenuItem.Text = "Esikatsele";
			this.esikatseleToolStripMenuItem.Click += new System.EventHandler(this.BtnPreviewClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
			// 
			// tuoTapahtumatToolStripMenuItem
			// 
			this.tuoTapahtumatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.osuuspankkiToolStripMenuItem});
			this.tuoTapahtumatToolStripMenuItem.Name = "tuoTapahtumatToolStripMenuItem";
			this.tuoTapahtumatToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.tuoTapahtumatToolStripMenuItem.Text = "Tuo tapahtumat";
			// 
			// valitseToolStripMenuItem
			// 
			this.valitseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuKaikki,
			this.menuItem2});
			this.valitseToolStripMenuItem.Name = "valitseToolStripMenuItem";
			this.valitseToolStripMenuItem.Text = "Valitse";
			// 
			// mnuKaikki
			// 
			this.mnuKaikki.Name = "mnuKaikki";
			this.mnuKaikki.Text = "Valitse kaikki";
			this.mnuKaikki.Click += new System.EventHandler(this.MnuKaikkiClick);
			// 
			// menuItem2
			// 
			this.menuItem2.Name = "menuItem2";
			this.menuItem2.Text = "Poista valinnat";
			this.menuItem2.Click += new System.EventHandler(this.MenuItem2Click);
			// 
			// osuuspankkiToolStripMenuItem
			// 
			this.osuuspankkiToolStripMenuItem.Name = "osuuspankkiToolStripMenuItem";
			this.osuuspankkiToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.osuuspankkiToolStripMenuItem.Text = "Osuuspankki";
			this.osuuspankkiToolStripMenuItem.Click += new System.EventHandler(this.osuuspankkiToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
			// 
			// suljeToolStripMenuItem
			// 
			this.suljeToolStripMenuItem.Image = Selrivan.Properties.Resources.close2;
			this.suljeToolStripMenuItem.Name = "suljeToolStripMenuItem";
			this.suljeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.suljeToolStripMenuItem.Text = "Sulje";
			this.suljeToolStripMenuItem.Click += new System.EventHandler(this.BtnSuljeClick);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbtnSulje,
			this.toolStripSeparator1,
			this.toolStripButton2,
			this.toolStripSeparator2,
			this.toolStripButton3,
			this.toolStripButton4});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(892, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbtnSulje
			// 
			this.tsbtnSulje.Image = Selrivan.Properties.Resources.close2;
			this.tsbtnSulje.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnSulje.Name = "tsbtnSulje";
			this.tsbtnSulje.Size = new System.Drawing.Size(52, 22);
			this.tsbtnSulje.Text = "Sulje";
			this.tsbtnSulje.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tsbtnSulje.Click += new System.EventHandler(this.BtnSuljeClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = Selrivan.Properties.Resources.currency;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(90, 22);
			this.toolStripButton2.Text = "Tee suoritus";
			this.toolStripButton2.Click += new System.EventHandler(this.BtnSuoritusClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Image = Selrivan.Properties.Resources.print;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(66, 22);
			this.toolStripButton3.Text = "Tulosta";
			this.toolStripButton3.Click += new System.EventHandler(this.BtnPrintClick);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.Image = Selrivan.Properties.Resources.printp1;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(78, 22);
			this.toolStripButton4.Text = "Esikatselu";
			this.toolStripButton4.Click += new System.EventHandler(this.BtnPreviewClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.groupBox4);
			this.groupBox1.Controls.Add(this.rbtnMyohassa);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.btnEtsi);
			this.groupBox1.Controls.Add(this.txtAsiakas);
			this.groupBox1.Controls.Add(this.txtLaskunNro);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.rbtnMaksamattomat);
			this.groupBox1.Controls.Add(this.rbtnMaksetut);
			this.groupBox1.Controls.Add(this.rbtnKaikki);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 52);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(868, 128);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Etsi";
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Controls.Add(this.cbxMaksu);
			this.groupBox4.Controls.Add(this.Vuosi);
			this.groupBox4.Controls.Add(this.cbxKuukausi);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.dateTimePicker1);
			this.groupBox4.Controls.Add(this.radioButton2);
			this.groupBox4.Controls.Add(this.radioButton1);
			this.groupBox4.Controls.Add(this.dateTimePicker2);
			this.groupBox4.Controls.Add(this.radioButton3);
			this.groupBox4.Location = new System.Drawing.Point(168, 63);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(690, 48);
			this.groupBox4.TabIndex = 37;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Laskun pvm";
			// 
			// cbxMaksu
			// 
			this.cbxMaksu.AutoSize = true;
			this.cbxMaksu.Location = new System.Drawing.Point(598, 17);
			this.cbxMaksu.Name = "cbxMaksu";
			this.cbxMaksu.Size = new System.Drawing.Size(87, 17);
			this.cbxMaksu.TabIndex = 11;
			this.cbxMaksu.Text = "Suoritus pvm";
			this.cbxMaksu.UseVisualStyleBackColor = true;
			this.cbxMaksu.Visible = false;
			// 
			// Vuosi
			// 
			this.Vuosi.Enabled = false;
			this.Vuosi.Location = new System.Drawing.Point(520, 16);
			this.Vuosi.Maximum = new decimal(new int[] {
			2100,
			0,
			0,
			0});
			this.Vuosi.Minimum = new decimal(new int[] {
			1900,
			0,
			0,
			0});
			this.Vuosi.Name = "Vuosi";
			this.Vuosi.Size = new System.Drawing.Size(64, 20);
			this.Vuosi.TabIndex = 10;
			this.Vuosi.Value = new decimal(new int[] {
			1900,
			0,
			0,
			0});
			// 
			// cbxKuukausi
			// 
			this.cbxKuukausi.Enabled = false;
			this.cbxKuukausi.Items.AddRange(new object[] {
			"Tammikuu",
			"Helmikuu",
			"Maaliskuu",
			"Huhtikuu",
			"Toukokuu",
			"Kesäkuu",
			"Heinäkuu",
			"Elokuu",
			"Syyskuu",
			"Lokakuu",
			"Marraskuu",
			"Joulukuu"});
			this.cbxKuukausi.Location = new System.Drawing.Point(424, 16);
			this.cbxKuukausi.Name = "cbxKuukausi";
			this.cbxKuukausi.Size = new System.Drawing.Size(88, 21);
			this.cbxKuukausi.TabIndex = 9;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(248, 16);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(8, 24);
			this.label7.TabIndex = 3;
			this.label7.Text = "-";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Enabled = false;
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker1.Location = new System.Drawing.Point(152, 16);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(88, 20);
			this.dateTimePicker1.TabIndex = 6;
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(72, 16);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(80, 24);
			this.radioButton2.TabIndex = 5;
			this.radioButton2.Text = "Aika väliltä";
			this.radioButton2.CheckedChanged += new System.EventHandler(this.RadioButton2CheckedChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(8, 16);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(72, 24);
			this.radioButton1.TabIndex = 4;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "Kaikki";
			this.radioButton1.CheckedChanged += new System.EventHandler(this.RadioButton2CheckedChanged);
			// 
			// dateTimePicker2
			// 
			this.dateTimePicker2.Enabled = false;
			this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker2.Location = new System.Drawing.Point(256, 16);
			this.dateTimePicker2.Name = "dateTimePicker2";
			this.dateTimePicker2.Size = new System.Drawing.Size(88, 20);
			this.dateTimePicker2.TabIndex = 7;
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new System.Drawing.Point(352, 16);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(72, 24);
			this.radioButton3.TabIndex = 8;
			this.radioButton3.Text = "Kuukausi";
			this.radioButton3.CheckedChanged += new System.EventHandler(this.RadioButton2CheckedChanged);
			// 
			// rbtnMyohassa
			// 
			this.rbtnMyohassa.Checked = true;
			this.rbtnMyohassa.Location = new System.Drawing.Point(16, 16);
			this.rbtnMyohassa.Name = "rbtnMyohassa";
			this.rbtnMyohassa.Size = new System.Drawing.Size(144, 24);
			this.rbtnMyohassa.TabIndex = 1;
			this.rbtnMyohassa.TabStop = true;
			this.rbtnMyohassa.Text = "Myöhässä olevat laskut";
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(168, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 19);
			this.label9.TabIndex = 10;
			this.label9.Text = "Laskun no:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnEtsi
			// 
			this.btnEtsi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEtsi.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnEtsi.Location = new System.Drawing.Point(788, 15);
			this.btnEtsi.Name = "btnEtsi";
			this.btnEtsi.Size = new System.Drawing.Size(70, 24);
			this.btnEtsi.TabIndex = 7;
			this.btnEtsi.Text = "Etsi";
			this.btnEtsi.Click += new System.EventHandler(this.BtnEtsiClick);
			// 
			// txtAsiakas
			// 
			this.txtAsiakas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtAsiakas.Location = new System.Drawing.Point(255, 40);
			this.txtAsiakas.Name = "txtAsiakas";
			this.txtAsiakas.Size = new System.Drawing.Size(501, 20);
			this.txtAsiakas.TabIndex = 6;
			// 
			// txtLaskunNro
			// 
			this.txtLaskunNro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtLaskunNro.Location = new System.Drawing.Point(255, 15);
			this.txtLaskunNro.Name = "txtLaskunNro";
			this.txtLaskunNro.Size = new System.Drawing.Size(501, 20);
			this.txtLaskunNro.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(168, 42);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 14);
			this.label3.TabIndex = 10;
			this.label3.Text = "Asiakas:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rbtnMaksamattomat
			// 
			this.rbtnMaksamattomat.Location = new System.Drawing.Point(16, 40);
			this.rbtnMaksamattomat.Name = "rbtnMaksamattomat";
			this.rbtnMaksamattomat.Size = new System.Drawing.Size(144, 24);
			this.rbtnMaksamattomat.TabIndex = 2;
			this.rbtnMaksamattomat.Text = "Maksamattomat laskut";
			// 
			// rbtnMaksetut
			// 
			this.rbtnMaksetut.Location = new System.Drawing.Point(16, 64);
			this.rbtnMaksetut.Name = "rbtnMaksetut";
			this.rbtnMaksetut.Size = new System.Drawing.Size(144, 24);
			this.rbtnMaksetut.TabIndex = 3;
			this.rbtnMaksetut.Text = "Maksetut laskut";
			this.rbtnMaksetut.CheckedChanged += new System.EventHandler(this.rbtnMaksetut_CheckedChanged);
			// 
			// rbtnKaikki
			// 
			this.rbtnKaikki.Location = new System.Drawing.Point(16, 88);
			this.rbtnKaikki.Name = "rbtnKaikki";
			this.rbtnKaikki.Size = new System.Drawing.Size(144, 24);
			this.rbtnKaikki.TabIndex = 4;
			this.rbtnKaikki.Text = "Kaikki laskut";
			// 
			// lblOtsikko
			// 
			this.lblOtsikko.AutoSize = true;
			this.lblOtsikko.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOtsikko.Location = new System.Drawing.Point(12, 183);
			this.lblOtsikko.Name = "lblOtsikko";
			this.lblOtsikko.Size = new System.Drawing.Size(161, 16);
			this.lblOtsikko.TabIndex = 45;
			this.lblOtsikko.Text = "Maksamattomat laskut";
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
			this.ID_L,
			this.Bool,
			this.LaskuNro,
			this.Viitenumero,
			this.Nimi,
			this.pvm,
			this.erapvm,
			this.Yhteensa,
			this.Maksettupvm,
			this.MaksettuSumma});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView1.Location = new System.Drawing.Point(12, 202);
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
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(868, 282);
			this.dataGridView1.TabIndex = 3;
			// 
			// ID_L
			// 
			this.ID_L.DataPropertyName = "ID_L";
			this.ID_L.HeaderText = "ID_L";
			this.ID_L.Name = "ID_L";
			this.ID_L.ReadOnly = true;
			this.ID_L.Visible = false;
			// 
			// Bool
			// 
			this.Bool.DataPropertyName = "Bool";
			this.Bool.FalseValue = "0";
			this.Bool.HeaderText = "Valinta";
			this.Bool.Name = "Bool";
			this.Bool.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Bool.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Bool.TrueValue = "1";
			this.Bool.Width = 50;
			// 
			// LaskuNro
			// 
			this.LaskuNro.DataPropertyName = "LaskuNro";
			this.LaskuNro.HeaderText = "Laskun no";
			this.LaskuNro.Name = "LaskuNro";
			this.LaskuNro.ReadOnly = true;
			// 
			// Viitenumero
			// 
			this.Viitenumero.DataPropertyName = "Viitenumero";
			this.Viitenumero.HeaderText = "Viitenumero";
			this.Viitenumero.Name = "Viitenumero";
			this.Viitenumero.ReadOnly = true;
			// 
			// Nimi
			// 
			this.Nimi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Nimi.DataPropertyName = "Nimi";
			this.Nimi.HeaderText = "Asiakas";
			this.Nimi.MinimumWidth = 100;
			this.Nimi.Name = "Nimi";
			this.Nimi.ReadOnly = true;
			// 
			// pvm
			// 
			this.pvm.DataPropertyName = "pvm";
			this.pvm.HeaderText = "pvm";
			this.pvm.Name = "pvm";
			this.pvm.ReadOnly = true;
			this.pvm.Width = 75;
			// 
			// erapvm
			// 
			this.erapvm.DataPropertyName = "erapvm";
			this.erapvm.HeaderText = "Eräpäivä";
			this.erapvm.Name = "erapvm";
			this.erapvm.ReadOnly = true;
			this.erapvm.Width = 75;
			// 
			// Yhteensa
			// 
			this.Yhteensa.DataPropertyName = "Yhteensa";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = "0";
			this.Yhteensa.DefaultCellStyle = dataGridViewCellStyle5;
			this.Yhteensa.HeaderText = "Yhteensä";
			this.Yhteensa.Name = "Yhteensa";
			this.Yhteensa.ReadOnly = true;
			this.Yhteensa.Width = 75;
			// 
			// Maksettupvm
			// 
			this.Maksettupvm.DataPropertyName = "Maksettupvm";
			this.Maksettupvm.HeaderText = "Maksettu pvm";
			this.Maksettupvm.Name = "Maksettupvm";
			this.Maksettupvm.ReadOnly = true;
			this.Maksettupvm.Width = 75;
			// 
			// MaksettuSumma
			// 
			this.MaksettuSumma.DataPropertyName = "MaksettuSumma";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = "0";
			this.MaksettuSumma.DefaultCellStyle = dataGridViewCellStyle6;
			this.MaksettuSumma.HeaderText = "Maksettu Summa";
			this.MaksettuSumma.Name = "MaksettuSumma";
			this.MaksettuSumma.ReadOnly = true;
			this.MaksettuSumma.Width = 75;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox2.Controls.Add(this.dtVapaa);
			this.groupBox2.Controls.Add(this.rbtnVapaa);
			this.groupBox2.Controls.Add(this.rbtnErapvm);
			this.groupBox2.Controls.Add(this.rbtnToday);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(12, 490);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(224, 96);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Suoritus päivä";
			// 
			// dtVapaa
			// 
			this.dtVapaa.Enabled = false;
			this.dtVapaa.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtVapaa.Location = new System.Drawing.Point(96, 64);
			this.dtVapaa.Name = "dtVapaa";
			this.dtVapaa.Size = new System.Drawing.Size(104, 20);
			this.dtVapaa.TabIndex = 12;
			// 
			// rbtnVapaa
			// 
			this.rbtnVapaa.Location = new System.Drawing.Point(6, 64);
			this.rbtnVapaa.Name = "rbtnVapaa";
			this.rbtnVapaa.Size = new System.Drawing.Size(88, 24);
			this.rbtnVapaa.TabIndex = 11;
			this.rbtnVapaa.Text = "Oma valinta";
			this.rbtnVapaa.CheckedChanged += new System.EventHandler(this.RbtnVapaaCheckedChanged);
			// 
			// rbtnErapvm
			// 
			this.rbtnErapvm.Checked = true;
			this.rbtnErapvm.Location = new System.Drawing.Point(6, 16);
			this.rbtnErapvm.Name = "rbtnErapvm";
			this.rbtnErapvm.Size = new System.Drawing.Size(104, 24);
			this.rbtnErapvm.TabIndex = 9;
			this.rbtnErapvm.TabStop = true;
			this.rbtnErapvm.Text = "Eräpäivä";
			// 
			// rbtnToday
			// 
			this.rbtnToday.Location = new System.Drawing.Point(6, 40);
			this.rbtnToday.Name = "rbtnToday";
			this.rbtnToday.Size = new System.Drawing.Size(178, 24);
			this.rbtnToday.TabIndex = 10;
			this.rbtnToday.Text = "Tänään";
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox3.Controls.Add(this.txtSumma);
			this.groupBox3.Controls.Add(this.rbtnSummaKoko);
			this.groupBox3.Controls.Add(this.rbtnSummaOma);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(242, 490);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(208, 96);
			this.groupBox3.TabIndex = 5;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Summa";
			// 
			// txtSumma
			// 
			this.txtSumma.Enabled = false;
			this.txtSumma.Location = new System.Drawing.Point(104, 64);
			this.txtSumma.Name = "txtSumma";
			this.txtSumma.Size = new System.Drawing.Size(88, 20);
			this.txtSumma.TabIndex = 16;
			this.txtSumma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// rbtnSummaKoko
			// 
			this.rbtnSummaKoko.Checked = true;
			this.rbtnSummaKoko.Location = new System.Drawing.Point(6, 40);
			this.rbtnSummaKoko.Name = "rbtnSummaKoko";
			this.rbtnSummaKoko.Size = new System.Drawing.Size(128, 24);
			this.rbtnSummaKoko.TabIndex = 14;
			this.rbtnSummaKoko.TabStop = true;
			this.rbtnSummaKoko.Text = "Koko laskun summa";
			// 
			// rbtnSummaOma
			// 
			this.rbtnSummaOma.Location = new System.Drawing.Point(6, 64);
			this.rbtnSummaOma.Name = "rbtnSummaOma";
			this.rbtnSummaOma.Size = new System.Drawing.Size(88, 24);
			this.rbtnSummaOma.TabIndex = 15;
			this.rbtnSummaOma.Text = "Oma valinta";
			this.rbtnSummaOma.CheckedChanged += new System.EventHandler(this.RbtnSummaOmaCheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox5.Controls.Add(this.rbtnViite);
			this.groupBox5.Controls.Add(this.rbtnNro);
			this.groupBox5.Location = new System.Drawing.Point(456, 490);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(101, 96);
			this.groupBox5.TabIndex = 6;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Tulostus";
			// 
			// rbtnViite
			// 
			this.rbtnViite.Location = new System.Drawing.Point(7, 40);
			this.rbtnViite.Name = "rbtnViite";
			this.rbtnViite.Size = new System.Drawing.Size(88, 24);
			this.rbtnViite.TabIndex = 42;
			this.rbtnViite.Text = "Viitenumero";
			// 
			// rbtnNro
			// 
			this.rbtnNro.Checked = true;
			this.rbtnNro.Location = new System.Drawing.Point(6, 20);
			this.rbtnNro.Name = "rbtnNro";
			this.rbtnNro.Size = new System.Drawing.Size(80, 16);
			this.rbtnNro.TabIndex = 41;
			this.rbtnNro.TabStop = true;
			this.rbtnNro.Text = "Laskun nro";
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
			this.PrintDocument1.DocumentName = "Suoritukset";
			this.PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
			// 
			// PrintDialog1
			// 
			this.PrintDialog1.Document = this.PrintDocument1;
			// 
			// PageSetupDialog1
			// 
			this.PageSetupDialog1.AllowOrientation = false;
			this.PageSetupDialog1.Document = this.PrintDocument1;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// Suoritukset
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(892, 598);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.lblOtsikko);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Name = "Suoritukset";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Suoritukset";
			this.Load += new System.EventHandler(this.SuorituksetLoad);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Vuosi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
