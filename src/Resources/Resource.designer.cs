// Made from Resources/ by Xamarin's build, which does not run here.
namespace GALRIVAN
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int Certificate_title = 2131230720;
            public const int certificate_number = 2131230721;
            public const int designated_mineral = 2131230722;
            public const int material_quantity = 2131230723;
            public const int export_name = 2131230724;
            public const int export_address = 2131230725;
            public const int import_name = 2131230726;
            public const int import_address = 2131230727;
            public const int shipment_number = 2131230728;
            public const int certificate_validity = 2131230729;
        }

        public partial class Layout
        {
            public const int Print_certificates = 2131361792;
        }
    }
}
