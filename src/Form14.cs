/*
 * Runs a small HTTP file server over a local folder and a serial-port terminal in one window. The
 * server loop runs inside the Start click handler on the UI thread. It keeps the window alive with
 * DoEvents while it polls a pending BeginGetContext. Each request is handled in ListenerCallback
 * on another thread, which serves files, directory listings or redirects and hands POSTs to
 * SaveUploadFile. The static flags IsServe and IsSerialOpen are the shared on/off state:
 * StopServer and StopSerial clear them, and the server loop and timer1 poll them; timer1 also
 * feeds serial input to a log that drives two indicator labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
//por nastavenÝ PORTU
using System.IO.Ports;
using System.Threading;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace DumpListEditor {
    public partial class Form14:Form {

        /// <summary>
        /// Sent lines, always ending with one empty slot that stands for the line being typed;
        /// HistoryPosition indexes the slot now shown in SerialSendArea.
        /// </summary>
        private List<string> HistoryList = new List<string>();
        private int HistoryPosition = -1;
        private readonly static string DirSep = Path.DirectorySeparatorChar.ToString();
        /// <summary>
        /// Path pieces used to refuse any request path that holds a parent-directory segment,
        /// either in the middle or at the end.
        /// </summary>
        private readonly static string ParentMid = DirSep + ".." + DirSep;
        private readonly static string ParentLast = DirSep + "..";
        /// <summary>
        /// These statics are shared by the UI thread and ListenerCallback, and by every instance of
        /// the form; StartServer_Click sets s_root, s_prefix and prefixPath before the listener
        /// starts.
        /// </summary>
        static string s_root = "./";
        static bool IsServe = false;
        static bool IsSerialOpen = false;
        static string s_prefix = null;
        static string prefixPath = "";
        /// <summary>
        /// Replaced by UpdateUrlName with the host's first IPv4 address; the listener prefix is
        /// built from it, so the server matches only requests addressed to that host.
        /// </summary>
        static string IpAddress = "127.0.0.1";
        public static bool DebugMode = false;

        private string InitialMessage = "ここからUSBシリアル通信でコマンドを入力できます。";

        public Form14(Form1 form) {
            InitializeComponent();
            // Setting these texts fires the TextChanged handlers, which call StopServer and
            // UpdateUrlName; the sample commands therefore show port 80 once PortNumber is filled.
            PubFolder.Text = @"C:\pub\";
            PortNumber.Text = "80";
            SerialSpeed.Text = "115200";
            LogArea.Text =
                "C:\\pub フォルダを作ってファイルを入れておくと、MSX0からmsx0getでファイルを取得することが可能になります。\r\n" +
                "さらに、C:\\pub\\upload フォルダを作っておくと、MSX0からmsx0upldでファイルをuploadすることが可能になります。\r\n" +
                "ツール（msx0get.com, msx0upld.com）については、ツール作者様のページからダウンロード下さい。→https://tools.example/\r\n" +
                "\r\n" +
                "なお、PCとMSX0をUSBケーブルで繋いでおくと、↓下のシリアル通信から直接コマンドを打ち込むことが可能になりますがTeraTermのほうが便利です。\r\n";

            SerialSendArea.Text = InitialMessage;
            SerialLogArea.Text = "このエリアはひょうじせんようなので、こちらからはコマンドはにゅうりょくできません\r\n";
            SerialLogArea.BackColor = Color.FromArgb(80, 96, 215);
            SerialLogArea.ForeColor = Color.White;
            SerialLogArea.Font = new Font("MSX-FONT", 11);
            SerialSendArea.Font = new Font("MS UI Gothic", 11);
            // Seeding one empty entry lets HistoryPosition 0 point at a valid slot before anything
            // is sent.
            HistoryList.Add("");
            HistoryPosition = 0;
            MakeSerialList();
        }

        /// <summary>
        /// Clearing IsServe makes the server loop leave on its next poll; the final Close covers a
        /// port that is open while IsSerialOpen is false, because StopSerial returns early in that
        /// case.
        /// </summary>
        private void Form14_Closing(object sender, FormClosingEventArgs e) {
            StopServer();
            StopSerial();
            if (serialPort1.IsOpen) {
                serialPort1.Close();
            }
        }

        public void LogAreaWriteLineDebug(string msg) {
            if (DebugMode) {
                LogAreaWriteLine(msg);
            }
        }

        private void LogAreaWriteLine(string msg) {
            if (msg == "") {
                return;
            }

            // Empty messages are dropped before the CRLF is added, so no blank lines get logged.
            LogAreaWrite(msg + "\r\n");
        }

        private void LogAreaWrite(string msg) {
            if (msg == "") {
                return;
            }
            // ListenerCallback runs off the UI thread, so writes from it are re-posted with Invoke
            // and run on the thread that owns LogArea.
            if (this.InvokeRequired) {
                this.Invoke(new Action<string>(LogAreaWrite), msg);
                return;
            }
            try {
                LogArea.AppendText(msg);
            } catch (Exception ex) {
                if (DebugMode) {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs the whole server inside this handler. After the folder check it builds the prefix,
        /// starts an HttpListener and loops, issuing one BeginGetContext at a time and polling its
        /// wait handle every ten milliseconds while DoEvents keeps the window responsive. A
        /// completed wait breaks the inner loop so the next request can be accepted; clearing
        /// IsServe elsewhere ends the loop and stops the listener.
        /// </summary>
        private void StartServer_Click(object sender, EventArgs e) {
            if (!Directory.Exists(PubFolder.Text)) {
                MessageBox.Show(string.Format("フォルダがありません : {0}", PubFolder.Text));
                return;
            }
            IsServeIndicater.BackColor = Color.LightGreen;
            IsServeIndicater.Text = "公開中";

            // A second click while serving only refreshes the indicator; the running loop is left
            // alone.
            if (IsServe) return;

            LogAreaWriteLine("Listening...");
            try {
                s_root = PubFolder.Text;
                s_prefix = string.Format("http://{0}:{1}/", IpAddress, PortNumber.Text);
                IsServe = true;
                Application.DoEvents(); Thread.Sleep(10); Application.DoEvents(); //一応DoEvents
                LogAreaWriteLineDebug(string.Format("s_prefix = {0}", s_prefix));
                // Strips scheme and host, so the prefix above yields prefixPath "/";
                // ListenerCallback uses its length to cut the prefix path off each request URL.
                prefixPath = Uri.UnescapeDataString(Regex.Replace(s_prefix, @"https?://[^/]*", ""));
                LogAreaWriteLineDebug(string.Format("prefixPath = {0}", prefixPath));
                using (var listener = new HttpListener()) {
                    listener.Prefixes.Add(s_prefix);
                    listener.Start();
                    while (true) {
                        // The listener object travels as the async state so the callback can call
                        // EndGetContext on it.
                        var result = listener.BeginGetContext(ListenerCallback, listener);
                        Application.DoEvents(); Thread.Sleep(10); Application.DoEvents(); //一応DoEvents
                        LogAreaWriteLineDebug("listener start");
                        while (true) {
                            Application.DoEvents(); Thread.Sleep(10); Application.DoEvents(); //一応DoEvents
                            // The stop flag is checked before each wait, so a stop takes effect
                            // within about one poll even when no request arrives.
                            if (!IsServe) {
                                listener.Stop();
                                LogAreaWriteLine("Stop");
                                listener.Close();
                                LogAreaWriteLineDebug("listener close");
                                IsServeIndicater.BackColor = SystemColors.ControlDark;
                                IsServeIndicater.Text = "停止中";
                                return;
                            }
                            // True once a request has been accepted, though the callback may still
                            // be running; the outer loop then starts the next accept.
                            if (result.AsyncWaitHandle.WaitOne(10)) {
                                break;
                            }
                            if (DebugMode) {
                                LogArea.AppendText(".");
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Any failure from adding the prefix, Start or the loop, such as access being
                // denied, lands here and resets IsServe so Start can be pressed again.
                IsServeIndicater.BackColor = Color.Red;
                IsServeIndicater.Text = "Error!";
                IsServe = false;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called on a thread-pool thread for each accepted request. It maps the URL to a file path
        /// under s_root, picks a response by method and path, and logs the outcome collected in
        /// reason.
        /// </summary>
        public void ListenerCallback(IAsyncResult result) {
            try {
                if (DebugMode) {
                    LogAreaWriteLine("CB Start");
                    Application.DoEvents(); Thread.Sleep(10); Application.DoEvents(); //一応DoEvents
                }
                string reason = "";
                var listener = (HttpListener)result.AsyncState;
                // Completes the accept started in StartServer_Click and yields this request's
                // context.
                var context = listener.EndGetContext(result);
                var request = context.Request;
                LogAreaWrite($"{request.RemoteEndPoint.Address}");
                // Disposing the response at the end of the block sends whatever status and headers
                // were set.
                using (var response = context.Response) {
                    // Query and matrix parts are cut, the rest is unescaped and the prefix path
                    // removed: with prefixPath "/", RawUrl "/sub/a%20b.txt?x=1" becomes "/sub/a
                    // b.txt".
                    string urlPath = Uri.UnescapeDataString(Regex.Replace(request.RawUrl, "[?;].*$", "")).Substring(prefixPath.Length - 1);
                    // An empty path becomes "/." so the mapping below still yields a path inside
                    // the root.
                    if (urlPath == "") urlPath = "/.";

                    // Each run of slashes turns into one separator: s_root "C:\pub\" plus
                    // "/sub/a.txt" gives "C:\pub\" followed by "\sub\a.txt".
                    string path = Regex.Replace(s_root + urlPath, @"/+", DirSep);
                    // A directory URL ending in a separator serves its index.html when one exists;
                    // otherwise it falls through to the generated listing.
                    if (path.EndsWith(DirSep) && File.Exists(path + "index.html")) {
                        path += "index.html";
                    }
                    // Starts at zero so error responses go out with an empty body.
                    response.ContentLength64 = 0;
                    LogAreaWrite($" --- {request.HttpMethod} {request.RawUrl} HTTP/{request.ProtocolVersion} path={path}");
                    if (!request.HttpMethod.Equals("GET") && !request.HttpMethod.Equals("POST")) {
                        // GET か POST 以外は拒否する
                        reason += "error 501 ";
                        response.StatusCode = 501; // Not Implemented
                    } else if (request.HttpMethod.Equals("POST")) {
                        // === POST ===
                        if (path.Contains(ParentMid) || path.EndsWith(ParentLast)) {
                            // パスに親ディレクトリへを含む場合は拒否する
                            reason += "error 400 ";
                            response.StatusCode = 400; // Bad Request
                        } else if (path.Contains("upload")) {
                            // SaveUploadFile treats path as the target directory and returns the
                            // status to send; only POST paths containing "upload" reach it.
                            response.StatusCode = SaveUploadFile(request, path);
                            if (response.StatusCode != 200) reason += $"error {response.StatusCode}";
                        } else {
                            reason += "error 405 ";
                            response.StatusCode = 405; // Method Not Allowed
                        }
                    } else if (path.Contains(ParentMid) || path.EndsWith(ParentLast)) {
                        // パスに親ディレクトリへを含む場合は拒否する
                        reason += "error 400 ";
                        response.StatusCode = 400; // Bad Request
                    } else if (path.EndsWith(DirSep) && Directory.Exists(path)) {
                        // === 指定されたパスがディレクトリ時 index.html が無い時は、インデックスを作成し送信する ===
                        reason += $"Index of [{path}]";
                        try {
                            // The listing is sent as UTF-8 HTML; a failure to enumerate the
                            // directory, such as denied access, is answered with 403.
                            string html = CreateIndexPage(path, urlPath);
                            byte[] buff = Encoding.UTF8.GetBytes(html);
                            response.ContentType = "text/html";
                            response.ContentLength64 = buff.Length;
                            response.OutputStream.Write(buff, 0, buff.Length);
                            response.OutputStream.Close();
                        } catch (Exception ex) {
                            reason += $" error 403 {ex.Message}";
                            response.StatusCode = 403; // Forbidden
                        }
                    } else if (Directory.Exists(path)) {
                        // === 指定されたパスがディレクトリで、末尾にスラッシュが無い時は、ディレクトリへリダイレクトする ===
                        reason += $"error 301 [{path}]";
                        // A directory URL without a trailing slash is redirected to the same URL
                        // plus "/", so relative links in the listing resolve inside it.
                        response.Headers.Set("Location", request.Url?.ToString() + "/");
                        response.StatusCode = 301; // MOVED PERMANENTLY
                    } else if (!File.Exists(path)) {
                        // === 指定されたパスが無ければ、Not Foundを返却する ===
                        reason += $"Not Found [{path}]";
                        response.StatusCode = 404; // NotFound
                    } else {
                        try {
                            // 通常ファイルを送信する
                            byte[] buff = File.ReadAllBytes(path);
                            // The MIME type comes from the file extension through the registry,
                            // falling back to a generic binary type.
                            response.ContentType = GetMimeMapping(path);
                            response.ContentLength64 = buff.Length;
                            response.OutputStream.Write(buff, 0, buff.Length);
                            response.OutputStream.Close();
                            reason += $"Send {path} ({buff.Length} bytes)";
                        } catch (Exception ex) {
                            MessageBox.Show(ex.Message);
                            reason += "error 403";
                            response.StatusCode = 403; // Forbidden
                        }
                    }
                    // reason is empty after a successful upload, whose save line SaveUploadFile
                    // logs itself; every other branch appends to it.
                    if (reason != "") {
                        LogAreaWriteLine($" -> {reason}");
                    }
                }
            } catch (Exception ex) {
                // Failures anywhere, such as EndGetContext after the listener has closed, are
                // swallowed; the message shows only in debug mode.
                if (DebugMode) {
                    LogAreaWriteLine(ex.Message);
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// アップロードファイルを保存．
        /// エンターでくるとそのままファイル長さが増えるので，早めにカットするのがよい．
        /// </summary>
        public int SaveUploadFile(HttpListenerRequest request, string path) {
            // Expects a form body such as "filename=A.TXT&filedata=4142". The whole body is read
            // as text, split on '&', hex pairs are decoded to bytes and written under path. Each
            // rejection returns 406 and an exception returns 500.
            try {
                if (!request.HasEntityBody) {
                    LogAreaWriteLine("No client data was sent with the request.");
                    return 406;
                }
                System.IO.Stream body = request.InputStream;
                // The reader decodes with the request's declared content encoding.
                System.Text.Encoding encoding = request.ContentEncoding;
                System.IO.StreamReader reader = new System.IO.StreamReader(body, encoding);
                if (request.ContentType != null) {
                    LogAreaWriteLineDebug($"Client data content type {request.ContentType}");
                }
                LogAreaWriteLineDebug($"Client data content length {request.ContentLength64}");
                LogAreaWriteLineDebug("Start of client data:");
                string rsp = reader.ReadToEnd();
                LogAreaWriteLineDebug(rsp);

                LogAreaWriteLineDebug("End of client data:");
                body.Close();
                reader.Close();

                // Later pairs win: a repeated filename= or filedata= key overwrites the earlier
                // value.
                string[] rsps = rsp.Split('&');
                string filename = "";
                string data = "";

                foreach (string str in rsps) {
                    if (str.StartsWith("filename=")) {
                        filename = str.Replace("filename=", "");
                    }
                    if (str.StartsWith("filedata=")) {
                        // Trailing CR, LF and spaces are trimmed, so a line break sent after the
                        // data does not upset the even-length check.
                        data = str.Replace("filedata=", "").TrimEnd("\r\n ".ToCharArray());
                    }
                }

                if (filename == "") {
                    MessageBox.Show("ファイル名がありません");
                    return 406;
                }
                // A name with any directory part, or "." or "..", is refused, so the file can land
                // only directly in path.
                if (filename != Path.GetFileName(filename) || filename == "." || filename == "..") {
                    LogAreaWriteLine(string.Format("  -> Invalid file name {0}", filename));
                    return 406;
                }
                // Two characters are needed per byte; an odd count cannot be split into pairs.
                if (data.Length % 2 != 0) {
                    MessageBox.Show("データフォーマットエラー");
                    return 406;
                }
                // Example: "4142" gives a two-byte array from the pairs "41" and "42"; each pair
                // goes to Uty.str2ui with 16, and a false result rejects the upload.
                byte[] bytes = new byte[data.Length / 2];
                for (int i = 0; i < bytes.Length; i++) {
                    string ch = data.Substring(i * 2, 2);
                    int b = 0;
                    if (!Uty.str2ui(ch, ref b, 16)) {
                        MessageBox.Show("データフォーマットエラー");
                        return 406;
                    }
                    bytes[i] = (byte)b;
                }
                string fullname = Path.Combine(path, filename);
                // An existing file of the same name is replaced.
                System.IO.File.WriteAllBytes(fullname, bytes);

                LogAreaWriteLine(string.Format("  -> Save {0} ({1} bytes)", fullname, bytes.Length));

                return 200;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return 500;
            }
        }

        /// <summary>
        /// Builds a bare HTML list of the directory's entries. A ".." link comes first except at
        /// the root URL "/". Each name follows with its href escaped by EscapeDataString and its
        /// text HTML-encoded, and directories get a trailing "/" in both.
        /// </summary>
        private static string CreateIndexPage(string path, string urlPath) {
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><meta charset=\"UTF-8\" /></head>\n");
            sb.AppendFormat("<body><h1>List of {0}</h1><ul>\n", urlPath);
            if (urlPath != "/") {
                sb.Append("<li><a href=\"..\">..</a></li>\n");
            }
            foreach (var item in Directory.GetFileSystemEntries(path)) {
                string name = Path.GetFileName(item);
                sb.AppendFormat("<li><a href=\"{0}{2}\">{1}{2}</a></li>\n", Uri.EscapeDataString(name), WebUtility.HtmlEncode(name), Directory.Exists(item) ? "/" : "");
            }
            sb.Append("</ul></body></html>\n");
            return sb.ToString();
        }

        private static string GetMimeMapping(string file_name) {
            return GetMimeTypeByExtension(Path.GetExtension(file_name));
        }

        private static string GetMimeTypeByExtension(string ext) {
            string mime = "application/octet-stream";
            try {
                // Looks up the extension key under HKEY_CLASSES_ROOT and reads its Content Type
                // value; a missing key or value, or any exception, leaves the binary default.
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(ext);
                if (regKey != null) {
                    object value = regKey.GetValue("Content Type");
                    if (value != null) {
                        mime = (string)value;
                    }
                }
            } catch {
                // 例外は無視する
            }
            return mime;
        }

        private void StopServerButton_Click(object sender, EventArgs e) {
            StopServer();
        }

        public void StopServer() {
            // Only clears the flag; StartServer_Click notices it within its next poll, stops the
            // listener and resets the indicator.
            IsServe = false;
        }

        /// <summary>
        /// Changing folder or port stops a running server so the new setting takes effect on the
        /// next Start.
        /// </summary>
        private void PubFolder_TextChanged(object sender, EventArgs e) {
            StopServer();
            UpdateUrlName();
        }

        private void PortNumber_TextChanged(object sender, EventArgs e) {
            StopServer();
            UpdateUrlName();
        }

        private void UpdateUrlName() {
            // Picks the first IPv4 address of this host; if there is none, IpAddress keeps its
            // previous value.
            foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName())) {
                if (address.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)) {
                    IpAddress = address.ToString();
                    break;
                }
            }
            // Sample commands for the remote side, rebuilt with the current address and port; the
            // Transcribe buttons copy them into SerialSendArea.
            CommandSample1.Text = string.Format("msx0get {0} {1} /test.txt TEST.TXT", IpAddress, PortNumber.Text);
            CommandSample2.Text = string.Format("msx0upld {0} {1} /upload TEST.TXT /2", IpAddress, PortNumber.Text);
        }

        /// <summary>
        /// Holds received serial text that may still contain an unfinished marker line, carried
        /// between SerialLogAppend calls.
        /// </summary>
        string IndicateText = "";

        // シリアルポートのデータを受信
        private void SerialLogAppend(string msg) {
            // Calls from another thread are re-posted through SerialLogAreaWriteLine, which
            // appends CRLF before coming back here on the UI thread.
            if (this.InvokeRequired) {
                this.Invoke(new Action<string>(SerialLogAreaWriteLine), msg);
                return;
            }
            try {
                // The received text is replaced by the result of CC.FromAsciiToTextBox before it
                // is scanned or shown.
                msg = CC.FromAsciiToTextBox(msg, MODEL.MSX, true);

                IndicateText += msg;
                // Repeatedly finds the earliest "^o^" or "^_^" marker, takes the text from it up
                // to the next CR and shows that text on a label. Example: "xx^o^ 12 recieved.\rok"
                // puts "^o^ 12 recieved." on DownloadIndicater and leaves "\rok".
                while (true) {
                    int stt1 = IndicateText.IndexOf(@"^o^");
                    int stt2 = IndicateText.IndexOf(@"^_^");
                    if (stt1 < 0) { stt1 = int.MaxValue; }
                    if (stt2 < 0) { stt2 = int.MaxValue; }
                    int stt = Math.Min(stt1, stt2);
                    // With no marker, only the last three characters are kept so a marker split
                    // across two reads can still match later; a shorter buffer is kept whole.
                    if (stt == int.MaxValue) {
                        if (IndicateText.Length - 3 < 0) {
                            break;
                        }
                        IndicateText = IndicateText.Substring(IndicateText.Length - 3);
                        break;
                    }
                    int end = IndicateText.IndexOf('\r', stt);
                    // A marker whose CR has not arrived yet stays buffered until more text comes
                    // in.
                    if (end < 0) {
                        break;
                    }
                    string txt = IndicateText.Substring(stt, end - stt);
                    if (txt.Contains("recieved.")) {
                        DownloadIndicater.Text = txt;
                    } else {
                        UploadIndicater.Text = txt;
                    }
                    // The kept tail starts at the CR, so the next search begins after the consumed
                    // line.
                    IndicateText = IndicateText.Substring(end);
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                }

                // The full text, markers included, is still appended to the log.
                SerialLogArea.AppendText(msg);
                Application.DoEvents(); Thread.Sleep(10); Application.DoEvents(); //一応
            } catch (Exception ex) {
                if (DebugMode) {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void SerialLogAreaWriteLine(string msg) {
            if (msg == "") {
                return;
            }
            SerialLogAppend(msg + "\r\n");
        }

        /// <summary>
        /// Refuses to start when no port is selected; the indicator turns green before the
        /// already-open check, so a repeated click only refreshes it.
        /// </summary>
        private void StartSerialButton_Click(object sender, EventArgs e) {
            if (SerialPortComboBox.SelectedIndex < 0) {
                MessageBox.Show("シリアルポートがありません\nmsx0とPCをUSBケーブルで繋いで下さい");
                return;
            }
            SerialSendArea.Focus();
            IsSerialIndicater.BackColor = Color.LightGreen;
            IsSerialIndicater.Text = "通信中";

            if (IsSerialOpen) return;

            try {
                serialPort1.PortName = SerialPortComboBox.Items[SerialPortComboBox.SelectedIndex].ToString();
                // Uty.str2ui with one argument supplies the baud rate from SerialSpeed; Open then
                // throws for a busy or missing port, which the catch below reports.
                serialPort1.BaudRate = Uty.str2ui(SerialSpeed.Text);
                serialPort1.Open(); //ポートを開く
                IsSerialOpen = true;
                // timer1 drives all reading; with no Interval set it ticks at the WinForms default
                // of 100 ms.
                timer1.Start(); //旧監視用

                SerialLogAreaWriteLine("Start...");
            } catch (Exception ex) {
                IsSerialIndicater.BackColor = Color.Red;
                IsSerialIndicater.Text = "Error!";
                IsSerialOpen = false;

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Polls the port on the UI thread, so SerialLogAppend runs without Invoke from here.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            if (IsSerialOpen && serialPort1.IsOpen) {
                if (DebugMode) {
                    SerialLogArea.AppendText(".");
                }
                string received = serialPort1.BytesToRead > 0 ? serialPort1.ReadExisting() : ""; // Mono の ReadExisting は受信が無いと待ち続ける
                if (received != null && received != "") {
                    SerialLogAppend(received);
                }
            }
        }

        private void StopSerialButton_Click(object sender, EventArgs e) {
            StopSerial();
        }

        public void StopSerial() {
            // Repeat calls, such as from Closing after Stop, do nothing.
            if (!IsSerialOpen) return;

            // The flag is cleared before closing so timer1 stops reading from the port.
            IsSerialOpen = false;
            if (serialPort1.IsOpen) {
                serialPort1.Close(); //ポートを閉じる
                SerialLogAreaWriteLine("Stop");
                IsSerialIndicater.BackColor = SystemColors.ControlDark;
                IsSerialIndicater.Text = "停止中";
            }
        }

        private void SerialPortComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            StopSerial();
        }

        private void SerialPortNumber_TextChanged(object sender, EventArgs e) {
            StopSerial();
        }

        private void SerialSpeed_TextChanged(object sender, EventArgs e) {
            StopSerial();
        }

        private void ClearSerialLog_Click(object sender, EventArgs e) {
            SerialLogArea.Text = "";
        }

        private void SerialSendButton_Click(object sender, EventArgs e) {
            SerialSendText();
        }

        /// <summary>
        /// Does nothing unless the port is open. WriteLine adds the port's NewLine after the CR,
        /// "\n" by default, so "A" goes out as "A\r\n".
        /// </summary>
        private void SerialSendText() {
            if (!IsSerialOpen || !serialPort1.IsOpen) {
                return;
            }
            serialPort1.WriteLine(SerialSendArea.Text + '\r');
            // The sent text replaces the current history slot, and an empty slot is added only
            // when the last one is filled. Example: [""] sending "A" gives ["A",""] at position 1;
            // recalling "A" and sending "B" from position 0 gives ["B",""].
            HistoryList[HistoryPosition] = SerialSendArea.Text;
            if (HistoryList.Last() != "") {
                HistoryList.Add("");
            }
            HistoryPosition = HistoryList.Count - 1;
            SerialSendArea.Text = "";
        }

        private void SerialSendArea_KeyDown(object sender, KeyEventArgs e) {
            // The first key pressed clears the initial instructions before anything is sent or
            // recalled.
            if (SerialSendArea.Text == InitialMessage) {
                SerialSendArea.Text = "";
            }
            // Enter sends and suppresses the key so no line break reaches the box.
            if (e.KeyCode == Keys.Enter) {
                SerialSendText();
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            } else if (e.KeyCode == Keys.Up) {
                // Up and Down move through HistoryList and put the caret at the end; at either end
                // the key falls through to the box's normal handling.
                if (HistoryPosition > 0) {
                    HistoryPosition--;
                    SerialSendArea.Text = HistoryList[HistoryPosition];
                    SerialSendArea.Select(SerialSendArea.Text.Length, 0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            } else if (e.KeyCode == Keys.Down) {
                if (HistoryPosition < HistoryList.Count - 1) {
                    HistoryPosition++;
                    SerialSendArea.Text = HistoryList[HistoryPosition];
                    SerialSendArea.Select(SerialSendArea.Text.Length, 0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            }
        }

        private void MakeSerialListButton_Click(object sender, EventArgs e) {
            MakeSerialList();
        }

        /// <summary>
        /// Refills the combo box with the current port names and selects the first, which fires
        /// SelectedIndexChanged and so StopSerial; with no ports the selection stays at -1 and
        /// StartSerialButton_Click refuses.
        /// </summary>
        private void MakeSerialList() {
            string[] ports = SerialPort.GetPortNames();
            SerialPortComboBox.Items.Clear();
            if (ports.Length > 0) {
                foreach (string port in ports) {
                    // コンボボックスに追加
                    SerialPortComboBox.Items.Add(port);
                }
                SerialPortComboBox.SelectedIndex = 0;
            }
        }

        private void Transcribe1_Click_1(object sender, EventArgs e) {
            SerialSendArea.Text = CommandSample1.Text;
        }

        private void Transcribe2_Click_1(object sender, EventArgs e) {
            SerialSendArea.Text = CommandSample2.Text;
        }

        private void OpenButton_Click(object sender, EventArgs e) {
            this.Size = new Size(this.Size.Width, 683);
        }

        /// <summary>
        /// Keeps focus in the send box after a transcribe so Enter sends the copied command at
        /// once.
        /// </summary>
        private void SerialSendArea_TextChanged(object sender, EventArgs e) {
            SerialSendArea.Focus();
        }

        /// <summary>
        /// Starts this program's executable from the startup folder with elevation and a fixed
        /// argument string, blocking until it exits.
        /// </summary>
        public static bool Elevate() {
            return RunElevated(Path.Combine(Application.StartupPath, "dumplisteditor.exe") + "", "2010/10/10 00:00:00", null, true);
        }

        /// <summary>
        /// Throws FileNotFoundException when fileName is missing. The "runas" verb with
        /// UseShellExecute asks Windows for elevation, and a Win32Exception, such as when the
        /// prompt is declined, gives false. With parentForm, failures show a system error dialog
        /// owned by that form.
        /// </summary>
        public static bool RunElevated(string fileName, string arguments, Form parentForm, bool waitExit) {
            if (!File.Exists(fileName)) {
                throw new System.IO.FileNotFoundException();
            }

            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
            info.UseShellExecute = true;
            info.FileName = fileName;
            info.Verb = "runas";
            info.Arguments = arguments;
            if (parentForm != null) {
                info.ErrorDialog = true;
                info.ErrorDialogParentHandle = parentForm.Handle;
            }
            try {
                System.Diagnostics.Process process = System.Diagnostics.Process.Start(info);
                if (waitExit) {
                    // With waitExit the calling thread, the UI thread when reached through
                    // ElevateButton_Click, blocks until the child exits.
                    process.WaitForExit();
                }
            } catch (System.ComponentModel.Win32Exception) {
                return false;
            }

            return true;
        }

        private void ElevateButton_Click(object sender, EventArgs e) {
            Elevate();
        }
    }
}
