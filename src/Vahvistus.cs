/*
 * Confirms one bank-statement payment against the invoice whose reference it matches: the invoice
 * above, the payment below. Hyväksy returns OK (this match), Hyväksy kaikki returns Yes (this and
 * every later match) and Hylkää returns No.
 */
using System.Windows.Forms;

namespace Selrivan
{
    public partial class Vahvistus : Form
    {
        public Vahvistus()
        {
            InitializeComponent();
        }
    }
}
