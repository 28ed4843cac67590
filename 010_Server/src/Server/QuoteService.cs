/*
 * Builds a canned quote for the service contract, where only the id comes from the caller and the
 * company name and two line items are fixed values.
 */
using Common;

namespace Server
{
    /// <summary>
    /// Single mode makes one object answer every call, which fits a host that is given an already
    /// built instance.
    /// </summary>
    [System.ServiceModel.ServiceBehavior(
        InstanceContextMode = System.ServiceModel.InstanceContextMode.Single,
        IncludeExceptionDetailInFaults = true)]
    public class QuoteService : IQuote
    {
        public Quote GetQuote(string id)
        {
            Quote item = new Quote();
            item.Id = id;
            item.Company = "Sample Trading Company";
            item.Items = new QuoteItem[2];
            item.Items[0] = new QuoteItem();
            item.Items[0].ProductID = 1;
            item.Items[0].Price = 220D;
            item.Items[0].QuantitiveInStock = 10D;
            item.Items[1] = new QuoteItem();
            item.Items[1].ProductID = 2;
            item.Items[1].Price = 3.4D;
            item.Items[1].QuantitiveInStock = 3000D;

            return item;
        }
    }
}
