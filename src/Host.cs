/*
 * Reads host groups and standby hosts from an XML file in the web app's App_Data folder and
 * returns them as typed lists. Each list method calls Rows, which reloads the whole file on every
 * call, then copies each row's string columns into a new item.
 */
using System.Collections.Generic;
using System.Data;
using System.Web;

public class HostGroupItem
{
    public HostGroupItem(string id, string name) { ShowGroupID = id; ShowGroupName = name; }
    public string ShowGroupID { get; set; }
    public string ShowGroupName { get; set; }
}
public class HostGroupCollection : List<HostGroupItem> { }
public class StanbyHostItem
{
    public StanbyHostItem(string id, string name, string ip, string comparation)
    {
        ShowHostID = id; ShowHostName = name; ShowComparation = comparation;
    }
    public string ShowHostID { get; set; }
    public string ShowHostName { get; set; }
    public string ShowComparation { get; set; }
}
public class StanbyHostCollection : List<StanbyHostItem> { }
public class HostController
{
    /// <summary>
    /// Needs a live HTTP request for MapPath. If the named table is absent, Tables returns null and
    /// reading Rows throws.
    /// </summary>
    DataRowCollection Rows(string table)
    {
        var data = new DataSet();
        data.ReadXml(HttpContext.Current.Server.MapPath("~/App_Data/Host.xml"));
        return data.Tables[table].Rows;
    }
    public HostGroupCollection GetHostGroupList()
    {
        var list = new HostGroupCollection();
        // The string casts throw if a row lacks a column value, since that value comes back as
        // DBNull.
        foreach (DataRow r in Rows("Group")) list.Add(new HostGroupItem((string)r["ID"], (string)r["Name"]));
        return list;
    }
    public StanbyHostCollection GetStanbyHostList()
    {
        var list = new StanbyHostCollection();
        foreach (DataRow r in Rows("Host"))
            list.Add(new StanbyHostItem((string)r["ID"], (string)r["Name"], (string)r["IP"], (string)r["Comparation"]));
        return list;
    }
}
