/*
 * Collects data files, builds a command line from the options form and starts the external
 * processing program as a separate process. The form does not wait for the program to finish; the
 * process's Exited event reports the exit code back to the status label. mtOptionForm is created
 * once, so the chosen options last as long as this form, which hides instead of closing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// Data processing: chooses the saved data files and runs the external console processing
    /// program MTProcessing.exe (beside the program) on them, with the options of MTOptionForm.
    /// Arguments: [-notch FREQUENCY] FILE...
    /// </summary>
    public class MTProcessingForm : Form
    {
        #region Windows Form Designer generated code
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox filesTextBox;
        private System.Windows.Forms.Button browseBT;
        private System.Windows.Forms.Button optionBT;
        private System.Windows.Forms.Button processBT;
        private System.Windows.Forms.Button closeBT;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.filesTextBox = new System.Windows.Forms.TextBox();
            this.browseBT = new System.Windows.Forms.Button();
            this.optionBT = new System.Windows.Forms.Button();
            this.processBT = new System.Windows.Forms.Button();
            this.closeBT = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Text = "Data files";
            this.filesTextBox.Location = new System.Drawing.Point(90, 15);
            this.filesTextBox.Name = "filesTextBox";
            this.filesTextBox.ReadOnly = true;
            this.filesTextBox.Size = new System.Drawing.Size(340, 22);
            this.browseBT.Location = new System.Drawing.Point(440, 13);
            this.browseBT.Name = "browseBT";
            this.browseBT.Size = new System.Drawing.Size(75, 26);
            this.browseBT.Text = "Browse";
            this.browseBT.Click += new System.EventHandler(this.browseBT_Click);
            this.optionBT.Location = new System.Drawing.Point(90, 55);
            this.optionBT.Name = "optionBT";
            this.optionBT.Size = new System.Drawing.Size(100, 28);
            this.optionBT.Text = "Options";
            this.optionBT.Click += new System.EventHandler(this.optionBT_Click);
            this.processBT.Location = new System.Drawing.Point(210, 55);
            this.processBT.Name = "processBT";
            this.processBT.Size = new System.Drawing.Size(100, 28);
            this.processBT.Text = "Process";
            this.processBT.Click += new System.EventHandler(this.processBT_Click);
            this.closeBT.Location = new System.Drawing.Point(330, 55);
            this.closeBT.Name = "closeBT";
            this.closeBT.Size = new System.Drawing.Size(100, 28);
            this.closeBT.Text = "Close";
            this.closeBT.Click += new System.EventHandler(this.closeBT_Click);
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(12, 100);
            this.statusLabel.Name = "statusLabel";
            this.openFileDialog1.Filter = "Binary files (*.binary)|*.binary|All files (*.*)|*.*";
            this.openFileDialog1.Multiselect = true;
            this.ClientSize = new System.Drawing.Size(530, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.filesTextBox);
            this.Controls.Add(this.browseBT);
            this.Controls.Add(this.optionBT);
            this.Controls.Add(this.processBT);
            this.Controls.Add(this.closeBT);
            this.Controls.Add(this.statusLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MTProcessingForm";
            this.Text = "Data processing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MTProcessingForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code

        public MTOptionForm mtOptionForm;
        /// <summary>
        /// Starts empty, so Process refuses to run until Browse has chosen files; each Browse
        /// replaces the whole list.
        /// </summary>
        public string[] fileNames = new string[0];
        public Process processingProcess;

        public MTProcessingForm()
        {
            InitializeComponent();
            CenterToScreen();
            mtOptionForm = new MTOptionForm(this);
        }

        private void browseBT_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fileNames = openFileDialog1.FileNames;
                filesTextBox.Text = string.Join(";", fileNames);
            }
        }

        private void optionBT_Click(object sender, EventArgs e)
        {
            mtOptionForm.ShowDialog();
        }

        private void processBT_Click(object sender, EventArgs e)
        {
            if (fileNames.Length == 0)
            {
                MessageBox.Show("Please choose the data files to process.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // E.g. notch enabled at 50 with files a and b gives -notch 50 "a" "b"; with notch off,
            // the leading space is trimmed away below.
            string arguments = mtOptionForm.notchFilterEnabled ? "-notch " + mtOptionForm.notchFilterFrequency.ToString() : "";
            foreach (string file in fileNames)
            {
                // Each path is quoted so that spaces inside it stay one argument.
                arguments += " \"" + file + "\"";
            }
            ProcessStartInfo startInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTProcessing.exe"), arguments.Trim());
            // CreateNoWindow takes effect only when the shell is not used to start the process.
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = mtOptionForm.disableConsoleWin;
            try
            {
                processingProcess = Process.Start(startInfo);
                // Exited is raised only while EnableRaisingEvents is set.
                processingProcess.EnableRaisingEvents = true;
                processingProcess.Exited += processingProcess_Exited;
                statusLabel.Text = "Processing " + fileNames.Length.ToString() + " file(s) ...";
            }
            catch (Exception ex)
            {
                MessageBox.Show("The processing program could not be started --- " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void processingProcess_Exited(object sender, EventArgs e)
        {
            // Exited is raised on a worker thread, so the exit code is read here and the label
            // update is posted to the UI thread with BeginInvoke.
            int exitCode = processingProcess.ExitCode;
            BeginInvoke((MethodInvoker)delegate
            {
                statusLabel.Text = exitCode == 0 ? "Processing finished." : "Processing failed (exit code " + exitCode.ToString() + ").";
            });
        }

        private void closeBT_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void MTProcessingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // hidden, not closed, so the main window can show it again
            e.Cancel = true;
            Hide();
        }
    }
}
