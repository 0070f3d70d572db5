/*
 * Fetches a page with an HTTP GET and returns its body decoded as UTF-8. On failure it writes the
 * error to the console and returns an empty string. The URL, request and response are kept in
 * fields. The response is closed in the finally block whichever way the call ends.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace BudgetApp
{
    public class Webpage
    {
        #region ---- Variablen ------------------------------------------------------
        private string url;
        private HttpWebRequest webrequest;
        private HttpWebResponse res;
        #endregion

        #region ---- Konstruktor ----------------------------------------------------
        public Webpage()
        {
        }
        #endregion

        #region ---- Routinen -------------------------------------------------------

        public string GetResponse(string url)
        {
            this.url = url;
            // Create runs before the try, so an error from a malformed or unsupported URL reaches
            // the caller instead of producing an empty string.
            webrequest = (HttpWebRequest)WebRequest.Create(url);
            webrequest.ContentType = "text/html";
            webrequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";

            try
            {
                // HTTP error statuses such as 404 make GetResponse throw a WebException, which the
                // catch turns into an empty result.
                res = (HttpWebResponse)webrequest.GetResponse();
                // Read the response from the server
                StreamReader reader = new StreamReader(res.GetResponseStream(), Encoding.UTF8);
                string html = reader.ReadToEnd();
                reader.Close();

                return html;
            }
            catch (Exception ex)
            {
                Console.WriteLine("--> Fehler: " + ex.Message);
            }
            finally
            {
                // Closing the response also closes its stream, on success and on failure.
                if (res != null)
                    res.Close();
            }
            // Reached only after the catch.
            return string.Empty;
        }
        #endregion
    }
}
