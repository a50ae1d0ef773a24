/*
 * Checks HaeKaannos for Finnish and Swedish texts, and the empty result for an empty language or
 * an unknown key.
 */
using Xunit;

namespace Selrivan.Tests
{
    public class KieliTests
    {
        [Fact]
        public void KaannosSuomeksiRuotsiksiJaTyhjallaKielella()
        {
            lang lg = new lang();
            Assert.Equal("LASKU", lg.HaeKaannos("Lasku", "fi"));
            Assert.Equal("FAKTURA", lg.HaeKaannos("Lasku", "se"));
            Assert.Equal("FO-nummer", lg.HaeKaannos("Y-tunnus", "se"));
            Assert.Equal("", lg.HaeKaannos("Lasku", ""));
            Assert.Equal("", lg.HaeKaannos("EiOle", "fi"));
        }
    }
}
