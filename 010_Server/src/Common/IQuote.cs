/*
 * Service contract that returns the quote for a given id.
 */
using System.ServiceModel;

namespace Common
{
    [ServiceContract]
    public interface IQuote
    {
        [OperationContract]
        Quote GetQuote(string id);
    }
}
