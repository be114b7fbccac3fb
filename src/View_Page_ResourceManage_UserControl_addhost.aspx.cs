/*
 * Fills two Telerik combo boxes on first load: one with host groups, led by a "-1" no-group entry,
 * and one with standby hosts whose ShowComparation is "onlyReal". Saving forwards the click and
 * its arguments to whatever delegate is stored in AddHostEventHandler.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;

public class View_Page_ResourceManage_UserControl_AddHost : System.Web.UI.UserControl
{
    protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
    protected RadComboBox ComboHostList;
    protected RadComboBox ComboGroup;
    protected RadButton SaveBtn;
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
    HostController controller = new HostController();
    StanbyHostCollection sCollection = new StanbyHostCollection();
    /// <summary>
    /// The lists are bound on the first load only, so a postback keeps the user's picks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            SetComboListGroup();
        }
    }
    protected void SaveBtn_Click(object sender, EventArgs e)
    {
        AddHostEventHandler(sender, e);
    }
    private HostGroupCollection hCollection;
    protected void SetComboListGroup()
    {
        hCollection = controller.GetHostGroupList();
        // Inserting at index 0 puts the "-1" entry ahead of every real group, so choosing no group
        // is an explicit option.
        hCollection.Insert(0, new HostGroupItem("-1", "소속그룹없음"));
        ComboGroup.DataSource = hCollection;
        ComboGroup.DataTextField = "ShowGroupName";
        ComboGroup.DataValueField = "ShowGroupID";
        ComboGroup.DataBind();
        // Only standby hosts marked "onlyReal" are kept; any other ShowComparation value is left
        // out of the list.
        var items = controller.GetStanbyHostList().Where(p => p.ShowComparation == "onlyReal");
        foreach (var item in items)
        {
            sCollection.Add(item);
        }
        // The "-1" item is added only when the filter matched nothing. For example, if three
        // standby hosts exist and none is "onlyReal", the list holds just that one item.
        if (sCollection.Count == 0)
        {
            sCollection.Insert(0, new StanbyHostItem("-1", "Host없음", "", ""));
        }
        ComboHostList.DataSource = sCollection;
        ComboHostList.DataTextField = "ShowHostName";
        ComboHostList.DataValueField = "ShowHostID";
        ComboHostList.DataBind();
    }
    /// <summary>
    /// This is a public field, so the containing code assigns the handler that SaveBtn_Click
    /// invokes.
    /// </summary>
    public EventHandler AddHostEventHandler;
}
