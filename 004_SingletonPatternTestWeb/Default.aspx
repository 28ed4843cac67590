<%@ Page Language="C#" Inherits="SingletonPattern.Test.Web._Default" %>
<html>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="instanceHashCode" runat="server" />
    </form>
</body>
</html>
