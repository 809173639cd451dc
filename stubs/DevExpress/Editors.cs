// Stand-in for the DevExpress UI library, which no registry here serves: the forms, editors,
// appearance and skin types that Prolink's files use, built on System.Windows.Forms. Only the
// members the program calls exist; it is not the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum DefaultBoolean { True, False, Default }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    /// <summary>The image strip of an ImageCollection, made from a resource stream.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        internal Image Strip;

        public ImageCollectionStreamer(System.IO.Stream stream)
        {
            Strip = Image.FromStream(stream);
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { container.Add(this); }
        public Size ImageSize { get; set; }
        public ImageList.ImageCollection Images { get { return list.Images; } }
        private readonly ImageList list = new ImageList();

        /// <summary>Cuts the strip into ImageSize tiles, left to right.</summary>
        public ImageCollectionStreamer ImageStream
        {
            set
            {
                list.ImageSize = ImageSize;
                var strip = new Bitmap(value.Strip);
                for (int x = 0; x + ImageSize.Width <= strip.Width; x += ImageSize.Width)
                    list.Images.Add(strip.Clone(new Rectangle(x, 0, ImageSize.Width, ImageSize.Height), strip.PixelFormat));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The stand-in's skins: each a named colour scheme for forms and panels.</summary>
    public static class Skins
    {
        public static readonly Dictionary<string, Color[]> Schemes = new Dictionary<string, Color[]>
        {
            { "Sharp", new[] { Color.FromArgb(0xd4, 0xd6, 0xdb), Color.Black } },
            { "Money Twins", new[] { Color.FromArgb(0xc3, 0xda, 0xf9), Color.FromArgb(0x15, 0x42, 0x8b) } },
            { "Caramel", new[] { Color.FromArgb(0xf2, 0xe4, 0xc9), Color.FromArgb(0x5a, 0x3a, 0x1a) } },
            { "Black", new[] { Color.FromArgb(0x3c, 0x3c, 0x3c), Color.WhiteSmoke } },
            { "Lilian", new[] { Color.FromArgb(0xe6, 0xe1, 0xf0), Color.FromArgb(0x3b, 0x2f, 0x5c) } },
            { "VS2010", new[] { Color.FromArgb(0x9b, 0xa7, 0xb7), Color.Black } },
            { "High Contrast", new[] { Color.Black, Color.Yellow } },
        };

        private static event EventHandler DefaultChanged;
        internal static void RaiseDefaultChanged() { DefaultChanged?.Invoke(null, EventArgs.Empty); }

        /// <summary>
        /// Applies the skin that skin() names now and at every change of the default skin, on the
        /// control's own thread, until the control is disposed; null leaves the control as it is.
        /// </summary>
        internal static void Follow(Control control, Func<string> skin)
        {
            EventHandler apply = (s, e) =>
            {
                if (control.IsDisposed) return;
                if (!control.IsHandleCreated || !control.InvokeRequired) Apply(control, skin());
                else control.BeginInvoke((Action)(() => Apply(control, skin())));
            };
            DefaultChanged += apply;
            control.Disposed += (s, e) => DefaultChanged -= apply;
            apply(null, EventArgs.Empty);
        }

        internal static void Apply(Control control, string skin)
        {
            Color[] scheme;
            if (skin == null || !Schemes.TryGetValue(skin, out scheme)) return;
            // A skin here sets only BackColor and ForeColor; DevExpress skins paint each element
            // of a control with their own images and colours.
            control.BackColor = scheme[0];
            control.ForeColor = scheme[1];
        }
    }

    public class UserLookAndFeel
    {
        internal static readonly UserLookAndFeel Default = new UserLookAndFeel { skinName = "Sharp" };
        private string skinName;
        internal event EventHandler Changed;

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public string SkinName
        {
            get { return skinName; }
            set
            {
                skinName = value;
                if (this == Default) Skins.RaiseDefaultChanged();
                else { UseDefaultLookAndFeel = false; Changed?.Invoke(this, EventArgs.Empty); }
            }
        }

        public string ActiveSkinName { get { return UseDefaultLookAndFeel ? Default.skinName : skinName; } }
    }

    public class DefaultLookAndFeel : Component
    {
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;

    /// <summary>A Form that follows the active skin.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel.Changed += (s, e) => Skins.Apply(this, LookAndFeel.ActiveSkinName);
            Skins.Follow(this, () => LookAndFeel.UseDefaultLookAndFeel ? LookAndFeel.ActiveSkinName : null);
        }

        /// <summary>
        /// Appearance is only stored in this stub; its colours and font never reach the form. In
        /// DevExpress, XtraForm.Appearance with its Use options set changes how the form paints.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>Set from a worker thread, it is handed to the form's own thread.</summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set { Ui.Run(this, () => base.DialogResult = value); }
        }

    }

    /// <summary>Runs a change to a control on the control's own thread (WaitFrm works from a worker).</summary>
    internal static class Ui
    {
        internal static void Run(Control control, Action action)
        {
            if (control.IsHandleCreated && control.InvokeRequired) control.Invoke(action);
            else action();
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { UseVisualStyleBackColor = true; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        /// <summary>
        /// The caption font becomes the whole box's Font here, so child controls without a font of
        /// their own inherit it too; in UserMessageFrm the Save and Cancel buttons turn bold. The
        /// DevExpress GroupControl applies AppearanceCaption to the caption only.
        /// </summary>
        public void EndInit() { if (AppearanceCaption.Options.UseFont) Font = AppearanceCaption.Font; }
    }

    /// <summary>A drop-down list; with TextEditStyles.DisableTextEditor the text cannot be typed.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new Repository.RepositoryItemComboBox(this);
        }

        public Repository.RepositoryItemComboBox Properties { get; }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties = new Repository.RepositoryItemProgressBar(this); }
        public Repository.RepositoryItemProgressBar Properties { get; }
        public int Position { get { return Value; } set { Ui.Run(this, () => Value = Math.Min(value, Maximum)); } }
        public new bool Visible { get { return base.Visible; } set { Ui.Run(this, () => base.Visible = value); } }
        public object EditValue { get { return Value; } set { Position = Convert.ToInt32(value); } }
    }

    /// <summary>Shows a message as a small XtraForm with one button a choice.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// The icon argument is ignored here, and each button's text is the DialogResult name, such
        /// as "Yes" or "Cancel". The DevExpress message box shows the icon beside the text.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Form owner = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
            if (owner != null && owner.InvokeRequired)
                return (DialogResult)owner.Invoke((Func<DialogResult>)(() => Show(text, caption, buttons, icon)));

            using (var form = new XtraForm())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                var label = new Label { Text = text, AutoSize = true, Location = new Point(16, 16), MaximumSize = new Size(420, 0) };
                form.Controls.Add(label);
                DialogResult[] results;
                switch (buttons)
                {
                    case MessageBoxButtons.YesNo: results = new[] { DialogResult.Yes, DialogResult.No }; break;
                    case MessageBoxButtons.OKCancel: results = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                    case MessageBoxButtons.YesNoCancel: results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                    default: results = new[] { DialogResult.OK }; break;
                }
                int x = 16, y = label.PreferredSize.Height + 32;
                foreach (DialogResult result in results)
                {
                    var button = new SimpleButton { Text = result.ToString(), DialogResult = result, Location = new Point(x, y), Size = new Size(75, 25) };
                    form.Controls.Add(button);
                    if (form.AcceptButton == null) form.AcceptButton = button;
                    x += 81;
                }
                form.Padding = new Padding(0, 0, 16, 12);
                return form.ShowDialog();
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;

    public enum ScrollThumbStyle { ArrowDownRight }

    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBox owner;
        internal RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }

        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
        /// <summary>
        /// Adding an EditorButton draws nothing in this stub, because the combo always shows the
        /// plain WinForms drop-down arrow; DevExpress shows each editor button in the list.
        /// </summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public TextEditStyles TextEditStyle
        {
            get { return owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
            set { owner.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public override void EndInit() { if (Appearance.Options.UseFont) owner.Font = Appearance.Font; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private readonly ProgressBar owner;
        internal RepositoryItemProgressBar(ProgressBar owner) { this.owner = owner; }
        public int Maximum { get { return owner.Maximum; } set { owner.Maximum = value; } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public string NullText { get; set; } = "";
    }

    public class RepositoryItemZoomTrackBar : RepositoryItem
    {
        public int Middle { get; set; }
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
    }
}

namespace DevExpress.XtraWaitForm
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;

    /// <summary>A caption over a description line, for a wait dialog.</summary>
    public class ProgressPanel : Panel
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 24, Text = "Please Wait" };
        private readonly Label description = new Label { Dock = DockStyle.Fill };

        public ProgressPanel()
        {
            Controls.Add(description);
            Controls.Add(caption);
            // Unlike XtraForm in this stub, the panel never calls Skins.Follow, so a change of the
            // default skin leaves it unchanged. A DevExpress ProgressPanel with
            // UseDefaultLookAndFeel follows that change.
            LookAndFeel.Changed += (s, e) => Skins.Apply(this, LookAndFeel.ActiveSkinName);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public string Description
        {
            get { return description.Text; }
            set { DevExpress.XtraEditors.Ui.Run(this, () => description.Text = value); }
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    // WaitFrm names this namespace in a using directive and uses none of its types.
    internal static class NamespacePlaceholder { }
}
