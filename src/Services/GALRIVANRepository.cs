/*
 * Looks up a scanned QR payload by posting it as JSON to a records service and mapping the reply
 * to a GALRIVANModel; the service's base address comes from RECORDS_URL or a fixed default, read
 * once when the class is initialized.
 */
using Newtonsoft.Json;
using RestSharp;
using GALRIVAN.Models;
using Xamarin.Essentials;

namespace GALRIVAN.Services
{
    public class GALRIVANRepository : IRMBRepository
    {
        static readonly string ServiceUrl = System.Environment.GetEnvironmentVariable("RECORDS_URL") ?? "https://records.example:9393";

        readonly RestClient client = new RestClient(ServiceUrl);

        public GALRIVANModel CheckQRCode(string qr)
        {
            
	        var request = new RestRequest("/archiveapplications/qr" , Method.POST);
            request.AddJsonBody(new {data = qr});
            IRestResponse response = client.Execute(request);
            // An error status, or a request that failed, yields no certificate.
            if (!response.IsSuccessful)
            {
                return null;
            }
            // A successful response with an empty body also deserializes to null, so callers
            // cannot tell it apart from a failed request.
            return JsonConvert.DeserializeObject<GALRIVANModel>(response.Content);
        }
    }
}
