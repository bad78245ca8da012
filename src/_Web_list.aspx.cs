/*
 * Shows FAQ rows in a paged grid, reloading the whole table on first load, on each page change and
 * after each delete. A row command named "del", in any letter case, deletes the row whose ID is in
 * the command argument.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using QuasaLia.TELLALOR.Common;

public class FAQ_List : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected GridView gvFAQList;

    private readonly FAQ faqDal = new FAQ();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            BindControls();
        }
    }

    private void BindControls()
    {
        DataTable dt = faqDal.GetFAQList();

        //多關鍵字的陣列塞法
        gvFAQList.DataKeyNames = new string[] { "FAQID" };

        gvFAQList.DataSource = dt;
        gvFAQList.DataBind();
    }

    protected void gvFAQList_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Set the new index before rebinding so the grid shows the requested page.
        gvFAQList.PageIndex = e.NewPageIndex;
        BindControls();
    }

    protected void gvFAQList_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        int FAQID = Convert.ToInt32(e.CommandArgument);
        if (e.CommandName.ToLower() == "del")
        {
            faqDal.Delete(FAQID);
            // Reload so the deleted row disappears.
            BindControls();
        }
    }
}
