using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace Tests
{
    /// <summary>
    /// Renders a page inside an ASP.NET application domain; its assembly must lie in the application's bin folder.
    /// </summary>
    public class PageRunner : MarshalByRefObject
    {
        public string Render(string page)
        {
            var writer = new StringWriter();
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", writer));
            return writer.ToString();
        }
    }
}
