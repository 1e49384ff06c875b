// Stand-in for the web server: starts src/ as an ASP.NET application and runs code in it.
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

public class WebServer : MarshalByRefObject
{
    // code runs within a request and must capture nothing: it gets its values as args.
    public static string Run(Func<string[], string> code, params string[] args) =>
        ((WebServer)ApplicationHost.CreateApplicationHost(typeof(WebServer), "/",
            Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "/.."))).Request(code, args);

    public string Request(Func<string[], string> code, string[] args)
    {
        HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
        return code(args);
    }
}
