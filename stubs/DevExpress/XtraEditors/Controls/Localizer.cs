// Stand-in for DevExpress.XtraEditors.Controls.Localizer and StringId: the texts of the message
// box buttons. An application replaces Localizer.Active with a subclass to translate them.
namespace DevExpress.XtraEditors.Controls
{
    public enum StringId
    {
        XtraMessageBoxOkButtonText,
        XtraMessageBoxCancelButtonText,
        XtraMessageBoxYesButtonText,
        XtraMessageBoxNoButtonText,
        XtraMessageBoxAbortButtonText,
        XtraMessageBoxRetryButtonText,
        XtraMessageBoxIgnoreButtonText
    }

    public class Localizer
    {
        private static Localizer active = new Localizer();

        /// <summary>The localizer XtraMessageBox asks for its button texts; null restores the English one.</summary>
        public static Localizer Active
        {
            get { return active; }
            set { active = value ?? new Localizer(); }
        }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxOkButtonText: return "OK";
                case StringId.XtraMessageBoxCancelButtonText: return "Cancel";
                case StringId.XtraMessageBoxYesButtonText: return "&Yes";
                case StringId.XtraMessageBoxNoButtonText: return "&No";
                case StringId.XtraMessageBoxAbortButtonText: return "&Abort";
                case StringId.XtraMessageBoxRetryButtonText: return "&Retry";
                case StringId.XtraMessageBoxIgnoreButtonText: return "&Ignore";
                default: return id.ToString();
            }
        }
    }
}
