<%@ Page Language="C#" AutoEventWireup="true" Inherits="Ch10_AddOptionControls.WebForm1" %>
<!DOCTYPE html>
<html>
<head><title>WebForm1</title></head>
<body>
    <form id="Form1" runat="server">
        <asp:CheckBox id="CheckBox1" runat="server" Text="Check 1" /><br />
        <asp:CheckBox id="CheckBox2" runat="server" Text="Check 2" AutoPostBack="True" /><br />
        <asp:CheckBox id="CheckBox3" runat="server" Text="Check 3" /><br />
        <asp:RadioButton id="RadioButton1" runat="server" Text="Option 1" GroupName="Options" /><br />
        <asp:RadioButton id="RadioButton2" runat="server" Text="Option 2" GroupName="Options" /><br />
        <asp:RadioButton id="RadioButton3" runat="server" Text="Option 3" GroupName="Options" />
    </form>
</body>
</html>
