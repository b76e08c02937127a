<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BuildLuceneSearchIndexes.aspx.cs" Inherits="Fenvalix.NorroVan.BuildLuceneSearchIndexes" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Build Lucene search indexes</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnStart" runat="server" Text="Start" OnClick="btnStart_Click" />
        <asp:PlaceHolder ID="phResults" runat="server" />
    </form>
</body>
</html>
