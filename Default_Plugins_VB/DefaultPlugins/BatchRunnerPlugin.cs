/*
 * Runs a batch file from the plugin's directory when the workstation locks or unlocks, picking
 * locked.bat or unlocked.bat, and appends the batch's captured standard output to locked.log or
 * unlocked.log. InitializePlugin must supply the directory first. Until then it is empty, so both
 * paths resolve against the process's current directory.
 */
using System.Diagnostics;
using System.IO;
using Microsoft.VisualBasic;
using UsbWirelessSecurity;

namespace Default_Plugins_VB.DefaultPlugins
{
    [PresencePluginConfigurator("Batch File Plugin")]
    internal class BatchRunnerPlugin : PresencePluginBase
    {
        /// <summary>
        /// Set by InitializePlugin. It holds the batch files and their logs, and is the batch's
        /// working directory.
        /// </summary>
        private string PluginDirectory;

        public BatchRunnerPlugin()
        {
            PluginDirectory = string.Empty;
        }

        public override void InitializePlugin(string pluginDirectory)
        {
            base.InitializePlugin(pluginDirectory);
            this.PluginDirectory = pluginDirectory;
        }

        public override void WorkstationLocked()
        {
            base.WorkstationLocked();

            RunAndLog("locked");
        }

        public override void WorkstationUnlocked()
        {
            base.WorkstationUnlocked();
            RunAndLog("unlocked");
        }

        // runs locked/unlocked batch
        public void RunAndLog(string what)
        {
            Process p = new Process();
            try
            {
                // UseShellExecute must be false for RedirectStandardOutput to be accepted;
                // otherwise Start throws.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;

                string batchFile = Path.Combine(PluginDirectory, what + ".bat");

                // A missing batch shows a blocking critical message box and returns without
                // running or logging, while the finally block still disposes the unstarted
                // Process.
                if (!File.Exists(batchFile))
                {
                    Interaction.MsgBox(string.Format("Make sure there's a batch file at {0}!", batchFile), MsgBoxStyle.Critical, null);
                    return;
                }

                p.StartInfo.FileName = batchFile;
                p.StartInfo.WorkingDirectory = PluginDirectory;
                p.Start();
                // Retrieve the output, and write it into a file.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Append creates the log if it is absent and places each run's output after the
                // earlier runs.
                using (FileStream fs = new FileStream(Path.Combine(PluginDirectory, what + ".log"), FileMode.Append, FileAccess.Write))
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    sw.WriteLine(output);
                }
            }
            finally
            {
                if (p != null) p.Dispose();
            }
        }
    }
}
