/*
 * On its first load, the page logs the referrer and passes any query-string values, tagged
 * "HDFCS2S", to a shared bank-response handler, then shows the returned text in a div, or the
 * exception message if logging or processing throws.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using FT;

public partial class ResultS2S : FT.BasePageUI
{
    protected System.Web.UI.HtmlControls.HtmlGenericControl divTransactionStatus;
    protected System.Web.UI.HtmlControls.HtmlTextArea lblTransactionStatus;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Postbacks skip all processing, so only the initial request is handled.
        if (!IsPostBack)
        {
            try
            {
                LogWriter.WriteLog("ResultS2S.aspx", "Page_Load", Convert.ToString(Request.UrlReferrer), "PG");
                // With an empty query string nothing is processed, and the div keeps its markup
                // content.
                if (Request.QueryString.Count > 0)
                {
                    divTransactionStatus.InnerText = iNetNet.CommonMethods.ProcessBankResponse("ResultS2S.aspx", "HDFCS2S", Request.QueryString, Convert.ToString(Request.UrlReferrer));
                }
            }
            catch (Exception e1)
            {
                LogWriter.WriteLog("ResultS2S.aspx", "Page_Load", e1.Message, "PG");

                divTransactionStatus.InnerText = e1.Message;
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        InitializeComponent();
        base.OnInit(e);
    }

    private void InitializeComponent()
    {

    }
}
