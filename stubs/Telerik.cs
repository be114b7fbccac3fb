// Stand-in for Telerik.Web.UI: each control is the plain ASP.NET one it stands for.
namespace Telerik.Web.UI
{
    public class RadComboBox : System.Web.UI.WebControls.DropDownList { }
    public class RadButton : System.Web.UI.WebControls.Button { }
    public class RadAjaxLoadingPanel : System.Web.UI.WebControls.Panel { }
}
