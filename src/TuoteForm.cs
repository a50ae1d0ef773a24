/*
 * Shows the product table in an editable, paged grid backed by an SQLite data adapter, and prints
 * the rows that are loaded. Paivitys is the hub of the form. Load, filter, page change and save
 * all run it. It builds the SQL from the filter boxes, counts the matching rows to set the page
 * limits, fills one page into ds and attaches insert, update and delete commands to da. Grid cell
 * events keep net price, gross price and VAT consistent and keep the group number, name and ID
 * columns in step, and Tallenna pushes the DataSet's changes back through da. VieLaskuun and
 * ValitseT must be set before the form loads, because they choose which buttons and columns
 * appear.
 */
using System;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;

namespace Selrivan
{
    /// <summary>
    /// Description of Tuote.
    /// </summary>
    public partial class Tuote : Form
	{
		/// <summary>
		/// Shared helper used for the connection string, numeric checks, group lookups and settings
		/// reads; its Suodata flag decides whether Paivitys applies the filter conditions.
		/// </summary>
		Global gb = new Global();
		/// <summary>
		/// Holds the page currently shown in the grid. Paivitys replaces it on every reload, so
		/// edits not yet saved with Tallenna are dropped when the page, the filter or the
		/// rows-per-page value changes.
		/// </summary>
		public DataSet ds;
		/// <summary>
		/// Set to the same DataSet as ds when printing, not to a copy.
		/// </summary>
		public DataSet ds2;
		/// <summary>
		/// Group numbers and names for the combo boxes; each DataSet holds two tables, the first
		/// for the grid columns and the second for the filter combo boxes.
		/// </summary>
		public DataSet dsR;
		public DataSet dsR2;
		/// <summary>
		/// Adapter for the current page; BtnTallClick calls Update on it, so it must be the adapter
		/// that filled ds.
		/// </summary>
		private SQLiteDataAdapter da = null;
		private SQLiteDataAdapter daR = null;
		private SQLiteDataAdapter daR2 = null;
		private SQLiteCommand cmd = null;
	   	private SQLiteCommandBuilder builder;
		public string SQL;
		public bool PaivitaRivit = false;
		/// <summary>
		/// Row cursor for printing. It keeps its value between PrintPage calls so each page
		/// continues where the last one stopped, and it must be 0 when a print run starts.
		/// </summary>
		public int di = 0;
		/// <summary>
		/// When true, the form opens for picking rows into an invoice: the Valitse checkbox column
		/// and its button show, while adding and deleting rows are hidden.
		/// </summary>
		public bool VieLaskuun = false;
		/// <summary>
		/// When true (and VieLaskuun is false), the form opens for choosing one product with the
		/// Valitse button, and saving and deleting are hidden.
		/// </summary>
		public bool ValitseT = false;
		public string ERyhmaNro;
		public string ERyhmaText;
		public string ERyhmaID;

		public Tuote()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			gb.Valintaruutu(Valitse);
		}
		
	//******************************
	// Tietojen päivitys
	//******************************

