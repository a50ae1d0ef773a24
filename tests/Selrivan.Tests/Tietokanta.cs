using System;
using System.IO;
using Selrivan.Properties;

namespace Selrivan.Tests
{
    /// <summary>
    /// A new database made by Update.CreateDatabase in a folder of its own, with the settings
    /// pointed at it as DBAsetukset would point them. The settings are not saved.
    /// </summary>
    static class Tietokanta
    {
        public static string Uusi()
        {
            string kansio = Path.Combine(Path.GetTempPath(), "selrivan-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(kansio);
            new Update().CreateDatabase(Path.Combine(kansio, "Testi.db3"));
            Settings.Default.TietokantaHakemisto = kansio;
            Settings.Default.Tietokanta = "Testi.db3";
            return kansio;
        }
    }
}
