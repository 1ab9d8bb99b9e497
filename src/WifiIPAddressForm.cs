/*
 * A dialog that takes a host (IP address or DNS name) and a port, prefilled with defaults, and
 * hands both to the owning mainForm's commandHandler.setupEthernetConnection. The dialog closes
 * only when that call returns true. On false it stays open so the user can edit the values and try
 * again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace QUADATRA
{
    public class WifiIPAddressForm : Form
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox ipAddresTX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox portTX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button applyBT;
        private System.Windows.Forms.Button closeBT;
        /// <summary>
        /// This is the owner passed to the constructor, used only to reach its commandHandler.
        /// </summary>
        private mainForm mainForm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.ipAddresTX = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.portTX = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.applyBT = new System.Windows.Forms.Button();
            this.closeBT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ipAddresTX
            // 
            this.ipAddresTX.Location = new System.Drawing.Point(31, 37);
            this.ipAddresTX.Name = "ipAddresTX";
            this.ipAddresTX.Size = new System.Drawing.Size(317, 22);
            this.ipAddresTX.TabIndex = 0;
            this.ipAddresTX.Text = "192.168.1.100";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(124, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "IP address or DNS";
            // 
            // portTX
            // 
            this.portTX.Location = new System.Drawing.Point(354, 37);
            this.portTX.Name = "portTX";
            this.portTX.Size = new System.Drawing.Size(50, 22);
            this.portTX.TabIndex = 2;
            this.portTX.Text = "8255";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(351, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Port number";
            // 
            // applyBT
            // 
            this.applyBT.Location = new System.Drawing.Point(103, 76);
            this.applyBT.Name = "applyBT";
            this.applyBT.Size = new System.Drawing.Size(75, 34);
            this.applyBT.TabIndex = 4;
            this.applyBT.Text = "Connect";
            this.applyBT.UseVisualStyleBackColor = true;
            this.applyBT.Click += new System.EventHandler(this.applyBT_Click);
            // 
            // closeBT
            // 
            this.closeBT.Location = new System.Drawing.Point(251, 76);
            this.closeBT.Name = "closeBT";
            this.closeBT.Size = new System.Drawing.Size(75, 34);
            this.closeBT.TabIndex = 5;
            this.closeBT.Text = "Close";
            this.closeBT.UseVisualStyleBackColor = true;
            this.closeBT.Click += new System.EventHandler(this.closeBT_Click);
            // 
            // WifiIPAddressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 138);
            this.Controls.Add(this.closeBT);
            this.Controls.Add(this.applyBT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.portTX);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ipAddresTX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "WifiIPAddressForm";
            this.Text = "WifiIPAddressForm";
            this.Load += new System.EventHandler(this.WifiIPAddressForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code

        public WifiIPAddressForm(mainForm main)
        {
            InitializeComponent();
            this.mainForm = main;
        }

        private void WifiIPAddressForm_Load(object sender, EventArgs e)
        {
            CenterToScreen();
        }

        private void closeBT_Click(object sender, EventArgs e)
        {
            // A closed dialog is kept, so the same instance and its typed values can be shown
            // again.
            this.Close();
        }

        private void applyBT_Click(object sender, EventArgs e)
        {
            // The connection call runs on the UI thread, so the wait cursor shows while the dialog
            // is unresponsive.
            Cursor = Cursors.WaitCursor;
            // Both fields are passed as raw text, and this form does no parsing or checking of
            // them.
            if( mainForm.commandHandler.setupEthernetConnection(ipAddresTX.Text, portTX.Text))
            {
                this.Close();
            }
            Cursor = Cursors.Default;

        }
    }
}
