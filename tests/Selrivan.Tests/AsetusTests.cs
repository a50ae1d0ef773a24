/*
 * Tests invoice settings, each against a new database. The print-options dialog sets which
 * documents the invoice form prints, a new invoice drops the last customer's payment terms, and
 * the summary form keeps one document type ticked.
 */
using System.Windows.Forms;
using Xunit;

namespace Selrivan.Tests
{
    public class AsetusTests
    {
        [Fact]
        public void TulostusasetuksistaValitutAsiakirjatTulostetaan()
        {
            Tietokanta.Uusi();
            Dorsavio lasku = new Dorsavio();
            // The dialog's answer is set up before the handler runs, because the modal dialog
            // holds the call until it closes.
            lasku.AlustaLasku();
            // The options dialog is answered with Lähete on, Lasku off and OK.
            Timer vastaa = Viestit.Vastaa<Esikatselu>(ek =>
            {
                ek.cbxLasku.Checked = false;
                ek.cbxLahete.Checked = true;
                AsiakasTests.Osa<Button>(ek, "btnOK").PerformClick();
            });
            using (new Viestit())
            {
                // The private menu handler is called through reflection with a null sender and
                // null arguments, as a menu click would call it.
                typeof(Dorsavio).GetMethod("mnuTulostusasetukset_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(lasku, new object[] { null, null });
            }
            // The timer is stopped once the handler has returned with the dialog answered.
            vastaa.Stop();
            Assert.False(lasku.TulostaLasku);
            Assert.True(lasku.TulostaLahete);
        }

        [Fact]
        public void UusiLaskuAlkaaEnsimmaisellaMaksuehdolla()
        {
            Tietokanta.Uusi();
            Asiakaskortti kortti = new Asiakaskortti();
            kortti.txtAsiakas.Text = "Oma Ehto Oy";
            kortti.Tallenna();
            // Customer 2 gets terms of its own, which the Leave handler of the customer ID box
            // copies into the terms box.
            new Global().TallennaAsetus("Asiakas", "Maksuehdot", "60 pv netto", "ID", "2");
            Dorsavio lasku = new Dorsavio();
            lasku.AlustaLasku();
            lasku.txtAsiakasID.Text = "2";
            typeof(Dorsavio).GetMethod("txtAsiakasID_Leave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(lasku, new object[] { null, null });
            Assert.Equal("60 pv netto", lasku.cmbMaksuehdot.Text);

            // A new invoice must not keep the last customer's terms, so the box goes back to "14
            // pv netto".
            lasku.UusiLasku();
            Assert.Equal("14 pv netto", lasku.cmbMaksuehdot.Text);
        }

        [Fact]
        public void YhteenvedossaJaaAinaYksiTyyppi()
        {
            Tietokanta.Uusi();
            Yhteenveto yhteenveto = new Yhteenveto();
            CheckBox lasku = AsiakasTests.Osa<CheckBox>(yhteenveto, "chbLasku");
            AsiakasTests.Osa<CheckBox>(yhteenveto, "chbTarjous").Checked = true;
            // With Tarjous ticked, Lasku may be unticked. Unticking Tarjous would then leave no
            // type, so Lasku is ticked again.
            lasku.Checked = false;
            Assert.False(lasku.Checked);
            AsiakasTests.Osa<CheckBox>(yhteenveto, "chbTarjous").Checked = false;
            Assert.True(lasku.Checked);
        }
    }
}