		private void Paivitys()
	    {
	       	
	       	try 
	       	{
				// Each condition is kept separately so that later ones know whether to open with
				// WHERE or continue with AND; for example, a code and a group but no name give
				// "WHERE TuoteR.Koodi LIKE @SKoodi AND TuoteR.RyhmaID = @SRyhmaID".
				string SQLwhere1 = "";
				string SQLwhere2 = "";
				string SQLwhere3 = "";

		    	// This first connection serves only the row count; a new connection is made for
		    	// the adapter further down.
		    	SQLiteConnection cnn2 = new SQLiteConnection(gb.dbYhteys());
		    	
		    	//---- Ryhmä lista
		    	HaeRyhmat();
		    	
		    	//----
		    	if(VieLaskuun==true)
		    	{
		    		tsbtnVieRivit.Visible = true;
		    		dataGridView1.Columns["Valitse"].Visible = true;
		    	}
		    	else
		    	{
		    		tsbtnVieRivit.Visible = false;
		    		dataGridView1.Columns["Valitse"].Visible = false;
		    	}
	
		    	//----Suodatus
		    	if(gb.Suodata)
		    	{
		    		//Suodatuksen ehdot
		    		if (txtSKoodi.Text == "")
		    		{
		    			SQLwhere1="";
		    		}
		    		else
		    		{
		    			// The user types * as a wildcard, and it is turned into SQL's % when the
		    			// parameter is bound. So "AB*" matches every code beginning with AB, while
		    			// text without * has to match the whole code.
		    			SQLwhere1 = "WHERE TuoteR.Koodi LIKE @SKoodi ";
		    		}
		    		
		    		if (txtSNimike.Text == "")
		    		{
		    			SQLwhere2="";
		    		}
		    		else
		    		{
		    			if(SQLwhere1=="")
		    			{
		    				SQLwhere2 = "WHERE TuoteR.Nimike LIKE @SNimike ";
		    			}
		    			else
		    			{
		    				SQLwhere2 = "AND TuoteR.Nimike LIKE @SNimike ";
		    			}
		    		}

		    		if (ERyhmaNro == "")
		    		{
		    			SQLwhere3="";
		    		}
		    		else
		    		{
		    			if(SQLwhere1=="" & SQLwhere2 == "")
		    			{
		    				// The group condition is always the last one, and both texts appended
		    				// after it begin with a space or a semicolon.
		    				SQLwhere3 = "WHERE TuoteR.RyhmaID = @SRyhmaID";
		    			}
		    			else
		    			{
		    				SQLwhere3 = "AND TuoteR.RyhmaID = @SRyhmaID";
		    			}
		    		}
		    		//----SQL
			       	SQL = "Select TuoteR.ID_T, TuoteR.RyhmaID, TuoteR.Bool, TuoteR.Koodi, TuoteR.Nimike, TuoteR.Hinta, TuoteR.Alv, TuoteR.Yksikko, TuoteR.VHinta, TuoteR.soHinta, Ryhma.RyhmaNro, Ryhma.RyhmaText FROM TuoteR LEFT JOIN Ryhma ON TuoteR.RyhmaID = Ryhma.IDR "+SQLwhere1+SQLwhere2+SQLwhere3+" ORDER BY Ryhma.RyhmaNro, TuoteR.Koodi;";
			       	// The count uses the same conditions and parameter values as the page query,
			       	// so the page total matches the filtered set; the join is left out because
			       	// every condition is on TuoteR columns.
			       	cmd = new SQLiteCommand("SELECT COUNT(ID_T) FROM TUOTER "+SQLwhere1+SQLwhere2+SQLwhere3+";", cnn2);
			       	if(SQLwhere1 != "")
			       		cmd.Parameters.AddWithValue("@SKoodi", txtSKoodi.Text.Replace("*","%"));
			       	if(SQLwhere2 != "")
			       		cmd.Parameters.AddWithValue("@SNimike", txtSNimike.Text.Replace("*","%"));
			       	if(SQLwhere3 != "")
			       		cmd.Parameters.AddWithValue("@SRyhmaID", ERyhmaID);
			       	// Puts the filtered group number back into the filter combo box after
			       	// HaeRyhmat has rebound its list.
			       	comboBox1.Text = ERyhmaNro;
		    	}
		    	else
		    	{
		    		SQL =  "SELECT TuoteR.ID_T, TuoteR.RyhmaID,TuoteR.Bool, TuoteR.Koodi, TuoteR.Nimike, TuoteR.Hinta, TuoteR.Alv, TuoteR.Yksikko, TuoteR.VHinta, TuoteR.soHinta, Ryhma.RyhmaNro, Ryhma.RyhmaText FROM TuoteR LEFT JOIN Ryhma ON TuoteR.RyhmaID = Ryhma.IDR ORDER BY Ryhma.RyhmaNro, TuoteR.Koodi";
		    		cmd = new SQLiteCommand("SELECT COUNT(ID_T) FROM TUOTER;", cnn2);
		    	}
		    	       	

		    	//----SIVUTUS
		    	decimal sivuja;
		    	decimal loppu;
		    	int numero;

		    	// Rows per page come from txtRivi; anything non-numeric falls back to 100.
		    	if(gb.IsNumeric(txtRivi.Text))
		    	{
		    		numero = Convert.ToInt32(txtRivi.Text);
		    	}
		    	else
		    	{
		    		numero = 100;
		    	}
		       	cnn2.Open();
		       	// The row count drives the page limit: 250 rows at 100 per page gives
		       	// Math.Ceiling(2.5) = 3 pages. With no matching rows the maximum stays at 1, so
		       	// the page selector always has a valid value.
		       	sivuja = Convert.ToDecimal(cmd.ExecuteScalar());
		       	if(sivuja <= 0)
		       	{
		       		numericUpDown1.Maximum = 1;
		       	}
		       	else
		       	{
		    		loppu = Math.Ceiling(sivuja / numero);
		    		numericUpDown1.Maximum = loppu;
		       	}
		    	cnn2.Close();
		    	//----
		    	
		    	int aloitus = 0;
		    	// Zero-based offset of the page's first row; page 3 at 100 rows per page starts at
		    	// row 200. TuoteLoad raises the minimum page to 1, which keeps this offset from
		    	// going negative.
		    	aloitus = (Convert.ToInt32(numericUpDown1.Value) - 1)*numero;

		    	// With no matching rows this shows "/ 0" while the page selector stays at 1.
		    	lblSivut.Text = "/ " + Convert.ToSingle(Math.Ceiling(sivuja / numero)).ToString();
		    		
				cnn2 = new SQLiteConnection(gb.dbYhteys());
				da = new SQLiteDataAdapter(SQL, cnn2);
				if(SQLwhere1 != "")
					da.SelectCommand.Parameters.AddWithValue("@SKoodi", txtSKoodi.Text.Replace("*","%"));
				if(SQLwhere2 != "")
					da.SelectCommand.Parameters.AddWithValue("@SNimike", txtSNimike.Text.Replace("*","%"));
				if(SQLwhere3 != "")
					da.SelectCommand.Parameters.AddWithValue("@SRyhmaID", ERyhmaID);
				ds = new DataSet();
				// This Fill overload skips the first aloitus result rows and keeps at most numero
				// rows, so ds holds only the selected page.
				da.Fill(ds,aloitus,numero,"TuoteR");
				LisaaTyhjaRivi();
				
				// The grid binds through bindingSource1, whose EndEdit BtnTallClick calls before
				// saving. Its position goes back to the first row first: Mono moves the grid to the
				// old position in the new table, which fails on a shorter one.
				bindingSource1.Position = 0;
				bindingSource1.DataSource = ds.Tables["TuoteR"];
				dataGridView1.DataSource = bindingSource1;
				
				// Because InsertCommand, UpdateCommand and DeleteCommand are set explicitly below,
				// da.Update runs these statements rather than ones the builder would generate.
				builder = new SQLiteCommandBuilder(da);
				// Only TuoteR columns are written back. RyhmaNro and RyhmaText come from the
				// joined Ryhma table, so a group change reaches the database only through RyhmaID,
				// which CellEndEdit keeps in step.
				SQLiteCommand commandi = new SQLiteCommand("INSERT INTO TuoteR(RyhmaID, Koodi, Nimike, Hinta, Alv, Yksikko, VHinta, soHinta) VALUES(@RyhmaID, @Koodi, @Nimike, @Hinta, @Alv, @Yksikko, @VHinta, @soHinta)", cnn2);
				SQLiteCommand commandu = new SQLiteCommand("UPDATE TuoteR SET RyhmaID=@RyhmaID, Koodi=@Koodi, Nimike=@Nimike, Hinta=@Hinta, Alv=@Alv, Yksikko=@Yksikko, VHinta=@VHinta, soHinta=@soHinta WHERE ID_T = @ID_T", cnn2);
				SQLiteCommand commandp = new SQLiteCommand("DELETE FROM TuoteR WHERE ID_T=@ID_T", cnn2);
	
				// Each parameter takes its value from the named column of the row being saved
				// (SourceColumn), and the same parameter object serves both the insert and the
				// update.
				SQLiteParameter p1 = new SQLiteParameter();
				p1.ParameterName = "@RyhmaID";
				p1.DbType = DbType.Int32;
				p1.SourceColumn = "RyhmaID";
				commandi.Parameters.Add(p1);
				commandu.Parameters.Add(p1);

				SQLiteParameter p2 = new SQLiteParameter();
				p2.ParameterName = "@Koodi";
				p2.DbType = DbType.String;
				p2.SourceColumn = "Koodi";
				commandi.Parameters.Add(p2);
				commandu.Parameters.Add(p2);

				SQLiteParameter p3 = new SQLiteParameter();
				p3.ParameterName = "@Nimike";
				p3.DbType = DbType.String;
				p3.SourceColumn = "Nimike";
				commandi.Parameters.Add(p3);
				commandu.Parameters.Add(p3);

				SQLiteParameter p4 = new SQLiteParameter();
				p4.ParameterName = "@Alv";
				p4.DbType = DbType.Double;
				p4.SourceColumn = "Alv";
				commandi.Parameters.Add(p4);
				commandu.Parameters.Add(p4);

				SQLiteParameter p5 = new SQLiteParameter();
				p5.ParameterName = "@Yksikko";
				p5.DbType = DbType.String;
				p5.SourceColumn = "Yksikko";
				commandi.Parameters.Add(p5);
				commandu.Parameters.Add(p5);

				SQLiteParameter p6 = new SQLiteParameter();
				p6.ParameterName = "@VHinta";
				p6.DbType = DbType.Double;
				p6.SourceColumn = "VHinta";
				commandi.Parameters.Add(p6);
				commandu.Parameters.Add(p6);

				SQLiteParameter p7 = new SQLiteParameter();
				p7.ParameterName = "@Hinta";
				p7.DbType = DbType.Double;
				p7.SourceColumn = "Hinta";
				commandi.Parameters.Add(p7);
				commandu.Parameters.Add(p7);

				SQLiteParameter p8 = new SQLiteParameter();
				// ID_T is used only as the key in the WHERE clause of the update and the delete;
				// the insert leaves it out.
				p8.ParameterName = "@ID_T";
				p8.DbType = DbType.Double;
				p8.SourceColumn = "ID_T";
				commandu.Parameters.Add(p8);
				commandp.Parameters.Add(p8);
				
				SQLiteParameter p9 = new SQLiteParameter();
				p9.ParameterName = "@soHinta";
				p9.DbType = DbType.Double;
				p9.SourceColumn = "soHinta";
				commandi.Parameters.Add(p9);
				commandu.Parameters.Add(p9);
				
				da.InsertCommand =commandi; 
				da.UpdateCommand = commandu;
				da.DeleteCommand = commandp;	
			}
			catch(Exception tpaiv)
			{
				MessageBox.Show(tpaiv.Message, "Virhe (Päivitys tuoterekisteri)");
			}
			finally
			{
			}
		}
		
