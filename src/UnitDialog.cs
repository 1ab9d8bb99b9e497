/*
 * Sends one-byte settings to the unit and reads its header for the unit dialogs, and builds their
 * label, box and button controls in code. Both unit calls go through
 * mainForm.commandHandler.executeCommand and return false without a message when that call fails.
 * They show an error only when a reply arrived but was bad. readHeader also writes into the main
 * window's header fields and flags the window for refresh.
 */
using System.Windows.Forms;

namespace QUADATRA
{
    /// <summary>
    /// What the unit dialogs (fluxgate, power, GPS monitoring, gain verification) do with the
    /// unit, the way the main window does it: a one-byte setting with its echo checked, and a
    /// header read that the main window then shows.
    /// </summary>
    internal static class UnitDialog
    {
        public static bool send(mainForm mainForm, ToolCommand command, byte value, int timeout)
        {
            // The setting travels in byte 1 of the out buffer, after the command byte.
            CommandType theCommand = new CommandType(command, 3, 2);
            theCommand.receive_timeout = timeout;
            theCommand.outBuff[1] = value;
            if (mainForm.commandHandler.executeCommand(theCommand) == false)
            {
                return false;
            }
            // A reply counts only when its checksum passed and its first byte echoes the command
            // byte that was sent.
            if (theCommand.actualReceivedChecksumOK == false || theCommand.inBuff[0] != theCommand.outBuff[0])
            {
                MessageBox.Show("No correct response received from the unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        public static bool readHeader(mainForm mainForm, ToolCommand command)
        {
            // The receive length is the full header size, and the timeout is fixed at 2000 ms,
            // unlike send.
            CommandType cmd = new CommandType(command, 2, (int)ConstDefinition.HEADER_BYTE_SIZE);
            cmd.receive_timeout = 2000;
            if (mainForm.commandHandler.executeCommand(cmd) == false)
            {
                return false;
            }
            if (cmd.actualReceivedChecksumOK == false)
            {
                MessageBox.Show("No correct response received from the unit when reading the Header.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Parses the raw reply into theHeader and computedHeader; it must run before
            // theHeader_display is set below.
            dataFunctions.retrieveHeaderFromBuffer(ref cmd.inBuff, cmd.inBuff.Length, ref mainForm.commandHandler.theHeader, ref mainForm.commandHandler.computedHeader);
            mainForm.commandHandler.theHeader_display = mainForm.commandHandler.theHeader;
            // Tells the main window that new header data is ready to show.
            mainForm.updateData = true;
            return true;
        }

        /// <summary>
        /// A label and a read-only box for one value, placed in a column of rows.
        /// </summary>
        public static TextBox field(Form form, string name, string caption, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            // The label sits 3 px lower than the box so its text lines up with the box text.
            label.Location = new System.Drawing.Point(x, y + 3);
            label.Text = caption;
            TextBox box = new TextBox();
            box.Name = name;
            box.ReadOnly = true;
            // The box starts 150 px right of x, leaving that width for the caption.
            box.Location = new System.Drawing.Point(x + 150, y);
            box.Size = new System.Drawing.Size(150, 22);
            form.Controls.Add(label);
            form.Controls.Add(box);
            return box;
        }

        public static Button button(Form form, string name, string text, int x, int y, System.EventHandler click)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Location = new System.Drawing.Point(x, y);
            b.Size = new System.Drawing.Size(140, 28);
            b.Click += click;
            form.Controls.Add(b);
            return b;
        }
    }
}
