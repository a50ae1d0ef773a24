/*
 * Reads the first worksheet of a user-chosen .xls file into a DataSet table named Tuote2 and lets
 * the user map its columns onto product or customer fields through the combo boxes. Each sheet row
 * is then converted into a new row of a Tuote or Asiakas table whose columns come from the SQLite
 * schema, and the result is saved. The load handler reads the sheet and fills the combos, and the
 * convert button builds the target table and shows it in the grid. The save button then writes it
 * out: products on a worker thread inside one transaction, customers through an adapter update.
 * The shared fields ds, da, Con and RiviMaara carry state from load to convert to save, so convert
 * must run before save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Selrivan
{
	/// <summary>
	/// Summary description for tuoteksti.
	/// </summary>
	public class tuoteksti : System.Windows.Forms.Form
	{
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// Holds Tuote2, the raw sheet, plus the Tuote or Asiakas table that convert adds; every
		/// step reads tables from it by these exact names.
		/// </summary>
		private DataSet ds;
		public string SQL="";
		/// <summary>
		/// Counter shown by OnRowUpdating; it is incremented after being displayed, so the first
		/// call shows 0.
		/// </summary>
		public int Tallennettu=0;

		/// <summary>
		/// Created during convert; in customer mode its SELECT is what the command builder derives
		/// the INSERT from, so save must reuse this same adapter.
		/// </summary>
		private SQLiteDataAdapter da = null;
		/// <summary>
		/// Created during convert and only opened and closed by the save steps and the stop button.
		/// </summary>
		private SQLiteConnection Con = null;
		Global gb = new Global();

		/// <summary>
		/// Number of rows in Tuote2, set at load; every convert loop walks rows 0 to RiviMaara-1 of
		/// Tuote2.
		/// </summary>
		public int RiviMaara;
		/// <summary>
		/// The load handler reads this, so it must be set before the form loads; 0 picks the
		/// product layout and path, and in the button handlers any other value takes the customer
		/// path.
		/// </summary>
		public int Kohde;//tuote tai asiakas
		/// <summary>
		/// Set when the product save begins; OnRowUpdating measures elapsed time from it.
		/// </summary>
		public DateTime AlkuAika;
		public long KokonaisAika;
		public int AikaIndex;

		/// <summary>
		/// Runs TallennaTuote; the pause, resume and stop buttons act on it and are only made
		/// visible by BtnTuoClick.
		/// </summary>
		public System.Threading.Thread t;

		/// <summary>
		/// HDR=no makes Jet treat the first sheet row as data and give the columns default names;
		/// IMEX=1 makes mixed-type columns read as text. The load handler replaces this with the
		/// chosen file.
		/// </summary>
		public string strConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=koe.xls;Extended Properties=""Excel 8.0;HDR=no;IMEX=1""";  
		private System.Windows.Forms.DataGrid dataGrid1;
		public System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label lblMaara;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cbxAle;
		private System.Windows.Forms.ComboBox cbxMaksuehdot;
		private System.Windows.Forms.ComboBox cbxToimitus;
		private System.Windows.Forms.ComboBox cbxFaksi;
		private System.Windows.Forms.ComboBox cbxMatkapuhelin;
		private System.Windows.Forms.ComboBox cbxPuhelin;
		private System.Windows.Forms.ComboBox cbxEmail;
		private System.Windows.Forms.TextBox txtKerro;
		private System.Windows.Forms.TextBox txtVakio;
		private System.Windows.Forms.CheckBox chbVakio;
		private System.Windows.Forms.ComboBox cbxAlv;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox cbxNimike2;
		private System.Windows.Forms.Label lbl1;
		private System.Windows.Forms.ComboBox cbxKoodi;
		private System.Windows.Forms.Label lbl5;
		private System.Windows.Forms.ComboBox cbxHinta;
		private System.Windows.Forms.Label lbl4;
		private System.Windows.Forms.Label lbl3;
		private System.Windows.Forms.ComboBox cbxYks;
		private System.Windows.Forms.ComboBox cbxNimike;
		private System.Windows.Forms.Label lbl2;
		private System.Windows.Forms.CheckBox chbKerro;
		private System.Windows.Forms.CheckBox chbYksikko;
		private System.Windows.Forms.TextBox txtVakioYksikko;
		private System.Windows.Forms.Label lbl6;
		private System.Windows.Forms.Label lbl7;
		private System.Windows.Forms.Label lbl8;
		private System.Windows.Forms.Label lbl11;
		private System.Windows.Forms.Label lbl10;
		private System.Windows.Forms.Label lbl9;
		private System.Windows.Forms.Label lbl12;
		private System.Windows.Forms.Button btnTLopeta;
		private System.Windows.Forms.Button btnTJatka;
		private System.Windows.Forms.Button btnTPysäytä;
		private System.Windows.Forms.Button btnMuunna;
		private System.Windows.Forms.Button btnPeruuta;
		private System.Windows.Forms.Button btnTuo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public tuoteksti()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Sets labels and visible combos for the chosen mode, asks for a file, loads its first
		/// sheet into Tuote2 and offers its column names in every mapping combo.
		/// </summary>
		private void TuotekstiLoad(object sender, System.EventArgs e)
		{
			try
			{
				// In product mode cbxEmail and cbxPuhelin are relabelled and reused as the
				// group-number and purchase-price columns read by convert.
				if(Kohde==0)//tuote
				{
					lbl6.Text="Ryhmän nro";
					lbl6.Visible=true;
					cbxEmail.Visible=true;

					lbl7.Text="Sisäänostohinta";
					lbl7.Visible=true;
					cbxPuhelin.Visible=true;
				}

				// Customer mode relabels the first five labels for customer fields, shows all
				// extra combos and hides the multiplier and constant-value controls.
				if(Kohde==1)//asiakas
				{
					//tuote
					lbl1.Text="Asiakas:";
					lbl2.Text="Yhteyshenkilö:";
					lbl3.Text="Katuosoite:";
					lbl4.Text="Postiosoite:";
					lbl5.Text="Y-tunnus:";
				
					//näkyviin
					lbl6.Visible=true;
					lbl7.Visible=true;
					lbl8.Visible=true;
					lbl9.Visible=true;
					lbl10.Visible=true;
					lbl11.Visible=true;
					lbl12.Visible=true;

					Text="Tuo asiakasrekisteriin";

					//piiloon
					chbKerro.Visible=false;
					chbVakio.Visible=false;
					txtKerro.Visible=false;
					txtVakio.Visible=false;
					chbYksikko.Visible=false;
					txtVakioYksikko.Visible=false;
				
					cbxEmail.Visible=true;
					cbxPuhelin.Visible=true;
					cbxMatkapuhelin.Visible=true;
					cbxFaksi.Visible=true;
					cbxToimitus.Visible=true;
					cbxMaksuehdot.Visible=true;
					cbxAle.Visible=true;
				}

				openFileDialog1.Filter="Excel-tiedostot (*.xls)|*.xls";
				if(openFileDialog1.ShowDialog()==DialogResult.OK)
				{
					// This connection is opened only to list the workbook's tables; if the list is
					// empty, Rows[0] below throws and the catch shows the error.
					OleDbConnection conn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + openFileDialog1.FileName + @";Extended Properties=""Excel 8.0;HDR=No;IMEX=1""");
					conn.Open();
					DataTable excelSheets = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
					conn.Close();
					conn.Dispose();
					string sht = (string) excelSheets.Rows[0]["TABLE_NAME"]; //assuming first worksheet is required 

					ds = new DataSet();
					strConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + openFileDialog1.FileName + @";Extended Properties=""Excel 8.0;HDR=No;IMEX=1""";  
					// The sheet name goes in brackets because Jet sheet names can contain
					// characters such as $.
					OleDbDataAdapter da = new OleDbDataAdapter(@"SELECT * FROM [" + sht + "];", strConn);
					// Tuote2 is the table name every later step reads the sheet from.
					da.Fill(ds, "Tuote2");

					dataGrid1.SetDataBinding(ds, "Tuote2");
										
					//fill combos
					cbxKoodi.Items.Add("<ei kytketty>");
					cbxNimike.Items.Add("<ei kytketty>");
					cbxNimike2.Items.Add("<ei kytketty>");
					cbxYks.Items.Add("<ei kytketty>");
					cbxHinta.Items.Add("<ei kytketty>");
					cbxAlv.Items.Add("<ei kytketty>");
					cbxEmail.Items.Add("<ei kytketty>");
					cbxPuhelin.Items.Add("<ei kytketty>");
					
					// i holds the column count and j walks 0..i-1, adding each column name to
					// every combo; with HDR=No these are the provider's default names.
					for(int i = ds.Tables["Tuote2"].Columns.Count,j=0; j <= i-1; j++)
					{
						cbxKoodi.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxNimike.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxNimike2.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxYks.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxHinta.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxAlv.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxEmail.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxPuhelin.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxMatkapuhelin.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxFaksi.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxToimitus.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxMaksuehdot.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
						cbxAle.Items.Add(ds.Tables["Tuote2"].Columns[j].ColumnName.ToString());
					}

					// Because of HDR=No, a header row in the sheet is counted and converted like
					// any data row.
					RiviMaara=ds.Tables["Tuote2"].Rows.Count;
				}
				else
				{
					// Cancelling the file dialog closes the form before anything is loaded.
					Close();
				}
			}
			catch(Exception Exc)
			{
				// On error the form stays open with whatever combos were filled so far.
				MessageBox.Show(Exc.Message + Exc.StackTrace,"Virhe (Lue Excel)");	
				// An empty table keeps the grid bound: Mono's DataGrid fails when the focus leaves
				// it unbound (Peruuta).
				dataGrid1.DataSource = new DataTable();
			}
			finally
			{
			}

		}
		
		/// <summary>
		/// Runs on thread t and inserts every row of Tuote into TuoteR inside one transaction, so
		/// the rows are committed together only after the loop finishes. The form's controls are
		/// touched on the form's own thread, and the form closes there once the save has ended.
		/// </summary>
		private void TallennaTuote()
		{
			try
			{
			AlkuAika = System.DateTime.Now;
			AikaIndex = 0;
			
			Invoke((MethodInvoker)delegate { progressBar1.Maximum=ds.Tables["Tuote"].Rows.Count; });
			
			Con.Open();
			// The command is disposed as the block is left, also on an error or on Lopeta's abort:
			// while it lives, a closed connection keeps its transaction and the database locked.
			using(SQLiteCommand command = new SQLiteCommand())
			{
			command.Connection=Con;
			// One parameterised command is reused for all rows, with the values bound per row
			// below.
			command.CommandText="INSERT INTO TuoteR (Koodi,Nimike,Hinta,Alv,Yksikko,VHinta,RyhmaID,soHinta) VALUES(@koodi,@nimike,@hinta,@alv,@yks,@vhinta,@RyhmaID,@soHinta)";
			SQLiteTransaction transaction=Con.BeginTransaction();
			command.Transaction=transaction;

			for(int i = 0; i <= ds.Tables["Tuote"].Rows.Count-1; i++)
			{
				command.Parameters.Clear();
				command.Parameters.AddWithValue("@koodi",ds.Tables["Tuote"].Rows[i]["Koodi"]);
				command.Parameters.AddWithValue("@nimike",ds.Tables["Tuote"].Rows[i]["Nimike"]);
				// Prices are turned into text and any comma becomes a dot, so a value formatted as
				// 12,5 is sent as "12.5".
				command.Parameters.AddWithValue("@hinta",ds.Tables["Tuote"].Rows[i]["Hinta"].ToString().Replace(",","."));
				command.Parameters.AddWithValue("@alv",ds.Tables["Tuote"].Rows[i]["Alv"]);
				command.Parameters.AddWithValue("@yks",ds.Tables["Tuote"].Rows[i]["Yksikko"]);
				command.Parameters.AddWithValue("@vhinta",ds.Tables["Tuote"].Rows[i]["VHinta"].ToString().Replace(",","."));
				command.Parameters.AddWithValue("@RyhmaID",ds.Tables["Tuote"].Rows[i]["RyhmaID"]);
				command.Parameters.AddWithValue("@soHinta",ds.Tables["Tuote"].Rows[i]["soHinta"].ToString().Replace(",","."));
				command.Prepare();
				command.ExecuteNonQuery();
			}
		
			// Commit runs once after the last row; if an insert throws first, it is never reached,
			// and closing the connection below rolls the rows back.
			transaction.Commit();
			}
			Con.Close();

			Invoke((MethodInvoker)delegate { MessageBox.Show("Tuotteiden tuonti tietokantaan onnistui."); btnPeruuta.Enabled=true; Close(); });
			}
			catch(Exception Exc) when (!(Exc is System.Threading.ThreadAbortException))
			{
				Con.Close();
				Invoke((MethodInvoker)delegate { MessageBox.Show(Exc.Message + Exc.StackTrace + " " ,"Virhe (Tuo tuoterekisteriin)"); btnPeruuta.Enabled=true; Close(); });
			}
		}

		/// <summary>
		/// For products this starts TallennaTuote on a worker thread and returns; for customers it
		/// writes the Asiakas table directly on the UI thread.
		/// </summary>
		private void BtnTuoClick(object sender, System.EventArgs e)
		{
			try
			{
				btnTJatka.Visible=true;
				btnTLopeta.Visible=true;
				btnTPysäytä.Visible=true;
				
				progressBar1.Visible=true;
				progressBar1.Value=1;
				progressBar1.Step=1;
				
				if(Kohde==0)//tuote
				{
					progressBar1.Maximum=ds.Tables["Tuote"].Rows.Count;
					// The save runs off the UI thread so the pause, resume and stop buttons stay
					// clickable. Peruuta is off, and the form stays open, until the save has ended.
					t = new System.Threading.Thread(new System.Threading.ThreadStart(TallennaTuote)); 
					t.Name="Tuotteiden_vienti";
					btnPeruuta.Enabled=false;
					t.Start();
				}
				else//asiakas
				{
					progressBar1.Maximum=ds.Tables["Asiakas"].Rows.Count;
					Con.Open();
					// The builder derives an INSERT from da's SELECT * FROM Asiakas. Update then
					// sends only rows in Added state, so customers that convert loaded from the
					// database are not written again.
					SQLiteCommandBuilder builder = new SQLiteCommandBuilder(da);			
					da.Update(ds, "Asiakas"); 
					Con.Close();
					MessageBox.Show("Asiakkaiden tuonti tietokantaan onnistui."); 			
					Close();
				}

			}
			catch(Exception Exc)
			{
				MessageBox.Show(Exc.Message + Exc.StackTrace + " " ,"Virhe (Tuo tuoterekisteriin)");	
			}

			finally
			{
				// Runs after either branch and after any error: hides the thread buttons and
				// closes the form, unless the product save still runs on its thread, which closes
				// the form itself.
				if(t == null || !t.IsAlive)
				{
				btnTJatka.Visible=false;
				btnTLopeta.Visible=false;
				btnTPysäytä.Visible=false;
				Close();
				}
			}



		}

		private void BtnPeruutaClick(object sender, System.EventArgs e)
		{
			Close();
		}

		private void TuotekstiFormClosing(object sender, FormClosingEventArgs e)
		{
			// While the product save runs (Peruuta off) the form stays; the save closes it.
			e.Cancel = !btnPeruuta.Enabled;
		}

		private void ListView2SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}
		/// <summary>
		/// Advances the progress bar and shows Tallennettu / RiviMaara, e.g. "0 / 120" on the
		/// first call, then increments Tallennettu.
		/// </summary>
		private void OnRowUpdating(object sender, System.Data.Common.RowUpdatingEventArgs e )
		{
			progressBar1.PerformStep();
			TimeSpan NyytAika = System.DateTime.Now - AlkuAika;
			lblMaara.Text=Tallennettu.ToString() + " / " + RiviMaara.ToString();
			Tallennettu++;
		}

		/// <summary>
		/// Builds the Tuote table from Tuote2 like the product branch of BtnMuunnaClick, except
		/// that unmapped code, name and unit become empty strings instead of DBNull and every row
		/// is added without a skip test.
		/// </summary>
		private void MuunnaTuote()
		{
			try
			{
				double yksHinta=0;
				int i = 0;
			

				// Price multiplier: the text box value if checked and numeric, else 1; e.g. 1.2
				// turns a sheet price of 10 into 12.
				double kerrot;
				if(chbKerro.Checked==true)
				{
					if(gb.IsNumeric(txtKerro.Text))
					{
						kerrot=Convert.ToDouble(txtKerro.Text);
					}
					else
					{
						kerrot=1;
					}
				}
				else
				{
					kerrot=1;
				}

				Con = new SQLiteConnection(gb.dbYhteys());
				// Fill creates the Tuote table with TuoteR's columns, which NewRow below relies
				// on.
				da = new SQLiteDataAdapter("SELECT * FROM TuoteR WHERE ID_T='ppoowwwoo'", Con);
				da.Fill(ds,"Tuote");
				
				for(i = 0; i <= RiviMaara-1; i++)
				{
					DataRow drNew = ds.Tables["Tuote"].NewRow(); 
				
					//koodi
					if(cbxKoodi.Text=="<ei kytketty>")
					{
						drNew["Koodi"] = "";
					}
					else
					{
						drNew["Koodi"] = ds.Tables["Tuote2"].Rows[i][cbxKoodi.Text].ToString().Replace("'","");
					}

					//nimike
					if(cbxNimike.Text=="<ei kytketty>")
					{
						drNew["Nimike"] ="";
					}
					else
					{
						if(cbxNimike2.Text!="<ei kytketty>")//kaksi saraketta nimikkeeksi
						{
							// Two name columns are joined with one space, e.g. "Hammer" and "500
							// g" give "Hammer 500 g".
							drNew["Nimike"] = ds.Tables["Tuote2"].Rows[i][cbxNimike.Text].ToString() + " " + ds.Tables["Tuote2"].Rows[i][cbxNimike2.Text].ToString().Replace("'","");
						}
						else//yksi sarake nimikkeeksi
						{
							drNew["Nimike"] = ds.Tables["Tuote2"].Rows[i][cbxNimike.Text];	
						}
					}

					//yksikko
					if(cbxYks.Text=="<ei kytketty>")
					{
						drNew["Yksikko"] ="";
					}
					else
					{
						if(chbYksikko.Checked==true)//vakioinfo
						{
							drNew["Yksikko"] = txtVakioYksikko.Text;
						}
						else
						{
							drNew["Yksikko"] = ds.Tables["Tuote2"].Rows[i][cbxYks.Text].ToString().Replace("'","");
						}
					}

					//hinta
					if(cbxHinta.Text=="<ei kytketty>")
					{
						yksHinta = 0;
					}
					else
					{
						// Hinta is only set for numeric cells; otherwise the column keeps its
						// default and yksHinta is 0.
						if(gb.IsNumeric(ds.Tables["Tuote2"].Rows[i][cbxHinta.Text]))
						{
							yksHinta =Convert.ToDouble(ds.Tables["Tuote2"].Rows[i][cbxHinta.Text])*kerrot;
							drNew["Hinta"] = yksHinta;
						}	
						else
						{
							yksHinta = 0;
						}
					}

					//soHinta
					double soHinta;
					if(cbxPuhelin.Text=="<ei kytketty>")
					{
						soHinta = 0;
					}
					else
					{	
						if(gb.IsNumeric(ds.Tables["Tuote2"].Rows[i][cbxPuhelin.Text]))
						{
							soHinta =Convert.ToDouble(ds.Tables["Tuote2"].Rows[i][cbxPuhelin.Text]);
							drNew["soHinta"] =soHinta;
						}
						else
						{
							soHinta = 0;
						}
					}
					//alv
					double vLuku;
					if(cbxAlv.Text=="<ei kytketty>")
					{
						drNew["Alv"] =System.DBNull.Value;
						vLuku=0;
					}
					else
					{
						if(chbVakio.Checked==true)
						{
							// With a constant VAT the text box is parsed for the arithmetic and
							// stored as text in Alv; non-numeric text throws and the catch reports
							// it.
							vLuku=Convert.ToDouble(txtVakio.Text);
							drNew["Alv"] =txtVakio.Text;
						}
						else
						{
							vLuku=Convert.ToDouble(ds.Tables["Tuote2"].Rows[i][cbxAlv.Text]);
							drNew["Alv"] =ds.Tables["Tuote2"].Rows[i][cbxAlv.Text];
						}
					}

					//ryhmäid
					if(cbxEmail.Text=="<ei kytketty>")
					{
						drNew["RyhmaID"] =System.DBNull.Value;
					}
					else
					{
						// The cell is read as a group code and looked up; a result of -1 stores
						// DBNull instead of an ID.
						Int64 RyhmaKoodi=Convert.ToInt64(ds.Tables["Tuote2"].Rows[i][cbxEmail.Text]);
						Int64 RyhmaID=gb.HaeRyhmaID(RyhmaKoodi);
						if(RyhmaID==-1)
						{
							drNew["RyhmaID"] =System.DBNull.Value;
						}
						else
						{
							drNew["RyhmaID"] =RyhmaID;
						}
					}

					// Tax-inclusive price: price 100 with VAT 24 gives 100 × 1.24 = 124.
					drNew["VHinta"] = Convert.ToDouble(yksHinta*(1+vLuku/100));
					ds.Tables["Tuote"].Rows.Add(drNew);	
					progressBar1.PerformStep();
				}
				dataGrid1.SetDataBinding(ds, "Tuote");
				MessageBox.Show("Muunnos onnistui.");
			}
			catch(Exception Exc)
			{
				MessageBox.Show(Exc.Message + Exc.StackTrace,"Virhe (Muunnos)");	
			}
		}

		/// <summary>
		/// Converts each sheet row into the target table and shows it; the convert button is
		/// disabled and save enabled, so conversion runs once per form.
		/// </summary>
		private void BtnMuunnaClick(object sender, System.EventArgs e)
		{
			try
			{
				btnMuunna.Enabled=false;
				btnTuo.Enabled=true;
				dataGrid1.ReadOnly=true;

				progressBar1.Visible=true;
				progressBar1.Maximum=RiviMaara;
				progressBar1.Value=1;
				progressBar1.Step=1;

				if(Kohde==0)//tuote
				{
					double yksHinta=0;

					double kerrot;
					if(chbKerro.Checked==true)
					{
						if(gb.IsNumeric(txtKerro.Text))
						{
							kerrot=Convert.ToDouble(txtKerro.Text);
						}
						else
						{
							kerrot=1;
						}
					}
					else
					{
						kerrot=1;
					}

					// Fill only creates the Tuote table with TuoteR's columns for NewRow below.
					Con = new SQLiteConnection(gb.dbYhteys());
					da = new SQLiteDataAdapter("SELECT * FROM TuoteR WHERE ID_T='ppoowwwoo'", Con);
					da.Fill(ds,"Tuote");
				
					for(int i = 0; i <= RiviMaara-1; i++)
					{
						DataRow drNew = ds.Tables["Tuote"].NewRow(); 
				
						//koodi
						if(cbxKoodi.Text=="<ei kytketty>")
						{
							// Unmapped code and name become DBNull, which the skip test near the
							// end of the loop looks for.
							drNew["Koodi"] = DBNull.Value;
						}
						else
						{
							drNew["Koodi"] = ds.Tables["Tuote2"].Rows[i][cbxKoodi.Text].ToString().Replace("'","");
						}

						//nimike
						if(cbxNimike.Text=="<ei kytketty>")
						{
							drNew["Nimike"] = DBNull.Value;
						}
						else
						{
							if(cbxNimike2.Text!="<ei kytketty>")//kaksi saraketta nimikkeeksi
							{
								drNew["Nimike"] = ds.Tables["Tuote2"].Rows[i][cbxNimike.Text].ToString() + " " + ds.Tables["Tuote2"].Rows[i][cbxNimike2.Text].ToString().Replace("'","");
							}
							else//yksi sarake nimikkeeksi
							{
								drNew["Nimike"] = ds.Tables["Tuote2"].Rows[i][cbxNimike.Text];	
							}
						}

						//yksikko
						if(cbxYks.Text=="<ei kytketty>")
						{
							drNew["Yksikko"] = DBNull.Value;
						}
						else
						{
                            if (chbYksikko.Checked == true)//vakioinfo
                            {
                                drNew["Yksikko"] = txtVakioYksikko.Text;
                            }
                            else
                            {
                                drNew["Yksikko"] = ds.Tables["Tuote2"].Rows[i][cbxYks.Text].ToString().Replace("'", "");
                            }
						}

						//hinta
						if(cbxHinta.Text=="<ei kytketty>")
						{
							yksHinta = 0;
						}
						else
						{
							if(gb.IsNumeric(ds.Tables["Tuote2"].Rows[i][cbxHinta.Text]))
							{
								yksHinta =Convert.ToDouble(ds.Tables["Tuote2"].Rows[i][cbxHinta.Text])*kerrot;
								drNew["Hinta"] = yksHinta;
							}
							else
							{
								// A non-numeric price cell is stored as 0, so VHinta also becomes
								// 0.
								yksHinta=0;
								drNew["Hinta"] = yksHinta;
							}
						}

						//soHinta
						double soHinta;
						if(cbxPuhelin.Text=="<ei kytketty>")
						{
							soHinta = 0;
						}
						else
						{
							if(gb.IsNumeric(ds.Tables["Tuote2"].Rows[i][cbxPuhelin.Text]))
							{
								soHinta =Convert.ToDouble(ds.Tables["Tuote2"].Rows[i][cbxPuhelin.Text]);
								drNew["soHinta"] =soHinta;
							}
							else
							{
								soHinta = 0;
							}
						}
						//alv
						double vLuku;
						if(cbxAlv.Text=="<ei kytketty>")
						{
							drNew["Alv"] =System.DBNull.Value;
							vLuku=0;
						}
						else
						{
							if(chbVakio.Checked==true)
							{
								vLuku=Convert.ToDouble(txtVakio.Text);
								drNew["Alv"] =txtVakio.Text;
							}
							else
							{
								// A non-numeric VAT cell counts as 0, making VHinta equal to
								// Hinta.
								if(gb.IsNumeric(ds.Tables["Tuote2"].Rows[i][cbxAlv.Text])==false)
								{
									vLuku=0;
								}
								else
								{
									vLuku=Convert.ToDouble(ds.Tables["Tuote2"].Rows[i][cbxAlv.Text]);
								}
								drNew["Alv"] =vLuku;
							}
						}
						// Multiplier, price and VAT combine here: sheet price 10 with multiplier
						// 1.5 is 15, and VAT 24 gives 15 × 1.24 = 18.6.
						drNew["VHinta"] = Convert.ToDouble(yksHinta*(1+vLuku/100));
				
						//ryhmäid
						if(cbxEmail.Text=="<ei kytketty>")
						{
							drNew["RyhmaID"] =System.DBNull.Value;
						}
						else
						{
							// An empty cell, a non-numeric cell and an unknown group (-1 from
							// HaeRyhmaID) all store DBNull.
							if(System.Convert.IsDBNull(ds.Tables["Tuote2"].Rows[i][cbxEmail.Text]))
							{
								drNew["RyhmaID"] = System.DBNull.Value;
							}
							else
							{
								if(gb.IsNumeric(ds.Tables["Tuote2"].Rows[i][cbxEmail.Text]))
								{
									Int64 RyhmaKoodi=Convert.ToInt64(ds.Tables["Tuote2"].Rows[i][cbxEmail.Text]);
									Int64 RyhmaID=gb.HaeRyhmaID(RyhmaKoodi);
									if(RyhmaID==-1)
									{
										drNew["RyhmaID"] =System.DBNull.Value;
									}
									else
									{
										drNew["RyhmaID"] =RyhmaID;
									}
								}
								else
								{
									drNew["RyhmaID"] = System.DBNull.Value;
								}
							}
						}
			
						//lisataan jos
						if(drNew["Koodi"]==System.DBNull.Value & drNew["Nimike"]==System.DBNull.Value)
						{

						}
						else
						{
							ds.Tables["Tuote"].Rows.Add(drNew);	
						}
						// The bar advances for every sheet row, including skipped ones, so it
						// reaches RiviMaara.
						progressBar1.PerformStep();
					}
				
					dataGrid1.SetDataBinding(ds, "Tuote");
				}
				else//asiakas
				{
					// This SELECT loads existing customers too; they appear in the grid unchanged,
					// while only the rows added below are later inserted.
					Con = new SQLiteConnection(gb.dbYhteys());
					da = new SQLiteDataAdapter("SELECT * FROM Asiakas", Con);
					da.Fill(ds,"Asiakas");
				
					int i = 0;
					for(i = 0; i <= RiviMaara-1; i++)
					{
						DataRow drNew = ds.Tables["Asiakas"].NewRow(); 
				
						//asiakasnimi
						if(cbxKoodi.Text=="<ei kytketty>")
						{
							drNew["Nimi"] = System.DBNull.Value;
						}
						else
						{
							drNew["Nimi"] = ds.Tables["Tuote2"].Rows[i][cbxKoodi.Text];
						}

						//yhteyshenkilö
						if(cbxNimike.Text=="<ei kytketty>")
						{
							drNew["Yhteys"] =System.DBNull.Value;
						}
						else
						{
							drNew["Yhteys"] = ds.Tables["Tuote2"].Rows[i][cbxNimike.Text];
						}

						//osoite
						if(cbxYks.Text=="<ei kytketty>")
						{
							drNew["Osoite"] = System.DBNull.Value;
						}
						else
						{
							drNew["Osoite"] = ds.Tables["Tuote2"].Rows[i][cbxYks.Text];
						}

						//postiosoite
						if(cbxHinta.Text=="<ei kytketty>")
						{
							// From here on, unmapped fields get an empty string, while Nimi,
							// Yhteys and Osoite above get DBNull.
							drNew["Postiosoite"] ="";
						}
						else
						{
							drNew["Postiosoite"] = ds.Tables["Tuote2"].Rows[i][cbxHinta.Text];
						}

						//ytunnus
						if(cbxAlv.Text=="<ei kytketty>")
						{
							drNew["Ytunnus"] ="";
						}
						else
						{
							// chbVakio is hidden in customer mode, so this normally takes the
							// column value.
							if(chbVakio.Checked==true)
							{
								drNew["Ytunnus"] =txtVakio.Text;
							}
							else
							{
								drNew["Ytunnus"] = ds.Tables["Tuote2"].Rows[i][cbxAlv.Text];
							}
						}

						//email
						if(cbxEmail.Text=="<ei kytketty>")
						{
							drNew["Email"] ="";
						}
						else
						{
							drNew["Email"] =ds.Tables["Tuote2"].Rows[i][cbxEmail.Text];
						}

						//puh
						if(cbxPuhelin.Text=="<ei kytketty>")
						{
							drNew["Puhelin"] ="";
						}
						else
						{
							drNew["Puhelin"] =ds.Tables["Tuote2"].Rows[i][cbxPuhelin.Text];
						}

						//matkapuh
						if(cbxMatkapuhelin.Text=="<ei kytketty>")
						{
							drNew["Matkapuhelin"] ="";
						}
						else
						{
							drNew["Matkapuhelin"] =ds.Tables["Tuote2"].Rows[i][cbxMatkapuhelin.Text];
						}

						//faksi
						if(cbxFaksi.Text=="<ei kytketty>")
						{
							drNew["Faksi"] ="";
						}
						else
						{
							drNew["Faksi"] =ds.Tables["Tuote2"].Rows[i][cbxFaksi.Text];
						}

						//toimitus
						if(cbxToimitus.Text=="<ei kytketty>")
						{
							drNew["Toimitus"] ="";
						}
						else
						{
							drNew["Toimitus"] =ds.Tables["Tuote2"].Rows[i][cbxToimitus.Text];
						}

						//maksuehdot
						if(cbxMaksuehdot.Text=="<ei kytketty>")
						{
							drNew["Maksuehdot"] ="";
						}
						else
						{
							drNew["Maksuehdot"] =ds.Tables["Tuote2"].Rows[i][cbxMaksuehdot.Text];
						}

						//ale
						if(cbxAle.Text=="<ei kytketty>")
						{
							drNew["Ale"] ="";
						}
						else
						{
							drNew["Ale"] =ds.Tables["Tuote2"].Rows[i][cbxAle.Text];
						}

						// Every sheet row is added here with no skip test and no progress step.
						ds.Tables["Asiakas"].Rows.Add(drNew);	
					}
				
					dataGrid1.SetDataBinding(ds, "Asiakas");
					dataGrid1.DataSource=ds.Tables["Asiakas"];

					
				}
				
				
				
				
				// The bar is hidden only after a successful conversion; on error it stays visible.
				progressBar1.Visible=false;

				MessageBox.Show("Muunnos onnistui."); 			
			}
			catch(Exception Exc)
			{
				MessageBox.Show(Exc.Message + Exc.StackTrace,"Virhe (Muunnos)");	
			}
			finally
			{
			}

		}

		/// <summary>
		/// Checking puts "&lt;vakio arvo&gt;" into cbxAlv, which is not the unmapped marker, so
		/// convert enters the mapped branch and reads txtVakio. Unchecking resets the combo to
		/// unmapped, dropping any earlier column choice.
		/// </summary>
		private void ChbVakioCheckedChanged(object sender, System.EventArgs e)
		{
			if(chbVakio.Checked==true)
			{
				txtVakio.ReadOnly=false;
				cbxAlv.Text="<vakio arvo>";
				cbxAlv.Enabled=false;
			}
			else
			{
				txtVakio.ReadOnly=true;
				cbxAlv.Text="<ei kytketty>";
				cbxAlv.Enabled=true;
			}
		}

		/// <summary>
		/// The multiplier text is editable only while checked; convert reads it only when checked.
		/// </summary>
		private void ChbKerroCheckedChanged(object sender, System.EventArgs e)
		{
			if(chbKerro.Checked==true)
			{
				txtKerro.ReadOnly=false;
			}
			else
			{
				txtKerro.ReadOnly=true;
			}
		}

		/// <summary>
		/// Suspends the worker thread started by BtnTuoClick; BtnTJatkaClick resumes it and the two
		/// buttons toggle each other's Enabled state.
		/// </summary>
		private void BtnTPysäytäClick(object sender, System.EventArgs e)
		{
			t.Suspend();
			btnTJatka.Enabled=true;
			btnTPysäytä.Enabled=false;
		}

		private void BtnTJatkaClick(object sender, System.EventArgs e)
		{
			t.Resume();
			btnTJatka.Enabled=false;
			btnTPysäytä.Enabled=true;
		}

		/// <summary>
		/// Aborts TallennaTuote; if it is still in its loop, Commit is never reached. Con is closed
		/// here because the worker thread opened it, once the thread has ended and disposed its
		/// command, so the close rolls the rows back.
		/// </summary>
		private void BtnTLopetaClick(object sender, System.EventArgs e)
		{
			try
			{
				t.Abort();
				t.Join();
				Con.Close();//avattu kun vietiin tuotteet kantaan
				btnPeruuta.Enabled=true;
				Close();
			}
			catch(Exception Exc)
			{
				MessageBox.Show(Exc.Message + Exc.StackTrace,"Virhe (Muunnos)");	
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same pattern as the VAT checkbox: "&lt;vakio arvo&gt;" keeps cbxYks out of the unmapped
		/// branch, so convert reads txtVakioYksikko for every row.
		/// </summary>
		private void ChbYksikkoCheckedChanged(object sender, System.EventArgs e)
		{
			if(chbYksikko.Checked==true)
			{
				txtVakioYksikko.ReadOnly=false;
				cbxYks.Text="<vakio arvo>";
				cbxYks.Enabled=false;
			}
			else
			{
				txtVakioYksikko.ReadOnly=true;
				cbxYks.Text="<ei kytketty>";
				cbxYks.Enabled=true;
			}
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is released here, and only when called with
			// disposing true.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.lblMaara = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbxAle = new System.Windows.Forms.ComboBox();
			this.cbxMaksuehdot = new System.Windows.Forms.ComboBox();
			this.cbxToimitus = new System.Windows.Forms.ComboBox();
			this.cbxFaksi = new System.Windows.Forms.ComboBox();
			this.cbxMatkapuhelin = new System.Windows.Forms.ComboBox();
			this.cbxPuhelin = new System.Windows.Forms.ComboBox();
			this.cbxEmail = new System.Windows.Forms.ComboBox();
			this.txtKerro = new System.Windows.Forms.TextBox();
			this.txtVakio = new System.Windows.Forms.TextBox();
			this.chbVakio = new System.Windows.Forms.CheckBox();
			this.cbxAlv = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cbxNimike2 = new System.Windows.Forms.ComboBox();
			this.lbl1 = new System.Windows.Forms.Label();
			this.cbxKoodi = new System.Windows.Forms.ComboBox();
			this.lbl5 = new System.Windows.Forms.Label();
			this.cbxHinta = new System.Windows.Forms.ComboBox();
			this.lbl4 = new System.Windows.Forms.Label();
			this.lbl3 = new System.Windows.Forms.Label();
			this.cbxYks = new System.Windows.Forms.ComboBox();
			this.cbxNimike = new System.Windows.Forms.ComboBox();
			this.lbl2 = new System.Windows.Forms.Label();
			this.chbKerro = new System.Windows.Forms.CheckBox();
			this.chbYksikko = new System.Windows.Forms.CheckBox();
			this.txtVakioYksikko = new System.Windows.Forms.TextBox();
			this.lbl6 = new System.Windows.Forms.Label();
			this.lbl7 = new System.Windows.Forms.Label();
			this.lbl8 = new System.Windows.Forms.Label();
			this.lbl11 = new System.Windows.Forms.Label();
			this.lbl10 = new System.Windows.Forms.Label();
			this.lbl9 = new System.Windows.Forms.Label();
			this.lbl12 = new System.Windows.Forms.Label();
			this.btnTLopeta = new System.Windows.Forms.Button();
			this.btnTJatka = new System.Windows.Forms.Button();
			this.btnTPysäytä = new System.Windows.Forms.Button();
			this.btnMuunna = new System.Windows.Forms.Button();
			this.btnPeruuta = new System.Windows.Forms.Button();
			this.btnTuo = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGrid1
			// 
			this.dataGrid1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.dataGrid1.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(12, 12);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.ReadOnly = true;
			this.dataGrid1.Size = new System.Drawing.Size(622, 202);
			this.dataGrid1.TabIndex = 7;
			// 
			// progressBar1
			// 
			this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.progressBar1.Location = new System.Drawing.Point(59, 220);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(497, 16);
			this.progressBar1.Step = 1;
			this.progressBar1.TabIndex = 15;
			this.progressBar1.Visible = false;
			// 
			// lblMaara
			// 
			this.lblMaara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblMaara.Location = new System.Drawing.Point(227, 244);
			this.lblMaara.Name = "lblMaara";
			this.lblMaara.Size = new System.Drawing.Size(285, 20);
			this.lblMaara.TabIndex = 16;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.groupBox1.Controls.Add(this.cbxAle);
			this.groupBox1.Controls.Add(this.cbxMaksuehdot);
			this.groupBox1.Controls.Add(this.cbxToimitus);
			this.groupBox1.Controls.Add(this.cbxFaksi);
			this.groupBox1.Controls.Add(this.cbxMatkapuhelin);
			this.groupBox1.Controls.Add(this.cbxPuhelin);
			this.groupBox1.Controls.Add(this.cbxEmail);
			this.groupBox1.Controls.Add(this.txtKerro);
			this.groupBox1.Controls.Add(this.txtVakio);
			this.groupBox1.Controls.Add(this.chbVakio);
			this.groupBox1.Controls.Add(this.cbxAlv);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.cbxNimike2);
			this.groupBox1.Controls.Add(this.lbl1);
			this.groupBox1.Controls.Add(this.cbxKoodi);
			this.groupBox1.Controls.Add(this.lbl5);
			this.groupBox1.Controls.Add(this.cbxHinta);
			this.groupBox1.Controls.Add(this.lbl4);
			this.groupBox1.Controls.Add(this.lbl3);
			this.groupBox1.Controls.Add(this.cbxYks);
			this.groupBox1.Controls.Add(this.cbxNimike);
			this.groupBox1.Controls.Add(this.lbl2);
			this.groupBox1.Controls.Add(this.chbKerro);
			this.groupBox1.Controls.Add(this.chbYksikko);
			this.groupBox1.Controls.Add(this.txtVakioYksikko);
			this.groupBox1.Controls.Add(this.lbl6);
			this.groupBox1.Controls.Add(this.lbl7);
			this.groupBox1.Controls.Add(this.lbl8);
			this.groupBox1.Controls.Add(this.lbl11);
			this.groupBox1.Controls.Add(this.lbl10);
			this.groupBox1.Controls.Add(this.lbl9);
			this.groupBox1.Controls.Add(this.lbl12);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 267);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(622, 284);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kytke sarakkeet";
			// 
			// cbxAle
			// 
			this.cbxAle.Location = new System.Drawing.Point(410, 210);
			this.cbxAle.Name = "cbxAle";
			this.cbxAle.Size = new System.Drawing.Size(128, 21);
			this.cbxAle.TabIndex = 18;
			this.cbxAle.Text = "<ei kytketty>";
			this.cbxAle.Visible = false;
			// 
			// cbxMaksuehdot
			// 
			this.cbxMaksuehdot.Location = new System.Drawing.Point(410, 185);
			this.cbxMaksuehdot.Name = "cbxMaksuehdot";
			this.cbxMaksuehdot.Size = new System.Drawing.Size(128, 21);
			this.cbxMaksuehdot.TabIndex = 16;
			this.cbxMaksuehdot.Text = "<ei kytketty>";
			this.cbxMaksuehdot.Visible = false;
			// 
			// cbxToimitus
			// 
			this.cbxToimitus.Location = new System.Drawing.Point(410, 160);
			this.cbxToimitus.Name = "cbxToimitus";
			this.cbxToimitus.Size = new System.Drawing.Size(128, 21);
			this.cbxToimitus.TabIndex = 14;
			this.cbxToimitus.Text = "<ei kytketty>";
			this.cbxToimitus.Visible = false;
			// 
			// cbxFaksi
			// 
			this.cbxFaksi.Location = new System.Drawing.Point(145, 235);
			this.cbxFaksi.Name = "cbxFaksi";
			this.cbxFaksi.Size = new System.Drawing.Size(128, 21);
			this.cbxFaksi.TabIndex = 19;
			this.cbxFaksi.Text = "<ei kytketty>";
			this.cbxFaksi.Visible = false;
			// 
			// cbxMatkapuhelin
			// 
			this.cbxMatkapuhelin.Location = new System.Drawing.Point(145, 210);
			this.cbxMatkapuhelin.Name = "cbxMatkapuhelin";
			this.cbxMatkapuhelin.Size = new System.Drawing.Size(128, 21);
			this.cbxMatkapuhelin.TabIndex = 17;
			this.cbxMatkapuhelin.Text = "<ei kytketty>";
			this.cbxMatkapuhelin.Visible = false;
			// 
			// cbxPuhelin
			// 
			this.cbxPuhelin.Location = new System.Drawing.Point(145, 185);
			this.cbxPuhelin.Name = "cbxPuhelin";
			this.cbxPuhelin.Size = new System.Drawing.Size(128, 21);
			this.cbxPuhelin.TabIndex = 15;
			this.cbxPuhelin.Text = "<ei kytketty>";
			this.cbxPuhelin.Visible = false;
			// 
			// cbxEmail
			// 
			this.cbxEmail.Location = new System.Drawing.Point(145, 160);
			this.cbxEmail.Name = "cbxEmail";
			this.cbxEmail.Size = new System.Drawing.Size(128, 21);
			this.cbxEmail.TabIndex = 13;
			this.cbxEmail.Text = "<ei kytketty>";
			this.cbxEmail.Visible = false;
			// 
			// txtKerro
			// 
			this.txtKerro.Location = new System.Drawing.Point(410, 110);
			this.txtKerro.Name = "txtKerro";
			this.txtKerro.ReadOnly = true;
			this.txtKerro.Size = new System.Drawing.Size(85, 20);
			this.txtKerro.TabIndex = 9;
			// 
			// txtVakio
			// 
			this.txtVakio.Location = new System.Drawing.Point(410, 135);
			this.txtVakio.Name = "txtVakio";
			this.txtVakio.ReadOnly = true;
			this.txtVakio.Size = new System.Drawing.Size(85, 20);
			this.txtVakio.TabIndex = 12;
			// 
			// chbVakio
			// 
			this.chbVakio.Location = new System.Drawing.Point(285, 140);
			this.chbVakio.Name = "chbVakio";
			this.chbVakio.Size = new System.Drawing.Size(80, 15);
			this.chbVakio.TabIndex = 11;
			this.chbVakio.Text = "Vakio arvo:";
			this.chbVakio.CheckedChanged += new System.EventHandler(this.ChbVakioCheckedChanged);
			// 
			// cbxAlv
			// 
			this.cbxAlv.Location = new System.Drawing.Point(145, 135);
			this.cbxAlv.Name = "cbxAlv";
			this.cbxAlv.Size = new System.Drawing.Size(128, 21);
			this.cbxAlv.TabIndex = 10;
			this.cbxAlv.Text = "<ei kytketty>";
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(280, 60);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(24, 24);
			this.label7.TabIndex = 10;
			this.label7.Text = "+";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbxNimike2
			// 
			this.cbxNimike2.Location = new System.Drawing.Point(305, 60);
			this.cbxNimike2.Name = "cbxNimike2";
			this.cbxNimike2.Size = new System.Drawing.Size(128, 21);
			this.cbxNimike2.TabIndex = 3;
			this.cbxNimike2.Text = "<ei kytketty>";
			// 
			// lbl1
			// 
			this.lbl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl1.Location = new System.Drawing.Point(8, 35);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(127, 24);
			this.lbl1.TabIndex = 10;
			this.lbl1.Text = "Koodi:";
			this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbxKoodi
			// 
			this.cbxKoodi.Location = new System.Drawing.Point(145, 35);
			this.cbxKoodi.Name = "cbxKoodi";
			this.cbxKoodi.Size = new System.Drawing.Size(128, 21);
			this.cbxKoodi.TabIndex = 1;
			this.cbxKoodi.Text = "<ei kytketty>";
			// 
			// lbl5
			// 
			this.lbl5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl5.Location = new System.Drawing.Point(8, 135);
			this.lbl5.Name = "lbl5";
			this.lbl5.Size = new System.Drawing.Size(127, 24);
			this.lbl5.TabIndex = 10;
			this.lbl5.Text = "Alv %:";
			this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbxHinta
			// 
			this.cbxHinta.Location = new System.Drawing.Point(145, 110);
			this.cbxHinta.Name = "cbxHinta";
			this.cbxHinta.Size = new System.Drawing.Size(128, 21);
			this.cbxHinta.TabIndex = 7;
			this.cbxHinta.Text = "<ei kytketty>";
			// 
			// lbl4
			// 
			this.lbl4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl4.Location = new System.Drawing.Point(8, 110);
			this.lbl4.Name = "lbl4";
			this.lbl4.Size = new System.Drawing.Size(127, 24);
			this.lbl4.TabIndex = 10;
			this.lbl4.Text = "Hinta:";
			this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl3
			// 
			this.lbl3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl3.Location = new System.Drawing.Point(8, 85);
			this.lbl3.Name = "lbl3";
			this.lbl3.Size = new System.Drawing.Size(127, 24);
			this.lbl3.TabIndex = 10;
			this.lbl3.Text = "Yksikkö:";
			this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbxYks
			// 
			this.cbxYks.Location = new System.Drawing.Point(145, 85);
			this.cbxYks.Name = "cbxYks";
			this.cbxYks.Size = new System.Drawing.Size(128, 21);
			this.cbxYks.TabIndex = 4;
			this.cbxYks.Text = "<ei kytketty>";
			// 
			// cbxNimike
			// 
			this.cbxNimike.Location = new System.Drawing.Point(145, 60);
			this.cbxNimike.Name = "cbxNimike";
			this.cbxNimike.Size = new System.Drawing.Size(128, 21);
			this.cbxNimike.TabIndex = 2;
			this.cbxNimike.Text = "<ei kytketty>";
			// 
			// lbl2
			// 
			this.lbl2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl2.Location = new System.Drawing.Point(8, 60);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(127, 24);
			this.lbl2.TabIndex = 10;
			this.lbl2.Text = "Nimike:";
			this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chbKerro
			// 
			this.chbKerro.Location = new System.Drawing.Point(285, 115);
			this.chbKerro.Name = "chbKerro";
			this.chbKerro.Size = new System.Drawing.Size(125, 15);
			this.chbKerro.TabIndex = 8;
			this.chbKerro.Text = "Kerro hinnat arvolla:";
			this.chbKerro.CheckedChanged += new System.EventHandler(this.ChbKerroCheckedChanged);
			// 
			// chbYksikko
			// 
			this.chbYksikko.Location = new System.Drawing.Point(285, 90);
			this.chbYksikko.Name = "chbYksikko";
			this.chbYksikko.Size = new System.Drawing.Size(80, 15);
			this.chbYksikko.TabIndex = 5;
			this.chbYksikko.Text = "Vakio arvo:";
			this.chbYksikko.CheckedChanged += new System.EventHandler(this.ChbYksikkoCheckedChanged);
			// 
			// txtVakioYksikko
			// 
			this.txtVakioYksikko.Location = new System.Drawing.Point(410, 85);
			this.txtVakioYksikko.Name = "txtVakioYksikko";
			this.txtVakioYksikko.ReadOnly = true;
			this.txtVakioYksikko.Size = new System.Drawing.Size(85, 20);
			this.txtVakioYksikko.TabIndex = 6;
			// 
			// lbl6
			// 
			this.lbl6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl6.Location = new System.Drawing.Point(10, 160);
			this.lbl6.Name = "lbl6";
			this.lbl6.Size = new System.Drawing.Size(127, 24);
			this.lbl6.TabIndex = 10;
			this.lbl6.Text = "Sähköpostiosoite:";
			this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl6.Visible = false;
			// 
			// lbl7
			// 
			this.lbl7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl7.Location = new System.Drawing.Point(10, 185);
			this.lbl7.Name = "lbl7";
			this.lbl7.Size = new System.Drawing.Size(127, 24);
			this.lbl7.TabIndex = 10;
			this.lbl7.Text = "Puhelin:";
			this.lbl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl7.Visible = false;
			// 
			// lbl8
			// 
			this.lbl8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl8.Location = new System.Drawing.Point(10, 210);
			this.lbl8.Name = "lbl8";
			this.lbl8.Size = new System.Drawing.Size(127, 24);
			this.lbl8.TabIndex = 10;
			this.lbl8.Text = "Matkapuhelin:";
			this.lbl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl8.Visible = false;
			// 
			// lbl11
			// 
			this.lbl11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl11.Location = new System.Drawing.Point(285, 185);
			this.lbl11.Name = "lbl11";
			this.lbl11.Size = new System.Drawing.Size(95, 24);
			this.lbl11.TabIndex = 10;
			this.lbl11.Text = "Maksuehdot:";
			this.lbl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl11.Visible = false;
			// 
			// lbl10
			// 
			this.lbl10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl10.Location = new System.Drawing.Point(285, 160);
			this.lbl10.Name = "lbl10";
			this.lbl10.Size = new System.Drawing.Size(105, 24);
			this.lbl10.TabIndex = 10;
			this.lbl10.Text = "Toimitus:";
			this.lbl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl10.Visible = false;
			// 
			// lbl9
			// 
			this.lbl9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl9.Location = new System.Drawing.Point(10, 230);
			this.lbl9.Name = "lbl9";
			this.lbl9.Size = new System.Drawing.Size(127, 24);
			this.lbl9.TabIndex = 10;
			this.lbl9.Text = "Faksi:";
			this.lbl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl9.Visible = false;
			// 
			// lbl12
			// 
			this.lbl12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl12.Location = new System.Drawing.Point(285, 210);
			this.lbl12.Name = "lbl12";
			this.lbl12.Size = new System.Drawing.Size(95, 24);
			this.lbl12.TabIndex = 10;
			this.lbl12.Text = "Ale %:";
			this.lbl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl12.Visible = false;
			// 
			// btnTLopeta
			// 
			this.btnTLopeta.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnTLopeta.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTLopeta.Location = new System.Drawing.Point(564, 557);
			this.btnTLopeta.Name = "btnTLopeta";
			this.btnTLopeta.Size = new System.Drawing.Size(80, 24);
			this.btnTLopeta.TabIndex = 25;
			this.btnTLopeta.Text = "Lopeta";
			this.btnTLopeta.Visible = false;
			this.btnTLopeta.Click += new System.EventHandler(this.BtnTLopetaClick);
			// 
			// btnTJatka
			// 
			this.btnTJatka.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnTJatka.Enabled = false;
			this.btnTJatka.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTJatka.Location = new System.Drawing.Point(476, 557);
			this.btnTJatka.Name = "btnTJatka";
			this.btnTJatka.Size = new System.Drawing.Size(80, 24);
			this.btnTJatka.TabIndex = 24;
			this.btnTJatka.Text = "Jatka";
			this.btnTJatka.Visible = false;
			this.btnTJatka.Click += new System.EventHandler(this.BtnTJatkaClick);
			// 
			// btnTPysäytä
			// 
			this.btnTPysäytä.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnTPysäytä.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTPysäytä.Location = new System.Drawing.Point(380, 557);
			this.btnTPysäytä.Name = "btnTPysäytä";
			this.btnTPysäytä.Size = new System.Drawing.Size(88, 24);
			this.btnTPysäytä.TabIndex = 23;
			this.btnTPysäytä.Text = "Pysäytä";
			this.btnTPysäytä.Visible = false;
			this.btnTPysäytä.Click += new System.EventHandler(this.BtnTPysäytäClick);
			// 
			// btnMuunna
			// 
			this.btnMuunna.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btnMuunna.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMuunna.Location = new System.Drawing.Point(124, 557);
			this.btnMuunna.Name = "btnMuunna";
			this.btnMuunna.Size = new System.Drawing.Size(96, 24);
			this.btnMuunna.TabIndex = 26;
			this.btnMuunna.Text = "Muunna ";
			this.btnMuunna.Click += new System.EventHandler(this.BtnMuunnaClick);
			// 
			// btnPeruuta
			// 
			this.btnPeruuta.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btnPeruuta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnPeruuta.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnPeruuta.Location = new System.Drawing.Point(228, 557);
			this.btnPeruuta.Name = "btnPeruuta";
			this.btnPeruuta.Size = new System.Drawing.Size(88, 24);
			this.btnPeruuta.TabIndex = 28;
			this.btnPeruuta.Text = "Peruuta";
			this.btnPeruuta.Click += new System.EventHandler(this.BtnPeruutaClick);
			// 
			// btnTuo
			// 
			this.btnTuo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.btnTuo.Enabled = false;
			this.btnTuo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTuo.Location = new System.Drawing.Point(12, 557);
			this.btnTuo.Name = "btnTuo";
			this.btnTuo.Size = new System.Drawing.Size(104, 24);
			this.btnTuo.TabIndex = 27;
			this.btnTuo.Text = "Tallenna reksiteriin";
			this.btnTuo.Click += new System.EventHandler(this.BtnTuoClick);
			// 
			// tuoteksti
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(646, 593);
			this.Controls.Add(this.btnTLopeta);
			this.Controls.Add(this.btnTJatka);
			this.Controls.Add(this.btnTPysäytä);
			this.Controls.Add(this.btnMuunna);
			this.Controls.Add(this.btnPeruuta);
			this.Controls.Add(this.btnTuo);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.lblMaara);
			this.Controls.Add(this.dataGrid1);
			this.Name = "tuoteksti";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tuo tuoterekisteriin";
			this.Load += new System.EventHandler(this.TuotekstiLoad);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TuotekstiFormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