	//******************************
	// Tuoterekisteri - Form Load
	//******************************

		void TuoteLoad(object sender, EventArgs e)
		{
	        // The caller's flags choose one of three modes: invoice picking (VieLaskuun),
	        // single-product selection (ValitseT), or plain editing with delete.
	        if(VieLaskuun==true)
	        {
	        	tsbtnVieRivit.Visible = true;
	        	dataGridView1.Columns["Valitse"].Visible = true;
	        	dataGridView1.AllowUserToAddRows = false;
	        	tsbtnValitse.Visible = false;
	        	tsbtnPoista.Visible = false;
	        	
	        	dataGridView1.Columns["soHinta"].Visible = false;
	        }else
	        {
	        	if(ValitseT == true)
	        	{
	        		tsbtnVieRivit.Visible = false;
	        		tsbtnTallenna.Visible = false;
	        		dataGridView1.Columns["Valitse"].Visible = false;
	        		tsbtnValitse.Visible = true;
	        		tsbtnPoista.Visible = false;
	        	}
	        	else
	        	{
		        	tsbtnVieRivit.Visible = false;
		        	dataGridView1.Columns["Valitse"].Visible = false;
		        	tsbtnValitse.Visible = false;
		        	tsbtnPoista.Visible = true;	 
	        	}
	        }

			//Päivittää asetukset
			txtRivi.Text = Properties.Settings.Default.TuoteRivi.ToString();
			
	        //---- Sivutus
	        numericUpDown1.Minimum = 1;
	        // With Minimum set to 1 just above, the page value is at least 1 before the first
	        // Paivitys computes its row offset.
	        numericUpDown1.Increment = 1;
	        
	        //---- Tietokanta
	        Paivitys();

	        //---- Sarakevalinnat
	        tsbtnRyhmaS.Checked = Properties.Settings.Default.SRyhma;
	        // The three column toggles are restored from the saved settings, which
	        // Tuote_FormClosing writes back.
	        tsbtnRyhmaNroS.Checked = Properties.Settings.Default.SRyhmaNro;
	        tsbtnSHinta.Checked = Properties.Settings.Default.SOHinta;

	        Sarakkeet();
		}
		
