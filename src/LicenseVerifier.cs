/*
 * Sends an IP and page URL to a remote licensing endpoint and returns the response body as text;
 * separately, compares a string to one fixed value.
 */
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
namespace yanzheng
{
    public class LicenseVerifier
    {
        public string getWebFile(string ip, string page_url)
        {
            string sCharSet = "gb2312";
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://www.vendor-licensing.example/admin/up_table.aspx?up=true&ip=" + ip + "&page_url=" + page_url);
            HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            req.Method = "GET";

            //获取返回的结果
            Stream resStream = res.GetResponseStream();
            // Registering the code-pages provider makes gb2312 available to Encoding.GetEncoding
            // on .NET Core; without it, that lookup throws.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            StreamReader sr = new StreamReader(resStream, Encoding.GetEncoding(sCharSet));
            string ss = sr.ReadToEnd();
            res.Close();
            sr.Close();
            return ss;
        }
        public string yanzhen(string g1)
        {
            // This is an exact, case-sensitive match, so any other input, including null, returns
            // "false".
            if (g1 == "312197784FAFC5746DE16B08A18FC704")
            {
                return "true"; ;
            }
            else
            {
                return "false";
            }
        }
    }
}
