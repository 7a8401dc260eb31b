<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="MsAjax6.Default" %>
<!DOCTYPE html>
<html>
<head><title>MsAjax6</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="HandleSelectCity" />
                <asp:ListBox ID="ListBox1" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <input id="name" type="text" />
        <input id="hello" type="button" value="Hello" onclick="PageMethods.HelloWorld(document.getElementById('name').value, function (answer) { document.getElementById('answer').textContent = answer; });" />
        <span id="answer"></span>
    </form>
</body>
</html>
