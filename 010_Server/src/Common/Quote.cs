/*
 * Data contract carrying a quote's id, its company and its items across the service.
 */
using System.Runtime.Serialization;

namespace Common
{
    [DataContract]
    public class Quote
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public QuoteItem[] Items { get; set; }
    }
}
