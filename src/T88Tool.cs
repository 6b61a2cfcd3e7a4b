using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace DumpListEditor {
    // runs an outside program.
    class T88Tool {
        /// <summary>
        /// Runs prog (it may come in quotes) with option and waits for it. Its standard output and
        /// error go into conout. When it cannot start, error_message is shown and -1 returned.
        /// </summary>
        public static int Run(string prog, string option, ref string conout, string error_message) {
            var info = new ProcessStartInfo(prog.Trim('"'), option) {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            try {
                using (var process = Process.Start(info)) {
                    var error = process.StandardError.ReadToEndAsync();
                    conout += process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    conout += error.Result;
                    return process.ExitCode;
                }
            } catch (Win32Exception) {
                MessageBox.Show(error_message);
                return -1;
            }
        }
    }
}
