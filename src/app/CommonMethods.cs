/*
 * Builds a status message from a gateway's posted fields, logging the raw response and referrer
 * before checking trackid and result.
 */
using System;
using System.Collections.Specialized;

namespace iNetNet
{
    public class CommonMethods
    {
        public static string ProcessBankResponse(string pageName, string bankCode, NameValueCollection response, string referrer)
        {
            FT.LogWriter.WriteLog(pageName, bankCode, response + " " + referrer, "PG");
            string trackId = response["trackid"];
            if (String.IsNullOrEmpty(trackId))
            {
                throw new Exception("Missing trackid");
            }
            string result = response["result"];
            // Only an exact CAPTURED result reads as successful; a missing result gives a failed
            // message.
            return "Transaction " + trackId + (result == "CAPTURED" ? " successful: " : " failed: ") + result;
        }
    }
}
