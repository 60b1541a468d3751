// Stand-in for the DevExpress editors (no registry serves them): the forms, buttons, text boxes and
// combo boxes that Einstellungen uses, built on System.Windows.Forms with only the members it calls.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; private set; }

        /// <summary>
        /// Mono raises FormClosing with CloseReason.UserClosing when a modal form closes because
        /// its DialogResult was set, where Windows Forms on .NET gives CloseReason.None; the forms
        /// tell the two apart, so they get the latter.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (Modal && DialogResult != DialogResult.None && e.CloseReason == CloseReason.UserClosing)
            {
                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.None, e.Cancel);
                base.OnFormClosing(closing);
                e.Cancel = closing.Cancel;
                return;
            }
            base.OnFormClosing(e);
        }
    }

    public class FormIconOptions
    {
        private readonly Form form;

        internal FormIconOptions(Form form)
        {
            this.form = form;
        }

        public Icon Icon
        {
            get { return form.Icon; }
            set { form.Icon = value; }
        }
    }

    public class SimpleButton : Button
    {
        /// <summary>Accepted; the controls keep the default look.</summary>
        public object StyleController { get; set; }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new TextEditProperties(this);
        }

        public TextEditProperties Properties { get; private set; }

        public object StyleController { get; set; }

        internal void SetSelectable(bool value)
        {
            SetStyle(ControlStyles.Selectable, value);
            TabStop = value;
        }
    }

    public class TextEditProperties : ISupportInitialize
    {
        private readonly TextEdit owner;
        private bool allowFocused = true;

        internal TextEditProperties(TextEdit owner)
        {
            this.owner = owner;
        }

        public bool UseSystemPasswordChar
        {
            get { return owner.UseSystemPasswordChar; }
            set { owner.UseSystemPasswordChar = value; }
        }

        public bool AllowFocused
        {
            get { return allowFocused; }
            set { allowFocused = value; owner.SetSelectable(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A drop-down list the user picks from.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new ComboBoxProperties(this);
        }

        public ComboBoxProperties Properties { get; private set; }

        public object StyleController { get; set; }
    }

    public class ComboBoxProperties : ISupportInitialize
    {
        internal ComboBoxProperties(ComboBox owner)
        {
            Items = new ComboBoxItems(owner.Items);
        }

        public ComboBoxItems Items { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ComboBoxItems
    {
        private readonly ComboBox.ObjectCollection items;

        internal ComboBoxItems(ComboBox.ObjectCollection items)
        {
            this.items = items;
        }

        public void Add(object item)
        {
            items.Add(item);
        }

        public void AddRange(ICollection collection)
        {
            foreach (object item in collection) items.Add(item);
        }

        public void Clear()
        {
            items.Clear();
        }
    }
}
