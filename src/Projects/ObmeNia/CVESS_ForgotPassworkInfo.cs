/*
 * Serializable contract carrying two strings, an old password and an OTP.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class FCACVSS_ForgotPasswordInfo
    {
        [DataMember()]
        public string OldPassword;

        [DataMember()]
        public string OTP;
    }
}
