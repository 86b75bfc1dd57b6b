/*
 * Hosts the example page in an ASP.NET application domain of its own and sends it single requests,
 * returning the response as text. Create builds a fresh folder in the temp directory that holds
 * Default.aspx and, under bin, the assemblies of PageHost and HelloWorld. It then asks
 * ApplicationHost for a PageHost living in that domain, so callers hold a proxy, which is possible
 * because the class derives from MarshalByRefObject. Each Request call hands HttpRuntime a worker
 * request that acts as a GET, or as a form POST when a form is given.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace myControls.Tests
{
    /// <summary>
    /// Runs the example page in an ASP.NET application of its own, in-process, and returns the response.
    /// </summary>
    public class PageHost : MarshalByRefObject
    {
        public static PageHost Create()
        {
            var root = Path.Combine(Path.GetTempPath(), "myControls.Tests");
            // Clears any folder left by an earlier run, because File.Copy without overwrite throws
            // when the target file already exists.
            if (Directory.Exists(root))
                Directory.Delete(root, true);
            Directory.CreateDirectory(Path.Combine(root, "bin"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Default.aspx"), Path.Combine(root, "Default.aspx"));
            foreach (var assembly in new[] { typeof(PageHost).Assembly, typeof(HelloWorld).Assembly })
                File.Copy(assembly.Location, Path.Combine(root, "bin", Path.GetFileName(assembly.Location)));
            // ApplicationHost loads PageHost from the new application's bin folder, which is why
            // the test assembly was copied there first.
            return (PageHost)ApplicationHost.CreateApplicationHost(typeof(PageHost), "/", root);
        }

        /// <summary>Requests Default.aspx: a GET, or a POST of the form when one is given.</summary>
        public string Request(string form = null)
        {
            var output = new StringWriter();
            HttpRuntime.ProcessRequest(new Request(output, form));
            return output.ToString();
        }
    }

    class Request : SimpleWorkerRequest
    {
        /// <summary>
        /// A null body marks the request as a GET; otherwise it holds the form as UTF-8 bytes.
        /// </summary>
        readonly byte[] body;

        public Request(TextWriter output, string form) : base("Default.aspx", null, output)
        {
            body = form == null ? null : Encoding.UTF8.GetBytes(form);
        }

        public override string GetHttpVerbName() => body == null ? "GET" : "POST";

        public override byte[] GetPreloadedEntityBody() => body;

        /// <summary>
        /// The whole form is handed over at once through GetPreloadedEntityBody, so nothing is left
        /// for the runtime to read.
        /// </summary>
        public override bool IsEntireEntityBodyIsPreloaded() => true;

        public override string GetKnownRequestHeader(int index)
        {
            // A fixed user agent lets the page tests expect Lynx as the browser and 2.4 as its
            // version.
            if (index == HeaderUserAgent)
                return "Lynx/2.4";
            if (body != null && index == HeaderContentType)
                return "application/x-www-form-urlencoded";
            // Content-Length counts the encoded bytes, which can differ from the form's character
            // count.
            if (body != null && index == HeaderContentLength)
                return body.Length.ToString();
            return base.GetKnownRequestHeader(index);
        }
    }
}
