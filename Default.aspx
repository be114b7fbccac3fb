<%@ Page Language="C#" %>
<%@ Register Src="~/View/Page/ResourceManage/UserControl/AddHost.ascx" TagName="AddHost" TagPrefix="uc" %>
<script runat="server">
    void Page_Load(object sender, EventArgs e)
    {
        Host.AddHostEventHandler = (s, a) => Picked.Text = Pick("ComboHostList") + " " + Pick("ComboGroup");
    }
    string Pick(string id) { return ((ListControl)Host.FindControl(id)).SelectedValue; }
</script>
<form runat="server">
<uc:AddHost ID="Host" runat="server" />
<asp:Label ID="Picked" runat="server" />
</form>
