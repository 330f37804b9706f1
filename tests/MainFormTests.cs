using minoTec.Stubs;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace minoTec.Tests
{
    /// <summary>
    /// Drives MainForm through its own controls against the stand-in OCR server, which each test
    /// starts on a free loopback port. The dialogs a job opens are answered from a WinForms timer.
    /// </summary>
    public sealed class MainFormTests : IDisposable
    {
        /// <summary>
        /// Address the form is expected to show when it opens and after btnDEMOServer is clicked.
        /// </summary>
        const string DemoURL = "https://api.ocr-demo.example/ocrjobs";
        /// <summary>
        /// Exact error text, trailing CRLF included, that every job button is expected to show
        /// while no job has been created.
        /// </summary>
        const string NotCreated = "The job was not created yet. Select the first tab page and create the job.\r\n";
        /// <summary>
        /// Static, so both files are written once into the temp folder and shared by every test in
        /// the class.
        /// </summary>
        static readonly string Image = MakeImage();
        static readonly string Unreadable = MakeUnreadable();

        /// <summary>
        /// url has no trailing slash because the form's labels are expected to append "/create" and
        /// the like to it, while the server prefix gets the slash added in the constructor.
        /// </summary>
        readonly string url = "http://127.0.0.1:" + FreePort() + "/ocrjobs";
        readonly OcrServer server;
        /// <summary>
        /// Created before the constructor body runs; Show plus Pump lets the form's start-up work
        /// finish before any test looks at it, which Start_FillsTheSettingsAndAsksForTheVersion
        /// checks.
        /// </summary>
        readonly MainForm form = new MainForm();
        /// <summary>
        /// Text of the last message box read by Reply; InfoUntilFinal and the tests compare it.
        /// </summary>
        string message;

        public MainFormTests()
        {
            server = new OcrServer(url + "/", "admin", "secret");
            server.Start();
            form.Show();
            Pump();
        }

        public void Dispose()
        {
            // Closing the server's listener makes its accept thread's GetContext fail, which ends
            // that loop.
            form.Dispose();
            server.Dispose();
        }

        [Fact]
        public void Start_FillsTheSettingsAndAsksForTheVersion()
        {
            Assert.Equal(DemoURL, Get<TextBox>("txtURL").Text);
            Assert.Equal("admin", Get<TextBox>("txtUserName").Text);
            Assert.Equal("admin", Get<TextBox>("txtPassword").Text);
            Assert.False(Get<CheckBox>("chkAuthRequired").Checked);
            AssertLabels(DemoURL);
            Assert.NotEqual("Getting information about server...", Get<ToolStripStatusLabel>("labelInfo").Text);
        }

        [Fact]
        public void Connect_WithAuthentication_TakesTheSettings()
        {
            Connect(url, "secret");

            AssertOK("Test OK");
            AssertLabels(url);
            Assert.Equal("Server version: 1.0 (stand-in)", Get<ToolStripStatusLabel>("labelInfo").Text);
        }

        [Fact]
        public void Connect_Failing_KeepsTheOldSettings()
        {
            Connect(url, "secret");

            Connect(url, "wrong");
            AssertError("Test failed. Unauthorized");
            Connect("http://127.0.0.1:" + FreePort() + "/ocrjobs", "secret");
            AssertError("Test failed. 0");

            AssertLabels(url);
            Click("btnCreate");
            AssertOK("OK");
        }

        [Fact]
        public void LocalInstallation_PointsAtTheLocalServer()
        {
            using (var local = new OcrServer("http://localhost/ocrjobs/"))
            {
                local.Start();
                Click("btnLocalhost");
            }

            Assert.Equal("http://localhost/ocrjobs", Get<TextBox>("txtURL").Text);
            Assert.False(Get<CheckBox>("chkAuthRequired").Checked);
            AssertLabels("http://localhost/ocrjobs");
            Assert.Equal("Server version: 1.0 (stand-in)", Get<ToolStripStatusLabel>("labelInfo").Text);
        }

        [Fact]
        public void DemoServer_ShowsTheFailedVersionRequest()
        {
            Connect(url, "secret");

            // The demo address is expected to fail, so labelInfo must stop showing the version the
            // earlier connect displayed.
            Click("btnDEMOServer");

            Assert.Equal(DemoURL, Get<TextBox>("txtURL").Text);
            AssertLabels(DemoURL);
            Assert.DoesNotContain("Server version", Get<ToolStripStatusLabel>("labelInfo").Text);
        }

        [Fact]
        public void Create_SendsTheJsonOrNoBody()
        {
            Connect(url, "secret");

            Click("btnCreate");
            AssertOK("OK");
            Assert.Same(Get<TabPage>("tabPageSetOptions"), Get<TabControl>("mainTab").SelectedTab);
            string job = Get<TextBox>("txtSetJobOptions").Text;
            Assert.Contains("\"Id\": 1,", job);
            Assert.Contains("\"Descr\": \"My first OCR job\"", job);
            Assert.Contains("\"RecognitionLanguages\": \"English\"", job);

            Get<TextBox>("txtCreate").Text = " ";
            Click("btnCreate");
            Assert.Contains("\"Id\": 2,", Get<TextBox>("txtSetJobOptions").Text);
            Assert.DoesNotContain("Descr", Get<TextBox>("txtSetJobOptions").Text);
        }

        [Fact]
        public void Create_WithJsonThatDoesNotParse_ShowsTheError()
        {
            Connect(url, "secret");
            Get<TextBox>("txtCreate").Text = "{ \"Descr\" : ";

            Click("btnCreate");

            Assert.Equal(Color.Crimson, Get<TextBox>("txtError").ForeColor);
            Assert.Same(Get<TabPage>("tabPageCreate"), Get<TabControl>("mainTab").SelectedTab);
            // The failed create stored no job, so the next step still refuses with NotCreated.
            Click("btnSetJobOptions");
            AssertError(NotCreated);
        }

        [Fact]
        public void SetOptions_SendsTheEditedJob()
        {
            Connect(url, "secret");
            Click("btnCreate");
            var options = Get<TextBox>("txtSetJobOptions");
            options.Text = options.Text.Replace("My first OCR job", "Edited");

            Click("btnSetJobOptions");

            AssertOK("OK");
            Assert.Same(Get<TabPage>("tabPageUploadFile"), Get<TabControl>("mainTab").SelectedTab);
            Assert.Contains("\"Descr\": \"Edited\"", Get<TextBox>("txtUploadFile").Text);
        }

        [Fact]
        public void Upload_GoesToScheduleOrByAutostartToInfo()
        {
            Connect(url, "secret");
            Click("btnCreate");

            // The default txtCreate has Autostart false, so after upload the job stays
            // FileUploaded, which is 1 in OcrJobStatus and appears as "Status": 1 in the form's
            // JSON.
            Click("btnUploadFile", Choose(Image));
            AssertOK("OK");
            Assert.Same(Get<TabPage>("tabPageSchedule"), Get<TabControl>("mainTab").SelectedTab);
            Assert.Contains("\"Status\": 1,", Get<TextBox>("txtScheduleJob").Text);

            CreateAutostarting();
            Click("btnUploadFile", Choose(Image));
            Assert.Same(Get<TabPage>("tabPageInfo"), Get<TabControl>("mainTab").SelectedTab);
            Assert.Contains("\"Id\": 2,", Get<TextBox>("txtInfo").Text);
        }

        [Fact]
        public void Schedule_ShowsTheJobOnTheInfoPage()
        {
            Connect(url, "secret");
            Click("btnCreate");
            Click("btnUploadFile", Choose(Image));

            Click("btnScheduleJob");

            AssertOK("OK");
            Assert.Same(Get<TabPage>("tabPageInfo"), Get<TabControl>("mainTab").SelectedTab);
            Assert.Contains("\"Id\": 1,", Get<TextBox>("txtInfo").Text);
        }

        [Fact]
        public void Info_TellsNotFinishedThenFinished()
        {
            Connect(url, "secret");
            Click("btnCreate");
            // The job is still Created, which is not a final state, so info reports it unfinished.
            Click("btnInfo", Reply);
            Assert.Equal("Job is not finished yet. Wait a bit, then click the info button again.", message);

            Click("btnUploadFile", Choose(Image));
            Click("btnScheduleJob");
            InfoUntilFinal();

            Assert.Equal("Finished. Do you want to go to the Download page?", message);
            Assert.Same(Get<TabPage>("tabPageDownload"), Get<TabControl>("mainTab").SelectedTab);
            Assert.Contains("\"NumberOfPages\": 1", Get<TextBox>("txtInfo").Text);
        }

        [Fact]
        public void Download_SavesThePdf()
        {
            Connect(url, "secret");
            CreateAutostarting();
            Click("btnUploadFile", Choose(Image));
            InfoUntilFinal();
            // The form is expected to save the download as the job id plus .pdf in the temp
            // folder; deleting the file first keeps an earlier run's file from passing the check.
            string pdf = Path.Combine(Path.GetTempPath(), "1.pdf");
            File.Delete(pdf);

            Click("btnDownload");

            AssertOK("OK");
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
        }

        [Fact]
        public void AllSteps_RunsTheJobToThePdf()
        {
            Connect(url, "secret");
            string pdf = Path.Combine(Path.GetTempPath(), "1.pdf");
            File.Delete(pdf);

            Click("btnAllSteps", Choose(Image));

            string steps = Get<TextBox>("txtAllSteps").Text;
            Assert.Contains("Job created. Id: 1\r\nUploading file...\r\nFile uploaded.\r\n", steps);
            Assert.Contains("Job status: Converted.\r\nProcessing successful.\r\nOCR processing time: ", steps);
            Assert.Contains("Number of processed pages: 1.\r\nSeconds / page: ", steps);
            Assert.EndsWith("Saving file...\r\nOpening PDF in default application...\r\n", steps);
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));

            // An error from /info ends the run; the stand-in would answer the polls after it.
            using (var info = new HttpListener())
            {
                info.Prefixes.Add(url + "/info/");
                info.Start();
                info.BeginGetContext(result =>
                {
                    var context = info.EndGetContext(result);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                    info.Stop();
                }, null);
                // This run creates job 2 and uploads it; its first info poll gets the 500 and must
                // end the run before any status line is written.
                Click("btnAllSteps", Choose(Image));
            }
            AssertError("Failed to get the job info.\r\nInternal Server Error\r\n\r\n");
            Assert.DoesNotContain("Job status", Get<TextBox>("txtAllSteps").Text);
        }

        [Fact]
        public void EveryJobHandler_RefusesBeforeCreate()
        {
            Connect(url, "secret");

            foreach (var button in new[] { "btnSetJobOptions", "btnScheduleJob", "btnInfo", "btnDownload" })
            {
                // Cleared each time so the assertion cannot pass on the previous button's text.
                Get<TextBox>("txtError").Clear();
                Click(button);
                AssertError(NotCreated);
            }
            Get<TextBox>("txtError").Clear();
            // Upload is tried apart from the others because it first opens a file dialog that
            // Choose must answer.
            Click("btnUploadFile", Choose(Image));
            AssertError(NotCreated);
        }

        [Fact]
        public void UnreadableFile_EndsAsProcessingFailed()
        {
            Connect(url, "secret");
            CreateAutostarting();
            // Autostart is on, so the upload alone starts the OCR run that is expected to fail.
            Click("btnUploadFile", Choose(Unreadable));
            InfoUntilFinal();
            Assert.Equal("Processing failed.", message);

            Click("btnAllSteps", Choose(Unreadable));
            string steps = Get<TextBox>("txtAllSteps").Text;
            Assert.Contains("Job status: ConversionFailed.\r\nOCR processing failed. ", steps);
            Assert.Contains("cannot be read", steps);
        }

        T Get<T>(string name)
        {
            // Reads a private instance field of MainForm by name; an unknown name makes GetField
            // return null and GetValue throw NullReferenceException, and a wrong T gives an
            // InvalidCastException.
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        void AssertLabels(string baseURL)
        {
            // Every route label is expected to be the base URL plus the route, with <jobid> and
            // <ext> left as placeholders.
            Assert.Equal(baseURL, Get<ToolStripStatusLabel>("labelBaseURL").Text);
            Assert.Equal(baseURL + "/create", Get<Label>("labelURLCreate").Text);
            Assert.Equal(baseURL + "/setoptions/<jobid>", Get<Label>("labelURLSetOptions").Text);
            Assert.Equal(baseURL + "/uploadext/<jobid>/<ext>", Get<Label>("labelURLUploadFile").Text);
            Assert.Equal(baseURL + "/schedule/<jobid>", Get<Label>("labelURLSchedule").Text);
            Assert.Equal(baseURL + "/info/<jobid>", Get<Label>("labelURLGetInfo").Text);
            Assert.Equal(baseURL + "/download/<jobid>/pdf", Get<Label>("labelURLDownload").Text);
        }

        void AssertOK(string text)
        {
            Assert.Equal(text, Get<TextBox>("txtError").Text);
            // AssertOK and AssertError differ only in the expected colour, which tells a success
            // from an error with the same text.
            Assert.Equal(Color.ForestGreen, Get<TextBox>("txtError").ForeColor);
        }

        void AssertError(string text)
        {
            Assert.Equal(text, Get<TextBox>("txtError").Text);
            Assert.Equal(Color.Crimson, Get<TextBox>("txtError").ForeColor);
        }

        void Connect(string address, string password)
        {
            Get<TextBox>("txtURL").Text = address;
            Get<TextBox>("txtUserName").Text = "admin";
            Get<TextBox>("txtPassword").Text = password;
            // All four settings are set before btnConnect, with chkAuthRequired on so the form
            // sends the credentials.
            Get<CheckBox>("chkAuthRequired").Checked = true;
            Click("btnConnect");
        }

        void CreateAutostarting()
        {
            var create = Get<TextBox>("txtCreate");
            // Relies on the exact text "Autostart" : false in the default txtCreate; without it
            // Replace changes nothing and the job does not autostart.
            create.Text = create.Text.Replace("\"Autostart\" : false", "\"Autostart\" : true");
            Click("btnCreate");
        }

        void InfoUntilFinal()
        {
            // At most 150 polls 200 ms apart, about 30 seconds plus the clicks themselves; on
            // timeout it returns quietly and the caller's assertion on message fails.
            for (int i = 0; i < 150; i++)
            {
                Click("btnInfo", Reply);
                if (!message.StartsWith("Job is not finished"))
                    return;
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Clicks a button on its own tab page, as a user would; a dialog that the click opens is
        /// handed to answer.
        /// </summary>
        void Click(string name, Action<Form> answer = null)
        {
            var button = Get<Button>(name);
            // The cast needs the button to sit directly on a TabPage; selecting that page shows
            // the button, as a user would see it before clicking.
            Get<TabControl>("mainTab").SelectedTab = (TabPage)button.Parent;
            // PerformClick does not return while a modal dialog runs its own message loop; this
            // timer ticks on the UI thread inside that loop every 100 ms and looks for the dialog.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                    // With no answer the timer keeps polling and leaves the dialog open; it is
                    // stopped before answering so one dialog is not answered twice.
                    if (dialog == null || answer == null)
                        return;
                    timer.Stop();
                    answer(dialog);
                };
                timer.Start();
                button.PerformClick();
            }
            // Lets messages that the handler queued run before the caller asserts.
            Pump();
        }

        void Reply(Form box)
        {
            // The text comes from a private field named msgbox_text of the box's type; if that
            // type has no such field, GetField returns null and GetValue throws.
            message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            // For the finished-job question, Info_TellsNotFinishedThenFinished expects this first
            // button to lead to the Download page.
            box.Controls.OfType<Button>().First().PerformClick();
        }

        /// <summary>
        /// Mono's file dialog holds the file-name ComboBox second and an "Open" button.
        /// </summary>
        static Action<Form> Choose(string file)
        {
            return dialog =>
            {
                // The dialog's controls are flattened first because the combo boxes and buttons
                // sit inside nested containers.
                var controls = AllControls(dialog).ToList();
                controls.OfType<ComboBox>().ElementAt(1).Text = file;
                controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
        }

        static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            // Each control comes before its descendants, depth first, so ElementAt in Choose
            // counts in that order.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        static void Pump()
        {
            // Ten rounds of DoEvents with 10 ms sleeps, about 100 ms, give work posted to the UI
            // thread time to arrive and run.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static string MakeImage()
        {
            string path = Path.Combine(Path.GetTempPath(), "ocr-test-line.png");
            // A 600 by 100 white PNG with one line of black 28-point text, which the tests expect
            // to come back as a one-page PDF.
            using (var bitmap = new Bitmap(600, 100))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 28))
            {
                graphics.Clear(Color.White);
                graphics.DrawString("Hello OCR world", font, Brushes.Black, 10, 20);
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        static string MakeUnreadable()
        {
            string path = Path.Combine(Path.GetTempPath(), "ocr-test-unreadable.png");
            // Plain text under a .png name, so it cannot be decoded as an image and the OCR run
            // ends as ConversionFailed.
            File.WriteAllText(path, "not an image");
            return path;
        }
    }
}
