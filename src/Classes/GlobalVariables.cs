using System.Collections;
using System.Configuration;
using System.Data;
using DravanoDataAccess;

/// <summary>The module's settings, read from web.config's appSettings.</summary>
public static class GlobalVariables
{
    public const int TYPE_1 = 1;
    public const int GROUP_USER = 1;

    private static string loginDb;

    public static string SERVER_NAME
    {
        get { return ConfigurationManager.AppSettings["SERVER_NAME"] ?? ""; }
    }

    public static string UPLOAD_MODE
    {
        get { return ConfigurationManager.AppSettings["UPLOAD_MODE"] ?? ""; }
    }

    public static string loginDB
    {
        get { return loginDb ?? ConfigurationManager.AppSettings["loginDB"] ?? "0"; }
        set { loginDb = value; }
    }

    /// <summary>Which stored path the uploads use: "Logical_Path" or "Valuemem_path".</summary>
    public static string LOGICAL_PATH { get; set; }

    /// <summary>The rows of the setting that holds a stored path, for the type and user kind given.</summary>
    public static DataTable getLogicalPath(string settings, string pathKind, int type, int userKind, int userCode, int collegeCode)
    {
        Hashtable parameters = new Hashtable();
        parameters.Add("@settings", settings);
        DataSet ds = new DAccess2().select_method("select value from Master_Settings where settings = @settings", parameters, "Text");
        return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
    }
}
