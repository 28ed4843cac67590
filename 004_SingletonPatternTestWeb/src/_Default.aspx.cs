/*
 * Web page that reads Singleton.Instance twice on load, asserts both results are non-null with
 * equal hash codes, and shows that hash code.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelviTro.PracticalPattern.SingletonPattern.WebContext;

namespace SingletonPattern.Test.Web {
    public class _Default : System.Web.UI.Page {
        protected HtmlForm form1;
        protected TextBox instanceHashCode;

        protected void Page_Load(object sender, EventArgs e) {
            Singleton singleton1 = Singleton.Instance;
            Singleton singleton2 = Singleton.Instance;
            Assert.IsNotNull(singleton1);
            Assert.IsNotNull(singleton2);
            // A failed Assert throws, so the text box below is filled only when both checks pass.
            Assert.AreEqual(singleton1.GetHashCode(), singleton2.GetHashCode());
            instanceHashCode.Text = singleton1.GetHashCode().ToString();
        }
    }
}
