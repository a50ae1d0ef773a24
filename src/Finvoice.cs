/*
 * Builds a Finvoice 1.3 XML invoice as plain text from three sources: values a caller places in
 * this form's public fields, seller settings read through gb.Hae_Asetus, and the rows of ds table
 * "L_tiedot". Finvoice_Load picks a sample path, sets Malli to true and calls TalFinvoice at once,
 * so the fields must be filled before the form is shown. The save button sets Malli to false, asks
 * for a file name into Ffile and calls TalFinvoice again. In that mode the XML is preceded by a
 * SOAP envelope carrying ebXML routing data. The view button opens the sample file with the
 * program Windows associates with it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using System.Data.SQLite;

namespace Selrivan
{
	public class Finvoice : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must contain table "L_tiedot" with columns Koodi, Nimeke, Yksikko, Maara, Hinta, Ale,
		/// ALV, Veroton and Verollinen; each row becomes one InvoiceRow element.
		/// </summary>
		public DataSet ds;
		public string Nimi;
		public string Yhteys;
		public string Osoite;
		/// <summary>
		/// Buyer postal address as post code, a space, then town; TalFinvoice splits it into
		/// APnumero and APpaikka.
		/// </summary>
		public string PostiOsoite;
		public string Maa;
		public string email;
		public string Ytunnus;
		public string LaskuNro;
		public string pvm;
		public string erapvm;
		/// <summary>
		/// Overdue interest text; spaces and percent signs are removed before it is written.
		/// </summary>
		public string Viivastys;
		public string Huomautus;
		public string Maksuehdot;
		public string Viitteenne;
		public string Viitteemme;
		public string Toimitus;
		public string Viivastyskorko;
		/// <summary>
		/// Reference number; TalFinvoice pads it in place with leading zeros to 20 characters.
		/// </summary>
		public string Viitenumero;
		public string AsiakasID;
		public string Tyyppi;
		/// <summary>
		/// Delivery customer ID; the empty string means no separate delivery party is written.
		/// </summary>
		public string TAsNro;
		public string OAsNro;
		public string KSID;
		public string KSAsiakas;
		public string Vapaa;
		public string Valuutta;
		/// <summary>
		/// VAT-included invoice total; ALVSumma is its VAT part, and their difference is written as
		/// the VAT-excluded total.
		/// </summary>
		public decimal Yhteensa;
		public decimal ALVSumma;
		public string ALV22;
		public string ALV17;
		public string ALV8;
		public string LaskuFile;
		/// <summary>
		/// One row per VAT rate: the rate in column 0 and the VAT amount at that rate in column 1.
		/// </summary>
		public double[,] AlvTaulukko;
		/// <summary>
		/// Post code and town pairs for seller (P), buyer (AP) and delivery (TP), filled by
		/// splitting postal addresses inside TalFinvoice.
		/// </summary>
		public string Pnumero;
		public string Ppaikka;
		public string APnumero;
		public string APpaikka;
		public string TPnumero;
		public string TPpaikka;
        /// <summary>
        /// Target path chosen in the save dialog; used only when Malli is false.
        /// </summary>
        public string Ffile;

		private System.Windows.Forms.ToolStrip toolStrip1;
		private Dorsavio MF = new Dorsavio();
		private Global gb = new Global();
		private System.Windows.Forms.ToolStripButton Sulje;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnTallenna;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtMalli;
		private System.Windows.Forms.SaveFileDialog saveFileDialog2;
		/// <summary>
		/// Selects the output: true writes the sample to Polku without an envelope, false writes
		/// Ffile with the SOAP envelope.
		/// </summary>
		public bool Malli = true;
        private ToolStripButton tsbtnAvaa;
        private ToolStripSeparator toolStripSeparator2;

		/// <summary>
		/// Full path of the sample file, set in Finvoice_Load.
		/// </summary>
		public string Polku = "";
		private System.ComponentModel.IContainer components = null;

		public Finvoice()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Writes the whole document line by line through one StreamWriter. The order is: optional
		/// envelope, seller, buyer, optional delivery party, totals and VAT breakdown, payment
		/// terms, rows, then bank payment details. Any exception is caught and shown in a message
		/// box rather than passed to the caller.
		/// </summary>
		public void TalFinvoice()
		{
            /******************************************
            * Laskun luominen
            ******************************************/
            try
			{
				// Seller postal address is split on spaces: "00100 Helsinki" gives Pnumero "00100"
				// and Ppaikka "Helsinki", and only the first two parts are used. With fewer than
				// two parts a message is shown and generation continues with whatever Pnumero and
				// Ppaikka already hold.
				string[] Osoite1 = gb.Hae_Asetus("Yritys","PostiOsoite","ID_Y","1").Split(' ');
				int i = Osoite1.Length;
				if (i<2)
				{
					MessageBox.Show("Postiosoitteessa on jotain vikaa!");
				}
				else
				{
					Pnumero = Osoite1[0];
					Ppaikka = Osoite1[1];
				}
				// Ampersand is replaced first so that the ampersands of entities added by the
				// later replacements are not escaped again; "A&B<C" becomes "A&amp;B&lt;C".
				string MYritys = gb.Hae_Asetus("Yritys","Nimi","ID_Y","1").Replace("&","&amp;");
				MYritys = MYritys.Replace("<","&lt;");
				MYritys = MYritys.Replace(">","&gt;");
				MYritys = MYritys.Replace("\"","&quot;");
				MYritys = MYritys.Replace("'","&apos;");
			
				// Same five-entity escaping as the company name, applied to the seller street
				// address.
				string MOsoite = gb.Hae_Asetus("Yritys","Osoite","ID_Y","1").Replace("&","&amp;");
				MOsoite = MOsoite.Replace("<","&lt;");
				MOsoite = MOsoite.Replace(">","&gt;");
				MOsoite = MOsoite.Replace("\"","&quot;");
				MOsoite = MOsoite.Replace("'","&apos;");

				// Buyer postal address follows the same split rule into APnumero and APpaikka; a
				// null PostiOsoite throws here and ends generation in the catch block.
				string[] Osoite2 = PostiOsoite.Split(' ');
				i = Osoite2.Length;
				if (i<2)
				{
					MessageBox.Show("Postiosoitteessa on jotain vikaa!");
				}
				else
				{
					APnumero = Osoite2[0];
					APpaikka = Osoite2[1];
				}

				// One clock reading supplies both parts of the envelope Timestamp: yyyy-MM-dd, a
				// literal T, then HH:mm:ss in local time.
				DateTime dt = DateTime.Now;
				string vm = dt.ToString("yyyy-MM-dd");
				string vt = dt.ToString("HH':'mm':'ss");

                // Malli false means a user-chosen save; true means the sample path set in
                // Finvoice_Load.
                if (this.Malli == false)
				    LaskuFile = Ffile;
				else
					LaskuFile = Polku;

				// Append is false, so an existing file at the path is overwritten on each run. The
				// bytes are in the encoding that the XML declaration below names.
				StreamWriter Vie = new StreamWriter(LaskuFile,false,System.Text.Encoding.GetEncoding("ISO-8859-15"));

                // Only the saved copy gets the envelope. Its sender party comes from the company
                // settings and its receiver party from the customer record keyed by AsiakasID,
                // with spaces stripped from the VerkkoLO values.
                if (this.Malli == false)
                {
                    Vie.WriteLine("<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" xmlns:eb=\"http://www.oasis-open.org/committees/ebxml-msg/schema/msg-header-2_0.xsd\">");
                    Vie.WriteLine("<SOAP-ENV:Header>");
                    Vie.WriteLine("<eb:MessageHeader xmlns:eb=\"http://www.oasis-open.org/committees/ebxml-msg/schema/msg-header-2_0.xsd\" SOAP-ENV:mustUnderstand=\"1\" eb:id=\"\">");
                    Vie.WriteLine("<eb:From>");
                    Vie.WriteLine("<eb:PartyId>" + gb.Hae_Asetus("Yritys", "VerkkoLO", "ID_Y", "1").Replace(" ", "") + "</eb:PartyId>");
                    Vie.WriteLine("<eb:Role>Sender</eb:Role>");
                    Vie.WriteLine("</eb:From>");
                    Vie.WriteLine("<eb:From>");
                    Vie.WriteLine("<eb:PartyId>" + gb.Hae_Asetus("Yritys", "Valittaja", "ID_Y", "1") + "</eb:PartyId>");
                    Vie.WriteLine("<eb:Role>Intermediator</eb:Role>");
                    Vie.WriteLine("</eb:From>");
                    Vie.WriteLine("<eb:To>");
                    Vie.WriteLine("<eb:PartyId>" + gb.Hae_Asetus("Asiakas", "VerkkoLO", "ID", AsiakasID).Replace(" ", "") + "</eb:PartyId>");
                    Vie.WriteLine("<eb:Role>Receiver</eb:Role>");
                    Vie.WriteLine("</eb:To>");
                    Vie.WriteLine("<eb:To>");
                    Vie.WriteLine("<eb:PartyId>" + gb.Hae_Asetus("Asiakas", "Valittaja", "ID", AsiakasID) + "</eb:PartyId>");
                    Vie.WriteLine("<eb:Role>Intermediator</eb:Role>");
                    Vie.WriteLine("</eb:To>");
                    Vie.WriteLine("<eb:CPAId>yoursandmycpa</eb:CPAId>");
                    Vie.WriteLine("<eb:ConversationId>0</eb:ConversationId>");
                    Vie.WriteLine("<eb:Service>Routing</eb:Service>");
                    Vie.WriteLine("<eb:Action>ProcessInvoice</eb:Action>");
                    Vie.WriteLine("<eb:MessageData>");
                    Vie.WriteLine("<eb:MessageId>28</eb:MessageId>");
                    Vie.WriteLine("<eb:Timestamp>" + vm + "T" + vt + "</eb:Timestamp>");
                    Vie.WriteLine("<eb:RefToMessageId />");
                    Vie.WriteLine("</eb:MessageData>");
                    Vie.WriteLine("</eb:MessageHeader>");
                    Vie.WriteLine("</SOAP-ENV:Header>");
                    Vie.WriteLine("<SOAP-ENV:Body>");
                    Vie.WriteLine("<eb:Manifest eb:id=\"Manifest\" eb:version=\"2.0\">");
                    Vie.WriteLine("<eb:Reference eb:id=\"Finvoice\" xlink:href=\"28\">");
                    Vie.WriteLine("<eb:schema eb:location=\"http://www.pankkiyhdistys.fi/verkkolasku/finvoice/finvoice.xsd\" eb:version=\"2.0\" />");
                    Vie.WriteLine("</eb:Reference>");
                    Vie.WriteLine("</eb:Manifest>");
                    Vie.WriteLine("</SOAP-ENV:Body>");
                    Vie.WriteLine("</SOAP-ENV:Envelope>");
                }

                Vie.WriteLine("<?xml version=\"1.0\" encoding=\"ISO-8859-15\"?>");
				Vie.WriteLine("<!DOCTYPE Finvoice SYSTEM \"Finvoice.dtd\">");
				Vie.WriteLine("<?xml-stylesheet type=\"text/xsl\" href=\"Finvoice.xsl\"?>");
				Vie.WriteLine("<Finvoice Version=\"1.3\"  xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:noNamespaceSchemaLocation=\"Finvoice.xsd\">");
				Vie.WriteLine("<SellerPartyDetails>");
				// Seller identifier and tax code both come from the same Ytunnus setting.
				Vie.WriteLine("<SellerPartyIdentifier>" + gb.Hae_Asetus("Yritys","Ytunnus","ID_Y","1") + "</SellerPartyIdentifier>");
				Vie.WriteLine("<SellerOrganisationName>" + MYritys + "</SellerOrganisationName>");
				Vie.WriteLine("<SellerOrganisationTaxCode>" + gb.Hae_Asetus("Yritys","Ytunnus","ID_Y","1") + "</SellerOrganisationTaxCode>");
				Vie.WriteLine("<SellerPostalAddressDetails>");
				Vie.WriteLine("<SellerStreetName>" + MOsoite + "</SellerStreetName>");
				Vie.WriteLine("<SellerTownName>" + Ppaikka + "</SellerTownName>");
				Vie.WriteLine("<SellerPostCodeIdentifier>" + Pnumero + "</SellerPostCodeIdentifier>");
				Vie.WriteLine("<CountryName>" + gb.Hae_Asetus("Yritys","Maa","ID_Y","1") + "</CountryName>");
				Vie.WriteLine("</SellerPostalAddressDetails>");
				Vie.WriteLine("</SellerPartyDetails>");
				Vie.WriteLine("<SellerCommunicationDetails>");
				Vie.WriteLine("<SellerEmailaddressIdentifier>" + gb.Hae_Asetus("Yritys","Email","ID_Y","1") + "</SellerEmailaddressIdentifier>");
				Vie.WriteLine("</SellerCommunicationDetails>");
				Vie.WriteLine("<SellerInformationDetails>");
				Vie.WriteLine("<SellerHomeTownName>" + gb.Hae_Asetus("Yritys","koti","ID_Y","1") + "</SellerHomeTownName>");
                Vie.WriteLine("<SellerPhoneNumber>" + gb.Hae_Asetus("Yritys", "puh1", "ID_Y", "1") + "</SellerPhoneNumber>");
				Vie.WriteLine("<SellerFaxNumber>" + gb.Hae_Asetus("Yritys","Faksi","ID_Y","1") + "</SellerFaxNumber>");
				Vie.WriteLine("<SellerWebaddressIdentifier>" + gb.Hae_Asetus("Yritys","www","ID_Y","1") + "</SellerWebaddressIdentifier>");
				Vie.WriteLine("<SellerAccountDetails>");
				// Spaces are removed from the IBAN, so a value stored in groups of four is written
				// as one unbroken string.
				Vie.WriteLine("<SellerAccountID IdentificationSchemeName=\"IBAN\">" + gb.Hae_Asetus("Yritys","IBAN","ID_Y","1").Replace(" ","") + "</SellerAccountID>");
				Vie.WriteLine("<SellerBic IdentificationSchemeName=\"BIC\">" + gb.Hae_Asetus("Yritys","SWIFT","ID_Y","1") + "</SellerBic>"); 
				Vie.WriteLine("</SellerAccountDetails>");
				Vie.WriteLine("</SellerInformationDetails>");
				Vie.WriteLine("<BuyerPartyDetails>");
				// Buyer values come from the public fields set by the caller, with AsiakasID
				// serving as the buyer identifier; name, street and contact are escaped like the
				// seller name, and so are those of the delivery party below.
				Vie.WriteLine("<BuyerPartyIdentifier>" + AsiakasID + "</BuyerPartyIdentifier>");
				Vie.WriteLine("<BuyerOrganisationName>" + System.Security.SecurityElement.Escape(Nimi) + "</BuyerOrganisationName>");
				Vie.WriteLine("<BuyerOrganisationTaxCode>" + Ytunnus + "</BuyerOrganisationTaxCode>");
				Vie.WriteLine("<BuyerPostalAddressDetails>");
				Vie.WriteLine("<BuyerStreetName>" + System.Security.SecurityElement.Escape(Osoite) + "</BuyerStreetName>");
				Vie.WriteLine("<BuyerTownName>" + APpaikka + "</BuyerTownName>");
				Vie.WriteLine("<BuyerPostCodeIdentifier>" + APnumero + "</BuyerPostCodeIdentifier>");
				Vie.WriteLine("<CountryName>" + Maa + "</CountryName>");
				Vie.WriteLine("</BuyerPostalAddressDetails>");
				Vie.WriteLine("</BuyerPartyDetails>");
				Vie.WriteLine("<BuyerContactPersonName>" + System.Security.SecurityElement.Escape(Yhteys) + "</BuyerContactPersonName>");
				
				int l;

				// A non-empty TAsNro selects a separate delivery customer, whose name, address,
				// business ID and contact are read from the customer record with that ID. Its
				// postal address is split like the others into TPnumero and TPpaikka. An empty
				// TAsNro leaves the delivery block out.
				if (this.TAsNro != "")
				{
					string[] Osoite3 = gb.Hae_Asetus("Asiakas","PostiOsoite","ID",TAsNro).Split(' ');
					i = Osoite3.Length;
					if (i<2)
					{
						MessageBox.Show("Postiosoitteessa on jotain vikaa!");
					}
					else
					{
						TPnumero = Osoite3[0];
						TPpaikka = Osoite3[1];
					}
					Vie.WriteLine("<DeliveryPartyDetails>");
					Vie.WriteLine("<DeliveryPartyIdentifier>" + gb.Hae_Asetus("Asiakas","Ytunnus","ID",TAsNro) + "</DeliveryPartyIdentifier>");
					Vie.WriteLine("<DeliveryOrganisationName>" + System.Security.SecurityElement.Escape(gb.Hae_Asetus("Asiakas","Nimi","ID",TAsNro)) + "</DeliveryOrganisationName>");
					Vie.WriteLine("<DeliveryPostalAddressDetails>");
					Vie.WriteLine("<DeliveryStreetName>" + System.Security.SecurityElement.Escape(gb.Hae_Asetus("Asiakas","Osoite","ID",TAsNro)) + "</DeliveryStreetName>");
					Vie.WriteLine("<DeliveryTownName>" + TPpaikka + "</DeliveryTownName>");
					Vie.WriteLine("<DeliveryPostCodeIdentifier>" + TPnumero + "</DeliveryPostCodeIdentifier>");
					Vie.WriteLine("<CountryName>" + gb.Hae_Asetus("Asiakas","Maa","ID",TAsNro) + "</CountryName>");
					Vie.WriteLine("</DeliveryPostalAddressDetails>");
					Vie.WriteLine("</DeliveryPartyDetails>");
					Vie.WriteLine("<DeliveryContactPersonName>" + System.Security.SecurityElement.Escape(gb.Hae_Asetus("Asiakas","Yhteys","ID",TAsNro)) + "</DeliveryContactPersonName>");
				}
				Vie.WriteLine("<InvoiceDetails>");
				Vie.WriteLine("<InvoiceTypeCode>INV01</InvoiceTypeCode>");
				Vie.WriteLine("<InvoiceTypeText>INVOICE</InvoiceTypeText>");
				Vie.WriteLine("<OriginCode>Original</OriginCode>");
				Vie.WriteLine("<InvoiceNumber>" + LaskuNro + "</InvoiceNumber>");
				Vie.WriteLine("<InvoiceDate Format=\"CCYYMMDD\">" + pvm + "</InvoiceDate>");
				Vie.WriteLine("<SellerReferenceIdentifier>" + Viitteemme + "</SellerReferenceIdentifier>");
				Vie.WriteLine("<OrderIdentifier>" + Viitteenne + "</OrderIdentifier>");
				// The VAT-excluded total is derived: Yhteensa 124.00 minus ALVSumma 24.00 gives
				// 100.00.
				Vie.WriteLine("<InvoiceTotalVatExcludedAmount AmountCurrencyIdentifier=\"" + Valuutta + "\">" + (Convert.ToDecimal(Yhteensa)-Convert.ToDecimal(ALVSumma)).ToString("0.00") + "</InvoiceTotalVatExcludedAmount>");
				Vie.WriteLine("<InvoiceTotalVatAmount AmountCurrencyIdentifier=\"" + Valuutta + "\">" + ALVSumma.ToString() + "</InvoiceTotalVatAmount>");
				Vie.WriteLine("<InvoiceTotalVatIncludedAmount AmountCurrencyIdentifier=\"" + Valuutta + "\">" + Yhteensa.ToString() + "</InvoiceTotalVatIncludedAmount>");
				
				l = 1;
				// Rows with a zero rate are skipped, which also keeps the division below from
				// dividing by zero.
				for( int j = 0; j <= AlvTaulukko.GetLength(0) - 1; j++ )
				{
					// Jos ALV-kanta ei ole nolla
					if (AlvTaulukko[j,0] != 0)
					{
						// The tax base is recovered from amount and rate: 24.00 of VAT at rate 24
						// gives 24 / 24 * 100 = 100.00.
						decimal vero = Convert.ToDecimal(AlvTaulukko[j,1]) / Convert.ToDecimal(AlvTaulukko[j,0]) * 100;

					Vie.WriteLine("<VatSpecificationDetails>");
					Vie.WriteLine("<VatBaseAmount AmountCurrencyIdentifier=\"" + Valuutta + "\">" + vero.ToString("0.00") + "</VatBaseAmount>");
					Vie.WriteLine("<VatRatePercent>" + AlvTaulukko[j,0].ToString() + "</VatRatePercent>");
					Vie.WriteLine("<VatRateAmount AmountCurrencyIdentifier=\"" + Valuutta + "\">" + AlvTaulukko[j,1].ToString("0.00") + "</VatRateAmount>");
					Vie.WriteLine("</VatSpecificationDetails>");
					l++;
					}
				}
				
				// InvoiceFreeText is written only when Vapaa is not the empty string.
				if (Vapaa != "")
				{
					Vie.WriteLine("<InvoiceFreeText>" + Vapaa + "</InvoiceFreeText>");
				}
				Vie.WriteLine("<PaymentTermsDetails>");
				Vie.WriteLine("<PaymentTermsFreeText>" + Maksuehdot + "</PaymentTermsFreeText>");
				Vie.WriteLine("<InvoiceDueDate Format=\"CCYYMMDD\">" + erapvm + "</InvoiceDueDate>");
				Vie.WriteLine("<PaymentOverDueFineDetails>");
				Vie.WriteLine("<PaymentOverDueFineFreeText>" + Huomautus + "</PaymentOverDueFineFreeText>");
				// Stripping spaces and percent signs turns a stored "8 %" into the bare number 8.
				Vie.WriteLine("<PaymentOverDueFinePercent>" + Viivastys.Replace(" ","").Replace("%","") + "</PaymentOverDueFinePercent>");
				Vie.WriteLine("</PaymentOverDueFineDetails>");
				Vie.WriteLine("</PaymentTermsDetails>");
				Vie.WriteLine("</InvoiceDetails>");
				
				// Writes one InvoiceRow per row of "L_tiedot", in table order; code, name and unit
				// are escaped like the seller name before writing.
				for (int Q = 0; Q <= ds.Tables["L_tiedot"].Rows.Count-1 ; Q++) //kaikkien rivien sarakkeiden kirjoitus tiedostoon
				{
					string BKoodi = ds.Tables["L_tiedot"].Rows[Q]["Koodi"].ToString();
					BKoodi = BKoodi.Replace("&","&amp;");
					BKoodi = BKoodi.Replace("<","&lt;");
					BKoodi = BKoodi.Replace(">","&gt;");
					BKoodi = BKoodi.Replace("\"","&quot;");
					BKoodi = BKoodi.Replace("'","&apos;");
					
					string BRivinimi = ds.Tables["L_tiedot"].Rows[Q]["Nimeke"].ToString();
					BRivinimi = BRivinimi.Replace("&","&amp;");
					BRivinimi = BRivinimi.Replace("<","&lt;");
					BRivinimi = BRivinimi.Replace(">","&gt;");
					BRivinimi = BRivinimi.Replace("\"","&quot;");
					BRivinimi = BRivinimi.Replace("'","&apos;");
					
					string BYksikko = ds.Tables["L_tiedot"].Rows[Q]["Yksikko"].ToString();
					BYksikko = BYksikko.Replace("&","&amp;");
					BYksikko = BYksikko.Replace("<","&lt;");
					BYksikko = BYksikko.Replace(">","&gt;");
					BYksikko = BYksikko.Replace("\"","&quot;");
					BYksikko = BYksikko.Replace("'","&apos;");

					Vie.WriteLine("<InvoiceRow>");
					// ArticleIdentifier is written only when the setting named SarakeKoodi reads
					// exactly "True"; the setting is read again for every row.
					if (gb.Hae_Asetus("Asetukset","Arvo","Nimi","SarakeKoodi") == "True")
					{
						Vie.WriteLine("<ArticleIdentifier>" + BKoodi + "</ArticleIdentifier>");
					}
					Vie.WriteLine("<ArticleName>" + BRivinimi + "</ArticleName>");
					// With the non-short-circuit |, the element is written whenever the cell is
					// not DBNull. A DBNull cell's text is empty, so both tests fail, while any
					// other value passes the first test. The same rule applies to the checks that
					// follow.
					if (!Convert.IsDBNull(ds.Tables["L_tiedot"].Rows[Q]["Maara"]) | ds.Tables["L_tiedot"].Rows[Q]["Maara"].ToString() != "")
					{
						Vie.WriteLine("<DeliveredQuantity QuantityUnitCode=\"" + BYksikko + "\">" + ds.Tables["L_tiedot"].Rows[Q]["Maara"].ToString() + "</DeliveredQuantity>");
					}
					if (!Convert.IsDBNull(ds.Tables["L_tiedot"].Rows[Q]["Hinta"]) | ds.Tables["L_tiedot"].Rows[Q]["Hinta"].ToString() != "")
					{
						// Price is converted to decimal and written with exactly two decimal
						// places.
						decimal muoto=System.Convert.ToDecimal(ds.Tables["L_tiedot"].Rows[Q]["Hinta"]);
						Vie.WriteLine("<UnitPriceAmount AmountCurrencyIdentifier=\"" + Valuutta + "\">" + muoto.ToString("0.00") + "</UnitPriceAmount>");
					}
					if (!Convert.IsDBNull(ds.Tables["L_tiedot"].Rows[Q]["Ale"]) | ds.Tables["L_tiedot"].Rows[Q]["Ale"].ToString() != "")
					{
						Vie.WriteLine("<RowDiscountPercent>" + ds.Tables["L_tiedot"].Rows[Q]["Ale"].ToString() + "</RowDiscountPercent>");
					}
					if (!Convert.IsDBNull(ds.Tables["L_tiedot"].Rows[Q]["ALV"]) | ds.Tables["L_tiedot"].Rows[Q]["ALV"].ToString() != "")
					{
						Vie.WriteLine("<RowVatRatePercent>" + ds.Tables["L_tiedot"].Rows[Q]["ALV"].ToString() + "</RowVatRatePercent>");
					}
					if (!Convert.IsDBNull(ds.Tables["L_tiedot"].Rows[Q]["Veroton"]) | ds.Tables["L_tiedot"].Rows[Q]["Veroton"].ToString() != "")
					{
						decimal muoto=System.Convert.ToDecimal(ds.Tables["L_tiedot"].Rows[Q]["Veroton"]);
						Vie.WriteLine("<RowVatExcludedAmount AmountCurrencyIdentifier=\"" + Valuutta + "\">" + muoto.ToString("0.00") + "</RowVatExcludedAmount>");
					}
					if (!Convert.IsDBNull(ds.Tables["L_tiedot"].Rows[Q]["Verollinen"]) | ds.Tables["L_tiedot"].Rows[Q]["Verollinen"].ToString() != "")
					{
						decimal muoto=System.Convert.ToDecimal(ds.Tables["L_tiedot"].Rows[Q]["Verollinen"]);
						Vie.WriteLine("<RowAmount AmountCurrencyIdentifier=\"" + Valuutta + "\">" + muoto.ToString("0.00") + "</RowAmount>");
					}
					Vie.WriteLine("</InvoiceRow>");
				}
				

				// The reference number is left-padded with zeros to 20 characters: a 6-character
				// value gets 14 zeros as U runs from 0 to 13. The padded value is stored back in
				// Viitenumero, so a second run, such as the save after the sample, finds it
				// already 20 long and adds nothing.
				int pit=System.Convert.ToInt16(Viitenumero.Length);
				if (pit<20)	
				{
					for (int U=0; U <= 19-pit ; U++)
					{
						Viitenumero="0"+Viitenumero;
					}
				}
				Vie.WriteLine("<EpiDetails>");
				Vie.WriteLine("<EpiIdentificationDetails>");
				// The payment block reuses pvm as the payment date and erapvm as the due date, and
				// the seller's SWIFT and unspaced IBAN as bank and account.
				Vie.WriteLine("<EpiDate Format=\"CCYYMMDD\">" + pvm + "</EpiDate>");
				Vie.WriteLine("<EpiReference>" + Viitenumero + "</EpiReference>");
				Vie.WriteLine("</EpiIdentificationDetails>");
				Vie.WriteLine("<EpiPartyDetails>");
				Vie.WriteLine("<EpiBfiPartyDetails>");
				Vie.WriteLine("<EpiBfiIdentifier IdentificationSchemeName=\"BIC\">" + gb.Hae_Asetus("Yritys","SWIFT","ID_Y","1") + "</EpiBfiIdentifier>");
				Vie.WriteLine("</EpiBfiPartyDetails>");
				Vie.WriteLine("<EpiBeneficiaryPartyDetails>");
				Vie.WriteLine("<EpiNameAddressDetails>" + MYritys + "</EpiNameAddressDetails>");
				Vie.WriteLine("<EpiAccountID IdentificationSchemeName=\"IBAN\">" + gb.Hae_Asetus("Yritys","IBAN","ID_Y","1").Replace(" ","") + "</EpiAccountID>");
				Vie.WriteLine("</EpiBeneficiaryPartyDetails>");
				Vie.WriteLine("</EpiPartyDetails>");
				Vie.WriteLine("<EpiPaymentInstructionDetails>");
				// The same padded Viitenumero serves as the creditor reference under scheme SPY.
				Vie.WriteLine("<EpiRemittanceInfoIdentifier IdentificationSchemeName=\"SPY\">" + Viitenumero + "</EpiRemittanceInfoIdentifier>");
				Vie.WriteLine("<EpiInstructedAmount AmountCurrencyIdentifier=\"EUR\">" + Yhteensa.ToString("0.00") + "</EpiInstructedAmount>");
				Vie.WriteLine("<EpiCharge ChargeOption=\"SHA\">SHA</EpiCharge>");
				Vie.WriteLine("<EpiDateOptionDate Format=\"CCYYMMDD\">" + erapvm + "</EpiDateOptionDate>");
				Vie.WriteLine("</EpiPaymentInstructionDetails>");
				Vie.WriteLine("</EpiDetails>");
				Vie.WriteLine("</Finvoice>");
				
                // Closing flushes the buffered text to disk; until here the file on disk may be
                // incomplete.
                Vie.Close();
            }
			catch(System.Exception ex)
			{
				MessageBox.Show("Virhe!" + "\n\n" + ex.Message + ex.StackTrace, "Dorsavio - laskutusohjelma", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Closes the form; this button saves nothing.
		/// </summary>
		private void Sulje_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Sets Malli to false before generating, so TalFinvoice writes to Ffile with the envelope;
		/// Malli stays false until the form loads again. Cancelling the dialog writes nothing.
		/// </summary>
		private void tsbtnTallenna_Click_1(object sender, System.EventArgs e)
		{
			this.Malli = false;
			saveFileDialog2.Filter = "xml-tiedosto(*.xml)|*.xml";
			// The suggested name joins LaskuNro, Nimi and pvm, with spaces, colons and slashes in
			// Nimi and dots in pvm replaced by underscores. LaskuNro "1001" and Nimi "A B/C" give
			// "Finvoice_1001_A_B_C_", followed by the converted pvm and ".xml".
			saveFileDialog2.FileName = "Finvoice_" + LaskuNro + "_" + Nimi.Replace(" ","_").Replace(":","_").Replace("/","_") + "_" + pvm.Replace(".","_") + ".xml";
			if (saveFileDialog2.ShowDialog() == DialogResult.OK)
			{
				Ffile = saveFileDialog2.FileName;
                this.TalFinvoice();
			}
        }

        /// <summary>
        /// Runs on form load: builds the sample path, shows it in the read-only text box and writes
        /// the sample file at once, overwriting any previous sample.
        /// </summary>
        private void Finvoice_Load(object sender, EventArgs e)
        {
            // Asetetaan polku ja tiedoston nimi
            if (Selrivan.Properties.Settings.Default.TietokantaHakemisto == "default")
            {
                // BaseDirectory already ends with a backslash, so only the file name is appended
                // below.
                this.Polku = AppDomain.CurrentDomain.BaseDirectory;
            }
            else
            {
                // A configured folder is used as given, with a backslash separator added.
                this.Polku = Selrivan.Properties.Settings.Default.TietokantaHakemisto + "\\";
            }

            this.Polku += "finvoice.xml";
            this.txtMalli.Text = this.Polku;
            this.Malli = true;
            this.TalFinvoice();
        }

        /// <summary>
        /// Opens Polku through the shell's file association; it always shows the sample file, never
        /// the copy chosen in the save dialog.
        /// </summary>
        private void btnAvaa_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(this.Polku);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose, not on the finalizer
			// path.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Sulje = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAvaa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnTallenna = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMalli = new System.Windows.Forms.TextBox();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sulje,
            this.toolStripSeparator1,
            this.tsbtnAvaa,
            this.toolStripSeparator2,
            this.tsbtnTallenna});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(542, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Sulje
            // 
            this.Sulje.Image = global::Selrivan.Properties.Resources.close2;
            this.Sulje.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Sulje.Name = "Sulje";
            this.Sulje.Size = new System.Drawing.Size(52, 22);
            this.Sulje.Text = "Sulje";
            this.Sulje.Click += new System.EventHandler(this.Sulje_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnAvaa
            // 
            this.tsbtnAvaa.Image = global::Selrivan.Properties.Resources.printp1;
            this.tsbtnAvaa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAvaa.Name = "tsbtnAvaa";
            this.tsbtnAvaa.Size = new System.Drawing.Size(88, 22);
            this.tsbtnAvaa.Text = "Näytä lasku";
            this.tsbtnAvaa.Click += new System.EventHandler(this.btnAvaa_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnTallenna
            // 
            this.tsbtnTallenna.Image = global::Selrivan.Properties.Resources.save;
            this.tsbtnTallenna.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTallenna.Name = "tsbtnTallenna";
            this.tsbtnTallenna.Size = new System.Drawing.Size(148, 22);
            this.tsbtnTallenna.Text = "Tallenna Finvoice lasku";
            this.tsbtnTallenna.Click += new System.EventHandler(this.tsbtnTallenna_Click_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Verkkolaskun malli tiedosto";
            // 
            // txtMalli
            // 
            this.txtMalli.Location = new System.Drawing.Point(12, 65);
            this.txtMalli.Name = "txtMalli";
            this.txtMalli.ReadOnly = true;
            this.txtMalli.Size = new System.Drawing.Size(518, 20);
            this.txtMalli.TabIndex = 2;
            // 
            // Finvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 113);
            this.Controls.Add(this.txtMalli);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Finvoice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Finvoice-verkkolasku";
            this.Load += new System.EventHandler(this.Finvoice_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
	}
}
