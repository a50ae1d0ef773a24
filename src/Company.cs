/*
 * Holds two fixed sample invoice rows and the DataSet taken from a new Dorsavio instance, and hands
 * the rows out through GetRivit.
 */
namespace Selrivan {
    using System.Collections.Generic;
    using System.Data;

    internal class Company {
        private List<Laskurivit> m_rivit;
        public DataSet dsr;

        public Company() {
            m_rivit = new List<Laskurivit>();

            Dorsavio dorsavio = new Dorsavio();
            dsr = dorsavio.dsLtiedot;

            m_rivit.Add(new Laskurivit("Koodi1 koodi2 koodi 3 koodi4 koodi 5 koooeee eeekkkooe  kkoooe  kokoee66", "nimike1", 1m, "kpl", 2m, 2m, 2m, 2m, 2m, 2m));
            m_rivit.Add(new Laskurivit("Koodi88", "nimike1", 1m, "kpl", 2m, 2m, 2m, 2m, 2m, 2m));
        }

        /// <summary>
        /// Returns the list itself, so a caller's changes alter these rows.
        /// </summary>
        public List<Laskurivit> GetRivit() {
            return m_rivit;
        }
    }
}
