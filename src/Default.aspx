<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="SaveAndEdit_CheckBoxList_Asp.Default" %>
<html>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="EntityDataSource1" DataTextField="PersonName" DataValueField="PersonID" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />
        <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="SaveAndEdit_CheckBoxList_Asp.CheckBoxList_DBEntities" EntitySetName="Person" />
        <asp:Button ID="Button1" runat="server" Text="Edit" OnClick="Button1_Click" />
        <asp:CheckBoxList ID="CheckBoxList1" runat="server" DataSourceID="EntityDataSource2" DataTextField="GroupTite" DataValueField="GroupID" />
        <asp:EntityDataSource ID="EntityDataSource2" runat="server" ContextTypeName="SaveAndEdit_CheckBoxList_Asp.CheckBoxList_DBEntities" EntitySetName="PersonGroup" />
        <asp:Button ID="Button2" runat="server" Text="Save" OnClick="Button2_Click" />
    </form>
</body>
</html>