		/// <summary>
		/// Shows or hides the group name, group number and purchase price columns to match the
		/// three Sarakkeet menu items; only visibility changes, and the data stays bound.
		/// </summary>
		private void Sarakkeet()
		{
			//---- Sarakevalinnat
			if(tsbtnRyhmaS.Checked)
			{
				dataGridView1.Columns["RyhmaText"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["RyhmaText"].Visible = false;	
			}

			if(tsbtnRyhmaNroS.Checked)
			{
				dataGridView1.Columns["RyhmaNro"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["RyhmaNro"].Visible = false;	
			}

			if(tsbtnSHinta.Checked)
			{
				dataGridView1.Columns["soHinta"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["soHinta"].Visible = false;	
			}
		}
		
	//******************************
	// Suodata
	//******************************
		
		void BtnSuodataClick(object sender, EventArgs e)
		{
			// Only pressing Suodata captures the group choice; changing the combo boxes alone
			// updates the hidden lblRyhmaID but does not refilter. lblRyhmaID carries the group ID
			// that the combo handlers looked up.
			gb.Suodata = true;
			ERyhmaID = lblRyhmaID.Text;
			ERyhmaNro = comboBox1.Text;
			ERyhmaText = comboBox2.Text;
			Paivitys();
		}

		void BtnKaikkiClick(object sender, EventArgs e)
		{
			// Clears only the flag; the filter texts stay in their boxes and take effect again at
			// the next Suodata.
			gb.Suodata = false;
			Paivitys();
		}
		
		void TxtSNimikeEnter(object sender, EventArgs e)
		{
			// Both filter text boxes use this handler on Enter, so pressing the Enter key in
			// either box runs the filter.
			AcceptButton = btnSuodata;
		}
		
		//******************************
		// Nappi Tallenna
		//******************************

		void BtnTallClick(object sender, EventArgs e)
		{
			try
			{		
				//Tarvitaan nappi- komennoille
				SQLiteCommandBuilder builder = new SQLiteCommandBuilder(da);
				
				// Validate and the two EndEdit calls commit the cell still being edited into its
				// DataRow; without them, the last typed value would not be in ds when Update reads
				// it.
				Validate();
				bindingSource1.EndEdit();								
				dataGridView1.EndEdit();
				gb.PoistaTyhjatRivit(ds.Tables["TuoteR"], "Koodi", "Nimike");
				// Update sends an insert, update or delete for each changed row of the page,
				// including rows removed with Poista, using the commands Paivitys attached to da.
				da.Update(ds, "TuoteR");
				// After a successful save, the page is reloaded so new rows show their database
				// IDs and the joined group columns are refreshed.
				toolStripStatusLabel1.Text= "Tallennus onnistui";

				//Päivittää grid
				Paivitys();
				
			}
			catch (Exception tallennavirhe) 
			{
				MessageBox.Show(tallennavirhe.Message + tallennavirhe.StackTrace, "Virhe (Tallenna tuote)");
			}
			finally
			{
			}
		}

		void Button3Click(object sender, EventArgs e)
		{
		}

		void TxtSKoodiLeave(object sender, EventArgs e)
		{
		}

		static void da_RowUpdated(object sender, System.Data.Common.RowUpdatingEventArgs e)
		{
		}

	//******************************
	// Tulosta - Esikatsele
	//******************************

		private void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) 
		{
			// Draws one printed page from the rows loaded in ds, which is the grid's current page
			// and not the whole register. PrintDocument calls this handler again while
			// HasMorePages is true, and di carries the row position from one call to the next.
			StringFormat format = new StringFormat();
			Pen blackPen = new Pen(Color.Black);
			Pen greyPen = new Pen(Color.Black);
			
			Font printFontr = new Font("Arial", 10);
			Font printKatco = new Font("Arial", 5);
			Font printFontOhje = new Font("Arial", 7);
			Font printFontLoppu = new Font("Arial", 8);
			Font printFontLoppuB = new Font("Arial", 8, FontStyle.Bold);
			Font printFontry = new Font("Arial", 10);
			Font printFontryB = new Font("Arial", 10, FontStyle.Bold);

			SolidBrush drawBrush = new SolidBrush(Color.Black);
			int x = 0;
			int y = 0;
			PointF drawPoint = new PointF(x, y);
			StringFormat format1 = new StringFormat();

			//oikealta tasaus
			format1.Alignment = StringAlignment.Far;
			//------------------------

			try
				{
					PrintArea PageLimits = new PrintArea();
					
					//---- 
					float Ala = PageLimits.MaxAla(e);
					// Ala sets the row budget, (Ala - 220) / 15. A bottom limit of 1069 gives
					// 56.6, and because the loop runs while Rivi <= Rivit, it prints 57 rows
					// spaced 15 units apart, starting at y = 140.
					float Yla = PageLimits.MaxYla(e);
					float Oikea = PageLimits.MaxOikea(e);
					float Vasen = PageLimits.MaxVasen(e);
					//---- 
					
					//----Rivimäärä
					float Rivit = ((Ala - 220)/15);
					//----

					
					double pval = 1.968503937007874;
					blackPen.Width=float.Parse(pval.ToString());
					pval = 0.5118110236220472;
					greyPen.Width=float.Parse(pval.ToString());
					
					//Raportin otsikko					
					y = 80;
					// Title at the left margin and today's date right-aligned at the right margin,
					// both 30 units inside the margins.
					x = Convert.ToInt16(Vasen)+30;
					drawPoint.X= x;
					drawPoint.Y= y;
					e.Graphics.DrawString("TUOTEREKISTERI", printFontryB, drawBrush, drawPoint);
						
						//Päivämäärä
						y = 80;
						x = Convert.ToInt16(Oikea)-30;
						drawPoint.X= x;
						drawPoint.Y= y;
						e.Graphics.DrawString(DateTime.Today.ToString("dd.MM.yyyy"), printFontryB, drawBrush, drawPoint, format1);

					//Sarakeotsikot						
					y = 120;
					x = Convert.ToInt16(Vasen)+30;
					drawPoint.X= x;
					drawPoint.Y= y;
					e.Graphics.DrawString("Koodi", printFontry, drawBrush, drawPoint);
					
					//Toinen sarake
					x = x + Convert.ToInt16(((Convert.ToInt16(Oikea)-Convert.ToInt16(Vasen))*0.17));
					// Nimike starts 17% of the printable width to the right of Koodi. With margins
					// 50 and 800, the width is 750 and 750 × 0.17 = 127.5, which Convert.ToInt16
					// rounds to 128, so x = 80 + 128 = 208.
					drawPoint.X= x;
					drawPoint.Y= y;
					e.Graphics.DrawString("Nimike", printFontry, drawBrush, drawPoint);

					//Kolmas sarake
					x = Convert.ToInt16(Oikea)-275;
					drawPoint.X= x;
					drawPoint.Y= y;
					e.Graphics.DrawString("Hinta", printFontry, drawBrush, drawPoint, format1);

					//Neljäs sarake
					x = Convert.ToInt16(Oikea)-265;
					drawPoint.X= x;
					drawPoint.Y= y;
					e.Graphics.DrawString("Yks.", printFontry, drawBrush, drawPoint);
					
					//Viides sarake
					x = Convert.ToInt16(Oikea)-180;
					drawPoint.X= x;
					drawPoint.Y= y;
					e.Graphics.DrawString("Alv %", printFontry, drawBrush, drawPoint, format1);

					//Kuudes sarake
					x = Convert.ToInt16(Oikea)-105;
					drawPoint.X= x;
					drawPoint.Y= y;
					e.Graphics.DrawString("hinta", printFontry, drawBrush, drawPoint, format1);
					
						//Tuplariviä
						drawPoint.Y= y-12;
						// Two-line headers: the first word is drawn 12 units above the header
						// line.
						e.Graphics.DrawString("Verollinen", printFontry, drawBrush, drawPoint, format1);

					//Seitsemäs sarake
					x = Convert.ToInt16(Oikea)-30;
					drawPoint.X= x;
					drawPoint.Y= y;
					e.Graphics.DrawString("ostohinta", printFontry, drawBrush, drawPoint, format1);
					
						//Tuplariviä
						drawPoint.Y= y-12;
						e.Graphics.DrawString("Sisään-", printFontry, drawBrush, drawPoint, format1);
						
					//Tietojen tulostus
					y = 125;
					int Rivi=0;
					string TalletaRyhma = "";
					bool varjo=true;
	
					//----Hyväksyy muutokset
					// in a copy, so the grid's unsaved changes stay for Tallenna.
					ds2 = ds.Copy();
					ds2.AcceptChanges();
					
					//Tietokantahaku
					DataTable dt = ds2.Tables["TuoteR"];
					// Stops at the end of the table or when the page's row budget is used up; Rivi
					// restarts at 0 on every page, but di does not.
					while(di <= gb.RivienMaara(dt, "Koodi", "Nimike")-1 &  Rivi <= Rivit )
					{
						//Ensimmäisen rivin uuden sivun alkuun tulo
						y = y+15;
						
						//Varjostettu rivi
						if(varjo==true)	
						{
							// Every other row gets a shaded band 14 units high under the 15-unit
							// row step.
							e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.WhiteSmoke), Convert.ToInt16(Vasen)+20, y, Convert.ToInt16(Oikea)-Convert.ToInt16(Vasen)-40, 14);
							varjo=false;
						}
						else
							varjo = true;

						x = Convert.ToInt16(Vasen)+30;
						drawPoint.X= x;
						drawPoint.Y= y;
						TalletaRyhma = Convert.ToString(dt.Rows[di][1]);

						//Tiedon tulostus- Koodi
						if(!Convert.IsDBNull(dt.Rows[di]["Koodi"]))
						e.Graphics.DrawString(Convert.ToString(dt.Rows[di]["Koodi"]), printFontry, drawBrush, drawPoint);
						
						//Toinen tieto SQL
						x = x + Convert.ToInt16(((Convert.ToInt16(Oikea)-Convert.ToInt16(Vasen))*0.17));
						drawPoint.X= x;
						drawPoint.Y= y;

						//Tiedon tulostus- Nimike 37 merkkiä + "..."
						if(!Convert.IsDBNull(dt.Rows[di]["Nimike"]))
						{
						 	String TalletaNimike = dt.Rows[di]["Nimike"].ToString();
						 	// A name longer than 37 characters prints as its first 37 characters
						 	// followed by "...".
						 	if(TalletaNimike.Length > 37)
						 	{
						 		e.Graphics.DrawString(TalletaNimike.Substring(0,37)+"...", printFontry, drawBrush, drawPoint);
						 	}
						 	else
						 	{
						 		e.Graphics.DrawString(Convert.ToString(dt.Rows[di]["Nimike"]), printFontry, drawBrush, drawPoint);
						 	}
						}

						//3. sarake
						x = Convert.ToInt16(Oikea)-275;
						drawPoint.X= x;
						drawPoint.Y= y;
						if(!Convert.IsDBNull(dt.Rows[di]["Hinta"]))
						e.Graphics.DrawString(Convert.ToDouble(dt.Rows[di]["Hinta"]).ToString("0.00"), printFontry, drawBrush, drawPoint, format1);

						//4. sarake
						x = Convert.ToInt16(Oikea)-265;
						drawPoint.X= x;
						drawPoint.Y= y;
						if(!Convert.IsDBNull(dt.Rows[di]["Yksikko"]))
						e.Graphics.DrawString(dt.Rows[di]["Yksikko"].ToString(), printFontry, drawBrush, drawPoint);

						//5. sarake
						x = Convert.ToInt16(Oikea)-180;
						drawPoint.X= x;
						drawPoint.Y= y;
						// Looking up a column by name ignores case when there is no exact match,
						// so "ALV" and "SoHinta" find the Alv and soHinta columns.
						if(!Convert.IsDBNull(dt.Rows[di]["ALV"]))
						e.Graphics.DrawString(dt.Rows[di]["ALV"].ToString(), printFontry, drawBrush, drawPoint, format1);

						//6. sarake
						x = Convert.ToInt16(Oikea)-105;
						drawPoint.X= x;
						drawPoint.Y= y;
						if(!Convert.IsDBNull(dt.Rows[di]["VHinta"]))
						e.Graphics.DrawString(Convert.ToDouble(dt.Rows[di]["VHinta"]).ToString("0.00"), printFontry, drawBrush, drawPoint, format1);
						
						//7. sarake
						x = Convert.ToInt16(Oikea)-30;
						drawPoint.X= x;
						drawPoint.Y= y;
						if(!Convert.IsDBNull(dt.Rows[di]["SoHinta"]))
						e.Graphics.DrawString(Convert.ToDouble(dt.Rows[di]["SoHinta"]).ToString("0.00"), printFontry, drawBrush, drawPoint, format1);

						Rivi++;
						di++;
					}

					//-------------------
					// Seuraavalle sivulle
					//-------------------

					if(di >= gb.RivienMaara(dt, "Koodi", "Nimike"))
					{
						// Resetting di at the end lets the same document be printed or previewed
						// again from the first row.
						e.HasMorePages = false;
						di = 0;
					}
					else
					{
						e.HasMorePages = true;	
					}
				}
				catch(Exception sivutulos)
				{
					MessageBox.Show(sivutulos.Message + sivutulos.StackTrace, "Virhe. Sivun tulostus");
				}
			finally
			{
			}
		}
		
