/*
 * Lists the payment-link choices; NotRequired, being zero, is the default for unset fields.
 */
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPaymentLink
    {
        NotRequired = 0,
        Razorpay = 1,
        PayTM = 2,
        PayTMQRCode = 3
    }
}
