/*
 * The program's own part of the generated Settings class.
 */
using System.Configuration;

namespace Selrivan.Properties {

    internal sealed partial class Settings {

        /// <summary>
        /// Mono's settings provider writes a value that it has not serialized, one still at its
        /// default, as an empty value, so that "default" turned into "" after the next start. Each
        /// value is set to itself first, which serializes it; .NET then writes the same values.
        /// </summary>
        public override void Save() {
            foreach (SettingsPropertyValue arvo in PropertyValues) {
                arvo.PropertyValue = arvo.PropertyValue;
            }
            base.Save();
        }
    }
}