		//Tuoterekisteri
		void MnuTulostaClick(object sender, EventArgs e)
		{
			try
			{
				// di must start at 0, because PrintPage continues from wherever it was left.
				di = 0;
				
				PrintDialog1.Document = PrintDocument1;
				PrintDocument1.DocumentName = "Tuoterekisteri";				
				
				DialogResult dresult = PrintDialog1.ShowDialog();
				// The focus goes back to the form, as after the group editor (tsbtnRyhma_Click).
				ActiveControl.Focus();
				
				if ( dresult == DialogResult.OK )
				{
				    // A preview before leaves its own controller on the document under Mono.
				    PrintDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
				    PrintDocument1.Print();
				}

			}
			catch(Exception tulostaviesti)
			{
				MessageBox.Show(tulostaviesti.Message);
			}
		}
		
		//Tuoterekisteri - Esikatsele
		void MnuEsikatseleClick(object sender, EventArgs e)
		{
			try
			{
				// Same reset as for printing; the preview runs the PrintPage handler for every
				// page.
				di = 0;
				
				PrintPreviewDialog1.Document = PrintDocument1;
				PrintDocument1.DocumentName = "Tuoterekisteri";
				PrintPreviewDialog1.ShowDialog();
				ActiveControl.Focus();
			}
			catch(Exception tuloEsikatselu)
			{
				MessageBox.Show(tuloEsikatselu.Message);
			}
			
		}
		
	//******************************
	//Sulkee tuoterekisterin
	//******************************
		
		void MnuSuljeClick(object sender, EventArgs e)
		{
			// Commits a checkbox or cell still being edited before closing. The "Vie rivit
			// laskuun" button uses this handler too, so the picked rows stay marked in the public
			// grid when the form returns DialogResult OK.
			dataGridView1.EndEdit();
			DialogResult=DialogResult.OK;
		}

	//******************************
	//Tuo- tuoterekisteriin
	//******************************
		
		void MnuTuoClick(object sender, EventArgs e)
		{
			tuoteksti tuotekstiF= new tuoteksti();
			// Opens the import form without waiting for it, so this grid is not reloaded when the
			// import finishes.
			tuotekstiF.Kohde = 0;
			tuotekstiF.Show();
		}
		
	//******************************
	//Vie tuoterekisteri
	//******************************
		
		void MnuVieClick(object sender, EventArgs e)
		{
			gb.VieTuote();
		}
		
	//******************************
		
