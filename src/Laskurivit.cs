/*
 * One invoice row with the columns of L_tiedot: code, name, quantity, unit, unit price, price with
 * VAT, discount, VAT percent, and the row's totals without and with VAT. Company builds its sample
 * rows from it.
 */
namespace Selrivan
{
    internal class Laskurivit
    {
        public string Koodi { get; private set; }
        public string Nimeke { get; private set; }
        public decimal Maara { get; private set; }
        public string Yksikko { get; private set; }
        public decimal Hinta { get; private set; }
        public decimal VHinta { get; private set; }
        public decimal Ale { get; private set; }
        public decimal Alv { get; private set; }
        public decimal Veroton { get; private set; }
        public decimal Verollinen { get; private set; }

        public Laskurivit(string koodi, string nimeke, decimal maara, string yksikko, decimal hinta, decimal vHinta, decimal ale, decimal alv, decimal veroton, decimal verollinen)
        {
            Koodi = koodi;
            Nimeke = nimeke;
            Maara = maara;
            Yksikko = yksikko;
            Hinta = hinta;
            VHinta = vHinta;
            Ale = ale;
            Alv = alv;
            Veroton = veroton;
            Verollinen = verollinen;
        }
    }
}
