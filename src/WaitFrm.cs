/*
 * Shows a small borderless progress form while device traffic runs on a worker thread. The mode
 * passed to the constructor picks the job that starts when the form is first shown. Mode 1 reads
 * the display units and all parameters from the device into GlbVar. Mode 2 writes the display
 * units and the parameters allowed for the active login level three times, then reads everything
 * back. The worker sets DialogResult, which closes the form with OK or Cancel, and all traffic
 * goes through one Modbus instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Threading;
using DevExpress.XtraWaitForm;

namespace Prolink
{
    public class WaitFrm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Job selector, compared against READPARAMETERS and WRITEALLPARAMETERS; any other value
        /// starts no job.
        /// </summary>
        int Process;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWaitForm.ProgressPanel ProgressPnl_1;
        private DevExpress.XtraEditors.ProgressBarControl ProgressBar_1;
        Modbus ModbusCom = new Modbus();

        int READPARAMETERS = 1;
        int WRITEALLPARAMETERS = 2;

        public WaitFrm(int _Process)
        {
            InitializeComponent();
            // The worker thread sets control properties and DialogResult directly, and this
            // setting lets it do so without an exception.
            CheckForIllegalCrossThreadCalls = false;

            Process = _Process;

        }


        /// <summary>
        /// Shown fires after the form first appears, so the job starts only once the form is
        /// visible. The bar maximum is three passes times the parameter count, and it is reached
        /// only when every parameter passes the level and number filter.
        /// </summary>
        private void WaitFrm_Shown(object sender, EventArgs e)
        {
            if (Process == READPARAMETERS)
            {
                ProgressPnl_1.Description = "Reading ...";
                Thread Thrd = new Thread(Read_Parameters);
                Thrd.Start();

            }
            if (Process == WRITEALLPARAMETERS)
            {
                ProgressPnl_1.Description = "Writing ...";
                ProgressBar_1.Position = 0;
                ProgressBar_1.Properties.Maximum = GlbVar.List_Parameters.Count * 3;
                ProgressBar_1.Visible = true;
                Thread Thrd = new Thread(Write_All_Parameters);
                Thrd.Start();
            }
            


        }



        private void Read_Parameters()
        {
            // 19200 baud, 8 data bits, no parity, one stop bit and 1000 ms read and write
            // timeouts; Write_All_Parameters uses the same settings.
            if (ModbusCom.PortOpen(GlbVar.Port_Name, 19200, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, 1000, 1000) == false)
            {
                XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DialogResult = DialogResult.Cancel;
                return;
            }

            // One buffer serves every read here, so no block in List_ReadModbus_Address may ask
            // for more than 25 registers.
            ushort[] Values = new ushort[25];

            // A register value of 0 means "B" and 1 means "P". Basinc_Gosterim_Duzenle is called
            // only when the stored letter actually changes, and any other value leaves the letter
            // as it is.
            if (ModbusCom.Send_Device(3, GlbVar.Basinc_Gosterim_Adres(), 1, Values))
            {
                GlbVar.BasincGosterimModbusValue = Values[0];

                if (Values[0] == 0 && GlbVar.BasincGosterim == "P")
                {
                    GlbVar.BasincGosterim = "B";
                    Function.Basinc_Gosterim_Duzenle();
                }
                if (Values[0] == 1 && GlbVar.BasincGosterim == "B")
                {
                    GlbVar.BasincGosterim = "P";
                    Function.Basinc_Gosterim_Duzenle();
                }
            }
            else
            {
                ModbusCom.PortClose();
                XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DialogResult = DialogResult.Cancel;
                return;
            }

            // Same scheme for temperature: 0 is "C" and 1 is "F".
            if (ModbusCom.Send_Device(3, GlbVar.Sicaklik_Gosterim_Adres(), 1, Values))
            {
                GlbVar.SicaklikGosterimModbusValue = Values[0];

                if (Values[0] == 0 && GlbVar.SicaklikGosterim == "F")
                {
                    GlbVar.SicaklikGosterim = "C";
                    Function.Sicaklik_Gosterim_Duzenle();
                }
                if (Values[0] == 1 && GlbVar.SicaklikGosterim == "C")
                {
                    GlbVar.SicaklikGosterim = "F";
                    Function.Sicaklik_Gosterim_Duzenle();
                }
            }
            else
            {
                ModbusCom.PortClose();
                XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DialogResult = DialogResult.Cancel;
                return;
            }

            // Each entry names a block of consecutive registers. Register i of the block goes to
            // every parameter whose ModbusAddress equals StartAddress + i, so two parameters on
            // one address both get the value. Any failed block aborts the whole read with Cancel.
            foreach (Cls_ReadModbus_Address itm in GlbVar.List_ReadModbus_Address)
            {
                if (ModbusCom.Send_Device(3, itm.StartAddress, itm.Count, Values))
                {
                    for (int i = 0; i < itm.Count; i++)
                    {
                        foreach (Cls_Parameters pitm in GlbVar.List_Parameters)
                        {
                            if (pitm.ModbusAddress == itm.StartAddress + i)
                            {
                                Function.Parameter_Update(pitm.Index, Values[i]);
                            }
                        }
                    }
                }
                else
                {
                    ModbusCom.PortClose();
                    XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    DialogResult = DialogResult.Cancel;
                    return;
                }

            }

            // Unlike the earlier reads, a failure here is not an error: CPU_ID keeps its old value
            // and the dialog still ends with OK. Each of the 10 registers becomes four upper-case
            // hex digits, for example 0x1A gives "001A", so CPU_ID is 40 characters long.
            if (ModbusCom.Send_Device(3, 9976, 10, Values))
            {
                GlbVar.CPU_ID = "";
                for (int i = 0; i < 10; i++) GlbVar.CPU_ID += Values[i].ToString("X").PadLeft(4, '0');
            }
            ModbusCom.PortClose();
            DialogResult = DialogResult.OK;

        }

        
        private void Write_All_Parameters()
        {
            // The full write runs three times, reopening and closing the port on each pass. Any
            // failure in any pass stops at once with Cancel and skips the read-back.
            for (int j = 0; j < 3; j++)
            {
                if (ModbusCom.PortOpen(GlbVar.Port_Name, 19200, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, 1000, 1000) == false)
                {
                    XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    DialogResult = DialogResult.Cancel;
                    return;
                }

                ushort[] WriteValues = new ushort[10];

                WriteValues[0] = GlbVar.BasincGosterimModbusValue;
                if (ModbusCom.Send_Device(16, GlbVar.Basinc_Gosterim_Adres(), 1, WriteValues) == false)
                {
                    ModbusCom.PortClose();
                    XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    DialogResult = DialogResult.Cancel;
                    return;
                }

                WriteValues[0] = GlbVar.SicaklikGosterimModbusValue;
                if (ModbusCom.Send_Device(16, GlbVar.Sicaklik_Gosterim_Adres(), 1, WriteValues) == false)
                {
                    ModbusCom.PortClose();
                    XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    DialogResult = DialogResult.Cancel;
                    return;
                }

                foreach (Cls_Parameters item in GlbVar.List_Parameters)
                {
                    // Only parameters at or below the logged-in level are written, and PrmtNumber
                    // 14 is always skipped.
                    if (item.Level <= GlbVar.Aktive_Level && item.PrmtNumber != 14)
                    {

                        WriteValues[0] = (ushort)item.FileModbusValue;
                        if (ModbusCom.Send_Device(16, item.ModbusAddress, 1, WriteValues) == false)
                        {
                            ModbusCom.PortClose();
                            XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        ProgressBar_1.Position = ProgressBar_1.Position + 1;

                    }
                }

                ModbusCom.PortClose();
            }

            // Read_Parameters runs on this same worker thread and sets DialogResult itself on
            // failure, which is kept.
            ProgressPnl_1.Description = "Reading ...";
            ProgressBar_1.Visible = false;
            Read_Parameters();
            if (DialogResult != DialogResult.Cancel)
                DialogResult = DialogResult.OK;
        }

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
            this.ProgressPnl_1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.ProgressBar_1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar_1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ProgressPnl_1
            // 
            this.ProgressPnl_1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ProgressPnl_1.Appearance.Options.UseBackColor = true;
            this.ProgressPnl_1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ProgressPnl_1.AppearanceCaption.Options.UseFont = true;
            this.ProgressPnl_1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ProgressPnl_1.AppearanceDescription.Options.UseFont = true;
            this.ProgressPnl_1.Description = "";
            this.ProgressPnl_1.Location = new System.Drawing.Point(12, 7);
            this.ProgressPnl_1.LookAndFeel.SkinName = "Money Twins";
            this.ProgressPnl_1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ProgressPnl_1.Name = "ProgressPnl_1";
            this.ProgressPnl_1.Size = new System.Drawing.Size(155, 66);
            this.ProgressPnl_1.TabIndex = 2;
            this.ProgressPnl_1.Text = "progressPanel1";
            // 
            // ProgressBar_1
            // 
            this.ProgressBar_1.EditValue = 15;
            this.ProgressBar_1.Location = new System.Drawing.Point(12, 64);
            this.ProgressBar_1.Name = "ProgressBar_1";
            this.ProgressBar_1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ProgressBar_1.Size = new System.Drawing.Size(153, 12);
            this.ProgressBar_1.TabIndex = 3;
            this.ProgressBar_1.Visible = false;
            // 
            // WaitFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(179, 83);
            this.Controls.Add(this.ProgressBar_1);
            this.Controls.Add(this.ProgressPnl_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitFrm";
            this.Opacity = 0.8D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wait";
            this.Shown += new System.EventHandler(this.WaitFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar_1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        
}
}
