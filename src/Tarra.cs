/*
 * Builds a grid of empty text cells sized by the column and row spinners, fills cells with
 * customer addresses from the ValitseAsiakas dialog or by copy and paste, and draws every cell
 * onto one printed page. The grid is read-only, so its text changes only through these handlers.
 * Building the sheet must come first, because it creates dt, which the grid binds to and printing
 * walks. It also enables the fetch, clear, preview and print buttons.
 */
#region
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
#endregion

namespace Selrivan
{
	/// <summary>
	/// Osoitetarrojen tulostus
	/// </summary>
	public partial class Tarra : Form
	{
     		public DataSet ds;
     		/// <summary>
     		/// Current sheet: one string column per label column and one row per label row. It is
     		/// null until BtnMuodostaClick runs.
     		/// </summary>
     		private DataTable dt;
     		Global gb = new Global();
     		/// <summary>
     		/// Copy buffer written by tsbtnKopioi_Click and read by tsbtnLiita_Click.
     		/// </summary>
     		public string Leike = "";

     		public Tarra()
       		{
          		InitializeComponent();
       		}
     		void TarraLoad(object sender, EventArgs e)
     		{

     		}

     		/// <summary>
     		/// Expects dt to be a new, empty table. Columns are named "1" to n, so a second run on
     		/// the same table would add a duplicate name and throw. With the defaults of 3 and 8,
     		/// the result is 3 columns and 8 rows of empty cells.
     		/// </summary>
     		private ICollection CreateDataSource()
		{
			for (int c = 1; c <= updSarakkeet.Value; c++) {
				// Create new DataColumn, set DataType, ColumnName and add to DataTable.
				DataColumn dc = new DataColumn(c.ToString(),System.Type.GetType("System.String"));
			// Add the new DataColumn to the DataColumnCollection.
			dt.Columns.Add(dc);
			}
			for (int r = 1; r <= updRivit.Value; r++){

			DataRow dr = dt.NewRow();
			dt.Rows.Add(dr);

			}
			DataView dv = new DataView(dt);
			return dv;
		}

		private void BtnMuodostaClick(object sender, EventArgs e)
		{
			// A new table each time means rebuilding drops every label already filled in.
			dt = new DataTable();
			dt.Clear();
			dataGridView1.DataSource = CreateDataSource();
			bindingSource1.DataSource = dt;
			dataGridView1.DataSource = bindingSource1;
			for (int i = 0;i <= dt.Columns.Count -1; i++){

                     dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;}
			// These buttons stay disabled until a sheet exists, because their handlers read dt or
			// the grid's current cell.
			tsbtnEsikatsele.Enabled = true;
			tsbtnHae.Enabled = true;
			tsbtnTulosta.Enabled = true;
			tsbtnTyhjenna.Enabled = true;
		}

		private void BtnLisaaClick(object sender, EventArgs e)
		{
			try {
                    string teksti = "";
					ValitseAsiakas vAsikas = new ValitseAsiakas();
					DialogResult result = vAsikas.ShowDialog(this);
					if(result == DialogResult.OK){
					// The name line always comes first. Each later field is appended with its own
					// newline only when it is non-empty, so name "A", contact "" and address "B"
					// give "A\nB\n".
					teksti = vAsikas.dataGridView1.Rows[vAsikas.dataGridView1.CurrentRow.Index].Cells["Nimi"].Value.ToString() + "\n";

					if(vAsikas.dataGridView1.Rows[vAsikas.dataGridView1.CurrentRow.Index].Cells["Yhteys"].Value.ToString() == "")
					{

					}
					else
					{
					teksti += vAsikas.dataGridView1.Rows[vAsikas.dataGridView1.CurrentRow.Index].Cells["Yhteys"].Value.ToString() + "\n";
					}
					if(vAsikas.dataGridView1.Rows[vAsikas.dataGridView1.CurrentRow.Index].Cells["Osoite"].Value.ToString() == "")
					{

					}
					else
					{
					teksti += vAsikas.dataGridView1.Rows[vAsikas.dataGridView1.CurrentRow.Index].Cells["Osoite"].Value.ToString() + "\n";

					}

					if(vAsikas.dataGridView1.Rows[vAsikas.dataGridView1.CurrentRow.Index].Cells["Postiosoite"].Value.ToString() == "")
					{

					}
					else
					{
					teksti += vAsikas.dataGridView1.Rows[vAsikas.dataGridView1.CurrentRow.Index].Cells["Postiosoite"].Value.ToString() + "\n";

					}

					if(vAsikas.dataGridView1.Rows[vAsikas.dataGridView1.CurrentRow.Index].Cells["Maa"].Value.ToString() == "")
					{

					}
					else
					{
					teksti += vAsikas.dataGridView1.Rows[vAsikas.dataGridView1.CurrentRow.Index].Cells["Maa"].Value.ToString() + "\n";
					}

				// Writes into whichever cell is current. With no current cell this throws, and the
				// catch shows the message.
				dataGridView1.Rows[this.dataGridView1.CurrentCell.RowIndex].Cells[this.dataGridView1.CurrentCell.ColumnIndex].Value = teksti;
				}
				else{

				}
					vAsikas.Dispose();
            }
            catch(Exception ex) {
                    MessageBox.Show(ex.Message + ex.StackTrace, "Virhe!");
            }
            finally {
            }
		}
		private void BtnSuljeClick(object sender, EventArgs e)
		{
			this.Close();
		}

