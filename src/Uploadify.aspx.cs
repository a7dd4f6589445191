/*
 * Reads the request's FieldName and a comma-separated "content" list of key=value entries on page
 * load, filling string fields with an FTP query fragment, a maximum size and a semicolon-joined
 * file-type filter. Entries are matched by key text and anything unrecognised is ignored.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Uploadify : System.Web.UI.Page
{
    public string FieldName = string.Empty;
    protected string ftp = string.Empty;
    protected string MaxSize = string.Empty;
    protected string type = string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        FieldName = Request["FieldName"];
        // A missing or empty content value leaves ftp, MaxSize and type empty.
        if (Request["content"] != null && Request["content"] != "")
        {
            string content = Request["content"];
            string[] contents = content.Split(',');
            foreach (string m_content in contents)
            {
                if (!m_content.Contains("="))
                {
                    continue;
                }
                // Matching checks the lower-cased whole entry, so keys are case-insensitive, and
                // the first branch that matches wins.
                if (m_content.ToLower().Contains("ftpid"))
                {
                    // Split('=')[1] keeps only the text between the first and second '='.
                    ftp = "?content=" + m_content.Split('=')[1];
                }
                else if (m_content.ToLower().Contains("maxfilesize"))
                {
                    MaxSize = m_content.Split('=')[1];
                }
                else if (m_content.ToLower().Contains("uploadfileext"))
                {
                    string[] uploadfiletype = m_content.Split('=')[1].Split('|');
                    for (int j = 0; j < uploadfiletype.Length; j++)
                    {
                        // For example, "uploadfileext=jpg|png" becomes "*.jpg;*.png", with no ';'
                        // after the last type.
                        type += "*." + uploadfiletype[j];
                        if (j < uploadfiletype.Length - 1)
                        {
                            type += ";";
                        }
                    }
                }
            }

        }
    }
}
