// Stand-in for DevExpress (DevExpress.XtraEditors.Controls.Localizer): not the real library.
namespace DevExpress.XtraEditors.Controls
{
    public enum StringId
    {
        None, PictureEditMenuCut, PictureEditMenuCopy, PictureEditMenuPaste, PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuSave,
        TextEditMenuCut, TextEditMenuCopy, TextEditMenuPaste, TextEditMenuDelete, TextEditMenuSelectAll, TextEditMenuUndo,
        DateEditToday, DateEditClear, OK, Cancel, FilterShowAll, TabHeaderButtonClose, TabHeaderButtonPrev, TabHeaderButtonNext,
        ColorTabCustom, ColorTabSystem, ColorTabWeb, UnknownPictureFormat, DataEmpty, CheckUnchecked, CheckIndeterminate, CheckChecked,
        CaptionError, CalcError, CalcButtonBack, CalcButtonC, CalcButtonCE, CalcButtonMC, CalcButtonMR, CalcButtonMS, CalcButtonMx,
        CalcButtonSqrt, PictureEditOpenFileError, PictureEditOpenFileErrorCaption, PictureEditOpenFileFilter, PictureEditOpenFileTitle,
        PictureEditSaveFileFilter, PictureEditSaveFileTitle, XtraMessageBoxAbortButtonText, XtraMessageBoxCancelButtonText,
        XtraMessageBoxIgnoreButtonText, XtraMessageBoxNoButtonText, XtraMessageBoxOkButtonText, XtraMessageBoxRetryButtonText,
        XtraMessageBoxYesButtonText, ImagePopupEmpty, ImagePopupPicture, InvalidValueText, LookUpEditValueIsNull,
        LookUpInvalidEditValueType, MaskBoxValidateError, NavigatorAppendButtonHint, NavigatorCancelEditButtonHint,
        NavigatorEditButtonHint, NavigatorEndEditButtonHint, NavigatorFirstButtonHint, NavigatorLastButtonHint, NavigatorNextButtonHint,
        NavigatorNextPageButtonHint, NavigatorPreviousButtonHint, NavigatorPreviousPageButtonHint, NavigatorRemoveButtonHint,
        NavigatorTextStringFormat, NotValidArrayLength
    }

    /// <summary>Texts the editors show; a subclass set as Active replaces them.</summary>
    public class Localizer
    {
        private static Localizer active = new Localizer();

        public static Localizer Active
        {
            get { return active; }
            set { active = value ?? new Localizer(); }
        }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.None: return string.Empty;
                case StringId.OK:
                case StringId.XtraMessageBoxOkButtonText: return "OK";
                case StringId.Cancel:
                case StringId.XtraMessageBoxCancelButtonText: return "Cancel";
                case StringId.DateEditToday: return "Today";
                case StringId.DateEditClear: return "Clear";
                case StringId.NavigatorTextStringFormat: return "Record {0} of {1}";
                // Most ids give their own enum name here, so NavigatorFirstButtonHint gives
                // "NavigatorFirstButtonHint". The real localizer returns an English text for each
                // id.
                default: return id.ToString();
            }
        }
    }
}
