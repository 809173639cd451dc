/*
 * When the form is shown, reads the customer serial number and text from the unit, and on Write
 * sends both back, over a port opened and closed for each exchange. Text is packed into registers
 * by Registere_Cevir and unpacked by Metne_Cevir, two characters per register. The box limits of
 * 10 and 20 characters match the 5 and 10 registers of each field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Prolink
{
    /// <summary>
    /// The unit's customer fields: a serial number in five registers from
    /// ConstVar.DeviceCustomerSerialNumberFieldStartAdr and a text in ten from
    /// DeviceCustomerSerialTextFieldStartAdr, two characters a register, low byte first.
    /// </summary>
    public class CCS3200_CustomDataFrm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        Modbus ModbusCom = new Modbus();

        private GroupControl GrpBox_CustomData;
        private Label label1;
        private Label label2;
        private TextBox Txt_SerialNumber;
        private TextBox Txt_SerialText;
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
            this.GrpBox_CustomData = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Txt_SerialNumber = new System.Windows.Forms.TextBox();
            this.Txt_SerialText = new System.Windows.Forms.TextBox();
            this.Btn_Write = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_CustomData)).BeginInit();
            this.GrpBox_CustomData.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 40);
            this.label1.Name = "label1";
            this.label1.Text = "Serial Number :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(16, 69);
            this.label2.Name = "label2";
            this.label2.Text = "Text :";
            // 
            // Txt_SerialNumber
            // 
            this.Txt_SerialNumber.Location = new System.Drawing.Point(110, 36);
            this.Txt_SerialNumber.MaxLength = 10;
            this.Txt_SerialNumber.Name = "Txt_SerialNumber";
            this.Txt_SerialNumber.Size = new System.Drawing.Size(170, 23);
            this.Txt_SerialNumber.TabIndex = 0;
            // 
            // Txt_SerialText
            // 
            this.Txt_SerialText.Location = new System.Drawing.Point(110, 65);
            this.Txt_SerialText.MaxLength = 20;
            this.Txt_SerialText.Name = "Txt_SerialText";
            this.Txt_SerialText.Size = new System.Drawing.Size(170, 23);
            this.Txt_SerialText.TabIndex = 1;
            // 
            // Btn_Write
            // 
            this.Btn_Write.Location = new System.Drawing.Point(148, 100);
            this.Btn_Write.Name = "Btn_Write";
            this.Btn_Write.Size = new System.Drawing.Size(63, 25);
            this.Btn_Write.TabIndex = 2;
            this.Btn_Write.Text = "Write";
            this.Btn_Write.Click += new System.EventHandler(this.Btn_Write_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(217, 100);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(63, 25);
            this.Btn_Cancel.TabIndex = 3;
            this.Btn_Cancel.Text = "Cancel";
            // 
            // GrpBox_CustomData
            // 
            this.GrpBox_CustomData.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrpBox_CustomData.AppearanceCaption.Options.UseFont = true;
            this.GrpBox_CustomData.Controls.Add(this.label1);
            this.GrpBox_CustomData.Controls.Add(this.label2);
            this.GrpBox_CustomData.Controls.Add(this.Txt_SerialNumber);
            this.GrpBox_CustomData.Controls.Add(this.Txt_SerialText);
            this.GrpBox_CustomData.Controls.Add(this.Btn_Write);
            this.GrpBox_CustomData.Controls.Add(this.Btn_Cancel);
            this.GrpBox_CustomData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBox_CustomData.Location = new System.Drawing.Point(2, 2);
            this.GrpBox_CustomData.Name = "GrpBox_CustomData";
            this.GrpBox_CustomData.Size = new System.Drawing.Size(300, 140);
            this.GrpBox_CustomData.TabIndex = 4;
            this.GrpBox_CustomData.Text = "Custom Data";
            // 
            // CCS3200_CustomDataFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(304, 144);
            this.Controls.Add(this.GrpBox_CustomData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CCS3200_CustomDataFrm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Custom Data";
            this.Shown += new System.EventHandler(this.CustomDataFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_CustomData)).EndInit();
            this.GrpBox_CustomData.ResumeLayout(false);
            this.GrpBox_CustomData.PerformLayout();
            this.ResumeLayout(false);
        }

        public CCS3200_CustomDataFrm()
        {
            InitializeComponent();
        }

        private void CustomDataFrm_Shown(object sender, EventArgs e)
        {
            ushort[] Numara = new ushort[5];
            ushort[] Metin = new ushort[10];
            // Function code 3 reads holding registers; each && step runs only if the previous one
            // succeeded.
            bool rslt = Function.Key_Enter(true)
                && ModbusCom.PortOpen(GlbVar.Port_Name, 19200, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, 1000, 1000)
                && ModbusCom.Send_Device(3, ConstVar.DeviceCustomerSerialNumberFieldStartAdr, 5, Numara)
                && ModbusCom.Send_Device(3, ConstVar.DeviceCustomerSerialTextFieldStartAdr, 10, Metin);
            ModbusCom.PortClose();
            // On failure the form closes with Cancel before the boxes are filled.
            if (!rslt)
            {
                XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DialogResult = DialogResult.Cancel;
                return;
            }
            Txt_SerialNumber.Text = Metne_Cevir(Numara);
            Txt_SerialText.Text = Metne_Cevir(Metin);
        }

        /// <summary>
        /// Low byte first, then high byte; zero bytes are dropped, as Function.cs reads the model.
        /// </summary>
        private static string Metne_Cevir(ushort[] Data)
        {
            // Example: registers 0x4241 and 0x0043 give "ABC". A zero byte is skipped wherever it
            // sits, so the zero padding written by Registere_Cevir never reaches the box.
            string Txt = "";
            foreach (ushort Word in Data)
            {
                if ((Word & 0xFF) != 0) Txt += Convert.ToChar(Word & 0xFF);
                if ((Word >> 8) != 0) Txt += Convert.ToChar(Word >> 8);
            }
            return Txt;
        }

        /// <summary>
        /// Two characters a register, low byte first; unused bytes are 0.
        /// </summary>
        private static ushort[] Registere_Cevir(string Txt, int Count)
        {
            // Character i goes to register i / 2, shifted by 0 or 8 bits for i % 2: "ABC" with
            // Count 5 gives 0x4241, 0x0043, 0, 0, 0. Characters past Count * 2 are dropped, and
            // each character is cut to its low byte.
            ushort[] Data = new ushort[Count];
            for (int i = 0; i < Txt.Length && i < Count * 2; i++)
            {
                Data[i / 2] |= (ushort)((byte)Txt[i] << (8 * (i % 2)));
            }
            return Data;
        }

        private void Btn_Write_Click(object sender, EventArgs e)
        {
            // Both blocks are always written in full, so a shorter text zero-fills the rest of its
            // field.
            bool rslt = Function.Key_Enter(true)
                && ModbusCom.PortOpen(GlbVar.Port_Name, 19200, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, 1000, 1000)
                && ModbusCom.Send_Device(16, ConstVar.DeviceCustomerSerialNumberFieldStartAdr, 5, Registere_Cevir(Txt_SerialNumber.Text, 5))
                && ModbusCom.Send_Device(16, ConstVar.DeviceCustomerSerialTextFieldStartAdr, 10, Registere_Cevir(Txt_SerialText.Text, 10));
            ModbusCom.PortClose();
            if (!rslt)
            {
                XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Closes the form only after both writes succeeded; on failure it stays open for
            // another try.
            DialogResult = DialogResult.OK;
        }
    }
}
