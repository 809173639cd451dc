/*
 * When the form is shown, reads the six service periods and the hours left from the unit, each as
 * a block of six holding registers, and fills one label row per service. A Reset button asks for a
 * yes/no confirmation, writes its service number to a single register, then rereads only the hours
 * left. Every exchange opens the port and closes it again before returning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Prolink
{
    /// <summary>
    /// The six service periods (P098-P103) and the hours left on each, with a reset per service.
    /// A reset writes the service's number, 1 to 6, to P107 "Servis Zamanı Sıfırlama".
    /// </summary>
    public class CCS3100_ServisSureFrm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        Modbus ModbusCom = new Modbus();

        /// <summary>
        /// Same order as the registers from SERVISSURELERIBASLANGIC_MODBUSADRES and
        /// SERVISSURELERIKALANBASLANGIC_MODBUSADRES.
        /// </summary>
        string[] Servis_Adlari = { "General", "Bearing", "Oil Change", "Air Filter", "Oil Filter", "Separator Filter" };

        private GroupControl GrpBox_Servis;
        /// <summary>
        /// Index i in these arrays, in Servis_Adlari and in both six-register blocks all refers to
        /// the same service.
        /// </summary>
        private Label[] Lbl_Names;
        private Label[] Lbl_Periods;
        private Label[] Lbl_Remaining;
        private DevExpress.XtraEditors.SimpleButton[] Btn_Resets;
        private Label label1;
        private Label label2;
        private DevExpress.XtraEditors.SimpleButton Btn_Close;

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
            this.GrpBox_Servis = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_Names = new System.Windows.Forms.Label[6];
            this.Lbl_Periods = new System.Windows.Forms.Label[6];
            this.Lbl_Remaining = new System.Windows.Forms.Label[6];
            this.Btn_Resets = new DevExpress.XtraEditors.SimpleButton[6];
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Btn_Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Servis)).BeginInit();
            this.GrpBox_Servis.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1, label2: column headers
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(140, 28);
            this.label1.Name = "label1";
            this.label1.Text = "Period (h)";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 28);
            this.label2.Name = "label2";
            this.label2.Text = "Left (h)";
            this.GrpBox_Servis.Controls.Add(this.label1);
            this.GrpBox_Servis.Controls.Add(this.label2);
            // 
            // One row a service: name, period, hours left, Reset
            // 
            for (int i = 0; i < 6; i++)
            {
                int y = 52 + (i * 30);
                this.Lbl_Names[i] = new System.Windows.Forms.Label();
                this.Lbl_Names[i].Location = new System.Drawing.Point(16, y + 4);
                this.Lbl_Names[i].Name = "Lbl_Name" + (i + 1);
                this.Lbl_Names[i].Size = new System.Drawing.Size(120, 18);
                this.Lbl_Names[i].Text = Servis_Adlari[i];
                this.Lbl_Periods[i] = new System.Windows.Forms.Label();
                this.Lbl_Periods[i].Location = new System.Drawing.Point(140, y + 4);
                this.Lbl_Periods[i].Name = "Lbl_Period" + (i + 1);
                this.Lbl_Periods[i].Size = new System.Drawing.Size(70, 18);
                this.Lbl_Remaining[i] = new System.Windows.Forms.Label();
                this.Lbl_Remaining[i].Location = new System.Drawing.Point(220, y + 4);
                this.Lbl_Remaining[i].Name = "Lbl_Remaining" + (i + 1);
                this.Lbl_Remaining[i].Size = new System.Drawing.Size(70, 18);
                this.Btn_Resets[i] = new DevExpress.XtraEditors.SimpleButton();
                this.Btn_Resets[i].Location = new System.Drawing.Point(296, y);
                this.Btn_Resets[i].Name = "Btn_Reset" + (i + 1);
                this.Btn_Resets[i].Size = new System.Drawing.Size(63, 25);
                this.Btn_Resets[i].TabIndex = i;
                this.Btn_Resets[i].Tag = i + 1;
                this.Btn_Resets[i].Text = "Reset";
                this.Btn_Resets[i].Click += new System.EventHandler(this.Btn_Reset_Click);
                this.GrpBox_Servis.Controls.Add(this.Lbl_Names[i]);
                this.GrpBox_Servis.Controls.Add(this.Lbl_Periods[i]);
                this.GrpBox_Servis.Controls.Add(this.Lbl_Remaining[i]);
                this.GrpBox_Servis.Controls.Add(this.Btn_Resets[i]);
            }
            // 
            // Btn_Close
            // 
            this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Close.Location = new System.Drawing.Point(296, 236);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(63, 25);
            this.Btn_Close.TabIndex = 6;
            this.Btn_Close.Text = "Close";
            // 
            // GrpBox_Servis
            // 
            this.GrpBox_Servis.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrpBox_Servis.AppearanceCaption.Options.UseFont = true;
            this.GrpBox_Servis.Controls.Add(this.Btn_Close);
            this.GrpBox_Servis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBox_Servis.Location = new System.Drawing.Point(2, 2);
            this.GrpBox_Servis.Name = "GrpBox_Servis";
            this.GrpBox_Servis.Size = new System.Drawing.Size(376, 272);
            this.GrpBox_Servis.TabIndex = 7;
            this.GrpBox_Servis.Text = "Service Time Reset";
            // 
            // CCS3100_ServisSureFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(380, 276);
            this.Controls.Add(this.GrpBox_Servis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CCS3100_ServisSureFrm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Time Reset";
            this.Shown += new System.EventHandler(this.ServisSureFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Servis)).EndInit();
            this.GrpBox_Servis.ResumeLayout(false);
            this.GrpBox_Servis.PerformLayout();
            this.ResumeLayout(false);
        }

        public CCS3100_ServisSureFrm()
        {
            InitializeComponent();
        }

        private void ServisSureFrm_Shown(object sender, EventArgs e)
        {
            // A failed read closes the form with Cancel right after the message.
            if (!Servis_Sureleri_Oku(true))
            {
                XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Unlocks the unit, then reads the hours left and, with Periods, the six periods. The
        /// port is closed in every case.
        /// </summary>
        private bool Servis_Sureleri_Oku(bool Periods)
        {
            // Reused for both reads, so the periods must be copied into the labels before the
            // hours left overwrite it.
            ushort[] Values = new ushort[6];
            bool rslt = Function.Key_Enter(true)
                && ModbusCom.PortOpen(GlbVar.Port_Name, 19200, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, 1000, 1000);
            if (rslt && Periods)
            {
                rslt = ModbusCom.Send_Device(3, CCS3100.SERVISSURELERIBASLANGIC_MODBUSADRES, 6, Values);
                // The rslt test in the loop condition leaves the labels untouched when the read
                // failed.
                for (int i = 0; rslt && i < 6; i++) Lbl_Periods[i].Text = Values[i].ToString();
            }
            if (rslt)
            {
                rslt = ModbusCom.Send_Device(3, CCS3100.SERVISSURELERIKALANBASLANGIC_MODBUSADRES, 6, Values);
                for (int i = 0; rslt && i < 6; i++) Lbl_Remaining[i].Text = Values[i].ToString();
            }
            ModbusCom.PortClose();
            return rslt;
        }

        private void Btn_Reset_Click(object sender, EventArgs e)
        {
            // Tag was set to i + 1, so it runs 1 to 6: the third button gives 3, "Oil Change", and
            // writes 3.
            int Servis = (int)((Control)sender).Tag;
            if (XtraMessageBox.Show("Are you sure to reset the " + Servis_Adlari[Servis - 1] + " service time?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            ushort[] Values = new ushort[1];
            Values[0] = (ushort)Servis;
            bool rslt = Function.Key_Enter(true)
                && ModbusCom.PortOpen(GlbVar.Port_Name, 19200, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, 1000, 1000)
                && ModbusCom.Send_Device(16, CCS3100.SERVISSURELERIRESET_MODBUSADRES, 1, Values);
            // Closed before Servis_Sureleri_Oku opens the port again.
            ModbusCom.PortClose();
            // Periods don't change on a reset, so only the hours left are reread. The && skips the
            // reread when the write failed, and either failure gets the same message while the
            // form stays open.
            if (!rslt || !Servis_Sureleri_Oku(false))
            {
                XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
