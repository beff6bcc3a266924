/*
 * Saves a base64-encoded upload as a file and records it in StdPhoto, and returns the
 * semicolon-separated server names and upload modes held in GlobalVariables. SaveFile picks an
 * extension and a two-letter category from the file type and names the file with a random number.
 * It then asks MultipleFileUpload for a per-applicant folder under the session's Upload_path, and
 * falls back to a StudPhoto folder under the application root when there is none. The StdPhoto row
 * is inserted before the file is written, and the folder lookup also sets the shared
 * GlobalVariables.LOGICAL_PATH. Failures once naming and storing begin turn SaveFile's result into
 * an empty string.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.IO;
using System.Data.OleDb;
using System.Security.Cryptography;
using DravanoDataAccess;
using System.Data.SqlClient;
public partial class Usercontrols_PrintMaster : System.Web.UI.UserControl
{    
    //get server
    [WebMethod]
    public static string[] GetServer()
    {
        // Copies the split pieces into an ArrayList and back to a string array, so the result
        // holds the same items as the Split. A value such as "A;B" gives two entries, and a
        // trailing semicolon adds an empty one.
        ArrayList dbnames = new ArrayList();
        string[] getdbvalu = GlobalVariables.SERVER_NAME.Split(';');
        for (int getvalue = 0; getvalue < getdbvalu.Length; getvalue++)
        {
            dbnames.Add(getdbvalu[getvalue]);
        }

        return (string[])dbnames.ToArray(typeof(string));
    }

    //upload mode
    [WebMethod]
    public static string[] GetUPLOADMODE()
    {
        // Same split as GetServer, over GlobalVariables.UPLOAD_MODE.
        ArrayList dbnames = new ArrayList();
        string[] getdbvalu = GlobalVariables.UPLOAD_MODE.Split(';');
        for (int getvalue = 0; getvalue < getdbvalu.Length; getvalue++)
        {
            dbnames.Add(getdbvalu[getvalue]);
        }

        return (string[])dbnames.ToArray(typeof(string));
    }

    /// <summary>
    /// Returns the full path of the written file. It returns an empty string when the StdPhoto
    /// insert does not report 1, or when any step inside the try fails.
    /// </summary>
    [WebMethod]
    public static string SaveFile(string str, string fname, string div, string val, string ftype, string dt, string deptid, string filename)
    {
        string res = string.Empty;
        // The extension defaults to .jpg for any type not matched below. Exact matches are tried
        // before the Contains ones, so "audio/mp3" and a longer type containing it both end in
        // .mp3.
        string extn = ".jpg";
        if (ftype == "pdf")
            extn = ".pdf";
        else if (ftype == "3")
            extn = ".3gp";
        else if (ftype == "audio/mp3")
            extn = ".mp3";
        else if (ftype == "video/mp4")
            extn = ".mp4";
        else if (ftype.Contains("audio/mp3"))
            extn = ".mp3";
        else if (ftype.Contains("video/mp4"))
            extn = ".mp4";

        // The two-letter category is stored as AppFromView and comes from the first of image,
        // application, video or audio found in the type; e.g. "video/mp4" gives VD, and "pdf" on
        // its own gives OT.
        string category = "";

        if (ftype.Contains("image"))
        {
            category = "IM";
        }
        else if (ftype.Contains("application"))
        {
            category = "AP";
        }
        else if (ftype.Contains("video"))
        {
            category = "VD";
        }
        else if (ftype.Contains("audio"))
        {
            category = "AD";
        }
        else
        {
            category = "OT";
        }

        // CategoryPage becomes the first CATEGORY_CODE name that contains the trimmed type, such
        // as "OP" for a type of "OP". Otherwise it is the number "0", not the name NONE. It is
        // stored as AppFromCode and becomes one folder level in MultipleFileUpload.
        string CategoryPage = string.Empty;
        foreach (var pageCat in System.Enum.GetValues(typeof(CATEGORY_CODE)))
        {
            if (pageCat.ToString().Contains(ftype.Trim()))
            {
                CategoryPage = pageCat.ToString();
                break;
            }
        }
        if (string.IsNullOrEmpty(CategoryPage))
        {
            CategoryPage = Convert.ToString((int)CATEGORY_CODE.NONE);
        }

        try
        {
            // Four random bytes with the sign bit masked off give a non-negative int from 0 to
            // 2147483647, which becomes the file's name.
            byte[] randomBytes = new byte[4];
            using (RandomNumberGenerator rdnum = RandomNumberGenerator.Create())
            {
                rdnum.GetBytes(randomBytes);
            }
            int rno = BitConverter.ToInt32(randomBytes, 0) & int.MaxValue;
            fname = rno.ToString();
            string data = fname + extn;
            // folderName is null or empty when no upload folder applies, and the file then goes
            // under StudPhoto; otherwise data becomes that folder, a "/", and the name.
            string folderName = MultipleFileUpload(filename, ftype, CategoryPage, fname, val);
            if (!string.IsNullOrEmpty(folderName))
            {
                data = folderName + "/" + fname + extn;
            }

            // convert_file is 1 exactly when data holds a backslash. That happens when the
            // MultipleFileUpload folder was used, since that folder is built with backslashes; a
            // bare "123.jpg" gives 0.
            int convert_file = data.Contains(@"\") ? 1 : 0;
            // The "/" in the format is the current culture's date separator, so the stored text
            // follows it. An unparsable dt throws here, and the result is empty.
            string d11 = DateTime.Parse(dt).ToString("yyyy/MM/dd");
            DravanoDataAccess.DAccess2 dAccess = new DravanoDataAccess.DAccess2();
            string addrow = "INSERT INTO StdPhoto(app_no,file_name,convert_file,PhotoFileRef,PhotoServerFolderPath,uploaded_Date,degree_code,AppFromName,AppFromView,AppFromCode) ";
            // Text values go through SqlEscape. LoginDB fills AppFromName, category fills
            // AppFromView and CategoryPage fills AppFromCode.
            string addrowval = " VALUES ('" + SqlEscape(val) + "', '" + SqlEscape(data) + "', "+ convert_file +", '', '', '" + d11 + "','" + SqlEscape(deptid) + "'," + LoginDB + ",'" + category + "','" + CategoryPage + "')";
            addrow = addrow + addrowval;
            // Only a result of 1 goes on to write the file; anything else returns the empty result
            // with no file written. If a later step fails, the row is already stored.
            int isval = dAccess.insert_method(addrow, "", "Text");
            StringBuilder path = new StringBuilder();
            if (isval == 1)
            {
                string[] patha;
                // The physical root is split on backslashes, and its fourth and fifth pieces
                // (indexes 3 and 4) form the fallback folder below. A root with fewer pieces
                // throws, and the catch turns that into an empty result.
                patha = HttpContext.Current.Server.MapPath("~").Split('\\');
                path.Append("StudPhoto");
                string getpath = "select QualifyPhoto_Path from CO_MasterValues";
                // A stored QualifyPhoto_Path is appended directly after "StudPhoto"; a result of
                // "0" is read as no setting.
                string path12 = dAccess.GetFunction(getpath);
                if (path12 != "0")
                {
                    path.Append(path12);
                }
                else
                {
                    path.Append("/" + patha[3] + "/" + patha[4] + "/StudPhoto/");
                }
            }
            else
                return res;
            // With the session's upload folder, data already holds the file's whole path in it.
            string imgpath = string.IsNullOrEmpty(folderName) ? HttpContext.Current.Server.MapPath("~") + path : folderName;
            // Creates the target folder when it is missing, so the first file for a new folder can
            // be written.
            if (!Directory.Exists(imgpath))
                Directory.CreateDirectory(imgpath);
            // Without an upload folder the path is the root, then the StudPhoto part, then the
            // name; with one, it is data unchanged.
            res = string.IsNullOrEmpty(folderName) ? imgpath + data : data;
            // If the final path does not resolve under imgpath, the thrown ArgumentException is
            // caught and the result is empty.
            if (!IsWithinFolder(res, imgpath))
                throw new ArgumentException("Invalid file path.");
            using (FileStream fs = new FileStream(res, FileMode.Create))
            {
                BinaryWriter bw = new BinaryWriter(fs);
                // Strips the "data:<type>;base64," prefix before decoding. ftype must match the
                // prefix's type exactly, or the decode throws and the result is empty.
                // FileMode.Create replaces an existing file with the same name.
                bw.Write(Convert.FromBase64String(str.Replace("data:" + ftype + ";base64,", "")));
                bw.Close();
            }
        }
        catch (Exception ex)
        {
            res = "";
        }
        return res;
    }

    /// <summary>
    /// Static wrapper over GlobalVariables.loginDB; setting it changes the value for every caller
    /// that shares GlobalVariables.
    /// </summary>
    public static string LoginDB
    {
        get { return GlobalVariables.loginDB; }
        set { GlobalVariables.loginDB = value; }
    }

    // multiple upload
    public enum CATEGORY_CODE
    {
        /// <summary>
        /// SaveFile matches these names as text, and MultipleFileUpload's loop skips NONE. NONE's 0
        /// is the folder and code used when no name matches.
        /// </summary>
        OP = 1001, CI = 1002, MT = 1003, MR = 1004, GT = 1005, NONE = 0,   
    }

    private static string SqlEscape(string value)
    {
        // Doubles each single quote, so it's becomes it''s inside one SQL string literal; null
        // becomes an empty string.
        return value == null ? string.Empty : value.Replace("'", "''");
    }

    private static bool HasParentSegment(string value)
    {
        // True when any non-empty segment between / or \ consists only of dots and spaces, such as
        // "..", "." or ". .". Empty segments from "a//b" do not count, and null or empty input
        // gives false.
        return !string.IsNullOrEmpty(value) && value.Split('/', '\\').Any(s => s.Length > 0 && s.Trim(' ', '.').Length == 0);
    }

    private static bool IsWithinFolder(string path, string folder)
    {
        // Makes the folder absolute and gives it exactly one trailing separator, so a sibling
        // folder named up2 is not taken as inside up. The comparison ignores case.
        string fullFolder = Path.GetFullPath(folder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Builds Upload_path\app_no\CategoryPage\extension\, creates it, and returns it with a
    /// trailing backslash. It returns an empty string when the session has no Upload_path or no
    /// file name is given. It returns null when app_no or the extension has a segment made only of
    /// dots or spaces, or when anything throws.
    /// </summary>
    public static string MultipleFileUpload(string ActualFileName, string contenttype, string CategoryPage, string File_name,string app_no)
    {
        string FolderName = string.Empty;
        try
        {
            
            string appxml = "select value from master_Settings where settings = 'application_no'";
            DravanoDataAccess.DAccess2 dAccess = new DravanoDataAccess.DAccess2();
            DataSet Dataval = dAccess.select_method_wo_parameter(appxml, "text");
            string getapplno = string.Empty;

            // When a master setting row holds "1", slashes are removed from app_no, so "A/B/7"
            // becomes "AB7" in the folder name and in the Registration lookup.
            for (int dt = 0; dt < Dataval.Tables[0].Rows.Count; dt++)
            {

                getapplno = Dataval.Tables[0].Rows[dt]["value"].ToString();
                if (getapplno.Trim() == "1")
                {
                    string appno = app_no;
                    app_no = "";
                    string[] spapp_NO = appno.Split('/');
                    for (int pln = 0; pln < spapp_NO.Length; pln++)
                    {
                        app_no = app_no + spapp_NO[pln];
                    }
                }
            }

            
            if (HttpContext.Current.Session["Upload_path"] != null && !string.IsNullOrEmpty(ActualFileName) && !string.IsNullOrEmpty(HttpContext.Current.Session["Upload_path"].ToString()))
            {
                // The extension is the text after the last dot: "scan.final.PDF" gives "PDF", and
                // a name with no dot gives the whole name.
                string[] extension = ActualFileName.Split(new char[] { '.' });

                int extn = extension.GetUpperBound(0);
                if (HasParentSegment(app_no) || HasParentSegment(extension[extn]))
                    return null;
                FolderName = HttpContext.Current.Session["Upload_path"].ToString() + @"\" + app_no + @"\";

                // Each of the five non-NONE codes runs the same lookups.
                // GlobalVariables.LOGICAL_PATH ends as "Logical_Path" when rows with UPLOAD 1 and
                // Server_name 1 both exist, and as "Valuemem_path" otherwise.
                foreach (var page in System.Enum.GetValues(typeof(CATEGORY_CODE)))
                {
                    if (string.Compare(Convert.ToString(page), "NONE") == 0)
                        continue;

                    string strMultiUploadmode = "select value from Master_Settings where settings = 'UPLOAD' and value=1";


                    DataSet dsst = dAccess.select_method_wo_parameter(strMultiUploadmode, "Text");
                    if (dsst.Tables[0].Rows.Count > 0)
                    {
                        //Server Path Check start 
                        string servecnt = "select value from Master_Settings where settings ='Server_name' and value='1'";

                        DataSet dss = dAccess.select_method_wo_parameter(servecnt, "Text");

                        if (dss.Tables[0].Rows.Count > 0)
                        {
                            GlobalVariables.LOGICAL_PATH = "Logical_Path";
                        }
                        //Single server
                        else
                        {
                            GlobalVariables.LOGICAL_PATH = "Valuemem_path";
                        }
                    }
                    //End 
                    else
                    {
                        GlobalVariables.LOGICAL_PATH = "Valuemem_path";
                    }

                    // Uses the slash-stripped app_no. The file storage path is fetched only when
                    // this finds a row.
                    string rightsqry = "select course_id,Batch_Year from Registration where App_No = '" + SqlEscape(app_no) + "'";

                    DataTable dtFileStoragePath = new DataTable();
                    DataSet dsVal = dAccess.select_method_wo_parameter(rightsqry, "Text");
                    if (dsVal.Tables.Count > 0 && dsVal.Tables[0].Rows.Count > 0)
                    {

                        int degreeCode = Convert.ToInt32(dsVal.Tables[0].Rows[0][0]);

                        if (string.IsNullOrEmpty(GlobalVariables.LOGICAL_PATH))
                        {
                            GlobalVariables.LOGICAL_PATH = "Logical_Path";
                        }

                        dtFileStoragePath = GlobalVariables.getLogicalPath("File_Storage_Path", GlobalVariables.LOGICAL_PATH, GlobalVariables.TYPE_1, GlobalVariables.GROUP_USER, 0, 0);
                    }
                }

                if (string.IsNullOrEmpty(CategoryPage))
                {
                    CategoryPage = Convert.ToString((int)CATEGORY_CODE.NONE);
                }

                FolderName += CategoryPage + @"\" + extension[extn] + @"\";
                if (!Directory.Exists(FolderName))
                    Directory.CreateDirectory(FolderName);
            }
        }
        catch (Exception ex)
        {
            // Any failure gives null, which SaveFile treats the same as no folder.
            FolderName = null;
        }
        return FolderName;
    }

}
