<%@ Control Language="C#" Inherits="View_Page_ResourceManage_UserControl_AddHost" %>
<%@ Register Assembly="AddHost" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
<telerik:RadComboBox ID="ComboHostList" runat="server" />
<telerik:RadComboBox ID="ComboGroup" runat="server" />
<telerik:RadButton ID="SaveBtn" runat="server" Text="Save" OnClick="SaveBtn_Click" />
