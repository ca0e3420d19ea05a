/*
 * Takes the text another app shares with this activity and looks it up through the repository.
 * When a certificate comes back, it opens ViewQRData and passes that certificate's fields as
 * extras, each under its own key.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using GALRIVAN.Services;

namespace GALRIVAN
{
    // The opening screen: the phone's QR scanner shares the text it read with it.
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme")]
    [IntentFilter(new[] { Intent.ActionSend }, Categories = new[] { Intent.CategoryDefault }, DataMimeType = "text/plain")]
    public class MainActivity : AppCompatActivity
    {
        readonly IRMBRepository repository = new GALRIVANRepository();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var certificate = repository.CheckQRCode(Intent.GetStringExtra(Intent.ExtraText));
            // A null certificate ends OnCreate without starting ViewQRData and without setting any
            // content view, so this screen shows no views of its own.
            if (certificate == null)
            {
                return;
            }
            // The title comes from certificateType: 1 gives "Regional Certificate", 2 gives
            // "Certificate of Origin", and any other value, such as 0 or 3, puts a null title.
            StartActivity(new Intent(this, typeof(ViewQRData))
                .PutExtra("Certificate_title", certificate.certificateType switch { 1 => "Regional Certificate", 2 => "Certificate of Origin", _ => null })
                .PutExtra("certificateNumber", certificate.certificateNumber)
                .PutExtra("designated_mineral", certificate.product_or_designated_mineral)
                .PutExtra("quantityofmaterials", certificate.quantityofmaterials)
                .PutExtra("exporterName", certificate.exporterName)
                .PutExtra("exporterAddress", certificate.exporterAddress)
                .PutExtra("importerName", certificate.importerName)
                .PutExtra("importerAddress", certificate.importerAddress)
                .PutExtra("shipmentNumber", certificate.shipmentNumber)
                .PutExtra("certificateValidity", certificate.certificateValidity));
        }
    }
}