		void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs anError)
		{
				// Grid data errors, such as a value that does not fit the bound column, are
				// swallowed instead of being raised.
				anError.ThrowException = false;
				// Mono parses a group list's blank choice with the column's number converter, which
				// fails and keeps the cell in edit; .NET stores DBNull for it. The row's earlier
				// edits are ended first, as Mono's CancelEdit would drop them, and the blank is stored.
				if((anError.Context & DataGridViewDataErrorContexts.Commit) != 0 && dataGridView1.CurrentCell is DataGridViewComboBoxCell
				   && dataGridView1.CurrentCell.EditedFormattedValue.ToString() == "")
				{
					bindingSource1.EndEdit();
					dataGridView1.CancelEdit();
					dataGridView1.CurrentCell.Value = DBNull.Value;
					dataGridView1_CellEndEdit(sender, new DataGridViewCellEventArgs(anError.ColumnIndex, anError.RowIndex));
				}
		}
		
		void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
				// Mono opens a group list on its blank choice; the row's own group is marked, as .NET does.
				ComboBox lista = e.Control as ComboBox;
				if(lista != null)
				{
					lista.SelectedValue = dataGridView1.CurrentCell.Value;
				}
		}
		
	//****************************
	//Datagridin solujen tarkastelut ennen lähettämistä tietokantaan
	//****************************

		void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{

			try
			{	

				// Checks the column of the current cell. An empty Hinta, VHinta or Alv becomes 0;
				// text that double.TryParse cannot read in the current culture cancels the edit
				// with a row error so the cell is not left; a readable value clears the error.
				if (dataGridView1.CurrentCell.ColumnIndex == dataGridView1.Columns["VHinta"].Index)
				{
					if(string.IsNullOrEmpty(e.FormattedValue.ToString()))
					{
						 dataGridView1.Rows[e.RowIndex].Cells["VHinta"].Value = 0;
					}
					else
					{
						double luku;
						bool success = double.TryParse(e.FormattedValue.ToString(), out luku);

						if (!success)
						{
							 dataGridView1.Rows[e.RowIndex].ErrorText ="Verollinen hinta ei ole numero!";
							e.Cancel = true;
						}
						else
						{
							dataGridView1.Rows[e.RowIndex].ErrorText = null;			
						}
					}
				}

				if (dataGridView1.CurrentCell.ColumnIndex == dataGridView1.Columns["Hinta"].Index)
				{
					if(string.IsNullOrEmpty(e.FormattedValue.ToString()))
					{
						 dataGridView1.Rows[e.RowIndex].Cells["Hinta"].Value = 0;
						dataGridView1.Rows[e.RowIndex].ErrorText = null;
					}
					else
					{

						double luku;
						bool success = double.TryParse(e.FormattedValue.ToString(), out luku);

						if (!success)
						{
							 dataGridView1.Rows[e.RowIndex].ErrorText ="Veroton hinta ei ole numero!";
							e.Cancel = true;
						}
						else
						{
							dataGridView1.Rows[e.RowIndex].ErrorText = null;			
						}
					}
				}

				if (dataGridView1.CurrentCell.ColumnIndex == dataGridView1.Columns["Alv"].Index)
				{
					if(string.IsNullOrEmpty(e.FormattedValue.ToString()))
					{
						dataGridView1.Rows[e.RowIndex].Cells["Alv"].Value = 0;
						dataGridView1.Rows[e.RowIndex].ErrorText = null;
					}
					else
					{

						double luku;
						bool success = double.TryParse(e.FormattedValue.ToString(), out luku);

						if (!success)
						{
							 dataGridView1.Rows[e.RowIndex].ErrorText ="Alv ei ole numero!";
							e.Cancel = true;
						}
						else
						{
							dataGridView1.Rows[e.RowIndex].ErrorText = null;			
						}
					}
				}
				
				// There is no empty case here, so an empty purchase price also fails TryParse and
				// is refused.
				if (dataGridView1.CurrentCell.ColumnIndex == dataGridView1.Columns["soHinta"].Index)
				{
						double luku;
						bool success = double.TryParse(e.FormattedValue.ToString(), out luku);

						if (!success)
						{
							 dataGridView1.Rows[e.RowIndex].ErrorText ="Sisäänostohinta ei ole numero!";
							e.Cancel = true;
						}
						else
						{
							dataGridView1.Rows[e.RowIndex].ErrorText = null;			
						}
				}

			}
			catch(Exception ex)
			{
				MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma",
					MessageBoxButtons.OK, MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);
			}
			finally
			{
			}
		}
		
	//****************************
	//Datagridin solujen tarkastelut jälkeen lähettämisen tietokantaan
	//****************************

		void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			try
			{			
			    // Runs after a cell passes validation and recomputes the linked price on the
			    // current row; missing or non-numeric values count as 0.
			    int iValue = dataGridView1.CurrentCell.RowIndex;
			    double AlvL = 0.0; //Arvonlisävero
			    double VHintaL = 0.0; //Verollinenhinta
			    double HintaL = 0.0;  //Veroton hinta
			    
			    //Jos Alv on tyhjä	    
				if (System.Convert.IsDBNull(dataGridView1.Rows[iValue].Cells["Alv"].Value))
				{
					// An empty VAT is filled with the value read through gb.Hae_Asetus for the
					// VakioALV entry of Asetukset, and that value is used in the calculation
					// below.
					AlvL = Convert.ToDouble(gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "VakioALV"));
					dataGridView1.Rows[iValue].Cells["Alv"].Value = AlvL;
				}
				else
				{
					if (gb.IsNumeric(dataGridView1.Rows[iValue].Cells["Alv"].Value))
					{
						AlvL = Convert.ToDouble(dataGridView1.Rows[iValue].Cells["Alv"].Value);
					}
					else
					{
						AlvL = 0.0;
					}
				}
				
				//Vb.Hinta
				if (System.Convert.IsDBNull(dataGridView1.Rows[iValue].Cells["Hinta"]))
				{
					HintaL = 0.0;
				}
				else
				{
					if (gb.IsNumeric(dataGridView1.Rows[iValue].Cells["Hinta"].Value))
					{
						HintaL =  Convert.ToDouble(dataGridView1.Rows[iValue].Cells["Hinta"].Value);
					}
					else
					{
						HintaL = 0.0;				
					}
				}

				//VHinta
				if (System.Convert.IsDBNull(dataGridView1.Rows[iValue].Cells["VHinta"].Value))
				{
					VHintaL = 0.0;
				}
				else
				{
					if (gb.IsNumeric(dataGridView1.Rows[iValue].Cells["VHinta"].Value))
					{
			    		VHintaL =  Convert.ToDouble(dataGridView1.Rows[iValue].Cells["VHinta"].Value);
					}
					else
					{
						VHintaL = 0.0;
					}
			    
				}

				//Jos solu on Verollinen Hinta
				if (dataGridView1.CurrentCell.ColumnIndex == dataGridView1.Columns["VHinta"].Index)			
				{
			    	// When the gross price is edited, net = gross / (1 + VAT/100); with 124.00 and
			    	// VAT 24, that is 124 / 1.24 = 100.00.
			    	HintaL = VHintaL/((AlvL/100.0)+1.0);
			    	dataGridView1.Rows[iValue].Cells["Hinta"].Value = HintaL;
				}
				
				//Jos solu on veroton Hinta
			    else if (e.ColumnIndex == dataGridView1.Columns["Hinta"].Index)
				{
					// When the net price is edited, gross = net × (1 + VAT/100), so 100.00 at 24%
					// gives 124.00.
					VHintaL =((AlvL/100.0)+1.0)*HintaL;
			    	dataGridView1.Rows[iValue].Cells["VHinta"].Value = VHintaL;
				}
			    //Jos solu on Alv
			    else if (e.ColumnIndex == dataGridView1.Columns["Alv"].Index)
				{	
					// A VAT change keeps the net price and recalculates the gross price from it.
					VHintaL=((AlvL/100.0)+1.0)*HintaL;
					dataGridView1.Rows[iValue].Cells["VHinta"].Value = VHintaL;					
				}
			   				
			}
			catch(Exception ex)
			{
				MessageBox.Show("Virhe!\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma",
					MessageBoxButtons.OK, MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);
			}
			finally
			{
				// Clears the status text, including the save message from BtnTallClick, whenever a
				// cell is validated.
				toolStripStatusLabel1.Text = "";
			}			
		}
		
	//******************************
	//Päivitetään kun sivua vaihdetaan
	//******************************

		void numericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			Paivitys();
		}
		
	//******************************
	//Valitaan tuote
	//******************************

		void tsbtnValitse_Click(object sender, EventArgs e)
		{
			// Returns DialogResult OK; the chosen product is whichever row is current in the
			// public grid.
			DialogResult=DialogResult.OK;
		}
		
	//******************************
	//Poistetaan tuote
	//******************************

		void tsbtnPoista_Click(object sender, EventArgs e)
		{
			try
			{
				// The grid counts its empty last row, so more than one row means at least one
				// real row exists, and the second check keeps the empty row itself from being
				// removed. The DataRow is only marked deleted and reaches the database at the next
				// Tallenna.
				if(dataGridView1.Rows.Count > 1)
				{
					if(dataGridView1.CurrentRow.Index+1 < dataGridView1.Rows.Count)
					{	
						System.Windows.Forms.DataGridViewRow dr = dataGridView1.CurrentRow;
						// The bound row itself is deleted: under Mono Rows.Remove drops only the
						// grid row.
						((DataRowView)dr.DataBoundItem).Row.Delete();
					}
				}
			}
			catch(Exception poistaErr)
			{
				MessageBox.Show("Virhe!\n\n" + poistaErr.Message + poistaErr.StackTrace, "Dorsavio - laskutusohjelma",
					MessageBoxButtons.OK, MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);
			}
			finally
			{
			}
		}
		
	//******************************
	//Ryhmä numero alasvetovalikon päivittäminen
	//******************************
		void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// When a group number is chosen, the matching name and ID are looked up; a blank
			// number clears both.
			if(e.ColumnIndex == dataGridView1.Columns["RyhmaNro"].Index)
			{
				if(dataGridView1.Rows[e.RowIndex].Cells["RyhmaNro"].Value == DBNull.Value
				   | dataGridView1.Rows[e.RowIndex].Cells["RyhmaNro"].Value.ToString() == "")
				{
					dataGridView1.Rows[e.RowIndex].Cells["RyhmaText"].Value = DBNull.Value;
					dataGridView1.Rows[e.RowIndex].Cells["RyhmaID"].Value = DBNull.Value;
				}
				else
				{
					// Convert.ToInt64 needs the cell text to be a whole number, which the combo
					// list of RyhmaNro values supplies.
					long RyhmaN = Convert.ToInt64(dataGridView1.Rows[e.RowIndex].Cells["RyhmaNro"].Value.ToString());
					dataGridView1.Rows[e.RowIndex].Cells["RyhmaText"].Value = gb.HaeRyhmaText(RyhmaN);
					dataGridView1.Rows[e.RowIndex].Cells["RyhmaID"].Value = gb.HaeRyhmaID(RyhmaN);
				}
			}
		//******************************
		//Ryhmä alasvetovalikon päivittäminen
		//******************************
			if(e.ColumnIndex == dataGridView1.Columns["RyhmaText"].Index)
			{
				// When a group name is chosen, gb.HaeRyhmaNro returns -1 if no group has that
				// name, and the number and ID are then cleared.
				long RyhmaN = gb.HaeRyhmaNro(dataGridView1.Rows[e.RowIndex].Cells["RyhmaText"].Value.ToString());
				if(RyhmaN == -1)
				{
					dataGridView1.Rows[e.RowIndex].Cells["RyhmaNro"].Value = DBNull.Value;
					dataGridView1.Rows[e.RowIndex].Cells["RyhmaID"].Value = DBNull.Value;
				}
				else
				{
					dataGridView1.Rows[e.RowIndex].Cells["RyhmaNro"].Value = RyhmaN;
					dataGridView1.Rows[e.RowIndex].Cells["RyhmaID"].Value = gb.HaeRyhmaID(RyhmaN);
				}
			}
			// Mono raises CellValidated before it stores the edited value, so the prices are
			// brought in step again once the edit has ended.
			dataGridView1_CellValidated(sender, e);
			LisaaTyhjaRivi();
		}

		/// <summary>
		/// When products are edited (not picked), an empty last row takes the next product
		/// (Global.LisaaTyhjaRivi); a row counts once it has a code or a name.
		/// </summary>
		private void LisaaTyhjaRivi()
		{
			if(VieLaskuun == false && ValitseT == false)
			{
				gb.LisaaTyhjaRivi(ds.Tables["TuoteR"], "Koodi", "Nimike");
			}
		}
		
		//******************************
		// Ryhmän tietojen haku ja lisääminen grid alasvetovalikon valitsimiin
		//******************************
		
		private void HaeRyhmat()
		{
			// Reloads the group lists into new DataSets on each call; every table gets one empty
			// row before Fill appends the groups, which puts a blank choice at the top of each
			// list.
			string SQLRyhmaHaku;
			
			//Tarvittava yhteys
			SQLiteConnection cnn3 = new SQLiteConnection(gb.dbYhteys());
			
			//---- Tietojen haku
			SQLRyhmaHaku = "SELECT RyhmaNro FROM Ryhma ORDER BY RyhmaNro";
		   		
			daR = new SQLiteDataAdapter(SQLRyhmaHaku, cnn3);
			dsR = new DataSet();
		   			
			//----Lisätään tyhjä rivi
			dsR.Tables.Add("Ryhma");
			dsR.Tables["Ryhma"].Rows.Add();
			
		   	daR.Fill(dsR,"Ryhma");
		   	
			//----Tyhjä rivi manuaalikorjauksen ongelman ratkaisemiseksi
			dsR.Tables.Add("Ryhma2");
			// A second copy of the same rows goes to the filter combo boxes, so the grid's combo
			// columns and the filter boxes are bound to separate tables.
			dsR.Tables["Ryhma2"].Rows.Add();
			
		   	daR.Fill(dsR,"Ryhma2");
		   	
		   	
		   	//---- Tietojen haku
			SQLRyhmaHaku = "SELECT RyhmaText FROM Ryhma ORDER BY RyhmaText";
		   		
			daR2 = new SQLiteDataAdapter(SQLRyhmaHaku, cnn3);
			dsR2 = new DataSet();
		   			
			//----Lisätään tyhjä rivi
			dsR2.Tables.Add("RyhmaT");
			dsR2.Tables["RyhmaT"].Rows.Add();
			
		   	daR2.Fill(dsR2,"RyhmaT");
		   	
			//----Tyhjä rivi manuaalikorjauksen ongelman ratkaisemiseksi
			dsR2.Tables.Add("RyhmaT2");
			dsR2.Tables["RyhmaT2"].Rows.Add();
			
		   	daR2.Fill(dsR2,"RyhmaT2");
			
			//----
			
			DataGridViewComboBoxColumn cmbCol = (DataGridViewComboBoxColumn)dataGridView1.Columns["RyhmaNro"];
			DataGridViewComboBoxColumn cmbCol2 = (DataGridViewComboBoxColumn)dataGridView1.Columns["RyhmaText"];

			// A grid value missing from these lists raises DataError, which
			// dataGridView1_DataError suppresses.
			cmbCol.DataSource = dsR.Tables[0];
			cmbCol.ValueMember = "RyhmaNro";
			cmbCol.DisplayMember = cmbCol.ValueMember;
			
			cmbCol2.DataSource = dsR2.Tables[0];
			cmbCol2.ValueMember = "RyhmaText";
			cmbCol2.DisplayMember = cmbCol2.ValueMember;
			// Mono gives the column's lists only to rows made after this, so the rows already in
			// the grid (after the group editor) are given them here, as .NET does.
			foreach(DataGridViewRow rivi in dataGridView1.Rows)
			{
				((DataGridViewComboBoxCell)rivi.Cells["RyhmaNro"]).DataSource = cmbCol.DataSource;
				((DataGridViewComboBoxCell)rivi.Cells["RyhmaText"]).DataSource = cmbCol2.DataSource;
			}
			
			//--- Lisätään ryhmien hakuun
			//---- Poistetaan eventit päivittymisen ajaksi
			comboBox1.SelectedIndexChanged -= new EventHandler(comboBox1_SelectedIndexChanged);
			comboBox2.SelectedIndexChanged -= new EventHandler(comboBox2_SelectedIndexChanged);
			 			
			// Choosing the blank first row clears the group fields, which makes the next Suodata
			// drop the group condition.
			comboBox1.DataSource = dsR.Tables[1];
			comboBox1.ValueMember = "RyhmaNro";
			comboBox1.DisplayMember = comboBox1.ValueMember;
			
			comboBox2.DataSource = dsR2.Tables[1];
			comboBox2.ValueMember = "RyhmaText";
			comboBox2.DisplayMember = comboBox2.ValueMember;
			
			//----
			comboBox1.SelectedIndexChanged +=  new EventHandler(comboBox1_SelectedIndexChanged);
			comboBox2.SelectedIndexChanged +=  new EventHandler(comboBox2_SelectedIndexChanged);
		}
		
	//******************************
	//Avaa ryhmät
	//******************************

		void tsbtnRyhma_Click(object sender, EventArgs e)
		{
			Ryhma ryhmat = new Ryhma();
			ryhmat.ShowDialog();
			// Under Mono no window manager gives the focus back when the dialog closes, and the grid
			// then takes no keys (Escape does not cancel an edit); .NET gives it to the same control.
			ActiveControl.Focus();
			// Reloads the lists after the group editor closes so new or renamed groups can be
			// chosen; rows already in the grid are not reloaded.
			HaeRyhmat();
		}

	//******************************
	// Suodatus- ryhmien nro
	//******************************
		void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox1.Text == "")
			{
				comboBox2.Text = "";
				lblRyhmaID.Text = "";
			}
			else
			{
				// When a number is chosen, this fills in the matching name and stores the group ID
				// in the hidden lblRyhmaID for BtnSuodataClick.
				long ReNro = Convert.ToInt64(comboBox1.Text.ToString());
				comboBox2.Text = gb.HaeRyhmaText(ReNro);
				lblRyhmaID.Text = gb.HaeRyhmaID(ReNro).ToString();
			}
		}
		
	//******************************
	//Suodatus- Ryhmien nimi
	//******************************

		void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(comboBox2.Text == "")
			{
				comboBox1.Text = "";
				lblRyhmaID.Text = "";
			}
			else
			{
				// When a name is chosen, this fills in the number and the ID through
				// gb.HaeRyhmaNro.
				comboBox1.Text = gb.HaeRyhmaNro(comboBox2.Text).ToString();
				lblRyhmaID.Text = gb.HaeRyhmaID(gb.HaeRyhmaNro(comboBox2.Text)).ToString();
			}
		}
		
	//******************************
	//Sarakkeiden valintojen tallennus asetuksiin
	//******************************

		void Tuote_FormClosing(object sender, FormClosingEventArgs e)
		{
			//Tallenna sarakkeiden valinta-tiedot asetuksiin
			int rivit;
			// The rows-per-page setting is stored only if txtRivi holds an integer; otherwise the
			// previously saved value stays.
			if(int.TryParse(txtRivi.Text, out rivit))
				Properties.Settings.Default.TuoteRivi = rivit;
			Properties.Settings.Default.SRyhma = tsbtnRyhmaS.Checked;
			Properties.Settings.Default.SRyhmaNro = tsbtnRyhmaNroS.Checked;
			Properties.Settings.Default.SOHinta = tsbtnSHinta.Checked;
		}
		
	//******************************
	//Sarakkeiden näyttäminen - Ryhmä numero
	//******************************

		void tsbtnRyhmaNroS_Click(object sender, EventArgs e)
		{
			// All three Sarakkeet menu items share this handler; CheckOnClick has already flipped
			// the item when Click runs, so Sarakkeet sees the new state.
			Sarakkeet();
		}
	}
}
