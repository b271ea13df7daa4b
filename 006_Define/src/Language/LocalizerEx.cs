/*
 * Overrides the DevExpress editor localizer lookup so that the seven XtraMessageBox button
 * captions, from No to Ignore, come from the matching Language.Common strings. Message box buttons
 * therefore show the application's own wording.
 */
using DevExpress.XtraEditors.Controls;
using Define.Language;

namespace Define.Language
{
    public class LocalizerEx : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                //MessageBoxResult
                case StringId.XtraMessageBoxNoButtonText: return Language.Common.No;
                case StringId.XtraMessageBoxYesButtonText: return Language.Common.Yes;
                case StringId.XtraMessageBoxCancelButtonText: return Language.Common.Cancel;
                case StringId.XtraMessageBoxRetryButtonText: return Language.Common.Retry;
                case StringId.XtraMessageBoxAbortButtonText: return Language.Common.Abort;
                case StringId.XtraMessageBoxOkButtonText: return Language.Common.Ok;
                case StringId.XtraMessageBoxIgnoreButtonText: return Language.Common.Ignore;
                default:
                    // Any other string id keeps the stock DevExpress text from the base localizer.
                    return base.GetLocalizedString(id);

            }
        }
    }
}
