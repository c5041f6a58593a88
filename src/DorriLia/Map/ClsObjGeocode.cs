/*
 * Holds one geocoded position as a mutable record of two coordinate doubles and three strings,
 * where each property reads and writes its own backing field.
 */
namespace DorriLia.Map
{
    public class ClsObjGeocode
    {
        private double longitudeValue;
        private double latitudeValue;
        private string locationValue;
        private string accuracyValue;
        private string cultureNameValue;

        /// <summary>
        /// Nothing checks the range, so any double, NaN included, is stored as given, and latitude
        /// works the same way.
        /// </summary>
        public double longitude
        {
            get => this.longitudeValue;
            set => this.longitudeValue = value;
        }

        public double latitude
        {
            get => this.latitudeValue;
            set => this.latitudeValue = value;
        }

        /// <summary>
        /// String properties that were never set read as null.
        /// </summary>
        public string location
        {
            get => this.locationValue;
            set => this.locationValue = value;
        }

        public string accuracy
        {
            get => this.accuracyValue;
            set => this.accuracyValue = value;
        }

        /// <summary>
        /// Its backing field is cultureNameValue, even though the property has a different name.
        /// </summary>
        public string deviceLocationCultureName
        {
            get => this.cultureNameValue;
            set => this.cultureNameValue = value;
        }
    }
}
