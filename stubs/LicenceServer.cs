// Stand-in for the vendor's licence server, which can't be had here: it always refuses.
using System.Net;
using System.Text;

/// <summary>
/// Answers each request on the port with gb2312 text echoing the ip and page_url queries.
/// </summary>
static class LicenceServer
{
    public static void Start(int port)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add($"http://*:{port}/");
        listener.Start();
        Task.Run(() =>
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string page = $"未授权 {context.Request.QueryString["ip"]} {context.Request.QueryString["page_url"]}";
                context.Response.OutputStream.Write(CodePagesEncodingProvider.Instance.GetEncoding("gb2312")!.GetBytes(page));
                context.Response.Close();
            }
        });
    }
}
