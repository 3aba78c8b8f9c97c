/*
 * Web helpers that detect the device from the user agent, build stylesheet link markup, read the
 * session user, build a comma-separated list of allowed exchange segments and append errors to a
 * log file. The request, session and path lookups go through HttpContext.Current, so they work
 * only while a request is being handled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;

namespace FT
{
    public class BasePage : System.Web.UI.Page
    {
    }

    public static class Utility
    {
        /// <summary>
        /// A user agent counts as mobile when it contains "Mobile" and not "iPad". A missing user
        /// agent is treated as empty, so the result is false.
        /// </summary>
        public static bool IsMobileDevice() => (HttpContext.Current.Request.UserAgent ?? "").Contains("Mobile") && !IsTabletDevice();

        public static bool IsTabletDevice() => (HttpContext.Current.Request.UserAgent ?? "").Contains("iPad");

        public static string IncludeCSS(string strName) => "<link rel=\"stylesheet\" href=\"/css/" + strName + ".css\" />";
    }

    public class User
    {
        public string LoginAllowed;
        public string ExchangesAllowed;
        public List<string> LstMCXSXFIMInstruments;
    }

    public static class SessionManager
    {
        public static User GetLoggedinUser => HttpContext.Current.Session["User"] as User;
    }
}

namespace FT.TradingBL
{
    public static class CommonMethods
    {
        public static string AllowedExchInst(bool bCash, bool bFO, bool bCurrency, bool bCommodity, string strExchanges, List<string> lstInstruments, bool bQuote, bool bForOE)
        {
            // Segments are kept by case-sensitive suffix. For example, "NSE_CM,NSE_FO,MCX_COMM"
            // with only bCash and bCommodity set gives NSE_CM and MCX_COMM.
            List<string> lstAllowed = strExchanges.Split(',').Where(strSegment => (bCash && strSegment.EndsWith("_CM")) || (bFO && strSegment.EndsWith("_FO")) || (bCurrency && strSegment.EndsWith("_CD")) || (bCommodity && strSegment.EndsWith("_COMM"))).ToList();
            if (!bForOE)
            {
                // Instruments are added only here, and lstInstruments must be non-null when bForOE
                // is false.
                lstAllowed.AddRange(lstInstruments.Select(strInstrument => "MCXSX_FIM_" + strInstrument));
            }
            // With bQuote, the earlier example yields 'NSE_CM','MCX_COMM'. An empty list yields an
            // empty string.
            return string.Join(",", lstAllowed.Select(strItem => bQuote ? "'" + strItem + "'" : strItem));
        }

        /// <summary>
        /// bForOE is always true here, so lstInstruments is never read.
        /// </summary>
        public static string AllowedExchInstForOE(bool bCash, bool bFO, bool bCurrency, bool bCommodity, string strLoginAllowed, List<string> lstInstruments, bool bQuote) => AllowedExchInst(bCash, bFO, bCurrency, bCommodity, strLoginAllowed, lstInstruments, bQuote, true);
    }
}

namespace FT.GenericBL
{
    public static class GenericConfigManager
    {
        public const bool EXCEPTION_STACKTRACE_STATUS = true;
    }

    public static class ErrorLog
    {
        /// <summary>
        /// Each call appends one line to ~/ErrorLog.txt. bStackTrace chooses between the full
        /// exception text and only its message.
        /// </summary>
        public static void WriteLog(string strClass, string strMethod, bool bStackTrace, Exception ex) => File.AppendAllText(HttpContext.Current.Server.MapPath("~/ErrorLog.txt"), strClass + "." + strMethod + ": " + (bStackTrace ? ex.ToString() : ex.Message) + Environment.NewLine);
    }
}
