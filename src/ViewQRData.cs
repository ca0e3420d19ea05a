/*
 * Shows one certificate's details on a screen locked to portrait. OnCreate loads the
 * Print_certificates layout and looks up ten TextViews. It fills each one from a string extra on
 * the Intent that started the activity. Nothing is fetched or edited here. Permission results are
 * passed to Xamarin.Essentials so its permission requests can complete.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using RestSharp;
using Xamarin.Essentials;
using Android.Support.V7.App;

namespace GALRIVAN
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ViewQRData : AppCompatActivity
    {
        /// <summary>
        /// These hold the layout's views and stay null until OnCreate assigns them.
        /// </summary>
        TextView Certificate_title, certificate_number, designated_mineral, material_quantity, export_name, export_address, import_name, import_address, certificate_validity, shipment_number;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Essentials needs this call before any of its APIs run in this activity, and it pairs
            // with the forwarding in OnRequestPermissionsResult.
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            // Set our view from the "Print_certificates" layout resource
            SetContentView(Resource.Layout.Print_certificates);
            // The layout must contain every id looked up here, because a missing id returns null
            // and the Text assignment below would then throw.
            Certificate_title = FindViewById<TextView>(Resource.Id.Certificate_title);
            certificate_number = FindViewById<TextView>(Resource.Id.certificate_number);
            designated_mineral = FindViewById<TextView>(Resource.Id.designated_mineral);
            material_quantity = FindViewById<TextView>(Resource.Id.material_quantity);
            export_name = FindViewById<TextView>(Resource.Id.export_name);
            export_address = FindViewById<TextView>(Resource.Id.export_address);
            import_name = FindViewById<TextView>(Resource.Id.import_name);
            import_address = FindViewById<TextView>(Resource.Id.import_address);
            shipment_number = FindViewById<TextView>(Resource.Id.shipment_number);
            certificate_validity = FindViewById<TextView>(Resource.Id.certificate_validity);
            // The extra keys are case-sensitive and mix styles, such as "Certificate_title" and
            // "certificateNumber", so they must exactly match the keys the launching code puts on
            // the Intent; an absent key yields null.
            Certificate_title.Text= Intent.GetStringExtra("Certificate_title"); 
            certificate_number.Text=Intent.GetStringExtra("certificateNumber");
            designated_mineral.Text= Intent.GetStringExtra("designated_mineral"); 
            material_quantity.Text= Intent.GetStringExtra("quantityofmaterials"); 
            export_name.Text= Intent.GetStringExtra("exporterName"); 
            export_address.Text= Intent.GetStringExtra("exporterAddress"); 
            import_name.Text= Intent.GetStringExtra("importerName"); 
            import_address.Text= Intent.GetStringExtra("importerAddress");
            shipment_number.Text = Intent.GetStringExtra("shipmentNumber");
            certificate_validity.Text = Intent.GetStringExtra("certificateValidity");
            
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Essentials gets the result first so its pending permission request resolves, then
            // the base class handles it.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
