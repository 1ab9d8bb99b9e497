/*
 * Starts and stops GPS signal monitoring on the unit and displays the unit's GPS fields. While
 * monitoring is on, a Windows Forms timer ticks on the UI thread every 1000 ms. Each tick reads a
 * fresh header, and showGPS displays position, time, clock and fix state from the command
 * handler's shared header. monitor keeps the unit command and the timer in step, and closing the
 * form stops monitoring.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// System > Control > GPS monitoring: starts and stops the unit's GPS signal monitoring
    /// (START_STOP_GPS_SIG_MONITORING) and, while it runs, reads a header each second and shows
    /// its GPS fields. The antenna buttons are wired by the main window to its antenna select.
    /// </summary>
    public class GPSMonitoringForm : Form
    {
        public mainForm mainForm;
        public Button gpsInternalMI, gpsExtMI;
        private TextBox positionTB, timeTB, clockTB, statusTB;
        private Timer monitorTimer = new Timer();

        public GPSMonitoringForm(mainForm main)
        {
            mainForm = main;
            positionTB = UnitDialog.field(this, "positionTB", "Position", 12, 12);
            positionTB.Width = 260;
            timeTB = UnitDialog.field(this, "timeTB", "GPS time (UTC)", 12, 40);
            timeTB.Width = 260;
            clockTB = UnitDialog.field(this, "clockTB", "Sync clock (MHz)", 12, 68);
            statusTB = UnitDialog.field(this, "statusTB", "Fix / sync", 12, 96);
            statusTB.Width = 260;
            UnitDialog.button(this, "startBT", "Start monitoring", 12, 135, (s, e) => monitor(true));
            UnitDialog.button(this, "stopBT", "Stop monitoring", 162, 135, (s, e) => monitor(false));
            gpsInternalMI = UnitDialog.button(this, "gpsInternalMI", "Internal antenna", 12, 170, null);
            gpsExtMI = UnitDialog.button(this, "gpsExtMI", "External antenna", 162, 170, null);
            UnitDialog.button(this, "closeBT", "Close", 312, 170, (s, e) => Close());
            monitorTimer.Interval = 1000;
            monitorTimer.Tick += (s, e) =>
            {
                if (UnitDialog.readHeader(mainForm, ToolCommand.RS232_GetHeader) == false)
                {
                    // A failed read ends the polling, but the line below still shows the last
                    // header held.
                    monitorTimer.Stop();
                }
                showGPS();
            };
            ClientSize = new System.Drawing.Size(470, 210);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "GPSMonitoringForm";
            Text = "GPS monitoring";
            FormClosing += (s, e) => monitor(false);
        }

        private void monitor(bool start)
        {
            // Nothing is sent when the timer already matches the request, so closing the form
            // while idle sends no stop command.
            if (start == monitorTimer.Enabled)
            {
                return;
            }
            // Stopped first, so after any stop or a failed start the timer stays off; it restarts
            // only when the start command succeeded.
            monitorTimer.Stop();
            if (UnitDialog.send(mainForm, ToolCommand.START_STOP_GPS_SIG_MONITORING, (byte)(start ? 1 : 0), 2000) && start)
            {
                monitorTimer.Start();
            }
        }

        private void showGPS()
        {
            HeaderStruct h = mainForm.commandHandler.theHeader;
            if (h.GPS_pos_info == null)
            {
                return;
            }
            // Trailing NULs are trimmed from each GPS text array.
            positionTB.Text = new string(h.GPS_pos_info).TrimEnd('\0');
            timeTB.Text = new string(h.GPS_time_info).TrimEnd('\0');
            clockTB.Text = new string(h.GPS_sync_clk).TrimEnd('\0');
            // Time counts as synced when either of the two time-sync bits is set; e.g. only
            // mask_BIT25_GPS_TIME_SYNC set still gives "time synced".
            statusTB.Text = ((h.status & ConstDefinition.mask_BIT3_3D_FIXED) != 0 ? "3D fixed" : "no fix")
                + ", position " + ((h.status & ConstDefinition.mask_BIT2_POS_SYNC) != 0 ? "synced" : "not synced")
                + ", time " + ((h.status & (ConstDefinition.mask_BIT1_TIME_SYNC | ConstDefinition.mask_BIT25_GPS_TIME_SYNC)) != 0 ? "synced" : "not synced");
        }
    }
}
