// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemComboBox: the settings of a
// ComboBoxEdit, passed straight on to the Windows Forms combo box underneath.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : ISupportInitialize
    {
        private readonly ComboBox owner;
        private TextEditStyles textEditStyle;

        internal RepositoryItemComboBox(ComboBox owner)
        {
            this.owner = owner;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(owner); };
            Buttons = new EditorButtonCollection();
        }

        public AppearanceObject Appearance { get; }

        public ComboBox.ObjectCollection Items
        {
            get { return owner.Items; }
        }

        /// <summary>The buttons beside the text; the combo box underneath always shows its drop-down arrow.</summary>
        public EditorButtonCollection Buttons { get; }

        /// <summary>DisableTextEditor lets the text only be picked from Items.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                owner.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public string AccessibleName
        {
            get { return owner.AccessibleName; }
            set { owner.AccessibleName = value; }
        }

        public string AccessibleDescription
        {
            get { return owner.AccessibleDescription; }
            set { owner.AccessibleDescription = value; }
        }

        /// <summary>Height follows the font; a Windows Forms combo box always sizes itself so.</summary>
        public bool AutoHeight { get; set; } = true;

        /// <summary>Grey hint for an empty editor; kept, not drawn, by this stand-in.</summary>
        public string NullValuePrompt { get; set; }

        public bool NullValuePromptShowForEmptyValue { get; set; }

        public void BeginInit()
        {
            owner.BeginUpdate();
        }

        public void EndInit()
        {
            owner.EndUpdate();
        }
    }
}
