using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Default6 : System.Web.UI.Page
{
    [WebMethod]
    public static string[] GetColege()
    {
        ArrayList dbnames = new ArrayList();
        {

            string[] getdbvalu = GlobalVariables.SERVER_NAME.Split(';');
            for (int getvalue = 0; getvalue < getdbvalu.Length; getvalue++)
            {
                dbnames.Add(getdbvalu[getvalue]).ToString();
            }
        }
        return (string[])dbnames.ToArray(typeof(string));
    }
}
