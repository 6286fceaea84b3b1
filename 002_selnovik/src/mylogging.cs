/*
 * Sends a short text to a remote endpoint as a query parameter in a blocking HTTP GET. The
 * response is discarded and web errors are ignored.
 */
using System.Net;
using System.IO;
namespace selnovik
{
    public class mylogging
    {
        public void log(string nachricht) {
            // A message longer than 100 characters is cut to its first 100 plus four dots, so 150
            // characters become 104. A null message throws here.
            if (nachricht.Length > 100) nachricht = nachricht.Substring(0,100) + "....";
            WebRequest request = WebRequest.Create("http://test.evvevex.de/app.aspx?t="+System.Uri.EscapeDataString(nachricht));

            try
            {
                using (WebResponse response = request.GetResponse())
                {
                }
            }
            catch (WebException)
            {
            }
        }
    }
}