		private void BtnEsikatseluClick(object sender, EventArgs e)
		{
			try {
					this.PrintDialog1.Document = this.PrintDocument1;
					DialogResult result = this.PrintDialog1.ShowDialog();
					// The preview uses the same document and the settings from the dialog above,
					// whichever button closed it.
					this.PrintPreviewDialog1.Document = this.PrintDocument1;
					// Under Mono the dialog leaves a printing controller on the document, which
					// the preview would keep and print through.
					this.PrintDocument1.PrintController = new System.Drawing.Printing.PreviewPrintController();
					this.PrintPreviewDialog1.ShowDialog();

		}
		catch (Exception ex){
		MessageBox.Show(ex.Message);
		}
		}
		void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			StringFormat strFormat = new StringFormat();
			Pen blackPen = new Pen(Color.Black);
			Pen selPen = new Pen(Color.Black);
			Font fntArial = new Font ("Arial",10);
			Font fntArial5 = new Font ("Arial", 5);
			Font fntArial7 = new Font ("Arial", 7);
			Font fntArial8 = new Font ("Arial", 8);
			Font fntArial8Bold = new Font ("Arial", 8, FontStyle.Bold);
			Font fntArial10 = new Font ("Arial",10);
			Font fntArial10Bold = new Font("Arial",10,FontStyle.Bold);
			SolidBrush solidBrush = new SolidBrush(Color.Black);
			int x=0;
			int y=0;
			PointF location = new PointF(x,y);
			StringFormat drawFormatRight = new StringFormat();
			drawFormatRight.Alignment = StringAlignment.Far;
			try {

				blackPen.Width= float.Parse((5 / 2.54).ToString());
				selPen.Width= float.Parse((1.3 / 2.54).ToString());

				x = 80;
				y = 80;
				for(int r = 0; r <= dt.Rows.Count - 1; r++){
					for ( int s  = 0; s <= dt.Columns.Count -1; s++){
						// Multiplication comes before the integer division. With 3 columns and 8
						// rows, column 2 starts at 20 + 1652/3 = 570 and row 1 at 20 + 1196/8 =
						// 169. The sheet as built counts, not the spinners changed since.
						x = 20 + s * 826 / dt.Columns.Count;
						y = 20 + r * 1196 / dt.Rows.Count;
						location.X = x;
						location.Y = y;
					     // Untouched cells hold DBNull, whose text is empty, so blank labels draw
					     // nothing.
					     e.Graphics.DrawString(
					     dataGridView1.Rows[r].Cells[s].Value.ToString(),
					     fntArial10,solidBrush,location);

					     }
					   }


				// The whole sheet goes on a single page.
				e.HasMorePages = false;
			}
			catch(Exception ex) {
			       MessageBox.Show(ex.Message + ex.StackTrace,"Virhe. Sivun tulostus");
			}
			finally {
			}
		}

		private void BtnTulostaClick(object sender, EventArgs e)
		{
			try {
					this.PrintDialog1.Document = this.PrintDocument1;
					DialogResult result = this.PrintDialog1.ShowDialog();
					// Cancelling the dialog prints nothing.
					if(result == DialogResult.OK){
						// A preview before leaves its own controller on the document under Mono.
						this.PrintDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
						this.PrintDocument1.Print();
					}

		}
		catch (Exception ex){
		MessageBox.Show(ex.Message);
		}
		}
		void DataGrid1DoubleClick(object sender, EventArgs e)
		{

		}
		void BtnTyhjennaClick(object sender, EventArgs e)
		{
		DataView dv = new DataView();

		}

		private void btnTyhjennaSolu_Click(object sender, EventArgs e)
		{
			dataGridView1.Rows[this.dataGridView1.CurrentCell.RowIndex].Cells[this.dataGridView1.CurrentCell.ColumnIndex].Value = "";
		}

		private void tsbtnSulje_Click(object sender, EventArgs e)
		{
		    this.Close();
		}

		private void tsbtnKopioi_Click(object sender, EventArgs e)
		{
			Leike = dataGridView1.Rows[this.dataGridView1.CurrentCell.RowIndex].Cells[this.dataGridView1.CurrentCell.ColumnIndex].Value.ToString();
			// Paste stays disabled until something has been copied.
			tsbtnLiita.Enabled = true;
		}

		private void tsbtnLiita_Click(object sender, EventArgs e)
		{
			dataGridView1.Rows[this.dataGridView1.CurrentCell.RowIndex].Cells[this.dataGridView1.CurrentCell.ColumnIndex].Value = Leike;
		}
	}
}
