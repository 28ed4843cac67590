/*
 * Data contract for one quoted product: its id, its price and its quantity in stock.
 */
using System.Runtime.Serialization;

namespace Common
{
    [DataContract]
    public class QuoteItem
    {
        [DataMember]
        public int ProductID { get; set; }

        [DataMember]
        public double Price { get; set; }

        [DataMember]
        public double QuantitiveInStock { get; set; }
    }
}
