/*
 * Renders the singleton page twice in an ASP.NET host and expects two different instance hash
 * codes, because the instance is kept per request.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web.Hosting;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Tests
{
    [TestClass]
    public class SingletonPageTest
    {
        private static string HashCode(string page)
        {
            // Takes the signed number from the input named instanceHashCode; if it is missing, the
            // test fails and prints the page.
            Match match = Regex.Match(page, "value=\"(-?\\d+)\" name=\"instanceHashCode\"");
            Assert.IsTrue(match.Success, page);
            return match.Groups[1].Value;
        }

        [TestMethod]
        public void EachRequestGetsItsOwnInstance()
        {
            string site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../004_SingletonPatternTestWeb"));
            // The host loads PageRunner from the site's bin folder, so the test assembly is copied
            // there first.
            File.Copy(typeof(PageRunner).Assembly.Location, Path.Combine(site, "bin", "Tests.dll"), true);
            var runner = (PageRunner)ApplicationHost.CreateApplicationHost(typeof(PageRunner), "/", site);

            Assert.AreNotEqual(HashCode(runner.Render("Default.aspx")), HashCode(runner.Render("Default.aspx")));
        }
    }
}
