/*
 * Drives an OCR job service over REST from a tabbed Windows Forms window. The connection fields
 * (BaseURL, UserName, Password, AuthRequired) feed REST, which builds a fresh RestClient for each
 * call. The step handlers run in order: create, set options, upload, schedule, info, download.
 * Each one calls a path under BaseURL with CurrentJobId, reads the OcrJob JSON that comes back,
 * shows it indented on the next tab and selects that tab. Success and error text share the
 * txtError box through SetOK and SetError. btnAllSteps_Click runs the whole chain in one handler
 * and polls until the job reaches a final status. Every request is executed synchronously on the
 * UI thread.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace minoTec
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Connection settings used by REST for every job call. OnLoad copies them into the URL
        /// tab, and they change only through btnConnect_Click after a passing Test, or through the
        /// two preset buttons.
        /// </summary>
        string BaseURL = "https://api.ocr-demo.example/ocrjobs";
        string UserName = "admin";
        string Password = "admin";
        bool AuthRequired = false;

        /// <summary>
        /// Id of the job the step tabs work on, where 0 means no job yet. Each step handler after
        /// create refuses to run while it is 0, and resets it from the Id in every successful
        /// response.
        /// </summary>
        int CurrentJobId = 0;

        public MainForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Installed before any request, so even the first version query is checked against the
            // certificate rule.
            EnableSSLValidation();

            labelBaseURL.Text = BaseURL;
            UpdateLabels();

            // Shows the current settings on the URL tab so the user edits from them rather than
            // from the designer defaults.
            txtURL.Text = BaseURL;
            txtUserName.Text = UserName;
            txtPassword.Text = Password;
            chkAuthRequired.Checked = AuthRequired;

            // Queued through BeginInvoke, so the version query runs once the load handler has
            // returned rather than inside it.
            GetInfoAsync();
        }

        /// <summary>
        /// Reads the JSON body of a response into T. The reader wraps response.Content, and the
        /// same call is made by the string overload below.
        /// </summary>
        static T Deserialize<T>(IRestResponse response)
        {
            using (var stringReader = new StringReader(response.Content))
            using (var jsonReader = new JsonTextReader(stringReader))
            {
                var serializer = new JsonSerializer();
                return serializer.Deserialize<T>(jsonReader);
            }
        }

        static T Deserialize<T>(string jsonCode)
        {
            using (var stringReader = new StringReader(jsonCode))
            using (var jsonReader = new JsonTextReader(stringReader))
            {
                var serializer = new JsonSerializer();
                return serializer.Deserialize<T>(jsonReader);
            }
        }

        /// <summary>
        /// Writes obj as indented JSON, which is the form the text boxes show and which the
        /// set-options step later reads back through Deserialize.
        /// </summary>
        static string Serialize<T>(T obj)
        {
            var serializer = JsonSerializer.Create(new JsonSerializerSettings { Formatting = Formatting.Indented });
            using (var stringWriter = new StringWriter())
            {
                serializer.Serialize(stringWriter, obj);
                stringWriter.Flush();
                return stringWriter.ToString();
            }
        }

        static void EnableSSLValidation()
        {
            // Accept only server certificates that pass validation.
            ServicePointManager.ServerCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; };
        }

        RestClient REST(string action)
        {
            string baseURL = BaseURL.TrimEnd('/');
            if (!string.IsNullOrEmpty(action))
                baseURL += "/" + action.TrimStart('/');

            var cli = new RestClient(baseURL);

            // Basic credentials are attached only when AuthRequired is set, so each client
            // reflects the settings at the moment it is built.
            if (AuthRequired)
                cli.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(UserName, Password);

            return cli;
        }

        /// <summary>
        /// Probes baseURL + "/test" with the values passed in rather than the fields, so a failed
        /// probe leaves the current connection untouched. It is true only for 200 OK. Any exception
        /// becomes false with ServiceUnavailable as the reported status.
        /// </summary>
        bool Test(string baseURL, string userName, string password, bool authRequired, out HttpStatusCode status)
        {
            try
            {
                var REST = new RestClient(baseURL.TrimEnd('/') + "/test");
                var request = new RestRequest(Method.GET);

                if (authRequired)
                    REST.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(userName, password);

                IRestResponse response = REST.Execute(request);

                status = response.StatusCode;
                return response.StatusCode == HttpStatusCode.OK;
            }
            catch
            {
                status = HttpStatusCode.ServiceUnavailable;
                return false;
            }
        }

        /// <summary>
        /// The labels show each endpoint with placeholders, so they need refreshing whenever
        /// BaseURL changes.
        /// </summary>
        void UpdateLabels()
        {
            labelBaseURL.Text = BaseURL;
            labelURLCreate.Text = BaseURL + "/create";
            labelURLSetOptions.Text = BaseURL + "/setoptions/<jobid>";
            labelURLUploadFile.Text = BaseURL + "/uploadext/<jobid>/<ext>";
            labelURLSchedule.Text = BaseURL + "/schedule/<jobid>";
            labelURLGetInfo.Text = BaseURL + "/info/<jobid>";
            labelURLDownload.Text = BaseURL + "/download/<jobid>/pdf";
        }

        /// <summary>
        /// Shows the server version in the status bar, with surrounding quotes trimmed from the
        /// body. A non-OK status is turned into an exception so that both failure paths put their
        /// message in the same label.
        /// </summary>
        void GetInfo(object sender, EventArgs e)
        {
            try
            {
                var REST = this.REST("/version");
                // disable timeout
                REST.Timeout = System.Threading.Timeout.Infinite;
                var request = new RestRequest(Method.GET);
                IRestResponse response = REST.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    labelInfo.Text = "Server version: " + response.Content.Trim('"');
                }
                else
                {
                    throw new Exception(response.StatusDescription);
                }
            }
            catch (Exception ex)
            {
                labelInfo.Text = ex.Message;
            }
        }

        /// <summary>
        /// BeginInvoke posts GetInfo to the form's message queue, so the caller returns first. The
        /// request itself still runs on the UI thread when the message is handled.
        /// </summary>
        void GetInfoAsync()
        {
            this.BeginInvoke(new EventHandler(GetInfo));
        }

        /// <summary>
        /// Collects the message of the exception and of each inner exception, one per line. An
        /// outer "A" wrapping "B" shows "A\r\nB\r\n".
        /// </summary>
        void SetError(Exception ex)
        {
            string errorMessage = "";
            while (ex != null)
            {
                errorMessage += ex.Message + "\r\n";
                ex = ex.InnerException;
            }
            SetError(errorMessage);
        }

        void SetError(string errorMessage)
        {
            txtError.ForeColor = System.Drawing.Color.Crimson;
            txtError.Text = errorMessage;
        }

        /// <summary>
        /// Mono's shell execute on Linux finds xdg-open but never starts it for a file that is not
        /// executable, so there xdg-open is started directly.
        /// </summary>
        static void OpenWithDefaultApplication(string filePath)
        {
            // The path is quoted so that a temp folder containing spaces still reaches xdg-open as
            // one argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + filePath + "\"");
            else
                Process.Start(filePath);
        }

        /// <summary>
        /// Uses the same box as SetError and tells the two apart only by green versus crimson text.
        /// </summary>
        void SetOK(string text)
        {
            txtError.ForeColor = System.Drawing.Color.ForestGreen;
            txtError.Text = text;
        }

        /// <summary>
        /// Create an OCR Job.
        /// Select and use the parameters in txtCreate.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // Every step handler sets an infinite timeout, so the window waits for as long as
                // the server takes to answer.
                var REST = this.REST("/create");
                // disable timeout
                REST.Timeout = System.Threading.Timeout.Infinite;

                var request = new RestRequest(Method.POST);

                // You can select the parameters to be passed to create.
                string jsonCode = txtCreate.Text.Trim();

                OcrJob ocrJob = null;

                // If anything is specified, we deserialize the json code and pass it as the JSON body.

                if (!string.IsNullOrEmpty(jsonCode))
                {
                    // The text is parsed as an OcrJob before sending, so malformed JSON fails here
                    // and is reported through SetError without contacting the server. Empty text
                    // skips this and sends the POST with no body.
                    ocrJob = Deserialize<OcrJob>(jsonCode);

                    // When no Id is passed we just pass the other parameters in the json code to the JSON body and everything will work.
                    // So this step is optional.

                    request.AddJsonBody(ocrJob);
                }

                IRestResponse response = REST.Execute(request);

                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception(response.StatusDescription + "\r\n" + response.Content);

                // The created job, including its new Id, becomes the editable options text on the
                // next tab. Storing the Id here enables all later steps.
                ocrJob = Deserialize<OcrJob>(response.Content);
                txtSetJobOptions.Text = Serialize(ocrJob);
                this.CurrentJobId = ocrJob.Id;
                mainTab.SelectedTab = tabPageSetOptions;

                SetOK(response.StatusDescription);
            }
            catch (Exception ex)
            {
                SetError(ex);
            }
        }

        private void btnSetJobOptions_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentJobId == 0)
                    throw new Exception("The job was not created yet. Select the first tab page and create the job.");

                var REST = this.REST("/setoptions/" + this.CurrentJobId.ToString());
                // disable timeout
                REST.Timeout = System.Threading.Timeout.Infinite;
                var request = new RestRequest(Method.POST);

                // The whole box is sent as the body, so any Id typed there travels alongside the
                // one in the URL.
                OcrJob ocrJob = Deserialize<OcrJob>(txtSetJobOptions.Text.Trim());

                // For methods other than /create the OCR Job Id parameter has to be passed both in the URL as well as in the data part.
                request.AddJsonBody(ocrJob);

                IRestResponse response = REST.Execute(request);
                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception(response.StatusDescription + "\r\n" + response.Content);

                ocrJob = Deserialize<OcrJob>(response.Content);
                // The returned job is copied to both the options box and the upload tab, so the
                // upload tab starts out showing the current state.
                txtUploadFile.Text = txtSetJobOptions.Text = Serialize(ocrJob);
                this.CurrentJobId = ocrJob.Id;

                mainTab.SelectedTab = tabPageUploadFile;

                SetOK(response.StatusDescription);
            }
            catch (Exception ex)
            {
                SetError(ex);
            }
        }

        /// <summary>
        /// This example demonstrates uploading a single normal file.
        /// </summary>
        private void btnUploadFile_Click(object sender, EventArgs e)
        {
            // The file is chosen before the job check, so with no job the user picks a file and
            // only then sees the error.
            string fileName = "";

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "All supported formats|*.pdf;*.tif;*.jpg;*.png;*.gif;*.bmp;*.doc;*.docx;*.rtf;*.txt;*.odt;*.xls;*.xlsx;*.pptx;*.eml;*.msg";
                dlg.Multiselect = false;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                fileName = dlg.FileNames[0];
            }

            try
            {
                if (CurrentJobId == 0)
                    throw new Exception("The job was not created yet. Select the first tab page and create the job.");

                // Lowercased and without the dot: "Scan.PDF" gives "pdf", so the URL becomes
                // "/uploadext/<id>/pdf".
                string ext = Path.GetExtension(fileName).TrimStart('.').ToLower();

                var REST = this.REST("/uploadext/" + this.CurrentJobId.ToString() + "/" + ext);
                // disable timeout
                REST.Timeout = System.Threading.Timeout.Infinite;
                var request = new RestRequest(Method.POST);

                // Execute has to stay inside this using block, because the AddFile callback reads
                // from the stream while the request is being sent.
                using (var stream = File.OpenRead(fileName))
                {
                    // AddFile with Stream as the first parameter would send file name 'file' to the HTTP server.
                    // Because of this we add an empty parameter name and parameter value.
                    request.AddFile("", w =>
                    {
                        stream.CopyTo(w);
                        w.Flush();
                    }, "", stream.Length, ext);

                    IRestResponse response = REST.Execute(request);

                    if (response.StatusCode != HttpStatusCode.OK)
                        throw new Exception(response.StatusDescription + "\r\n" + response.Content);

                    // Response contains the updated OcrJob instance.

                    var ocrJob = Deserialize<OcrJob>(response.Content);
                    txtUploadFile.Text = Serialize(ocrJob);
                    this.CurrentJobId = ocrJob.Id;

                    SetOK(response.StatusDescription);

                    // If the OcrJob instance is configured to start automatically (or you plan to start it automatically after sending the OcrJob) we can switch to the next tab page.
                    if (ocrJob.Autostart != null && ocrJob.Autostart.Value == true)
                    {
                        // The job view is copied to the tab chosen next, so that tab shows the
                        // same job without another request.
                        mainTab.SelectedTab = tabPageInfo;
                        txtInfo.Text = txtUploadFile.Text;
                    }
                    else
                    {
                        // Otherwise we switch to the schedule tab page, from where the job can be started.
                        mainTab.SelectedTab = tabPageSchedule;
                        txtScheduleJob.Text = txtUploadFile.Text;
                    }
                }

            }
            catch (Exception ex)
            {
                SetError(ex);
            }
        }

        private void btnScheduleJob_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentJobId == 0)
                    throw new Exception("The job was not created yet. Select the first tab page and create the job.");

                var REST = this.REST("/schedule/" + this.CurrentJobId.ToString());
                // disable timeout
                REST.Timeout = System.Threading.Timeout.Infinite;

                // POST with no body: the URL's job id alone identifies what to schedule.
                var request = new RestRequest(Method.POST);
                IRestResponse response = REST.Execute(request);

                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception(response.StatusDescription + "\r\n" + response.Content);

                var ocrJob = Deserialize<OcrJob>(response.Content);
                txtInfo.Text = Serialize(ocrJob);
                this.CurrentJobId = ocrJob.Id;

                SetOK(response.StatusDescription);

                // Schedule the job and move to the next page. 
                mainTab.SelectedTab = tabPageInfo;
            }
            catch (Exception ex)
            {
                SetError(ex);
            }
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks status once per click, and the user repeats the click to poll.
                if (CurrentJobId == 0)
                    throw new Exception("The job was not created yet. Select the first tab page and create the job.");

                var REST = this.REST("/info/" + this.CurrentJobId.ToString());
                // disable timeout
                REST.Timeout = System.Threading.Timeout.Infinite;

                var request = new RestRequest(Method.GET);
                IRestResponse response = REST.Execute(request);

                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception(response.StatusDescription + "\r\n" + response.Content);

                var ocrJob = Deserialize<OcrJob>(response.Content);
                txtInfo.Text = Serialize(ocrJob);
                this.CurrentJobId = ocrJob.Id;

                SetOK(response.StatusDescription);

                // Job get info. 
                if (ocrJob.Status == OcrJobStatus.Converted)
                {
                    if (MessageBox.Show("Finished. Do you want to go to the Download page?", this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        mainTab.SelectedTab = tabPageDownload;
                }
                else if (ocrJob.Status < OcrJobStatus.ConversionFailed)
                {
                    MessageBox.Show("Job is not finished yet. Wait a bit, then click the info button again.", this.Text);
                }
                else
                {
                    MessageBox.Show("Processing failed.", this.Text);
                }
            }
            catch (Exception ex)
            {
                SetError(ex);
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentJobId == 0)
                    throw new Exception("The job was not created yet. Select the first tab page and create the job.");

                // Downloads the PDF result of the current job. The body arrives as raw bytes in
                // RawBytes.
                var REST = this.REST("/download/" + this.CurrentJobId.ToString() + "/pdf");
                // disable timeout
                REST.Timeout = System.Threading.Timeout.Infinite;

                var request = new RestRequest(Method.GET);
                IRestResponse response = REST.Execute(request);

                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception(response.StatusDescription + "\r\n" + response.Content);

                SetOK(response.StatusDescription);

                // Save the PDF file to the disk and open it in the default application.

                var filePath = Path.Combine(Path.GetTempPath(), this.CurrentJobId.ToString() + ".pdf");
                File.WriteAllBytes(filePath, response.RawBytes);
                OpenWithDefaultApplication(filePath);
            }
            catch (Exception ex)
            {
                SetError(ex);
            }
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Probes the values typed on the URL tab. Only on success are they copied into the
            // fields that REST uses.
            if (!Test(txtURL.Text, txtUserName.Text, txtPassword.Text, chkAuthRequired.Checked, out HttpStatusCode status))
            {
                SetError("Test failed. " + status.ToString());
                return;
            }

            this.AuthRequired = chkAuthRequired.Checked;
            this.UserName = txtUserName.Text;
            this.Password = txtPassword.Text;
            this.BaseURL = txtURL.Text;

            SetOK("Test OK");

            labelBaseURL.Text = this.BaseURL;

            // The version query uses the fields that were just updated, so it reaches the newly
            // accepted server.
            GetInfoAsync();

            UpdateLabels();
        }

        private void btnLocalhost_Click(object sender, EventArgs e)
        {
            // The chained assignments set the field and its control to the same value. No Test is
            // run for the presets.
            txtURL.Text = this.BaseURL = "http://localhost/ocrjobs";
            txtUserName.Text = this.UserName = "admin";
            txtPassword.Text = this.Password = "admin";
            chkAuthRequired.Checked = this.AuthRequired = false;

            UpdateLabels();
            GetInfoAsync();
        }

        private void btnDEMOServer_Click(object sender, EventArgs e)
        {
            txtURL.Text = this.BaseURL = "https://api.ocr-demo.example/ocrjobs";
            txtUserName.Text = this.UserName = "admin";
            txtPassword.Text = this.Password = "admin";
            chkAuthRequired.Checked = this.AuthRequired = false;

            UpdateLabels();
            GetInfoAsync();
        }

        /// <summary>
        /// Runs every step for one chosen file in a single handler. It keeps its own ocrJob and
        /// leaves CurrentJobId and the step tabs untouched, and writes progress lines to
        /// txtAllSteps.
        /// </summary>
        private void btnAllSteps_Click(object sender, EventArgs e)
        {
            txtAllSteps.Clear();

            string fileName = "";

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "All supported formats|*.pdf;*.tif;*.jpg;*.png;*.gif;*.bmp;*.doc;*.docx;*.rtf;*.txt;*.odt;*.xls;*.xlsx;*.pptx;*.eml;*.msg";
                dlg.Multiselect = false;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                fileName = dlg.FileNames[0];
            }

            try
            {
                // One client over the bare base URL, with each RestRequest below supplying its own
                // resource path. Unlike the step handlers, this client keeps its default timeout.
                var REST = this.REST("");

                txtAllSteps.AppendText("Creating job...\r\n");

                RestRequest request;
                IRestResponse response;

                // No /schedule call follows: Autostart asks the server to start the job after the upload.
                OcrJob ocrJob = new OcrJob { 
                    Descr="All steps - " + fileName,
                    Autostart = true,
                    Deskew=true,
                    RemoveHolePunch = true,
                    AutoOrientation = true,
                    NrOfOCRThreads = 4
                };

                // No Id is needed to be passed, just create the OCR Job.

                request = new RestRequest("/create", Method.POST);
                request.AddJsonBody(ocrJob);

                response = REST.Execute(request);
                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception("Failed to create the job.\r\n" + response.StatusDescription + "\r\n" + response.Content);

                // The null check guards the case where the body yields no object, which would
                // otherwise fail on ocrJob.Id below.
                ocrJob = Deserialize<OcrJob>(response);
                if (ocrJob == null)
                    throw new Exception("Failed to deserialize the job (/create).");

                txtAllSteps.AppendText("Job created. Id: " + ocrJob.Id + "\r\n");

                // Upload file...

                txtAllSteps.AppendText("Uploading file...\r\n");

                string ext = Path.GetExtension(fileName).TrimStart('.').ToLower();

                // Uses the Id returned by /create, not CurrentJobId.
                request = new RestRequest($"/uploadext/{ocrJob.Id}/{ext}", Method.POST);

                using (var stream = File.OpenRead(fileName))
                {
                    // AddFile with Stream as the first parameter would send file name 'file' to the HTTP server.
                    // Because of this we add an empty parameter name and parameter value.
                    request.AddFile("", w =>
                    {
                        stream.CopyTo(w);
                        w.Flush();
                    }, "", stream.Length, ext);

                    // Executed inside the using block for the same reason as in
                    // btnUploadFile_Click: the callback still needs the open stream.
                    response = REST.Execute(request);

                    if (response.StatusCode != HttpStatusCode.OK)
                        throw new Exception("Failed to upload file.\r\n" + response.StatusDescription + "\r\n" + response.Content);

                    txtAllSteps.AppendText("File uploaded.\r\n");
                }

                // Wait until job is processed.

                System.Threading.Thread.Sleep(1000);

                // The loop ends when a final status comes back; a non-OK response ends the run.
                while (true)
                {
                    // A new request is built on each pass. The UI thread stays blocked in this
                    // loop, sleeping one second between polls, until the status reaches
                    // ConversionFailed or above.
                    request = new RestRequest($"/info/{ocrJob.Id}", Method.GET);

                    response = REST.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var ocrJobAfterProcessing = Deserialize<OcrJob>(response);
                        txtAllSteps.AppendText($"Job status: {ocrJobAfterProcessing.Status}.\r\n");
                        if (ocrJobAfterProcessing.Status >= OcrJobStatus.ConversionFailed)
                        {
                            // Processing finished.
                            ocrJob = ocrJobAfterProcessing;
                            break;
                        }
                    }
                    else
                        throw new Exception("Failed to get the job info.\r\n" + response.StatusDescription + "\r\n" + response.Content);

                    // Processing not finished yet. Check again after 1 sec.
                    System.Threading.Thread.Sleep(1000);
                }

                // Processing finished. Get the results.

                if (ocrJob.Status == OcrJobStatus.Converted)
                {
                    txtAllSteps.AppendText("Processing successful.\r\n");
                    // For example, Started 10:00:00 and Finished 10:00:12.5 give 12.50 seconds.
                    // With 5 pages that is 2.50 seconds per page.
                    double processingSeconds = (ocrJob.Finished - ocrJob.Started).TotalSeconds;
                    txtAllSteps.AppendText("OCR processing time: " + processingSeconds.ToString("N2") + " sec.\r\n");
                    // Skipping zero pages avoids dividing by zero in the per-page figure.
                    if (ocrJob.NumberOfPages > 0)
                    {
                        txtAllSteps.AppendText($"Number of processed pages: {ocrJob.NumberOfPages}.\r\n");
                        double secondsPerPage = processingSeconds / ocrJob.NumberOfPages;
                        txtAllSteps.AppendText("Seconds / page: " + secondsPerPage.ToString("N2") + " sec.\r\n");
                    }

                    txtAllSteps.AppendText("Downloading PDF...\r\n");

                    request = new RestRequest($"/download/{ocrJob.Id}/pdf", Method.GET);
                    response = REST.Execute(request);

                    if (response.StatusCode != HttpStatusCode.OK)
                        throw new Exception("Failed to download file.\r\n" + response.StatusDescription + "\r\n" + response.Content);

                    txtAllSteps.AppendText("File downloaded.\r\n");
                    txtAllSteps.AppendText("Saving file...\r\n");

                    // Save
                    var filePath = Path.Combine(Path.GetTempPath(), ocrJob.Id.ToString() + ".pdf");
                    // Same temp-folder naming as btnDownload_Click, so both handlers write to the
                    // same file for a given job id.
                    File.WriteAllBytes(filePath, response.RawBytes);

                    txtAllSteps.AppendText("Opening PDF in default application...\r\n");

                    // Open
                    OpenWithDefaultApplication(filePath);
                }
                else
                {
                    // Failed jobs end here with the server's error text. No download is attempted.
                    txtAllSteps.AppendText("OCR processing failed. " + ocrJob.ErrorDescription);
                }
            }
            catch (Exception ex)
            {
                SetError(ex);
            }
        }
    }
}
