/*
 * Shows the two saved boot-message lines. On Write it packs them into sixteen registers and sends
 * them to the unit in two blocks of eight, over a port opened for that write. The lines are saved
 * only if every step succeeded, and Cancel just closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Prolink.Properties;

namespace Prolink
{
    /// <summary>
    /// The two lines the unit shows at start-up, 16 characters each. Write sends them from
    /// CCS3100.ACILISMESAJI_MODBUSADRES, two characters a register, low byte first, and keeps them
    /// in Settings.Default.Line_1 and Line_2 for the next time.
    /// </summary>
    public class CCS3100_BootMessageFrm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shared by every write; the port is opened and closed around each use.
        /// </summary>
        Modbus ModbusCom = new Modbus();

        private GroupControl GrpBox_BootMessage;
        private Label label1;
        private Label label2;
        private TextBox Txt_Line_1;
        private TextBox Txt_Line_2;
        private DevExpress.XtraEditors.SimpleButton Btn_Write;
        private DevExpress.XtraEditors.SimpleButton Btn_Cancel;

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
            this.GrpBox_BootMessage = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Txt_Line_1 = new System.Windows.Forms.TextBox();
            this.Txt_Line_2 = new System.Windows.Forms.TextBox();
            this.Btn_Write = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_BootMessage)).BeginInit();
            this.GrpBox_BootMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 40);
            this.label1.Name = "label1";
            this.label1.Text = "Line 1 :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 69);
            this.label2.Name = "label2";
            this.label2.Text = "Line 2 :";
            // 
            // Txt_Line_1
            // 
            this.Txt_Line_1.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.Txt_Line_1.Location = new System.Drawing.Point(70, 36);
            this.Txt_Line_1.MaxLength = 16;
            this.Txt_Line_1.Name = "Txt_Line_1";
            this.Txt_Line_1.Size = new System.Drawing.Size(150, 23);
            this.Txt_Line_1.TabIndex = 0;
            this.Txt_Line_1.Enter += new System.EventHandler(this.Txt_Line_Enter);
            // 
            // Txt_Line_2
            // 
            this.Txt_Line_2.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.Txt_Line_2.Location = new System.Drawing.Point(70, 65);
            this.Txt_Line_2.MaxLength = 16;
            this.Txt_Line_2.Name = "Txt_Line_2";
            this.Txt_Line_2.Size = new System.Drawing.Size(150, 23);
            this.Txt_Line_2.TabIndex = 1;
            this.Txt_Line_2.Enter += new System.EventHandler(this.Txt_Line_Enter);
            // 
            // Btn_Write
            // 
            this.Btn_Write.Location = new System.Drawing.Point(88, 100);
            this.Btn_Write.Name = "Btn_Write";
            this.Btn_Write.Size = new System.Drawing.Size(63, 25);
            this.Btn_Write.TabIndex = 2;
            this.Btn_Write.Text = "Write";
            this.Btn_Write.Click += new System.EventHandler(this.Btn_Write_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(157, 100);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(63, 25);
            this.Btn_Cancel.TabIndex = 3;
            this.Btn_Cancel.Text = "Cancel";
            // 
            // GrpBox_BootMessage
            // 
            this.GrpBox_BootMessage.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrpBox_BootMessage.AppearanceCaption.Options.UseFont = true;
            this.GrpBox_BootMessage.Controls.Add(this.label1);
            this.GrpBox_BootMessage.Controls.Add(this.label2);
            this.GrpBox_BootMessage.Controls.Add(this.Txt_Line_1);
            this.GrpBox_BootMessage.Controls.Add(this.Txt_Line_2);
            this.GrpBox_BootMessage.Controls.Add(this.Btn_Write);
            this.GrpBox_BootMessage.Controls.Add(this.Btn_Cancel);
            this.GrpBox_BootMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBox_BootMessage.Location = new System.Drawing.Point(2, 2);
            this.GrpBox_BootMessage.Name = "GrpBox_BootMessage";
            this.GrpBox_BootMessage.Size = new System.Drawing.Size(240, 140);
            this.GrpBox_BootMessage.TabIndex = 4;
            this.GrpBox_BootMessage.Text = "Boot Message";
            // 
            // CCS3100_BootMessageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(244, 144);
            this.Controls.Add(this.GrpBox_BootMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CCS3100_BootMessageFrm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Boot Message";
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_BootMessage)).EndInit();
            this.GrpBox_BootMessage.ResumeLayout(false);
            this.GrpBox_BootMessage.PerformLayout();
            this.ResumeLayout(false);
        }

        public CCS3100_BootMessageFrm()
        {
            InitializeComponent();
            // Fills the boxes with the lines saved after the last successful write.
            Txt_Line_1.Text = Settings.Default.Line_1;
            Txt_Line_2.Text = Settings.Default.Line_2;
        }

        private void Btn_Write_Click(object sender, EventArgs e)
        {
            // Short lines are padded with spaces so the unit shows nothing left from an older text.
            string Mesaj = Txt_Line_1.Text.PadRight(16) + Txt_Line_2.Text.PadRight(16);
            // Thirty-two characters make sixteen registers, each holding character 2i in its low
            // byte and 2i+1 in its high byte: "AB" gives 0x41 | 0x42 << 8 = 0x4241.
            ushort[] Values = new ushort[16];
            for (int i = 0; i < 16; i++)
            {
                Values[i] = (ushort)((byte)Mesaj[2 * i] | ((byte)Mesaj[(2 * i) + 1] << 8));
            }
            // Registers 8 to 15 hold the second line and go in their own write at the address plus
            // eight.
            ushort[] Line_2 = new ushort[8];
            Array.Copy(Values, 8, Line_2, 0, 8);

            // Each && step runs only if the one before succeeded; Modbus function code 16 writes
            // multiple registers.
            bool rslt = Function.Key_Enter(true)
                && ModbusCom.PortOpen(GlbVar.Port_Name, 19200, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, 1000, 1000)
                && ModbusCom.Send_Device(16, CCS3100.ACILISMESAJI_MODBUSADRES, 8, Values)
                && ModbusCom.Send_Device(16, (ushort)(CCS3100.ACILISMESAJI_MODBUSADRES + 8), 8, Line_2);
            // Closed whether or not any step failed.
            ModbusCom.PortClose();
            if (!rslt)
            {
                XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Reached only after both blocks were written; a failure leaves the form open and the
            // saved lines unchanged.
            Settings.Default.Line_1 = Txt_Line_1.Text;
            Settings.Default.Line_2 = Txt_Line_2.Text;
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }

        private void Txt_Line_Enter(object sender, EventArgs e)
        {
            Function.Open_Keyboard();
        }
    }
}
