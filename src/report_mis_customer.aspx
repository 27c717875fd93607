<%@ Page Language="C#" CodeFile="report_mis_customer.aspx.cs" Inherits="MasterForms_Report_MIS_Customer" %>
<form runat="server">
    From <asp:TextBox ID="txtfromdate" runat="server" />
    To <asp:TextBox ID="txttodate" runat="server" />
    <asp:Button ID="ButShow" runat="server" Text="Show" OnClick="ButShow_Click" />
    <table><tr><td id="tdPieInstrument" runat="server"></td></tr></table>
</form>
