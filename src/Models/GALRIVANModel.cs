/*
 * Holds the values that CheckQRCode reads from a JSON response; Json.NET fills each property whose
 * name matches a key and leaves unmatched string properties null.
 */
namespace GALRIVAN.Models
{
    public class GALRIVANModel
    {
        public string certificateNumber { get; set; }
        public string packingType { get; set; }
        public string shipmentNumber { get; set; }
        public string importerDestinationCountry { get; set; }
        public string exporterOrginCountry { get; set; }
        public string quantityofmaterials { get; set; }
        public string certificateValidity { get; set; }
        public string number { get; set; }
        /// <summary>
        /// Unlike the strings, this stays 0 when its key is absent, and a non-numeric value makes
        /// deserialization throw.
        /// </summary>
        public int certificateType { get; set; }
        public string product_or_designated_mineral { get; set; }
        public string exporterName { get; set; }
        public string exporterAddress { get; set; }
        public string importerName { get; set; }
        public string importerAddress { get; set; }
    }
}
