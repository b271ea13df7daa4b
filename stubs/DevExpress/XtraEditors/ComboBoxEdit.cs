// Stand-in for DevExpress.XtraEditors.ComboBoxEdit: a Windows Forms combo box whose settings
// (items, text editing, appearance) sit in Properties, as the designers set them.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }
    }
}
