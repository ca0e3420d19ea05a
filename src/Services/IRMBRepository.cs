/*
 * Lets callers resolve a QR payload to a model without depending on the REST implementation.
 */
using GALRIVAN.Models;

namespace GALRIVAN.Services
{
    public interface IRMBRepository
    {
        GALRIVANModel CheckQRCode(string qr);
    }
}
