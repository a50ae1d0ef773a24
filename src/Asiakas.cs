/*
 * Shows the customer register in a grid bound to the "Asiakas" table of a DataSet, which Paivita
 * refills from SQLite with either every row or rows matching LIKE patterns from the two search
 * boxes. Saving, adding, editing and deleting all end by calling Paivita, so the grid always shows
 * what the database holds afterwards. Printing shares the same table and keeps its place across
 * pages in the di and Sivu fields. Column visibility checkboxes are restored from user settings on
 * load and written back on closing.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace Selrivan
{
	public partial class Asiakas : Form
	{
		/// <summary>
		/// Index of the next table row to print; it survives between PrintPage calls so each page
		/// continues where the last stopped, and is set back to 0 before a print or preview starts
		/// and after the last row.
		/// </summary>
		public int di;
		/// <summary>
		/// Page number drawn in the page header; starts at 1 and grows by one for every page that
		/// has a follower.
		/// </summary>
		public int Sivu;
		public int Rivi;
		
		Global gb = new Global();

		/// <summary>
		/// Chooses the filtered query in Paivita; it stays set after a search, so later refreshes
		/// after saving, editing or deleting keep the same filter until "Näytä kaikki" clears it.
		/// </summary>
		public bool Etsi=false;
		public string SQL="SELECT * FROM Asiakas";	
		
		SQLiteConnection Con = null;
		SQLiteDataAdapter sQLiteDataAdapter1=null;
		/// <summary>
		/// Holds the single table "Asiakas" that the grid is bound to and that
		/// PrintDocument1_PrintPage reads row by row.
		/// </summary>
		DataSet ds = new DataSet();
		
		public Asiakas()
		{
			InitializeComponent();
		} //end Asiakas
	
		void BtnTallennaClick(object sender, EventArgs e)
		{
			try
			{
				// The builder derives INSERT, UPDATE and DELETE commands from the adapter's
				// SELECT, so this relies on the adapter that the latest Paivita created; before
				// any refresh the adapter is null.
				SQLiteCommandBuilder sqlBuilder = new SQLiteCommandBuilder(sQLiteDataAdapter1);
				// Validate and the two EndEdit calls push a cell still being edited into the
				// DataTable first; otherwise Update would not see that change.
				this.Validate();
				//Write these statments at the top of save command
				bindingSource1.EndEdit();
				dataGridView1.EndEdit();
				gb.PoistaTyhjatRivit(ds.Tables["Asiakas"]);
				// Update sends only rows whose RowState is Added, Modified or Deleted, so
				// unchanged customers cause no statements.
				sQLiteDataAdapter1.Update(ds, "Asiakas");
				// Reloading shows the stored values, including IDs the database assigned to new
				// rows.
				Paivita();
				MessageBox.Show("Tallennus onnistui!"); 
			}
			catch (Exception bs) 
			{
				MessageBox.Show(bs.Message +  bs.StackTrace, "Virhe (Talenna asiakas)"); 
			}//end try...catch		
			finally
			{
				
			}//end try-catch
					
		}//end BtnTallennaClick
		
		void Paivita()
		{
			// Clearing first keeps Fill from adding the new result to rows already held in the
			// table.
			gb.ds.Clear();
			// The grid lets go of the table while it is refilled and is bound again below: under
			// Mono a grid with its new-row line shows none of the rows filled into its table.
			dataGridView1.DataSource = null;
			ds.Clear();
			try
			{
				  	string Lnro="";
				  	string Asiakas="";
				
					if (Etsi == true)
				  {
				  	// An empty box becomes "%", which LIKE matches against any value, so only the
				  	// other box filters.
				  	if (txtLaskunNro.Text == "")
				  	{
				  		Lnro = "%";
				  	}
				  	else
				  	{
				  		// A typed "*" becomes the SQL wildcard: "12*" becomes "12%" and matches
				  		// IDs 12, 120 or 1234, while "12" without a star matches only 12.
				  		Lnro = txtLaskunNro.Text.Replace("*","%");
				  	}
				   	if (txtAsiakasEtsi.Text=="")
					{
				  		Asiakas = "%";
				  	}
				  	else
				  	{
				  		// Same rule for the name: "Mei*" matches every name starting with "Mei";
				  		// SQLite's LIKE ignores case for ASCII letters, so "mei*" finds them too.
				  		Asiakas = txtAsiakasEtsi.Text.Replace("*","%");
				  	}			  	
				  	// The patterns go in as parameters bound below, so quotes typed in the boxes
				  	// cannot change the statement.
				  	gb.SQL="SELECT * FROM Asiakas WHERE ID " +
				  	"LIKE @Lnro " + 
				  	"AND Nimi " +
				  	"LIKE @Asiakas";
				  }//end if
				  else
				  {
				  	gb.SQL="SELECT * FROM Asiakas";
				  }//end if..else
					// A new connection and adapter are built on every refresh; Fill opens a closed
					// connection itself and closes it again when done.
					Con = new SQLiteConnection(gb.dbYhteys());
					sQLiteDataAdapter1 = new SQLiteDataAdapter(gb.SQL, Con);
					if (Etsi == true)
					{
						sQLiteDataAdapter1.SelectCommand.Parameters.AddWithValue("@Lnro", Lnro);
						sQLiteDataAdapter1.SelectCommand.Parameters.AddWithValue("@Asiakas", Asiakas);
					}//end if
					sQLiteDataAdapter1.Fill(ds,"Asiakas");
					gb.LisaaTyhjaRivi(ds.Tables["Asiakas"]);
					// Rebinding after each Fill lets the grid pick up the refreshed table through
					// bindingSource1.
					bindingSource1.DataSource = ds.Tables["Asiakas"];
					dataGridView1.DataSource = bindingSource1;
				
			}
			catch (Exception bs) 
			{
				MessageBox.Show(bs.Message +  bs.StackTrace, "virhe, päivitä"); 
			}//end try-catch
			finally
			{
				
			}//end try-catch


		}//end Paivita
		void AsiakasLoad(object sender, EventArgs e)
		{
			// The grid is filled before the saved column choices are applied.
			Paivita();
			cbxMaa.Checked = Selrivan.Properties.Settings.Default.AsMaa;
			// The handler is called directly because assigning Checked the value it already has
			// raises no CheckedChanged event, and the column would keep its designer visibility.
			cbxMaa_CheckedChanged(sender,e);
			cbxYtunnus.Checked = Selrivan.Properties.Settings.Default.AsYtunnus;
			cbxYtunnus_CheckedChanged(sender,e);
			cbxemail.Checked = Selrivan.Properties.Settings.Default.AsEmail;
			cbxemail_CheckedChanged(sender,e);
			cbxPuh.Checked = Selrivan.Properties.Settings.Default.AsPuh;
			cbxPuh_CheckedChanged(sender,e);
			cbxMatkaPuh.Checked = Selrivan.Properties.Settings.Default.AsMatkaPuh;
			cbxMatkaPuh_CheckedChanged(sender,e);
			cbxFaksi.Checked = Selrivan.Properties.Settings.Default.AsFaksi;
			cbxFaksi_CheckedChanged(sender,e);
			cbxToimitus.Checked = Selrivan.Properties.Settings.Default.AsToimitus;
			cbxToimitus_CheckedChanged(sender,e);
			cbxMaksuehdot.Checked = Selrivan.Properties.Settings.Default.AsMaksuehdot;
			cbxMaksuehdot_CheckedChanged(sender,e);
			cbxAle.Checked = Selrivan.Properties.Settings.Default.AsAle;
			cbxAle_CheckedChanged(sender,e);
			cbxMuistio.Checked = Selrivan.Properties.Settings.Default.AsMuistio;
			cbxMuistio_CheckedChanged(sender,e);
		}//end Asiakas_Load
			

		
		/// <summary>
		/// PrintDocument calls this once per page: it draws the title, date and page number, then
		/// up to five customer blocks starting at row di, and sets HasMorePages from how many rows
		/// remain.
		/// </summary>
		void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			StringFormat fmt = new StringFormat();
   		Pen PenThin = new Pen(Color.Black);
   		Pen PenThick = new Pen(Color.Black);
			
			Font fBase = new Font("Arial", 10);
			Font fSmall = new Font("Arial", 5);
			Font fSmall2 = new Font("Arial", 7);
			Font fMedium = new Font("Arial", 8);
			Font fMediumB = new Font("Arial", 8, FontStyle.Bold);
			Font fHeader = new Font("Arial",10);
			Font fAvght = new Font("Arial", 10, FontStyle.Bold);
      SolidBrush brush = new SolidBrush(Color.Black);
			
   		int xstart = 0;
   		int ystart = 0;
      PointF LBTextPointf = new PointF(xstart,ystart);

   		StringFormat drawFormat = new StringFormat();
   		// Far alignment makes the drawing point the right end of the text, which the date and page
   		// number header needs.
   		drawFormat.Alignment = StringAlignment.Far;

						try
						{
							PrintArea pa = new PrintArea();
							float PrAreaAla = pa.MaxAla(e);
							float PrAreaYla = pa.MaxYla(e);
							float PrAreaOikea = pa.MaxOikea(e);
							float PrAreaVasen = pa.MaxVasen(e);
         
							float page_height = (PrAreaAla- 220)/15/5;
							// The loop runs while rc <= page_height, so with 4 it prints records
							// for rc = 0 to 4, five customers per page.
							page_height = 4;

							PenThin.Width = float.Parse(((0.1/0.0508).ToString()));
							PenThick.Width = float.Parse(((0.026/0.0508).ToString()));
			              
							ystart = 80;						
							// The left edge used for the title and every record is the value
							// returned by MaxVasen plus 30.
							xstart = System.Convert.ToInt16(PrAreaVasen) + 30;
							LBTextPointf.X = xstart;
							LBTextPointf.Y = ystart;
							
							e.Graphics.DrawString("ASIAKASREKISTERI",fAvght, brush, LBTextPointf);  
							
							ystart = 80;						
							// With drawFormat's Far alignment, the date and page text end 30 units
							// left of the value returned by MaxOikea.
							xstart = System.Convert.ToInt16(PrAreaOikea)-30;
							LBTextPointf.X = xstart;
							LBTextPointf.Y = ystart;
							
							e.Graphics.DrawString(System.DateTime.Today.ToString("dd.MM.yyyy")+"    Sivu "+Sivu,fAvght, brush, LBTextPointf, drawFormat);              
              
							ystart = 100;
							int rc = 0;
                    DataTable tbl = ds.Tables["Asiakas"];
                    // Stops when every row is printed or the page holds five records; with 12
                    // customers the pages carry 5, 5 and 2.
                    while (di <= gb.RivienMaara(tbl) - 1 & rc <= page_height)
                    {
							  // The separator is drawn 20 below the current y, above the labels
							  // that follow at y + 30. Each record then advances y by 190 in
							  // total, so five records starting at 100 end at 1050.
							  e.Graphics.DrawLine(PenThin, PrAreaVasen, ystart + 20, PrAreaOikea, ystart+20);
							  ystart = ystart + 30;
							  xstart = System.Convert.ToInt16(PrAreaVasen)+30;
							  LBTextPointf.X = xstart;
							  LBTextPointf.Y = ystart;                    
                        e.Graphics.DrawString("Nimi: ",fSmall, brush, LBTextPointf);
                        LBTextPointf.X=xstart+300;
                        e.Graphics.DrawString("Puhelin: ",fSmall, brush, LBTextPointf);

                        // The right-hand value is drawn at y + 10 before y itself moves by 10, so
                        // it lands on the same line as the left-hand value drawn next.
                        LBTextPointf.Y = ystart + 10;
                        e.Graphics.DrawString(Convert.ToString(tbl.Rows[di]["Puhelin"]), fBase, brush, LBTextPointf);

                        ystart += 10;
							  LBTextPointf.X = xstart;
							  LBTextPointf.Y = ystart;
                        e.Graphics.DrawString(Convert.ToString(tbl.Rows[di]["Nimi"]),fBase, brush, LBTextPointf);
                        ystart += 20;
							  LBTextPointf.X = xstart;
							  LBTextPointf.Y = ystart;

                        e.Graphics.DrawString("Yhteyshenkilö: ", fSmall, brush, LBTextPointf);
                        LBTextPointf.X = xstart + 300;
                        e.Graphics.DrawString("Matkapuhelin: ", fSmall, brush, LBTextPointf);

                        LBTextPointf.Y = ystart + 10;
                        e.Graphics.DrawString(Convert.ToString(tbl.Rows[di]["Matkapuhelin"]), fBase, brush, LBTextPointf);

                        ystart += 10;
                        LBTextPointf.X = xstart;
                        LBTextPointf.Y = ystart;
                        e.Graphics.DrawString(Convert.ToString(tbl.Rows[di]["Yhteys"]), fBase, brush, LBTextPointf);
                        ystart += 20;
                        LBTextPointf.X = xstart;
                        LBTextPointf.Y = ystart;
                        
                        e.Graphics.DrawString("Katuosoite: ", fSmall, brush, LBTextPointf);
                        LBTextPointf.X = xstart + 300;
                        e.Graphics.DrawString("Faksi : ", fSmall, brush, LBTextPointf);

                        LBTextPointf.Y = ystart + 10;
                        e.Graphics.DrawString(Convert.ToString(tbl.Rows[di]["Faksi"]), fBase, brush, LBTextPointf);

                        ystart += 10;
                        LBTextPointf.X = xstart;
                        LBTextPointf.Y = ystart;
                        e.Graphics.DrawString(tbl.Rows[di]["Osoite"].ToString(), fBase, brush, LBTextPointf);
                        ystart += 20;
                        LBTextPointf.X = xstart;
                        LBTextPointf.Y = ystart;
                        e.Graphics.DrawString("Postiosoite: ", fSmall, brush, LBTextPointf);
                        LBTextPointf.X = xstart + 300;
                        e.Graphics.DrawString("Sähköpostiosoite: ", fSmall, brush, LBTextPointf);

                        LBTextPointf.Y = ystart + 10;
                        e.Graphics.DrawString(Convert.ToString(tbl.Rows[di]["Email"]), fBase, brush, LBTextPointf);

                        ystart += 10;
                        LBTextPointf.X = xstart;
                        LBTextPointf.Y = ystart;
                        e.Graphics.DrawString(tbl.Rows[di]["Postiosoite"].ToString(), fBase, brush, LBTextPointf);
                        ystart += 20;
                        LBTextPointf.X = xstart;
                        LBTextPointf.Y = ystart;

                        // Maa and Y-tunnus get a full-width label and value of their own, with no
                        // right-hand column.
                        e.Graphics.DrawString("Maa: ", fSmall, brush, LBTextPointf);

                        ystart += 10;
                        LBTextPointf.Y = ystart;
                        e.Graphics.DrawString(tbl.Rows[di]["Maa"].ToString(), fBase, brush, LBTextPointf);

                        ystart += 20;
                        LBTextPointf.X = xstart;
                        LBTextPointf.Y = ystart;
                        e.Graphics.DrawString("Y-tunnus: ", fSmall, brush, LBTextPointf);

                        ystart += 10;
                        LBTextPointf.Y = ystart;
                        e.Graphics.DrawString(tbl.Rows[di]["Ytunnus"].ToString(), fBase, brush, LBTextPointf);

                        rc = rc + 1;
                        di = di + 1;

                    }//end while

                    // After the last row, di goes back to 0 and Sivu to 1 so the next print starts
                    // at the top on page 1.
                    // Otherwise HasMorePages makes PrintDocument call this handler again, and it
                    // continues from the same di on page Sivu + 1.
                    if (di >= gb.RivienMaara(tbl))
                    {
                    	e.HasMorePages = false;
                    	di = 0;
                    	Sivu = 1;
                    }//end if
					else
					{
						e.HasMorePages = true;
						Sivu = Sivu +1;
					}//end if..else
	      
						}//end try
						catch (Exception bs) 
						{
							// HasMorePages keeps its default of false when an exception reaches
							// here, so output stops after this page.
							MessageBox.Show(bs.Message +  bs.StackTrace, "Virhe. Sivun tulostus"); 
						}//end try-catch		
						finally
						{
							
						}//end try-catch							
			
		}//end PrintDocument1_PrintPage
		
		void MnuTulostaClick(object sender, EventArgs e)
		{
			try
			{
				// Both counters are reset before the dialog so output starts at row 0 and page 1
				// even if an earlier preview left them elsewhere.
				di = 0;
				Sivu = 1;
				PrintDialog1.Document = PrintDocument1;
				PrintDocument1.DocumentName = "Asiakasrekisteri";
				DialogResult result = PrintDialog1.ShowDialog();
				if(result == DialogResult.OK)
				{
					// Print raises PrintPage repeatedly until a page reports no more pages.
					// A preview before leaves its own controller on the document under Mono.
					PrintDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
					PrintDocument1.Print();
				}//end if
			
			}//end try
			catch(Exception bs)
			{
				MessageBox.Show(bs.Message);
			}						
		}//end mnuTulostaClick
		
		void MnuEsikatseleClick(object sender, EventArgs e)
		{
			try
			{
				di = 0;
				Sivu = 1;
				// The preview renders its pages through the same PrintPage handler, so it uses and
				// resets the same di and Sivu.
				PrintPreviewDialog1.Document = PrintDocument1;
				PrintDocument1.DocumentName = "Asiakasrekisteri";
				PrintPreviewDialog1.ShowDialog();
			}//end try
			catch(Exception bs)
			{
				MessageBox.Show(bs.Message);
			}
		}
		
		void MnuSuljeClick(object sender, EventArgs e)
		{
			this.Close();
		}
	
		void MnuTuoClick(object sender, EventArgs e)
		{
			// Show returns at once, so this window does not refresh its grid when the opened form
			// closes.
			tuoteksti tk = new tuoteksti();
			tk.Kohde = 1;
			tk.Show();
		}		
		
		void MnuVieClick(object sender, EventArgs e)
		{
			gb.VieAs();
		}
		
		void BtnEtsiClick(object sender, EventArgs e)
		{
			try
			{
				 // Etsi stays true after this search, which makes later refreshes reuse the search
				 // boxes.
				 Etsi = true;
				 Paivita();
			}
			catch (Exception bs) 
			{
				MessageBox.Show(bs.Message, "Virhe, Etsi"); 
			}
			finally
			{
				
			}//end try-catch					
		}//end BtnEtsiClick
		
		void BtnKaikkiClick(object sender, EventArgs e)
		{
			Etsi=false;
			Paivita();
		}
		
		/// <summary>
		/// Copies the current row's cells into the card by grid column name and opens it modally.
		/// It uses CurrentCell rather than e.RowIndex, so a double-click on a header still acts on
		/// the selected row. On the grid's empty last row the card opens empty, and its Tallenna
		/// adds a new customer.
		/// </summary>
		void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			 {
			 	Asiakaskortti ak = new Asiakaskortti();
			 	int rindx = dataGridView1.CurrentCell.RowIndex;
			 	ak.txtID_A.Text =dataGridView1.Rows[rindx].Cells["ID"].Value.ToString();
			 	ak.txtAsiakas.Text = dataGridView1.Rows[rindx].Cells["Nimi"].Value.ToString();
			 	ak.txtYhteys.Text= dataGridView1.Rows[rindx].Cells["Yhteys"].Value.ToString();
			 	ak.txtEmail.Text =dataGridView1.Rows[rindx].Cells["Email"].Value.ToString();
			 	ak.txtOsoite.Text =dataGridView1.Rows[rindx].Cells["Osoite"].Value.ToString();
			 	ak.txtPostiOsoite.Text =dataGridView1.Rows[rindx].Cells["Postiosoite"].Value.ToString();
			 	ak.txtYtunnus.Text =dataGridView1.Rows[rindx].Cells["Ytunnus"].Value.ToString();
			 	ak.txtMaa.Text =dataGridView1.Rows[rindx].Cells["Maa"].Value.ToString();
			 	ak.txtPuhelin.Text =dataGridView1.Rows[rindx].Cells["Puhelin"].Value.ToString();
			 	ak.txtMatkapuhelin.Text =dataGridView1.Rows[rindx].Cells["Matkapuhelin"].Value.ToString();
			 	ak.txtFaksi.Text =dataGridView1.Rows[rindx].Cells["Faksi"].Value.ToString();
			 	ak.txtToimitus.Text = dataGridView1.Rows[rindx].Cells["Toimitus"].Value.ToString();
			 	ak.txtMaksuehdot.Text = dataGridView1.Rows[rindx].Cells["Maksuehdot"].Value.ToString();
			 	ak.txtAle.Text = dataGridView1.Rows[rindx].Cells["Ale"].Value.ToString();
			 	ak.txtMuistio.Text = dataGridView1.Rows[rindx].Cells["Muistio"].Value.ToString();
			 	ak.txtValittajanTunnus.Text = dataGridView1.Rows[rindx].Cells["Valittaja"].Value.ToString();
			 	ak.txtVerkkolaskuosoite.Text = dataGridView1.Rows[rindx].Cells["VerkkoLO"].Value.ToString();
			 	
			 	// Both dialog results reload the grid, so whatever the card wrote before closing
			 	// is shown either way.
			 	if (ak.ShowDialog()==DialogResult.OK)
			 	{
			 		Paivita();
			 	}
			 	else
			 	{
			 		Paivita();
			 	}			 	 
			 }
			 catch (Exception did)
			 {
			 	MessageBox.Show("Virhe!" + "\n" + "\n" + 
				                         did.Message + did.StackTrace, "Dorsavio - laskutusohjelma", 
    			     MessageBoxButtons.OK,MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			 }//end try-catch
			 
			
		}//end dataGridView1_DoubleClick
		
		/// <summary>
		/// Serves the Muokkaa toolbar button, which passes plain EventArgs; it opens the card for
		/// the row of the current cell, like the cell double-click handler.
		/// </summary>
		void dataGridView1_CellDoubleClick(object sender, EventArgs e)
		{
			try
			 {
			 	Asiakaskortti ak = new Asiakaskortti();
			 	int rindx = dataGridView1.CurrentCell.RowIndex;
			 	ak.txtID_A.Text =dataGridView1.Rows[rindx].Cells["ID"].Value.ToString();
			 	ak.txtAsiakas.Text = dataGridView1.Rows[rindx].Cells["Nimi"].Value.ToString();
			 	ak.txtYhteys.Text= dataGridView1.Rows[rindx].Cells["Yhteys"].Value.ToString();
			 	ak.txtEmail.Text =dataGridView1.Rows[rindx].Cells["Email"].Value.ToString();
			 	ak.txtOsoite.Text =dataGridView1.Rows[rindx].Cells["Osoite"].Value.ToString();
			 	ak.txtPostiOsoite.Text =dataGridView1.Rows[rindx].Cells["Postiosoite"].Value.ToString();
			 	ak.txtYtunnus.Text =dataGridView1.Rows[rindx].Cells["Ytunnus"].Value.ToString();
			 	ak.txtMaa.Text =dataGridView1.Rows[rindx].Cells["Maa"].Value.ToString();
			 	ak.txtPuhelin.Text =dataGridView1.Rows[rindx].Cells["Puhelin"].Value.ToString();
			 	ak.txtMatkapuhelin.Text =dataGridView1.Rows[rindx].Cells["Matkapuhelin"].Value.ToString();
			 	ak.txtFaksi.Text =dataGridView1.Rows[rindx].Cells["Faksi"].Value.ToString();
			 	ak.txtToimitus.Text = dataGridView1.Rows[rindx].Cells["Toimitus"].Value.ToString();
			 	ak.txtMaksuehdot.Text = dataGridView1.Rows[rindx].Cells["Maksuehdot"].Value.ToString();
			 	ak.txtAle.Text = dataGridView1.Rows[rindx].Cells["Ale"].Value.ToString();
			 	ak.txtMuistio.Text = dataGridView1.Rows[rindx].Cells["Muistio"].Value.ToString();
			 	ak.txtValittajanTunnus.Text = dataGridView1.Rows[rindx].Cells["Valittaja"].Value.ToString();
			 	ak.txtVerkkolaskuosoite.Text = dataGridView1.Rows[rindx].Cells["VerkkoLO"].Value.ToString();
			 	
			 	if (ak.ShowDialog()==DialogResult.OK)
			 	{
			 		Paivita();
			 	}
			 	else
			 	{
			 		Paivita();
			 	}			 	 
			 }
			 catch (Exception did)
			 {
			 	MessageBox.Show("Virhe!" + "\n" + "\n" + 
				                         did.Message + did.StackTrace, "Dorsavio - laskutusohjelma", 
    			     MessageBoxButtons.OK,MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			 }//end try-catch
			 
			
		}//end dataGridView1_DoubleClick										
		
		/// <summary>
		/// Deletes the selected customer only after a confirmation and only when no invoice refers
		/// to its ID; otherwise it lists the blocking invoice numbers.
		/// </summary>
		void tsbtnPoista_Click(object sender, EventArgs e)
		{
			try
			{
				string ID = "";
				string Asiakkaat = "";
				bool test = false;
				int num = 0;

				// Button2 (No) is the default, so pressing Enter does not delete. No and Cancel
				// both leave everything unchanged.
				DialogResult result = MessageBox.Show("Haluatko poistaa asiakkaan " + "\n" + "\n" +
				                                       dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["Nimi"].Value.ToString()
				                                       + "\n" + "\n"
				                                       + "asiakasrekisteristä?",
				                                       "Asiakkaan poisto", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
				                                       MessageBoxDefaultButton.Button2);
				
				if (result==DialogResult.Yes)
				{
					ID = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["ID"].Value.ToString();

					SQLiteCommand Cmd = new SQLiteCommand();
					SQLiteDataReader Dr;
					SQLiteConnection Con = new SQLiteConnection(gb.dbYhteys());
					Con.Open();
					Cmd = Con.CreateCommand();
					// A customer counts as used if its ID appears as the invoice customer,
					// delivery customer or buyer customer.
					Cmd.CommandText = "SELECT LaskuNro, Asiakas, ToimitusAs, OstajaAs FROM Laskut WHERE "
						+ " Asiakas = @ID "
						+ "OR ToimitusAs = @ID "
						+ "OR OstajaAs = @ID;";
					Cmd.Parameters.AddWithValue("@ID", ID);
					Dr = Cmd.ExecuteReader();

					if (Dr.HasRows)
					{
						while (Dr.Read())
						{
							// Rows with a null invoice number are left out of the list. After
							// every 14 numbers a line break keeps the message box narrow, so 30
							// invoices show on lines of 14, 14 and 2.
							if (! Dr.IsDBNull(0))
							{
								num++;
								Asiakkaat = Asiakkaat + Dr.GetInt32(0).ToString() + ", ";
								if (num<14)
								{
									
								}
								else
								{
									Asiakkaat = Asiakkaat + "\n";
									num=0;
								}
							}
						}
						
						MessageBox.Show("Asiakasta ei poistettu asiakasrekisteristä, " + "\n" +
				                               "koska sitä on käytetty laskulla. Poista ensin laskut joissa asiakasta on käytetty." + "\n"
				                               + "\n" + Asiakkaat, "Asiakkaan poisto", MessageBoxButtons.OK,
				                               MessageBoxIcon.Hand); 
					}
					else
					{
						test = true;
					}
					// The connection is closed after the check, so the delete below opens it again
					// for its own command.
					Con.Close();
					
					// test is true only when the reader returned no rows, so the DELETE never runs
					// for a customer that is on an invoice.
					if (test == true)
					{
						string Stmt;
						Stmt = "DELETE FROM Asiakas WHERE ID=@ID;";
						SQLiteCommand Cmd1 = new SQLiteCommand(Stmt, Con);
						Cmd1.Parameters.AddWithValue("@ID", ID);
						Con.Open();
						Cmd1.ExecuteNonQuery();
						Con.Close();
						
						Con.Dispose();
						// The grid is reloaded only after an actual delete; a blocked delete
						// changes nothing.
						Paivita();
					}

				}
				else if (result==DialogResult.No)
				{}
			}
			catch (Exception did)
			{
			 	MessageBox.Show("Virhe!" + "\n" + "\n" + 
				                         did.Message + did.StackTrace, "Dorsavio - laskutusohjelma", 
    			     MessageBoxButtons.OK,MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}//end try-catch
			finally
			{
				
			}//end try-catch
		
		}//end tsbtnPoista_Click

		/// <summary>
		/// A customer typed into the empty last row gets a new empty row after it
		/// (Global.LisaaTyhjaRivi).
		/// </summary>
		void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			gb.LisaaTyhjaRivi(ds.Tables["Asiakas"]);
		}
		
		void tsbtnUusi_Click(object sender, EventArgs e)
		{
			Asiakaskortti ak = new Asiakaskortti();
			// The card opens empty for a new customer; either result reloads the grid.
			if (ak.ShowDialog()==DialogResult.OK)
			{
				Paivita();
			}
			else
			{
				Paivita();
			}
		}//end tsbtnUusi_Click
		
		/// <summary>
		/// Each of the ten checkboxes shows or hides one grid column found by the Name set in the
		/// designer. All of them run once from AsiakasLoad to apply the saved choices.
		/// </summary>
		void cbxMaa_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxMaa.Checked == true)
			{
				dataGridView1.Columns["Maa"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["Maa"].Visible = false;
			}//end if..else
		}
		/// <summary>
		/// Stores every checkbox state in the user settings and saves them, so AsiakasLoad restores
		/// the same columns the next time the window opens.
		/// </summary>
		void Asiakas_FormClosing(object sender, FormClosingEventArgs e)
		{
			Selrivan.Properties.Settings.Default.AsMaa = cbxMaa.Checked;
			Selrivan.Properties.Settings.Default.AsYtunnus = cbxYtunnus.Checked;
			Selrivan.Properties.Settings.Default.AsEmail = cbxemail.Checked;
			Selrivan.Properties.Settings.Default.AsPuh = cbxPuh.Checked;
			Selrivan.Properties.Settings.Default.AsMatkaPuh = cbxMatkaPuh.Checked;
			Selrivan.Properties.Settings.Default.AsFaksi = cbxFaksi.Checked;
			Selrivan.Properties.Settings.Default.AsToimitus = cbxToimitus.Checked;
			Selrivan.Properties.Settings.Default.AsMaksuehdot = cbxMaksuehdot.Checked;
			Selrivan.Properties.Settings.Default.AsAle = cbxAle.Checked;
			Selrivan.Properties.Settings.Default.AsMuistio = cbxMuistio.Checked;
			Selrivan.Properties.Settings.Default.Save();
		}
		void cbxYtunnus_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxYtunnus.Checked == true)
			{
				dataGridView1.Columns["Ytunnus"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["Ytunnus"].Visible = false;
			}//end if..else
		}
		
		/// <summary>
		/// The grid column is named "email" in the designer, and that name is used here, not the
		/// field name "Email" used by the print and card code.
		/// </summary>
		void cbxemail_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxemail.Checked == true)
			{
				dataGridView1.Columns["email"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["email"].Visible = false;
			}//end if..else
		}
		
		void cbxPuh_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxPuh.Checked == true)
			{
				dataGridView1.Columns["Puhelin"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["Puhelin"].Visible = false;
			}//end if..else
		}
		
		void cbxMatkaPuh_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxMatkaPuh.Checked == true)
			{
				dataGridView1.Columns["Matkapuhelin"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["Matkapuhelin"].Visible = false;
			}//end if..else
		}
		
		void cbxFaksi_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxFaksi.Checked == true)
			{
				dataGridView1.Columns["Faksi"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["Faksi"].Visible = false;
			}//end if..else
		}
		
		void cbxToimitus_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxToimitus.Checked == true)
			{
				dataGridView1.Columns["Toimitus"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["Toimitus"].Visible = false;
			}//end if..else
		}
		
		void cbxMaksuehdot_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxMaksuehdot.Checked == true)
			{
				dataGridView1.Columns["Maksuehdot"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["Maksuehdot"].Visible = false;
			}//end if..else
		}
		
		void cbxAle_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxAle.Checked == true)
			{
				dataGridView1.Columns["Ale"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["Ale"].Visible = false;
			}//end if..else
		}
		
		void cbxMuistio_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxMuistio.Checked == true)
			{
				dataGridView1.Columns["Muistio"].Visible = true;
			}
			else
			{
				dataGridView1.Columns["Muistio"].Visible = false;
			}//end if..else
		}

	}//end class Asiakas
}//end namespace
