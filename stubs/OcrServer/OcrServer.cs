// Stand-in for the OCR job server that the sample client talks to; the real server can't be had
// here. It answers only the routes the client calls, keeps the jobs in memory and hands the OCR
// itself to Debian's tesseract, which turns an image into a searchable PDF.
// Usage: mono OcrServer.exe [prefix [user password]], prefix by default http://localhost/ocrjobs/
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace minoTec.Stubs
{
    public class OcrServer : IDisposable
    {
        static readonly string[] ServerOwned = { "Id", "Status", "Started", "Finished", "NumberOfPages", "ErrorDescription" };

        readonly HttpListener listener = new HttpListener();
        readonly string basePath;
        readonly string credentials;
        readonly string workDir = Path.Combine(Path.GetTempPath(), "ocrjobs-" + Guid.NewGuid().ToString("N"));
        readonly Dictionary<int, JObject> jobs = new Dictionary<int, JObject>();
        readonly Dictionary<int, string> files = new Dictionary<int, string>();
        int lastId;

        class Refusal : Exception
        {
            public readonly HttpStatusCode Status;
            public Refusal(HttpStatusCode status, string message) : base(message) { Status = status; }
        }

        public OcrServer(string prefix, string userName = null, string password = null)
        {
            listener.Prefixes.Add(prefix);
            basePath = new Uri(prefix).AbsolutePath.TrimEnd('/');
            if (userName != null)
                credentials = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password));
            Directory.CreateDirectory(workDir);
        }

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost/ocrjobs/";
            using (var server = new OcrServer(prefix, args.Length > 2 ? args[1] : null, args.Length > 2 ? args[2] : null))
            {
                server.Start();
                Console.WriteLine("OCR stand-in server listening on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    // A request that Mono's listener already refused (411, say) has no response left.
                    ThreadPool.QueueUserWorkItem(_ => { try { Handle(context); } catch (ObjectDisposedException) { } });
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Handle(HttpListenerContext context)
        {
            var response = context.Response;
            byte[] body;
            try
            {
                object result;
                lock (jobs)
                    result = Route(context.Request);
                body = result as byte[];
                response.ContentType = body != null ? "application/pdf" : "application/json; charset=utf-8";
                if (body == null)
                    lock (jobs)
                        body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result));
            }
            catch (Exception ex)
            {
                response.StatusCode = (int)(ex is Refusal refusal ? refusal.Status : HttpStatusCode.BadRequest);
                if (response.StatusCode == 401)
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"ocrjobs\"");
                response.ContentType = "text/plain; charset=utf-8";
                body = Encoding.UTF8.GetBytes(ex.Message);
            }
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        object Route(HttpListenerRequest request)
        {
            if (credentials != null && request.Headers["Authorization"] != credentials)
                throw new Refusal(HttpStatusCode.Unauthorized, "Unauthorized");

            string path = request.Url.AbsolutePath;
            if (!path.StartsWith(basePath + "/"))
                throw new Refusal(HttpStatusCode.NotFound, "Not found");
            string[] parts = path.Substring(basePath.Length + 1).Split('/');
            string route = request.HttpMethod + " " + parts[0];

            if (route == "GET version")
                return "1.0 (stand-in)";
            if (route == "GET test")
                return "OK";
            if (route == "POST create")
            {
                var created = ReadOptions(request, out JToken _) ?? new JObject();
                created["Id"] = ++lastId;
                created["Status"] = "Created";
                return jobs[lastId] = created;
            }

            if (parts.Length < 2 || !int.TryParse(parts[1], out int id) || !jobs.TryGetValue(id, out JObject job))
                throw new Refusal(HttpStatusCode.NotFound, "No such job.");

            switch (route)
            {
                case "POST setoptions":
                    var options = ReadOptions(request, out JToken bodyId);
                    if (options == null || bodyId == null || bodyId.Type != JTokenType.Integer || (int)bodyId != id)
                        throw new Refusal(HttpStatusCode.BadRequest, "The body's Id is not the job's Id in the URL.");
                    job.Merge(options);
                    return job;
                case "POST uploadext":
                    string file = Path.Combine(workDir, id + "." + (parts.Length > 2 ? parts[2] : ""));
                    File.WriteAllBytes(file, ReadFilePart(request));
                    files[id] = file;
                    job["Status"] = "FileUploaded";
                    var autostart = job["Autostart"];
                    if (autostart == null || autostart.Type != JTokenType.Boolean || (bool)autostart)
                        Schedule(id, job, file);
                    return job;
                case "POST schedule":
                    if (!files.TryGetValue(id, out string uploaded))
                        throw new Refusal(HttpStatusCode.BadRequest, "No file was uploaded for this job.");
                    Schedule(id, job, uploaded);
                    return job;
                case "GET info":
                    return job;
                case "GET download":
                    if ((string)job["Status"] != "Converted")
                        throw new Refusal(HttpStatusCode.BadRequest, "The job is not converted.");
                    return File.ReadAllBytes(Path.Combine(workDir, id + ".pdf"));
            }
            throw new Refusal(HttpStatusCode.NotFound, "Not found");
        }

        /// <summary>
        /// The JSON body without the fields the server owns, or null when there is no body.
        /// </summary>
        static JObject ReadOptions(HttpListenerRequest request, out JToken id)
        {
            string text;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                text = reader.ReadToEnd();
            id = null;
            if (string.IsNullOrWhiteSpace(text))
                return null;
            var options = JObject.Parse(text);
            id = options["Id"];
            foreach (var property in options.Properties().Where(p => p.Value.Type == JTokenType.Null || ServerOwned.Contains(p.Name)).ToList())
                property.Remove();
            return options;
        }

        /// <summary>
        /// The content of the first part of a multipart/form-data body.
        /// </summary>
        static byte[] ReadFilePart(HttpListenerRequest request)
        {
            var boundary = Regex.Match(request.ContentType ?? "", "boundary=\"?([^\";]+)");
            if (!boundary.Success)
                throw new Refusal(HttpStatusCode.BadRequest, "A multipart/form-data body is expected.");
            var latin1 = Encoding.GetEncoding(28591);
            var body = new MemoryStream();
            request.InputStream.CopyTo(body);
            string text = latin1.GetString(body.ToArray());
            string delimiter = "--" + boundary.Groups[1].Value;
            int start = text.IndexOf(delimiter, StringComparison.Ordinal);
            start = start < 0 ? -1 : text.IndexOf("\r\n\r\n", start, StringComparison.Ordinal);
            int end = start < 0 ? -1 : text.IndexOf("\r\n" + delimiter, start + 4, StringComparison.Ordinal);
            if (end < 0)
                throw new Refusal(HttpStatusCode.BadRequest, "The multipart body holds no file.");
            return latin1.GetBytes(text.Substring(start + 4, end - start - 4));
        }

        /// <summary>
        /// Runs tesseract on the job's file in the background and records the outcome in the job.
        /// </summary>
        void Schedule(int id, JObject job, string file)
        {
            job["Status"] = "Scheduled";
            new Thread(() =>
            {
                lock (jobs)
                {
                    job["Status"] = "Processing";
                    job["Started"] = DateTime.Now;
                }
                string output = Path.Combine(workDir, id.ToString());
                string error;
                int exitCode;
                try
                {
                    var startInfo = new ProcessStartInfo("tesseract", $"\"{file}\" \"{output}\" -l eng pdf")
                    {
                        UseShellExecute = false,
                        RedirectStandardError = true,
                        RedirectStandardOutput = true
                    };
                    using (var tesseract = Process.Start(startInfo))
                    {
                        tesseract.StandardOutput.ReadToEndAsync();
                        error = tesseract.StandardError.ReadToEnd().Trim();
                        tesseract.WaitForExit();
                        exitCode = tesseract.ExitCode;
                    }
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    exitCode = -1;
                }
                string pdf = output + ".pdf";
                lock (jobs)
                {
                    job["Finished"] = DateTime.Now;
                    if (exitCode == 0 && File.Exists(pdf))
                    {
                        job["Status"] = "Converted";
                        job["NumberOfPages"] = Regex.Matches(Encoding.ASCII.GetString(File.ReadAllBytes(pdf)), @"/Type\s*/Page\b").Count;
                    }
                    else
                    {
                        job["Status"] = "ConversionFailed";
                        job["ErrorDescription"] = error;
                    }
                }
            }) { IsBackground = true }.Start();
        }
    }
}
