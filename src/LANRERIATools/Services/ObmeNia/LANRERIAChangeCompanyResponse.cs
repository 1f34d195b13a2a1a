/*
 * Response to a company change, holding the default division as an IDName.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAChangeCompanyResponse
    {
        [DataMember]
        public IDName DefaultDivision;

        public LANRERIAChangeCompanyResponse()
        {
            // This empty IDName exists only when the constructor runs; a deserialized response
            // without the member holds null.
            DefaultDivision = new IDName();
        }
    }
}
