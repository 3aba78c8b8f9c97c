/*
 * Prepares the alert-setting page on each load by flagging mobile or tablet clients, including the
 * grid stylesheet, letting SAUC populate its data, hiding vsOE and filling strExAllowed.
 * SetAllowedExchange reads the user from the session only when none is held yet. Any failure there
 * is logged rather than thrown, leaving strExAllowed empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using FT;
using System.Web.SessionState;
using FT.TradingBL;
using FT.GenericBL;

public partial class Trading_SetAlerts : FT.BasePage, IRequiresSessionState
{
    #region Member Variables
    protected string strCSS = string.Empty;
    protected string strPageTitle = string.Empty;
    protected string strExAllowed = string.Empty;
    protected string strOrderType = string.Empty;
    protected bool IsMobileRequest;
    protected bool IsTabletRequest;
    protected string strAlerts;
    #endregion

    #region Public Member Variables

    public string strQuoteSymbol = string.Empty;
    #endregion
    private User objUser;
    #region Page Events

    /// <summary>
	/// sets the reference for CSS file to be included
	///PopulateDataonPageLoad - SAUC user Control
	/// </summary>
	protected void Page_Load(object sender, EventArgs e)
	{
        
        IsMobileRequest = Utility.IsMobileDevice();
        IsTabletRequest = Utility.IsTabletDevice();
        strCSS = Utility.IncludeCSS("Grid");
        SAUC.PopulateDataonPageLoad();
        vsOE.Attributes.Add("Style", "display:none");
        SetAllowedExchange();       
    }
    #endregion

    #region User Defined Functions
    /// <summary>
    /// The empty override skips the base check that throws when a control renders outside a server
    /// form.
    /// </summary>
    public override void VerifyRenderingInServerForm(System.Web.UI.Control control)
    {
    }

    /// <summary>
    /// Populate allowed exchange segmentArray
    /// </summary>
    private void SetAllowedExchange()
    {
        try
        {
            if (objUser == null)
            {
                objUser = SessionManager.GetLoggedinUser;
            }
            // The indexer also searches form, cookies and server variables, but only a
            // query-string value of OE sets strExAllowed; any other Module value leaves it empty.
            if (Request["Module"] != null)
            {
                if (Request.QueryString["Module"] == "OE")
                {
                    strExAllowed = CommonMethods.AllowedExchInstForOE(true, true, true, true, objUser.LoginAllowed, null, true);
                }
            }
            else
            {
                // Without Module, the list is built from the user's allowed exchanges and
                // instrument list, not from login rights.
                strExAllowed = CommonMethods.AllowedExchInst(true, true, true, true, objUser.ExchangesAllowed, objUser.LstMCXSXFIMInstruments, true, false);
            }
        }
        catch (Exception ex)
        {
            // Generate Error Log Report
            ErrorLog.WriteLog("OrderEntryUC", "PopulateDataonPageLoad", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    #endregion
}
