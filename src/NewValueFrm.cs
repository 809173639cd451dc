/*
 * Shows one row of GlbVar.List_Parameters and writes a typed value for it to the unit over Modbus.
 * The constructor fills the caption and labels from the row at Index. Btn_OK_Click is reached by
 * the OK button or by Enter in the text box. It validates the text, scales it to a raw word, sends
 * it and reads it back, then passes the result to Function.Parameter_Update. The serial port is
 * opened and closed within each OK attempt, so it never stays open between attempts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Prolink
{
    /// <summary>
    /// Edits one parameter on the unit. The new value is checked against the row's limits, written
    /// with function 16, read back and stored with Function.Parameter_Update. Closes with OK when
    /// the unit holds the new value.
    /// </summary>
    public class NewValueFrm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Position of the row in GlbVar.List_Parameters. The constructor and Btn_OK_Click both
        /// look the row up by it, so the row must stay at that position while the form is open.
        /// </summary>
        int Index;
        /// <summary>
        /// One Modbus object per form; its port is opened and closed anew on every OK attempt.
        /// </summary>
        Modbus ModbusCom = new Modbus();

        private GroupControl GrpBox_Parameter;
        private Label Lbl_Name;
        private Label Lbl_Value;
        private Label Lbl_Limits;
        private Label Lbl_Default;
        private Label Lbl_Comment;
        private Label label1;
        private TextBox Txt_NewValue;
        private DevExpress.XtraEditors.SimpleButton Btn_OK;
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
            this.GrpBox_Parameter = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_Name = new System.Windows.Forms.Label();
            this.Lbl_Value = new System.Windows.Forms.Label();
            this.Lbl_Limits = new System.Windows.Forms.Label();
            this.Lbl_Default = new System.Windows.Forms.Label();
            this.Lbl_Comment = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Txt_NewValue = new System.Windows.Forms.TextBox();
            this.Btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Parameter)).BeginInit();
            this.GrpBox_Parameter.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_Name
            // 
            this.Lbl_Name.Location = new System.Drawing.Point(16, 30);
            this.Lbl_Name.Name = "Lbl_Name";
            this.Lbl_Name.Size = new System.Drawing.Size(300, 18);
            // 
            // Lbl_Value
            // 
            this.Lbl_Value.Location = new System.Drawing.Point(16, 50);
            this.Lbl_Value.Name = "Lbl_Value";
            this.Lbl_Value.Size = new System.Drawing.Size(300, 18);
            // 
            // Lbl_Limits
            // 
            this.Lbl_Limits.Location = new System.Drawing.Point(16, 70);
            this.Lbl_Limits.Name = "Lbl_Limits";
            this.Lbl_Limits.Size = new System.Drawing.Size(300, 18);
            // 
            // Lbl_Default
            // 
            this.Lbl_Default.Location = new System.Drawing.Point(16, 90);
            this.Lbl_Default.Name = "Lbl_Default";
            this.Lbl_Default.Size = new System.Drawing.Size(300, 18);
            // 
            // Lbl_Comment
            // 
            this.Lbl_Comment.AutoSize = true;
            this.Lbl_Comment.Location = new System.Drawing.Point(16, 112);
            this.Lbl_Comment.MaximumSize = new System.Drawing.Size(300, 0);
            this.Lbl_Comment.Name = "Lbl_Comment";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 17);
            this.label1.Name = "label1";
            this.label1.Text = "New Value :";
            // 
            // Txt_NewValue
            // 
            this.Txt_NewValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_NewValue.Location = new System.Drawing.Point(90, 14);
            this.Txt_NewValue.Name = "Txt_NewValue";
            this.Txt_NewValue.Size = new System.Drawing.Size(100, 23);
            this.Txt_NewValue.TabIndex = 0;
            this.Txt_NewValue.Enter += new System.EventHandler(this.Txt_NewValue_Enter);
            this.Txt_NewValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_NewValue_KeyDown);
            // 
            // Btn_OK
            // 
            this.Btn_OK.Location = new System.Drawing.Point(196, 13);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(63, 25);
            this.Btn_OK.TabIndex = 1;
            this.Btn_OK.Text = "OK";
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(262, 13);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(63, 25);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "Cancel";
            // 
            // GrpBox_Parameter
            // 
            this.GrpBox_Parameter.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrpBox_Parameter.AppearanceCaption.Options.UseFont = true;
            this.GrpBox_Parameter.Controls.Add(this.Lbl_Name);
            this.GrpBox_Parameter.Controls.Add(this.Lbl_Value);
            this.GrpBox_Parameter.Controls.Add(this.Lbl_Limits);
            this.GrpBox_Parameter.Controls.Add(this.Lbl_Default);
            this.GrpBox_Parameter.Controls.Add(this.Lbl_Comment);
            this.GrpBox_Parameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.GrpBox_Parameter.Location = new System.Drawing.Point(2, 2);
            this.GrpBox_Parameter.Name = "GrpBox_Parameter";
            this.GrpBox_Parameter.Size = new System.Drawing.Size(336, 330);
            this.GrpBox_Parameter.TabIndex = 7;
            // 
            // NewValueFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(340, 380);
            this.Controls.Add(this.Txt_NewValue);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GrpBox_Parameter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewValueFrm";
            this.Padding = new System.Windows.Forms.Padding(2, 44, 2, 2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Value";
            ((System.ComponentModel.ISupportInitialize)(this.GrpBox_Parameter)).EndInit();
            this.GrpBox_Parameter.ResumeLayout(false);
            this.GrpBox_Parameter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public NewValueFrm(int _Index)
        {
            InitializeComponent();
            Index = _Index;

            Cls_Parameters prm = GlbVar.List_Parameters[Index];
            // The number is padded to three digits: 7 gives "P007", while 123 stays "P123".
            GrpBox_Parameter.Text = "P" + prm.PrmtNumber.ToString().PadLeft(3, '0');
            Lbl_Name.Text = prm.PrmtName;
            Lbl_Value.Text = "Value : " + prm.PrmtValue + " " + prm.PrmtUnit;
            Lbl_Limits.Text = "Min : " + prm.MinValue + "    Max : " + prm.MaxValue;
            Lbl_Default.Text = "Default : " + prm.DefaultValue;
            Lbl_Comment.Text = prm.Comment;
            // Puts the caret in the value box, so the user can type at once.
            ActiveControl = Txt_NewValue;
        }

        /// <summary>
        /// The limits are display strings, so they are parsed like the typed value. The raw value
        /// is the number times 10^Multiplier; DataType 1 is stored as a signed word.
        /// </summary>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            Cls_Parameters prm = GlbVar.List_Parameters[Index];
            double Value, Min, Max;

            if (Txt_NewValue.Text == "")
            {
                XtraMessageBox.Show("Please enter a value!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ActiveControl = Txt_NewValue;
                return;
            }
            // NumberStyles.Number with the current culture accepts a sign, that culture's decimal
            // separator and its thousands separators.
            if (!double.TryParse(Txt_NewValue.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out Value))
            {
                XtraMessageBox.Show("Please enter a number!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ActiveControl = Txt_NewValue;
                return;
            }
            // The limits are checked in display units, before scaling.
            Min = double.Parse(prm.MinValue, NumberStyles.Number, CultureInfo.CurrentCulture);
            Max = double.Parse(prm.MaxValue, NumberStyles.Number, CultureInfo.CurrentCulture);
            if (Value < Min || Value > Max)
            {
                XtraMessageBox.Show("The value must be between " + prm.MinValue + " and " + prm.MaxValue + "!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ActiveControl = Txt_NewValue;
                return;
            }

            // Math.Round rounds halves to even. With Multiplier 1, 12.5 gives 125, while 0.25
            // gives 2.5 and then 2.
            double Raw = Math.Round(Value * Math.Pow(10, prm.Multiplier));
            ushort[] Values = new ushort[1];
            // Negative values go through short, so -3.5 with Multiplier 1 gives -35 and is sent as
            // 65501.
            Values[0] = prm.DataType == 1 ? (ushort)(short)Raw : (ushort)Raw;

            // The && chain stops at the first step that fails, so nothing is sent unless the port
            // opened.
            if (Function.Key_Enter(true)
                && ModbusCom.PortOpen(GlbVar.Port_Name, 19200, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, 1000, 1000)
                && ModbusCom.Send_Device(16, prm.ModbusAddress, 1, Values)
                && ModbusCom.Send_Device(3, prm.ModbusAddress, 1, Values))
            {
                ModbusCom.PortClose();
                // The same Values array went to the function 3 call, so Parameter_Update gets
                // Values[0] as it stands after that read.
                Function.Parameter_Update(Index, Values[0]);
                DialogResult = DialogResult.OK;
                return;
            }
            // The port is closed whichever step failed, including when PortOpen itself failed.
            ModbusCom.PortClose();
            XtraMessageBox.Show("Communication error!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            // Setting DialogResult closes the dialog, so a communication failure ends the edit
            // rather than allowing a retry.
            DialogResult = DialogResult.Cancel;
        }

        private void Txt_NewValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The handler uses neither argument, so passing nulls is harmless.
                Btn_OK_Click(null, null);
            }
        }

        private void Txt_NewValue_Enter(object sender, EventArgs e)
        {
            // Runs every time the value box gains focus.
            Function.Open_Keyboard();
        }
    }
}
