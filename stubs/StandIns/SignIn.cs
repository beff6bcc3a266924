// Stand-in for the college ERP's sign-in (not the ERP's own): a handler mapped in web.config that
// shows a small form and, when it is sent, puts the session values that the pages read
// (collegecode, usercode, InternalUser, group_code, and Upload_path, the upload folder that the
// print-master control's SaveFile uses when it is set) into the session and sends the user on to
// the page asked for in ReturnUrl.
using System.Web;
using System.Web.SessionState;

namespace StandIns
{
    public class SignInHandler : IHttpHandler, IRequiresSessionState
    {
        private static readonly string[] Keys = { "collegecode", "usercode", "InternalUser", "group_code", "Upload_path" };

        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            string returnUrl = context.Request["ReturnUrl"];
            if (string.IsNullOrEmpty(returnUrl) || !returnUrl.StartsWith("/") || returnUrl.StartsWith("//"))
                returnUrl = "/travellers.aspx";
            if (context.Request.HttpMethod == "POST")
            {
                foreach (string key in Keys)
                    context.Session[key] = context.Request.Form[key] ?? "";
                context.Response.Redirect(returnUrl, false);
                return;
            }
            context.Response.ContentType = "text/html";
            context.Response.Write("<html><body><h3>Sign in</h3><form method='post'>");
            foreach (string key in Keys)
                context.Response.Write("<p>" + key + " <input name='" + key + "' value='" + (key == "InternalUser" || key == "Upload_path" ? "" : "1") + "' /></p>");
            context.Response.Write("<input type='hidden' name='ReturnUrl' value='" + HttpUtility.HtmlAttributeEncode(returnUrl) + "' />");
            context.Response.Write("<input type='submit' value='Sign in' /></form></body></html>");
        }
    }
}
