/*
 * Reads the printed labels of an invoice from lang\lang.xml under the program folder. Each teksti
 * element holds one key in the avain attribute and its text in every language as an attribute named
 * by the language's abbreviation (the value stored in Asetukset Kieli1_lyhenne and Kieli2_lyhenne).
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace Selrivan
{
    class lang
    {
        /// <summary>
        /// Loaded on the first lookup and kept for the rest of this instance's life.
        /// </summary>
        XmlDocument doc = null;

        /// <summary>
        /// The text of Avain in language Kieli (an abbreviation such as "fi"). An empty language,
        /// an unknown key or an unknown language gives an empty text.
        /// </summary>
        public string HaeKaannos(string Avain, string Kieli)
        {
            if (Kieli == null || Kieli == "")
            {
                return "";
            }
            try
            {
                if (doc == null)
                {
                    doc = new XmlDocument();
                    doc.Load(AppDomain.CurrentDomain.BaseDirectory + "lang\\lang.xml");
                }
                foreach (XmlElement teksti in doc.GetElementsByTagName("teksti"))
                {
                    if (teksti.GetAttribute("avain") == Avain)
                    {
                        return teksti.GetAttribute(Kieli);
                    }
                }
                return "";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Virhe (Kielet)");
                return "";
            }
        }
    }
}
