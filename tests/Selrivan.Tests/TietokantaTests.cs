using Xunit;

namespace Selrivan.Tests
{
    public class TietokantaTests
    {
        [Fact]
        public void UusiTietokantaLoytyyAsetuksistaJaKertooVersionsa()
        {
            string kansio = Tietokanta.Uusi();
            Global gb = new Global();

            Assert.Equal("Data Source=" + kansio + "\\Testi.db3;", gb.dbYhteys());
            Assert.Equal("3.3.0", gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Versio"));
            Assert.Equal("6000", gb.Hae_Asetus("Asetukset", "Arvo", "Nimi", "Siemen"));
        }
    }
}
